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
-- Core: postings and accounts (AccountGroup, AccountLedger, LedgerPosting, StockPosting,
-- ImeiCheck). Built-in account groups 1-28 (27 Sundry Creditors, 28 Sundry Debtors) and
-- ledgers 1-24, whose ids the code compares with fixed values: 4 Cash, 5 Cess, 16 Purchase,
-- 20 Sales, 21 Service Charges, 24 Tax. New ledgers and groups take the next id after them.
-- Ledger views carry the column names AccountLedgerView reads ("Account Ledger Id", ...), so a
-- combo binds "Account Ledger Name" / "Account Ledger Id".
-- ---------------------------------------------------------------------------------------------

CREATE TABLE AccountGroup (
    accountGroupId VARCHAR(50) NOT NULL PRIMARY KEY,
    groupName VARCHAR(200) NOT NULL,
    alias VARCHAR(200),
    groupUnderId VARCHAR(50) NOT NULL,
    builtInGroup BOOLEAN NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE AccountLedger (
    accountLedgerId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountGroupId VARCHAR(50) NOT NULL,
    accountLedgerName VARCHAR(200) NOT NULL,
    openingBalance DECIMAL(18,2) NOT NULL,
    creditOrDebit VARCHAR(10) NOT NULL,
    editableOrNot BOOLEAN NOT NULL,
    description VARCHAR(500),
    type VARCHAR(50)
);

CREATE TABLE LedgerPosting (
    serialNo VARCHAR(50) NOT NULL PRIMARY KEY,
    accountledgerId VARCHAR(50) NOT NULL,
    voucherNo VARCHAR(50) NOT NULL,
    postingDate DATETIME NOT NULL,
    voucherType VARCHAR(100) NOT NULL,
    debit DECIMAL(18,2) NOT NULL,
    credit DECIMAL(18,2) NOT NULL,
    KEY ixLedgerPostingVoucher (voucherNo, voucherType),
    KEY ixLedgerPostingLedger (accountledgerId)
);

CREATE TABLE StockPosting (
    serialNo VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    voucherNo VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    voucherType VARCHAR(100) NOT NULL,
    inwardQuantity INT NOT NULL,
    outwardQuantity INT NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    KEY ixStockPostingVoucher (voucherNo, voucherType),
    KEY ixStockPostingProduct (productId)
);

CREATE TABLE ImeiCheck (
    serialNo VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    imeiNumber VARCHAR(100) NOT NULL,
    sold BOOLEAN NOT NULL,
    KEY ixImeiCheckProduct (productId),
    KEY ixImeiCheckImei (imeiNumber)
);

-- Built-in groups (groupUnderId '0' = primary group).
INSERT INTO AccountGroup (accountGroupId, groupName, alias, groupUnderId, builtInGroup, description) VALUES
('1', 'Branch / Divisions', '', '0', TRUE, ''),
('2', 'Capital Account', '', '0', TRUE, ''),
('3', 'Current Assets', '', '0', TRUE, ''),
('4', 'Current Liabilities', '', '0', TRUE, ''),
('5', 'Direct Expenses', '', '0', TRUE, ''),
('6', 'Direct Incomes', '', '0', TRUE, ''),
('7', 'Fixed Assets', '', '0', TRUE, ''),
('8', 'Indirect Expenses', '', '0', TRUE, ''),
('9', 'Indirect Incomes', '', '0', TRUE, ''),
('10', 'Investments', '', '0', TRUE, ''),
('11', 'Loans (Liability)', '', '0', TRUE, ''),
('12', 'Misc. Expenses (Asset)', '', '0', TRUE, ''),
('13', 'Purchase Accounts', '', '0', TRUE, ''),
('14', 'Sales Accounts', '', '0', TRUE, ''),
('15', 'Suspense Account', '', '0', TRUE, ''),
('16', 'Bank Accounts', '', '3', TRUE, ''),
('17', 'Bank OD A/c', '', '11', TRUE, ''),
('18', 'Cash-in-hand', '', '3', TRUE, ''),
('19', 'Deposits (Asset)', '', '3', TRUE, ''),
('20', 'Duties & Taxes', '', '4', TRUE, ''),
('21', 'Loans & Advances (Asset)', '', '3', TRUE, ''),
('22', 'Provisions', '', '4', TRUE, ''),
('23', 'Reserves & Surplus', '', '2', TRUE, ''),
('24', 'Secured Loans', '', '11', TRUE, ''),
('25', 'Stock-in-hand', '', '3', TRUE, ''),
('26', 'Unsecured Loans', '', '11', TRUE, ''),
('27', 'Sundry Creditors', '', '4', TRUE, ''),
('28', 'Sundry Debtors', '', '3', TRUE, '');

-- Built-in ledgers (not editable); 4, 5, 16, 20, 21 and 24 are compared with fixed ids in code.
INSERT INTO AccountLedger (accountLedgerId, accountGroupId, accountLedgerName, openingBalance, creditOrDebit, editableOrNot, description, type) VALUES
('1', '23', 'Profit And Loss', 0, 'Cr', FALSE, '', 'Ledger'),
('2', '2', 'Capital', 0, 'Cr', FALSE, '', 'Ledger'),
('3', '25', 'Opening Stock', 0, 'Dr', FALSE, '', 'Ledger'),
('4', '18', 'Cash', 0, 'Dr', FALSE, '', 'Ledger'),
('5', '20', 'Cess', 0, 'Cr', FALSE, '', 'Ledger'),
('6', '16', 'Bank', 0, 'Dr', FALSE, '', 'Ledger'),
('7', '8', 'Discount Allowed', 0, 'Dr', FALSE, '', 'Ledger'),
('8', '9', 'Discount Received', 0, 'Cr', FALSE, '', 'Ledger'),
('9', '8', 'Salary', 0, 'Dr', FALSE, '', 'Ledger'),
('10', '21', 'Advance Payment', 0, 'Dr', FALSE, '', 'Ledger'),
('11', '8', 'Rent', 0, 'Dr', FALSE, '', 'Ledger'),
('12', '8', 'Electricity Charges', 0, 'Dr', FALSE, '', 'Ledger'),
('13', '8', 'Telephone Charges', 0, 'Dr', FALSE, '', 'Ledger'),
('14', '8', 'Commission', 0, 'Dr', FALSE, '', 'Ledger'),
('15', '8', 'Miscellaneous Expenses', 0, 'Dr', FALSE, '', 'Ledger'),
('16', '13', 'Purchase', 0, 'Dr', FALSE, '', 'Ledger'),
('17', '13', 'Purchase Return', 0, 'Cr', FALSE, '', 'Ledger'),
('18', '5', 'Damage Stock', 0, 'Dr', FALSE, '', 'Ledger'),
('19', '14', 'Sales Return', 0, 'Dr', FALSE, '', 'Ledger'),
('20', '14', 'Sales', 0, 'Cr', FALSE, '', 'Ledger'),
('21', '6', 'Service Charges', 0, 'Cr', FALSE, '', 'Ledger'),
('22', '5', 'Freight Charges', 0, 'Dr', FALSE, '', 'Ledger'),
('23', '9', 'Round Off', 0, 'Cr', FALSE, '', 'Ledger'),
('24', '20', 'Tax', 0, 'Cr', FALSE, '', 'Ledger');

DELIMITER $$

-- AccountGroup: views give 0 id, 1 name, 2 alias, 3 under id, 4 built-in, 5 description, then
-- the name of the group it is under.
CREATE PROCEDURE AccountGroupAdd(IN accountGroupId VARCHAR(50), IN groupName VARCHAR(200), IN alias VARCHAR(200), IN groupUnderId VARCHAR(50), IN builtInGroup BOOLEAN, IN description VARCHAR(500))
BEGIN
    INSERT INTO AccountGroup (accountGroupId, groupName, alias, groupUnderId, builtInGroup, description)
    VALUES (accountGroupId, groupName, alias, IFNULL(groupUnderId, '0'), IFNULL(builtInGroup, FALSE), description);
END$$

CREATE PROCEDURE AccountGroupEdit(IN accountGroupId VARCHAR(50), IN groupName VARCHAR(200), IN alias VARCHAR(200), IN groupUnderId VARCHAR(50), IN builtInGroup BOOLEAN, IN description VARCHAR(500))
BEGIN
    UPDATE AccountGroup g
    SET g.groupName = groupName, g.alias = alias, g.groupUnderId = IFNULL(groupUnderId, '0'),
        g.builtInGroup = IFNULL(builtInGroup, FALSE), g.description = description
    WHERE g.accountGroupId = accountGroupId;
END$$

CREATE PROCEDURE AccountGroupViewAll()
BEGIN
    SELECT g.accountGroupId AS `Account Group Id`, g.groupName AS `Group Name`, IFNULL(g.alias, '') AS `Alias`,
           g.groupUnderId AS `Group Under Id`, g.builtInGroup AS `Built In Group`,
           IFNULL(g.description, '') AS `Description`, IFNULL(u.groupName, 'Primary') AS `Group Under`
    FROM AccountGroup g LEFT JOIN AccountGroup u ON u.accountGroupId = g.groupUnderId
    ORDER BY g.groupName;
END$$

CREATE PROCEDURE AccountGroupViewAllEditable()
BEGIN
    SELECT g.accountGroupId AS `Account Group Id`, g.groupName AS `Group Name`, IFNULL(g.alias, '') AS `Alias`,
           g.groupUnderId AS `Group Under Id`, g.builtInGroup AS `Built In Group`,
           IFNULL(g.description, '') AS `Description`, IFNULL(u.groupName, 'Primary') AS `Group Under`
    FROM AccountGroup g LEFT JOIN AccountGroup u ON u.accountGroupId = g.groupUnderId
    WHERE g.builtInGroup = FALSE
    ORDER BY g.groupName;
END$$

CREATE PROCEDURE AccountGroupView(IN accountGroupId VARCHAR(50))
BEGIN
    SELECT g.accountGroupId, g.groupName, IFNULL(g.alias, '') AS alias, g.groupUnderId, g.builtInGroup,
           IFNULL(g.description, '') AS description
    FROM AccountGroup g
    WHERE g.accountGroupId = accountGroupId;
END$$

CREATE PROCEDURE AccountGroupDelete(IN accountGroupId VARCHAR(50))
BEGIN
    DELETE g FROM AccountGroup g WHERE g.accountGroupId = accountGroupId;
END$$

CREATE PROCEDURE AccountGroupCount()
BEGIN
    SELECT IFNULL(MAX(CAST(g.accountGroupId AS SIGNED)), 0) + 1 FROM AccountGroup g;
END$$

CREATE PROCEDURE AccountGroupDuplicateName(IN groupName VARCHAR(200))
BEGIN
    SELECT g.accountGroupId FROM AccountGroup g WHERE g.groupName = TRIM(groupName);
END$$

-- AccountLedger: every view gives the columns AccountLedgerView reads by name, in its order,
-- then "Group Name".
CREATE PROCEDURE AccountLedgerAdd(IN accountLedgerId VARCHAR(50), IN accountGroupId VARCHAR(50), IN accountLedgerName VARCHAR(200), IN openingBalance DECIMAL(18,2), IN creditOrDebit VARCHAR(10), IN editableOrNot BOOLEAN, IN description VARCHAR(500), IN type VARCHAR(50))
BEGIN
    INSERT INTO AccountLedger (accountLedgerId, accountGroupId, accountLedgerName, openingBalance, creditOrDebit, editableOrNot, description, type)
    VALUES (accountLedgerId, IFNULL(accountGroupId, ''), accountLedgerName, IFNULL(openingBalance, 0),
            IFNULL(creditOrDebit, 'Cr'), IFNULL(editableOrNot, TRUE), description, type);
END$$

CREATE PROCEDURE AccountLedgerEdit(IN accountLedgerId VARCHAR(50), IN accountGroupId VARCHAR(50), IN accountLedgerName VARCHAR(200), IN openingBalance DECIMAL(18,2), IN creditOrDebit VARCHAR(10), IN editableOrNot BOOLEAN, IN description VARCHAR(500), IN type VARCHAR(50))
BEGIN
    UPDATE AccountLedger l
    SET l.accountGroupId = IFNULL(accountGroupId, ''), l.accountLedgerName = accountLedgerName,
        l.openingBalance = IFNULL(openingBalance, 0), l.creditOrDebit = IFNULL(creditOrDebit, 'Cr'),
        l.editableOrNot = IFNULL(editableOrNot, TRUE), l.description = description, l.type = type
    WHERE l.accountLedgerId = accountLedgerId;
END$$

CREATE PROCEDURE AccountLedgerViewAll()
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountGroupId AS `Account Group Id`,
           l.accountLedgerName AS `Account Ledger Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`, l.editableOrNot AS `Editable Or Not`,
           IFNULL(l.description, '') AS `Description`, IFNULL(l.type, '') AS `Type`,
           IFNULL(g.groupName, '') AS `Group Name`
    FROM AccountLedger l LEFT JOIN AccountGroup g ON g.accountGroupId = l.accountGroupId
    ORDER BY l.accountLedgerName;
END$$

CREATE PROCEDURE AccountLedgerViewAllBySundryDebtor()
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountGroupId AS `Account Group Id`,
           l.accountLedgerName AS `Account Ledger Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`, l.editableOrNot AS `Editable Or Not`,
           IFNULL(l.description, '') AS `Description`, IFNULL(l.type, '') AS `Type`,
           IFNULL(g.groupName, '') AS `Group Name`
    FROM AccountLedger l LEFT JOIN AccountGroup g ON g.accountGroupId = l.accountGroupId
    WHERE l.accountGroupId = '28' OR g.groupUnderId = '28'
    ORDER BY l.accountLedgerName;
END$$

CREATE PROCEDURE AccountLedgerViewAllBySundrycreditor()
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountGroupId AS `Account Group Id`,
           l.accountLedgerName AS `Account Ledger Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`, l.editableOrNot AS `Editable Or Not`,
           IFNULL(l.description, '') AS `Description`, IFNULL(l.type, '') AS `Type`,
           IFNULL(g.groupName, '') AS `Group Name`
    FROM AccountLedger l LEFT JOIN AccountGroup g ON g.accountGroupId = l.accountGroupId
    WHERE l.accountGroupId = '27' OR g.groupUnderId = '27'
    ORDER BY l.accountLedgerName;
END$$

-- The ledgers of a group, by id (the caller keeps the last): '18' gives the cash ledger "4".
CREATE PROCEDURE AccountledgerIdbyGroupId(IN accountGroupId VARCHAR(50))
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`
    FROM AccountLedger l
    WHERE l.accountGroupId = accountGroupId
    ORDER BY CAST(l.accountLedgerId AS SIGNED);
END$$

CREATE PROCEDURE AccountLedgerDelete(IN accountLedgerId VARCHAR(50))
BEGIN
    DELETE l FROM AccountLedger l WHERE l.accountLedgerId = accountLedgerId;
END$$

CREATE PROCEDURE AccountLedgerCount()
BEGIN
    SELECT IFNULL(MAX(CAST(l.accountLedgerId AS SIGNED)), 0) + 1 FROM AccountLedger l;
END$$

CREATE PROCEDURE AccountLedgerView(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountGroupId AS `Account Group Id`,
           l.accountLedgerName AS `Account Ledger Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`, l.editableOrNot AS `Editable Or Not`,
           IFNULL(l.description, '') AS `Description`, IFNULL(l.type, '') AS `Type`
    FROM AccountLedger l
    WHERE l.accountLedgerId = accountLedgerId;
END$$

CREATE PROCEDURE AccountLedgerDuplicateName(IN accountLedgerName VARCHAR(200))
BEGIN
    SELECT l.accountLedgerId FROM AccountLedger l WHERE l.accountLedgerName = TRIM(accountLedgerName);
END$$

CREATE PROCEDURE AccountLedgerViewByGroupId(IN accountGroupId VARCHAR(50))
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountGroupId AS `Account Group Id`,
           l.accountLedgerName AS `Account Ledger Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`, l.editableOrNot AS `Editable Or Not`,
           IFNULL(l.description, '') AS `Description`, IFNULL(l.type, '') AS `Type`,
           IFNULL(g.groupName, '') AS `Group Name`
    FROM AccountLedger l LEFT JOIN AccountGroup g ON g.accountGroupId = l.accountGroupId
    WHERE l.accountGroupId = accountGroupId
    ORDER BY l.accountLedgerName;
END$$

-- True when the ledger may NOT be deleted: it is built in (not editable) or has postings.
CREATE PROCEDURE AccountLedgerCheckForDelete(IN accountLedgerId VARCHAR(50))
BEGIN
    DECLARE inUse BOOLEAN DEFAULT FALSE;
    SET inUse = EXISTS (SELECT 1 FROM AccountLedger l WHERE l.accountLedgerId = accountLedgerId AND l.editableOrNot = FALSE)
             OR EXISTS (SELECT 1 FROM LedgerPosting lp WHERE lp.accountledgerId = accountLedgerId);
    SELECT inUse;
END$$

CREATE PROCEDURE AccountLedgerViewAllForReport()
BEGIN
    SELECT l.accountLedgerId AS `Account Ledger Id`, l.accountLedgerName AS `Account Ledger Name`,
           IFNULL(g.groupName, '') AS `Group Name`, l.openingBalance AS `Opening Balance`,
           l.creditOrDebit AS `Credit Or Debit`
    FROM AccountLedger l LEFT JOIN AccountGroup g ON g.accountGroupId = l.accountGroupId
    ORDER BY l.accountLedgerName;
END$$

-- LedgerPosting: rows read by position: 0 serial, 1 ledger, 2 voucher no, 3 date, 4 voucher
-- type, 5 debit, 6 credit.
CREATE PROCEDURE LedgerPostingAdd(IN serialNo VARCHAR(50), IN accountledgerId VARCHAR(50), IN voucherNo VARCHAR(50), IN postingDate DATETIME, IN voucherType VARCHAR(100), IN debit DECIMAL(18,2), IN credit DECIMAL(18,2))
BEGIN
    INSERT INTO LedgerPosting (serialNo, accountledgerId, voucherNo, postingDate, voucherType, debit, credit)
    VALUES (serialNo, IFNULL(accountledgerId, ''), IFNULL(voucherNo, ''), postingDate, IFNULL(voucherType, ''),
            IFNULL(debit, 0), IFNULL(credit, 0));
END$$

CREATE PROCEDURE LedgerPostingEdit(IN serialNo VARCHAR(50), IN accountledgerId VARCHAR(50), IN voucherNo VARCHAR(50), IN postingDate DATETIME, IN voucherType VARCHAR(100), IN debit DECIMAL(18,2), IN credit DECIMAL(18,2))
BEGIN
    UPDATE LedgerPosting lp
    SET lp.accountledgerId = IFNULL(accountledgerId, ''), lp.voucherNo = IFNULL(voucherNo, ''),
        lp.postingDate = postingDate, lp.voucherType = IFNULL(voucherType, ''),
        lp.debit = IFNULL(debit, 0), lp.credit = IFNULL(credit, 0)
    WHERE lp.serialNo = serialNo;
END$$

CREATE PROCEDURE LedgerPostingViewbyVoucherAndType(IN voucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    SELECT lp.serialNo, lp.accountledgerId, lp.voucherNo, lp.postingDate, lp.voucherType, lp.debit, lp.credit
    FROM LedgerPosting lp
    WHERE lp.voucherNo = voucherNo AND lp.voucherType = voucherType
    ORDER BY CAST(lp.serialNo AS SIGNED);
END$$

CREATE PROCEDURE LedgerPostingViewAll()
BEGIN
    SELECT lp.serialNo, lp.accountledgerId, lp.voucherNo, lp.postingDate, lp.voucherType, lp.debit, lp.credit
    FROM LedgerPosting lp
    ORDER BY CAST(lp.serialNo AS SIGNED);
END$$

CREATE PROCEDURE LedgerPostingViewByLedger(IN accountledgerId VARCHAR(50))
BEGIN
    SELECT lp.serialNo, lp.accountledgerId, lp.voucherNo, lp.postingDate, lp.voucherType, lp.debit, lp.credit
    FROM LedgerPosting lp
    WHERE lp.accountledgerId = accountledgerId
    ORDER BY lp.postingDate, CAST(lp.serialNo AS SIGNED);
END$$

CREATE PROCEDURE LedgerPostingView(IN serialNo VARCHAR(50))
BEGIN
    SELECT lp.serialNo, lp.accountledgerId, lp.voucherNo, lp.postingDate, lp.voucherType, lp.debit, lp.credit
    FROM LedgerPosting lp
    WHERE lp.serialNo = serialNo;
END$$

-- LedgerPostingSP.LedgerPostingDelete hands its serial number over as @voucherNo: one posting,
-- found by its serial number, is deleted.
CREATE PROCEDURE LedgerPostingDelete(IN voucherNo VARCHAR(50))
BEGIN
    DELETE lp FROM LedgerPosting lp WHERE lp.serialNo = voucherNo;
END$$

CREATE PROCEDURE LedgerPostingDeleteByVoucherAndType(IN voucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    DELETE lp FROM LedgerPosting lp WHERE lp.voucherNo = voucherNo AND lp.voucherType = voucherType;
END$$

CREATE PROCEDURE LedgerPostingCount()
BEGIN
    SELECT IFNULL(MAX(CAST(lp.serialNo AS SIGNED)), 0) + 1 FROM LedgerPosting lp;
END$$

CREATE PROCEDURE LedgerPostingDeleteBySerialNo(IN serialNo VARCHAR(50))
BEGIN
    DELETE lp FROM LedgerPosting lp WHERE lp.serialNo = serialNo;
END$$

-- Ledger statements (reports): the postings of one ledger, or of every ledger, between two
-- dates (days inclusive), with the ledger's name.
CREATE PROCEDURE LedgerPostingByLedgerId(IN accountledgerId VARCHAR(50), IN `from` DATETIME, IN `to` DATETIME)
BEGIN
    SELECT lp.serialNo AS `Serial No`, lp.postingDate AS `Date`, lp.accountledgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, lp.voucherType AS `Voucher Type`,
           lp.voucherNo AS `Voucher No`, lp.debit AS `Debit`, lp.credit AS `Credit`
    FROM LedgerPosting lp LEFT JOIN AccountLedger l ON l.accountLedgerId = lp.accountledgerId
    WHERE lp.accountledgerId = accountledgerId AND DATE(lp.postingDate) BETWEEN DATE(`from`) AND DATE(`to`)
    ORDER BY lp.postingDate, CAST(lp.serialNo AS SIGNED);
END$$

CREATE PROCEDURE LedgerpostingByLedger(IN `from` DATETIME, IN `to` DATETIME)
BEGIN
    SELECT lp.serialNo AS `Serial No`, lp.postingDate AS `Date`, lp.accountledgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, lp.voucherType AS `Voucher Type`,
           lp.voucherNo AS `Voucher No`, lp.debit AS `Debit`, lp.credit AS `Credit`
    FROM LedgerPosting lp LEFT JOIN AccountLedger l ON l.accountLedgerId = lp.accountledgerId
    WHERE DATE(lp.postingDate) BETWEEN DATE(`from`) AND DATE(`to`)
    ORDER BY l.accountLedgerName, lp.postingDate, CAST(lp.serialNo AS SIGNED);
END$$

-- StockPosting: rows read by position: 0 serial, 1 product, 2 voucher no, 3 date, 4 voucher
-- type, 5 inward, 6 outward, 7 rate. Stock = inward - outward.
CREATE PROCEDURE StockPostingAdd(IN serialNo VARCHAR(50), IN productId VARCHAR(50), IN voucherNo VARCHAR(50), IN `date` DATETIME, IN voucherType VARCHAR(100), IN inwardQuantity INT, IN outwardQuantity INT, IN rate DECIMAL(18,2))
BEGIN
    INSERT INTO StockPosting (serialNo, productId, voucherNo, `date`, voucherType, inwardQuantity, outwardQuantity, rate)
    VALUES (serialNo, IFNULL(productId, ''), IFNULL(voucherNo, ''), `date`, IFNULL(voucherType, ''),
            IFNULL(inwardQuantity, 0), IFNULL(outwardQuantity, 0), IFNULL(rate, 0));
END$$

CREATE PROCEDURE StockPostingEdit(IN serialNo VARCHAR(50), IN productId VARCHAR(50), IN voucherNo VARCHAR(50), IN `date` DATETIME, IN voucherType VARCHAR(100), IN inwardQuantity INT, IN outwardQuantity INT, IN rate DECIMAL(18,2))
BEGIN
    UPDATE StockPosting sp
    SET sp.productId = IFNULL(productId, ''), sp.voucherNo = IFNULL(voucherNo, ''), sp.`date` = `date`,
        sp.voucherType = IFNULL(voucherType, ''), sp.inwardQuantity = IFNULL(inwardQuantity, 0),
        sp.outwardQuantity = IFNULL(outwardQuantity, 0), sp.rate = IFNULL(rate, 0)
    WHERE sp.serialNo = serialNo;
END$$

CREATE PROCEDURE StockPostingViewAll()
BEGIN
    SELECT sp.serialNo, sp.productId, sp.voucherNo, sp.`date`, sp.voucherType, sp.inwardQuantity, sp.outwardQuantity, sp.rate
    FROM StockPosting sp
    ORDER BY CAST(sp.serialNo AS SIGNED);
END$$

-- One row: [0] the product's stock (inward - outward), 0 when it has no postings.
CREATE PROCEDURE StockPostingInmwdOutward(IN productId VARCHAR(50))
BEGIN
    SELECT CAST(IFNULL(SUM(sp.inwardQuantity - sp.outwardQuantity), 0) AS SIGNED) AS `Stock`
    FROM StockPosting sp
    WHERE sp.productId = productId;
END$$

CREATE PROCEDURE StockPostingTotalInward(IN productId VARCHAR(50))
BEGIN
    SELECT CAST(IFNULL(SUM(sp.inwardQuantity), 0) AS SIGNED) AS `Inward`
    FROM StockPosting sp
    WHERE sp.productId = productId;
END$$

-- The product's stock leaving one voucher out (NULL when there is nothing else). Read-only: the
-- caller runs it three times.
CREATE PROCEDURE StockPostingInmwdByPrdButNotVouhr(IN productId VARCHAR(50), IN voucherNo VARCHAR(50))
BEGIN
    SELECT CAST(SUM(sp.inwardQuantity - sp.outwardQuantity) AS SIGNED)
    FROM StockPosting sp
    WHERE sp.productId = productId AND sp.voucherNo <> voucherNo;
END$$

CREATE PROCEDURE StockPostingViewAllByVoucherAndType(IN voucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    SELECT sp.serialNo, sp.productId, sp.voucherNo, sp.`date`, sp.voucherType, sp.inwardQuantity, sp.outwardQuantity, sp.rate
    FROM StockPosting sp
    WHERE sp.voucherNo = voucherNo AND sp.voucherType = voucherType
    ORDER BY CAST(sp.serialNo AS SIGNED);
END$$

-- One row: [0] the product's stock up to and including the day given.
CREATE PROCEDURE StockPostingTotalQtyByProductAndUpDate(IN productId VARCHAR(50), IN `date` DATETIME)
BEGIN
    SELECT CAST(IFNULL(SUM(sp.inwardQuantity - sp.outwardQuantity), 0) AS SIGNED) AS `Stock`
    FROM StockPosting sp
    WHERE sp.productId = productId AND DATE(sp.`date`) <= DATE(`date`);
END$$

CREATE PROCEDURE StockPostingView(IN serialNo VARCHAR(50))
BEGIN
    SELECT sp.serialNo, sp.productId, sp.voucherNo, sp.`date`, sp.voucherType, sp.inwardQuantity, sp.outwardQuantity, sp.rate
    FROM StockPosting sp
    WHERE sp.serialNo = serialNo;
END$$

CREATE PROCEDURE StockPostingDeletebyPdtVchrType(IN ProductId VARCHAR(50), IN VoucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    DELETE sp FROM StockPosting sp
    WHERE sp.productId = ProductId AND sp.voucherNo = VoucherNo AND sp.voucherType = voucherType;
END$$

CREATE PROCEDURE StockPostingDeletebyVchrAndVchrType(IN VoucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    DELETE sp FROM StockPosting sp WHERE sp.voucherNo = VoucherNo AND sp.voucherType = voucherType;
END$$

CREATE PROCEDURE StockPostingDelete(IN serialNo VARCHAR(50))
BEGIN
    DELETE sp FROM StockPosting sp WHERE sp.serialNo = serialNo;
END$$

CREATE PROCEDURE StockPostingCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sp.serialNo AS SIGNED)), 0) + 1 FROM StockPosting sp;
END$$

-- ImeiCheck: one row per handset serial in stock. ImeiCheckView* give 0 serial, 1 product,
-- 2 IMEI, 3 sold; the *intoTable views give 0 product, 1 IMEI, 2 sold, 3 serial
-- (ImeiCheckViewByProductIdintoTable: the unsold ones; the *Sold* ones: the sold ones).
CREATE PROCEDURE ImeiCheckAdd(IN SerialNo VARCHAR(50), IN productId VARCHAR(50), IN imeiNumber VARCHAR(100), IN Sold BOOLEAN)
BEGIN
    INSERT INTO ImeiCheck (serialNo, productId, imeiNumber, sold)
    VALUES (SerialNo, IFNULL(productId, ''), IFNULL(imeiNumber, ''), IFNULL(Sold, FALSE));
END$$

CREATE PROCEDURE ImeiCheckEdit(IN SerialNo VARCHAR(50), IN productId VARCHAR(50), IN imeiNumber VARCHAR(100), IN Sold BOOLEAN)
BEGIN
    UPDATE ImeiCheck i
    SET i.productId = IFNULL(productId, ''), i.imeiNumber = IFNULL(imeiNumber, ''), i.sold = IFNULL(Sold, FALSE)
    WHERE i.serialNo = SerialNo;
END$$

CREATE PROCEDURE ImeiCheckCheckDuplicateIMEINo(IN imeiNumber VARCHAR(100))
BEGIN
    SELECT i.serialNo FROM ImeiCheck i WHERE i.imeiNumber = TRIM(imeiNumber);
END$$

CREATE PROCEDURE ImeiCheckCount()
BEGIN
    SELECT IFNULL(MAX(CAST(i.serialNo AS SIGNED)), 0) + 1 FROM ImeiCheck i;
END$$

CREATE PROCEDURE ImeiCheckDelete(IN SerialNo VARCHAR(50))
BEGIN
    DELETE i FROM ImeiCheck i WHERE i.serialNo = SerialNo;
END$$

-- True when the handset (its ImeiCheck serial, which sales lines store as their IMEI) may go on
-- the sales invoice: it is unsold, or already on a line of that invoice.
CREATE PROCEDURE ImeiCountCheck(IN imeiId VARCHAR(50), IN salesInvoiceId VARCHAR(50))
BEGIN
    DECLARE allowed BOOLEAN DEFAULT FALSE;
    SET allowed = EXISTS (SELECT 1 FROM ImeiCheck i WHERE i.serialNo = imeiId AND i.sold = FALSE);
    IF NOT allowed THEN
        SET allowed = EXISTS (SELECT 1 FROM SalesDetailsTwo d2
                              JOIN SalesDetailsOne d1 ON d1.salesDetailsOneId = d2.salesDetailsOneId
                              WHERE d2.imeiNumber = imeiId AND d1.salesInvoiceId = salesInvoiceId);
    END IF;
    SELECT allowed;
END$$

-- The same for a damage-stock entry.
CREATE PROCEDURE ImeiCountCheckForDamage(IN imeiId VARCHAR(50), IN damageStockMasterId VARCHAR(50))
BEGIN
    DECLARE allowed BOOLEAN DEFAULT FALSE;
    SET allowed = EXISTS (SELECT 1 FROM ImeiCheck i WHERE i.serialNo = imeiId AND i.sold = FALSE);
    IF NOT allowed THEN
        SET allowed = EXISTS (SELECT 1 FROM DamageStockMobileDetailsTwo d2
                              JOIN DamageStockDetailsOne d1 ON d1.DamageStockDetailsOneId = d2.damageStockDetailsOneId
                              WHERE d2.imeiNumber = imeiId AND d1.DamageStockMasteId = damageStockMasterId);
    END IF;
    SELECT allowed;
END$$

CREATE PROCEDURE ImeiCheckViewAll()
BEGIN
    SELECT i.serialNo, i.productId, i.imeiNumber, i.sold
    FROM ImeiCheck i
    ORDER BY CAST(i.serialNo AS SIGNED);
END$$

CREATE PROCEDURE ImeiCheckViewBySerialNoSoldintoTable(IN SerialNo VARCHAR(50))
BEGIN
    SELECT i.productId, i.imeiNumber, i.sold, i.serialNo
    FROM ImeiCheck i
    WHERE i.serialNo = SerialNo AND i.sold = TRUE;
END$$

CREATE PROCEDURE ImeiCheckView(IN SerialNo VARCHAR(50))
BEGIN
    SELECT i.serialNo, i.productId, i.imeiNumber, i.sold
    FROM ImeiCheck i
    WHERE i.serialNo = SerialNo;
END$$

CREATE PROCEDURE ImeiCheckViewByImeiNo(IN imeiNo VARCHAR(100))
BEGIN
    SELECT i.serialNo, i.productId, i.imeiNumber, i.sold
    FROM ImeiCheck i
    WHERE i.imeiNumber = imeiNo;
END$$

CREATE PROCEDURE ImeiCheckViewByProductId(IN productId VARCHAR(50))
BEGIN
    SELECT i.serialNo, i.productId, i.imeiNumber, i.sold
    FROM ImeiCheck i
    WHERE i.productId = productId
    ORDER BY CAST(i.serialNo AS SIGNED);
END$$

CREATE PROCEDURE ImeiCheckViewByProductIdintoTable(IN productId VARCHAR(50))
BEGIN
    SELECT i.productId, i.imeiNumber, i.sold, i.serialNo
    FROM ImeiCheck i
    WHERE i.productId = productId AND i.sold = FALSE
    ORDER BY CAST(i.serialNo AS SIGNED);
END$$

CREATE PROCEDURE ImeiCheckViewByProductIdSoldintoTable(IN productId VARCHAR(50))
BEGIN
    SELECT i.productId, i.imeiNumber, i.sold, i.serialNo
    FROM ImeiCheck i
    WHERE i.productId = productId AND i.sold = TRUE
    ORDER BY CAST(i.serialNo AS SIGNED);
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Issue 14: vouchers. Payment vouchers (PaymentSP); each payment also has two ledger postings
-- of voucher type "Payment Voucher" (receipts are ledger postings of type "Receipt Voucher").
-- Lists give 0 payment id, 1 date, 2 ledger id, 3 ledger name, 4 amount, 5 description.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Payment (
    paymentId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    date DATETIME NOT NULL,
    description VARCHAR(500)
);

DELIMITER $$

CREATE PROCEDURE PaymentAdd(IN paymentId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN amount DECIMAL(18,2), IN `date` DATETIME, IN description VARCHAR(500))
BEGIN
    INSERT INTO Payment (paymentId, accountLedgerId, amount, `date`, description)
    VALUES (paymentId, accountLedgerId, IFNULL(amount, 0), `date`, description);
END$$

CREATE PROCEDURE PaymentEdit(IN paymentId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN amount DECIMAL(18,2), IN `date` DATETIME, IN description VARCHAR(500))
BEGIN
    UPDATE Payment p
    SET p.accountLedgerId = accountLedgerId, p.amount = IFNULL(amount, 0), p.`date` = `date`, p.description = description
    WHERE p.paymentId = paymentId;
END$$

-- The day comes as text (yyyy-MM-dd); an empty day lists every payment.
CREATE PROCEDURE PaymentviewAllAndLedgername(IN `date` VARCHAR(50))
BEGIN
    SELECT p.paymentId AS `Payment Id`, p.`date` AS `Date`, p.accountLedgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, p.amount AS `Amount`,
           IFNULL(p.description, '') AS `Description`
    FROM Payment p LEFT JOIN AccountLedger l ON l.accountLedgerId = p.accountLedgerId
    WHERE IFNULL(`date`, '') = '' OR DATE(p.`date`) = DATE(`date`)
    ORDER BY p.`date`, CAST(p.paymentId AS SIGNED);
END$$

CREATE PROCEDURE PaymentViewAll()
BEGIN
    SELECT p.paymentId AS `Payment Id`, p.`date` AS `Date`, p.accountLedgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, p.amount AS `Amount`,
           IFNULL(p.description, '') AS `Description`
    FROM Payment p LEFT JOIN AccountLedger l ON l.accountLedgerId = p.accountLedgerId
    ORDER BY p.`date`, CAST(p.paymentId AS SIGNED);
END$$

CREATE PROCEDURE PaymentViewAllbetweenDatesAndLedger(IN fromdate DATETIME, IN todate DATETIME, IN ledger VARCHAR(50))
BEGIN
    SELECT p.paymentId AS `Payment Id`, p.`date` AS `Date`, p.accountLedgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, p.amount AS `Amount`,
           IFNULL(p.description, '') AS `Description`
    FROM Payment p LEFT JOIN AccountLedger l ON l.accountLedgerId = p.accountLedgerId
    WHERE DATE(p.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND p.accountLedgerId = ledger
    ORDER BY p.`date`, CAST(p.paymentId AS SIGNED);
END$$

CREATE PROCEDURE PaymentViewAllbetweenDates(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT p.paymentId AS `Payment Id`, p.`date` AS `Date`, p.accountLedgerId AS `Account Ledger Id`,
           IFNULL(l.accountLedgerName, '') AS `Account Ledger Name`, p.amount AS `Amount`,
           IFNULL(p.description, '') AS `Description`
    FROM Payment p LEFT JOIN AccountLedger l ON l.accountLedgerId = p.accountLedgerId
    WHERE DATE(p.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY p.`date`, CAST(p.paymentId AS SIGNED);
END$$

CREATE PROCEDURE PaymentView(IN paymentId VARCHAR(50))
BEGIN
    SELECT p.paymentId, p.accountLedgerId, p.amount, p.`date`, IFNULL(p.description, '') AS description
    FROM Payment p
    WHERE p.paymentId = paymentId;
END$$

CREATE PROCEDURE PaymentDelete(IN paymentId VARCHAR(50))
BEGIN
    DELETE p FROM Payment p WHERE p.paymentId = paymentId;
END$$

CREATE PROCEDURE PaymentCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.paymentId AS SIGNED)), 0) + 1 FROM Payment p;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Issue 13: returns and damage. Purchase returns (PurchaseReturnMaster, PurchaseReturnDetails,
-- PurchaseReturnDetailsTwo), sales returns (SalesReturnMaster, SalesReturnDetails,
-- SalesReturnDetailsTwo) and damage stock (DamageStockMaster, DamageStockDetailsOne,
-- DamageStockMobileDetailsTwo). The *DetailsTwo rows keep the ImeiCheck serial of each handset.
-- Party names come from AccountLedger, product names and groups from ProductCreation, IMEI
-- numbers from ImeiCheck. Counts give the next id (MAX + 1).
-- ---------------------------------------------------------------------------------------------

CREATE TABLE PurchaseReturnMaster (
    purchaseReturnMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    description VARCHAR(500),
    purchaseSerialNo VARCHAR(50) NOT NULL
);

CREATE TABLE PurchaseReturnDetails (
    purchaseReturnDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    purchaseReturnMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    category VARCHAR(100),
    quantity INT NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500),
    KEY ixPurchaseReturnDetailsMaster (purchaseReturnMasterId)
);

CREATE TABLE PurchaseReturnDetailsTwo (
    purchaseReturnDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    purchaseReturnDetailsId VARCHAR(50) NOT NULL,
    imeiSerialNo VARCHAR(50) NOT NULL,
    KEY ixPurchaseReturnDetailsTwoDetails (purchaseReturnDetailsId)
);

CREATE TABLE SalesReturnMaster (
    salesReturnMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    SalesInvoiceNo VARCHAR(50) NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE SalesReturnDetails (
    salesReturnDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    salesReturnMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    category VARCHAR(100),
    quantity INT NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500),
    KEY ixSalesReturnDetailsMaster (salesReturnMasterId)
);

CREATE TABLE SalesReturnDetailsTwo (
    salesReturnDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    salesReturnDetailsId VARCHAR(50) NOT NULL,
    imeiSerialNo VARCHAR(50) NOT NULL,
    KEY ixSalesReturnDetailsTwoDetails (salesReturnDetailsId)
);

CREATE TABLE DamageStockMaster (
    damageStockMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    date DATETIME NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE DamageStockDetailsOne (
    DamageStockDetailsOneId VARCHAR(50) NOT NULL PRIMARY KEY,
    DamageStockMasteId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    category VARCHAR(100),
    quantity INT NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500),
    KEY ixDamageStockDetailsOneMaster (DamageStockMasteId)
);

CREATE TABLE DamageStockMobileDetailsTwo (
    damageStockMobileDetailstwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    damageStockDetailsOneId VARCHAR(50) NOT NULL,
    imeiNumber VARCHAR(100) NOT NULL,
    exDescription VARCHAR(500),
    KEY ixDamageStockMobileDetailsTwoOne (damageStockDetailsOneId)
);

DELIMITER $$

-- PurchaseReturnMasterSP: View reads 0 id, 1 vendor ledger, 2 date, 3 description, 4 invoice no.
CREATE PROCEDURE PurchaseReturnMasterAdd(IN purchaseReturnMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN description VARCHAR(500), IN purchaseSerialNo VARCHAR(50))
BEGIN
    INSERT INTO PurchaseReturnMaster (purchaseReturnMasterId, accountLedgerId, `date`, description, purchaseSerialNo)
    VALUES (purchaseReturnMasterId, accountLedgerId, `date`, description, IFNULL(purchaseSerialNo, ''));
END$$

CREATE PROCEDURE PurchaseReturnMasterEdit(IN purchaseReturnMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN description VARCHAR(500), IN purchaseSerialNo VARCHAR(50))
BEGIN
    UPDATE PurchaseReturnMaster m
    SET m.accountLedgerId = accountLedgerId, m.`date` = `date`, m.description = description,
        m.purchaseSerialNo = IFNULL(purchaseSerialNo, '')
    WHERE m.purchaseReturnMasterId = purchaseReturnMasterId;
END$$

CREATE PROCEDURE PurchaseReturnMasterViewAll()
BEGIN
    SELECT m.purchaseReturnMasterId, m.accountLedgerId, m.`date`, IFNULL(m.description, '') AS description, m.purchaseSerialNo
    FROM PurchaseReturnMaster m
    ORDER BY CAST(m.purchaseReturnMasterId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseReturnMasterView(IN purchaseReturnMasterId VARCHAR(50))
BEGIN
    SELECT m.purchaseReturnMasterId, m.accountLedgerId, m.`date`, IFNULL(m.description, '') AS description, m.purchaseSerialNo
    FROM PurchaseReturnMaster m
    WHERE m.purchaseReturnMasterId = purchaseReturnMasterId;
END$$

CREATE PROCEDURE PurchaseReturnMasterDelete(IN purchaseReturnMasterId VARCHAR(50))
BEGIN
    DELETE m FROM PurchaseReturnMaster m WHERE m.purchaseReturnMasterId = purchaseReturnMasterId;
END$$

CREATE PROCEDURE PurchaseReturnMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.purchaseReturnMasterId AS SIGNED)), 0) + 1 FROM PurchaseReturnMaster m;
END$$

-- The products a vendor has returned: ProductName, ProductId (the report's product filter).
CREATE PROCEDURE PurchaseReturnViewAllProductsByparty(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT DISTINCT IFNULL(p.productName, d.productId) AS ProductName, d.productId AS ProductId
    FROM PurchaseReturnDetails d
    JOIN PurchaseReturnMaster m ON m.purchaseReturnMasterId = d.purchaseReturnMasterId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE m.accountLedgerId = accountLedgerId
    ORDER BY ProductName;
END$$

-- The lines of one return: 0 line id, 1 product id, 2 product, 3 category, 4 quantity, 5 rate,
-- 6 amount.
CREATE PROCEDURE PurchaseReturnDetailsViewPrdtByMasterIdForEdit(IN purchaseReturnMasterId VARCHAR(50))
BEGIN
    SELECT d.purchaseReturnDetailsId, d.productId, IFNULL(p.productName, '') AS productName, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount
    FROM PurchaseReturnDetails d
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE d.purchaseReturnMasterId = purchaseReturnMasterId
    ORDER BY CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

-- Register: the returns between two days with vendor, invoice and total.
CREATE PROCEDURE PurchaseReturnViewAllForRegister(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT m.purchaseReturnMasterId AS `Return No`, m.`date` AS `Date`, IFNULL(l.accountLedgerName, '') AS `Vendor`,
           m.purchaseSerialNo AS `Invoice No`,
           (SELECT IFNULL(SUM(d.amount), 0) FROM PurchaseReturnDetails d WHERE d.purchaseReturnMasterId = m.purchaseReturnMasterId) AS `Total`
    FROM PurchaseReturnMaster m
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(m.purchaseReturnMasterId AS SIGNED);
END$$

-- Report rows: 0 vendor, 1 product, 2 quantity, 3 amount.
CREATE PROCEDURE PurchaseReturnVIewBetweenDates(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Party, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM PurchaseReturnDetails d
    JOIN PurchaseReturnMaster m ON m.purchaseReturnMasterId = d.purchaseReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseReturnVIewBetweenDatesByParty(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Party, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM PurchaseReturnDetails d
    JOIN PurchaseReturnMaster m ON m.purchaseReturnMasterId = d.purchaseReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
    ORDER BY m.`date`, CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseReturnVIewBetweenDatesByPartyAndProduct(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50), IN Product VARCHAR(50))
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Party, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM PurchaseReturnDetails d
    JOIN PurchaseReturnMaster m ON m.purchaseReturnMasterId = d.purchaseReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
      AND d.productId = Product
    ORDER BY m.`date`, CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

-- One row per handset returned: 0 quantity (1), 1 amount (the line's rate), 2 IMEI.
CREATE PROCEDURE PurchaseReturnVIewBetweenDatesByPartyAndProductMobile(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50), IN Product VARCHAR(50))
BEGIN
    SELECT 1 AS Quantity, d.rate AS Total, IFNULL(i.imeiNumber, d2.imeiSerialNo) AS IMEI
    FROM PurchaseReturnDetailsTwo d2
    JOIN PurchaseReturnDetails d ON d.purchaseReturnDetailsId = d2.purchaseReturnDetailsId
    JOIN PurchaseReturnMaster m ON m.purchaseReturnMasterId = d.purchaseReturnMasterId
    LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
      AND d.productId = Product
    ORDER BY m.`date`, CAST(d2.purchaseReturnDetailsTwoId AS SIGNED);
END$$

-- PurchaseReturnDetailsSP: View reads 0 id, 1 master, 2 product, 3 category, 4 quantity,
-- 5 rate, 6 amount, 7 description.
CREATE PROCEDURE PurchaseReturnDetailsAdd(IN purchaseReturnDetailsId VARCHAR(50), IN purchaseReturnMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO PurchaseReturnDetails (purchaseReturnDetailsId, purchaseReturnMasterId, productId, category, quantity, rate, amount, exDescription)
    VALUES (purchaseReturnDetailsId, purchaseReturnMasterId, productId, category, IFNULL(quantity, 0), IFNULL(rate, 0), IFNULL(amount, 0), exDescription);
END$$

CREATE PROCEDURE PurchaseReturnDetailsEdit(IN purchaseReturnDetailsId VARCHAR(50), IN purchaseReturnMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE PurchaseReturnDetails d
    SET d.purchaseReturnMasterId = purchaseReturnMasterId, d.productId = productId, d.category = category,
        d.quantity = IFNULL(quantity, 0), d.rate = IFNULL(rate, 0), d.amount = IFNULL(amount, 0), d.exDescription = exDescription
    WHERE d.purchaseReturnDetailsId = purchaseReturnDetailsId;
END$$

CREATE PROCEDURE PurchaseReturnDetailsViewAll()
BEGIN
    SELECT d.purchaseReturnDetailsId, d.purchaseReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM PurchaseReturnDetails d
    ORDER BY CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseReturnDetailsViewByMasterId(IN purchaseReturnMasterId VARCHAR(50))
BEGIN
    SELECT d.purchaseReturnDetailsId, d.purchaseReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM PurchaseReturnDetails d
    WHERE d.purchaseReturnMasterId = purchaseReturnMasterId
    ORDER BY CAST(d.purchaseReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseReturnDetailsView(IN purchaseReturnDetailsId VARCHAR(50))
BEGIN
    SELECT d.purchaseReturnDetailsId, d.purchaseReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM PurchaseReturnDetails d
    WHERE d.purchaseReturnDetailsId = purchaseReturnDetailsId;
END$$

CREATE PROCEDURE PurchaseReturnDetailsDelete(IN purchaseReturnDetailsId VARCHAR(50))
BEGIN
    DELETE d FROM PurchaseReturnDetails d WHERE d.purchaseReturnDetailsId = purchaseReturnDetailsId;
END$$

CREATE PROCEDURE PurchaseReturnDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.purchaseReturnDetailsId AS SIGNED)), 0) + 1 FROM PurchaseReturnDetails d;
END$$

-- purchaseReturnDetailsTwoSp: the handsets of a return line; views give 0 id, 1 line id,
-- 2 ImeiCheck serial, 3 IMEI.
CREATE PROCEDURE purchaseReturnDetailsTwoAdd(IN PurchaseReturnDetailsTwoId VARCHAR(50), IN purchaseReturnDetailsId VARCHAR(50), IN imeiSerialNo VARCHAR(50))
BEGIN
    INSERT INTO PurchaseReturnDetailsTwo (purchaseReturnDetailsTwoId, purchaseReturnDetailsId, imeiSerialNo)
    VALUES (PurchaseReturnDetailsTwoId, purchaseReturnDetailsId, imeiSerialNo);
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoEdit(IN PurchaseReturnDetailsTwoId VARCHAR(50), IN purchaseReturnDetailsId VARCHAR(50), IN imeiSerialNo VARCHAR(50))
BEGIN
    UPDATE PurchaseReturnDetailsTwo d2
    SET d2.purchaseReturnDetailsId = purchaseReturnDetailsId, d2.imeiSerialNo = imeiSerialNo
    WHERE d2.purchaseReturnDetailsTwoId = PurchaseReturnDetailsTwoId;
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoviewAlll()
BEGIN
    SELECT d2.purchaseReturnDetailsTwoId, d2.purchaseReturnDetailsId, d2.imeiSerialNo, IFNULL(i.imeiNumber, '') AS imeiNumber
    FROM PurchaseReturnDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    ORDER BY CAST(d2.purchaseReturnDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoviewbydetails1Id(IN purchaseReturnDetailsId VARCHAR(50))
BEGIN
    SELECT d2.purchaseReturnDetailsTwoId, d2.purchaseReturnDetailsId, d2.imeiSerialNo, IFNULL(i.imeiNumber, '') AS imeiNumber
    FROM PurchaseReturnDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE d2.purchaseReturnDetailsId = purchaseReturnDetailsId
    ORDER BY CAST(d2.purchaseReturnDetailsTwoId AS SIGNED);
END$$

-- The handsets of a return line that are marked sold (returned handsets leave stock as sold).
CREATE PROCEDURE PurchaseReturnDetailsTwoViewByProductSold(IN purchaseReturnDetailsOneId VARCHAR(50))
BEGIN
    SELECT d2.purchaseReturnDetailsTwoId, d2.purchaseReturnDetailsId, d2.imeiSerialNo, i.imeiNumber
    FROM PurchaseReturnDetailsTwo d2 JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE d2.purchaseReturnDetailsId = purchaseReturnDetailsOneId AND i.sold = TRUE
    ORDER BY CAST(d2.purchaseReturnDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoview(IN PurchaseReturnDetailsTwoId VARCHAR(50))
BEGIN
    SELECT d2.purchaseReturnDetailsTwoId, d2.purchaseReturnDetailsId, d2.imeiSerialNo
    FROM PurchaseReturnDetailsTwo d2
    WHERE d2.purchaseReturnDetailsTwoId = PurchaseReturnDetailsTwoId;
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoDeletebyDetailsId(IN purchaseReturnDetailsId VARCHAR(50))
BEGIN
    DELETE d2 FROM PurchaseReturnDetailsTwo d2 WHERE d2.purchaseReturnDetailsId = purchaseReturnDetailsId;
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoDelete(IN PurchaseReturnDetailsTwoId VARCHAR(50))
BEGIN
    DELETE d2 FROM PurchaseReturnDetailsTwo d2 WHERE d2.purchaseReturnDetailsTwoId = PurchaseReturnDetailsTwoId;
END$$

CREATE PROCEDURE purchaseReturnDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d2.purchaseReturnDetailsTwoId AS SIGNED)), 0) + 1 FROM PurchaseReturnDetailsTwo d2;
END$$

-- SalesReturnMasterSP: View reads 0 id, 1 customer ledger, 2 invoice no, 3 date, 4 description.
CREATE PROCEDURE SalesReturnMasterAdd(IN salesReturnMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN SalesInvoiceNo VARCHAR(50), IN description VARCHAR(500))
BEGIN
    INSERT INTO SalesReturnMaster (salesReturnMasterId, accountLedgerId, `date`, SalesInvoiceNo, description)
    VALUES (salesReturnMasterId, accountLedgerId, `date`, IFNULL(SalesInvoiceNo, ''), description);
END$$

CREATE PROCEDURE SalesReturnMasterEdit(IN salesReturnMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN SalesInvoiceNo VARCHAR(50), IN description VARCHAR(500))
BEGIN
    UPDATE SalesReturnMaster m
    SET m.accountLedgerId = accountLedgerId, m.`date` = `date`, m.SalesInvoiceNo = IFNULL(SalesInvoiceNo, ''),
        m.description = description
    WHERE m.salesReturnMasterId = salesReturnMasterId;
END$$

CREATE PROCEDURE SalesReturnMasterViewAll()
BEGIN
    SELECT m.salesReturnMasterId, m.accountLedgerId, m.SalesInvoiceNo, m.`date`, IFNULL(m.description, '') AS description
    FROM SalesReturnMaster m
    ORDER BY CAST(m.salesReturnMasterId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnMasterView(IN salesReturnMasterId VARCHAR(50))
BEGIN
    SELECT m.salesReturnMasterId, m.accountLedgerId, m.SalesInvoiceNo, m.`date`, IFNULL(m.description, '') AS description
    FROM SalesReturnMaster m
    WHERE m.salesReturnMasterId = salesReturnMasterId;
END$$

CREATE PROCEDURE SalesReturnMasterDelete(IN salesReturnMasterId VARCHAR(50))
BEGIN
    DELETE m FROM SalesReturnMaster m WHERE m.salesReturnMasterId = salesReturnMasterId;
END$$

CREATE PROCEDURE SalesReturnMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.salesReturnMasterId AS SIGNED)), 0) + 1 FROM SalesReturnMaster m;
END$$

-- The lines of one return: 0 line id, 1 product id, 2 product, 3 category, 4 quantity, 5 rate,
-- 6 amount.
CREATE PROCEDURE SalesReturnDetailsViewPrdtByMasterIdForEdit(IN salesReturnMasterId VARCHAR(50))
BEGIN
    SELECT d.salesReturnDetailsId, d.productId, IFNULL(p.productName, '') AS productName, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount
    FROM SalesReturnDetails d
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE d.salesReturnMasterId = salesReturnMasterId
    ORDER BY CAST(d.salesReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnViewAllForRegister(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT m.salesReturnMasterId AS `Return No`, m.`date` AS `Date`, IFNULL(l.accountLedgerName, '') AS `Customer`,
           m.SalesInvoiceNo AS `Invoice No`,
           (SELECT IFNULL(SUM(d.amount), 0) FROM SalesReturnDetails d WHERE d.salesReturnMasterId = m.salesReturnMasterId) AS `Total`
    FROM SalesReturnMaster m
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(m.salesReturnMasterId AS SIGNED);
END$$

-- rptSalesReturn rows: 0 customer, 1 product, 2 quantity, 3 total.
CREATE PROCEDURE SalesReturnViewAllBetweenDates(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Customer, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM SalesReturnDetails d
    JOIN SalesReturnMaster m ON m.salesReturnMasterId = d.salesReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(d.salesReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnViewAllBetweenDatesAndParty(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Customer, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM SalesReturnDetails d
    JOIN SalesReturnMaster m ON m.salesReturnMasterId = d.salesReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
    ORDER BY m.`date`, CAST(d.salesReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnViewAllBetweenDatesAndPartyProduct(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50), IN product VARCHAR(50))
BEGIN
    SELECT IFNULL(l.accountLedgerName, '') AS Customer, IFNULL(p.productName, '') AS Product, d.quantity AS Quantity, d.amount AS Total
    FROM SalesReturnDetails d
    JOIN SalesReturnMaster m ON m.salesReturnMasterId = d.salesReturnMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
      AND d.productId = product
    ORDER BY m.`date`, CAST(d.salesReturnDetailsId AS SIGNED);
END$$

-- One row per handset taken back: 0 quantity (1), 1 total (the line's rate), 2 IMEI.
CREATE PROCEDURE SalesReturnVIewBetweenDatesByPartyAndProductMobile(IN fromdate DATETIME, IN todate DATETIME, IN accountLedgerId VARCHAR(50), IN product VARCHAR(50))
BEGIN
    SELECT 1 AS Quantity, d.rate AS Total, IFNULL(i.imeiNumber, d2.imeiSerialNo) AS IMEI
    FROM SalesReturnDetailsTwo d2
    JOIN SalesReturnDetails d ON d.salesReturnDetailsId = d2.salesReturnDetailsId
    JOIN SalesReturnMaster m ON m.salesReturnMasterId = d.salesReturnMasterId
    LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate) AND m.accountLedgerId = accountLedgerId
      AND d.productId = product
    ORDER BY m.`date`, CAST(d2.salesReturnDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnViewAllProductsByparty(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT DISTINCT IFNULL(p.productName, d.productId) AS ProductName, d.productId AS ProductId
    FROM SalesReturnDetails d
    JOIN SalesReturnMaster m ON m.salesReturnMasterId = d.salesReturnMasterId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE m.accountLedgerId = accountLedgerId
    ORDER BY ProductName;
END$$

-- SalesReturnDetailsSP: View reads 0 id, 1 master, 2 product, 3 category, 4 quantity, 5 rate,
-- 6 amount, 7 description.
CREATE PROCEDURE SalesReturnDetailsAdd(IN salesReturnDetailsId VARCHAR(50), IN salesReturnMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalesReturnDetails (salesReturnDetailsId, salesReturnMasterId, productId, category, quantity, rate, amount, exDescription)
    VALUES (salesReturnDetailsId, salesReturnMasterId, productId, category, IFNULL(quantity, 0), IFNULL(rate, 0), IFNULL(amount, 0), exDescription);
END$$

CREATE PROCEDURE SalesReturnDetailsEdit(IN salesReturnDetailsId VARCHAR(50), IN salesReturnMasterId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE SalesReturnDetails d
    SET d.salesReturnMasterId = salesReturnMasterId, d.productId = productId, d.category = category,
        d.quantity = IFNULL(quantity, 0), d.rate = IFNULL(rate, 0), d.amount = IFNULL(amount, 0), d.exDescription = exDescription
    WHERE d.salesReturnDetailsId = salesReturnDetailsId;
END$$

CREATE PROCEDURE SalesReturnDetailsViewAll()
BEGIN
    SELECT d.salesReturnDetailsId, d.salesReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM SalesReturnDetails d
    ORDER BY CAST(d.salesReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnDetailsViewByMasterId(IN salesReturnMasterId VARCHAR(50))
BEGIN
    SELECT d.salesReturnDetailsId, d.salesReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM SalesReturnDetails d
    WHERE d.salesReturnMasterId = salesReturnMasterId
    ORDER BY CAST(d.salesReturnDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnDetailsView(IN salesReturnDetailsId VARCHAR(50))
BEGIN
    SELECT d.salesReturnDetailsId, d.salesReturnMasterId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM SalesReturnDetails d
    WHERE d.salesReturnDetailsId = salesReturnDetailsId;
END$$

CREATE PROCEDURE SalesReturnDetailsDelete(IN salesReturnDetailsId VARCHAR(50))
BEGIN
    DELETE d FROM SalesReturnDetails d WHERE d.salesReturnDetailsId = salesReturnDetailsId;
END$$

CREATE PROCEDURE SalesReturnDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.salesReturnDetailsId AS SIGNED)), 0) + 1 FROM SalesReturnDetails d;
END$$

-- SalesReturnDetailsTwoSp: the handsets of a return line; views give 0 id, 1 line id,
-- 2 ImeiCheck serial, 3 IMEI.
CREATE PROCEDURE SalesReturnDetailsTwoAdd(IN SalesreturnDetailsTwoId VARCHAR(50), IN SalesreturnDetailsId VARCHAR(50), IN imeiSerialNo VARCHAR(50))
BEGIN
    INSERT INTO SalesReturnDetailsTwo (salesReturnDetailsTwoId, salesReturnDetailsId, imeiSerialNo)
    VALUES (SalesreturnDetailsTwoId, SalesreturnDetailsId, imeiSerialNo);
END$$

CREATE PROCEDURE SalesReturnDetailsTwoEdit(IN SalesreturnDetailsTwoId VARCHAR(50), IN SalesreturnDetailsId VARCHAR(50), IN imeiSerialNo VARCHAR(50))
BEGIN
    UPDATE SalesReturnDetailsTwo d2
    SET d2.salesReturnDetailsId = SalesreturnDetailsId, d2.imeiSerialNo = imeiSerialNo
    WHERE d2.salesReturnDetailsTwoId = SalesreturnDetailsTwoId;
END$$

CREATE PROCEDURE SalesReturnDetailsTwoViewall()
BEGIN
    SELECT d2.salesReturnDetailsTwoId, d2.salesReturnDetailsId, d2.imeiSerialNo, IFNULL(i.imeiNumber, '') AS imeiNumber
    FROM SalesReturnDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    ORDER BY CAST(d2.salesReturnDetailsTwoId AS SIGNED);
END$$

-- The handsets of a return line that are in stock (unsold) again.
CREATE PROCEDURE SalesReturnDetailsTwoViewByProductUnsold(IN salesReturnDetailsOneId VARCHAR(50))
BEGIN
    SELECT d2.salesReturnDetailsTwoId, d2.salesReturnDetailsId, d2.imeiSerialNo, i.imeiNumber
    FROM SalesReturnDetailsTwo d2 JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE d2.salesReturnDetailsId = salesReturnDetailsOneId AND i.sold = FALSE
    ORDER BY CAST(d2.salesReturnDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnDetailsTwoViewbyDetails1Id(IN SalesreturnDetailsId VARCHAR(50))
BEGIN
    SELECT d2.salesReturnDetailsTwoId, d2.salesReturnDetailsId, d2.imeiSerialNo, IFNULL(i.imeiNumber, '') AS imeiNumber
    FROM SalesReturnDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiSerialNo
    WHERE d2.salesReturnDetailsId = SalesreturnDetailsId
    ORDER BY CAST(d2.salesReturnDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE SalesReturnDetailsTwoView(IN SalesreturnDetailsTwoId VARCHAR(50))
BEGIN
    SELECT d2.salesReturnDetailsTwoId, d2.salesReturnDetailsId, d2.imeiSerialNo
    FROM SalesReturnDetailsTwo d2
    WHERE d2.salesReturnDetailsTwoId = SalesreturnDetailsTwoId;
END$$

CREATE PROCEDURE SalesReturnDetailsTwoDelete(IN SalesreturnDetailsTwoId VARCHAR(50))
BEGIN
    DELETE d2 FROM SalesReturnDetailsTwo d2 WHERE d2.salesReturnDetailsTwoId = SalesreturnDetailsTwoId;
END$$

CREATE PROCEDURE SalesReturnDetailsTwoDeleteByDetailsID(IN salesReturnDetailsId VARCHAR(50))
BEGIN
    DELETE d2 FROM SalesReturnDetailsTwo d2 WHERE d2.salesReturnDetailsId = salesReturnDetailsId;
END$$

CREATE PROCEDURE SalesReturnDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d2.salesReturnDetailsTwoId AS SIGNED)), 0) + 1 FROM SalesReturnDetailsTwo d2;
END$$

-- SalesDetailsTwoSP.SalesDetailsOneIdSold: the handsets of a sales line that are still sold,
-- 0 ImeiCheck serial (what sales lines store as their IMEI), 1 IMEI.
CREATE PROCEDURE SalesDetailsOneIdSold(IN salesDetailsOneId VARCHAR(50))
BEGIN
    SELECT i.serialNo, i.imeiNumber
    FROM SalesDetailsTwo d2 JOIN ImeiCheck i ON i.serialNo = d2.imeiNumber
    WHERE d2.salesDetailsOneId = salesDetailsOneId AND i.sold = TRUE
    ORDER BY CAST(d2.salesDetailsTwoId AS SIGNED);
END$$

-- DamageStockMasterSP: View reads 0 id, 1 date, 2 description.
CREATE PROCEDURE DamageStockMasterAdd(IN damageStockMasterId VARCHAR(50), IN `date` DATETIME, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO DamageStockMaster (damageStockMasterId, `date`, exDescription)
    VALUES (damageStockMasterId, `date`, exDescription);
END$$

CREATE PROCEDURE DamageStockMasterEdit(IN damageStockMasterId VARCHAR(50), IN `date` DATETIME, IN exDescription VARCHAR(500))
BEGIN
    UPDATE DamageStockMaster m SET m.`date` = `date`, m.exDescription = exDescription
    WHERE m.damageStockMasterId = damageStockMasterId;
END$$

CREATE PROCEDURE DamageStockMasterViewAll()
BEGIN
    SELECT m.damageStockMasterId, m.`date`, IFNULL(m.exDescription, '') AS exDescription
    FROM DamageStockMaster m
    ORDER BY CAST(m.damageStockMasterId AS SIGNED);
END$$

CREATE PROCEDURE DamageStockMasterView(IN damageStockMasterId VARCHAR(50))
BEGIN
    SELECT m.damageStockMasterId, m.`date`, IFNULL(m.exDescription, '') AS exDescription
    FROM DamageStockMaster m
    WHERE m.damageStockMasterId = damageStockMasterId;
END$$

-- The whole entry: its handsets, lines, header and its "Damage Stock" stock postings.
CREATE PROCEDURE DamageStockMasterDeleteandstock(IN damageStockMasterId VARCHAR(50))
BEGIN
    DELETE d2 FROM DamageStockMobileDetailsTwo d2
    JOIN DamageStockDetailsOne d1 ON d1.DamageStockDetailsOneId = d2.damageStockDetailsOneId
    WHERE d1.DamageStockMasteId = damageStockMasterId;
    DELETE d1 FROM DamageStockDetailsOne d1 WHERE d1.DamageStockMasteId = damageStockMasterId;
    DELETE m FROM DamageStockMaster m WHERE m.damageStockMasterId = damageStockMasterId;
    DELETE sp FROM StockPosting sp WHERE sp.voucherNo = damageStockMasterId AND sp.voucherType = 'Damage Stock';
END$$

CREATE PROCEDURE DamageStockMasterDelete(IN damageStockMasterId VARCHAR(50))
BEGIN
    DELETE m FROM DamageStockMaster m WHERE m.damageStockMasterId = damageStockMasterId;
END$$

CREATE PROCEDURE DamageStockMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.damageStockMasterId AS SIGNED)), 0) + 1 FROM DamageStockMaster m;
END$$

CREATE PROCEDURE DamageStockMasterViewbybetweendate(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT m.damageStockMasterId, m.`date`, IFNULL(m.exDescription, '') AS exDescription
    FROM DamageStockMaster m
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(m.damageStockMasterId AS SIGNED);
END$$

CREATE PROCEDURE DamageStockViewAllBetweenDatesForRegister(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT m.damageStockMasterId AS `Damage No`, m.`date` AS `Date`,
           (SELECT IFNULL(SUM(d.quantity), 0) FROM DamageStockDetailsOne d WHERE d.DamageStockMasteId = m.damageStockMasterId) AS `Quantity`,
           (SELECT IFNULL(SUM(d.amount), 0) FROM DamageStockDetailsOne d WHERE d.DamageStockMasteId = m.damageStockMasterId) AS `Amount`,
           IFNULL(m.exDescription, '') AS `Description`
    FROM DamageStockMaster m
    WHERE DATE(m.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY m.`date`, CAST(m.damageStockMasterId AS SIGNED);
END$$

-- Report rows: 0 date, 1 damage no, 2 product, 3 quantity, 4 rate, 5 amount; filtered by
-- product, by group, or by group and brand / service provider.
CREATE PROCEDURE DamageReportAll(IN `from` DATETIME, IN `to` DATETIME)
BEGIN
    SELECT m.`date` AS `Date`, m.damageStockMasterId AS `Damage No`, IFNULL(p.productName, '') AS `Product`,
           d.quantity AS `Quantity`, d.rate AS `Rate`, d.amount AS `Amount`
    FROM DamageStockDetailsOne d
    JOIN DamageStockMaster m ON m.damageStockMasterId = d.DamageStockMasteId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(`from`) AND DATE(`to`)
    ORDER BY m.`date`, CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE DamageReportByProductId(IN `from` DATETIME, IN `to` DATETIME, IN productId VARCHAR(50))
BEGIN
    SELECT m.`date` AS `Date`, m.damageStockMasterId AS `Damage No`, IFNULL(p.productName, '') AS `Product`,
           d.quantity AS `Quantity`, d.rate AS `Rate`, d.amount AS `Amount`
    FROM DamageStockDetailsOne d
    JOIN DamageStockMaster m ON m.damageStockMasterId = d.DamageStockMasteId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(`from`) AND DATE(`to`) AND d.productId = productId
    ORDER BY m.`date`, CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE DamageReportByGroupId(IN `from` DATETIME, IN `to` DATETIME, IN productGroupId VARCHAR(50))
BEGIN
    SELECT m.`date` AS `Date`, m.damageStockMasterId AS `Damage No`, p.productName AS `Product`,
           d.quantity AS `Quantity`, d.rate AS `Rate`, d.amount AS `Amount`
    FROM DamageStockDetailsOne d
    JOIN DamageStockMaster m ON m.damageStockMasterId = d.DamageStockMasteId
    JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(`from`) AND DATE(`to`) AND p.productGroupId = productGroupId
    ORDER BY m.`date`, CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE DamageReportByGroupIdAndBrandOrSP(IN `from` DATETIME, IN `to` DATETIME, IN productGroupId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    SELECT m.`date` AS `Date`, m.damageStockMasterId AS `Damage No`, p.productName AS `Product`,
           d.quantity AS `Quantity`, d.rate AS `Rate`, d.amount AS `Amount`
    FROM DamageStockDetailsOne d
    JOIN DamageStockMaster m ON m.damageStockMasterId = d.DamageStockMasteId
    JOIN ProductCreation p ON p.productId = d.productId
    WHERE DATE(m.`date`) BETWEEN DATE(`from`) AND DATE(`to`) AND p.productGroupId = productGroupId
      AND EXISTS (SELECT 1 FROM ProductBrandOrSp b WHERE b.productId = p.productId AND b.brandOrSpId = brandOrSpId)
    ORDER BY m.`date`, CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

-- DamageStockDetailsOneSP: View reads 0 id, 1 master, 2 product, 3 category, 4 quantity,
-- 5 rate, 6 amount, 7 description; the master's lines add 8 the product name.
CREATE PROCEDURE DamageStockDetailsOneAdd(IN DamageStockDetailsOneId VARCHAR(50), IN DamageStockMasteId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO DamageStockDetailsOne (DamageStockDetailsOneId, DamageStockMasteId, productId, category, quantity, rate, amount, exDescription)
    VALUES (DamageStockDetailsOneId, DamageStockMasteId, productId, category, IFNULL(quantity, 0), IFNULL(rate, 0), IFNULL(amount, 0), exDescription);
END$$

CREATE PROCEDURE DamageStockDetailsOneEdit(IN DamageStockDetailsOneId VARCHAR(50), IN DamageStockMasteId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(100), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE DamageStockDetailsOne d
    SET d.DamageStockMasteId = DamageStockMasteId, d.productId = productId, d.category = category,
        d.quantity = IFNULL(quantity, 0), d.rate = IFNULL(rate, 0), d.amount = IFNULL(amount, 0), d.exDescription = exDescription
    WHERE d.DamageStockDetailsOneId = DamageStockDetailsOneId;
END$$

CREATE PROCEDURE DamageStockDetailsOneViewAll()
BEGIN
    SELECT d.DamageStockDetailsOneId, d.DamageStockMasteId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM DamageStockDetailsOne d
    ORDER BY CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE DamageStockDetailsOneViewbyMsaterId(IN DamageStockMasteId VARCHAR(50))
BEGIN
    SELECT d.DamageStockDetailsOneId, d.DamageStockMasteId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription, IFNULL(p.productName, '') AS productName
    FROM DamageStockDetailsOne d
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE d.DamageStockMasteId = DamageStockMasteId
    ORDER BY CAST(d.DamageStockDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE DamageStockDetailsOneView(IN DamageStockDetailsOneId VARCHAR(50))
BEGIN
    SELECT d.DamageStockDetailsOneId, d.DamageStockMasteId, d.productId, IFNULL(d.category, '') AS category,
           d.quantity, d.rate, d.amount, IFNULL(d.exDescription, '') AS exDescription
    FROM DamageStockDetailsOne d
    WHERE d.DamageStockDetailsOneId = DamageStockDetailsOneId;
END$$

CREATE PROCEDURE DamageStockDetailsOneDelete(IN DamageStockDetailsOneId VARCHAR(50))
BEGIN
    DELETE d FROM DamageStockDetailsOne d WHERE d.DamageStockDetailsOneId = DamageStockDetailsOneId;
END$$

CREATE PROCEDURE DamageStockDetailsOneCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.DamageStockDetailsOneId AS SIGNED)), 0) + 1 FROM DamageStockDetailsOne d;
END$$

-- DamageStockMobileDetailsTwoSP: imeiNumber keeps the ImeiCheck serial; views give 0 id,
-- 1 line id, 2 ImeiCheck serial, 3 description, then 4 the IMEI.
CREATE PROCEDURE DamageStockMobileDetailsTwoAdd(IN damageStockMobileDetailstwoId VARCHAR(50), IN damageStockDetailsOneId VARCHAR(50), IN imeiNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO DamageStockMobileDetailsTwo (damageStockMobileDetailstwoId, damageStockDetailsOneId, imeiNumber, exDescription)
    VALUES (damageStockMobileDetailstwoId, damageStockDetailsOneId, imeiNumber, exDescription);
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoEdit(IN damageStockMobileDetailstwoId VARCHAR(50), IN damageStockDetailsOneId VARCHAR(50), IN imeiNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    UPDATE DamageStockMobileDetailsTwo d2
    SET d2.damageStockDetailsOneId = damageStockDetailsOneId, d2.imeiNumber = imeiNumber, d2.exDescription = exDescription
    WHERE d2.damageStockMobileDetailstwoId = damageStockMobileDetailstwoId;
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoViewAll()
BEGIN
    SELECT d2.damageStockMobileDetailstwoId, d2.damageStockDetailsOneId, d2.imeiNumber, IFNULL(d2.exDescription, '') AS exDescription,
           IFNULL(i.imeiNumber, '') AS imei
    FROM DamageStockMobileDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiNumber
    ORDER BY CAST(d2.damageStockMobileDetailstwoId AS SIGNED);
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoView(IN damageStockMobileDetailstwoId VARCHAR(50))
BEGIN
    SELECT d2.damageStockMobileDetailstwoId, d2.damageStockDetailsOneId, d2.imeiNumber, IFNULL(d2.exDescription, '') AS exDescription
    FROM DamageStockMobileDetailsTwo d2
    WHERE d2.damageStockMobileDetailstwoId = damageStockMobileDetailstwoId;
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoDelete(IN damageStockMobileDetailstwoId VARCHAR(50))
BEGIN
    DELETE d2 FROM DamageStockMobileDetailsTwo d2 WHERE d2.damageStockMobileDetailstwoId = damageStockMobileDetailstwoId;
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d2.damageStockMobileDetailstwoId AS SIGNED)), 0) + 1 FROM DamageStockMobileDetailsTwo d2;
END$$

CREATE PROCEDURE DamageStockMobileDetailsTwoViewbydetailsId(IN damageStockDetailsOneId VARCHAR(50))
BEGIN
    SELECT d2.damageStockMobileDetailstwoId, d2.damageStockDetailsOneId, d2.imeiNumber, IFNULL(d2.exDescription, '') AS exDescription,
           IFNULL(i.imeiNumber, '') AS imei
    FROM DamageStockMobileDetailsTwo d2 LEFT JOIN ImeiCheck i ON i.serialNo = d2.imeiNumber
    WHERE d2.damageStockDetailsOneId = damageStockDetailsOneId
    ORDER BY CAST(d2.damageStockMobileDetailstwoId AS SIGNED);
END$$

DELIMITER ;
