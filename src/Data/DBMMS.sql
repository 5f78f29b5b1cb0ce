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
-- Issue 11: purchase
-- Purchase invoice master, its lines (PurchaseDetailsOne) and their serials (PurchaseDetailsTwo);
-- register, report and printing procedures. Vendor names come from AccountLedger, product
-- names, groups and brands from ProductCreation; sold serials from ImeiCheck. The purchase-return
-- look-ups read PurchaseReturnMaster/PurchaseReturnDetails only when those tables are present.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE PurchaseMaster (
    purchaseMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    purchaseDate DATETIME NOT NULL,
    invoiceNo VARCHAR(50) NOT NULL,
    invoiceDate DATETIME NOT NULL,
    paidOrNot BOOLEAN NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE PurchaseDetailsOne (
    purchaseDetailsOneId VARCHAR(50) NOT NULL PRIMARY KEY,
    purchaseMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    category VARCHAR(100),
    unitPrice DECIMAL(18,2) NOT NULL,
    rateOfTax DECIMAL(18,2) NOT NULL,
    includedOrExcluded VARCHAR(20),
    quantity INT NOT NULL,
    discount DECIMAL(18,2) NOT NULL,
    taxAmount DECIMAL(18,2) NOT NULL,
    total DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE PurchaseDetailsTwo (
    purchaseDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    purchaseDetailsOneId VARCHAR(50) NOT NULL,
    modelNumber VARCHAR(100),
    imeiNumber VARCHAR(100) NOT NULL,
    mobileSerialNumber VARCHAR(100),
    exDescription VARCHAR(500)
);

DELIMITER $$

-- PurchaseMasterSP ----------------------------------------------------------------------------

CREATE PROCEDURE PurchaseMasterAdd(IN purchaseMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN purchaseDate DATETIME, IN invoiceNo VARCHAR(50), IN invoiceDate DATETIME, IN paidOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    INSERT INTO PurchaseMaster (purchaseMasterId, accountLedgerId, purchaseDate, invoiceNo, invoiceDate, paidOrNot, description)
    VALUES (purchaseMasterId, accountLedgerId, purchaseDate, invoiceNo, invoiceDate, paidOrNot, description);
END$$

CREATE PROCEDURE PurchaseMasterEdit(IN purchaseMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN purchaseDate DATETIME, IN invoiceNo VARCHAR(50), IN invoiceDate DATETIME, IN paidOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    UPDATE PurchaseMaster pm
    SET pm.accountLedgerId = accountLedgerId, pm.purchaseDate = purchaseDate, pm.invoiceNo = invoiceNo,
        pm.invoiceDate = invoiceDate, pm.paidOrNot = paidOrNot, pm.description = description
    WHERE pm.purchaseMasterId = purchaseMasterId;
END$$

CREATE PROCEDURE PurchaseMasterViewAll()
BEGIN
    SELECT pm.purchaseMasterId, pm.accountLedgerId, pm.purchaseDate, pm.invoiceNo, pm.invoiceDate,
           pm.paidOrNot, IFNULL(pm.description, '') AS description
    FROM PurchaseMaster pm
    ORDER BY CAST(pm.purchaseMasterId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterViewByAccountLedger(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT pm.purchaseMasterId, pm.accountLedgerId, pm.purchaseDate, pm.invoiceNo, pm.invoiceDate,
           pm.paidOrNot, IFNULL(pm.description, '') AS description
    FROM PurchaseMaster pm
    WHERE pm.accountLedgerId = accountLedgerId
    ORDER BY CAST(pm.purchaseMasterId AS SIGNED);
END$$

-- read by position: 0 id, 1 vendor ledger, 2 purchase date, 3 invoice no, 4 invoice date,
-- 5 paid (bool), 6 description
CREATE PROCEDURE PurchaseMasterView(IN purchaseMasterId VARCHAR(50))
BEGIN
    SELECT pm.purchaseMasterId, pm.accountLedgerId, pm.purchaseDate, pm.invoiceNo, pm.invoiceDate,
           pm.paidOrNot, IFNULL(pm.description, '') AS description
    FROM PurchaseMaster pm
    WHERE pm.purchaseMasterId = purchaseMasterId;
END$$

CREATE PROCEDURE PurchaseMasterDelete(IN purchaseMasterId VARCHAR(50))
BEGIN
    DELETE pm FROM PurchaseMaster pm WHERE pm.purchaseMasterId = purchaseMasterId;
END$$

CREATE PROCEDURE PurchaseDeleteMasterAndDetalsOneByMasterId(IN purchaseMasterId VARCHAR(50))
BEGIN
    DELETE pd FROM PurchaseDetailsOne pd WHERE pd.purchaseMasterId = purchaseMasterId;
    DELETE pm FROM PurchaseMaster pm WHERE pm.purchaseMasterId = purchaseMasterId;
END$$

CREATE PROCEDURE PurchaseMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(pm.purchaseMasterId AS SIGNED)), 0) + 1 FROM PurchaseMaster pm;
END$$

-- no row when the vendor has no invoice of this number
CREATE PROCEDURE PurchaseMasterCheckDuplicateInvoiceNo(IN invoiceNo VARCHAR(50), IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT pm.purchaseMasterId
    FROM PurchaseMaster pm
    WHERE pm.invoiceNo = invoiceNo AND pm.accountLedgerId = accountLedgerId;
END$$

-- the register: 0 id (hidden), 1 invoice no, 2 invoice date, 3 purchase date, 4 vendor,
-- 5 paid, 6 total
CREATE PROCEDURE PurchaseMasterViewByDate(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT pm.purchaseMasterId AS `Purchase Master Id`, pm.invoiceNo AS `Invoice No`,
           DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Invoice Date`,
           DATE_FORMAT(pm.purchaseDate, '%d-%b-%Y') AS `Purchase Date`,
           IFNULL(al.ledgerName, '') AS `Vendor`,
           CASE WHEN pm.paidOrNot THEN 'Paid' ELSE 'Unpaid' END AS `Paid`,
           IFNULL((SELECT SUM(pd.total) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Total`
    FROM PurchaseMaster pm
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    WHERE DATE(pm.invoiceDate) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED);
END$$

-- the purchase report (rptPurchaseInvoices): 0 invoice date, 1 invoice no, 2 vendor, 3 product,
-- 4 quantity, 5 unit price, 6 tax amount, 7 total
CREATE PROCEDURE PurchaseMasterAll_Rpt(IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.ledgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    LEFT JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByGroup_Rpt(IN productGroupId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.ledgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    INNER JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pc.productGroupId = productGroupId AND DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByBrandAndGroup_Rpt(IN brandId VARCHAR(50), IN productGroupId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.ledgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    INNER JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pc.brandId = brandId AND pc.productGroupId = productGroupId
      AND DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByProduct_Rpt(IN productId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.ledgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    LEFT JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pd.productId = productId AND DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

-- printing (Printreports.PurchaseReport): Table = the invoice, Table1 = its lines,
-- Table2 = the serials of its handset lines
CREATE PROCEDURE ZPurchaseInvoicePrinting(IN purchaseMasterId VARCHAR(50))
BEGIN
    SELECT IFNULL((SELECT c.companyName FROM Company c LIMIT 1), '') AS `Company`,
           pm.invoiceNo AS `Invoice No`, DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Invoice Date`,
           DATE_FORMAT(pm.purchaseDate, '%d-%b-%Y') AS `Purchase Date`,
           IFNULL(al.ledgerName, '') AS `Vendor`,
           CASE WHEN pm.paidOrNot THEN 'Paid' ELSE 'Unpaid' END AS `Paid`,
           IFNULL(pm.description, '') AS `Description`,
           IFNULL((SELECT SUM(pd.taxAmount) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Tax`,
           IFNULL((SELECT SUM(pd.total) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Grand Total`
    FROM PurchaseMaster pm
    LEFT JOIN AccountLedger al ON al.ledgerId = pm.accountLedgerId
    WHERE pm.purchaseMasterId = purchaseMasterId;

    SELECT IFNULL(pc.productName, '') AS `Item`, pd.unitPrice AS `Unit Price`, pd.quantity AS `Quantity`,
           pd.unitPrice * pd.quantity AS `Gross Value`, pd.discount AS `Discount`,
           pd.rateOfTax AS `Rate of Tax`, IFNULL(pd.includedOrExcluded, '') AS `Tax Type`,
           pd.taxAmount AS `Tax Amount`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    LEFT JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pd.purchaseMasterId = purchaseMasterId
    ORDER BY CAST(pd.purchaseDetailsOneId AS SIGNED);

    SELECT IFNULL(pc.productName, '') AS `Item`, p2.imeiNumber AS `IMEI No`,
           IFNULL(p2.mobileSerialNumber, '') AS `Serial No`
    FROM PurchaseDetailsTwo p2
    INNER JOIN PurchaseDetailsOne pd ON pd.purchaseDetailsOneId = p2.purchaseDetailsOneId
    LEFT JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pd.purchaseMasterId = purchaseMasterId
    ORDER BY CAST(pd.purchaseDetailsOneId AS SIGNED), CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

-- purchase returns made against this invoice number and vendor (they block its delete)
CREATE PROCEDURE PurchaseMasterViewIDBySlnoAndVender(IN purchaseSerialNo VARCHAR(50), IN accountLedgerId VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.TABLES t
               WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_NAME = 'PurchaseReturnMaster') THEN
        SELECT pr.purchaseReturnMasterId
        FROM PurchaseReturnMaster pr
        WHERE pr.purchaseSerialNo = purchaseSerialNo AND pr.accountLedgerId = accountLedgerId;
    ELSE
        SELECT purchaseSerialNo AS purchaseReturnMasterId FROM DUAL WHERE FALSE;
    END IF;
END$$

-- PurchaseDetailsOneSP ------------------------------------------------------------------------

CREATE PROCEDURE PurchaseDetailsOneAdd(IN purchaseDetailsOneId VARCHAR(50), IN purchaseMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN unitPrice DECIMAL(18,2), IN rateOfTax DECIMAL(18,2), IN includedOrExcluded VARCHAR(20), IN quantity INT, IN discount DECIMAL(18,2), IN taxAmount DECIMAL(18,2), IN total DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO PurchaseDetailsOne (purchaseDetailsOneId, purchaseMasterId, productId, category, unitPrice, rateOfTax,
                                    includedOrExcluded, quantity, discount, taxAmount, total, exDescription)
    VALUES (purchaseDetailsOneId, purchaseMasterId, productId, category, IFNULL(unitPrice, 0), IFNULL(rateOfTax, 0),
            includedOrExcluded, IFNULL(quantity, 0), IFNULL(discount, 0), IFNULL(taxAmount, 0), IFNULL(total, 0), exDescription);
END$$

CREATE PROCEDURE PurchaseDetailsOneEdit(IN purchaseDetailsOneId VARCHAR(50), IN purchaseMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN unitPrice DECIMAL(18,2), IN rateOfTax DECIMAL(18,2), IN includedOrExcluded VARCHAR(20), IN quantity INT, IN discount DECIMAL(18,2), IN taxAmount DECIMAL(18,2), IN total DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE PurchaseDetailsOne pd
    SET pd.purchaseMasterId = purchaseMasterId, pd.productId = productId, pd.category = category,
        pd.unitPrice = IFNULL(unitPrice, 0), pd.rateOfTax = IFNULL(rateOfTax, 0),
        pd.includedOrExcluded = includedOrExcluded, pd.quantity = IFNULL(quantity, 0),
        pd.discount = IFNULL(discount, 0), pd.taxAmount = IFNULL(taxAmount, 0), pd.total = IFNULL(total, 0),
        pd.exDescription = exDescription
    WHERE pd.purchaseDetailsOneId = purchaseDetailsOneId;
END$$

-- read by position: 0 id, 1 master, 2 product, 3 category, 4 unit price, 5 rate of tax,
-- 6 included/excluded, 7 quantity (int), 8 discount, 9 tax amount, 10 total, 11 ex description
CREATE PROCEDURE PurchaseDetailsOneViewByPurchaseMaster(IN purchaseMasterId VARCHAR(50))
BEGIN
    SELECT pd.purchaseDetailsOneId, pd.purchaseMasterId, pd.productId, IFNULL(pd.category, '') AS category,
           pd.unitPrice, pd.rateOfTax, IFNULL(pd.includedOrExcluded, '') AS includedOrExcluded, pd.quantity,
           pd.discount, pd.taxAmount, pd.total, IFNULL(pd.exDescription, '') AS exDescription
    FROM PurchaseDetailsOne pd
    WHERE pd.purchaseMasterId = purchaseMasterId
    ORDER BY CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

-- products of this invoice with a serial that has been sold
CREATE PROCEDURE PurchaseDetailsSoldProduct(IN purchaseMasterId VARCHAR(50))
BEGIN
    SELECT DISTINCT pd.productId
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseDetailsTwo p2 ON p2.purchaseDetailsOneId = pd.purchaseDetailsOneId
    INNER JOIN ImeiCheck ic ON ic.imeiNumber = p2.imeiNumber AND ic.productId = pd.productId
    WHERE pd.purchaseMasterId = purchaseMasterId AND ic.Sold = TRUE;
END$$

CREATE PROCEDURE PurchaseDetailsOneViewAll()
BEGIN
    SELECT pd.purchaseDetailsOneId, pd.purchaseMasterId, pd.productId, IFNULL(pd.category, '') AS category,
           pd.unitPrice, pd.rateOfTax, IFNULL(pd.includedOrExcluded, '') AS includedOrExcluded, pd.quantity,
           pd.discount, pd.taxAmount, pd.total, IFNULL(pd.exDescription, '') AS exDescription
    FROM PurchaseDetailsOne pd
    ORDER BY CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseDetailsOneView(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    SELECT pd.purchaseDetailsOneId, pd.purchaseMasterId, pd.productId, IFNULL(pd.category, '') AS category,
           pd.unitPrice, pd.rateOfTax, IFNULL(pd.includedOrExcluded, '') AS includedOrExcluded, pd.quantity,
           pd.discount, pd.taxAmount, pd.total, IFNULL(pd.exDescription, '') AS exDescription
    FROM PurchaseDetailsOne pd
    WHERE pd.purchaseDetailsOneId = purchaseDetailsOneId;
END$$

CREATE PROCEDURE PurchaseDetailsOneViewByMasterIdAndPrdt(IN purchaseMasterId VARCHAR(50), IN productId VARCHAR(50))
BEGIN
    SELECT pd.purchaseDetailsOneId, pd.purchaseMasterId, pd.productId, IFNULL(pd.category, '') AS category,
           pd.unitPrice, pd.rateOfTax, IFNULL(pd.includedOrExcluded, '') AS includedOrExcluded, pd.quantity,
           pd.discount, pd.taxAmount, pd.total, IFNULL(pd.exDescription, '') AS exDescription
    FROM PurchaseDetailsOne pd
    WHERE pd.purchaseMasterId = purchaseMasterId AND pd.productId = productId;
END$$

CREATE PROCEDURE PurchaseDetailsOneDelete(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    DELETE pd FROM PurchaseDetailsOne pd WHERE pd.purchaseDetailsOneId = purchaseDetailsOneId;
END$$

CREATE PROCEDURE PurchaseDetailsOneCount()
BEGIN
    SELECT IFNULL(MAX(CAST(pd.purchaseDetailsOneId AS SIGNED)), 0) + 1 FROM PurchaseDetailsOne pd;
END$$

-- products returned against this invoice number and vendor
CREATE PROCEDURE PurchaseReturnViewProdctByVenderAndInvice(IN purchaseSerialNo VARCHAR(50), IN accountLedgerId VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.TABLES t
               WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_NAME = 'PurchaseReturnDetails') THEN
        SELECT DISTINCT rd.productId
        FROM PurchaseReturnDetails rd
        INNER JOIN PurchaseReturnMaster pr ON pr.purchaseReturnMasterId = rd.purchaseReturnMasterId
        WHERE pr.purchaseSerialNo = purchaseSerialNo AND pr.accountLedgerId = accountLedgerId;
    ELSE
        SELECT purchaseSerialNo AS productId FROM DUAL WHERE FALSE;
    END IF;
END$$

-- PurchaseDetailsTwoSP ------------------------------------------------------------------------

CREATE PROCEDURE PurchaseDetailsTwoAdd(IN purchaseDetailsTwoId VARCHAR(50), IN purchaseDetailsOneId VARCHAR(50), IN modelNumber VARCHAR(100), IN imeiNumber VARCHAR(100), IN mobileSerialNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO PurchaseDetailsTwo (purchaseDetailsTwoId, purchaseDetailsOneId, modelNumber, imeiNumber, mobileSerialNumber, exDescription)
    VALUES (purchaseDetailsTwoId, purchaseDetailsOneId, modelNumber, imeiNumber, mobileSerialNumber, exDescription);
END$$

CREATE PROCEDURE PurchaseDetailsTwoEdit(IN purchaseDetailsTwoId VARCHAR(50), IN purchaseDetailsOneId VARCHAR(50), IN modelNumber VARCHAR(100), IN imeiNumber VARCHAR(100), IN mobileSerialNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    UPDATE PurchaseDetailsTwo p2
    SET p2.purchaseDetailsOneId = purchaseDetailsOneId, p2.modelNumber = modelNumber, p2.imeiNumber = imeiNumber,
        p2.mobileSerialNumber = mobileSerialNumber, p2.exDescription = exDescription
    WHERE p2.purchaseDetailsTwoId = purchaseDetailsTwoId;
END$$

CREATE PROCEDURE PurchaseDetailsTwoViewAll()
BEGIN
    SELECT p2.purchaseDetailsTwoId, p2.purchaseDetailsOneId, IFNULL(p2.modelNumber, '') AS modelNumber, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, IFNULL(p2.exDescription, '') AS exDescription
    FROM PurchaseDetailsTwo p2
    ORDER BY CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseDetailsTwoViewbyDetailsOne(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    SELECT p2.purchaseDetailsTwoId, p2.purchaseDetailsOneId, IFNULL(p2.modelNumber, '') AS modelNumber, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, IFNULL(p2.exDescription, '') AS exDescription
    FROM PurchaseDetailsTwo p2
    WHERE p2.purchaseDetailsOneId = purchaseDetailsOneId
    ORDER BY CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseDetailsTwoViewByProductUnsold(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    SELECT p2.purchaseDetailsTwoId, p2.purchaseDetailsOneId, IFNULL(p2.modelNumber, '') AS modelNumber, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, IFNULL(p2.exDescription, '') AS exDescription
    FROM PurchaseDetailsTwo p2
    INNER JOIN PurchaseDetailsOne pd ON pd.purchaseDetailsOneId = p2.purchaseDetailsOneId
    WHERE p2.purchaseDetailsOneId = purchaseDetailsOneId
      AND NOT EXISTS (SELECT 1 FROM ImeiCheck ic
                      WHERE ic.imeiNumber = p2.imeiNumber AND ic.productId = pd.productId AND ic.Sold = TRUE)
    ORDER BY CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseDetailsTwoViewByProductSold(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    SELECT p2.purchaseDetailsTwoId, p2.purchaseDetailsOneId, IFNULL(p2.modelNumber, '') AS modelNumber, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, IFNULL(p2.exDescription, '') AS exDescription
    FROM PurchaseDetailsTwo p2
    INNER JOIN PurchaseDetailsOne pd ON pd.purchaseDetailsOneId = p2.purchaseDetailsOneId
    WHERE p2.purchaseDetailsOneId = purchaseDetailsOneId
      AND EXISTS (SELECT 1 FROM ImeiCheck ic
                  WHERE ic.imeiNumber = p2.imeiNumber AND ic.productId = pd.productId AND ic.Sold = TRUE)
    ORDER BY CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseDetailsTwoView(IN purchaseDetailsTwoId VARCHAR(50))
BEGIN
    SELECT p2.purchaseDetailsTwoId, p2.purchaseDetailsOneId, IFNULL(p2.modelNumber, '') AS modelNumber, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, IFNULL(p2.exDescription, '') AS exDescription
    FROM PurchaseDetailsTwo p2
    WHERE p2.purchaseDetailsTwoId = purchaseDetailsTwoId;
END$$

CREATE PROCEDURE PurchaseDetailsTwoDelete(IN purchaseDetailsTwoId VARCHAR(50))
BEGIN
    DELETE p2 FROM PurchaseDetailsTwo p2 WHERE p2.purchaseDetailsTwoId = purchaseDetailsTwoId;
END$$

CREATE PROCEDURE PurchaseDetailsTwoDeleteByOneId(IN purchaseDetailsOneId VARCHAR(50))
BEGIN
    DELETE p2 FROM PurchaseDetailsTwo p2 WHERE p2.purchaseDetailsOneId = purchaseDetailsOneId;
END$$

CREATE PROCEDURE PurchaseDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p2.purchaseDetailsTwoId AS SIGNED)), 0) + 1 FROM PurchaseDetailsTwo p2;
END$$

-- read by position: 0 master, 1 details-one id, 2 details-two id, 3 IMEI, 4 serial no,
-- 5 product, 6 sold (bool), 7 ImeiCheck serial no
CREATE PROCEDURE PurchaseDetailsTwoViewIMEIByMasterId(IN purchaseMasterId VARCHAR(50))
BEGIN
    SELECT pd.purchaseMasterId, p2.purchaseDetailsOneId, p2.purchaseDetailsTwoId, p2.imeiNumber,
           IFNULL(p2.mobileSerialNumber, '') AS mobileSerialNumber, pd.productId, ic.Sold, ic.SerialNo
    FROM PurchaseDetailsTwo p2
    INNER JOIN PurchaseDetailsOne pd ON pd.purchaseDetailsOneId = p2.purchaseDetailsOneId
    LEFT JOIN ImeiCheck ic ON ic.imeiNumber = p2.imeiNumber AND ic.productId = pd.productId
    WHERE pd.purchaseMasterId = purchaseMasterId
    ORDER BY CAST(p2.purchaseDetailsTwoId AS SIGNED);
END$$

DELIMITER ;
