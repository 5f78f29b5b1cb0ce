-- Mobile Shop database schema (MariaDB). Loaded into the shared database (Data\DBMMS.mdf) and
-- into every company database (Data\<companyId>\DBMMS.mdf), so it holds every table.
-- Procedure parameters carry the names the code sends, without '@'; column references are
-- qualified with the table alias so they never resolve to a parameter of the same name.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------

CREATE TABLE CompanyPath (
    companyPathId VARCHAR(50) NOT NULL PRIMARY KEY,
    companyId VARCHAR(50) NOT NULL,
    companyPath VARCHAR(500) NOT NULL
);

CREATE TABLE Company (
    companyId VARCHAR(50) NOT NULL PRIMARY KEY,
    companyName VARCHAR(200) NOT NULL,
    address VARCHAR(500),
    state VARCHAR(100),
    country VARCHAR(100),
    city VARCHAR(100),
    pin VARCHAR(20),
    phone VARCHAR(50),
    email VARCHAR(100),
    website VARCHAR(100),
    tax BOOLEAN NOT NULL,
    mobile VARCHAR(50),
    fax VARCHAR(50),
    tin VARCHAR(50),
    cst VARCHAR(50)
);

CREATE TABLE FinancialYear (
    serialNo VARCHAR(50) NOT NULL PRIMARY KEY,
    companyId VARCHAR(50) NOT NULL,
    financialYearStartingDate DATETIME NOT NULL,
    financialYearEndingDate DATETIME NOT NULL,
    actingFinancialYear BOOLEAN NOT NULL
);

CREATE TABLE UserLogin (
    userName VARCHAR(50) NOT NULL PRIMARY KEY,
    userPassword VARCHAR(50) NOT NULL,
    userType VARCHAR(50) NOT NULL
);

