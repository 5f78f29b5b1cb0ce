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
-- Masters (brands, service providers and their CAF periods, plan features, plans with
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
    IF EXISTS (SELECT 1 FROM ExecutiveCompany e WHERE e.brandOrSp = 'Brand' AND e.brandOrSpId = brandId)
       OR EXISTS (SELECT 1 FROM ProductBrandOrSp pb
                  JOIN ProductCreation p ON p.productId = pb.productId
                  JOIN ProductGroup g ON g.productGroupId = p.productGroupId
                  WHERE g.brandOrSp = 'Brand' AND pb.brandOrSpId = brandId) THEN
        SET canDelete = FALSE;
    END IF;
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
    IF EXISTS (SELECT 1 FROM PlanMaster p WHERE p.serviceProviderMasterId = serviceproviderId)
       OR EXISTS (SELECT 1 FROM ExecutiveCompany e WHERE e.brandOrSp = 'SP' AND e.brandOrSpId = serviceproviderId)
       OR EXISTS (SELECT 1 FROM ProductBrandOrSp pb
                  JOIN ProductCreation pc ON pc.productId = pb.productId
                  JOIN ProductGroup g ON g.productGroupId = pc.productGroupId
                  WHERE g.brandOrSp = 'Sp' AND pb.brandOrSpId = serviceproviderId)
       OR EXISTS (SELECT 1 FROM CouponPurchaseMaster c WHERE c.serviceProviderMasterId = serviceproviderId)
       OR EXISTS (SELECT 1 FROM FlexiPurchase fp WHERE fp.serviceProviderMasterId = serviceproviderId)
       OR EXISTS (SELECT 1 FROM SimPurchaseMaster sp WHERE sp.serviceProviderMasterId = serviceproviderId) THEN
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
-- Vouchers. Payment vouchers (PaymentSP); each payment also has two ledger postings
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
-- Payroll setup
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

-- ---------------------------------------------------------------------------------------------
-- Contacts and accounts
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

-- ---------------------------------------------------------------------------------------------
-- Flexi and coupons
-- FlexiPosting: the top-up rows of every flexi voucher (inward for "Flexi Purchase", outward for "Flexi Sale"), a provider's balance being inward - outward.
-- FlexiPurchase (made with the contacts and accounts) keeps the supplier of a flexi purchase, its voucherNo the
-- FlexiPosting voucher. CouponPurchaseMaster (made with the contacts and accounts) with CouponPurchaseDetails lines.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE FlexiPosting (
    serialNo VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceProviderMasterId VARCHAR(50) NOT NULL,
    voucherNo VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    voucherType VARCHAR(100) NOT NULL,
    inwardTopup DECIMAL(18,2) NOT NULL DEFAULT 0,
    outwardTopup DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY ixFlexiPostingVoucher (voucherNo, voucherType)
);

CREATE TABLE CouponPurchaseDetails (
    couponPurchaseDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    couponPurchaseMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    rate DECIMAL(18,2) NOT NULL DEFAULT 0,
    quantity INT NOT NULL DEFAULT 0,
    free INT NOT NULL DEFAULT 0,
    claim INT NOT NULL DEFAULT 0,
    amount DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY ixCouponPurchaseDetailsMaster (couponPurchaseMasterId)
);

DELIMITER $$

-- FlexiPosting: views give 0 serial, 1 provider id, 2 voucher no, 3 date, 4 voucher type,
-- 5 inward, 6 outward; FlexiPostingViewAll adds the provider's name and the party (the ledger of
-- the voucher's postings other than Purchase "16" and Sales "20").
CREATE PROCEDURE FlexiPostingAdd(IN serialNo VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN voucherNo VARCHAR(50), IN date DATETIME, IN voucherType VARCHAR(100), IN inwardTopup DECIMAL(18,2), IN outwardTopup DECIMAL(18,2))
BEGIN
    INSERT INTO FlexiPosting (serialNo, serviceProviderMasterId, voucherNo, date, voucherType, inwardTopup, outwardTopup)
    VALUES (serialNo, serviceProviderMasterId, voucherNo, date, voucherType, IFNULL(inwardTopup, 0), IFNULL(outwardTopup, 0));
END$$

CREATE PROCEDURE FlexiPostingEdit(IN serialNo VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN voucherNo VARCHAR(50), IN date DATETIME, IN voucherType VARCHAR(100), IN inwardTopup DECIMAL(18,2), IN outwardTopup DECIMAL(18,2))
BEGIN
    UPDATE FlexiPosting f
    SET f.serviceProviderMasterId = serviceProviderMasterId, f.voucherNo = voucherNo, f.date = date,
        f.voucherType = voucherType, f.inwardTopup = IFNULL(inwardTopup, 0), f.outwardTopup = IFNULL(outwardTopup, 0)
    WHERE f.serialNo = serialNo;
END$$

CREATE PROCEDURE FlexiPostingDeleteByVoucherAndType(IN voucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    DELETE f FROM FlexiPosting f WHERE f.voucherNo = voucherNo AND f.voucherType = voucherType;
END$$

CREATE PROCEDURE FlexiPostingViewAll()
BEGIN
    SELECT f.serialNo AS `Serial No`, f.serviceProviderMasterId AS `Service Provider Id`, f.voucherNo AS `Voucher No`,
           f.date AS `Date`, f.voucherType AS `Voucher Type`, f.inwardTopup AS `Inward`, f.outwardTopup AS `Outward`,
           IFNULL(s.serviceProviderName, '') AS `Service Provider`,
           IFNULL((SELECT al.accountLedgerName FROM LedgerPosting lp
                   JOIN AccountLedger al ON al.accountLedgerId = lp.accountledgerId
                   WHERE lp.voucherNo = f.voucherNo AND lp.voucherType = f.voucherType AND lp.accountledgerId NOT IN ('16', '20')
                   ORDER BY CAST(lp.serialNo AS SIGNED) LIMIT 1), '') AS `Party`
    FROM FlexiPosting f
    LEFT JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = f.serviceProviderMasterId
    ORDER BY f.date, CAST(f.serialNo AS SIGNED);
END$$

CREATE PROCEDURE FlexiPostingViewByVoucherAndType(IN voucherNo VARCHAR(50), IN voucherType VARCHAR(100))
BEGIN
    SELECT f.serialNo, f.serviceProviderMasterId, f.voucherNo, f.date, f.voucherType, f.inwardTopup, f.outwardTopup
    FROM FlexiPosting f
    WHERE f.voucherNo = voucherNo AND f.voucherType = voucherType
    ORDER BY CAST(f.serialNo AS SIGNED);
END$$

CREATE PROCEDURE FlexiPostingView(IN flexiPostingId VARCHAR(50))
BEGIN
    SELECT f.serialNo, f.serviceProviderMasterId, f.voucherNo, f.date, f.voucherType, f.inwardTopup, f.outwardTopup
    FROM FlexiPosting f
    WHERE f.serialNo = flexiPostingId;
END$$

-- The provider's remaining balance (inward - outward); read only, as the caller runs it 3 times.
CREATE PROCEDURE FlexiPostingTotalBalanceBySPId(IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT IFNULL(SUM(f.inwardTopup - f.outwardTopup), 0)
    FROM FlexiPosting f
    WHERE f.serviceProviderMasterId = serviceProviderMasterId;
END$$

CREATE PROCEDURE FlexiPostingCount()
BEGIN
    SELECT IFNULL(MAX(CAST(f.serialNo AS SIGNED)), 0) + 1 FROM FlexiPosting f;
END$$

-- FlexiPurchase (FlexiPurchaseInfo): view gives 0 id, 1 ledger, 2 provider, 3 voucher no,
-- 4 date, 5 amount, 6 description.
CREATE PROCEDURE FlexiPurchaseAdd(IN flexiPurchaseId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN voucherNo VARCHAR(50), IN date DATETIME, IN inwardTopup DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    INSERT INTO FlexiPurchase (flexiPurchaseId, accountLedgerId, serviceProviderMasterId, voucherNo, date, inwardTopup, description)
    VALUES (flexiPurchaseId, accountLedgerId, serviceProviderMasterId, voucherNo, date, IFNULL(inwardTopup, 0), IFNULL(description, ''));
END$$

CREATE PROCEDURE FlexiPurchaseEdit(IN flexiPurchaseId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN voucherNo VARCHAR(50), IN date DATETIME, IN inwardTopup DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    UPDATE FlexiPurchase f
    SET f.accountLedgerId = accountLedgerId, f.serviceProviderMasterId = serviceProviderMasterId, f.voucherNo = voucherNo,
        f.date = date, f.inwardTopup = IFNULL(inwardTopup, 0), f.description = IFNULL(description, '')
    WHERE f.flexiPurchaseId = flexiPurchaseId;
END$$

CREATE PROCEDURE FlexiPurchaseView(IN flexiPurchaseId VARCHAR(50))
BEGIN
    SELECT f.flexiPurchaseId, f.accountLedgerId, f.serviceProviderMasterId, f.voucherNo, f.date, f.inwardTopup, IFNULL(f.description, '')
    FROM FlexiPurchase f
    WHERE f.flexiPurchaseId = flexiPurchaseId;
END$$

CREATE PROCEDURE FlexiPurchaseDelete(IN flexiPurchaseId VARCHAR(50))
BEGIN
    DELETE f FROM FlexiPurchase f WHERE f.flexiPurchaseId = flexiPurchaseId;
END$$

-- CouponPurchaseMaster: view gives 0 id, 1 ledger, 2 provider, 3 date, 4 invoice no,
-- 5 description; the delete takes the lines along.
CREATE PROCEDURE CouponPurchaseMasterAdd(IN couponPurchaseMasterId VARCHAR(50), IN InvoiceNo VARCHAR(50), IN accountLedgerId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN date DATETIME, IN description VARCHAR(500))
BEGIN
    INSERT INTO CouponPurchaseMaster (couponPurchaseMasterId, accountLedgerId, serviceProviderMasterId, date, InvoiceNo, description)
    VALUES (couponPurchaseMasterId, accountLedgerId, serviceProviderMasterId, date, IFNULL(InvoiceNo, ''), IFNULL(description, ''));
END$$

CREATE PROCEDURE CouponPurchaseMasterEdit(IN couponPurchaseMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN InvoiceNo VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN date DATETIME, IN description VARCHAR(500))
BEGIN
    UPDATE CouponPurchaseMaster m
    SET m.accountLedgerId = accountLedgerId, m.InvoiceNo = IFNULL(InvoiceNo, ''), m.serviceProviderMasterId = serviceProviderMasterId,
        m.date = date, m.description = IFNULL(description, '')
    WHERE m.couponPurchaseMasterId = couponPurchaseMasterId;
END$$

CREATE PROCEDURE CouponPurchaseMasterView(IN couponPurchaseMasterId VARCHAR(50))
BEGIN
    SELECT m.couponPurchaseMasterId, m.accountLedgerId, m.serviceProviderMasterId, m.date, m.InvoiceNo, IFNULL(m.description, '')
    FROM CouponPurchaseMaster m
    WHERE m.couponPurchaseMasterId = couponPurchaseMasterId;
END$$

CREATE PROCEDURE CouponPurchaseMasterDelete(IN couponPurchaseMasterId VARCHAR(50))
BEGIN
    DELETE d FROM CouponPurchaseDetails d WHERE d.couponPurchaseMasterId = couponPurchaseMasterId;
    DELETE m FROM CouponPurchaseMaster m WHERE m.couponPurchaseMasterId = couponPurchaseMasterId;
END$$

CREATE PROCEDURE CouponPurchaseMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.couponPurchaseMasterId AS SIGNED)), 0) + 1 FROM CouponPurchaseMaster m;
END$$

-- A row only when the provider already has a purchase with this invoice number.
CREATE PROCEDURE CouponPurchaseMasterCheckDuplicateInvoiceNo(IN InvoiceNo VARCHAR(50), IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT m.couponPurchaseMasterId FROM CouponPurchaseMaster m
    WHERE m.InvoiceNo = InvoiceNo AND m.serviceProviderMasterId = serviceProviderMasterId
    LIMIT 1;
END$$

-- Report rows, one per line: date, invoice no, provider, supplier, product, rate, quantity, free,
-- claim, amount. A provider or executive (supplier ledger id) of '' or '0' means all.
CREATE PROCEDURE CouponPurchaseViewByDateandSPandexecutiveForrpt(IN fromDate DATETIME, IN toDate DATETIME, IN serviceprovider VARCHAR(50), IN executive VARCHAR(50))
BEGIN
    SELECT m.date AS `Date`, m.InvoiceNo AS `Invoice No`, IFNULL(s.serviceProviderName, '') AS `Service Provider`,
           IFNULL(al.accountLedgerName, '') AS `Supplier`, IFNULL(p.productName, d.productId) AS `Product`,
           d.rate AS `Rate`, d.quantity AS `Quantity`, d.free AS `Free`, d.claim AS `Claim`, d.amount AS `Amount`
    FROM CouponPurchaseMaster m
    JOIN CouponPurchaseDetails d ON d.couponPurchaseMasterId = m.couponPurchaseMasterId
    LEFT JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = m.serviceProviderMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = m.accountLedgerId
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE (fromDate IS NULL OR DATE(m.date) >= DATE(fromDate)) AND (toDate IS NULL OR DATE(m.date) <= DATE(toDate))
      AND (IFNULL(serviceprovider, '') IN ('', '0') OR m.serviceProviderMasterId = serviceprovider)
      AND (IFNULL(executive, '') IN ('', '0') OR m.accountLedgerId = executive)
    ORDER BY m.date, CAST(m.couponPurchaseMasterId AS SIGNED), CAST(d.couponPurchaseDetailsId AS SIGNED);
END$$

CREATE PROCEDURE CouponPurchaseViewBySPandexecutiveForrpt(IN serviceprovider VARCHAR(50), IN executive VARCHAR(50))
BEGIN
    CALL CouponPurchaseViewByDateandSPandexecutiveForrpt(NULL, NULL, serviceprovider, executive);
END$$

CREATE PROCEDURE CouponPurchaseViewBySPAllForrpt(IN fromDate DATETIME, IN toDate DATETIME, IN serviceprovider VARCHAR(50))
BEGIN
    CALL CouponPurchaseViewByDateandSPandexecutiveForrpt(fromDate, toDate, serviceprovider, '');
END$$

CREATE PROCEDURE CouponPurchaseViewBydateForrpt(IN fromDate DATETIME, IN toDate DATETIME)
BEGIN
    CALL CouponPurchaseViewByDateandSPandexecutiveForrpt(fromDate, toDate, '', '');
END$$

-- Register: the purchases between two dates (days inclusive) of a provider ('' or '0': all),
-- with the supplier's name and the total of the lines.
CREATE PROCEDURE CouponpurchaseMasterViewbybetweendate(IN fromdate DATETIME, IN todate DATETIME, IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT m.couponPurchaseMasterId AS `Coupon Purchase Master Id`, m.date AS `Date`, m.InvoiceNo AS `Invoice No`,
           IFNULL(s.serviceProviderName, '') AS `Service Provider`, IFNULL(al.accountLedgerName, '') AS `Supplier`,
           IFNULL((SELECT SUM(d.amount) FROM CouponPurchaseDetails d WHERE d.couponPurchaseMasterId = m.couponPurchaseMasterId), 0) AS `Amount`
    FROM CouponPurchaseMaster m
    LEFT JOIN ServiceProviderMaster s ON s.serviceProviderMasterId = m.serviceProviderMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = m.accountLedgerId
    WHERE DATE(m.date) >= DATE(fromdate) AND DATE(m.date) <= DATE(todate)
      AND (IFNULL(serviceProviderMasterId, '') IN ('', '0') OR m.serviceProviderMasterId = serviceProviderMasterId)
    ORDER BY m.date, CAST(m.couponPurchaseMasterId AS SIGNED);
END$$

-- CouponPurchaseDetails: views give 0 id, 1 master id, 2 product, 3 rate, 4 quantity, 5 free,
-- 6 claim, 7 amount (ViewbymasterId adds 8 the product's name).
CREATE PROCEDURE CouponPurchaseDetailsAdd(IN couponPurchaseDetailsId VARCHAR(50), IN couponPurchaseMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN free INT, IN claim INT, IN amount DECIMAL(18,2))
BEGIN
    INSERT INTO CouponPurchaseDetails (couponPurchaseDetailsId, couponPurchaseMasterId, productId, rate, quantity, free, claim, amount)
    VALUES (couponPurchaseDetailsId, couponPurchaseMasterId, productId, IFNULL(rate, 0), IFNULL(quantity, 0), IFNULL(free, 0), IFNULL(claim, 0), IFNULL(amount, 0));
END$$

CREATE PROCEDURE CouponPurchaseDetailsEdit(IN couponPurchaseDetailsId VARCHAR(50), IN couponPurchaseMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN free INT, IN claim INT, IN amount DECIMAL(18,2))
BEGIN
    UPDATE CouponPurchaseDetails d
    SET d.couponPurchaseMasterId = couponPurchaseMasterId, d.productId = productId, d.rate = IFNULL(rate, 0),
        d.quantity = IFNULL(quantity, 0), d.free = IFNULL(free, 0), d.claim = IFNULL(claim, 0), d.amount = IFNULL(amount, 0)
    WHERE d.couponPurchaseDetailsId = couponPurchaseDetailsId;
END$$

CREATE PROCEDURE CouponPurchaseDetailsViewAll()
BEGIN
    SELECT d.couponPurchaseDetailsId, d.couponPurchaseMasterId, d.productId, d.rate, d.quantity, d.free, d.claim, d.amount
    FROM CouponPurchaseDetails d
    ORDER BY CAST(d.couponPurchaseDetailsId AS SIGNED);
END$$

CREATE PROCEDURE CouponPurchaseDetailsView(IN couponPurchaseDetailsId VARCHAR(50))
BEGIN
    SELECT d.couponPurchaseDetailsId, d.couponPurchaseMasterId, d.productId, d.rate, d.quantity, d.free, d.claim, d.amount
    FROM CouponPurchaseDetails d
    WHERE d.couponPurchaseDetailsId = couponPurchaseDetailsId;
END$$

CREATE PROCEDURE CouponPurchaseDetailsDelete(IN couponPurchaseDetailsId VARCHAR(50))
BEGIN
    DELETE d FROM CouponPurchaseDetails d WHERE d.couponPurchaseDetailsId = couponPurchaseDetailsId;
END$$

CREATE PROCEDURE CouponPurchaseDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.couponPurchaseDetailsId AS SIGNED)), 0) + 1 FROM CouponPurchaseDetails d;
END$$

CREATE PROCEDURE CouponPurchaseDetailsViewbymasterId(IN couponPurchaseMasterId VARCHAR(50))
BEGIN
    SELECT d.couponPurchaseDetailsId, d.couponPurchaseMasterId, d.productId, d.rate, d.quantity, d.free, d.claim, d.amount,
           IFNULL(p.productName, '') AS productName
    FROM CouponPurchaseDetails d
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE d.couponPurchaseMasterId = couponPurchaseMasterId
    ORDER BY CAST(d.couponPurchaseDetailsId AS SIGNED);
END$$

DELIMITER ;

-- End of flexi and coupons

-- ---------------------------------------------------------------------------------------------
-- Products and stock
-- ProductGroup (seed: "1" is the IMEI-tracked handset group; BrandOrSp "Brand", "Sp" or ''),
-- ProductCreation, ProductBrandOrSp, ProductRate (dated rates, the latest on or before a date
-- applies), ProductGuarantyWarranty, ProductSimValidity, MobileSpecification, and the stock
-- and sales report procedures of StockPostingSP.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE ProductGroup (
    productGroupId VARCHAR(50) NOT NULL PRIMARY KEY,
    productGroupName VARCHAR(100) NOT NULL,
    brandOrSp VARCHAR(20) NOT NULL DEFAULT ''
);

INSERT INTO ProductGroup (productGroupId, productGroupName, brandOrSp) VALUES
    ('1', 'Mobile Phone', 'Brand'),
    ('2', 'Accessories', 'Brand'),
    ('3', 'Spare Parts', ''),
    ('4', 'Sim Card', 'Sp'),
    ('5', 'Coupon', 'Sp');

CREATE TABLE ProductCreation (
    productId VARCHAR(50) NOT NULL PRIMARY KEY,
    productGroupId VARCHAR(50) NOT NULL,
    productName VARCHAR(200) NOT NULL,
    taxId VARCHAR(50) NOT NULL DEFAULT '',
    activeOrNot BOOLEAN NOT NULL DEFAULT TRUE
);

CREATE TABLE ProductBrandOrSp (
    productBrandOrSpId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    brandOrSpId VARCHAR(50) NOT NULL
);

CREATE TABLE ProductRate (
    productRateId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    purchaseRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    wholeSaleRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    retailRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    consumerRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    mrp DECIMAL(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE ProductGuarantyWarranty (
    productGuarantyWarrantyId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    guarrantyPeriod VARCHAR(100) NOT NULL DEFAULT '',
    warrantyPeriod VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE ProductSimValidity (
    productSimValidityId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    paidOrFreeSim BOOLEAN NOT NULL DEFAULT FALSE,
    validityPeriod VARCHAR(100) NOT NULL DEFAULT '',
    exDescription VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE MobileSpecification (
    mobileSpecificationId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    modelNo VARCHAR(100) NOT NULL DEFAULT '',
    display VARCHAR(100) NOT NULL DEFAULT '',
    memory VARCHAR(100) NOT NULL DEFAULT '',
    musicPlayer VARCHAR(20) NOT NULL DEFAULT '',
    fmRadio VARCHAR(20) NOT NULL DEFAULT '',
    bluetooth VARCHAR(20) NOT NULL DEFAULT '',
    infraRed VARCHAR(20) NOT NULL DEFAULT '',
    gprs VARCHAR(20) NOT NULL DEFAULT '',
    edge VARCHAR(20) NOT NULL DEFAULT '',
    threeG VARCHAR(20) NOT NULL DEFAULT '',
    exDescription VARCHAR(500) NOT NULL DEFAULT ''
);

DELIMITER $$

-- ProductGroupSP ------------------------------------------------------------------------------

CREATE PROCEDURE ProductGroupAdd(IN productGroupId VARCHAR(50), IN productGroupName VARCHAR(100), IN brandOrSp VARCHAR(20))
BEGIN
    INSERT INTO ProductGroup (productGroupId, productGroupName, brandOrSp)
    VALUES (productGroupId, productGroupName, IFNULL(brandOrSp, ''));
END$$

CREATE PROCEDURE ProductGroupEdit(IN productGroupId VARCHAR(50), IN productGroupName VARCHAR(100), IN brandOrSp VARCHAR(20))
BEGIN
    UPDATE ProductGroup g
    SET g.productGroupName = productGroupName, g.brandOrSp = IFNULL(brandOrSp, '')
    WHERE g.productGroupId = productGroupId;
END$$

CREATE PROCEDURE ProductGroupViewAll()
BEGIN
    SELECT g.productGroupId AS `Product Group Id`, g.productGroupName AS `Product Group Name`, g.brandOrSp AS `Brand Or Sp`
    FROM ProductGroup g
    ORDER BY CAST(g.productGroupId AS SIGNED);
END$$

CREATE PROCEDURE ProductGroupViewAllBrandsOnly()
BEGIN
    SELECT g.productGroupId AS `Product Group Id`, g.productGroupName AS `Product Group Name`
    FROM ProductGroup g
    WHERE g.brandOrSp = 'Brand'
    ORDER BY CAST(g.productGroupId AS SIGNED);
END$$

CREATE PROCEDURE ProductGroupView(IN productGroupId VARCHAR(50))
BEGIN
    SELECT g.productGroupId, g.productGroupName, g.brandOrSp
    FROM ProductGroup g
    WHERE g.productGroupId = productGroupId;
END$$

CREATE PROCEDURE ProductGroupDelete(IN productGroupId VARCHAR(50))
BEGIN
    DELETE g FROM ProductGroup g WHERE g.productGroupId = productGroupId;
END$$

CREATE PROCEDURE ProductGroupCount()
BEGIN
    SELECT IFNULL(MAX(CAST(g.productGroupId AS SIGNED)), 0) + 1 FROM ProductGroup g;
END$$

-- Products of a brand group (Brands Report): product, group and latest MRP; a group id or brand
-- id of '0' (the "All" rows) or '' takes all.
CREATE PROCEDURE ProductGroupViewPrdByBrands_rpt(IN productGroupId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    SELECT p.productName AS `Product`, g.productGroupName AS `Group`,
           IFNULL((SELECT r.mrp FROM ProductRate r WHERE r.productId = p.productId
                   ORDER BY r.date DESC, CAST(r.productRateId AS SIGNED) DESC LIMIT 1), '') AS `MRP`
    FROM ProductCreation p
    INNER JOIN ProductGroup g ON g.productGroupId = p.productGroupId
    INNER JOIN ProductBrandOrSp pb ON pb.productId = p.productId
    WHERE g.brandOrSp = 'Brand'
      AND (IFNULL(productGroupId, '') IN ('', '0') OR p.productGroupId = productGroupId)
      AND (IFNULL(brandOrSpId, '') IN ('', '0') OR pb.brandOrSpId = brandOrSpId)
    ORDER BY g.productGroupName, p.productName;
END$$

-- ProductCreationSP ---------------------------------------------------------------------------

CREATE PROCEDURE ProductCreationAdd(IN productId VARCHAR(50), IN productGroupId VARCHAR(50), IN productName VARCHAR(200), IN taxId VARCHAR(50), IN activeOrNot BOOLEAN)
BEGIN
    INSERT INTO ProductCreation (productId, productGroupId, productName, taxId, activeOrNot)
    VALUES (productId, productGroupId, productName, IFNULL(taxId, ''), IFNULL(activeOrNot, TRUE));
END$$

CREATE PROCEDURE ProductCreationEdit(IN productId VARCHAR(50), IN productGroupId VARCHAR(50), IN productName VARCHAR(200), IN taxId VARCHAR(50), IN activeOrNot BOOLEAN)
BEGIN
    UPDATE ProductCreation p
    SET p.productGroupId = productGroupId, p.productName = productName, p.taxId = IFNULL(taxId, ''),
        p.activeOrNot = IFNULL(activeOrNot, TRUE)
    WHERE p.productId = productId;
END$$

-- Removes the product together with its rates, brand or provider link, guarantee, SIM validity
-- and specification rows.
CREATE PROCEDURE ProductCreationDelete(IN productId VARCHAR(50))
BEGIN
    DELETE r FROM ProductRate r WHERE r.productId = productId;
    DELETE pb FROM ProductBrandOrSp pb WHERE pb.productId = productId;
    DELETE gw FROM ProductGuarantyWarranty gw WHERE gw.productId = productId;
    DELETE sv FROM ProductSimValidity sv WHERE sv.productId = productId;
    DELETE ms FROM MobileSpecification ms WHERE ms.productId = productId;
    DELETE p FROM ProductCreation p WHERE p.productId = productId;
END$$

CREATE PROCEDURE ProductCreationCount()
BEGIN
    SELECT IFNULL(MAX(CAST(p.productId AS SIGNED)), 0) + 1 FROM ProductCreation p;
END$$

-- 0 id, 1 group id, 2 name, 3 tax id, 4 active
CREATE PROCEDURE ProductCreationView(IN productId VARCHAR(50))
BEGIN
    SELECT p.productId, p.productGroupId, p.productName, p.taxId, p.activeOrNot
    FROM ProductCreation p
    WHERE p.productId = productId;
END$$

CREATE PROCEDURE ProductCreationViewAll()
BEGIN
    SELECT p.productId AS `Product Id`, p.productName AS `Product Name`, g.productGroupName AS `Group`,
           p.activeOrNot AS `Active`
    FROM ProductCreation p
    INNER JOIN ProductGroup g ON g.productGroupId = p.productGroupId
    ORDER BY p.productName;
END$$

-- A row when another product already has the name.
CREATE PROCEDURE ProductCreationCheckDuplicateName(IN productName VARCHAR(200), IN productId VARCHAR(50))
BEGIN
    SELECT p.productId FROM ProductCreation p
    WHERE p.productName = productName AND p.productId <> IFNULL(productId, '');
END$$

-- A row when stock postings refer to the product.
CREATE PROCEDURE ProductCreationCheckForDelete(IN productId VARCHAR(50))
BEGIN
    SELECT s.productId FROM StockPosting s WHERE s.productId = productId LIMIT 1;
END$$

-- Item combos: 0 id (text), 1 group id, 2 group name, 3 product name (shown)
CREATE PROCEDURE ProductCreationViewAllBrand()
BEGIN
    SELECT p.productId AS `Product Id`, p.productGroupId AS `Product Group Id`, g.productGroupName AS `Group`,
           p.productName AS `Product Name`
    FROM ProductCreation p
    INNER JOIN ProductGroup g ON g.productGroupId = p.productGroupId
    ORDER BY p.productName;
END$$

CREATE PROCEDURE ProductCreationViewByPartsAndAccessory()
BEGIN
    SELECT p.productId AS `Product Id`, p.productName AS `Product Name`
    FROM ProductCreation p
    WHERE p.productGroupId IN ('2', '3') AND p.activeOrNot = TRUE
    ORDER BY p.productName;
END$$

-- ProductRateSP -------------------------------------------------------------------------------

CREATE PROCEDURE ProductRateAdd(IN productRateId VARCHAR(50), IN productId VARCHAR(50), IN date DATETIME, IN purchaseRate DECIMAL(18,2), IN wholeSaleRate DECIMAL(18,2), IN retailRate DECIMAL(18,2), IN consumerRate DECIMAL(18,2), IN mrp DECIMAL(18,2))
BEGIN
    INSERT INTO ProductRate (productRateId, productId, date, purchaseRate, wholeSaleRate, retailRate, consumerRate, mrp)
    VALUES (productRateId, productId, date, purchaseRate, wholeSaleRate, retailRate, consumerRate, mrp);
END$$

CREATE PROCEDURE ProductRateEdit(IN productRateId VARCHAR(50), IN productId VARCHAR(50), IN date DATETIME, IN purchaseRate DECIMAL(18,2), IN wholeSaleRate DECIMAL(18,2), IN retailRate DECIMAL(18,2), IN consumerRate DECIMAL(18,2), IN mrp DECIMAL(18,2))
BEGIN
    UPDATE ProductRate r
    SET r.productId = productId, r.date = date, r.purchaseRate = purchaseRate, r.wholeSaleRate = wholeSaleRate,
        r.retailRate = retailRate, r.consumerRate = consumerRate, r.mrp = mrp
    WHERE r.productRateId = productRateId;
END$$

CREATE PROCEDURE ProductRateCount()
BEGIN
    SELECT IFNULL(MAX(CAST(r.productRateId AS SIGNED)), 0) + 1 FROM ProductRate r;
END$$

-- The product's latest rate: 0 id, 1 product, 2 date, 3 purchase, 4 wholesale, 5 retail,
-- 6 consumer, 7 MRP
CREATE PROCEDURE ProductRateViewByProductID(IN productId VARCHAR(50))
BEGIN
    SELECT r.productRateId, r.productId, r.date, r.purchaseRate, r.wholeSaleRate, r.retailRate, r.consumerRate, r.mrp
    FROM ProductRate r
    WHERE r.productId = productId
    ORDER BY r.date DESC, CAST(r.productRateId AS SIGNED) DESC
    LIMIT 1;
END$$

-- ProductBrandOrSpSP --------------------------------------------------------------------------

CREATE PROCEDURE ProductBrandOrSpAdd(IN productBrandOrSpId VARCHAR(50), IN productId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    INSERT INTO ProductBrandOrSp (productBrandOrSpId, productId, brandOrSpId)
    VALUES (productBrandOrSpId, productId, brandOrSpId);
END$$

CREATE PROCEDURE ProductBrandOrSpEdit(IN productBrandOrSpId VARCHAR(50), IN productId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    UPDATE ProductBrandOrSp pb
    SET pb.productId = productId, pb.brandOrSpId = brandOrSpId
    WHERE pb.productBrandOrSpId = productBrandOrSpId;
END$$

CREATE PROCEDURE ProductBrandOrSpViewAll()
BEGIN
    SELECT pb.productBrandOrSpId, pb.productId, pb.brandOrSpId
    FROM ProductBrandOrSp pb
    ORDER BY CAST(pb.productBrandOrSpId AS SIGNED);
END$$

CREATE PROCEDURE ProductBrandOrSpView(IN productBrandOrSpId VARCHAR(50))
BEGIN
    SELECT pb.productBrandOrSpId, pb.productId, pb.brandOrSpId
    FROM ProductBrandOrSp pb
    WHERE pb.productBrandOrSpId = productBrandOrSpId;
END$$

CREATE PROCEDURE ProductBrandOrSpViewByProductId(IN productId VARCHAR(50))
BEGIN
    SELECT pb.productBrandOrSpId, pb.productId, pb.brandOrSpId
    FROM ProductBrandOrSp pb
    WHERE pb.productId = productId
    ORDER BY CAST(pb.productBrandOrSpId AS SIGNED);
END$$

CREATE PROCEDURE ProductBrandOrSpDelete(IN productBrandOrSpId VARCHAR(50))
BEGIN
    DELETE pb FROM ProductBrandOrSp pb WHERE pb.productBrandOrSpId = productBrandOrSpId;
END$$

CREATE PROCEDURE ProductBrandOrSpCount()
BEGIN
    SELECT IFNULL(MAX(CAST(pb.productBrandOrSpId AS SIGNED)), 0) + 1 FROM ProductBrandOrSp pb;
END$$

-- ProductGuarantyWarrantySP -------------------------------------------------------------------

CREATE PROCEDURE ProductGuarantyWarrantyAdd(IN productGuarantyWarrantyId VARCHAR(50), IN productId VARCHAR(50), IN guarrantyPeriod VARCHAR(100), IN warrantyPeriod VARCHAR(100))
BEGIN
    INSERT INTO ProductGuarantyWarranty (productGuarantyWarrantyId, productId, guarrantyPeriod, warrantyPeriod)
    VALUES (productGuarantyWarrantyId, productId, IFNULL(guarrantyPeriod, ''), IFNULL(warrantyPeriod, ''));
END$$

CREATE PROCEDURE ProductGuarantyWarrantyEdit(IN productGuarantyWarrantyId VARCHAR(50), IN productId VARCHAR(50), IN guarrantyPeriod VARCHAR(100), IN warrantyPeriod VARCHAR(100))
BEGIN
    UPDATE ProductGuarantyWarranty gw
    SET gw.productId = productId, gw.guarrantyPeriod = IFNULL(guarrantyPeriod, ''), gw.warrantyPeriod = IFNULL(warrantyPeriod, '')
    WHERE gw.productGuarantyWarrantyId = productGuarantyWarrantyId;
END$$

CREATE PROCEDURE ProductGuarantyWarrantyViewAll()
BEGIN
    SELECT gw.productGuarantyWarrantyId, gw.productId, gw.guarrantyPeriod, gw.warrantyPeriod
    FROM ProductGuarantyWarranty gw
    ORDER BY CAST(gw.productGuarantyWarrantyId AS SIGNED);
END$$

CREATE PROCEDURE ProductGuarantyWarrantyView(IN productGuarantyWarrantyId VARCHAR(50))
BEGIN
    SELECT gw.productGuarantyWarrantyId, gw.productId, gw.guarrantyPeriod, gw.warrantyPeriod
    FROM ProductGuarantyWarranty gw
    WHERE gw.productGuarantyWarrantyId = productGuarantyWarrantyId;
END$$

CREATE PROCEDURE ProductGuarantyWarrantyViewByProductId(IN productId VARCHAR(50))
BEGIN
    SELECT gw.productGuarantyWarrantyId, gw.productId, gw.guarrantyPeriod, gw.warrantyPeriod
    FROM ProductGuarantyWarranty gw
    WHERE gw.productId = productId
    ORDER BY CAST(gw.productGuarantyWarrantyId AS SIGNED);
END$$

CREATE PROCEDURE ProductGuarantyWarrantyDelete(IN productGuarantyWarrantyId VARCHAR(50))
BEGIN
    DELETE gw FROM ProductGuarantyWarranty gw WHERE gw.productGuarantyWarrantyId = productGuarantyWarrantyId;
END$$

CREATE PROCEDURE ProductGuarantyWarrantyDeleteByProductId(IN productId VARCHAR(50))
BEGIN
    DELETE gw FROM ProductGuarantyWarranty gw WHERE gw.productId = productId;
END$$

CREATE PROCEDURE ProductGuarantyWarrantyCount()
BEGIN
    SELECT IFNULL(MAX(CAST(gw.productGuarantyWarrantyId AS SIGNED)), 0) + 1 FROM ProductGuarantyWarranty gw;
END$$

-- ProductSimValiditySP ------------------------------------------------------------------------

CREATE PROCEDURE ProductSimValidityAdd(IN productSimValidityId VARCHAR(50), IN productId VARCHAR(50), IN paidOrFreeSim BOOLEAN, IN validityPeriod VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ProductSimValidity (productSimValidityId, productId, paidOrFreeSim, validityPeriod, exDescription)
    VALUES (productSimValidityId, productId, IFNULL(paidOrFreeSim, FALSE), IFNULL(validityPeriod, ''), IFNULL(exDescription, ''));
END$$

CREATE PROCEDURE ProductSimValidityEdit(IN productSimValidityId VARCHAR(50), IN productId VARCHAR(50), IN paidOrFreeSim BOOLEAN, IN validityPeriod VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    UPDATE ProductSimValidity sv
    SET sv.productId = productId, sv.paidOrFreeSim = IFNULL(paidOrFreeSim, FALSE),
        sv.validityPeriod = IFNULL(validityPeriod, ''), sv.exDescription = IFNULL(exDescription, '')
    WHERE sv.productSimValidityId = productSimValidityId;
END$$

CREATE PROCEDURE ProductSimValidityViewAll()
BEGIN
    SELECT sv.productSimValidityId, sv.productId, sv.paidOrFreeSim, sv.validityPeriod, sv.exDescription
    FROM ProductSimValidity sv
    ORDER BY CAST(sv.productSimValidityId AS SIGNED);
END$$

CREATE PROCEDURE ProductSimValidityView(IN productSimValidityId VARCHAR(50))
BEGIN
    SELECT sv.productSimValidityId, sv.productId, sv.paidOrFreeSim, sv.validityPeriod, sv.exDescription
    FROM ProductSimValidity sv
    WHERE sv.productSimValidityId = productSimValidityId;
END$$

CREATE PROCEDURE ProductSimValidityViewByProductId(IN productId VARCHAR(50))
BEGIN
    SELECT sv.productSimValidityId, sv.productId, sv.paidOrFreeSim, sv.validityPeriod, sv.exDescription
    FROM ProductSimValidity sv
    WHERE sv.productId = productId
    ORDER BY CAST(sv.productSimValidityId AS SIGNED);
END$$

CREATE PROCEDURE ProductSimValidityDelete(IN productSimValidityId VARCHAR(50))
BEGIN
    DELETE sv FROM ProductSimValidity sv WHERE sv.productSimValidityId = productSimValidityId;
END$$

CREATE PROCEDURE ProductSimValidityDeleteByProductId(IN productId VARCHAR(50))
BEGIN
    DELETE sv FROM ProductSimValidity sv WHERE sv.productId = productId;
END$$

CREATE PROCEDURE ProductSimValidityCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sv.productSimValidityId AS SIGNED)), 0) + 1 FROM ProductSimValidity sv;
END$$

-- MobileSpecificationSP -----------------------------------------------------------------------

CREATE PROCEDURE MobileSpecificationAdd(IN mobileSpecificationId VARCHAR(50), IN productId VARCHAR(50), IN modelNo VARCHAR(100), IN display VARCHAR(100), IN memory VARCHAR(100), IN musicPlayer VARCHAR(20), IN fmRadio VARCHAR(20), IN bluetooth VARCHAR(20), IN infraRed VARCHAR(20), IN gprs VARCHAR(20), IN edge VARCHAR(20), IN threeG VARCHAR(20), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO MobileSpecification (mobileSpecificationId, productId, modelNo, display, memory, musicPlayer, fmRadio,
                                     bluetooth, infraRed, gprs, edge, threeG, exDescription)
    VALUES (mobileSpecificationId, productId, IFNULL(modelNo, ''), IFNULL(display, ''), IFNULL(memory, ''),
            IFNULL(musicPlayer, ''), IFNULL(fmRadio, ''), IFNULL(bluetooth, ''), IFNULL(infraRed, ''), IFNULL(gprs, ''),
            IFNULL(edge, ''), IFNULL(threeG, ''), IFNULL(exDescription, ''));
END$$

CREATE PROCEDURE MobileSpecificationCount()
BEGIN
    SELECT IFNULL(MAX(CAST(ms.mobileSpecificationId AS SIGNED)), 0) + 1 FROM MobileSpecification ms;
END$$

-- 0 id, 1 product, 2 model, 3 display, 4 memory, 5 music player, 6 FM radio, 7 Bluetooth,
-- 8 infrared, 9 GPRS, 10 EDGE, 11 3G, 12 description
CREATE PROCEDURE MobileSpecificationViewByProductId(IN productId VARCHAR(50))
BEGIN
    SELECT ms.mobileSpecificationId, ms.productId, ms.modelNo, ms.display, ms.memory, ms.musicPlayer, ms.fmRadio,
           ms.bluetooth, ms.infraRed, ms.gprs, ms.edge, ms.threeG, ms.exDescription
    FROM MobileSpecification ms
    WHERE ms.productId = productId;
END$$

CREATE PROCEDURE MobileSpecificationDeleteByProductId(IN productId VARCHAR(50))
BEGIN
    DELETE ms FROM MobileSpecification ms WHERE ms.productId = productId;
END$$

-- Mobile Features report: one row per handset; a product id of '0' or '' takes all.
CREATE PROCEDURE MobileSpecificationViewAll(IN productId VARCHAR(50))
BEGIN
    SELECT p.productName AS `Product`, ms.modelNo AS `Model No`, ms.display AS `Display`, ms.memory AS `Memory`,
           ms.musicPlayer AS `Music Player`, ms.fmRadio AS `FM Radio`, ms.bluetooth AS `Bluetooth`,
           ms.infraRed AS `Infra Red`, ms.gprs AS `GPRS`, ms.edge AS `EDGE`, ms.threeG AS `3G`,
           ms.exDescription AS `Description`
    FROM MobileSpecification ms
    INNER JOIN ProductCreation p ON p.productId = ms.productId
    WHERE IFNULL(productId, '') IN ('', '0') OR ms.productId = productId
    ORDER BY p.productName;
END$$

-- StockPostingSP: stock and sales report ------------------------------------------------------
-- One row per product: 0 id, 1 product, 2 group, 3 opening (before the start date), 4 inward
-- and 5 outward between the dates, 6 closing (up to the end date); with value also 7 rate (the
-- average inward rate up to the end date) and 8 value (closing x rate). Empty filters take all.

CREATE PROCEDURE StockAndSalesReportRows(IN SartDate DATETIME, IN EndDate DATETIME, IN productGroupId VARCHAR(50), IN brandOrSpId VARCHAR(50), IN productId VARCHAR(50), IN withValue BOOLEAN)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS StockAndSalesReportTemp;
    CREATE TEMPORARY TABLE StockAndSalesReportTemp AS
    SELECT p.productId AS pid, p.productName AS pname, g.productGroupName AS gname,
           CAST(IFNULL(SUM(CASE WHEN DATE(s.date) < DATE(SartDate) THEN s.inwardQuantity - s.outwardQuantity ELSE 0 END), 0) AS SIGNED) AS opening,
           CAST(IFNULL(SUM(CASE WHEN DATE(s.date) BETWEEN DATE(SartDate) AND DATE(EndDate) THEN s.inwardQuantity ELSE 0 END), 0) AS SIGNED) AS inward,
           CAST(IFNULL(SUM(CASE WHEN DATE(s.date) BETWEEN DATE(SartDate) AND DATE(EndDate) THEN s.outwardQuantity ELSE 0 END), 0) AS SIGNED) AS outward,
           CAST(IFNULL(SUM(CASE WHEN DATE(s.date) <= DATE(EndDate) THEN s.inwardQuantity - s.outwardQuantity ELSE 0 END), 0) AS SIGNED) AS closing,
           CAST(IFNULL(SUM(CASE WHEN DATE(s.date) <= DATE(EndDate) THEN s.inwardQuantity * s.rate ELSE 0 END)
                / NULLIF(SUM(CASE WHEN DATE(s.date) <= DATE(EndDate) THEN s.inwardQuantity ELSE 0 END), 0), 0) AS DECIMAL(18,2)) AS rate
    FROM ProductCreation p
    INNER JOIN ProductGroup g ON g.productGroupId = p.productGroupId
    LEFT JOIN StockPosting s ON s.productId = p.productId
    WHERE (IFNULL(productGroupId, '') = '' OR p.productGroupId = productGroupId)
      AND (IFNULL(productId, '') = '' OR p.productId = productId)
      AND (IFNULL(brandOrSpId, '') = ''
           OR EXISTS (SELECT 1 FROM ProductBrandOrSp pb WHERE pb.productId = p.productId AND pb.brandOrSpId = brandOrSpId))
    GROUP BY p.productId, p.productName, g.productGroupName;
    IF withValue THEN
        SELECT t.pid AS `Product Id`, t.pname AS `Product`, t.gname AS `Group`, t.opening AS `Opening`,
               t.inward AS `Inward`, t.outward AS `Outward`, t.closing AS `Closing`, t.rate AS `Rate`,
               CAST(t.closing * t.rate AS DECIMAL(18,2)) AS `Value`
        FROM StockAndSalesReportTemp t ORDER BY t.pname;
    ELSE
        SELECT t.pid AS `Product Id`, t.pname AS `Product`, t.gname AS `Group`, t.opening AS `Opening`,
               t.inward AS `Inward`, t.outward AS `Outward`, t.closing AS `Closing`
        FROM StockAndSalesReportTemp t ORDER BY t.pname;
    END IF;
    DROP TEMPORARY TABLE IF EXISTS StockAndSalesReportTemp;
END$$

CREATE PROCEDURE StockAndSalesReportAll(IN SartDate DATETIME, IN EndDate DATETIME)
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, '', '', '', FALSE);
END$$

CREATE PROCEDURE StockAndSalesReportAllWithValue(IN SartDate DATETIME, IN EndDate DATETIME)
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, '', '', '', TRUE);
END$$

CREATE PROCEDURE StockAndSalesReportByGroupId(IN SartDate DATETIME, IN EndDate DATETIME, IN productGroupId VARCHAR(50))
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, productGroupId, '', '', FALSE);
END$$

CREATE PROCEDURE StockAndSalesReportByGroupIdWithValue(IN SartDate DATETIME, IN EndDate DATETIME, IN productGroupId VARCHAR(50))
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, productGroupId, '', '', TRUE);
END$$

CREATE PROCEDURE StockAndSalesReportByGroupIdAndBrandOrSpWithValue(IN SartDate DATETIME, IN EndDate DATETIME, IN productGroupId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, productGroupId, brandOrSpId, '', TRUE);
END$$

CREATE PROCEDURE StockAndSalesReportByProductIdWithValue(IN SartDate DATETIME, IN EndDate DATETIME, IN productId VARCHAR(50))
BEGIN
    CALL StockAndSalesReportRows(SartDate, EndDate, '', '', productId, TRUE);
END$$

-- ProductCreationSP: rates and tax ------------------------------------------------------------

-- 0 id, 1 tax rate ('' without tax; Tax of the masters), 2 purchase rate (latest)
CREATE PROCEDURE ProductCreationViewJoinDtbl(IN productId VARCHAR(50))
BEGIN
    SELECT p.productId, IFNULL(t.rate, '') AS taxRate, IFNULL(r.purchaseRate, '') AS purchaseRate
    FROM ProductCreation p
    LEFT JOIN Tax t ON t.taxId = p.taxId
    LEFT JOIN ProductRate r ON r.productRateId =
        (SELECT r2.productRateId FROM ProductRate r2 WHERE r2.productId = p.productId
         ORDER BY r2.date DESC, CAST(r2.productRateId AS SIGNED) DESC LIMIT 1)
    WHERE p.productId = productId;
END$$

-- 0 id, 1 tax rate ('' without tax), 2 sales rate for the customer's pricing level (latest)
CREATE PROCEDURE ProductCreationJoinFormTaxAndSalesRateByProductId(IN productId VARCHAR(50), IN contactId VARCHAR(50))
BEGIN
    DECLARE vLevel VARCHAR(50) DEFAULT '';
    BEGIN
        -- Without a pricing level the MRP applies.
        DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET vLevel = '';
        SELECT IFNULL(MAX(pl.pricingLevels), '') INTO vLevel FROM PricingLevel pl WHERE pl.contactId = contactId;
    END;
    CALL ProductCreationProductDetailsForNewCustomer(productId, vLevel);
END$$

CREATE PROCEDURE ProductCreationProductDetailsForNewCustomer(IN productId VARCHAR(50), IN pricingLevel VARCHAR(50))
BEGIN
    SELECT p.productId, IFNULL(t.rate, '') AS taxRate,
           IFNULL(CASE IFNULL(pricingLevel, '')
                      WHEN 'Wholesale' THEN r.wholeSaleRate
                      WHEN 'Retail' THEN r.retailRate
                      WHEN 'Consumer' THEN r.consumerRate
                      ELSE r.mrp END, '') AS salesRate
    FROM ProductCreation p
    LEFT JOIN Tax t ON t.taxId = p.taxId
    LEFT JOIN ProductRate r ON r.productRateId =
        (SELECT r2.productRateId FROM ProductRate r2 WHERE r2.productId = p.productId
         ORDER BY r2.date DESC, CAST(r2.productRateId AS SIGNED) DESC LIMIT 1)
    WHERE p.productId = productId;
END$$

-- Price list: 0 id, 1 product, 2 purchase, 3 wholesale, 4 retail, 5 consumer, 6 MRP, 7 tax, at
-- the rates in force on the date (blank when none yet); active or inactive products.
CREATE PROCEDURE ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(IN brandOrSpId VARCHAR(50), IN productGroupId VARCHAR(50), IN activeOrNot BOOLEAN, IN date DATETIME)
BEGIN
    SELECT p.productId, p.productName, r.purchaseRate, r.wholeSaleRate, r.retailRate, r.consumerRate, r.mrp,
           IFNULL(t.rate, '') AS taxRate
    FROM ProductCreation p
    LEFT JOIN Tax t ON t.taxId = p.taxId
    LEFT JOIN ProductRate r ON r.productRateId =
        (SELECT r2.productRateId FROM ProductRate r2 WHERE r2.productId = p.productId AND DATE(r2.date) <= DATE(date)
         ORDER BY r2.date DESC, CAST(r2.productRateId AS SIGNED) DESC LIMIT 1)
    WHERE p.activeOrNot = activeOrNot
      AND (IFNULL(productGroupId, '') IN ('', '0') OR p.productGroupId = productGroupId)
      AND (IFNULL(brandOrSpId, '') IN ('', '0')
           OR EXISTS (SELECT 1 FROM ProductBrandOrSp pb WHERE pb.productId = p.productId AND pb.brandOrSpId = brandOrSpId))
    ORDER BY p.productName;
END$$

CREATE PROCEDURE ProductCreationViewByGroupID_Rpt(IN productGroupId VARCHAR(50), IN activeOrNot BOOLEAN, IN date DATETIME)
BEGIN
    CALL ProductCreationViewByGroupIDAndSpOrBrandID_Rpt('', productGroupId, activeOrNot, date);
END$$

CREATE PROCEDURE ProductCreationViewAll_Rpt(IN activeOrNot BOOLEAN, IN date DATETIME)
BEGIN
    CALL ProductCreationViewByGroupIDAndSpOrBrandID_Rpt('', '', activeOrNot, date);
END$$

DELIMITER ;

-- End of products and stock

-- =============================================================================================
-- Sim and claims
-- SimPurchaseMaster (made with the contacts and accounts) with its lines SimPurchaseDetails (SimPurchaseMasterSP,
-- SimPurchaseDetailsSP); ClaimSettings (ClaimSettingsSP). A SIM purchase posts stock and ledger
-- rows with voucher type "Sim Purchase", an activation with "Sim Activation" (no table of its own).
-- =============================================================================================

CREATE TABLE SimPurchaseDetails (
    simPurchaseDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    simPurchaseId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    rate DECIMAL(18,2) NOT NULL DEFAULT 0,
    quantity INT NOT NULL DEFAULT 0,
    free INT NOT NULL DEFAULT 0,
    amount DECIMAL(18,2) NOT NULL DEFAULT 0,
    exDescription VARCHAR(500),
    KEY ixSimPurchaseDetailsMaster (simPurchaseId)
);

CREATE TABLE ClaimSettings (
    claimSettingsId VARCHAR(50) NOT NULL PRIMARY KEY,
    productId VARCHAR(50) NOT NULL,
    fromDate DATETIME NOT NULL,
    toDate DATETIME NOT NULL,
    claimAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    firstRecharge DECIMAL(18,2) NOT NULL DEFAULT 0,
    activationRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    activeOrNot BOOLEAN NOT NULL DEFAULT TRUE,
    description VARCHAR(500)
);

DELIMITER $$

-- SimPurchaseMasterSP ------------------------------------------------------------------------

CREATE PROCEDURE SimPurchaseMasterAdd(IN simPurchaseId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN description VARCHAR(500))
BEGIN
    INSERT INTO SimPurchaseMaster (simPurchaseId, serviceProviderMasterId, accountLedgerId, date, description)
    VALUES (simPurchaseId, serviceProviderMasterId, accountLedgerId, `date`, IFNULL(description, ''));
END$$

CREATE PROCEDURE SimPurchaseMasterEdit(IN simPurchaseId VARCHAR(50), IN serviceProviderMasterId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN `date` DATETIME, IN description VARCHAR(500))
BEGIN
    UPDATE SimPurchaseMaster s
    SET s.serviceProviderMasterId = serviceProviderMasterId, s.accountLedgerId = accountLedgerId,
        s.date = `date`, s.description = IFNULL(description, '')
    WHERE s.simPurchaseId = simPurchaseId;
END$$

-- Read by position in SimPurchaseMasterInfo order: 0 id, 1 provider, 2 supplier ledger, 3 date,
-- 4 description.
CREATE PROCEDURE SimPurchaseMasterView(IN simPurchaseId VARCHAR(50))
BEGIN
    SELECT s.simPurchaseId, s.serviceProviderMasterId, s.accountLedgerId, s.date, IFNULL(s.description, '')
    FROM SimPurchaseMaster s
    WHERE s.simPurchaseId = simPurchaseId;
END$$

-- The purchase and its lines.
CREATE PROCEDURE SimPurchaseMasterDelete(IN simPurchaseId VARCHAR(50))
BEGIN
    DELETE d FROM SimPurchaseDetails d WHERE d.simPurchaseId = simPurchaseId;
    DELETE s FROM SimPurchaseMaster s WHERE s.simPurchaseId = simPurchaseId;
END$$

CREATE PROCEDURE SimPurchaseMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(s.simPurchaseId AS SIGNED)), 0) + 1 FROM SimPurchaseMaster s;
END$$

-- The purchases between the dates (of one provider; '0' or empty = all) with their names and
-- line totals, for the purchase screen's list and the Sim Purchase Report.
CREATE PROCEDURE SimPurchaseMasterViewBetweenDates(IN fromDate DATETIME, IN toDate DATETIME, IN serviceProviderMasterId VARCHAR(50))
BEGIN
    SELECT s.simPurchaseId AS `Sim Purchase Id`, s.date AS `Date`, sp.serviceProviderName AS `Service Provider`,
           IFNULL(l.accountLedgerName, '') AS `Supplier`,
           CAST(IFNULL(SUM(d.quantity), 0) AS SIGNED) AS `Quantity`, CAST(IFNULL(SUM(d.free), 0) AS SIGNED) AS `Free`,
           CAST(IFNULL(SUM(d.amount), 0) AS DECIMAL(18,2)) AS `Amount`, IFNULL(s.description, '') AS `Description`
    FROM SimPurchaseMaster s
    INNER JOIN ServiceProviderMaster sp ON sp.serviceProviderMasterId = s.serviceProviderMasterId
    LEFT JOIN AccountLedger l ON l.accountLedgerId = s.accountLedgerId
    LEFT JOIN SimPurchaseDetails d ON d.simPurchaseId = s.simPurchaseId
    WHERE DATE(s.date) BETWEEN DATE(fromDate) AND DATE(toDate)
      AND (IFNULL(serviceProviderMasterId, '') IN ('', '0') OR s.serviceProviderMasterId = serviceProviderMasterId)
    GROUP BY s.simPurchaseId, s.date, sp.serviceProviderName, l.accountLedgerName, s.description
    ORDER BY s.date, CAST(s.simPurchaseId AS SIGNED);
END$$

-- SimPurchaseDetailsSP -----------------------------------------------------------------------

CREATE PROCEDURE SimPurchaseDetailsAdd(IN simPurchaseDetailsId VARCHAR(50), IN simPurchaseId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN free INT, IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SimPurchaseDetails (simPurchaseDetailsId, simPurchaseId, productId, rate, quantity, free, amount, exDescription)
    VALUES (simPurchaseDetailsId, simPurchaseId, productId, rate, quantity, IFNULL(free, 0), amount, IFNULL(exDescription, ''));
END$$

-- The lines of a purchase: 0 id, 1 purchase id, 2 product id, 3 product name, 4 rate,
-- 5 quantity, 6 free, 7 amount.
CREATE PROCEDURE SimPurchaseDetailsViewBySimPurchaseId(IN simPurchaseId VARCHAR(50))
BEGIN
    SELECT d.simPurchaseDetailsId, d.simPurchaseId, d.productId, IFNULL(p.productName, '') AS productName,
           d.rate, d.quantity, d.free, d.amount
    FROM SimPurchaseDetails d
    LEFT JOIN ProductCreation p ON p.productId = d.productId
    WHERE d.simPurchaseId = simPurchaseId
    ORDER BY CAST(d.simPurchaseDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SimPurchaseDetailsDeleteBySimPurchaseId(IN simPurchaseId VARCHAR(50))
BEGIN
    DELETE d FROM SimPurchaseDetails d WHERE d.simPurchaseId = simPurchaseId;
END$$

CREATE PROCEDURE SimPurchaseDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.simPurchaseDetailsId AS SIGNED)), 0) + 1 FROM SimPurchaseDetails d;
END$$

-- ClaimSettingsSP ----------------------------------------------------------------------------

CREATE PROCEDURE ClaimSettingsAdd(IN claimSettingsId VARCHAR(50), IN productId VARCHAR(50), IN fromDate DATETIME, IN toDate DATETIME, IN claimAmount DECIMAL(18,2), IN firstRecharge DECIMAL(18,2), IN activationRate DECIMAL(18,2), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    INSERT INTO ClaimSettings (claimSettingsId, productId, fromDate, toDate, claimAmount, firstRecharge, activationRate, activeOrNot, description)
    VALUES (claimSettingsId, productId, fromDate, toDate, claimAmount, firstRecharge, activationRate, IFNULL(activeOrNot, TRUE), IFNULL(description, ''));
END$$

CREATE PROCEDURE ClaimSettingsEdit(IN claimSettingsId VARCHAR(50), IN productId VARCHAR(50), IN fromDate DATETIME, IN toDate DATETIME, IN claimAmount DECIMAL(18,2), IN firstRecharge DECIMAL(18,2), IN activationRate DECIMAL(18,2), IN activeOrNot BOOLEAN, IN description VARCHAR(500))
BEGIN
    UPDATE ClaimSettings c
    SET c.productId = productId, c.fromDate = fromDate, c.toDate = toDate, c.claimAmount = claimAmount,
        c.firstRecharge = firstRecharge, c.activationRate = activationRate,
        c.activeOrNot = IFNULL(activeOrNot, TRUE), c.description = IFNULL(description, '')
    WHERE c.claimSettingsId = claimSettingsId;
END$$

-- Read by position in ClaimSettingsInfo order.
CREATE PROCEDURE ClaimSettingsView(IN claimSettingsId VARCHAR(50))
BEGIN
    SELECT c.claimSettingsId, c.productId, c.fromDate, c.toDate, c.claimAmount, c.firstRecharge,
           c.activationRate, c.activeOrNot, IFNULL(c.description, '')
    FROM ClaimSettings c
    WHERE c.claimSettingsId = claimSettingsId;
END$$

-- Every setting with its product and provider names: 0 id, 1 product id, 2 product,
-- 3 provider id, 4 provider, 5 from, 6 to, 7 claim amount, 8 first recharge, 9 activation rate,
-- 10 active.
CREATE PROCEDURE ClaimSettingsViewAll()
BEGIN
    SELECT c.claimSettingsId AS `Claim Settings Id`, c.productId AS `Product Id`, IFNULL(p.productName, '') AS `Product`,
           IFNULL(pb.brandOrSpId, '') AS `Service Provider Id`, IFNULL(sp.serviceProviderName, '') AS `Service Provider`,
           c.fromDate AS `From Date`, c.toDate AS `To Date`, c.claimAmount AS `Claim Amount`,
           c.firstRecharge AS `First Recharge`, c.activationRate AS `Activation Rate`, c.activeOrNot AS `Active`
    FROM ClaimSettings c
    LEFT JOIN ProductCreation p ON p.productId = c.productId
    LEFT JOIN ProductBrandOrSp pb ON pb.productId = c.productId
    LEFT JOIN ServiceProviderMaster sp ON sp.serviceProviderMasterId = pb.brandOrSpId
    ORDER BY p.productName, c.fromDate;
END$$

CREATE PROCEDURE ClaimSettingsDelete(IN claimSettingsId VARCHAR(50))
BEGIN
    DELETE c FROM ClaimSettings c WHERE c.claimSettingsId = claimSettingsId;
END$$

CREATE PROCEDURE ClaimSettingsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(c.claimSettingsId AS SIGNED)), 0) + 1 FROM ClaimSettings c;
END$$

-- A row when another setting of the product overlaps the date range.
CREATE PROCEDURE ClaimSettingsCheckExistence(IN productId VARCHAR(50), IN fromDate DATETIME, IN toDate DATETIME, IN claimSettingsId VARCHAR(50))
BEGIN
    SELECT c.claimSettingsId
    FROM ClaimSettings c
    WHERE c.productId = productId AND c.claimSettingsId <> IFNULL(claimSettingsId, '')
      AND DATE(c.fromDate) <= DATE(toDate) AND DATE(c.toDate) >= DATE(fromDate);
END$$

DELIMITER ;

-- End of sim and claims

-- ---------------------------------------------------------------------------------------------
-- Purchase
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
           IFNULL(al.accountLedgerName, '') AS `Vendor`,
           CASE WHEN pm.paidOrNot THEN 'Paid' ELSE 'Unpaid' END AS `Paid`,
           IFNULL((SELECT SUM(pd.total) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Total`
    FROM PurchaseMaster pm
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
    WHERE DATE(pm.invoiceDate) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED);
END$$

-- the purchase report (rptPurchaseInvoices): 0 invoice date, 1 invoice no, 2 vendor, 3 product,
-- 4 quantity, 5 unit price, 6 tax amount, 7 total
CREATE PROCEDURE PurchaseMasterAll_Rpt(IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.accountLedgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
    LEFT JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByGroup_Rpt(IN productGroupId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.accountLedgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
    INNER JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pc.productGroupId = productGroupId AND DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByBrandAndGroup_Rpt(IN brandId VARCHAR(50), IN productGroupId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.accountLedgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
    INNER JOIN ProductCreation pc ON pc.productId = pd.productId
    WHERE pc.productGroupId = productGroupId
      AND EXISTS (SELECT 1 FROM ProductBrandOrSp pb WHERE pb.productId = pc.productId AND pb.brandOrSpId = brandId)
      AND DATE(pm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY pm.invoiceDate, CAST(pm.purchaseMasterId AS SIGNED), CAST(pd.purchaseDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE PurchaseMasterByProduct_Rpt(IN productId VARCHAR(50), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT DATE_FORMAT(pm.invoiceDate, '%d-%b-%Y') AS `Date`, pm.invoiceNo AS `Invoice No`,
           IFNULL(al.accountLedgerName, '') AS `Vendor`, IFNULL(pc.productName, '') AS `Product`,
           pd.quantity AS `Quantity`, pd.unitPrice AS `Rate`, pd.taxAmount AS `Tax`, pd.total AS `Total`
    FROM PurchaseDetailsOne pd
    INNER JOIN PurchaseMaster pm ON pm.purchaseMasterId = pd.purchaseMasterId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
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
           IFNULL(al.accountLedgerName, '') AS `Vendor`,
           CASE WHEN pm.paidOrNot THEN 'Paid' ELSE 'Unpaid' END AS `Paid`,
           IFNULL(pm.description, '') AS `Description`,
           IFNULL((SELECT SUM(pd.taxAmount) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Tax`,
           IFNULL((SELECT SUM(pd.total) FROM PurchaseDetailsOne pd
                   WHERE pd.purchaseMasterId = pm.purchaseMasterId), 0) AS `Grand Total`
    FROM PurchaseMaster pm
    LEFT JOIN AccountLedger al ON al.accountLedgerId = pm.accountLedgerId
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

-- ---------------------------------------------------------------------------------------------
-- Spare supply
-- Spares issued to a service man against a customer job ('Customer Service') or an agency job
-- ('Agency Service'), on the SpareSupplyMaster / SpareSupplyDetails tables of the customer
-- service section; the AgencySpare link of an agency job to a supply; the spare supply book and
-- report. Stock goes out through StockPosting with the voucher type 'Spare Supply'.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE AgencySpare (
    agencySpareId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyServiceMasterId VARCHAR(50) NOT NULL,
    spareSupplyMasterId VARCHAR(50) NOT NULL,
    exDescription VARCHAR(500)
);

DELIMITER $$

-- SpareSupplyMasterSP ---------------------------------------------------------------------------

CREATE PROCEDURE SpareSupplyMasterAdd(IN spareSupplyMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN `date` DATETIME, IN serviceMasterId VARCHAR(50), IN serviceType VARCHAR(50), IN remarks VARCHAR(1000))
BEGIN
    INSERT INTO SpareSupplyMaster (spareSupplyMasterId, employeeId, `date`, serviceMasterId, serviceType, remarks)
    VALUES (spareSupplyMasterId, IFNULL(employeeId, ''), `date`, IFNULL(serviceMasterId, ''), IFNULL(serviceType, ''), IFNULL(remarks, ''));
END$$

CREATE PROCEDURE SpareSupplyMasterEdit(IN spareSupplyMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN `date` DATETIME, IN serviceMasterId VARCHAR(50), IN serviceType VARCHAR(50), IN remarks VARCHAR(1000))
BEGIN
    UPDATE SpareSupplyMaster ss
    SET ss.employeeId = IFNULL(employeeId, ''), ss.`date` = `date`, ss.serviceMasterId = IFNULL(serviceMasterId, ''),
        ss.serviceType = IFNULL(serviceType, ''), ss.remarks = IFNULL(remarks, '')
    WHERE ss.spareSupplyMasterId = spareSupplyMasterId;
END$$

CREATE PROCEDURE SpareSupplyMasterViewAll()
BEGIN
    SELECT ss.spareSupplyMasterId AS `Spare Supply Master Id`, ss.`date` AS `Date`,
           IFNULL(e.employeeName, '') AS `Service Man`, ss.serviceType AS `Service Type`,
           ss.serviceMasterId AS `Job No`, IFNULL(ss.remarks, '') AS `Remarks`
    FROM SpareSupplyMaster ss
    LEFT JOIN Employee e ON e.employeeId = ss.employeeId
    ORDER BY CAST(ss.spareSupplyMasterId AS SIGNED);
END$$

-- read by position: 0 id, 1 employee id, 2 date, 3 job id, 4 service type, 5 remarks
CREATE PROCEDURE SpareSupplyMasterView(IN spareSupplyMasterId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId, ss.employeeId, ss.`date`, ss.serviceMasterId, ss.serviceType, IFNULL(ss.remarks, '')
    FROM SpareSupplyMaster ss
    WHERE ss.spareSupplyMasterId = spareSupplyMasterId;
END$$

-- the supply with its lines and its link rows
CREATE PROCEDURE SpareSupplyMasterDelete(IN spareSupplyMasterId VARCHAR(50))
BEGIN
    DELETE sd FROM SpareSupplyDetails sd WHERE sd.spareSupplyMasterId = spareSupplyMasterId;
    DELETE a FROM AgencySpare a WHERE a.spareSupplyMasterId = spareSupplyMasterId;
    DELETE ss FROM SpareSupplyMaster ss WHERE ss.spareSupplyMasterId = spareSupplyMasterId;
END$$

CREATE PROCEDURE SpareSupplyMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(ss.spareSupplyMasterId AS SIGNED)), 0) + 1 FROM SpareSupplyMaster ss;
END$$

-- the lines of a supply: 0 line id, 1 product id, 2 product, 3 rate, 4 quantity, 5 total, 6 IMEI
CREATE PROCEDURE SpareSupplyAllByMaterId(IN spareSupplyMasterId VARCHAR(50))
BEGIN
    SELECT sd.spareSupplyDetailsId AS `Spare Supply Details Id`, sd.productId AS `Product Id`,
           IFNULL(p.productName, '') AS `Product`, sd.rate AS `Rate`, sd.quantity AS `Quantity`,
           sd.total AS `Total`, IFNULL(sd.imeiNumber, '') AS `IMEI`
    FROM SpareSupplyDetails sd
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    WHERE sd.spareSupplyMasterId = spareSupplyMasterId
    ORDER BY CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

-- book rows: 0 supply id, 1 date, 2 product, 3 rate, 4 quantity, 5 total, 6 IMEI, 7 service
-- type, 8 job no
CREATE PROCEDURE SpareSupplyDetailsForPartsRegister(IN employeeId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId AS `Supply No`, ss.`date` AS `Date`, IFNULL(p.productName, '') AS `Product`,
           sd.rate AS `Rate`, sd.quantity AS `Quantity`, sd.total AS `Total`, IFNULL(sd.imeiNumber, '') AS `IMEI`,
           ss.serviceType AS `Service Type`, ss.serviceMasterId AS `Job No`
    FROM SpareSupplyMaster ss
    INNER JOIN SpareSupplyDetails sd ON sd.spareSupplyMasterId = ss.spareSupplyMasterId
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    WHERE ss.employeeId = employeeId
    ORDER BY ss.`date`, CAST(ss.spareSupplyMasterId AS SIGNED), CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SpareSupplyEmployeeAllpartsForRegister(IN fromdate DATETIME, IN todate DATETIME, IN employeeId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId AS `Supply No`, ss.`date` AS `Date`, IFNULL(p.productName, '') AS `Product`,
           sd.rate AS `Rate`, sd.quantity AS `Quantity`, sd.total AS `Total`, IFNULL(sd.imeiNumber, '') AS `IMEI`,
           ss.serviceType AS `Service Type`, ss.serviceMasterId AS `Job No`
    FROM SpareSupplyMaster ss
    INNER JOIN SpareSupplyDetails sd ON sd.spareSupplyMasterId = ss.spareSupplyMasterId
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    WHERE ss.employeeId = employeeId AND DATE(ss.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY ss.`date`, CAST(ss.spareSupplyMasterId AS SIGNED), CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SpareSupplyEmployeePartsForRegister(IN fromdate DATETIME, IN todate DATETIME, IN employeeId VARCHAR(50), IN productId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId AS `Supply No`, ss.`date` AS `Date`, IFNULL(p.productName, '') AS `Product`,
           sd.rate AS `Rate`, sd.quantity AS `Quantity`, sd.total AS `Total`, IFNULL(sd.imeiNumber, '') AS `IMEI`,
           ss.serviceType AS `Service Type`, ss.serviceMasterId AS `Job No`
    FROM SpareSupplyMaster ss
    INNER JOIN SpareSupplyDetails sd ON sd.spareSupplyMasterId = ss.spareSupplyMasterId
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    WHERE ss.employeeId = employeeId AND sd.productId = productId
      AND DATE(ss.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY ss.`date`, CAST(ss.spareSupplyMasterId AS SIGNED), CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

-- report rows: 0 supply id, 1 date, 2 service man, 3 service type, 4 job no, 5 product, 6 rate,
-- 7 quantity, 8 total
CREATE PROCEDURE SpareSupplyDetailsAllbetweendate(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT ss.spareSupplyMasterId AS `Supply No`, ss.`date` AS `Date`, IFNULL(e.employeeName, '') AS `Service Man`,
           ss.serviceType AS `Service Type`, ss.serviceMasterId AS `Job No`, IFNULL(p.productName, '') AS `Product`,
           sd.rate AS `Rate`, sd.quantity AS `Quantity`, sd.total AS `Total`
    FROM SpareSupplyMaster ss
    INNER JOIN SpareSupplyDetails sd ON sd.spareSupplyMasterId = ss.spareSupplyMasterId
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    LEFT JOIN Employee e ON e.employeeId = ss.employeeId
    WHERE DATE(ss.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY IFNULL(e.employeeName, ''), ss.`date`, CAST(ss.spareSupplyMasterId AS SIGNED), CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

CREATE PROCEDURE SpareSupplyDetailsbetweendate(IN fromdate DATETIME, IN todate DATETIME, IN employeeId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId AS `Supply No`, ss.`date` AS `Date`, IFNULL(e.employeeName, '') AS `Service Man`,
           ss.serviceType AS `Service Type`, ss.serviceMasterId AS `Job No`, IFNULL(p.productName, '') AS `Product`,
           sd.rate AS `Rate`, sd.quantity AS `Quantity`, sd.total AS `Total`
    FROM SpareSupplyMaster ss
    INNER JOIN SpareSupplyDetails sd ON sd.spareSupplyMasterId = ss.spareSupplyMasterId
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    LEFT JOIN Employee e ON e.employeeId = ss.employeeId
    WHERE ss.employeeId = employeeId AND DATE(ss.`date`) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY ss.`date`, CAST(ss.spareSupplyMasterId AS SIGNED), CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

-- Table the supply (id, date, service man, service type, job no, remarks), Table1 its lines
CREATE PROCEDURE ZSpareSupplyPrint(IN spareSupplyMasterId VARCHAR(50))
BEGIN
    SELECT ss.spareSupplyMasterId, ss.`date`, IFNULL(e.employeeName, '') AS employeeName, ss.serviceType,
           ss.serviceMasterId, IFNULL(ss.remarks, '') AS remarks
    FROM SpareSupplyMaster ss
    LEFT JOIN Employee e ON e.employeeId = ss.employeeId
    WHERE ss.spareSupplyMasterId = spareSupplyMasterId;
    SELECT IFNULL(p.productName, '') AS productName, sd.rate, sd.quantity, sd.total, IFNULL(sd.imeiNumber, '') AS imeiNumber
    FROM SpareSupplyDetails sd
    LEFT JOIN ProductCreation p ON p.productId = sd.productId
    WHERE sd.spareSupplyMasterId = spareSupplyMasterId
    ORDER BY CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

-- TRUE when the job the spares went to has a bill (the supply is in use and is not deleted)
CREATE PROCEDURE SpareSupplyCheckDelete(IN serviceMasterId VARCHAR(50), IN serviceType VARCHAR(50))
BEGIN
    DECLARE inUse BOOLEAN DEFAULT FALSE;
    IF serviceType = 'Agency Service' THEN
        SET inUse = EXISTS (SELECT 1 FROM AgencyBillMaster ab WHERE ab.agencyMasterId = serviceMasterId);
    ELSE
        SET inUse = EXISTS (SELECT 1 FROM ServiceBillMaster sb WHERE sb.serviceMasterId = serviceMasterId);
    END IF;
    SELECT inUse;
END$$

-- spareSupplyDetailsSP ---------------------------------------------------------------------------

CREATE PROCEDURE SpareSupplyDetailsAdd(IN spareSupplyDetailsId VARCHAR(50), IN spareSupplyMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN total DECIMAL(18,2), IN imeiNumber VARCHAR(50))
BEGIN
    INSERT INTO SpareSupplyDetails (spareSupplyDetailsId, spareSupplyMasterId, productId, rate, quantity, total, imeiNumber)
    VALUES (spareSupplyDetailsId, spareSupplyMasterId, IFNULL(productId, ''), IFNULL(rate, 0), IFNULL(quantity, 0),
            IFNULL(total, 0), IFNULL(imeiNumber, ''));
END$$

CREATE PROCEDURE SpareSupplyDetailsDeleteBySpareSupplyMasterId(IN spareSupplyMasterId VARCHAR(50))
BEGIN
    DELETE sd FROM SpareSupplyDetails sd WHERE sd.spareSupplyMasterId = spareSupplyMasterId;
END$$

CREATE PROCEDURE SpareSupplyDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sd.spareSupplyDetailsId AS SIGNED)), 0) + 1 FROM SpareSupplyDetails sd;
END$$

-- AgencySpareSP -----------------------------------------------------------------------------------

CREATE PROCEDURE AgencySpareAdd(IN agencySpareId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN spareSupplyMasterId VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO AgencySpare (agencySpareId, agencyServiceMasterId, spareSupplyMasterId, exDescription)
    VALUES (agencySpareId, IFNULL(agencyServiceMasterId, ''), IFNULL(spareSupplyMasterId, ''), IFNULL(exDescription, ''));
END$$

CREATE PROCEDURE AgencySpareEdit(IN agencySpareId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN spareSupplyMasterId VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    UPDATE AgencySpare a
    SET a.agencyServiceMasterId = IFNULL(agencyServiceMasterId, ''), a.spareSupplyMasterId = IFNULL(spareSupplyMasterId, ''),
        a.exDescription = IFNULL(exDescription, '')
    WHERE a.agencySpareId = agencySpareId;
END$$

CREATE PROCEDURE AgencySpareViewAll()
BEGIN
    SELECT a.agencySpareId AS `Agency Spare Id`, a.agencyServiceMasterId AS `Agency Service Master Id`,
           a.spareSupplyMasterId AS `Spare Supply Master Id`, IFNULL(a.exDescription, '') AS `Description`
    FROM AgencySpare a
    ORDER BY CAST(a.agencySpareId AS SIGNED);
END$$

CREATE PROCEDURE AgencySpareView(IN agencySpareId VARCHAR(50))
BEGIN
    SELECT a.agencySpareId, a.agencyServiceMasterId, a.spareSupplyMasterId, IFNULL(a.exDescription, '')
    FROM AgencySpare a
    WHERE a.agencySpareId = agencySpareId;
END$$

CREATE PROCEDURE AgencySpareDelete(IN agencySpareId VARCHAR(50))
BEGIN
    DELETE a FROM AgencySpare a WHERE a.agencySpareId = agencySpareId;
END$$

CREATE PROCEDURE AgencySpareCount()
BEGIN
    SELECT IFNULL(MAX(CAST(a.agencySpareId AS SIGNED)), 0) + 1 FROM AgencySpare a;
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Customer service
-- Service jobs (voucher, accessories, battery/charger), estimates, bills, service types, the
-- accessory checklist, the service-man totals, the printing procedures, and the spare supply
-- tables the voucher reads (SpareSupplyMaster/SpareSupplyDetails, full columns of their Info
-- classes, for the spare-supply area to build on).
-- ---------------------------------------------------------------------------------------------

CREATE TABLE ServiceMaster (
    serviceMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    employeeId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    customerName VARCHAR(200) NOT NULL,
    address VARCHAR(500),
    phoneNumber VARCHAR(50),
    mobileNumber VARCHAR(50),
    companyName VARCHAR(100),
    modelNumber VARCHAR(100),
    complaint VARCHAR(1000),
    workingCondition BOOLEAN NOT NULL,
    imeiBody VARCHAR(50),
    imeiBrand VARCHAR(50),
    missing VARCHAR(1000),
    description VARCHAR(1000),
    estimatedAmount DECIMAL(18,2) NOT NULL
);

CREATE TABLE ServiceAccessory (
    serviceAccessoryId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceAccessoryName VARCHAR(100) NOT NULL
);

CREATE TABLE ServiceDetails (
    serviceDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceMasterId VARCHAR(50) NOT NULL,
    accessoryId VARCHAR(50) NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE BatteryChargerDetails (
    batteryChargerDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceMasterId VARCHAR(50) NOT NULL,
    batteryNumber VARCHAR(100),
    chargerNumber VARCHAR(100),
    exDescription VARCHAR(500)
);

CREATE TABLE ServiceType (
    serviceTypeId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceTypeName VARCHAR(100) NOT NULL,
    description VARCHAR(500)
);

CREATE TABLE ServiceEstimationMaster (
    serviceEstimationMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceMasterId VARCHAR(50) NOT NULL,
    employeeId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    dueDate DATETIME NOT NULL,
    overDueDate DATETIME NOT NULL,
    serviceCharge DECIMAL(18,2) NOT NULL,
    status BOOLEAN NOT NULL,
    description VARCHAR(1000)
);

CREATE TABLE ServiceEstimationDetails (
    seviceEstimationDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceEstimationMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    quantity INT NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE ServiceEstimationDetailsTwo (
    serviceEstimationDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceEstimationMasterId VARCHAR(50) NOT NULL,
    serviceTypeId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL
);

CREATE TABLE ServiceBillMaster (
    serviceBillMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceMasterId VARCHAR(50) NOT NULL,
    employeeId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    dueDate DATETIME NOT NULL,
    overDueDate DATETIME NOT NULL,
    description VARCHAR(1000),
    serviceBillAmount DECIMAL(18,2) NOT NULL,
    otherAmount DECIMAL(18,2) NOT NULL,
    discount DECIMAL(18,2) NOT NULL,
    paidamount DECIMAL(18,2) NOT NULL,
    deliveredOrNot BOOLEAN NOT NULL
);

CREATE TABLE ServiceBillDetails (
    serviceBillDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceBillMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    quantity INT NOT NULL,
    exDescription VARCHAR(500)
);

CREATE TABLE ServiceBillDetailsTwo (
    serviceBillDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    serviceBillMasterId VARCHAR(50) NOT NULL,
    serviceTypeId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL
);

-- serviceMasterId is the job the spares went to (SpareSupplyMasterInfo.VoucherId): a customer
-- service master id when serviceType is 'Customer Service', an agency one for 'Agency Service'.
CREATE TABLE SpareSupplyMaster (
    spareSupplyMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    employeeId VARCHAR(50) NOT NULL,
    date DATETIME NOT NULL,
    serviceMasterId VARCHAR(50) NOT NULL,
    serviceType VARCHAR(50) NOT NULL,
    remarks VARCHAR(1000)
);

CREATE TABLE SpareSupplyDetails (
    spareSupplyDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    spareSupplyMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    quantity INT NOT NULL,
    total DECIMAL(18,2) NOT NULL,
    imeiNumber VARCHAR(50)
);

DELIMITER $$

-- ServiceMaster; read by position: 0 id, 1 entry staff, 2 date, 3 customer, 4 address, 5 phone,
-- 6 mobile, 7 brand, 8 model, 9 complaint, 10 working, 11 outside IMEI, 12 inside IMEI,
-- 13 missing, 14 remark, 15 estimated amount
CREATE PROCEDURE ServiceMasterAdd(IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN customerName VARCHAR(200), IN address VARCHAR(500), IN phoneNumber VARCHAR(50), IN mobileNumber VARCHAR(50), IN companyName VARCHAR(100), IN modelNumber VARCHAR(100), IN complaint VARCHAR(1000), IN `condition` BOOLEAN, IN imeiBody VARCHAR(50), IN imeiBrand VARCHAR(50), IN missing VARCHAR(1000), IN description VARCHAR(1000), IN estimatedAmount DECIMAL(18,2))
BEGIN
    INSERT INTO ServiceMaster (serviceMasterId, employeeId, date, customerName, address, phoneNumber, mobileNumber, companyName, modelNumber, complaint, workingCondition, imeiBody, imeiBrand, missing, description, estimatedAmount)
    VALUES (serviceMasterId, employeeId, date, customerName, address, phoneNumber, mobileNumber, companyName, modelNumber, complaint, `condition`, imeiBody, imeiBrand, missing, description, IFNULL(estimatedAmount, 0));
END$$

CREATE PROCEDURE ServiceMasterEdit(IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN customerName VARCHAR(200), IN address VARCHAR(500), IN phoneNumber VARCHAR(50), IN mobileNumber VARCHAR(50), IN companyName VARCHAR(100), IN modelNumber VARCHAR(100), IN complaint VARCHAR(1000), IN `condition` BOOLEAN, IN imeiBody VARCHAR(50), IN imeiBrand VARCHAR(50), IN missing VARCHAR(1000), IN description VARCHAR(1000), IN estimatedAmount DECIMAL(18,2))
BEGIN
    UPDATE ServiceMaster sm
    SET sm.employeeId = employeeId, sm.date = date, sm.customerName = customerName, sm.address = address,
        sm.phoneNumber = phoneNumber, sm.mobileNumber = mobileNumber, sm.companyName = companyName,
        sm.modelNumber = modelNumber, sm.complaint = complaint, sm.workingCondition = `condition`,
        sm.imeiBody = imeiBody, sm.imeiBrand = imeiBrand, sm.missing = missing,
        sm.description = description, sm.estimatedAmount = IFNULL(estimatedAmount, 0)
    WHERE sm.serviceMasterId = serviceMasterId;
END$$

CREATE PROCEDURE ServiceMasterView(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT sm.serviceMasterId, sm.employeeId, sm.date, sm.customerName, IFNULL(sm.address, '') AS address,
           IFNULL(sm.phoneNumber, '') AS phoneNumber, IFNULL(sm.mobileNumber, '') AS mobileNumber,
           IFNULL(sm.companyName, '') AS companyName, IFNULL(sm.modelNumber, '') AS modelNumber,
           IFNULL(sm.complaint, '') AS complaint, sm.workingCondition, IFNULL(sm.imeiBody, '') AS imeiBody,
           IFNULL(sm.imeiBrand, '') AS imeiBrand, IFNULL(sm.missing, '') AS missing,
           IFNULL(sm.description, '') AS description, sm.estimatedAmount
    FROM ServiceMaster sm
    WHERE sm.serviceMasterId = serviceMasterId;
END$$

-- The job with its accessory and battery/charger rows; the voucher deletes the estimate and the
-- bill itself.
CREATE PROCEDURE ServiceMasterAllDelete(IN serviceMasterId VARCHAR(50))
BEGIN
    DELETE sd FROM ServiceDetails sd WHERE sd.serviceMasterId = serviceMasterId;
    DELETE bc FROM BatteryChargerDetails bc WHERE bc.serviceMasterId = serviceMasterId;
    DELETE sm FROM ServiceMaster sm WHERE sm.serviceMasterId = serviceMasterId;
END$$

CREATE PROCEDURE ServiceMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sm.serviceMasterId AS SIGNED)), 0) + 1 FROM ServiceMaster sm;
END$$

CREATE PROCEDURE ServiceMasterViewAllBrands()
BEGIN
    SELECT DISTINCT sm.companyName AS `companyName`
    FROM ServiceMaster sm
    WHERE IFNULL(sm.companyName, '') <> ''
    ORDER BY sm.companyName;
END$$

CREATE PROCEDURE ServiceMasterViewAllmodelNumber()
BEGIN
    SELECT DISTINCT sm.modelNumber AS `modelNumber`
    FROM ServiceMaster sm
    WHERE IFNULL(sm.modelNumber, '') <> ''
    ORDER BY sm.modelNumber;
END$$

-- The voucher's search list ("ServiceMaster Id") and the customer service book / report rows.
CREATE PROCEDURE ServiceMasterViewForSearch()
BEGIN
    SELECT sm.serviceMasterId AS `ServiceMaster Id`, sm.date AS `Date`, sm.customerName AS `Customer`,
           IFNULL(sm.mobileNumber, '') AS `Mobile`, IFNULL(sm.companyName, '') AS `Brand`,
           IFNULL(sm.modelNumber, '') AS `Model`, IFNULL(sm.imeiBrand, '') AS `IMEI`,
           IFNULL(sm.complaint, '') AS `Complaint`
    FROM ServiceMaster sm
    ORDER BY CAST(sm.serviceMasterId AS SIGNED);
END$$

-- ServiceDetails (accessories received); read by position: 0 id, 2 accessory id
CREATE PROCEDURE ServiceDetailsAdd(IN serviceDetailsId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN accessoryId VARCHAR(50), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ServiceDetails (serviceDetailsId, serviceMasterId, accessoryId, exDescription)
    VALUES (serviceDetailsId, serviceMasterId, accessoryId, exDescription);
END$$

CREATE PROCEDURE ServiceDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sd.serviceDetailsId AS SIGNED)), 0) + 1 FROM ServiceDetails sd;
END$$

CREATE PROCEDURE ServiceDetailsDelete(IN serviceDetailsId VARCHAR(50))
BEGIN
    DELETE sd FROM ServiceDetails sd WHERE sd.serviceDetailsId = serviceDetailsId;
END$$

CREATE PROCEDURE ServiceDetailsViewByMasterId(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT sd.serviceDetailsId, sd.serviceMasterId, sd.accessoryId, IFNULL(sd.exDescription, '') AS exDescription
    FROM ServiceDetails sd
    WHERE sd.serviceMasterId = serviceMasterId
    ORDER BY CAST(sd.serviceDetailsId AS SIGNED);
END$$

-- BatteryChargerDetails; read by position: 0 id, 1 job, 2 battery, 3 charger, 4 remark
CREATE PROCEDURE BatteryChargerDetailsAdd(IN batteryChargerDetailsId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN batteryNumber VARCHAR(100), IN chargerNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO BatteryChargerDetails (batteryChargerDetailsId, serviceMasterId, batteryNumber, chargerNumber, exDescription)
    VALUES (batteryChargerDetailsId, serviceMasterId, batteryNumber, chargerNumber, exDescription);
END$$

CREATE PROCEDURE BatteryChargerDetailsEdit(IN batteryChargerDetailsId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN batteryNumber VARCHAR(100), IN chargerNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    UPDATE BatteryChargerDetails bc
    SET bc.serviceMasterId = serviceMasterId, bc.batteryNumber = batteryNumber,
        bc.chargerNumber = chargerNumber, bc.exDescription = exDescription
    WHERE bc.batteryChargerDetailsId = batteryChargerDetailsId;
END$$

CREATE PROCEDURE BatteryChargerDetailsViewAll()
BEGIN
    SELECT bc.batteryChargerDetailsId, bc.serviceMasterId, IFNULL(bc.batteryNumber, '') AS batteryNumber,
           IFNULL(bc.chargerNumber, '') AS chargerNumber, IFNULL(bc.exDescription, '') AS exDescription
    FROM BatteryChargerDetails bc
    ORDER BY CAST(bc.batteryChargerDetailsId AS SIGNED);
END$$

CREATE PROCEDURE BatteryChargerDetailsView(IN batteryChargerDetailsId VARCHAR(50))
BEGIN
    SELECT bc.batteryChargerDetailsId, bc.serviceMasterId, IFNULL(bc.batteryNumber, '') AS batteryNumber,
           IFNULL(bc.chargerNumber, '') AS chargerNumber, IFNULL(bc.exDescription, '') AS exDescription
    FROM BatteryChargerDetails bc
    WHERE bc.batteryChargerDetailsId = batteryChargerDetailsId;
END$$

CREATE PROCEDURE BatteryChargerDetailsDelete(IN batteryChargerDetailsId VARCHAR(50))
BEGIN
    DELETE bc FROM BatteryChargerDetails bc WHERE bc.batteryChargerDetailsId = batteryChargerDetailsId;
END$$

CREATE PROCEDURE BatteryChargerDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bc.batteryChargerDetailsId AS SIGNED)), 0) + 1 FROM BatteryChargerDetails bc;
END$$

CREATE PROCEDURE BatteryChargerDetailsViewByMasterId(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT bc.batteryChargerDetailsId, bc.serviceMasterId, IFNULL(bc.batteryNumber, '') AS batteryNumber,
           IFNULL(bc.chargerNumber, '') AS chargerNumber, IFNULL(bc.exDescription, '') AS exDescription
    FROM BatteryChargerDetails bc
    WHERE bc.serviceMasterId = serviceMasterId
    ORDER BY CAST(bc.batteryChargerDetailsId AS SIGNED);
END$$

-- ServiceAccessory (the checklist of accessories received); read by position: 0 id, 1 name
CREATE PROCEDURE ServiceAccessoryAdd(IN serviceAccessoryId VARCHAR(50), IN serviceAccessoryName VARCHAR(100))
BEGIN
    INSERT INTO ServiceAccessory (serviceAccessoryId, serviceAccessoryName)
    VALUES (serviceAccessoryId, serviceAccessoryName);
END$$

CREATE PROCEDURE ServiceAccessoryEdit(IN serviceAccessoryId VARCHAR(50), IN serviceAccessoryName VARCHAR(100))
BEGIN
    UPDATE ServiceAccessory sa
    SET sa.serviceAccessoryName = serviceAccessoryName
    WHERE sa.serviceAccessoryId = serviceAccessoryId;
END$$

CREATE PROCEDURE ServiceAccessoryView(IN serviceAccessoryId VARCHAR(50))
BEGIN
    SELECT sa.serviceAccessoryId, sa.serviceAccessoryName
    FROM ServiceAccessory sa
    WHERE sa.serviceAccessoryId = serviceAccessoryId;
END$$

CREATE PROCEDURE ServiceAccessoryViewAll()
BEGIN
    SELECT sa.serviceAccessoryId AS `Accessory Id`, sa.serviceAccessoryName AS `Accessory`
    FROM ServiceAccessory sa
    ORDER BY CAST(sa.serviceAccessoryId AS SIGNED);
END$$

CREATE PROCEDURE ServiceAccessoryViewIdByName(IN serviceAccessoryName VARCHAR(100))
BEGIN
    SELECT sa.serviceAccessoryId FROM ServiceAccessory sa WHERE sa.serviceAccessoryName = serviceAccessoryName
    ORDER BY CAST(sa.serviceAccessoryId AS SIGNED) LIMIT 1;
END$$

CREATE PROCEDURE ServiceAccessoryDelete(IN serviceAccessoryId VARCHAR(50))
BEGIN
    DELETE sa FROM ServiceAccessory sa WHERE sa.serviceAccessoryId = serviceAccessoryId;
END$$

CREATE PROCEDURE ServiceAccessoryCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sa.serviceAccessoryId AS SIGNED)), 0) + 1 FROM ServiceAccessory sa;
END$$

-- 'True' when a service job has the accessory ticked
CREATE PROCEDURE ServiceAccessoryCheckExist(IN serviceAccessoryId VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM ServiceDetails sd WHERE sd.accessoryId = serviceAccessoryId), 'True', 'False');
END$$

-- ServiceType; read by position: 0 id, 1 name, 2 description
CREATE PROCEDURE ServiceTypeAdd(IN serviceTypeId VARCHAR(50), IN servicetypeName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    INSERT INTO ServiceType (serviceTypeId, serviceTypeName, description)
    VALUES (serviceTypeId, servicetypeName, description);
END$$

CREATE PROCEDURE ServiceTypeEdit(IN serviceTypeId VARCHAR(50), IN servicetypeName VARCHAR(100), IN description VARCHAR(500))
BEGIN
    UPDATE ServiceType st
    SET st.serviceTypeName = servicetypeName, st.description = description
    WHERE st.serviceTypeId = serviceTypeId;
END$$

CREATE PROCEDURE ServiceTypeView(IN serviceTypeId VARCHAR(50))
BEGIN
    SELECT st.serviceTypeId, st.serviceTypeName, IFNULL(st.description, '') AS description
    FROM ServiceType st
    WHERE st.serviceTypeId = serviceTypeId;
END$$

CREATE PROCEDURE ServiceTypeViewAll()
BEGIN
    SELECT st.serviceTypeId AS `Service Type Id`, st.serviceTypeName AS `Service Type Name`,
           IFNULL(st.description, '') AS `Description`
    FROM ServiceType st
    ORDER BY CAST(st.serviceTypeId AS SIGNED);
END$$

CREATE PROCEDURE ServiceTypeDelete(IN serviceTypeId VARCHAR(50))
BEGIN
    DELETE st FROM ServiceType st WHERE st.serviceTypeId = serviceTypeId;
END$$

CREATE PROCEDURE ServiceTypeCount()
BEGIN
    SELECT IFNULL(MAX(CAST(st.serviceTypeId AS SIGNED)), 0) + 1 FROM ServiceType st;
END$$

CREATE PROCEDURE ServiceTypeDuplicateName(IN servicetypeName VARCHAR(100))
BEGIN
    SELECT st.serviceTypeId FROM ServiceType st WHERE st.serviceTypeName = servicetypeName;
END$$

-- 'True' when an estimate or bill of a customer job, or an agency bill (once the agency area's
-- AgencyBillOtherServices table exists), uses the service type
CREATE PROCEDURE CheckServiceTypeExist(IN serviceTypeId VARCHAR(50))
BEGIN
    DECLARE inUse BOOLEAN DEFAULT FALSE;
    SET inUse = EXISTS (SELECT 1 FROM ServiceEstimationDetailsTwo e WHERE e.serviceTypeId = serviceTypeId)
             OR EXISTS (SELECT 1 FROM ServiceBillDetailsTwo b WHERE b.serviceTypeId = serviceTypeId);
    IF NOT inUse AND EXISTS (SELECT 1 FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE()
            AND c.TABLE_NAME = 'AgencyBillOtherServices' AND c.COLUMN_NAME = 'serviceTypeId') THEN
        SET @serviceTypeInUse = 0;
        SET @serviceTypeToCheck = serviceTypeId;
        PREPARE stCheck FROM 'SELECT COUNT(*) INTO @serviceTypeInUse FROM AgencyBillOtherServices a WHERE a.serviceTypeId = ?';
        EXECUTE stCheck USING @serviceTypeToCheck;
        DEALLOCATE PREPARE stCheck;
        SET inUse = @serviceTypeInUse > 0;
    END IF;
    SELECT IF(inUse, 'True', 'False');
END$$

-- ServiceEstimationMaster; read by position: 0 id, 1 job, 2 checked by, 3 date, 4 due date,
-- 5 over-due date, 6 service charge, 7 accepted, 8 remark (ViewAll adds 9 the estimate total)
CREATE PROCEDURE ServiceEstimationMasterAdd(IN serviceEstimationMasterId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN dueDate DATETIME, IN overDueDate DATETIME, IN serviceCharge DECIMAL(18,2), IN status BOOLEAN, IN description VARCHAR(1000))
BEGIN
    INSERT INTO ServiceEstimationMaster (serviceEstimationMasterId, serviceMasterId, employeeId, date, dueDate, overDueDate, serviceCharge, status, description)
    VALUES (serviceEstimationMasterId, serviceMasterId, employeeId, date, dueDate, overDueDate, IFNULL(serviceCharge, 0), IFNULL(status, FALSE), description);
END$$

CREATE PROCEDURE ServiceEstimationMasterEdit(IN serviceEstimationMasterId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN dueDate DATETIME, IN overDueDate DATETIME, IN serviceCharge DECIMAL(18,2), IN status BOOLEAN, IN description VARCHAR(1000))
BEGIN
    UPDATE ServiceEstimationMaster em
    SET em.serviceMasterId = serviceMasterId, em.employeeId = employeeId, em.date = date, em.dueDate = dueDate,
        em.overDueDate = overDueDate, em.serviceCharge = IFNULL(serviceCharge, 0),
        em.status = IFNULL(status, FALSE), em.description = description
    WHERE em.serviceEstimationMasterId = serviceEstimationMasterId;
END$$

CREATE PROCEDURE ServiceEstimationMasterViewAll()
BEGIN
    SELECT em.serviceEstimationMasterId, em.serviceMasterId, em.employeeId, em.date, em.dueDate, em.overDueDate,
           em.serviceCharge, em.status, IFNULL(em.description, '') AS description,
           em.serviceCharge
             + IFNULL((SELECT SUM(ed.amount) FROM ServiceEstimationDetails ed WHERE ed.serviceEstimationMasterId = em.serviceEstimationMasterId), 0)
             + IFNULL((SELECT SUM(et.amount) FROM ServiceEstimationDetailsTwo et WHERE et.serviceEstimationMasterId = em.serviceEstimationMasterId), 0) AS total
    FROM ServiceEstimationMaster em
    ORDER BY CAST(em.serviceEstimationMasterId AS SIGNED);
END$$

CREATE PROCEDURE ServiceEstimationMasterView(IN serviceEstimationMasterId VARCHAR(50))
BEGIN
    SELECT em.serviceEstimationMasterId, em.serviceMasterId, em.employeeId, em.date, em.dueDate, em.overDueDate,
           em.serviceCharge, em.status, IFNULL(em.description, '') AS description
    FROM ServiceEstimationMaster em
    WHERE em.serviceEstimationMasterId = serviceEstimationMasterId;
END$$

CREATE PROCEDURE ServiceEstimationMasterDelete(IN serviceEstimationMasterId VARCHAR(50))
BEGIN
    DELETE em FROM ServiceEstimationMaster em WHERE em.serviceEstimationMasterId = serviceEstimationMasterId;
END$$

CREATE PROCEDURE ServiceEstimationMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(em.serviceEstimationMasterId AS SIGNED)), 0) + 1 FROM ServiceEstimationMaster em;
END$$

CREATE PROCEDURE ServiceEstimationMasterViewByServiceMasterId(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT em.serviceEstimationMasterId, em.serviceMasterId, em.employeeId, em.date, em.dueDate, em.overDueDate,
           em.serviceCharge, em.status, IFNULL(em.description, '') AS description
    FROM ServiceEstimationMaster em
    WHERE em.serviceMasterId = serviceMasterId
    ORDER BY CAST(em.serviceEstimationMasterId AS SIGNED);
END$$

-- ServiceEstimationDetails (parts); read by position: 0 id, 1 estimate, 2 product, 3 rate,
-- 4 quantity, 5 amount, 6 remark
CREATE PROCEDURE ServiceEstimationDetailsAdd(IN seviceEstimationDetailsId VARCHAR(50), IN serviceEstimationMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ServiceEstimationDetails (seviceEstimationDetailsId, serviceEstimationMasterId, productId, rate, quantity, amount, exDescription)
    VALUES (seviceEstimationDetailsId, serviceEstimationMasterId, productId, rate, quantity, amount, exDescription);
END$$

CREATE PROCEDURE ServiceEstimationDetailsEdit(IN seviceEstimationDetailsId VARCHAR(50), IN serviceEstimationMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE ServiceEstimationDetails ed
    SET ed.serviceEstimationMasterId = serviceEstimationMasterId, ed.productId = productId, ed.rate = rate,
        ed.quantity = quantity, ed.amount = amount, ed.exDescription = exDescription
    WHERE ed.seviceEstimationDetailsId = seviceEstimationDetailsId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsViewAll()
BEGIN
    SELECT ed.seviceEstimationDetailsId, ed.serviceEstimationMasterId, ed.productId, ed.rate, ed.quantity,
           ed.amount, IFNULL(ed.exDescription, '') AS exDescription
    FROM ServiceEstimationDetails ed
    ORDER BY CAST(ed.seviceEstimationDetailsId AS SIGNED);
END$$

CREATE PROCEDURE ServiceEstimationDetailsView(IN seviceEstimationDetailsId VARCHAR(50))
BEGIN
    SELECT ed.seviceEstimationDetailsId, ed.serviceEstimationMasterId, ed.productId, ed.rate, ed.quantity,
           ed.amount, IFNULL(ed.exDescription, '') AS exDescription
    FROM ServiceEstimationDetails ed
    WHERE ed.seviceEstimationDetailsId = seviceEstimationDetailsId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsDelete(IN seviceEstimationDetailsId VARCHAR(50))
BEGIN
    DELETE ed FROM ServiceEstimationDetails ed WHERE ed.seviceEstimationDetailsId = seviceEstimationDetailsId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(ed.seviceEstimationDetailsId AS SIGNED)), 0) + 1 FROM ServiceEstimationDetails ed;
END$$

CREATE PROCEDURE ServiceEstimationDetailsViewByEstimationId(IN serviceEstimationMasterId VARCHAR(50))
BEGIN
    SELECT ed.seviceEstimationDetailsId, ed.serviceEstimationMasterId, ed.productId, ed.rate, ed.quantity,
           ed.amount, IFNULL(ed.exDescription, '') AS exDescription
    FROM ServiceEstimationDetails ed
    WHERE ed.serviceEstimationMasterId = serviceEstimationMasterId
    ORDER BY CAST(ed.seviceEstimationDetailsId AS SIGNED);
END$$

-- ServiceEstimationDetailsTwo (other services); read by position: 0 id, 1 estimate,
-- 2 service type, 3 amount
CREATE PROCEDURE ServiceEstimationDetailsTwoAdd(IN serviceEstimationDetailsTwoId VARCHAR(50), IN serviceEstimationMasterId VARCHAR(50), IN serviceTypeId VARCHAR(50), IN amount DECIMAL(18,2))
BEGIN
    INSERT INTO ServiceEstimationDetailsTwo (serviceEstimationDetailsTwoId, serviceEstimationMasterId, serviceTypeId, amount)
    VALUES (serviceEstimationDetailsTwoId, serviceEstimationMasterId, serviceTypeId, amount);
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoEdit(IN serviceEstimationDetailsTwoId VARCHAR(50), IN serviceEstimationMasterId VARCHAR(50), IN serviceTypeId VARCHAR(50), IN amount DECIMAL(18,2))
BEGIN
    UPDATE ServiceEstimationDetailsTwo et
    SET et.serviceEstimationMasterId = serviceEstimationMasterId, et.serviceTypeId = serviceTypeId, et.amount = amount
    WHERE et.serviceEstimationDetailsTwoId = serviceEstimationDetailsTwoId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoView(IN serviceEstimationDetailsTwoId VARCHAR(50))
BEGIN
    SELECT et.serviceEstimationDetailsTwoId, et.serviceEstimationMasterId, et.serviceTypeId, et.amount
    FROM ServiceEstimationDetailsTwo et
    WHERE et.serviceEstimationDetailsTwoId = serviceEstimationDetailsTwoId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoDelete(IN serviceEstimationDetailsTwoId VARCHAR(50))
BEGIN
    DELETE et FROM ServiceEstimationDetailsTwo et WHERE et.serviceEstimationDetailsTwoId = serviceEstimationDetailsTwoId;
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(et.serviceEstimationDetailsTwoId AS SIGNED)), 0) + 1 FROM ServiceEstimationDetailsTwo et;
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoViewAll()
BEGIN
    SELECT et.serviceEstimationDetailsTwoId, et.serviceEstimationMasterId, et.serviceTypeId, et.amount
    FROM ServiceEstimationDetailsTwo et
    ORDER BY CAST(et.serviceEstimationDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE ServiceEstimationDetailsTwoViewByServiceEstimationMasterId(IN serviceEstimationMasterId VARCHAR(50))
BEGIN
    SELECT et.serviceEstimationDetailsTwoId, et.serviceEstimationMasterId, et.serviceTypeId, et.amount
    FROM ServiceEstimationDetailsTwo et
    WHERE et.serviceEstimationMasterId = serviceEstimationMasterId
    ORDER BY CAST(et.serviceEstimationDetailsTwoId AS SIGNED);
END$$

-- ServiceBillMaster; read by position: 0 id, 1 job, 2 service man, 3 date, 4 due date,
-- 5 over-due date, 6 remark, 7 service charge, 8 other charge, 9 discount, 10 paid,
-- 11 delivered (ViewAll adds 12 the grand total)
CREATE PROCEDURE ServiceBillMasterAdd(IN serviceBillMasterId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN dueDate DATETIME, IN overDueDate DATETIME, IN description VARCHAR(1000), IN serviceBillAmount DECIMAL(18,2), IN otherAmount DECIMAL(18,2), IN discount DECIMAL(18,2), IN paidamount DECIMAL(18,2), IN deliveredOrNot BOOLEAN)
BEGIN
    INSERT INTO ServiceBillMaster (serviceBillMasterId, serviceMasterId, employeeId, date, dueDate, overDueDate, description, serviceBillAmount, otherAmount, discount, paidamount, deliveredOrNot)
    VALUES (serviceBillMasterId, serviceMasterId, employeeId, date, dueDate, overDueDate, description, IFNULL(serviceBillAmount, 0),
            IFNULL(otherAmount, 0), IFNULL(discount, 0), IFNULL(paidamount, 0), IFNULL(deliveredOrNot, FALSE));
END$$

CREATE PROCEDURE ServiceBillMasterEdit(IN serviceBillMasterId VARCHAR(50), IN serviceMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN date DATETIME, IN dueDate DATETIME, IN overDueDate DATETIME, IN description VARCHAR(1000), IN serviceBillAmount DECIMAL(18,2), IN otherAmount DECIMAL(18,2), IN discount DECIMAL(18,2), IN paidamount DECIMAL(18,2), IN deliveredOrNot BOOLEAN)
BEGIN
    UPDATE ServiceBillMaster bm
    SET bm.serviceMasterId = serviceMasterId, bm.employeeId = employeeId, bm.date = date, bm.dueDate = dueDate,
        bm.overDueDate = overDueDate, bm.description = description, bm.serviceBillAmount = IFNULL(serviceBillAmount, 0),
        bm.otherAmount = IFNULL(otherAmount, 0), bm.discount = IFNULL(discount, 0), bm.paidamount = IFNULL(paidamount, 0),
        bm.deliveredOrNot = IFNULL(deliveredOrNot, FALSE)
    WHERE bm.serviceBillMasterId = serviceBillMasterId;
END$$

CREATE PROCEDURE ServiceBillMasterViewAll()
BEGIN
    SELECT bm.serviceBillMasterId, bm.serviceMasterId, bm.employeeId, bm.date, bm.dueDate, bm.overDueDate,
           IFNULL(bm.description, '') AS description, bm.serviceBillAmount, bm.otherAmount, bm.discount,
           bm.paidamount, bm.deliveredOrNot,
           bm.serviceBillAmount + bm.otherAmount - bm.discount
             + IFNULL((SELECT SUM(bd.rate * bd.quantity) FROM ServiceBillDetails bd WHERE bd.serviceBillMasterId = bm.serviceBillMasterId), 0)
             + IFNULL((SELECT SUM(bt.amount) FROM ServiceBillDetailsTwo bt WHERE bt.serviceBillMasterId = bm.serviceBillMasterId), 0) AS total
    FROM ServiceBillMaster bm
    ORDER BY CAST(bm.serviceBillMasterId AS SIGNED);
END$$

CREATE PROCEDURE ServiceBillMasterView(IN serviceBillMasterId VARCHAR(50))
BEGIN
    SELECT bm.serviceBillMasterId, bm.serviceMasterId, bm.employeeId, bm.date, bm.dueDate, bm.overDueDate,
           IFNULL(bm.description, '') AS description, bm.serviceBillAmount, bm.otherAmount, bm.discount,
           bm.paidamount, bm.deliveredOrNot
    FROM ServiceBillMaster bm
    WHERE bm.serviceBillMasterId = serviceBillMasterId;
END$$

CREATE PROCEDURE ServiceBillMasterDelete(IN serviceBillMasterId VARCHAR(50))
BEGIN
    DELETE bm FROM ServiceBillMaster bm WHERE bm.serviceBillMasterId = serviceBillMasterId;
END$$

CREATE PROCEDURE ServiceBillMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bm.serviceBillMasterId AS SIGNED)), 0) + 1 FROM ServiceBillMaster bm;
END$$

