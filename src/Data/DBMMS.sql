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
-- Issue 10: products and stock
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

-- Products of a brand group: a group id or brand id of '0' (the "All" rows) or '' takes all.
CREATE PROCEDURE ProductGroupViewPrdByBrands_rpt(IN productGroupId VARCHAR(50), IN brandOrSpId VARCHAR(50))
BEGIN
    SELECT p.productId AS `Product Id`, p.productName AS `Product Name`, g.productGroupName AS `Product Group Name`,
           pb.brandOrSpId AS `Brand Id`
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

-- 0 id, 1 tax rate ('' without tax), 2 purchase rate (latest)
CREATE PROCEDURE ProductCreationViewJoinDtbl(IN productId VARCHAR(50))
BEGIN
    SELECT p.productId, '' AS taxRate, IFNULL(r.purchaseRate, '') AS purchaseRate
    FROM ProductCreation p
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
    SELECT p.productId, '' AS taxRate,
           IFNULL(CASE IFNULL(pricingLevel, '')
                      WHEN 'Wholesale' THEN r.wholeSaleRate
                      WHEN 'Retail' THEN r.retailRate
                      WHEN 'Consumer' THEN r.consumerRate
                      ELSE r.mrp END, '') AS salesRate
    FROM ProductCreation p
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
           '' AS taxRate
    FROM ProductCreation p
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