CREATE TABLE Privilege (
    privilegeId VARCHAR(50) NOT NULL PRIMARY KEY,
    userName VARCHAR(50) NOT NULL,
    formName VARCHAR(100) NOT NULL,
    tabName VARCHAR(100) NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- CompanyPath (shared database)
-- ---------------------------------------------------------------------------------------------

DELIMITER $$

CREATE PROCEDURE CompanyPathAdd(IN companyPathId VARCHAR(50), IN companyId VARCHAR(50), IN companyPath VARCHAR(500))
BEGIN
    INSERT INTO CompanyPath (companyPathId, companyId, companyPath)
    VALUES (companyPathId, companyId, companyPath);
END$$

CREATE PROCEDURE CompanyPathEdit(IN companyPathId VARCHAR(50), IN companyId VARCHAR(50), IN companyPath VARCHAR(500))
BEGIN
    UPDATE CompanyPath cp
    SET cp.companyId = companyId, cp.companyPath = companyPath
    WHERE cp.companyPathId = companyPathId;
END$$

CREATE PROCEDURE CompanyPathViewAll()
BEGIN
    SELECT cp.companyPathId, cp.companyPath, cp.companyId
    FROM CompanyPath cp
    ORDER BY CAST(cp.companyPathId AS SIGNED);
END$$

CREATE PROCEDURE CompanyPathView(IN companyPathId VARCHAR(50))
BEGIN
    SELECT cp.companyPathId, cp.companyPath, cp.companyId
    FROM CompanyPath cp
    WHERE cp.companyPathId = companyPathId;
END$$

CREATE PROCEDURE CompanyPathDelete(IN companyPathId VARCHAR(50))
BEGIN
    DELETE cp FROM CompanyPath cp WHERE cp.companyPathId = companyPathId;
END$$

CREATE PROCEDURE CompanyPathCount()
BEGIN
    SELECT IFNULL(MAX(CAST(cp.companyPathId AS SIGNED)), 0) + 1 FROM CompanyPath cp;
END$$

-- ---------------------------------------------------------------------------------------------
-- Company profile (company database); read by position: 1 name, 2 address, 5 city, 7 phone,
-- 8 email, 10 tax flag, 13 TIN, 14 CST
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE CompanyAdd(IN companyId VARCHAR(50), IN companyName VARCHAR(200), IN address VARCHAR(500), IN state VARCHAR(100), IN country VARCHAR(100), IN city VARCHAR(100), IN pin VARCHAR(20), IN phone VARCHAR(50), IN email VARCHAR(100), IN website VARCHAR(100), IN tax BOOLEAN, IN mobile VARCHAR(50), IN fax VARCHAR(50), IN tin VARCHAR(50), IN cst VARCHAR(50))
BEGIN
    INSERT INTO Company (companyId, companyName, address, state, country, city, pin, phone, email, website, tax, mobile, fax, tin, cst)
    VALUES (companyId, companyName, address, state, country, city, pin, phone, email, website, tax, mobile, fax, tin, cst);
END$$

CREATE PROCEDURE CompanyEdit(IN companyId VARCHAR(50), IN companyName VARCHAR(200), IN address VARCHAR(500), IN state VARCHAR(100), IN country VARCHAR(100), IN city VARCHAR(100), IN pin VARCHAR(20), IN phone VARCHAR(50), IN email VARCHAR(100), IN website VARCHAR(100), IN tax BOOLEAN, IN mobile VARCHAR(50), IN fax VARCHAR(50), IN tin VARCHAR(50), IN cst VARCHAR(50))
BEGIN
    UPDATE Company c
    SET c.companyName = companyName, c.address = address, c.state = state, c.country = country,
        c.city = city, c.pin = pin, c.phone = phone, c.email = email, c.website = website,
        c.tax = tax, c.mobile = mobile, c.fax = fax, c.tin = tin, c.cst = cst
    WHERE c.companyId = companyId;
END$$

CREATE PROCEDURE CompanyViewAll()
BEGIN
    SELECT c.companyId, c.companyName, IFNULL(c.address, '') AS address, IFNULL(c.state, '') AS state,
           IFNULL(c.country, '') AS country, IFNULL(c.city, '') AS city, IFNULL(c.pin, '') AS pin,
           IFNULL(c.phone, '') AS phone, IFNULL(c.email, '') AS email, IFNULL(c.website, '') AS website,
           c.tax, IFNULL(c.mobile, '') AS mobile, IFNULL(c.fax, '') AS fax, IFNULL(c.tin, '') AS tin,
           IFNULL(c.cst, '') AS cst
    FROM Company c;
END$$

-- ---------------------------------------------------------------------------------------------
-- FinancialYear (company database)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE FinancialYearAdd(IN serialNo VARCHAR(50), IN companyId VARCHAR(50), IN financialYearStartingDate DATETIME, IN financialYearEndingDate DATETIME, IN actingFinancialYear BOOLEAN)
BEGIN
    INSERT INTO FinancialYear (serialNo, companyId, financialYearStartingDate, financialYearEndingDate, actingFinancialYear)
    VALUES (serialNo, companyId, financialYearStartingDate, financialYearEndingDate, actingFinancialYear);
END$$

CREATE PROCEDURE FinancialYearCount()
BEGIN
    SELECT IFNULL(MAX(CAST(f.serialNo AS SIGNED)), 0) + 1 FROM FinancialYear f;
END$$

CREATE PROCEDURE FinancialYearEdit(IN serialNo VARCHAR(50), IN companyId VARCHAR(50), IN financialYearStartingDate DATETIME, IN financialYearEndingDate DATETIME, IN actingFinancialYear BOOLEAN)
BEGIN
    UPDATE FinancialYear f
    SET f.companyId = companyId,
        f.financialYearStartingDate = financialYearStartingDate,
        f.financialYearEndingDate = financialYearEndingDate,
        f.actingFinancialYear = actingFinancialYear
    WHERE f.serialNo = serialNo;
END$$

CREATE PROCEDURE FinancialYearViewAll()
BEGIN
    SELECT f.serialNo, f.companyId, f.financialYearStartingDate, f.financialYearEndingDate, f.actingFinancialYear
    FROM FinancialYear f
    ORDER BY f.financialYearStartingDate;
END$$

CREATE PROCEDURE FinancialYearViewByActing()
BEGIN
    SELECT f.serialNo, f.companyId, f.financialYearStartingDate, f.financialYearEndingDate
    FROM FinancialYear f
    WHERE f.actingFinancialYear = TRUE
    ORDER BY f.financialYearStartingDate;
END$$

-- ---------------------------------------------------------------------------------------------
-- UserLogin (company database)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE UserLoginAdd(IN userName VARCHAR(50), IN userPassword VARCHAR(50), IN userType VARCHAR(50))
BEGIN
    INSERT INTO UserLogin (userName, userPassword, userType)
    VALUES (userName, userPassword, userType);
END$$

CREATE PROCEDURE UserLoginEdit(IN userName VARCHAR(50), IN userPassword VARCHAR(50), IN userType VARCHAR(50))
BEGIN
    UPDATE UserLogin u
    SET u.userPassword = userPassword, u.userType = userType
    WHERE u.userName = userName;
END$$

CREATE PROCEDURE UserLoginViewAll()
BEGIN
    SELECT u.userName, u.userPassword, u.userType
    FROM UserLogin u
    ORDER BY u.userName;
END$$

CREATE PROCEDURE UserLoginViewAllUser()
BEGIN
    SELECT u.userName AS `Name`
    FROM UserLogin u
    WHERE u.userType <> 'Admin'
    ORDER BY u.userName;
END$$

CREATE PROCEDURE UserLoginView(IN userName VARCHAR(50))
BEGIN
    SELECT u.userName, u.userPassword, u.userType
    FROM UserLogin u
    WHERE u.userName = userName;
END$$

CREATE PROCEDURE UserLoginDelete(IN userName VARCHAR(50))
BEGIN
    DELETE u FROM UserLogin u WHERE u.userName = userName;
END$$

CREATE PROCEDURE UserLoginCount()
BEGIN
    SELECT COUNT(*) + 1 FROM UserLogin u;
END$$

CREATE PROCEDURE UserCreationDupilcate(IN userName VARCHAR(50))
BEGIN
    SELECT u.userName FROM UserLogin u WHERE u.userName = userName;
END$$

-- ---------------------------------------------------------------------------------------------
-- Privilege (company database); read by position: 0 id, 1 user name, 2 form (drop-down
-- caption), 3 tab (top-level caption)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE PrivilegeAdd(IN privilegeId VARCHAR(50), IN userName VARCHAR(50), IN formName VARCHAR(100), IN tabName VARCHAR(100))
BEGIN
    INSERT INTO Privilege (privilegeId, userName, formName, tabName)
    VALUES (privilegeId, userName, formName, tabName);
END$$

CREATE PROCEDURE PrivilegeEdit(IN privilegeId VARCHAR(50), IN userName VARCHAR(50), IN formName VARCHAR(100), IN tabName VARCHAR(100))
BEGIN
    UPDATE Privilege p
    SET p.userName = userName, p.formName = formName, p.tabName = tabName
    WHERE p.privilegeId = privilegeId;
END$$

CREATE PROCEDURE PrivilegeViewAll()
BEGIN
    SELECT p.privilegeId, p.userName, p.formName, p.tabName
    FROM Privilege p
    ORDER BY CAST(p.privilegeId AS SIGNED);
END$$

CREATE PROCEDURE PrivilegeView(IN privilegeId VARCHAR(50))
BEGIN
    SELECT p.privilegeId, p.userName, p.formName, p.tabName
    FROM Privilege p
    WHERE p.privilegeId = privilegeId;
END$$

CREATE PROCEDURE PrivilegeDelete(IN privilegeId VARCHAR(50))
BEGIN
    DELETE p FROM Privilege p WHERE p.privilegeId = privilegeId;
END$$

CREATE PROCEDURE PrivilegeDeleteByUserName(IN userName VARCHAR(50))
BEGIN
    DELETE p FROM Privilege p WHERE p.userName = userName;
END$$

CREATE PROCEDURE PrivilegeCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.privilegeId AS SIGNED)), 0) + 1 FROM Privilege p;
END$$