CREATE PROCEDURE ServiceBillMasterViewByServiceMasterId(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT bm.serviceBillMasterId, bm.serviceMasterId, bm.employeeId, bm.date, bm.dueDate, bm.overDueDate,
           IFNULL(bm.description, '') AS description, bm.serviceBillAmount, bm.otherAmount, bm.discount,
           bm.paidamount, bm.deliveredOrNot
    FROM ServiceBillMaster bm
    WHERE bm.serviceMasterId = serviceMasterId
    ORDER BY CAST(bm.serviceBillMasterId AS SIGNED);
END$$

-- A service man's bills dated in the month (1-12) and year: the bill amount (grand total), the
-- service amount (service charge and other services, parts left out) and the number of jobs;
-- one row each, 0 when there are none
CREATE PROCEDURE ServiceBillAmountWiseTotalOfServiceMan(IN employeeId VARCHAR(50), IN month VARCHAR(10), IN year VARCHAR(10))
BEGIN
    SELECT IFNULL(SUM(bm.serviceBillAmount + bm.otherAmount - bm.discount
             + IFNULL((SELECT SUM(bd.rate * bd.quantity) FROM ServiceBillDetails bd WHERE bd.serviceBillMasterId = bm.serviceBillMasterId), 0)
             + IFNULL((SELECT SUM(bt.amount) FROM ServiceBillDetailsTwo bt WHERE bt.serviceBillMasterId = bm.serviceBillMasterId), 0)), 0) AS `Bill Amount`
    FROM ServiceBillMaster bm
    WHERE bm.employeeId = employeeId AND MONTH(bm.date) = CAST(month AS UNSIGNED) AND YEAR(bm.date) = CAST(year AS UNSIGNED);
END$$

CREATE PROCEDURE ServiceAmountBasedTotalOfServiceMan(IN employeeId VARCHAR(50), IN month VARCHAR(10), IN year VARCHAR(10))
BEGIN
    SELECT IFNULL(SUM(bm.serviceBillAmount
             + IFNULL((SELECT SUM(bt.amount) FROM ServiceBillDetailsTwo bt WHERE bt.serviceBillMasterId = bm.serviceBillMasterId), 0)), 0) AS `Service Amount`
    FROM ServiceBillMaster bm
    WHERE bm.employeeId = employeeId AND MONTH(bm.date) = CAST(month AS UNSIGNED) AND YEAR(bm.date) = CAST(year AS UNSIGNED);
END$$

CREATE PROCEDURE ServiceQuantityBasedTotalOfServiceMan(IN employeeId VARCHAR(50), IN month VARCHAR(10), IN year VARCHAR(10))
BEGIN
    SELECT COUNT(*) AS `Quantity`
    FROM ServiceBillMaster bm
    WHERE bm.employeeId = employeeId AND MONTH(bm.date) = CAST(month AS UNSIGNED) AND YEAR(bm.date) = CAST(year AS UNSIGNED);
END$$

-- ServiceBillDetails (parts); ViewByBillMasterId is read by position: 0 id, 2 product, 4 rate,
-- 5 quantity; View by: 0 id, 1 bill, 2 product, 3 rate, 4 quantity, 5 remark
CREATE PROCEDURE ServiceBillDetailsAdd(IN serviceBillDetailsId VARCHAR(50), IN serviceBillMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO ServiceBillDetails (serviceBillDetailsId, serviceBillMasterId, productId, rate, quantity, exDescription)
    VALUES (serviceBillDetailsId, serviceBillMasterId, productId, rate, quantity, exDescription);
END$$

CREATE PROCEDURE ServiceBillDetailsEdit(IN serviceBillDetailsId VARCHAR(50), IN serviceBillMasterId VARCHAR(50), IN productId VARCHAR(50), IN rate DECIMAL(18,2), IN quantity INT, IN exDescription VARCHAR(500))
BEGIN
    UPDATE ServiceBillDetails bd
    SET bd.serviceBillMasterId = serviceBillMasterId, bd.productId = productId, bd.rate = rate,
        bd.quantity = quantity, bd.exDescription = exDescription
    WHERE bd.serviceBillDetailsId = serviceBillDetailsId;
END$$

CREATE PROCEDURE ServiceBillDetailsViewAll()
BEGIN
    SELECT bd.serviceBillDetailsId, bd.serviceBillMasterId, bd.productId, bd.rate, bd.quantity,
           IFNULL(bd.exDescription, '') AS exDescription
    FROM ServiceBillDetails bd
    ORDER BY CAST(bd.serviceBillDetailsId AS SIGNED);
END$$

CREATE PROCEDURE ServiceBillDetailsView(IN serviceBillDetailsId VARCHAR(50))
BEGIN
    SELECT bd.serviceBillDetailsId, bd.serviceBillMasterId, bd.productId, bd.rate, bd.quantity,
           IFNULL(bd.exDescription, '') AS exDescription
    FROM ServiceBillDetails bd
    WHERE bd.serviceBillDetailsId = serviceBillDetailsId;
END$$

CREATE PROCEDURE ServiceBillDetailsDelete(IN serviceBillDetailsId VARCHAR(50))
BEGIN
    DELETE bd FROM ServiceBillDetails bd WHERE bd.serviceBillDetailsId = serviceBillDetailsId;
END$$

CREATE PROCEDURE ServiceBillDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bd.serviceBillDetailsId AS SIGNED)), 0) + 1 FROM ServiceBillDetails bd;
END$$

