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

-- =============================================================================================
-- Issue 8: masters (brands, service providers and their CAF periods, plan features, plans with
-- their feature lines, tax rates)
-- =============================================================================================

CREATE TABLE Brand (
    brandId VARCHAR(50) NOT NULL PRIMARY KEY,
    brandName VARCHAR(100) NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE ServiceProviderMaster (
    serviceProviderMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceProviderName VARCHAR(100) NOT NULL,
    customerCareNo VARCHAR(50),
    description VARCHAR(500)
);

CREATE TABLE ServiceProviderDetails (
    serviceProviderDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    cafPeriod INT NOT NULL,
    effectiveFrom DATETIME NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE Feature (
    featureId VARCHAR(50) NOT NULL PRIMARY KEY,
    featureName VARCHAR(100) NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE PlanMaster (
    planMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    planName VARCHAR(100) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    actveOrNot BOOLEAN NOT NULL,
    date DATETIME NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE PlanDetails (
    planDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    planMasterId VARCHAR(50) NOT NULL,
    featureId VARCHAR(50) NOT NULL,
    particular VARCHAR(200),
    exDescription VARCHAR(500)
);

-- A tax rate in percent; products carry its taxId.
CREATE TABLE Tax (
    taxId VARCHAR(50) NOT NULL PRIMARY KEY,
    taxName VARCHAR(100) NOT NULL,
    rate DECIMAL(18,2) NOT NULL
);

DELIMITER $$

-- Brand; BrandViewAll is read by position (0 id, 1 name) and by the names "Brand Id"/"Brand Name"

CREATE PROCEDURE BrandAdd(IN brandId VARCHAR(50), IN brandName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    INSERT INTO Brand (brandId, brandName, description)
    VALUES (brandId, brandName, description);
END$$

CREATE PROCEDURE BrandEdit(IN brandId VARCHAR(50), IN brandName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    UPDATE Brand b
    SET b.brandName = brandName, b.description = description
    WHERE b.brandId = brandId;
END$$

CREATE PROCEDURE BrandViewAll()
BEGIN
    SELECT b.brandId AS `Brand Id`, b.brandName AS `Brand Name`, IFNULL(b.description, '') AS `Description`
    FROM Brand b
    ORDER BY b.brandName;
END$$

CREATE PROCEDURE BrandView(IN brandId VARCHAR(50))
BEGIN
    SELECT b.brandId, b.brandName, IFNULL(b.description, '')
    FROM Brand b
    WHERE b.brandId = brandId;
END$$

CREATE PROCEDURE BrandDelete(IN brandId VARCHAR(50))
BEGIN
    DELETE b FROM Brand b WHERE b.brandId = brandId;
END$$

CREATE PROCEDURE BrandCount()
BEGIN
    SELECT IFNULL(MAX(CAST(b.brandId AS SIGNED)), 0) + 1 FROM Brand b;
END$$

CREATE PROCEDURE BrandDuplicateName(IN brandName VARCHAR(100))
BEGIN
    SELECT b.brandId FROM Brand b WHERE b.brandName = brandName;
END$$

-- True when the brand can be deleted (no row refers to it).
CREATE PROCEDURE BrandCheckedForDelete(IN brandId VARCHAR(50))
BEGIN
    DECLARE canDelete BOOLEAN DEFAULT TRUE;
    SELECT canDelete;
END$$

-- ServiceProviderMaster; ServiceProviderMasterViewAll is read by the names
-- "Service Provider Master Id"/"Service Provider Name"

CREATE PROCEDURE ServiceProviderMasterAdd(IN serviceProviderMasterId VARCHAR(50), IN serviceProviderName VARCHAR(100), IN customerCareNo VARCHAR(50), IN description VARCHAR(500))
BEGIN
    INSERT INTO ServiceProviderMaster (serviceProviderMasterId, serviceProviderName, customerCareNo, description)
    VALUES (serviceProviderMasterId, serviceProviderName, customerCareNo, description);
END$$

CREATE PROCEDURE ServiceProviderMasterEdit(IN serviceProviderMasterId VARCHAR(50), IN serviceProviderName VARCHAR(100), IN customerCareNo VARCHAR(50), IN description VARCHAR(500))
BEGIN
    UPDATE ServiceProviderMaster s
    SET s.serviceProviderName = serviceProviderName, s.customerCareNo = customerCareNo, s.description = description
    WHERE s.serviceProviderMasterId = serviceProviderMasterId;
END$$

CREATE PROCEDURE ServiceProviderMasterViewAll()
BEGIN
    SELECT s.serviceProviderMasterId AS `Service Provider Master Id`, s.serviceProviderName AS `Service Provider Name`,
           IFNULL(s.customerCareNo, '') AS `Customer Care No`, IFNULL(s.description, '') AS `Description`
    FROM ServiceProviderMaster s
    ORDER BY s.serviceProviderName;
END$$

CREATE PROCEDURE ServiceProviderMasterView(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT s.serviceProviderMasterId, s.serviceProviderName, IFNULL(s.customerCareNo, ''), IFNULL(s.description, '')
    FROM ServiceProviderMaster s
    WHERE s.serviceProviderMasterId = serviceProviderMasterId;
END$$

CREATE PROCEDURE ServiceProviderMasterDelete(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    DELETE s FROM ServiceProviderMaster s WHERE s.serviceProviderMasterId = serviceProviderMasterId;
END$$

CREATE PROCEDURE ServiceProviderMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(s.serviceProviderMasterId AS SIGNED)), 0) + 1 FROM ServiceProviderMaster s;
END$$

CREATE PROCEDURE ServiceProviderDuplicateName(IN spName VARCHAR(100))
BEGIN
    SELECT s.serviceProviderMasterId FROM ServiceProviderMaster s WHERE s.serviceProviderName = spName;
END$$

-- True when the provider can be deleted: no plan refers to it (its own CAF periods go with it).
CREATE PROCEDURE ServiceProviderCheckedForDelete(IN serviceproviderId VARCHAR(50))
BEGIN
    DECLARE canDelete BOOLEAN DEFAULT TRUE;
    IF EXISTS (SELECT 1 FROM PlanMaster p WHERE p.serviceProviderMasterId = serviceproviderId) THEN
        SET canDelete = FALSE;
    END IF;
    SELECT canDelete;
END$$

-- ServiceProviderDetails: a provider's CAF period in force from a date

CREATE PROCEDURE ServiceProviderDetailsAdd(IN serviceProviderDetailsId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN cafPeriod INT, IN effectiveFrom DATETIME, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ServiceProviderDetails (serviceProviderDetailsId, serviceProviderMasterId, cafPeriod, effectiveFrom, exDescription)
    VALUES (serviceProviderDetailsId, serviceProviderMasterId, cafPeriod, effectiveFrom, exDescription);
END$$

CREATE PROCEDURE ServiceProviderDetailsEdit(IN serviceProviderDetailsId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN cafPeriod INT, IN effectiveFrom DATETIME, IN exDescription VARCHAR(500))
BEGIN
    UPDATE ServiceProviderDetails sd
    SET sd.serviceProviderMasterId = serviceProviderMasterId, sd.cafPeriod = cafPeriod,
        sd.effectiveFrom = effectiveFrom, sd.exDescription = exDescription
    WHERE sd.serviceProviderDetailsId = serviceProviderDetailsId;
END$$

CREATE PROCEDURE ServiceProviderDetailsViewAll()
BEGIN
    SELECT sd.serviceProviderDetailsId AS `Service Provider Details Id`, sd.serviceProviderMasterId AS `Service Provider Master Id`,
           s.serviceProviderName AS `Service Provider Name`, sd.cafPeriod AS `CAF Period`, sd.effectiveFrom AS `Effective From`,
           IFNULL(sd.exDescription, '') AS `Description`
    FROM ServiceProviderDetails sd
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = sd.serviceProviderMasterId
    ORDER BY s.serviceProviderName, sd.effectiveFrom;
END$$

CREATE PROCEDURE ServiceProviderDetailsView(IN serviceProviderDetailsId VARCHAR(50))
BEGIN
    SELECT sd.serviceProviderDetailsId, sd.serviceProviderMasterId, sd.cafPeriod, sd.effectiveFrom, IFNULL(sd.exDescription, '')
    FROM ServiceProviderDetails sd
    WHERE sd.serviceProviderDetailsId = serviceProviderDetailsId;
END$$

-- The provider's CAF period in force today.
CREATE PROCEDURE ServiceProviderViewByDate(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT sd.serviceProviderDetailsId, sd.serviceProviderMasterId, sd.cafPeriod, sd.effectiveFrom, IFNULL(sd.exDescription, '')
    FROM ServiceProviderDetails sd
    WHERE sd.serviceProviderMasterId = serviceProviderMasterId AND DATE(sd.effectiveFrom) <= CURDATE()
    ORDER BY sd.effectiveFrom DESC
    LIMIT 1;
END$$

CREATE PROCEDURE ServiceProviderDetailsDelete(IN serviceProviderDetailsId VARCHAR(50))
BEGIN
    DELETE sd FROM ServiceProviderDetails sd WHERE sd.serviceProviderDetailsId = serviceProviderDetailsId;
END$$

CREATE PROCEDURE ServiceProviderDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sd.serviceProviderDetailsId AS SIGNED)), 0) + 1 FROM ServiceProviderDetails sd;
END$$

CREATE PROCEDURE ServiceProviderDetailsDistictDate(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT DISTINCT sd.effectiveFrom AS `Effective From`
    FROM ServiceProviderDetails sd
    WHERE sd.serviceProviderMasterId = serviceProviderMasterId
    ORDER BY sd.effectiveFrom;
END$$

-- The CAF period in force on a date. The date comes as text (the code sends a DateTime as
-- VarChar): month-first as SQL Server reads it, or ISO.
CREATE PROCEDURE ServiceProviderDetailsViewByDate(IN serviceProviderMasterId VARCHAR(50), IN date VARCHAR(50))
BEGIN
    DECLARE onDate DATE;
    SET onDate = IF(date LIKE '%/%', STR_TO_DATE(SUBSTRING_INDEX(TRIM(date), ' ', 1), '%m/%d/%Y'), DATE(date));
    SELECT sd.serviceProviderDetailsId, sd.serviceProviderMasterId, sd.cafPeriod, sd.effectiveFrom, IFNULL(sd.exDescription, '')
    FROM ServiceProviderDetails sd
    WHERE sd.serviceProviderMasterId = serviceProviderMasterId AND DATE(sd.effectiveFrom) <= onDate
    ORDER BY sd.effectiveFrom DESC
    LIMIT 1;
END$$

CREATE PROCEDURE ServiceProviderDetailsViewBySPId(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT sd.serviceProviderDetailsId AS `Service Provider Details Id`, sd.cafPeriod AS `CAF Period`,
           sd.effectiveFrom AS `Effective From`, IFNULL(sd.exDescription, '') AS `Description`
    FROM ServiceProviderDetails sd
    WHERE sd.serviceProviderMasterId = serviceProviderMasterId
    ORDER BY sd.effectiveFrom;
END$$

-- Feature (a tariff-plan feature)

CREATE PROCEDURE FeatureAdd(IN featureId VARCHAR(50), IN featureName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    INSERT INTO Feature (featureId, featureName, description)
    VALUES (featureId, featureName, description);
END$$

CREATE PROCEDURE FeatureEdit(IN featureId VARCHAR(50), IN featureName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    UPDATE Feature f
    SET f.featureName = featureName, f.description = description
    WHERE f.featureId = featureId;
END$$

CREATE PROCEDURE FeatureViewAll()
BEGIN
    SELECT f.featureId AS `Feature Id`, f.featureName AS `Feature Name`, IFNULL(f.description, '') AS `Description`
    FROM Feature f
    ORDER BY f.featureName;
END$$

-- A row when a plan line uses the feature.
CREATE PROCEDURE FeatureIdCheckinPlan(IN featureId VARCHAR(50))
BEGIN
    SELECT pd.planDetailsId FROM PlanDetails pd WHERE pd.featureId = featureId LIMIT 1;
END$$

CREATE PROCEDURE FeatureDuplicateName(IN featureName VARCHAR(100))
BEGIN
    SELECT f.featureId FROM Feature f WHERE f.featureName = featureName;
END$$

CREATE PROCEDURE FeatureView(IN featureId VARCHAR(50))
BEGIN
    SELECT f.featureId, f.featureName, IFNULL(f.description, '')
    FROM Feature f
    WHERE f.featureId = featureId;
END$$

CREATE PROCEDURE FeatureDelete(IN featureId VARCHAR(50))
BEGIN
    DELETE f FROM Feature f WHERE f.featureId = featureId;
END$$

CREATE PROCEDURE FeatureCount()
BEGIN
    SELECT IFNULL(MAX(CAST(f.featureId AS SIGNED)), 0) + 1 FROM Feature f;
END$$

-- PlanMaster; every list has the columns "Plan Master Id", "Plan Name", "Service Provider",
-- "Amount", "Active", "Date", "Description"

CREATE PROCEDURE PlanMasterAdd(IN planMasterId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN planName VARCHAR(100), IN amount DECIMAL(18,2), IN actveOrNot BOOLEAN, IN date DATETIME, IN description VARCHAR(500))
BEGIN
    INSERT INTO PlanMaster (planMasterId, serviceProviderMasterId, planName, amount, actveOrNot, date, description)
    VALUES (planMasterId, serviceProviderMasterId, planName, amount, actveOrNot, date, description);
END$$

CREATE PROCEDURE PlanMasterEdit(IN planMasterId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN planName VARCHAR(100), IN amount DECIMAL(18,2), IN actveOrNot BOOLEAN, IN date DATETIME, IN description VARCHAR(500))
BEGIN
    UPDATE PlanMaster p
    SET p.serviceProviderMasterId = serviceProviderMasterId, p.planName = planName, p.amount = amount,
        p.actveOrNot = actveOrNot, p.date = date, p.description = description
    WHERE p.planMasterId = planMasterId;
END$$

CREATE PROCEDURE PlanMasterViewAllbydate(IN date DATETIME)
BEGIN
    SELECT p.planMasterId AS `Plan Master Id`, p.planName AS `Plan Name`, s.serviceProviderName AS `Service Provider`,
           p.amount AS `Amount`, p.actveOrNot AS `Active`, p.date AS `Date`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    WHERE DATE(p.date) = DATE(date)
    ORDER BY s.serviceProviderName, p.planName;
END$$

CREATE PROCEDURE PlanMasterView(IN planMasterId VARCHAR(50))
BEGIN
    SELECT p.planMasterId, p.serviceProviderMasterId, p.planName, p.amount, p.actveOrNot, p.date, IFNULL(p.description, '')
    FROM PlanMaster p
    WHERE p.planMasterId = planMasterId;
END$$

CREATE PROCEDURE PlanMasterViewAll()
BEGIN
    SELECT p.planMasterId AS `Plan Master Id`, p.planName AS `Plan Name`, s.serviceProviderName AS `Service Provider`,
           p.amount AS `Amount`, p.actveOrNot AS `Active`, p.date AS `Date`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    ORDER BY s.serviceProviderName, p.planName;
END$$

-- Plans report: one row per plan (all, or one provider's), or the feature lines of one plan.
CREATE PROCEDURE PlanmasterViewAllForrpt()
BEGIN
    SELECT s.serviceProviderName AS `Service Provider`, p.planName AS `Plan Name`, p.amount AS `Amount`,
           p.date AS `Date`, IF(p.actveOrNot, 'Yes', 'No') AS `Active`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    ORDER BY s.serviceProviderName, p.planName;
END$$

CREATE PROCEDURE planMaterrptbyserviceproviderId(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT s.serviceProviderName AS `Service Provider`, p.planName AS `Plan Name`, p.amount AS `Amount`,
           p.date AS `Date`, IF(p.actveOrNot, 'Yes', 'No') AS `Active`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    WHERE p.serviceProviderMasterId = serviceProviderMasterId
    ORDER BY p.planName;
END$$

CREATE PROCEDURE PlanmasterrptbyplanIdandServiceproviderId(IN serviceProviderMasterId VARCHAR(50), IN planMasterId VARCHAR(50))
BEGIN
    SELECT p.planName AS `Plan Name`, p.amount AS `Amount`, f.featureName AS `Feature`,
           IFNULL(pd.particular, '') AS `Particular`, IFNULL(pd.exDescription, '') AS `Description`
    FROM PlanMaster p
    JOIN PlanDetails pd ON pd.planMasterId = p.planMasterId
    JOIN Feature f ON f.featureId = pd.featureId
    WHERE p.serviceProviderMasterId = serviceProviderMasterId AND p.planMasterId = planMasterId
    ORDER BY CAST(pd.planDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PlanMasterViewBydateandServiceProviderId(IN serviceProviderMasterId VARCHAR(50), IN date DATETIME)
BEGIN
    SELECT p.planMasterId AS `Plan Master Id`, p.planName AS `Plan Name`, s.serviceProviderName AS `Service Provider`,
           p.amount AS `Amount`, p.actveOrNot AS `Active`, p.date AS `Date`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    WHERE p.serviceProviderMasterId = serviceProviderMasterId AND DATE(p.date) = DATE(date)
    ORDER BY p.planName;
END$$

-- The plan goes with its feature lines.
CREATE PROCEDURE PlanMasterDelete(IN planMasterId VARCHAR(50))
BEGIN
    DELETE pd FROM PlanDetails pd WHERE pd.planMasterId = planMasterId;
    DELETE p FROM PlanMaster p WHERE p.planMasterId = planMasterId;
END$$

CREATE PROCEDURE PlanMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.planMasterId AS SIGNED)), 0) + 1 FROM PlanMaster p;
END$$

CREATE PROCEDURE PlanMasterDuplicateName(IN planName VARCHAR(100), IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT p.planMasterId FROM PlanMaster p
    WHERE p.planName = planName AND p.serviceProviderMasterId = serviceProviderMasterId;
END$$

CREATE PROCEDURE PlanMasterViewBySpId(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT p.planMasterId AS `Plan Master Id`, p.planName AS `Plan Name`, s.serviceProviderName AS `Service Provider`,
           p.amount AS `Amount`, p.actveOrNot AS `Active`, p.date AS `Date`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    WHERE p.serviceProviderMasterId = serviceProviderMasterId
    ORDER BY p.planName;
END$$

CREATE PROCEDURE PlanMasterViewActiveBySpId(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT p.planMasterId AS `Plan Master Id`, p.planName AS `Plan Name`, s.serviceProviderName AS `Service Provider`,
           p.amount AS `Amount`, p.actveOrNot AS `Active`, p.date AS `Date`, IFNULL(p.description, '') AS `Description`
    FROM PlanMaster p
    JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = p.serviceProviderMasterId
    WHERE p.serviceProviderMasterId = serviceProviderMasterId AND p.actveOrNot = TRUE
    ORDER BY p.planName;
END$$

-- PlanDetails (PlanDetailsSP): a plan's feature lines

CREATE PROCEDURE PlanDetailsAdd(IN planDetailsId VARCHAR(50), IN planMasterId VARCHAR(50), IN featureId VARCHAR(50), IN particular VARCHAR(200), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO PlanDetails (planDetailsId, planMasterId, featureId, particular, exDescription)
    VALUES (planDetailsId, planMasterId, featureId, particular, exDescription);
END$$

CREATE PROCEDURE PlanDetailsViewByPlanMasterId(IN planMasterId VARCHAR(50))
BEGIN
    SELECT pd.planDetailsId AS `Plan Details Id`, pd.featureId AS `Feature Id`, f.featureName AS `Feature`,
           IFNULL(pd.particular, '') AS `Particular`, IFNULL(pd.exDescription, '') AS `Description`
    FROM PlanDetails pd
    JOIN Feature f ON f.featureId = pd.featureId
    WHERE pd.planMasterId = planMasterId
    ORDER BY CAST(pd.planDetailsId AS SIGNED);
END$$

CREATE PROCEDURE PlanDetailsDeleteByPlanMasterId(IN planMasterId VARCHAR(50))
BEGIN
    DELETE pd FROM PlanDetails pd WHERE pd.planMasterId = planMasterId;
END$$

CREATE PROCEDURE PlanDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(pd.planDetailsId AS SIGNED)), 0) + 1 FROM PlanDetails pd;
END$$

-- Tax (TaxSP); TaxViewAll has the columns "Tax Id", "Tax Name", "Rate"

CREATE PROCEDURE TaxAdd(IN taxId VARCHAR(50), IN taxName VARCHAR(100), IN rate DECIMAL(18,2))
BEGIN
    INSERT INTO Tax (taxId, taxName, rate) VALUES (taxId, taxName, rate);
END$$

CREATE PROCEDURE TaxEdit(IN taxId VARCHAR(50), IN taxName VARCHAR(100), IN rate DECIMAL(18,2))
BEGIN
    UPDATE Tax t SET t.taxName = taxName, t.rate = rate WHERE t.taxId = taxId;
END$$

CREATE PROCEDURE TaxViewAll()
BEGIN
    SELECT t.taxId AS `Tax Id`, t.taxName AS `Tax Name`, t.rate AS `Rate`
    FROM Tax t
    ORDER BY t.rate, t.taxName;
END$$

CREATE PROCEDURE TaxView(IN taxId VARCHAR(50))
BEGIN
    SELECT t.taxId, t.taxName, t.rate FROM Tax t WHERE t.taxId = taxId;
END$$

CREATE PROCEDURE TaxDelete(IN taxId VARCHAR(50))
BEGIN
    DELETE t FROM Tax t WHERE t.taxId = taxId;
END$$

CREATE PROCEDURE TaxCount()
BEGIN
    SELECT IFNULL(MAX(CAST(t.taxId AS SIGNED)), 0) + 1 FROM Tax t;
END$$

CREATE PROCEDURE TaxDuplicateName(IN taxName VARCHAR(100))
BEGIN
    SELECT t.taxId FROM Tax t WHERE t.taxName = taxName;
END$$

DELIMITER ;