CREATE PROCEDURE PrivilegeViewByUserName(IN userName VARCHAR(50))
BEGIN
    SELECT p.privilegeId, p.userName, p.formName, p.tabName
    FROM Privilege p
    WHERE p.userName = userName
    ORDER BY CAST(p.privilegeId AS SIGNED);
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Issue 9: contacts and accounts
-- Contacts with their pricing level, TIN/CST and executive company rows; the purchase master
-- tables whose supplier (a ledger id) frmContacts checks before a delete.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Contacts (
    contactId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50),
    name VARCHAR(200) NOT NULL,
    address VARCHAR(500),
    city VARCHAR(100),
    state VARCHAR(100),
    country VARCHAR(100),
    phone VARCHAR(50),
    mobile VARCHAR(50),
    fax VARCHAR(50),
    emailId VARCHAR(100),
    webAddress VARCHAR(100),
    type VARCHAR(50) NOT NULL,
    activeOrNot BOOLEAN NOT NULL DEFAULT TRUE,
    description VARCHAR(500)
);

CREATE TABLE PricingLevel (
    pricingLevelId VARCHAR(50) NOT NULL PRIMARY KEY,
    contactId VARCHAR(50) NOT NULL,
    pricingLevels VARCHAR(50) NOT NULL
);

CREATE TABLE TinAndCst (
    tinAndCstId VARCHAR(50) NOT NULL PRIMARY KEY,
    contactId VARCHAR(50) NOT NULL,
    tinNo VARCHAR(50),
    cstNo VARCHAR(50),
    exDescription VARCHAR(500)
);