CREATE PROCEDURE ServiceBillDetailsViewByBillMasterId(IN serviceBillMasterId VARCHAR(50))
BEGIN
    SELECT bd.serviceBillDetailsId, bd.serviceBillMasterId, bd.productId, IFNULL(bd.exDescription, '') AS exDescription,
           bd.rate, bd.quantity
    FROM ServiceBillDetails bd
    WHERE bd.serviceBillMasterId = serviceBillMasterId
    ORDER BY CAST(bd.serviceBillDetailsId AS SIGNED);
END$$

-- ServiceBillDetailsTwo (other services); read by position: 0 id, 1 bill, 2 service type,
-- 3 amount
CREATE PROCEDURE ServiceBillDetailsTwoAdd(IN serviceBillDetailsTwoId VARCHAR(50), IN serviceBillMasterId VARCHAR(50), IN serviceTypeId VARCHAR(50), IN amount DECIMAL(18,2))
BEGIN
    INSERT INTO ServiceBillDetailsTwo (serviceBillDetailsTwoId, serviceBillMasterId, serviceTypeId, amount)
    VALUES (serviceBillDetailsTwoId, serviceBillMasterId, serviceTypeId, amount);
END$$

CREATE PROCEDURE ServiceBillDetailsTwoWEdit(IN serviceBillDetailsTwoId VARCHAR(50), IN serviceBillMasterId VARCHAR(50), IN serviceTypeId VARCHAR(50), IN amount DECIMAL(18,2))
BEGIN
    UPDATE ServiceBillDetailsTwo bt
    SET bt.serviceBillMasterId = serviceBillMasterId, bt.serviceTypeId = serviceTypeId, bt.amount = amount
    WHERE bt.serviceBillDetailsTwoId = serviceBillDetailsTwoId;
