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
-- Issue 17: payroll setup
-- Pay heads, commission types, designations (with their pay heads), employees, monthly
-- attendance, advance payments (Salary) and dated salary settings (master and details). Ids are
-- text, given by the screens from the Count procedures (next id). Month texts ("Dec 2026") are
-- stored as the screens format them. The salary voucher joins Employee.designationId,
-- SalarySettingsDetails (payheadId, commissionTypeId, amount), AttendanceDetails.present and
-- Salary (advances, paidOrPending FALSE until deducted).
-- Seed rows the code relies on: designation '1' (service men, EmployeeViewByDesigantion("1") in
-- frmServiceVoucher); built-in pay heads 1 Basic Pay, 2 Attendance Bonus, 3 Commission,
-- 4 Advance Deduction; commission types 1 bill amount wise, 2 service amount based,
-- 3 service quantity based (the three service-man totals); amountOrPercentage TRUE = amount.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Payhead (
    payheadId VARCHAR(50) NOT NULL PRIMARY KEY,
    payheadName VARCHAR(200) NOT NULL,
    payheadType VARCHAR(50) NOT NULL,
    commissionbaseOrNot BOOLEAN NOT NULL,
    description VARCHAR(500),
    inBuiltPayHead BOOLEAN NOT NULL
);

CREATE TABLE CommissionTypes (
    commissionTypeId VARCHAR(50) NOT NULL PRIMARY KEY,
    commissionType VARCHAR(200) NOT NULL,
    amountOrPercentage BOOLEAN NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE DesignationMaster (
    designationMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    designationName VARCHAR(200) NOT NULL,
    leaveDays INT NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE DesignationDetails (
    designationDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    designationMasterId VARCHAR(50) NOT NULL,
    payheadId VARCHAR(50) NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE Employee (
    employeeId VARCHAR(50) NOT NULL PRIMARY KEY,
    employeeName VARCHAR(200) NOT NULL,
    designationId VARCHAR(50) NOT NULL,
    address VARCHAR(500),
    phone VARCHAR(50),
    activeOrNot BOOLEAN NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE AttendanceBonusMaster (
    attendanceMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    monthAndYear VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    totalWorkingDays INT NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE AttendanceDetails (
    attendanceDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    attendanceMasterId VARCHAR(50) NOT NULL,
    employeeId VARCHAR(50) NOT NULL,
    present DECIMAL(18,2) NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE Salary (
    salaryId VARCHAR(50) NOT NULL PRIMARY KEY,
    employeeId VARCHAR(50) NOT NULL,
    salaryDate DATETIME NOT NULL,
    month VARCHAR(50) NOT NULL,
    salary DECIMAL(18,2) NOT NULL,
    paidOrPending BOOLEAN NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE SalarySettingsMaster (
    salarySettingsMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    employeeId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE SalarySettingsDetails (
    salarySettingsDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    salarySettingsMasterId VARCHAR(50) NOT NULL,
    payheadId VARCHAR(50) NOT NULL,
    commissionTypeId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500)
);

INSERT INTO Payhead (payheadId, payheadName, payheadType, commissionbaseOrNot, description, inBuiltPayHead) VALUES
('1', 'Basic Pay', 'Earnings', FALSE, '', TRUE),
('2', 'Attendance Bonus', 'Earnings', FALSE, '', TRUE),
('3', 'Commission', 'Earnings', TRUE, '', TRUE),
('4', 'Advance Deduction', 'Deductions', FALSE, '', TRUE);

INSERT INTO CommissionTypes (commissionTypeId, commissionType, amountOrPercentage, exDescription) VALUES
('1', 'Bill Amount Wise', FALSE, ''),
('2', 'Service Amount Based', FALSE, ''),
('3', 'Service Quantity Based', TRUE, '');

INSERT INTO DesignationMaster (designationMasterId, designationName, leaveDays, description) VALUES
('1', 'Service Man', 0, '');

DELIMITER $$

-- Payhead: views give 0 id, 1 name, 2 type, 3 commission based, 4 description, 5 built-in.
CREATE PROCEDURE PayheadAdd(IN payheadId VARCHAR(50), IN payheadName VARCHAR(200), IN payheadType VARCHAR(50), IN commissionbaseOrNot BOOLEAN, IN description VARCHAR(500), IN inBuiltPayHead BOOLEAN)
BEGIN
    INSERT INTO Payhead (payheadId, payheadName, payheadType, commissionbaseOrNot, description, inBuiltPayHead)
    VALUES (payheadId, payheadName, payheadType, IFNULL(commissionbaseOrNot, FALSE), description, IFNULL(inBuiltPayHead, FALSE));
END$$

CREATE PROCEDURE PayheadEdit(IN payheadId VARCHAR(50), IN payheadName VARCHAR(200), IN payheadType VARCHAR(50), IN commissionbaseOrNot BOOLEAN, IN description VARCHAR(500), IN inBuiltPayHead BOOLEAN)
BEGIN
    UPDATE Payhead p
    SET p.payheadName = payheadName, p.payheadType = payheadType,
        p.commissionbaseOrNot = IFNULL(commissionbaseOrNot, FALSE), p.description = description
    WHERE p.payheadId = payheadId AND p.inBuiltPayHead = FALSE;
END$$

CREATE PROCEDURE PayheadViewAll()
BEGIN
    SELECT p.payheadId AS `Payhead Id`, p.payheadName AS `Payhead Name`, p.payheadType AS `Payhead Type`,
           p.commissionbaseOrNot AS `Commission Based`, IFNULL(p.description, '') AS `Description`,
           p.inBuiltPayHead AS `Built In`
    FROM Payhead p
    ORDER BY CAST(p.payheadId AS SIGNED);
END$$

CREATE PROCEDURE PayheadView(IN payheadId VARCHAR(50))
BEGIN
    SELECT p.payheadId, p.payheadName, p.payheadType, p.commissionbaseOrNot, IFNULL(p.description, ''), p.inBuiltPayHead
    FROM Payhead p
    WHERE p.payheadId = payheadId;
END$$

CREATE PROCEDURE PayheadViewByName(IN payheadName VARCHAR(200))
BEGIN
    SELECT p.payheadId, p.payheadName, p.payheadType, p.commissionbaseOrNot, IFNULL(p.description, ''), p.inBuiltPayHead
    FROM Payhead p
    WHERE p.payheadName = payheadName;
END$$

CREATE PROCEDURE PayheadDuplicateName(IN payheadName VARCHAR(200))
BEGIN
    SELECT p.payheadId FROM Payhead p WHERE p.payheadName = payheadName;
END$$

CREATE PROCEDURE PayheadIdCheckinDesignation(IN payheadId VARCHAR(50))
BEGIN
    SELECT d.designationDetailsId FROM DesignationDetails d WHERE d.payheadId = payheadId LIMIT 1;
END$$

CREATE PROCEDURE PayheadDelete(IN payheadId VARCHAR(50))
BEGIN
    DELETE p FROM Payhead p WHERE p.payheadId = payheadId AND p.inBuiltPayHead = FALSE;
END$$

CREATE PROCEDURE PayheadCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.payheadId AS SIGNED)), 0) + 1 FROM Payhead p;
END$$

-- CommissionTypes: 0 id, 1 type, 2 amount (TRUE) or percentage (FALSE), 3 description.
CREATE PROCEDURE CommissionTypesAdd(IN commissionTypeId VARCHAR(50), IN commissionType VARCHAR(200), IN amountOrPercentage BOOLEAN, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO CommissionTypes (commissionTypeId, commissionType, amountOrPercentage, exDescription)
    VALUES (commissionTypeId, commissionType, IFNULL(amountOrPercentage, FALSE), exDescription);
END$$

CREATE PROCEDURE CommissionTypesEdit(IN commissionTypeId VARCHAR(50), IN commissionType VARCHAR(200), IN amountOrPercentage BOOLEAN, IN exDescription VARCHAR(500))
BEGIN
    UPDATE CommissionTypes c
    SET c.commissionType = commissionType, c.amountOrPercentage = IFNULL(amountOrPercentage, FALSE), c.exDescription = exDescription
    WHERE c.commissionTypeId = commissionTypeId;
END$$

CREATE PROCEDURE CommissionTypesViewAll()
BEGIN
    SELECT c.commissionTypeId AS `Commission Type Id`, c.commissionType AS `Commission Type`,
           c.amountOrPercentage AS `Amount Or Percentage`, IFNULL(c.exDescription, '') AS `Description`
    FROM CommissionTypes c
    ORDER BY CAST(c.commissionTypeId AS SIGNED);
END$$

CREATE PROCEDURE CommissionTypesView(IN commissionTypeId VARCHAR(50))
BEGIN
    SELECT c.commissionTypeId, c.commissionType, c.amountOrPercentage, IFNULL(c.exDescription, '')
    FROM CommissionTypes c
    WHERE c.commissionTypeId = commissionTypeId;
END$$

CREATE PROCEDURE CommissionTypesDelete(IN commissionTypeId VARCHAR(50))
BEGIN
    DELETE c FROM CommissionTypes c WHERE c.commissionTypeId = commissionTypeId;
END$$

CREATE PROCEDURE CommissionTypesCount()
BEGIN
    SELECT IFNULL(MAX(CAST(c.commissionTypeId AS SIGNED)), 0) + 1 FROM CommissionTypes c;
END$$

-- DesignationMaster: 0 id, 1 name, 2 leave days, 3 description.
CREATE PROCEDURE DesignationMasterAdd(IN designationMasterId VARCHAR(50), IN designationName VARCHAR(200), IN leaveDays INT, IN description VARCHAR(500))
BEGIN
    INSERT INTO DesignationMaster (designationMasterId, designationName, leaveDays, description)
    VALUES (designationMasterId, designationName, IFNULL(leaveDays, 0), description);
END$$

CREATE PROCEDURE DesignationMasterEdit(IN designationMasterId VARCHAR(50), IN designationName VARCHAR(200), IN leaveDays INT, IN description VARCHAR(500))
BEGIN
    UPDATE DesignationMaster m
    SET m.designationName = designationName, m.leaveDays = IFNULL(leaveDays, 0), m.description = description
    WHERE m.designationMasterId = designationMasterId;
END$$

CREATE PROCEDURE DesignationMasterViewAll()
BEGIN
    SELECT m.designationMasterId AS `Designation Id`, m.designationName AS `Designation Name`,
           m.leaveDays AS `Leave Days`, IFNULL(m.description, '') AS `Description`
    FROM DesignationMaster m
    ORDER BY CAST(m.designationMasterId AS SIGNED);
END$$

CREATE PROCEDURE DesignationMasterView(IN designationMasterId VARCHAR(50))
BEGIN
    SELECT m.designationMasterId, m.designationName, m.leaveDays, IFNULL(m.description, '')
    FROM DesignationMaster m
    WHERE m.designationMasterId = designationMasterId;
END$$

-- Removes the designation with its pay head lines.
CREATE PROCEDURE DesignationMasterDelete(IN designationMasterId VARCHAR(50))
BEGIN
    DELETE d FROM DesignationDetails d WHERE d.designationMasterId = designationMasterId;
    DELETE m FROM DesignationMaster m WHERE m.designationMasterId = designationMasterId;
END$$

CREATE PROCEDURE DesignationMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.designationMasterId AS SIGNED)), 0) + 1 FROM DesignationMaster m;
END$$

CREATE PROCEDURE DesignationDuplicateName(IN designationName VARCHAR(200))
BEGIN
    SELECT m.designationMasterId FROM DesignationMaster m WHERE m.designationName = designationName;
END$$

-- DesignationDetails: 0 id, 1 designation id, 2 pay head id, 3 description; by designation also
-- 4 pay head name, 5 pay head type, 6 commission based.
CREATE PROCEDURE DesignationDetailsAdd(IN designationDetailsId VARCHAR(50), IN designationMasterId VARCHAR(50), IN payheadId VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO DesignationDetails (designationDetailsId, designationMasterId, payheadId, exDescription)
    VALUES (designationDetailsId, designationMasterId, payheadId, exDescription);
END$$

CREATE PROCEDURE DesignationDetailsEdit(IN designationDetailsId VARCHAR(50), IN designationMasterId VARCHAR(50), IN payheadId VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    UPDATE DesignationDetails d
    SET d.designationMasterId = designationMasterId, d.payheadId = payheadId, d.exDescription = exDescription
    WHERE d.designationDetailsId = designationDetailsId;
END$$

CREATE PROCEDURE DesignationDetailsViewAll()
BEGIN
    SELECT d.designationDetailsId, d.designationMasterId, d.payheadId, IFNULL(d.exDescription, '')
    FROM DesignationDetails d
    ORDER BY CAST(d.designationDetailsId AS SIGNED);
END$$

CREATE PROCEDURE DesignationDetailsView(IN designationDetailsId VARCHAR(50))
BEGIN
    SELECT d.designationDetailsId, d.designationMasterId, d.payheadId, IFNULL(d.exDescription, '')
    FROM DesignationDetails d
    WHERE d.designationDetailsId = designationDetailsId;
END$$

CREATE PROCEDURE DesignationDetailsViewBydesignationMasterId(IN designationMasterId VARCHAR(50))
BEGIN
    SELECT d.designationDetailsId, d.designationMasterId, d.payheadId, IFNULL(d.exDescription, ''),
           p.payheadName, p.payheadType, p.commissionbaseOrNot
    FROM DesignationDetails d
    INNER JOIN Payhead p ON p.payheadId = d.payheadId
    WHERE d.designationMasterId = designationMasterId
    ORDER BY CAST(d.designationDetailsId AS SIGNED);
END$$

CREATE PROCEDURE DesignationDetailsDelete(IN designationDetailsId VARCHAR(50))
BEGIN
    DELETE d FROM DesignationDetails d WHERE d.designationDetailsId = designationDetailsId;
END$$

CREATE PROCEDURE DesignationDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.designationDetailsId AS SIGNED)), 0) + 1 FROM DesignationDetails d;
END$$

-- Employee: 0 id, 1 name, 2 designation id, 3 address, 4 phone, 5 active, 6 description; the lists give "Employee Id", "Employee Name" first.
CREATE PROCEDURE EmployeeAdd(IN employeeId VARCHAR(50), IN employeeName VARCHAR(200), IN designationId VARCHAR(50), IN address VARCHAR(500), IN phone VARCHAR(50), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    INSERT INTO Employee (employeeId, employeeName, designationId, address, phone, activeOrNot, description)
    VALUES (employeeId, employeeName, designationId, address, phone, IFNULL(activeOrNot, TRUE), description);
END$$

CREATE PROCEDURE EmployeeEdit(IN employeeId VARCHAR(50), IN employeeName VARCHAR(200), IN designationId VARCHAR(50), IN address VARCHAR(500), IN phone VARCHAR(50), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    UPDATE Employee e
    SET e.employeeName = employeeName, e.designationId = designationId, e.address = address, e.phone = phone,
        e.activeOrNot = IFNULL(activeOrNot, TRUE), e.description = description
    WHERE e.employeeId = employeeId;
END$$

CREATE PROCEDURE EmployeeViewAll()
BEGIN
    SELECT e.employeeId AS `Employee Id`, e.employeeName AS `Employee Name`, IFNULL(m.designationName, '') AS `Designation`,
           IFNULL(e.address, '') AS `Address`, IFNULL(e.phone, '') AS `Phone`, e.activeOrNot AS `Active`, e.designationId AS `Designation Id`
    FROM Employee e
    LEFT JOIN DesignationMaster m ON m.designationMasterId = e.designationId
    ORDER BY CAST(e.employeeId AS SIGNED);
END$$

CREATE PROCEDURE EmployeeView(IN employeeId VARCHAR(50))
BEGIN
    SELECT e.employeeId, e.employeeName, e.designationId, IFNULL(e.address, ''), IFNULL(e.phone, ''),
           e.activeOrNot, IFNULL(e.description, '')
    FROM Employee e
    WHERE e.employeeId = employeeId;
END$$

CREATE PROCEDURE EmployeeViewAllbyactive()
BEGIN
    SELECT e.employeeId AS `Employee Id`, e.employeeName AS `Employee Name`
    FROM Employee e
    WHERE e.activeOrNot = TRUE
    ORDER BY e.employeeName;
END$$

CREATE PROCEDURE EmployeeViewByDesigantion(IN designationId VARCHAR(50))
BEGIN
    SELECT e.employeeId AS `Employee Id`, e.employeeName AS `Employee Name`
    FROM Employee e
    WHERE e.designationId = designationId AND e.activeOrNot = TRUE
    ORDER BY e.employeeName;
END$$

CREATE PROCEDURE EmployeeDelete(IN employeeId VARCHAR(50))
BEGIN
    DELETE e FROM Employee e WHERE e.employeeId = employeeId;
END$$

CREATE PROCEDURE EmployeeCount()
BEGIN
    SELECT IFNULL(MAX(CAST(e.employeeId AS SIGNED)), 0) + 1 FROM Employee e;
END$$

CREATE PROCEDURE EmployeeDuplicateName(IN employeeName VARCHAR(200))
BEGIN
    SELECT e.employeeId FROM Employee e WHERE e.employeeName = employeeName;
END$$

-- In use: any advance or salary setting of the employee (attendance: CheckAttendanceEmployeeExist).
CREATE PROCEDURE EmployeeCheckForDelete(IN employeeId VARCHAR(50))
BEGIN
    SELECT s.employeeId FROM Salary s WHERE s.employeeId = employeeId
    UNION SELECT t.employeeId FROM SalarySettingsMaster t WHERE t.employeeId = employeeId
    LIMIT 1;
END$$

-- AttendanceBonusMaster: 0 id, 1 month, 2 date, 3 working days, 4 description.
CREATE PROCEDURE AttendanceBonusMasterAdd(IN attendanceMasterId VARCHAR(50), IN monthAndYear VARCHAR(50), IN date DATETIME, IN totalWorkingDays INT, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO AttendanceBonusMaster (attendanceMasterId, monthAndYear, date, totalWorkingDays, exDescription)
    VALUES (attendanceMasterId, monthAndYear, date, IFNULL(totalWorkingDays, 0), exDescription);
END$$

CREATE PROCEDURE AttendanceBonusMasterEdit(IN attendanceMasterId VARCHAR(50), IN monthAndYear VARCHAR(50), IN date DATETIME, IN totalWorkingDays INT, IN exDescription VARCHAR(500))
BEGIN
    UPDATE AttendanceBonusMaster a
    SET a.monthAndYear = monthAndYear, a.date = date, a.totalWorkingDays = IFNULL(totalWorkingDays, 0), a.exDescription = exDescription
    WHERE a.attendanceMasterId = attendanceMasterId;
END$$

CREATE PROCEDURE AttendanceBonusMasterViewAll()
BEGIN
    SELECT a.attendanceMasterId AS `Attendance Id`, a.monthAndYear AS `Month`, a.date AS `Date`,
           a.totalWorkingDays AS `Working Days`, IFNULL(a.exDescription, '') AS `Description`
    FROM AttendanceBonusMaster a
    ORDER BY a.date;
END$$

CREATE PROCEDURE AttendanceBonusMasterView(IN attendanceMasterId VARCHAR(50))
BEGIN
    SELECT a.attendanceMasterId, a.monthAndYear, a.date, a.totalWorkingDays, IFNULL(a.exDescription, '')
    FROM AttendanceBonusMaster a
    WHERE a.attendanceMasterId = attendanceMasterId;
END$$

CREATE PROCEDURE AttendanceBonusMasteranddetailsDelete(IN attendanceMasterId VARCHAR(50))
BEGIN
    DELETE d FROM AttendanceDetails d WHERE d.attendanceMasterId = attendanceMasterId;
    DELETE a FROM AttendanceBonusMaster a WHERE a.attendanceMasterId = attendanceMasterId;
END$$

-- A month's entry with its lines: 0 master id, 1 month, 2 date, 3 working days, 4 description,
-- 5 details id, 6 employee id, 7 employee name, 8 present, 9 line description.
CREATE PROCEDURE AttendanceBonusMasteranddetailsbydate(IN monthAndYear VARCHAR(50))
BEGIN
    SELECT a.attendanceMasterId, a.monthAndYear, a.date, a.totalWorkingDays, IFNULL(a.exDescription, ''),
           d.attendanceDetailsId, d.employeeId, IFNULL(e.employeeName, ''), d.present, IFNULL(d.description, '')
    FROM AttendanceBonusMaster a
    INNER JOIN AttendanceDetails d ON d.attendanceMasterId = a.attendanceMasterId
    LEFT JOIN Employee e ON e.employeeId = d.employeeId
    WHERE a.monthAndYear = monthAndYear
    ORDER BY CAST(d.attendanceDetailsId AS SIGNED);
END$$

CREATE PROCEDURE AttendanceBonusMasterIdbymonthandyear(IN monthAndYear VARCHAR(50))
BEGIN
    SELECT a.attendanceMasterId FROM AttendanceBonusMaster a WHERE a.monthAndYear = monthAndYear;
END$$

-- Report: 0 employee, 1 designation, 2 working days, 3 present, 4 absent.
CREATE PROCEDURE Attendancerptbymonth(IN monthAndYear VARCHAR(50))
BEGIN
    SELECT IFNULL(e.employeeName, '') AS `Employee`, IFNULL(m.designationName, '') AS `Designation`,
           a.totalWorkingDays AS `Working Days`, d.present AS `Present`, a.totalWorkingDays - d.present AS `Absent`
    FROM AttendanceBonusMaster a
    INNER JOIN AttendanceDetails d ON d.attendanceMasterId = a.attendanceMasterId
    LEFT JOIN Employee e ON e.employeeId = d.employeeId
    LEFT JOIN DesignationMaster m ON m.designationMasterId = e.designationId
    WHERE a.monthAndYear = monthAndYear
    ORDER BY e.employeeName;
END$$

CREATE PROCEDURE AttendanceBonusMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(a.attendanceMasterId AS SIGNED)), 0) + 1 FROM AttendanceBonusMaster a;
END$$

-- AttendanceDetails: 0 id, 1 master id, 2 employee id, 3 present, 4 description.
CREATE PROCEDURE AttendanceDetailsAdd(IN attendanceDetailsId VARCHAR(50), IN attendanceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN present DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    INSERT INTO AttendanceDetails (attendanceDetailsId, attendanceMasterId, employeeId, present, description)
    VALUES (attendanceDetailsId, attendanceMasterId, employeeId, IFNULL(present, 0), description);
END$$

CREATE PROCEDURE AttendanceDetailsEdit(IN attendanceDetailsId VARCHAR(50), IN attendanceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN present DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    UPDATE AttendanceDetails d
    SET d.attendanceMasterId = attendanceMasterId, d.employeeId = employeeId, d.present = IFNULL(present, 0), d.description = description
    WHERE d.attendanceDetailsId = attendanceDetailsId;
END$$

CREATE PROCEDURE AttendanceDetailsViewAll()
BEGIN
    SELECT d.attendanceDetailsId, d.attendanceMasterId, d.employeeId, d.present, IFNULL(d.description, '')
    FROM AttendanceDetails d
    ORDER BY CAST(d.attendanceDetailsId AS SIGNED);
END$$

CREATE PROCEDURE AttendanceDetailsView(IN attendanceDetailsId VARCHAR(50))
BEGIN
    SELECT d.attendanceDetailsId, d.attendanceMasterId, d.employeeId, d.present, IFNULL(d.description, '')
    FROM AttendanceDetails d
    WHERE d.attendanceDetailsId = attendanceDetailsId;
END$$

CREATE PROCEDURE AttendanceDetailsDelete(IN attendanceDetailsId VARCHAR(50))
BEGIN
    DELETE d FROM AttendanceDetails d WHERE d.attendanceDetailsId = attendanceDetailsId;
END$$

CREATE PROCEDURE AttendanceDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.attendanceDetailsId AS SIGNED)), 0) + 1 FROM AttendanceDetails d;
END$$

CREATE PROCEDURE CheckAttendanceEmployeeExist(IN employee VARCHAR(50))
BEGIN
    SELECT d.attendanceDetailsId FROM AttendanceDetails d WHERE d.employeeId = employee LIMIT 1;
END$$

-- Salary (advance payments): 0 id, 1 employee id, 2 date, 3 month, 4 amount, 5 paid (deducted)
-- or pending, 6 description; the list adds 7 employee name.
CREATE PROCEDURE SalaryAdd(IN salaryId VARCHAR(50), IN employeeId VARCHAR(50), IN salaryDate DATETIME, IN month VARCHAR(50), IN salary DECIMAL(18,2), IN paidOrPending BOOLEAN, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO Salary (salaryId, employeeId, salaryDate, month, salary, paidOrPending, exDescription)
    VALUES (salaryId, employeeId, salaryDate, month, IFNULL(salary, 0), IFNULL(paidOrPending, FALSE), exDescription);
END$$

CREATE PROCEDURE SalaryEdit(IN salaryId VARCHAR(50), IN employeeId VARCHAR(50), IN salaryDate DATETIME, IN month VARCHAR(50), IN salary DECIMAL(18,2), IN paidOrPending BOOLEAN, IN exDescription VARCHAR(500))
BEGIN
    UPDATE Salary s
    SET s.employeeId = employeeId, s.salaryDate = salaryDate, s.month = month, s.salary = IFNULL(salary, 0),
        s.paidOrPending = IFNULL(paidOrPending, FALSE), s.exDescription = exDescription
    WHERE s.salaryId = salaryId;
END$$

CREATE PROCEDURE SalaryViewAll()
BEGIN
    SELECT s.salaryId AS `Salary Id`, s.employeeId AS `Employee Id`, s.salaryDate AS `Date`, s.month AS `Salary Month`,
           s.salary AS `Amount`, s.paidOrPending AS `Deducted`, IFNULL(s.exDescription, '') AS `Description`,
           IFNULL(e.employeeName, '') AS `Employee`
    FROM Salary s
    LEFT JOIN Employee e ON e.employeeId = s.employeeId
    ORDER BY s.salaryDate, CAST(s.salaryId AS SIGNED);
END$$

CREATE PROCEDURE SalaryView(IN salaryId VARCHAR(50))
BEGIN
    SELECT s.salaryId, s.employeeId, s.salaryDate, s.month, s.salary, s.paidOrPending, IFNULL(s.exDescription, '')
    FROM Salary s
    WHERE s.salaryId = salaryId;
END$$

CREATE PROCEDURE SalaryDelete(IN salaryId VARCHAR(50))
BEGIN
    DELETE s FROM Salary s WHERE s.salaryId = salaryId;
END$$

CREATE PROCEDURE SalaryCount()
BEGIN
    SELECT IFNULL(MAX(CAST(s.salaryId AS SIGNED)), 0) + 1 FROM Salary s;
END$$

-- SalarySettingsMaster: 0 id, 1 employee id, 2 date (the version starts), 3 description.
CREATE PROCEDURE SalarySettingsMasterAdd(IN salarySettingsMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalarySettingsMaster (salarySettingsMasterId, employeeId, date, exDescription)
    VALUES (salarySettingsMasterId, employeeId, date, exDescription);
END$$

CREATE PROCEDURE SalarySettingsMasterEdit(IN salarySettingsMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN exDescription VARCHAR(500))
BEGIN
    UPDATE SalarySettingsMaster s
    SET s.employeeId = employeeId, s.date = date, s.exDescription = exDescription
    WHERE s.salarySettingsMasterId = salarySettingsMasterId;
END$$

CREATE PROCEDURE SalarySettingsMasterViewAll()
BEGIN
    SELECT s.salarySettingsMasterId, s.employeeId, s.date, IFNULL(s.exDescription, '')
    FROM SalarySettingsMaster s
    ORDER BY s.date;
END$$

CREATE PROCEDURE SalarySettingsMasterView(IN salarySettingsMasterId VARCHAR(50))
BEGIN
    SELECT s.salarySettingsMasterId, s.employeeId, s.date, IFNULL(s.exDescription, '')
    FROM SalarySettingsMaster s
    WHERE s.salarySettingsMasterId = salarySettingsMasterId;
END$$

-- The reader keeps the last row: the latest version.
CREATE PROCEDURE SalarySettingsMasterViewByEmployeeId(IN employeeId VARCHAR(50))
BEGIN
    SELECT s.salarySettingsMasterId, s.employeeId, s.date, IFNULL(s.exDescription, '')
    FROM SalarySettingsMaster s
    WHERE s.employeeId = employeeId
    ORDER BY s.date, CAST(s.salarySettingsMasterId AS SIGNED);
END$$

-- The version in force on the date: the latest one starting on or before it.
CREATE PROCEDURE SalarySettingsMasterViewByDateAndEmployee(IN employeeId VARCHAR(50), IN date DATETIME)
BEGIN
    SELECT s.salarySettingsMasterId, s.employeeId, s.date, IFNULL(s.exDescription, '')
    FROM SalarySettingsMaster s
    WHERE s.employeeId = employeeId AND s.date <= date
    ORDER BY s.date, CAST(s.salarySettingsMasterId AS SIGNED);
END$$

CREATE PROCEDURE SalarySettingsMasterDelete(IN salarySettingsMasterId VARCHAR(50))
BEGIN
    DELETE d FROM SalarySettingsDetails d WHERE d.salarySettingsMasterId = salarySettingsMasterId;
    DELETE s FROM SalarySettingsMaster s WHERE s.salarySettingsMasterId = salarySettingsMasterId;
END$$

CREATE PROCEDURE SalarySettingsMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(s.salarySettingsMasterId AS SIGNED)), 0) + 1 FROM SalarySettingsMaster s;
END$$

-- History: 0 master id, 1 date, newest first.
CREATE PROCEDURE SalarySettingsMasterViewByDistinctDates(IN employeeId VARCHAR(50))
BEGIN
    SELECT s.salarySettingsMasterId AS `Salary Settings Id`, s.date AS `Date`
    FROM SalarySettingsMaster s
    WHERE s.employeeId = employeeId
    ORDER BY s.date DESC;
END$$

-- SalarySettingsDetails: 0 id, 1 master id, 2 pay head id, 3 commission type id ('0' none),
-- 4 amount, 5 description, 6 pay head name, 7 commission type name.
CREATE PROCEDURE SalarySettingsDetailsAdd(IN salarySettingsDetailsId VARCHAR(50), IN salarySettingsMasterId VARCHAR(50), IN payheadId VARCHAR(50), IN commissionTypeId VARCHAR(50), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalarySettingsDetails (salarySettingsDetailsId, salarySettingsMasterId, payheadId, commissionTypeId, amount, exDescription)
    VALUES (salarySettingsDetailsId, salarySettingsMasterId, payheadId, IFNULL(commissionTypeId, '0'), IFNULL(amount, 0), exDescription);
END$$

CREATE PROCEDURE SalarySettingsDetailsViewBySalarySettingsMasterId(IN salarySettingsMasterId VARCHAR(50))
BEGIN
    SELECT d.salarySettingsDetailsId, d.salarySettingsMasterId, d.payheadId, d.commissionTypeId, d.amount,
           IFNULL(d.exDescription, ''), IFNULL(p.payheadName, ''), IFNULL(c.commissionType, '')
    FROM SalarySettingsDetails d
    LEFT JOIN Payhead p ON p.payheadId = d.payheadId
    LEFT JOIN CommissionTypes c ON c.commissionTypeId = d.commissionTypeId
    WHERE d.salarySettingsMasterId = salarySettingsMasterId
    ORDER BY CAST(d.salarySettingsDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SalarySettingsDetailsDeleteBySalarySettingsMasterId(IN salarySettingsMasterId VARCHAR(50))
BEGIN
    DELETE d FROM SalarySettingsDetails d WHERE d.salarySettingsMasterId = salarySettingsMasterId;
END$$

CREATE PROCEDURE SalarySettingsDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.salarySettingsDetailsId AS SIGNED)), 0) + 1 FROM SalarySettingsDetails d;
END$$

DELIMITER ;