CREATE TABLE ExecutiveCompany (
    executivecompanyId VARCHAR(50) NOT NULL PRIMARY KEY,
    contactId VARCHAR(50) NOT NULL,
    brandOrSpId VARCHAR(50) NOT NULL,
    brandOrSp VARCHAR(10) NOT NULL,
    exDescription VARCHAR(500)
);

-- Coupon purchase header (CouponPurchaseMasterInfo); accountLedgerId is the supplier.
CREATE TABLE CouponPurchaseMaster (
    couponPurchaseMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    InvoiceNo VARCHAR(50),
    description VARCHAR(500)
);

-- Flexi (top-up) purchase voucher: the supplier ledger, the provider, the voucher number its
-- FlexiPosting rows carry, the date and the top-up amount bought (FlexiPostingInfo.InwardTopup).
CREATE TABLE FlexiPurchase (
    flexiPurchaseId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    voucherNo VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    inwardTopup DECIMAL(18,2) NOT NULL DEFAULT 0,
    description VARCHAR(500)
);

-- SIM purchase header (SimPurchaseMasterInfo, in its order); accountLedgerId is the supplier.
CREATE TABLE SimPurchaseMaster (
    simPurchaseId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    accountLedgerId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    description VARCHAR(500)
);

DELIMITER $$

-- Contacts: every register view returns the ContactsView columns in RegisterEnum order.