END$$

CREATE PROCEDURE ServiceBillDetailsTwoView(IN serviceBillDetailsTwoId VARCHAR(50))
BEGIN
    SELECT bt.serviceBillDetailsTwoId, bt.serviceBillMasterId, bt.serviceTypeId, bt.amount
    FROM ServiceBillDetailsTwo bt
    WHERE bt.serviceBillDetailsTwoId = serviceBillDetailsTwoId;
END$$

CREATE PROCEDURE ServiceBillDetailsTwoDelete(IN serviceBillDetailsTwoId VARCHAR(50))
BEGIN
    DELETE bt FROM ServiceBillDetailsTwo bt WHERE bt.serviceBillDetailsTwoId = serviceBillDetailsTwoId;
END$$

CREATE PROCEDURE ServiceBillDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bt.serviceBillDetailsTwoId AS SIGNED)), 0) + 1 FROM ServiceBillDetailsTwo bt;
END$$

CREATE PROCEDURE ServiceBillDetailsTwoViewAll()
BEGIN
    SELECT bt.serviceBillDetailsTwoId, bt.serviceBillMasterId, bt.serviceTypeId, bt.amount
    FROM ServiceBillDetailsTwo bt
    ORDER BY CAST(bt.serviceBillDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE ServiceBillDetailsTwoViewByServiceBillMasterId(IN serviceBillMasterId VARCHAR(50))
BEGIN
    SELECT bt.serviceBillDetailsTwoId, bt.serviceBillMasterId, bt.serviceTypeId, bt.amount
    FROM ServiceBillDetailsTwo bt
    WHERE bt.serviceBillMasterId = serviceBillMasterId
    ORDER BY CAST(bt.serviceBillDetailsTwoId AS SIGNED);
END$$

-- Spares supplied against a customer or agency job; read by position: 0 id (hidden), 1 product
-- name, 2 rate, 3 quantity, 4 total, 5 IMEI (hidden, compared)
CREATE PROCEDURE AgencyWiseSpareSuppyView(IN serviceMasterId VARCHAR(50), IN serviceType VARCHAR(50))
BEGIN
    SELECT sd.spareSupplyDetailsId AS `Spare Supply Details Id`, pc.productName AS `Product`, sd.rate AS `Rate`,
           sd.quantity AS `Quantity`, sd.total AS `Total`, IFNULL(sd.imeiNumber, '') AS `IMEI`
    FROM SpareSupplyDetails sd
    INNER JOIN SpareSupplyMaster ss ON ss.spareSupplyMasterId = sd.spareSupplyMasterId
    INNER JOIN ProductCreation pc ON pc.productId = sd.productId
    WHERE ss.serviceMasterId = serviceMasterId AND ss.serviceType = serviceType
    ORDER BY CAST(sd.spareSupplyDetailsId AS SIGNED);
END$$

-- The customer service voucher for printing: Table the job, Table1 the accessories received,
-- Table2 the estimate, Table3 its parts, Table4 its other services
CREATE PROCEDURE ZServiceEstimationPrinting(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT sm.serviceMasterId AS `Serial No`, sm.date AS `Date`, sm.customerName AS `Customer`,
           IFNULL(sm.address, '') AS `Address`, IFNULL(sm.phoneNumber, '') AS `Phone`,
           IFNULL(sm.mobileNumber, '') AS `Mobile`, IFNULL(sm.companyName, '') AS `Brand`,
           IFNULL(sm.modelNumber, '') AS `Model`, IF(sm.workingCondition, 'Working', 'Dead') AS `Condition`,
           IFNULL(sm.imeiBrand, '') AS `Inside IMEI`, IFNULL(sm.imeiBody, '') AS `Outside IMEI`,
           IFNULL((SELECT bc.batteryNumber FROM BatteryChargerDetails bc WHERE bc.serviceMasterId = sm.serviceMasterId LIMIT 1), '') AS `Battery No`,
           IFNULL((SELECT bc.chargerNumber FROM BatteryChargerDetails bc WHERE bc.serviceMasterId = sm.serviceMasterId LIMIT 1), '') AS `Charger No`,
           IFNULL(sm.complaint, '') AS `Complaint`, IFNULL(sm.missing, '') AS `Missing`,
           IFNULL(sm.description, '') AS `Remark`, sm.estimatedAmount AS `Estimated Amount`
    FROM ServiceMaster sm
    WHERE sm.serviceMasterId = serviceMasterId;

    SELECT sa.serviceAccessoryName AS `Accessory`
    FROM ServiceDetails sd
    INNER JOIN ServiceAccessory sa ON sa.serviceAccessoryId = sd.accessoryId
    WHERE sd.serviceMasterId = serviceMasterId
    ORDER BY CAST(sd.serviceDetailsId AS SIGNED);

    SELECT em.date AS `Estimate Date`, em.dueDate AS `Due Date`, em.overDueDate AS `Over Due Date`,
           em.serviceCharge AS `Service Charge`, IF(em.status, 'Accepted', 'Not accepted') AS `Status`,
           IFNULL(em.description, '') AS `Remark`
    FROM ServiceEstimationMaster em
    WHERE em.serviceMasterId = serviceMasterId;

    SELECT IFNULL(p.productName, ed.productId) AS `Product`, ed.rate AS `Rate`, ed.quantity AS `Quantity`, ed.amount AS `Amount`
    FROM ServiceEstimationDetails ed
    INNER JOIN ServiceEstimationMaster em ON em.serviceEstimationMasterId = ed.serviceEstimationMasterId
    LEFT JOIN ProductCreation p ON p.productId = ed.productId
    WHERE em.serviceMasterId = serviceMasterId
    ORDER BY CAST(ed.seviceEstimationDetailsId AS SIGNED);

    SELECT IFNULL(st.serviceTypeName, et.serviceTypeId) AS `Service`, et.amount AS `Amount`
    FROM ServiceEstimationDetailsTwo et
    INNER JOIN ServiceEstimationMaster em ON em.serviceEstimationMasterId = et.serviceEstimationMasterId
    LEFT JOIN ServiceType st ON st.serviceTypeId = et.serviceTypeId
    WHERE em.serviceMasterId = serviceMasterId
    ORDER BY CAST(et.serviceEstimationDetailsTwoId AS SIGNED);
END$$

-- The customer service bill for printing: Table the job, Table1 the bill, Table2 its parts,
-- Table3 its other services
CREATE PROCEDURE ZServiceBillPrinting(IN serviceMasterId VARCHAR(50))
BEGIN
    SELECT sm.serviceMasterId AS `Serial No`, sm.date AS `Date`, sm.customerName AS `Customer`,
           IFNULL(sm.address, '') AS `Address`, IFNULL(sm.mobileNumber, '') AS `Mobile`,
           IFNULL(sm.companyName, '') AS `Brand`, IFNULL(sm.modelNumber, '') AS `Model`,
           IFNULL(sm.imeiBrand, '') AS `IMEI`, IFNULL(sm.complaint, '') AS `Complaint`
    FROM ServiceMaster sm
    WHERE sm.serviceMasterId = serviceMasterId;

    SELECT bm.date AS `Bill Date`, bm.dueDate AS `Due Date`, bm.serviceBillAmount AS `Service Charge`,
           bm.otherAmount AS `Other Charge`, bm.discount AS `Discount`, bm.paidamount AS `Paid Amount`,
           IF(bm.deliveredOrNot, 'Delivered', 'Not delivered') AS `Delivery`, IFNULL(bm.description, '') AS `Remark`
    FROM ServiceBillMaster bm
    WHERE bm.serviceMasterId = serviceMasterId;

    SELECT IFNULL(p.productName, bd.productId) AS `Product`, bd.rate AS `Rate`, bd.quantity AS `Quantity`, bd.rate * bd.quantity AS `Amount`
    FROM ServiceBillDetails bd
    INNER JOIN ServiceBillMaster bm ON bm.serviceBillMasterId = bd.serviceBillMasterId
    LEFT JOIN ProductCreation p ON p.productId = bd.productId
    WHERE bm.serviceMasterId = serviceMasterId
    ORDER BY CAST(bd.serviceBillDetailsId AS SIGNED);

    SELECT IFNULL(st.serviceTypeName, bt.serviceTypeId) AS `Service`, bt.amount AS `Amount`
    FROM ServiceBillDetailsTwo bt
    INNER JOIN ServiceBillMaster bm ON bm.serviceBillMasterId = bt.serviceBillMasterId
    LEFT JOIN ServiceType st ON st.serviceTypeId = bt.serviceTypeId
    WHERE bm.serviceMasterId = serviceMasterId
    ORDER BY CAST(bt.serviceBillDetailsTwoId AS SIGNED);
END$$

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Salary
-- The monthly salary voucher: one SalaryMaster per month (salaryMonth = the 1st of the month),
-- one SalaryDetailsOne line per employee (bonus = attendance bonus, deduction = the deduction pay
-- heads with the month's advances, LOP = basic pay lost to absent days, totalSalary = net pay)
-- and its pay head lines in SalaryDetailsTwo (amount earned or deducted per pay head). Ledger
-- postings: voucher type 'Salary Voucher', voucher no = salaryMasterId.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE SalaryMaster (
    salaryMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    salaryDate DATETIME NOT NULL,
    salaryMonth DATETIME NOT NULL,
    exDescription VARCHAR(500)
);
CREATE TABLE SalaryDetailsOne (
    salaryDetailsOneId VARCHAR(50) NOT NULL PRIMARY KEY,
    salaryMasterId VARCHAR(50) NOT NULL,
    employeeId VARCHAR(50) NOT NULL,
    bonusAmount DECIMAL(18,2) NOT NULL,
    deductionAmount DECIMAL(18,2) NOT NULL,
    totalSalary DECIMAL(18,2) NOT NULL,
    paid BOOLEAN NOT NULL,
    LOP DECIMAL(18,2) NOT NULL
);
CREATE TABLE SalaryDetailsTwo (
    salaryDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    salaryDetailsOneId VARCHAR(50) NOT NULL,
    payheadId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500)
);
DELIMITER $$
-- SalaryMaster: 0 id, 1 date, 2 month, 3 description.
CREATE PROCEDURE SalaryMasterAdd(IN salaryMasterId VARCHAR(50), IN salaryDate DATETIME, IN salaryMonth DATETIME, IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalaryMaster (salaryMasterId, salaryDate, salaryMonth, exDescription)
    VALUES (salaryMasterId, salaryDate, salaryMonth, exDescription);
END$$
CREATE PROCEDURE SalaryMasterEdit(IN salaryMasterId VARCHAR(50), IN salaryDate DATETIME, IN salaryMonth DATETIME, IN exDescription VARCHAR(500))
BEGIN
    UPDATE SalaryMaster m
    SET m.salaryDate = salaryDate, m.salaryMonth = salaryMonth, m.exDescription = exDescription
    WHERE m.salaryMasterId = salaryMasterId;
END$$
CREATE PROCEDURE SalaryMasterViewAll()
BEGIN
    SELECT m.salaryMasterId AS `Salary Id`, m.salaryDate AS `Date`, DATE_FORMAT(m.salaryMonth, '%b %Y') AS `Month`,
           IFNULL(m.exDescription, '') AS `Description`
    FROM SalaryMaster m
    ORDER BY m.salaryMonth;
END$$
CREATE PROCEDURE SalaryMasterView(IN salaryMasterId VARCHAR(50))
BEGIN
    SELECT m.salaryMasterId, m.salaryDate, m.salaryMonth, IFNULL(m.exDescription, '')
    FROM SalaryMaster m
    WHERE m.salaryMasterId = salaryMasterId;
END$$
-- Removes the voucher with its lines (postings: the screen, through LedgerPostingSP).
CREATE PROCEDURE SalaryMasterDelete(IN salaryMasterId VARCHAR(50))
BEGIN
    DELETE t FROM SalaryDetailsTwo t
    INNER JOIN SalaryDetailsOne d ON d.salaryDetailsOneId = t.salaryDetailsOneId
    WHERE d.salaryMasterId = salaryMasterId;
    DELETE d FROM SalaryDetailsOne d WHERE d.salaryMasterId = salaryMasterId;
    DELETE m FROM SalaryMaster m WHERE m.salaryMasterId = salaryMasterId;
END$$
CREATE PROCEDURE SalaryMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(m.salaryMasterId AS SIGNED)), 0) + 1 FROM SalaryMaster m;
END$$
-- The voucher of the month of the date given.
CREATE PROCEDURE SalaryMasterViewALLByMonth(IN salaryMonth DATETIME)
BEGIN
    SELECT m.salaryMasterId, m.salaryDate, m.salaryMonth, IFNULL(m.exDescription, '')
    FROM SalaryMaster m
    WHERE YEAR(m.salaryMonth) = YEAR(salaryMonth) AND MONTH(m.salaryMonth) = MONTH(salaryMonth);
END$$
-- Salary slip of one employee for a month (the month comes as text of a date): Table the
-- employee's line (Employee, Designation, Month, Working Days, Present, LOP, Bonus, Deduction,
-- Total Salary), Table1 the pay head lines (Pay Head, Type, Amount).
CREATE PROCEDURE ZSalarySlipPrinting(IN employeeId VARCHAR(50), IN salaryMonth VARCHAR(50))
BEGIN
    DECLARE dtMonth DATETIME;
    DECLARE strMonthText VARCHAR(50);
    SET dtMonth = CASE WHEN salaryMonth LIKE '%/%M' THEN STR_TO_DATE(salaryMonth, '%m/%d/%Y %h:%i:%s %p')
                       WHEN salaryMonth LIKE '%/%' THEN STR_TO_DATE(salaryMonth, '%m/%d/%Y %H:%i:%s')
                       ELSE CAST(salaryMonth AS DATETIME) END;
    SET strMonthText = DATE_FORMAT(dtMonth, '%b %Y');
    SELECT e.employeeName AS `Employee`, IFNULL(g.designationName, '') AS `Designation`, strMonthText AS `Month`,
           IFNULL(a.totalWorkingDays, 0) AS `Working Days`, IFNULL(ad.present, 0) AS `Present`,
           d.LOP AS `LOP`, d.bonusAmount AS `Bonus`, d.deductionAmount AS `Deduction`, d.totalSalary AS `Total Salary`
    FROM SalaryMaster m
    INNER JOIN SalaryDetailsOne d ON d.salaryMasterId = m.salaryMasterId
    INNER JOIN Employee e ON e.employeeId = d.employeeId
    LEFT JOIN DesignationMaster g ON g.designationMasterId = e.designationId
    LEFT JOIN AttendanceBonusMaster a ON a.monthAndYear = strMonthText
    LEFT JOIN AttendanceDetails ad ON ad.attendanceMasterId = a.attendanceMasterId AND ad.employeeId = d.employeeId
    WHERE d.employeeId = employeeId AND YEAR(m.salaryMonth) = YEAR(dtMonth) AND MONTH(m.salaryMonth) = MONTH(dtMonth);
    SELECT p.payheadName AS `Pay Head`, p.payheadType AS `Type`, t.amount AS `Amount`
    FROM SalaryMaster m
    INNER JOIN SalaryDetailsOne d ON d.salaryMasterId = m.salaryMasterId
    INNER JOIN SalaryDetailsTwo t ON t.salaryDetailsOneId = d.salaryDetailsOneId
    INNER JOIN Payhead p ON p.payheadId = t.payheadId
    WHERE d.employeeId = employeeId AND YEAR(m.salaryMonth) = YEAR(dtMonth) AND MONTH(m.salaryMonth) = MONTH(dtMonth)
    ORDER BY CAST(t.salaryDetailsTwoId AS SIGNED);
END$$
-- SalaryDetailsOne: 0 id, 1 master id, 2 employee id, 3 bonus, 4 deduction, 5 total salary,
-- 6 paid, 7 LOP; by master also 8 employee name, 9 designation.
CREATE PROCEDURE SalaryDetailsOneAdd(IN salaryDetailsOneId VARCHAR(50), IN salaryMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN bonusAmount DECIMAL(18,2), IN deductionAmount DECIMAL(18,2), IN totalSalary DECIMAL(18,2), IN paid BOOLEAN, IN LOP DECIMAL(18,2))
BEGIN
    INSERT INTO SalaryDetailsOne (salaryDetailsOneId, salaryMasterId, employeeId, bonusAmount, deductionAmount, totalSalary, paid, LOP)
    VALUES (salaryDetailsOneId, salaryMasterId, employeeId, IFNULL(bonusAmount, 0), IFNULL(deductionAmount, 0), IFNULL(totalSalary, 0), IFNULL(paid, FALSE), IFNULL(LOP, 0));
END$$
CREATE PROCEDURE SalaryDetailsOneEdit(IN salaryDetailsOneId VARCHAR(50), IN salaryMasterId VARCHAR(50), IN employeeId VARCHAR(50), IN bonusAmount DECIMAL(18,2), IN deductionAmount DECIMAL(18,2), IN totalSalary DECIMAL(18,2), IN paid BOOLEAN, IN LOP DECIMAL(18,2))
BEGIN
    UPDATE SalaryDetailsOne d
    SET d.salaryMasterId = salaryMasterId, d.employeeId = employeeId, d.bonusAmount = IFNULL(bonusAmount, 0),
        d.deductionAmount = IFNULL(deductionAmount, 0), d.totalSalary = IFNULL(totalSalary, 0), d.paid = IFNULL(paid, FALSE), d.LOP = IFNULL(LOP, 0)
    WHERE d.salaryDetailsOneId = salaryDetailsOneId;