CREATE PROCEDURE ContactsAdd(IN contactId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN name VARCHAR(200), IN address VARCHAR(500), IN city VARCHAR(100), IN state VARCHAR(100), IN country VARCHAR(100), IN phone VARCHAR(50), IN mobile VARCHAR(50), IN fax VARCHAR(50), IN emailId VARCHAR(100), IN webAddress VARCHAR(100), IN type VARCHAR(50), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    INSERT INTO Contacts (contactId, accountLedgerId, name, address, city, state, country, phone, mobile, fax, emailId, webAddress, type, activeOrNot, description)
    VALUES (contactId, accountLedgerId, name, address, city, state, country, phone, mobile, fax, emailId, webAddress, type, IFNULL(activeOrNot, TRUE), description);
END$$

CREATE PROCEDURE ContactsEdit(IN contactId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN name VARCHAR(200), IN address VARCHAR(500), IN city VARCHAR(100), IN state VARCHAR(100), IN country VARCHAR(100), IN phone VARCHAR(50), IN mobile VARCHAR(50), IN fax VARCHAR(50), IN emailId VARCHAR(100), IN webAddress VARCHAR(100), IN type VARCHAR(50), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    UPDATE Contacts c
    SET c.accountLedgerId = accountLedgerId, c.name = name, c.address = address, c.city = city,
        c.state = state, c.country = country, c.phone = phone, c.mobile = mobile, c.fax = fax,
        c.emailId = emailId, c.webAddress = webAddress, c.type = type,
        c.activeOrNot = IFNULL(activeOrNot, TRUE), c.description = description
    WHERE c.contactId = contactId;
END$$

CREATE PROCEDURE ContactsViewAll()
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsView(IN contactId VARCHAR(50))
BEGIN
    SELECT c.contactId, c.accountLedgerId, c.name, c.address, c.city, c.state, c.country, c.phone,
           c.mobile, c.fax, c.emailId, c.webAddress, c.type, c.activeOrNot, c.description
    FROM Contacts c
    WHERE c.contactId = contactId;
END$$

CREATE PROCEDURE ContactsViewByLedger(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT c.contactId, c.accountLedgerId, c.name, c.address, c.city, c.state, c.country, c.phone,
           c.mobile, c.fax, c.emailId, c.webAddress, c.type, c.activeOrNot, c.description
    FROM Contacts c
    WHERE c.accountLedgerId = accountLedgerId;
END$$

CREATE PROCEDURE ContactsDelete(IN contactId VARCHAR(50))
BEGIN
    DELETE c FROM Contacts c WHERE c.contactId = contactId;
END$$

-- The contact with its pricing level, TIN/CST and executive rows and its own ledger.
CREATE PROCEDURE ContactsAllDelete(IN contactId VARCHAR(50))
BEGIN
    DELETE al FROM AccountLedger al
    WHERE al.accountLedgerId = (SELECT c.accountLedgerId FROM Contacts c WHERE c.contactId = contactId);
    DELETE p FROM PricingLevel p WHERE p.contactId = contactId;
    DELETE t FROM TinAndCst t WHERE t.contactId = contactId;
    DELETE e FROM ExecutiveCompany e WHERE e.contactId = contactId;
    DELETE c FROM Contacts c WHERE c.contactId = contactId;
END$$

CREATE PROCEDURE ContactsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(c.contactId AS SIGNED)), 0) + 1 FROM Contacts c;
END$$

CREATE PROCEDURE ContactsDuplicateName(IN name VARCHAR(200))
BEGIN
    SELECT c.contactId FROM Contacts c WHERE c.name = TRIM(name);
END$$

CREATE PROCEDURE ContactsViewByCustomer()
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Customer'
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewByVendor()
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Vendor'
    ORDER BY c.name;
END$$

-- Called without activeOrNot by the register (all executives) and with it by the address book.
CREATE PROCEDURE ContactsViewByExicutive(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Executive'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewByOther()
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Other'
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewByAgency()
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Agency'
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewActiveVendor()
BEGIN
    SELECT c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`, c.contactId AS `Contact Id`
    FROM Contacts c
    WHERE c.type = 'Vendor' AND c.activeOrNot = TRUE
    ORDER BY c.name;
END$$

-- Customer combos: 0 name, 1 contact id, 2 mobile, 3 ledger id (rptSalesReturn writes [0] and [3]).
CREATE PROCEDURE ContactsByCustomer()
BEGIN
    SELECT c.name AS `Name`, c.contactId AS `Contact Id`, c.mobile AS `Mobile`, c.accountLedgerId AS `Ledger Id`
    FROM Contacts c
    WHERE c.type = 'Customer' AND c.activeOrNot = TRUE
    ORDER BY c.name;
END$$

-- Read by position: 1 address, 2 contact id, 3 ledger id, 4 mobile, 6 pricing level.
CREATE PROCEDURE ContactsCustomerDetailsById(IN contactId VARCHAR(50))
BEGIN
    SELECT c.name AS `Name`, c.address AS `Address`, c.contactId AS `Contact Id`, c.accountLedgerId AS `Ledger Id`,
           c.mobile AS `Mobile`, c.phone AS `Phone`, IFNULL(p.pricingLevels, '') AS `Pricing Level`
    FROM Contacts c
    LEFT JOIN PricingLevel p ON p.contactId = c.contactId
    WHERE c.contactId = contactId;
END$$

CREATE PROCEDURE ContactsGetIdByName(IN name VARCHAR(200))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`
    FROM Contacts c
    WHERE c.name = TRIM(name);
END$$

-- Executives of one service provider (their ledgers supply flexi, coupons and SIMs).
CREATE PROCEDURE ContactsViewByExicutiveForSP(IN brandOrSpId VARCHAR(50))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`
    FROM Contacts c
    INNER JOIN ExecutiveCompany e ON e.contactId = c.contactId
    WHERE c.type = 'Executive' AND c.activeOrNot = TRUE AND e.brandOrSp = 'SP' AND e.brandOrSpId = brandOrSpId
    ORDER BY c.name;
END$$

-- Address book filters: activeOrNot is 'All' (or empty), 'Active' or 'Inactive'; the rows have
-- the register columns.

CREATE PROCEDURE ContactsViewAllbyActive(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewByCustomeractiveornot(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Customer'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewbywholesale(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    INNER JOIN PricingLevel p ON p.contactId = c.contactId
    WHERE c.type = 'Customer' AND p.pricingLevels = 'Wholesale'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewbyretailer(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    INNER JOIN PricingLevel p ON p.contactId = c.contactId
    WHERE c.type = 'Customer' AND p.pricingLevels = 'Retail'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewbyconsumer(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    INNER JOIN PricingLevel p ON p.contactId = c.contactId
    WHERE c.type = 'Customer' AND p.pricingLevels = 'Consumer'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewActiveornotvendor(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Vendor'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

CREATE PROCEDURE ContactsViewByactiveExicutive(IN activeOrNot VARCHAR(20))
BEGIN
    CALL ContactsViewByExicutive(activeOrNot);
END$$

CREATE PROCEDURE ContactsViewByActiveOther(IN activeOrNot VARCHAR(20))
BEGIN
    SELECT c.contactId AS `Contact Id`, c.accountLedgerId AS `Account Ledger Id`, c.name AS `Name`,
           c.address AS `Address`, c.city AS `City`, c.state AS `State`, c.country AS `Country`,
           c.phone AS `Phone`, c.mobile AS `Mobile`, c.fax AS `Fax`, c.emailId AS `Email Id`,
           c.webAddress AS `Web Site`, c.type AS `Type`, c.activeOrNot AS `Active`, c.description AS `Description`
    FROM Contacts c
    WHERE c.type = 'Other'
      AND (activeOrNot IS NULL OR activeOrNot IN ('', 'All') OR c.activeOrNot = (activeOrNot IN ('Active', 'True', '1')))
    ORDER BY c.name;
END$$

-- PricingLevel: one row per customer ("Wholesale", "Retail" or "Consumer").

CREATE PROCEDURE PricingLevelAdd(IN pricingLevelId VARCHAR(50), IN contactId VARCHAR(50), IN pricingLevels VARCHAR(50))
BEGIN
    INSERT INTO PricingLevel (pricingLevelId, contactId, pricingLevels) VALUES (pricingLevelId, contactId, pricingLevels);
END$$

CREATE PROCEDURE PricingLevelEdit(IN pricingLevelId VARCHAR(50), IN contactId VARCHAR(50), IN pricingLevels VARCHAR(50))
BEGIN
    UPDATE PricingLevel p SET p.contactId = contactId, p.pricingLevels = pricingLevels
    WHERE p.pricingLevelId = pricingLevelId;
END$$

CREATE PROCEDURE PricingLevelDelete(IN pricingLevelId VARCHAR(50))
BEGIN
    DELETE p FROM PricingLevel p WHERE p.pricingLevelId = pricingLevelId;
END$$

CREATE PROCEDURE PricingLevelCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.pricingLevelId AS SIGNED)), 0) + 1 FROM PricingLevel p;
END$$

CREATE PROCEDURE PricingLevelViewByContactId(IN contactId VARCHAR(50))
BEGIN
    SELECT p.pricingLevelId, p.contactId, p.pricingLevels FROM PricingLevel p WHERE p.contactId = contactId;
END$$

-- TinAndCst: a contact's TIN and CST numbers.

CREATE PROCEDURE TinAndCstAdd(IN tinAndCstId VARCHAR(50), IN contactId VARCHAR(50), IN tinNo VARCHAR(50), IN cstNo VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO TinAndCst (tinAndCstId, contactId, tinNo, cstNo, exDescription) VALUES (tinAndCstId, contactId, tinNo, cstNo, exDescription);
END$$

CREATE PROCEDURE TinAndCstEdit(IN tinAndCstId VARCHAR(50), IN contactId VARCHAR(50), IN tinNo VARCHAR(50), IN cstNo VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    UPDATE TinAndCst t SET t.contactId = contactId, t.tinNo = tinNo, t.cstNo = cstNo, t.exDescription = exDescription
    WHERE t.tinAndCstId = tinAndCstId;
END$$

CREATE PROCEDURE TinAndCstDelete(IN tinAndCstId VARCHAR(50))
BEGIN
    DELETE t FROM TinAndCst t WHERE t.tinAndCstId = tinAndCstId;
END$$

CREATE PROCEDURE TinAndCstCount()
BEGIN
    SELECT IFNULL(MAX(CAST(t.tinAndCstId AS SIGNED)), 0) + 1 FROM TinAndCst t;
END$$

CREATE PROCEDURE TinAndCstViewByContactId(IN contactId VARCHAR(50))
BEGIN
    SELECT t.tinAndCstId, t.contactId, t.tinNo, t.cstNo, t.exDescription FROM TinAndCst t WHERE t.contactId = contactId;
END$$

-- ExecutiveCompany: the brand ("Brand") or service provider ("SP") an executive works for.

CREATE PROCEDURE ExecutiveCompanyAdd(IN executivecompanyId VARCHAR(50), IN contactId VARCHAR(50), IN brandOrSpId VARCHAR(50), IN brandOrSp VARCHAR(10), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ExecutiveCompany (executivecompanyId, contactId, brandOrSpId, brandOrSp, exDescription)
    VALUES (executivecompanyId, contactId, brandOrSpId, brandOrSp, exDescription);
END$$

CREATE PROCEDURE ExecutiveCompanyEdit(IN executivecompanyId VARCHAR(50), IN contactId VARCHAR(50), IN brandOrSpId VARCHAR(50), IN brandOrSp VARCHAR(10), IN exDescription VARCHAR(500))
BEGIN
    UPDATE ExecutiveCompany e
    SET e.contactId = contactId, e.brandOrSpId = brandOrSpId, e.brandOrSp = brandOrSp, e.exDescription = exDescription
    WHERE e.executivecompanyId = executivecompanyId;
END$$

CREATE PROCEDURE ExecutiveCompanyDelete(IN executivecompanyId VARCHAR(50))
BEGIN
    DELETE e FROM ExecutiveCompany e WHERE e.executivecompanyId = executivecompanyId;
END$$

CREATE PROCEDURE ExecutiveCompanyCount()
BEGIN
    SELECT IFNULL(MAX(CAST(e.executivecompanyId AS SIGNED)), 0) + 1 FROM ExecutiveCompany e;
END$$

CREATE PROCEDURE ExecutiveCompanyViewByContactId(IN contactId VARCHAR(50))
BEGIN
    SELECT e.executivecompanyId, e.contactId, e.brandOrSpId, e.brandOrSp, e.exDescription
    FROM ExecutiveCompany e WHERE e.contactId = contactId;
END$$

-- The purchase masters' full lists; the supplier ledger id sits at CouponPurchaseEnum.Supplier
-- (1), FlexiPurchaseEnum.Supplier (1) and SimPurchaseEnum.Supplier (2).

CREATE PROCEDURE CouponPurchaseMasterViewAll()
BEGIN
    SELECT m.couponPurchaseMasterId, m.accountLedgerId, m.serviceProviderMasterId, m.date, m.InvoiceNo, m.description
    FROM CouponPurchaseMaster m
    ORDER BY m.date, CAST(m.couponPurchaseMasterId AS SIGNED);
END$$

CREATE PROCEDURE FlexiPurchaseViewAll()
BEGIN
    SELECT f.flexiPurchaseId, f.accountLedgerId, f.serviceProviderMasterId, f.voucherNo, f.date, f.inwardTopup, f.description
    FROM FlexiPurchase f
    ORDER BY f.date, CAST(f.flexiPurchaseId AS SIGNED);
END$$

CREATE PROCEDURE SimPurchaseMasterViewAll()
BEGIN
    SELECT s.simPurchaseId, s.serviceProviderMasterId, s.accountLedgerId, s.date, s.description
    FROM SimPurchaseMaster s
    ORDER BY s.date, CAST(s.simPurchaseId AS SIGNED);
END$$

DELIMITER ;