END$$
CREATE PROCEDURE SalaryDetailsOneViewAll()
BEGIN
    SELECT d.salaryDetailsOneId, d.salaryMasterId, d.employeeId, d.bonusAmount, d.deductionAmount, d.totalSalary, d.paid, d.LOP
    FROM SalaryDetailsOne d
    ORDER BY CAST(d.salaryDetailsOneId AS SIGNED);
END$$
-- The caller sends the details id under the name salaryMasterId.
CREATE PROCEDURE SalaryDetailsOneView(IN salaryMasterId VARCHAR(50))
BEGIN
    SELECT d.salaryDetailsOneId, d.salaryMasterId, d.employeeId, d.bonusAmount, d.deductionAmount, d.totalSalary, d.paid, d.LOP
    FROM SalaryDetailsOne d
    WHERE d.salaryDetailsOneId = salaryMasterId;
END$$
CREATE PROCEDURE SalaryDetailsOneDelete(IN salaryDetailsOneId VARCHAR(50))
BEGIN
    DELETE t FROM SalaryDetailsTwo t WHERE t.salaryDetailsOneId = salaryDetailsOneId;
    DELETE d FROM SalaryDetailsOne d WHERE d.salaryDetailsOneId = salaryDetailsOneId;
END$$
CREATE PROCEDURE SalaryDetailsOneCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d.salaryDetailsOneId AS SIGNED)), 0) + 1 FROM SalaryDetailsOne d;
END$$
CREATE PROCEDURE SalaryDetailsOneViewByMasterId(IN salaryMasterId VARCHAR(50))
BEGIN
    SELECT d.salaryDetailsOneId, d.salaryMasterId, d.employeeId, d.bonusAmount, d.deductionAmount, d.totalSalary, d.paid, d.LOP,
           IFNULL(e.employeeName, '') AS employeeName, IFNULL(g.designationName, '') AS designationName
    FROM SalaryDetailsOne d
    LEFT JOIN Employee e ON e.employeeId = d.employeeId
    LEFT JOIN DesignationMaster g ON g.designationMasterId = e.designationId
    WHERE d.salaryMasterId = salaryMasterId
    ORDER BY CAST(d.salaryDetailsOneId AS SIGNED);
END$$
CREATE PROCEDURE SalaryDetailsOneViewByMasterIdAndDesignationId(IN salaryMasterId VARCHAR(50), IN designationId VARCHAR(50))
BEGIN
    SELECT d.salaryDetailsOneId, d.salaryMasterId, d.employeeId, d.bonusAmount, d.deductionAmount, d.totalSalary, d.paid, d.LOP,
           IFNULL(e.employeeName, '') AS employeeName, IFNULL(g.designationName, '') AS designationName
    FROM SalaryDetailsOne d
    INNER JOIN Employee e ON e.employeeId = d.employeeId
    LEFT JOIN DesignationMaster g ON g.designationMasterId = e.designationId
    WHERE d.salaryMasterId = salaryMasterId AND e.designationId = designationId
    ORDER BY CAST(d.salaryDetailsOneId AS SIGNED);
END$$
-- The month's totals: 0 bonus, 1 deduction, 2 LOP, 3 total salary (one row, 0 without a voucher).
CREATE PROCEDURE SalaryMasterTotal(IN salaryMonth DATETIME)
BEGIN
    SELECT IFNULL(SUM(d.bonusAmount), 0) AS `Bonus`, IFNULL(SUM(d.deductionAmount), 0) AS `Deduction`,
           IFNULL(SUM(d.LOP), 0) AS `LOP`, IFNULL(SUM(d.totalSalary), 0) AS `Total Salary`
    FROM SalaryMaster m
    INNER JOIN SalaryDetailsOne d ON d.salaryMasterId = m.salaryMasterId
    WHERE YEAR(m.salaryMonth) = YEAR(salaryMonth) AND MONTH(m.salaryMonth) = MONTH(salaryMonth);
END$$
-- SalaryDetailsTwo (pay head lines): by details one 0 id, 1 details one id, 2 pay head id,
-- 3 amount, 4 pay head name, 5 pay head type.
CREATE PROCEDURE SalaryDetailsTwoAdd(IN salaryDetailsTwoId VARCHAR(50), IN salaryDetailsOneId VARCHAR(50), IN payheadId VARCHAR(50), IN amount DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalaryDetailsTwo (salaryDetailsTwoId, salaryDetailsOneId, payheadId, amount, exDescription)
    VALUES (salaryDetailsTwoId, salaryDetailsOneId, payheadId, IFNULL(amount, 0), exDescription);
END$$
CREATE PROCEDURE SalaryDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(t.salaryDetailsTwoId AS SIGNED)), 0) + 1 FROM SalaryDetailsTwo t;
END$$
CREATE PROCEDURE SalaryDetailsTwoViewBySalaryDetailsOneId(IN salaryDetailsOneId VARCHAR(50))
BEGIN
    SELECT t.salaryDetailsTwoId, t.salaryDetailsOneId, t.payheadId, t.amount, IFNULL(p.payheadName, ''), IFNULL(p.payheadType, '')
    FROM SalaryDetailsTwo t
    LEFT JOIN Payhead p ON p.payheadId = t.payheadId
    WHERE t.salaryDetailsOneId = salaryDetailsOneId
    ORDER BY CAST(t.salaryDetailsTwoId AS SIGNED);
END$$
-- An employee's attendance in a month ("Dec 2026"): 0 working days, 1 present.
CREATE PROCEDURE EmployeeWiseAttendance(IN employeeId VARCHAR(50), IN month VARCHAR(50))
BEGIN
    SELECT a.totalWorkingDays, d.present
    FROM AttendanceBonusMaster a
    INNER JOIN AttendanceDetails d ON d.attendanceMasterId = a.attendanceMasterId
    WHERE d.employeeId = employeeId AND a.monthAndYear = month;
END$$
-- An employee's advances: 0 salary id, 1 month, 2 amount, 3 deducted (paid) or pending.
CREATE PROCEDURE EmployeeSalary(IN employeeId VARCHAR(50))
BEGIN
    SELECT s.salaryId, s.month, s.salary, s.paidOrPending
    FROM Salary s
    WHERE s.employeeId = employeeId
    ORDER BY s.salaryDate, CAST(s.salaryId AS SIGNED);
END$$
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Returns and damage. Purchase returns (PurchaseReturnMaster, PurchaseReturnDetails,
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

-- ---------------------------------------------------------------------------------------------
-- Agency service
-- An agency's voucher of handsets (AgencyServiceMaster/Details), the estimate per handset
-- (AgencyEstimationMaster/Details), and the bill (AgencyBillMaster, its handset rows
-- AgencyBillDetailsOne, parts AgencyBillParts and other services AgencyBillOtherServices).
-- Agency names come from Contacts, staff names from Employee.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE AgencyServiceMaster (
    agencyServiceMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    date DATETIME NOT NULL,
    contactId VARCHAR(50) NOT NULL,
    remark VARCHAR(500),
    total DECIMAL(18,2) NOT NULL,
    employeeId VARCHAR(50) NOT NULL
);

CREATE TABLE AgencyServiceDetails (
    agencyServiceDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyServiceMasterId VARCHAR(50) NOT NULL,
    brand VARCHAR(200) NOT NULL,
    model VARCHAR(200) NOT NULL,
    imei VARCHAR(100) NOT NULL,
    missing VARCHAR(500),
    complaint VARCHAR(500),
    estimationAmount DECIMAL(18,2) NOT NULL,
    KEY ixAgencyServiceDetailsMaster (agencyServiceMasterId)
);

CREATE TABLE AgencyEstimationMaster (
    agencyEstimationMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyServiceMasterId VARCHAR(50) NOT NULL,
    remark VARCHAR(500)
);

CREATE TABLE AgencyEstimationDetails (
    agencyEstimationDetailsId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyEstimationMasterId VARCHAR(50) NOT NULL,
    brand VARCHAR(200) NOT NULL,
    model VARCHAR(200) NOT NULL,
    imeiNumber VARCHAR(100) NOT NULL,
    remarks VARCHAR(500),
    amount DECIMAL(18,2) NOT NULL,
    employeeId VARCHAR(50),
    status BOOLEAN NOT NULL,
    KEY ixAgencyEstimationDetailsMaster (agencyEstimationMasterId)
);

CREATE TABLE AgencyBillMaster (
    agencyBillMasterId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyMasterId VARCHAR(50) NOT NULL,
    remark VARCHAR(500),
    serviceCharge DECIMAL(18,2) NOT NULL,
    discount DECIMAL(18,2) NOT NULL,
    otherCharges DECIMAL(18,2) NOT NULL,
    paidAmount DECIMAL(18,2) NOT NULL
);

CREATE TABLE AgencyBillDetailsOne (
    agencyBillDetailsOneId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyBillMasterId VARCHAR(50) NOT NULL,
    brand VARCHAR(200) NOT NULL,
    model VARCHAR(200) NOT NULL,
    imei VARCHAR(100) NOT NULL,
    remark VARCHAR(500),
    amount DECIMAL(18,2) NOT NULL,
    employeeId VARCHAR(50),
    delivered BOOLEAN NOT NULL,
    date DATETIME NOT NULL,
    KEY ixAgencyBillDetailsOneMaster (agencyBillMasterId)
);

CREATE TABLE AgencyBillOtherServices (
    agencyBillOtherServiceId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyBillMasterId VARCHAR(50) NOT NULL,
    serviceTypeId VARCHAR(50) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    imei VARCHAR(100)
);

CREATE TABLE AgencyBillParts (
    agencyBillPartsId VARCHAR(50) NOT NULL PRIMARY KEY,
    agencyBillMasterId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    quantity INT NOT NULL,
    rate DECIMAL(18,2) NOT NULL,
    amount DECIMAL(18,2) NOT NULL,
    imei VARCHAR(100)
);

DELIMITER $$

-- AgencyServiceMasterSP -----------------------------------------------------------------------

CREATE PROCEDURE AgencyServiceMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(am.agencyServiceMasterId AS SIGNED)), 0) + 1 FROM AgencyServiceMaster am;
END$$

CREATE PROCEDURE AgencyServiceMasterAdd(IN agencyServiceMasterId VARCHAR(50), IN date DATETIME, IN contactId VARCHAR(50), IN remark VARCHAR(500), IN total DECIMAL(18,2), IN employeeId VARCHAR(50))
BEGIN
    INSERT INTO AgencyServiceMaster (agencyServiceMasterId, date, contactId, remark, total, employeeId)
    VALUES (agencyServiceMasterId, date, contactId, remark, IFNULL(total, 0), employeeId);
END$$

CREATE PROCEDURE AgencyServiceMasterEdit(IN agencyServiceMasterId VARCHAR(50), IN date DATETIME, IN contactId VARCHAR(50), IN remark VARCHAR(500), IN total DECIMAL(18,2), IN employeeId VARCHAR(50))
BEGIN
    UPDATE AgencyServiceMaster am
    SET am.date = date, am.contactId = contactId, am.remark = remark, am.total = IFNULL(total, 0),
        am.employeeId = employeeId
    WHERE am.agencyServiceMasterId = agencyServiceMasterId;
END$$

-- read by position: 0 id, 1 date, 2 contact id, 3 remark, 4 total, 5 employee id
CREATE PROCEDURE AgencyServiceMasterView(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    SELECT am.agencyServiceMasterId, am.date, am.contactId, IFNULL(am.remark, '') AS remark, am.total, am.employeeId
    FROM AgencyServiceMaster am
    WHERE am.agencyServiceMasterId = agencyServiceMasterId;
END$$

-- the voucher search list (column "agencyServiceMasterId") and the agency service book
CREATE PROCEDURE AgencyServiceMasterViewAll()
BEGIN
    SELECT am.agencyServiceMasterId, am.date, IFNULL(c.name, '') AS agencyName,
           IFNULL(e.employeeName, '') AS employeeName, am.total, IFNULL(am.remark, '') AS remark
    FROM AgencyServiceMaster am
    LEFT JOIN Contacts c ON c.contactId = am.contactId
    LEFT JOIN Employee e ON e.employeeId = am.employeeId
    ORDER BY CAST(am.agencyServiceMasterId AS SIGNED);
END$$

-- column 1 = IMEI of a handset whose estimate row is accepted
CREATE PROCEDURE AgencyServiceAcceptedIMEI(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    SELECT ed.agencyEstimationDetailsId, ed.imeiNumber
    FROM AgencyEstimationDetails ed
    INNER JOIN AgencyEstimationMaster em ON em.agencyEstimationMasterId = ed.agencyEstimationMasterId
    WHERE em.agencyServiceMasterId = agencyServiceMasterId AND ed.status = TRUE;
END$$

-- one row per voucher; column 2 = number of delivered handsets on its bill (0 = may be deleted)
CREATE PROCEDURE AgencyServiceMasterCheckDelivered(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    SELECT am.agencyServiceMasterId, am.contactId,
           (SELECT COUNT(*) FROM AgencyBillDetailsOne bd
            INNER JOIN AgencyBillMaster bm ON bm.agencyBillMasterId = bd.agencyBillMasterId
            WHERE bm.agencyMasterId = am.agencyServiceMasterId AND bd.delivered = TRUE) AS delivered
    FROM AgencyServiceMaster am
    WHERE am.agencyServiceMasterId = agencyServiceMasterId;
END$$

-- the voucher, its estimate, its bill with parts and services, and the bill's ledger postings
CREATE PROCEDURE AgencyServiceMasterDeleteAll(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    DELETE bd FROM AgencyBillDetailsOne bd
    INNER JOIN AgencyBillMaster bm ON bm.agencyBillMasterId = bd.agencyBillMasterId
    WHERE bm.agencyMasterId = agencyServiceMasterId;
    DELETE bp FROM AgencyBillParts bp
    INNER JOIN AgencyBillMaster bm ON bm.agencyBillMasterId = bp.agencyBillMasterId
    WHERE bm.agencyMasterId = agencyServiceMasterId;
    DELETE bo FROM AgencyBillOtherServices bo
    INNER JOIN AgencyBillMaster bm ON bm.agencyBillMasterId = bo.agencyBillMasterId
    WHERE bm.agencyMasterId = agencyServiceMasterId;
    DELETE bm FROM AgencyBillMaster bm WHERE bm.agencyMasterId = agencyServiceMasterId;
    DELETE ed FROM AgencyEstimationDetails ed
    INNER JOIN AgencyEstimationMaster em ON em.agencyEstimationMasterId = ed.agencyEstimationMasterId
    WHERE em.agencyServiceMasterId = agencyServiceMasterId;
    DELETE em FROM AgencyEstimationMaster em WHERE em.agencyServiceMasterId = agencyServiceMasterId;
    DELETE ad FROM AgencyServiceDetails ad WHERE ad.agencyServiceMasterId = agencyServiceMasterId;
    DELETE am FROM AgencyServiceMaster am WHERE am.agencyServiceMasterId = agencyServiceMasterId;
    DELETE lp FROM LedgerPosting lp
    WHERE lp.voucherNo = agencyServiceMasterId AND lp.voucherType = 'Agency Service Voucher';
END$$

-- AgencyServiceDetailsSP ----------------------------------------------------------------------

CREATE PROCEDURE AgencyServiceDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(ad.agencyServiceDetailsId AS SIGNED)), 0) + 1 FROM AgencyServiceDetails ad;
END$$

CREATE PROCEDURE AgencyServiceDetailsAdd(IN agencyServiceDetailsId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN brand VARCHAR(200), IN model VARCHAR(200), IN imei VARCHAR(100), IN missing VARCHAR(500), IN complaint VARCHAR(500), IN estiamtionAmount DECIMAL(18,2))
BEGIN
    INSERT INTO AgencyServiceDetails (agencyServiceDetailsId, agencyServiceMasterId, brand, model, imei, missing, complaint, estimationAmount)
    VALUES (agencyServiceDetailsId, agencyServiceMasterId, brand, model, imei, missing, complaint, IFNULL(estiamtionAmount, 0));
END$$

CREATE PROCEDURE AgencyServiceDetailsEdit(IN agencyServiceDetailsId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN brand VARCHAR(200), IN model VARCHAR(200), IN imei VARCHAR(100), IN missing VARCHAR(500), IN complaint VARCHAR(500), IN estiamtionAmount DECIMAL(18,2))
BEGIN
    UPDATE AgencyServiceDetails ad
    SET ad.agencyServiceMasterId = agencyServiceMasterId, ad.brand = brand, ad.model = model, ad.imei = imei,
        ad.missing = missing, ad.complaint = complaint, ad.estimationAmount = IFNULL(estiamtionAmount, 0)
    WHERE ad.agencyServiceDetailsId = agencyServiceDetailsId;
END$$

CREATE PROCEDURE AgencyServiceDetailsDelete(IN agencyServiceDetailsId VARCHAR(50))
BEGIN
    DELETE ad FROM AgencyServiceDetails ad WHERE ad.agencyServiceDetailsId = agencyServiceDetailsId;
END$$

-- read by position: 0 id, 1 master, 2 brand, 3 model, 4 IMEI, 5 missing, 6 complaint, 7 estimated amount
CREATE PROCEDURE AgencyServiceDetailsView(IN agencyServiceDetailsId VARCHAR(50))
BEGIN
    SELECT ad.agencyServiceDetailsId, ad.agencyServiceMasterId, ad.brand, ad.model, ad.imei,
           IFNULL(ad.missing, '') AS missing, IFNULL(ad.complaint, '') AS complaint, ad.estimationAmount
    FROM AgencyServiceDetails ad
    WHERE ad.agencyServiceDetailsId = agencyServiceDetailsId;
END$$

CREATE PROCEDURE AgencyServiceDetailsViewByServiceMasterID(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    SELECT ad.agencyServiceDetailsId, ad.agencyServiceMasterId, ad.brand, ad.model, ad.imei,
           IFNULL(ad.missing, '') AS missing, IFNULL(ad.complaint, '') AS complaint, ad.estimationAmount
    FROM AgencyServiceDetails ad
    WHERE ad.agencyServiceMasterId = agencyServiceMasterId
    ORDER BY CAST(ad.agencyServiceDetailsId AS SIGNED);
END$$

-- every handset with its voucher's date and agency and its bill row (the report): 0 id,
-- 1 voucher, 2 date, 3 contact id, 4 agency, 5 brand, 6 model, 7 IMEI, 8 complaint,
-- 9 estimated amount, 10 billed amount, 11 delivered (bool, NULL when not billed: IFNULL would
-- turn it into an integer)
CREATE PROCEDURE AgencyServiceDetailsViewAll()
BEGIN
    SELECT ad.agencyServiceDetailsId, ad.agencyServiceMasterId, am.date, am.contactId, IFNULL(c.name, '') AS agencyName,
           ad.brand, ad.model, ad.imei, IFNULL(ad.complaint, '') AS complaint, ad.estimationAmount,
           IFNULL(bd.amount, 0) AS billAmount, bd.delivered
    FROM AgencyServiceDetails ad
    INNER JOIN AgencyServiceMaster am ON am.agencyServiceMasterId = ad.agencyServiceMasterId
    LEFT JOIN Contacts c ON c.contactId = am.contactId
    LEFT JOIN AgencyBillMaster bm ON bm.agencyMasterId = ad.agencyServiceMasterId
    LEFT JOIN AgencyBillDetailsOne bd ON bd.agencyBillMasterId = bm.agencyBillMasterId AND bd.imei = ad.imei
    ORDER BY CAST(ad.agencyServiceMasterId AS SIGNED), CAST(ad.agencyServiceDetailsId AS SIGNED);
END$$

-- AgencyEstimationMasteSp ---------------------------------------------------------------------

CREATE PROCEDURE AgencyEstimationMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(em.agencyEstimationMasterId AS SIGNED)), 0) + 1 FROM AgencyEstimationMaster em;
END$$

-- the code sends "@remark " with a trailing space
CREATE PROCEDURE AgencyEstimationMasterAdd(IN agencyEstimationMasterId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN `remark ` VARCHAR(500))
BEGIN
    INSERT INTO AgencyEstimationMaster (agencyEstimationMasterId, agencyServiceMasterId, remark)
    VALUES (agencyEstimationMasterId, agencyServiceMasterId, `remark `);
END$$

CREATE PROCEDURE AgencyEstimationMasterEdit(IN agencyEstimationMasterId VARCHAR(50), IN agencyServiceMasterId VARCHAR(50), IN remark VARCHAR(500))
BEGIN
    UPDATE AgencyEstimationMaster em
    SET em.agencyServiceMasterId = agencyServiceMasterId, em.remark = remark
    WHERE em.agencyEstimationMasterId = agencyEstimationMasterId;
END$$

-- read by position: 0 estimate id, 1 voucher id, 2 remark
CREATE PROCEDURE AgencyEstimationMasterViewByServiceMasterID(IN agencyServiceMasterId VARCHAR(50))
BEGIN
    SELECT em.agencyEstimationMasterId, em.agencyServiceMasterId, IFNULL(em.remark, '') AS remark
    FROM AgencyEstimationMaster em
    WHERE em.agencyServiceMasterId = agencyServiceMasterId;
END$$

CREATE PROCEDURE AgencyEstimationMasterView(IN agencyEstimationMasterId VARCHAR(50))
BEGIN
    SELECT em.agencyEstimationMasterId, em.agencyServiceMasterId, IFNULL(em.remark, '') AS remark
    FROM AgencyEstimationMaster em
    WHERE em.agencyEstimationMasterId = agencyEstimationMasterId;
END$$

-- every estimate with its voucher and its estimated and accepted totals
CREATE PROCEDURE AgencyEstimationMasterViewAll()
BEGIN
    SELECT em.agencyEstimationMasterId, em.agencyServiceMasterId, IFNULL(em.remark, '') AS remark,
           IFNULL(SUM(ed.amount), 0) AS estimated,
           IFNULL(SUM(CASE WHEN ed.status = TRUE THEN ed.amount ELSE 0 END), 0) AS accepted
    FROM AgencyEstimationMaster em
    LEFT JOIN AgencyEstimationDetails ed ON ed.agencyEstimationMasterId = em.agencyEstimationMasterId
    GROUP BY em.agencyEstimationMasterId, em.agencyServiceMasterId, em.remark
    ORDER BY CAST(em.agencyEstimationMasterId AS SIGNED);
END$$

-- AgencyEstimationDetailsSp -------------------------------------------------------------------

CREATE PROCEDURE AgencyEstimationDetailsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(ed.agencyEstimationDetailsId AS SIGNED)), 0) + 1 FROM AgencyEstimationDetails ed;
END$$

CREATE PROCEDURE AgencyEstimationDetailsAdd(IN agencyEstimationDetailsId VARCHAR(50), IN agencyEstimationMasterId VARCHAR(50), IN brand VARCHAR(200), IN model VARCHAR(200), IN imeiNumber VARCHAR(100), IN remarks VARCHAR(500), IN amount DECIMAL(18,2), IN employeeId VARCHAR(50), IN status BOOLEAN)
BEGIN
    INSERT INTO AgencyEstimationDetails (agencyEstimationDetailsId, agencyEstimationMasterId, brand, model, imeiNumber, remarks, amount, employeeId, status)
    VALUES (agencyEstimationDetailsId, agencyEstimationMasterId, brand, model, imeiNumber, remarks, IFNULL(amount, 0), employeeId, IFNULL(status, FALSE));
END$$

CREATE PROCEDURE AgencyEstimationDetailsDelete(IN agencyEstimationDetailsId VARCHAR(50))
BEGIN
    DELETE ed FROM AgencyEstimationDetails ed WHERE ed.agencyEstimationDetailsId = agencyEstimationDetailsId;
END$$

-- read by position: 0 id, 1 master, 2 brand, 3 model, 4 IMEI, 5 remarks, 6 amount, 7 employee, 8 status (bool)
CREATE PROCEDURE AgencyEstimationDetailsViewByEstimationMasterID(IN agencyEstimationMasterId VARCHAR(50))
BEGIN
    SELECT ed.agencyEstimationDetailsId, ed.agencyEstimationMasterId, ed.brand, ed.model, ed.imeiNumber,
           IFNULL(ed.remarks, '') AS remarks, ed.amount, IFNULL(ed.employeeId, '') AS employeeId, ed.status
    FROM AgencyEstimationDetails ed
    WHERE ed.agencyEstimationMasterId = agencyEstimationMasterId
    ORDER BY CAST(ed.agencyEstimationDetailsId AS SIGNED);
END$$

CREATE PROCEDURE AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted(IN agencyEstimationMasterId VARCHAR(50))
BEGIN
    SELECT ed.agencyEstimationDetailsId, ed.agencyEstimationMasterId, ed.brand, ed.model, ed.imeiNumber,
           IFNULL(ed.remarks, '') AS remarks, ed.amount, IFNULL(ed.employeeId, '') AS employeeId, ed.status
    FROM AgencyEstimationDetails ed
    WHERE ed.agencyEstimationMasterId = agencyEstimationMasterId AND ed.status = TRUE
    ORDER BY CAST(ed.agencyEstimationDetailsId AS SIGNED);
END$$

-- AgencyBillMasterSP --------------------------------------------------------------------------

CREATE PROCEDURE AgencyBillMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bm.agencyBillMasterId AS SIGNED)), 0) + 1 FROM AgencyBillMaster bm;
END$$

CREATE PROCEDURE AgencyBillMasterAdd(IN agencyBillMasterId VARCHAR(50), IN agencyMasterId VARCHAR(50), IN remark VARCHAR(500), IN serviceCharge DECIMAL(18,2), IN discount DECIMAL(18,2), IN otherCharges DECIMAL(18,2), IN paidAmount DECIMAL(18,2))
BEGIN
    INSERT INTO AgencyBillMaster (agencyBillMasterId, agencyMasterId, remark, serviceCharge, discount, otherCharges, paidAmount)
    VALUES (agencyBillMasterId, agencyMasterId, remark, IFNULL(serviceCharge, 0), IFNULL(discount, 0), IFNULL(otherCharges, 0), IFNULL(paidAmount, 0));
END$$

CREATE PROCEDURE AgencyBillMasterDelete(IN agencyBillMasterId VARCHAR(50))
BEGIN
    DELETE bm FROM AgencyBillMaster bm WHERE bm.agencyBillMasterId = agencyBillMasterId;
END$$

-- read by position: 0 bill id, 1 voucher id, 2 remark, 3 service charge, 4 discount, 5 other charges, 6 paid
CREATE PROCEDURE AgencyBillMasterViewByServiceMasterID(IN agencyMasterId VARCHAR(50))
BEGIN
    SELECT bm.agencyBillMasterId, bm.agencyMasterId, IFNULL(bm.remark, '') AS remark, bm.serviceCharge,
           bm.discount, bm.otherCharges, bm.paidAmount
    FROM AgencyBillMaster bm
    WHERE bm.agencyMasterId = agencyMasterId;
END$$

-- AgencyBillDetailsOneSP ----------------------------------------------------------------------

CREATE PROCEDURE AgencyBillDetailsOneCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bd.agencyBillDetailsOneId AS SIGNED)), 0) + 1 FROM AgencyBillDetailsOne bd;
END$$

CREATE PROCEDURE AgencyBillDetailsOneAdd(IN agencyBillDetailsOne VARCHAR(50), IN agencyBillMasterId VARCHAR(50), IN brand VARCHAR(200), IN model VARCHAR(200), IN imei VARCHAR(100), IN remark VARCHAR(500), IN amount DECIMAL(18,2), IN employeeId VARCHAR(50), IN delivered BOOLEAN, IN date DATETIME)
BEGIN
    INSERT INTO AgencyBillDetailsOne (agencyBillDetailsOneId, agencyBillMasterId, brand, model, imei, remark, amount, employeeId, delivered, date)
    VALUES (agencyBillDetailsOne, agencyBillMasterId, brand, model, imei, remark, IFNULL(amount, 0), employeeId, IFNULL(delivered, FALSE), date);
END$$

CREATE PROCEDURE AgencyBillDetailsOneDelete(IN agencyBillDetailsOne VARCHAR(50))
BEGIN
    DELETE bd FROM AgencyBillDetailsOne bd WHERE bd.agencyBillDetailsOneId = agencyBillDetailsOne;
END$$

-- read by position: 0 id, 1 bill, 2 brand, 3 model, 4 IMEI, 5 remark, 6 amount, 7 employee,
-- 8 delivered (bool), 9 date
CREATE PROCEDURE AgencyBillDetailsOneViewByAgencyServiceBillMasterId(IN agencyBillMasterId VARCHAR(50))
BEGIN
    SELECT bd.agencyBillDetailsOneId, bd.agencyBillMasterId, bd.brand, bd.model, bd.imei,
           IFNULL(bd.remark, '') AS remark, bd.amount, IFNULL(bd.employeeId, '') AS employeeId, bd.delivered, bd.date
    FROM AgencyBillDetailsOne bd
    WHERE bd.agencyBillMasterId = agencyBillMasterId
    ORDER BY CAST(bd.agencyBillDetailsOneId AS SIGNED);
END$$

-- AgencyBillOtherServicesSP -------------------------------------------------------------------

CREATE PROCEDURE AgencyBillOtherServicesCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bo.agencyBillOtherServiceId AS SIGNED)), 0) + 1 FROM AgencyBillOtherServices bo;
END$$

CREATE PROCEDURE AgencyBillOtherServicesAdd(IN agencyBillOtherServiceId VARCHAR(50), IN agencyBillMasterId VARCHAR(50), IN serviceTypeId VARCHAR(50), IN amount DECIMAL(18,2), IN imei VARCHAR(100))
BEGIN
    INSERT INTO AgencyBillOtherServices (agencyBillOtherServiceId, agencyBillMasterId, serviceTypeId, amount, imei)
    VALUES (agencyBillOtherServiceId, agencyBillMasterId, serviceTypeId, IFNULL(amount, 0), imei);
END$$

CREATE PROCEDURE AgencyBillOtherServicesDelete(IN agencyBillOtherServiceId VARCHAR(50))
BEGIN
    DELETE bo FROM AgencyBillOtherServices bo WHERE bo.agencyBillOtherServiceId = agencyBillOtherServiceId;
END$$

-- read by position: 0 id, 1 bill, 2 service type id, 3 amount, 4 IMEI
CREATE PROCEDURE AgencyBillOtherServicesViewByAgencyBillMasterId(IN agencyBillMasterId VARCHAR(50))
BEGIN
    SELECT bo.agencyBillOtherServiceId, bo.agencyBillMasterId, bo.serviceTypeId, bo.amount, IFNULL(bo.imei, '') AS imei
    FROM AgencyBillOtherServices bo
    WHERE bo.agencyBillMasterId = agencyBillMasterId
    ORDER BY CAST(bo.agencyBillOtherServiceId AS SIGNED);
END$$

-- AgencyBillPartsSP ---------------------------------------------------------------------------

CREATE PROCEDURE AgencyBillPartsCount()
BEGIN
    SELECT IFNULL(MAX(CAST(bp.agencyBillPartsId AS SIGNED)), 0) + 1 FROM AgencyBillParts bp;
END$$

CREATE PROCEDURE AgencyBillPartsAdd(IN agencyBillPartsId VARCHAR(50), IN agencyBillMasterId VARCHAR(50), IN productId VARCHAR(50), IN quantity INT, IN rate DECIMAL(18,2), IN amount DECIMAL(18,2), IN imei VARCHAR(100))
BEGIN
    INSERT INTO AgencyBillParts (agencyBillPartsId, agencyBillMasterId, productId, quantity, rate, amount, imei)
    VALUES (agencyBillPartsId, agencyBillMasterId, productId, IFNULL(quantity, 0), IFNULL(rate, 0), IFNULL(amount, 0), imei);
END$$

CREATE PROCEDURE AgencyBillPartsDelete(IN agencyBillPartsId VARCHAR(50))
BEGIN
    DELETE bp FROM AgencyBillParts bp WHERE bp.agencyBillPartsId = agencyBillPartsId;
END$$

-- read by position: 0 id, 1 bill, 2 product id, 3 quantity, 4 rate, 5 amount, 6 IMEI
CREATE PROCEDURE AgencyBillPartsViewByBillPartsMasterId(IN agencyBillMasterId VARCHAR(50))
BEGIN
    SELECT bp.agencyBillPartsId, bp.agencyBillMasterId, bp.productId, bp.quantity, bp.rate, bp.amount, IFNULL(bp.imei, '') AS imei
    FROM AgencyBillParts bp
    WHERE bp.agencyBillMasterId = agencyBillMasterId
    ORDER BY CAST(bp.agencyBillPartsId AS SIGNED);
END$$

DELIMITER ;

-- End of agency service

-- ---------------------------------------------------------------------------------------------
-- Sales (SalesMaster, SalesDetailsOne, SalesDetailsTwo). A sales invoice is one
-- SalesMaster row, one SalesDetailsOne row per line and one SalesDetailsTwo row per handset
-- serial (imeiNumber holds the ImeiCheck serialNo). The grand total and the tax of an invoice
-- are the sums of its lines. Customers are Contacts rows with their AccountLedger; a sales
-- return (SalesReturnMaster.SalesInvoiceNo) is looked for only once that table exists.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE SalesMaster (
    salesInvoiceId VARCHAR(50) NOT NULL PRIMARY KEY,
    accountLedgerId VARCHAR(50) NOT NULL,
    invoiceDate DATETIME NOT NULL,
    paidAmount DECIMAL(18,2) NOT NULL,
    balance DECIMAL(18,2) NOT NULL,
    description VARCHAR(500),
    KEY ixSalesMasterLedger (accountLedgerId),
    KEY ixSalesMasterDate (invoiceDate)
);

CREATE TABLE SalesDetailsOne (
    salesDetailsOneId VARCHAR(50) NOT NULL PRIMARY KEY,
    salesInvoiceId VARCHAR(50) NOT NULL,
    productId VARCHAR(50) NOT NULL,
    category VARCHAR(50),
    rateOfTax DECIMAL(18,2) NOT NULL,
    includedOrExcluded VARCHAR(50),
    unitPrice DECIMAL(18,2) NOT NULL,
    quantity INT NOT NULL,
    discount DECIMAL(18,2) NOT NULL,
    taxAmount DECIMAL(18,2) NOT NULL,
    total DECIMAL(18,2) NOT NULL,
    exDescription VARCHAR(500),
    KEY ixSalesDetailsOneInvoice (salesInvoiceId),
    KEY ixSalesDetailsOneProduct (productId)
);

CREATE TABLE SalesDetailsTwo (
    salesDetailsTwoId VARCHAR(50) NOT NULL PRIMARY KEY,
    salesDetailsOneId VARCHAR(50) NOT NULL,
    imeiNumber VARCHAR(100) NOT NULL,
    batteryNumber VARCHAR(100),
    chargerNumber VARCHAR(100),
    exDescription VARCHAR(500),
    KEY ixSalesDetailsTwoOne (salesDetailsOneId),
    KEY ixSalesDetailsTwoImei (imeiNumber)
);

DELIMITER $$

CREATE PROCEDURE SalesMasterAdd(IN salesInvoiceId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN invoiceDate DATETIME, IN paidAmount DECIMAL(18,2), IN balance DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    INSERT INTO SalesMaster (salesInvoiceId, accountLedgerId, invoiceDate, paidAmount, balance, description)
    VALUES (salesInvoiceId, accountLedgerId, invoiceDate, IFNULL(paidAmount, 0), IFNULL(balance, 0), IFNULL(description, ''));
END$$

CREATE PROCEDURE SalesMasterEdit(IN salesInvoiceId VARCHAR(50), IN accountLedgerId VARCHAR(50), IN invoiceDate DATETIME, IN paidAmount DECIMAL(18,2), IN balance DECIMAL(18,2), IN description VARCHAR(500))
BEGIN
    UPDATE SalesMaster sm
    SET sm.accountLedgerId = accountLedgerId, sm.invoiceDate = invoiceDate, sm.paidAmount = IFNULL(paidAmount, 0),
        sm.balance = IFNULL(balance, 0), sm.description = IFNULL(description, '')
    WHERE sm.salesInvoiceId = salesInvoiceId;
END$$

CREATE PROCEDURE SalesMasterViewAll()
BEGIN
    SELECT sm.salesInvoiceId, sm.accountLedgerId, sm.invoiceDate, sm.paidAmount, sm.balance, sm.description
    FROM SalesMaster sm
    ORDER BY CAST(sm.salesInvoiceId AS SIGNED);
END$$

CREATE PROCEDURE SalesMasterViewByAccountLedger(IN accountLedgerId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId, sm.accountLedgerId, sm.invoiceDate, sm.paidAmount, sm.balance, sm.description
    FROM SalesMaster sm
    WHERE sm.accountLedgerId = accountLedgerId
    ORDER BY CAST(sm.salesInvoiceId AS SIGNED);
END$$

CREATE PROCEDURE SalesMasterView(IN salesInvoiceId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId, sm.accountLedgerId, sm.invoiceDate, sm.paidAmount, sm.balance, IFNULL(sm.description, '')
    FROM SalesMaster sm
    WHERE sm.salesInvoiceId = salesInvoiceId;
END$$

CREATE PROCEDURE SalesMasterDelete(IN salesInvoiceId VARCHAR(50))
BEGIN
    DELETE sm FROM SalesMaster sm WHERE sm.salesInvoiceId = salesInvoiceId;
END$$

CREATE PROCEDURE SalesMasterCount()
BEGIN
    SELECT IFNULL(MAX(CAST(sm.salesInvoiceId AS SIGNED)), 0) + 1 FROM SalesMaster sm;
END$$

-- Behind SalesMasterDuplicateName (a row = the name is a known ledger) and
-- SalesMasterDuplicateNameTwo (column 1 = that ledger's id); no row for an unknown name.
CREATE PROCEDURE SalesMasterDuplicateName(IN accountLedgerName VARCHAR(200))
BEGIN
    SELECT al.accountLedgerName, al.accountLedgerId
    FROM AccountLedger al
    WHERE al.accountLedgerName = TRIM(accountLedgerName)
    ORDER BY CAST(al.accountLedgerId AS SIGNED)
    LIMIT 1;
END$$

-- The register: 0 invoice no, 1 date, 2 customer, 3 grand total, 4 paid, 5 balance.
CREATE PROCEDURE SalesMasterRegisterByTwoDates(IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL((SELECT SUM(d1.total) FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = sm.salesInvoiceId), 0) AS `Grand Total`,
           sm.paidAmount AS `Paid Amount`, sm.balance AS `Balance`
    FROM SalesMaster sm
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    WHERE DATE(sm.invoiceDate) BETWEEN DATE(fromdate) AND DATE(todate)
    ORDER BY sm.invoiceDate, CAST(sm.salesInvoiceId AS SIGNED);
END$$

-- An invoice for edit: 0 invoice no, 1 date, 2 paid, 3 balance, 4 description, 5 ledger id,
-- 6 contact id, 7 name, 8 mobile, 9 address, 10 pricing level, 11 tax, 12 grand total.
CREATE PROCEDURE SalesMasterDetailsContactsPricingLevelJoinQuery(IN salesInvoiceId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId, sm.invoiceDate, sm.paidAmount, sm.balance, IFNULL(sm.description, ''), sm.accountLedgerId,
           c.contactId, c.name, IFNULL(c.mobile, ''), IFNULL(c.address, ''),
           IFNULL((SELECT pl.pricingLevels FROM PricingLevel pl WHERE pl.contactId = c.contactId LIMIT 1), ''),
           IFNULL((SELECT SUM(d1.taxAmount) FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = sm.salesInvoiceId), 0),
           IFNULL((SELECT SUM(d1.total) FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = sm.salesInvoiceId), 0)
    FROM SalesMaster sm
    LEFT JOIN Contacts c ON c.accountLedgerId = sm.accountLedgerId
    WHERE sm.salesInvoiceId = salesInvoiceId;
END$$

-- The whole invoice: serial rows, lines, its sales ledger and stock postings, the master.
CREATE PROCEDURE SalesMasterAllDelete(IN salesInvoiceId VARCHAR(50))
BEGIN
    DELETE d2 FROM SalesDetailsTwo d2
    JOIN SalesDetailsOne d1 ON d1.salesDetailsOneId = d2.salesDetailsOneId
    WHERE d1.salesInvoiceId = salesInvoiceId;
    DELETE d1 FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = salesInvoiceId;
    DELETE lp FROM LedgerPosting lp WHERE lp.voucherNo = salesInvoiceId AND lp.voucherType = 'Sales Invoice';
    DELETE sp FROM StockPosting sp WHERE sp.voucherNo = salesInvoiceId AND sp.voucherType = 'Sales Invoice';
    DELETE sm FROM SalesMaster sm WHERE sm.salesInvoiceId = salesInvoiceId;
END$$

-- The print: Table = the invoice (number, date, customer, totals), Table1 = its lines with
-- their serials.
CREATE PROCEDURE ZSalesInvoicePrinting(IN salesInvoiceId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL(c.mobile, '') AS `Mobile`, IFNULL(c.address, '') AS `Address`,
           IFNULL((SELECT SUM(d1.taxAmount) FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = sm.salesInvoiceId), 0) AS `Tax Amount`,
           IFNULL((SELECT SUM(d1.total) FROM SalesDetailsOne d1 WHERE d1.salesInvoiceId = sm.salesInvoiceId), 0) AS `Grand Total`,
           sm.paidAmount AS `Paid Amount`, sm.balance AS `Balance`, IFNULL(sm.description, '') AS `Description`
    FROM SalesMaster sm
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    LEFT JOIN Contacts c ON c.accountLedgerId = sm.accountLedgerId
    WHERE sm.salesInvoiceId = salesInvoiceId;
    SELECT IFNULL(pc.productName, d1.productId) AS `Item`,
           IFNULL((SELECT GROUP_CONCAT(i.imeiNumber ORDER BY CAST(d2.salesDetailsTwoId AS SIGNED) SEPARATOR ', ')
                   FROM SalesDetailsTwo d2 JOIN ImeiCheck i ON i.serialNo = d2.imeiNumber
                   WHERE d2.salesDetailsOneId = d1.salesDetailsOneId), '') AS `IMEI No`,
           d1.unitPrice AS `Unit Price`, d1.quantity AS `Quantity`, d1.discount AS `Discount`,
           d1.rateOfTax AS `Rate of Tax`, d1.taxAmount AS `Tax Amount`, d1.total AS `Total`
    FROM SalesDetailsOne d1
    LEFT JOIN ProductCreation pc ON pc.productId = d1.productId
    WHERE d1.salesInvoiceId = salesInvoiceId
    ORDER BY CAST(d1.salesDetailsOneId AS SIGNED);
END$$

-- Rows when a sales return was made against the invoice (its delete is then refused).
CREATE PROCEDURE SalesMasterViewIDBySlnoAndVender(IN SalesInvoiceNo VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.tables t WHERE t.table_schema = DATABASE() AND t.table_name = 'SalesReturnMaster') THEN
        SELECT rm.salesReturnMasterId FROM SalesReturnMaster rm WHERE rm.SalesInvoiceNo = SalesInvoiceNo;
    ELSE
        SELECT '' AS salesReturnMasterId FROM DUAL WHERE FALSE;
    END IF;
END$$

-- Sales lines between two dates for the sales and tax reports: 0 invoice no, 1 date,
-- 2 customer, 3 item, 4 quantity, 5 unit price, 6 discount, 7 rate of tax, 8 tax amount,
-- 9 total. The filters: all, a product group, a group and brand, a product.
CREATE PROCEDURE SaleMasterAll_Rpt(IN date1 DATETIME, IN date2 DATETIME)
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL(pc.productName, d1.productId) AS `Item`, d1.quantity AS `Quantity`, d1.unitPrice AS `Unit Price`,
           d1.discount AS `Discount`, d1.rateOfTax AS `Rate of Tax`, d1.taxAmount AS `Tax Amount`, d1.total AS `Total`
    FROM SalesMaster sm
    JOIN SalesDetailsOne d1 ON d1.salesInvoiceId = sm.salesInvoiceId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    LEFT JOIN ProductCreation pc ON pc.productId = d1.productId
    WHERE DATE(sm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2)
    ORDER BY sm.invoiceDate, CAST(sm.salesInvoiceId AS SIGNED), CAST(d1.salesDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE SalesMasterByGroup_Rpt(IN date1 DATETIME, IN date2 DATETIME, IN productGroupId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL(pc.productName, d1.productId) AS `Item`, d1.quantity AS `Quantity`, d1.unitPrice AS `Unit Price`,
           d1.discount AS `Discount`, d1.rateOfTax AS `Rate of Tax`, d1.taxAmount AS `Tax Amount`, d1.total AS `Total`
    FROM SalesMaster sm
    JOIN SalesDetailsOne d1 ON d1.salesInvoiceId = sm.salesInvoiceId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    JOIN ProductCreation pc ON pc.productId = d1.productId
    WHERE DATE(sm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2) AND pc.productGroupId = productGroupId
    ORDER BY sm.invoiceDate, CAST(sm.salesInvoiceId AS SIGNED), CAST(d1.salesDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE SalesMasterByBrandAndGroup_Rpt(IN date1 DATETIME, IN date2 DATETIME, IN brandId VARCHAR(50), IN productGroupId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL(pc.productName, d1.productId) AS `Item`, d1.quantity AS `Quantity`, d1.unitPrice AS `Unit Price`,
           d1.discount AS `Discount`, d1.rateOfTax AS `Rate of Tax`, d1.taxAmount AS `Tax Amount`, d1.total AS `Total`
    FROM SalesMaster sm
    JOIN SalesDetailsOne d1 ON d1.salesInvoiceId = sm.salesInvoiceId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    JOIN ProductCreation pc ON pc.productId = d1.productId
    WHERE DATE(sm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2) AND pc.productGroupId = productGroupId
      AND EXISTS (SELECT 1 FROM ProductBrandOrSp pb WHERE pb.productId = d1.productId AND pb.brandOrSpId = brandId)
    ORDER BY sm.invoiceDate, CAST(sm.salesInvoiceId AS SIGNED), CAST(d1.salesDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE SalesMasterByProduct_Rpt(IN date1 DATETIME, IN date2 DATETIME, IN productId VARCHAR(50))
BEGIN
    SELECT sm.salesInvoiceId AS `Invoice No`, sm.invoiceDate AS `Date`, al.accountLedgerName AS `Customer`,
           IFNULL(pc.productName, d1.productId) AS `Item`, d1.quantity AS `Quantity`, d1.unitPrice AS `Unit Price`,
           d1.discount AS `Discount`, d1.rateOfTax AS `Rate of Tax`, d1.taxAmount AS `Tax Amount`, d1.total AS `Total`
    FROM SalesMaster sm
    JOIN SalesDetailsOne d1 ON d1.salesInvoiceId = sm.salesInvoiceId
    LEFT JOIN AccountLedger al ON al.accountLedgerId = sm.accountLedgerId
    LEFT JOIN ProductCreation pc ON pc.productId = d1.productId
    WHERE DATE(sm.invoiceDate) BETWEEN DATE(date1) AND DATE(date2) AND d1.productId = productId
    ORDER BY sm.invoiceDate, CAST(sm.salesInvoiceId AS SIGNED), CAST(d1.salesDetailsOneId AS SIGNED);
END$$

-- SalesDetailsOne: every view gives the columns in table order (0 id ... 11 exDescription).
CREATE PROCEDURE SalesDetailsOneAdd(IN salesDetailsOneId VARCHAR(50), IN salesInvoiceId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(50), IN rateOfTax DECIMAL(18,2), IN includedOrExcluded VARCHAR(50), IN unitPrice DECIMAL(18,2), IN quantity INT, IN discount DECIMAL(18,2), IN taxAmount DECIMAL(18,2), IN total DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalesDetailsOne (salesDetailsOneId, salesInvoiceId, productId, category, rateOfTax, includedOrExcluded, unitPrice, quantity, discount, taxAmount, total, exDescription)
    VALUES (salesDetailsOneId, salesInvoiceId, productId, IFNULL(category, ''), IFNULL(rateOfTax, 0), IFNULL(includedOrExcluded, ''), IFNULL(unitPrice, 0),
            IFNULL(quantity, 0), IFNULL(discount, 0), IFNULL(taxAmount, 0), IFNULL(total, 0), IFNULL(exDescription, ''));
END$$

CREATE PROCEDURE SalesDetailsOneEdit(IN salesDetailsOneId VARCHAR(50), IN salesInvoiceId VARCHAR(50), IN productId VARCHAR(50), IN category VARCHAR(50), IN rateOfTax DECIMAL(18,2), IN includedOrExcluded VARCHAR(50), IN unitPrice DECIMAL(18,2), IN quantity INT, IN discount DECIMAL(18,2), IN taxAmount DECIMAL(18,2), IN total DECIMAL(18,2), IN exDescription VARCHAR(500))
BEGIN
    UPDATE SalesDetailsOne d1
    SET d1.salesInvoiceId = salesInvoiceId, d1.productId = productId, d1.category = IFNULL(category, ''), d1.rateOfTax = IFNULL(rateOfTax, 0),
        d1.includedOrExcluded = IFNULL(includedOrExcluded, ''), d1.unitPrice = IFNULL(unitPrice, 0), d1.quantity = IFNULL(quantity, 0),
        d1.discount = IFNULL(discount, 0), d1.taxAmount = IFNULL(taxAmount, 0), d1.total = IFNULL(total, 0), d1.exDescription = IFNULL(exDescription, '')
    WHERE d1.salesDetailsOneId = salesDetailsOneId;
END$$

CREATE PROCEDURE SalesDetailsOneViewAll()
BEGIN
    SELECT d1.salesDetailsOneId, d1.salesInvoiceId, d1.productId, d1.category, d1.rateOfTax, d1.includedOrExcluded, d1.unitPrice, d1.quantity, d1.discount, d1.taxAmount, d1.total, d1.exDescription
    FROM SalesDetailsOne d1
    ORDER BY CAST(d1.salesDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE SalesDetailsOneViewByMasterId(IN salesInvoiceId VARCHAR(50))
BEGIN
    SELECT d1.salesDetailsOneId, d1.salesInvoiceId, d1.productId, d1.category, d1.rateOfTax, d1.includedOrExcluded, d1.unitPrice, d1.quantity, d1.discount, d1.taxAmount, d1.total, d1.exDescription
    FROM SalesDetailsOne d1
    WHERE d1.salesInvoiceId = salesInvoiceId
    ORDER BY CAST(d1.salesDetailsOneId AS SIGNED);
END$$

CREATE PROCEDURE SalesDetailsOneView(IN salesDetailsOneId VARCHAR(50))
BEGIN
    SELECT d1.salesDetailsOneId, d1.salesInvoiceId, d1.productId, d1.category, d1.rateOfTax, d1.includedOrExcluded, d1.unitPrice, d1.quantity, d1.discount, d1.taxAmount, d1.total, d1.exDescription
    FROM SalesDetailsOne d1
    WHERE d1.salesDetailsOneId = salesDetailsOneId;
END$$

CREATE PROCEDURE SalesDetailsOneViewByMasterIdAndPdt(IN salesInvoiceId VARCHAR(50), IN productId VARCHAR(50))
BEGIN
    SELECT d1.salesDetailsOneId, d1.salesInvoiceId, d1.productId, d1.category, d1.rateOfTax, d1.includedOrExcluded, d1.unitPrice, d1.quantity, d1.discount, d1.taxAmount, d1.total, d1.exDescription
    FROM SalesDetailsOne d1
    WHERE d1.salesInvoiceId = salesInvoiceId AND d1.productId = productId;
END$$

CREATE PROCEDURE SalesDetailsOneDelete(IN salesDetailsOneId VARCHAR(50))
BEGIN
    DELETE d1 FROM SalesDetailsOne d1 WHERE d1.salesDetailsOneId = salesDetailsOneId;
END$$

CREATE PROCEDURE SalesDetailsOneCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d1.salesDetailsOneId AS SIGNED)), 0) + 1 FROM SalesDetailsOne d1;
END$$

CREATE PROCEDURE SalesDetailsOneViewBySalesInvoiceIdintoTable(IN salesInvoiceId VARCHAR(50))
BEGIN
    SELECT d1.salesDetailsOneId, d1.salesInvoiceId, d1.productId, d1.category, d1.rateOfTax, d1.includedOrExcluded, d1.unitPrice, d1.quantity, d1.discount, d1.taxAmount, d1.total, d1.exDescription
    FROM SalesDetailsOne d1
    WHERE d1.salesInvoiceId = salesInvoiceId
    ORDER BY CAST(d1.salesDetailsOneId AS SIGNED);
END$$

-- The products returned against an invoice (0 product id); none while no return table exists.
CREATE PROCEDURE SalesReturnDetailsProductByInvoiceID(IN SalesInvoiceNo VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.tables t WHERE t.table_schema = DATABASE() AND t.table_name = 'SalesReturnDetails') THEN
        SELECT DISTINCT rd.productId
        FROM SalesReturnDetails rd
        JOIN SalesReturnMaster rm ON rm.salesReturnMasterId = rd.salesReturnMasterId
        WHERE rm.SalesInvoiceNo = SalesInvoiceNo;
    ELSE
        SELECT '' AS productId FROM DUAL WHERE FALSE;
    END IF;
END$$

-- SalesDetailsTwo: 0 id, 1 details-one id, 2 ImeiCheck serial, 3 battery, 4 charger, 5 remark.
CREATE PROCEDURE SalesDetailsTwoAdd(IN salesDetailsTwoId VARCHAR(50), IN salesDetailsOneId VARCHAR(50), IN imeiNumber VARCHAR(100), IN batteryNumber VARCHAR(100), IN chargerNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    INSERT INTO SalesDetailsTwo (salesDetailsTwoId, salesDetailsOneId, imeiNumber, batteryNumber, chargerNumber, exDescription)
    VALUES (salesDetailsTwoId, salesDetailsOneId, imeiNumber, IFNULL(batteryNumber, ''), IFNULL(chargerNumber, ''), IFNULL(exDescription, ''));
END$$

CREATE PROCEDURE SalesDetailsTwoEdit(IN salesDetailsTwoId VARCHAR(50), IN salesDetailsOneId VARCHAR(50), IN imeiNumber VARCHAR(100), IN batteryNumber VARCHAR(100), IN chargerNumber VARCHAR(100), IN exDescription VARCHAR(500))
BEGIN
    UPDATE SalesDetailsTwo d2
    SET d2.salesDetailsOneId = salesDetailsOneId, d2.imeiNumber = imeiNumber, d2.batteryNumber = IFNULL(batteryNumber, ''),
        d2.chargerNumber = IFNULL(chargerNumber, ''), d2.exDescription = IFNULL(exDescription, '')
    WHERE d2.salesDetailsTwoId = salesDetailsTwoId;
END$$

CREATE PROCEDURE SalesDetailsTwoViewAll()
BEGIN
    SELECT d2.salesDetailsTwoId, d2.salesDetailsOneId, d2.imeiNumber, d2.batteryNumber, d2.chargerNumber, d2.exDescription
    FROM SalesDetailsTwo d2
    ORDER BY CAST(d2.salesDetailsTwoId AS SIGNED);
END$$

CREATE PROCEDURE SalesDetailsTwoView(IN salesDetailsTwoId VARCHAR(50))
BEGIN
    SELECT d2.salesDetailsTwoId, d2.salesDetailsOneId, d2.imeiNumber, d2.batteryNumber, d2.chargerNumber, d2.exDescription
    FROM SalesDetailsTwo d2
    WHERE d2.salesDetailsTwoId = salesDetailsTwoId;
END$$

CREATE PROCEDURE SalesDetailsTwoDelete(IN salesDetailsTwoId VARCHAR(50))
BEGIN
    DELETE d2 FROM SalesDetailsTwo d2 WHERE d2.salesDetailsTwoId = salesDetailsTwoId;
END$$

CREATE PROCEDURE SalesDetailsTwoCount()
BEGIN
    SELECT IFNULL(MAX(CAST(d2.salesDetailsTwoId AS SIGNED)), 0) + 1 FROM SalesDetailsTwo d2;
END$$

CREATE PROCEDURE SalesDetailsTwoViewByDetailsOneId(IN salesdetailsoneid VARCHAR(50))
BEGIN
    SELECT d2.salesDetailsTwoId, d2.salesDetailsOneId, d2.imeiNumber, d2.batteryNumber, d2.chargerNumber, d2.exDescription
    FROM SalesDetailsTwo d2
    WHERE d2.salesDetailsOneId = salesdetailsoneid
    ORDER BY CAST(d2.salesDetailsTwoId AS SIGNED);
END$$

DELIMITER ;
