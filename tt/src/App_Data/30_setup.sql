-- Procedures of the Business Units, Categories and Consumable Categories setup screens: those of
-- BLLBusinessUnits, BLLCategories, BLLConsumableCategories and the in-use counts of
-- BLLdbUtilities. Deletes are soft (DeletedDate/DeletedBy) and the lists leave deleted rows out;
-- new IDs are numbered by the code from GetMax*ID, which counts deleted rows too, as they keep
-- their keys. Dates arrive as text and go through ttDate (02_functions.sql).

DELIMITER $$

-- ---------------------------------------------------------------- Business units (BLLBusinessUnits)

DROP PROCEDURE IF EXISTS GetBusinessUnits$$
CREATE PROCEDURE GetBusinessUnits(IN Location INT)
BEGIN
  SELECT b.BusinessUnitID, b.BusinessUnit
  FROM tblBusinessUnits b
  WHERE b.Location = Location AND b.DeletedDate IS NULL
  ORDER BY b.BusinessUnit;
END$$

DROP PROCEDURE IF EXISTS GetMaxBusinessUnitID$$
CREATE PROCEDURE GetMaxBusinessUnitID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(b.BusinessUnitID), 0) INTO vID FROM tblBusinessUnits b WHERE b.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertBusinessUnit$$
CREATE PROCEDURE InsertBusinessUnit(IN BusinessUnit VARCHAR(255), IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN BusinessUnitID INT)
BEGIN
  INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, CreatedDate, CreatedBy, Location)
  VALUES (BusinessUnitID, BusinessUnit, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateBusinessUnit$$
CREATE PROCEDURE UpdateBusinessUnit(IN BusinessUnit VARCHAR(255), IN BusinessUnitID INT, IN Location INT)
BEGIN
  UPDATE tblBusinessUnits b SET b.BusinessUnit = BusinessUnit
  WHERE b.BusinessUnitID = BusinessUnitID AND b.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteBusinessUnit$$
CREATE PROCEDURE DeleteBusinessUnit(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN BusinessUnitID INT, IN Location INT)
BEGIN
  UPDATE tblBusinessUnits b SET b.DeletedDate = ttDate(DeletedDate), b.DeletedBy = DeletedBy
  WHERE b.BusinessUnitID = BusinessUnitID AND b.Location = Location;
END$$

-- ---------------------------------------------------------------- Categories (BLLCategories)

DROP PROCEDURE IF EXISTS GetCategories$$
CREATE PROCEDURE GetCategories(IN Location INT)
BEGIN
  SELECT c.CategoryID, c.CategoryDesc
  FROM tblCategories c
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.CategoryDesc;
END$$

-- Only the sub-categories of listed categories, as the dataset relates them to their category.
DROP PROCEDURE IF EXISTS GetSubCategories$$
CREATE PROCEDURE GetSubCategories(IN Location INT)
BEGIN
  SELECT sc.SubCategoryID, sc.SubCategoryDesc, sc.CategoryID
  FROM tblSubCategories sc
  JOIN tblCategories c ON c.CategoryID = sc.CategoryID AND c.Location = sc.Location
  WHERE sc.Location = Location AND sc.DeletedDate IS NULL AND c.DeletedDate IS NULL
  ORDER BY sc.SubCategoryDesc;
END$$

DROP PROCEDURE IF EXISTS GetMaxCategoryID$$
CREATE PROCEDURE GetMaxCategoryID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(c.CategoryID), 0) INTO vID FROM tblCategories c WHERE c.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertCategory$$
CREATE PROCEDURE InsertCategory(IN CategoryDesc VARCHAR(100), IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN CategoryID INT)
BEGIN
  INSERT INTO tblCategories (CategoryID, CategoryDesc, CreatedDate, CreatedBy, Location)
  VALUES (CategoryID, CategoryDesc, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateCategory$$
CREATE PROCEDURE UpdateCategory(IN CategoryDesc VARCHAR(100), IN CategoryID INT, IN Location INT)
BEGIN
  UPDATE tblCategories c SET c.CategoryDesc = CategoryDesc
  WHERE c.CategoryID = CategoryID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteCategory$$
CREATE PROCEDURE DeleteCategory(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN CategoryID INT, IN Location INT)
BEGIN
  UPDATE tblCategories c SET c.DeletedDate = ttDate(DeletedDate), c.DeletedBy = DeletedBy
  WHERE c.CategoryID = CategoryID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS GetMaxSubCategoryID$$
CREATE PROCEDURE GetMaxSubCategoryID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(sc.SubCategoryID), 0) INTO vID FROM tblSubCategories sc WHERE sc.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertSubCategory$$
CREATE PROCEDURE InsertSubCategory(IN SubCategoryDesc VARCHAR(100), IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN SubCategoryID INT, IN CategoryID INT)
BEGIN
  INSERT INTO tblSubCategories (SubCategoryID, CategoryID, SubCategoryDesc, CreatedDate, CreatedBy, Location)
  VALUES (SubCategoryID, CategoryID, SubCategoryDesc, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateSubCategory$$
CREATE PROCEDURE UpdateSubCategory(IN subCategoryDesc VARCHAR(100), IN SubCategoryID INT, IN Location INT)
BEGIN
  UPDATE tblSubCategories sc SET sc.SubCategoryDesc = subCategoryDesc
  WHERE sc.SubCategoryID = SubCategoryID AND sc.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteSubCategory$$
CREATE PROCEDURE DeleteSubCategory(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN SubCategoryID INT, IN Location INT)
BEGIN
  UPDATE tblSubCategories sc SET sc.DeletedDate = ttDate(DeletedDate), sc.DeletedBy = DeletedBy
  WHERE sc.SubCategoryID = SubCategoryID AND sc.Location = Location;
END$$

-- Live equipment of a category or sub-category (BLLdbUtilities), as a signed INT.
DROP PROCEDURE IF EXISTS GetCountOfEquipmentByCategoryID$$
CREATE PROCEDURE GetCountOfEquipmentByCategoryID(IN CategoryID INT, IN Location INT)
BEGIN
  DECLARE vCount INT;
  SELECT COUNT(*) INTO vCount FROM tblEquipment e
  WHERE e.CategoryID = CategoryID AND e.Location = Location AND e.DeletedDate IS NULL;
  SELECT vCount AS EquipmentCount;
END$$

DROP PROCEDURE IF EXISTS GetCountOfEquipmentBySubCategoryID$$
CREATE PROCEDURE GetCountOfEquipmentBySubCategoryID(IN SubCategoryID INT, IN Location INT)
BEGIN
  DECLARE vCount INT;
  SELECT COUNT(*) INTO vCount FROM tblEquipment e
  WHERE e.SubCategoryID = SubCategoryID AND e.Location = Location AND e.DeletedDate IS NULL;
  SELECT vCount AS EquipmentCount;
END$$

-- ---------------------------------------------------------------- Consumable categories (BLLConsumableCategories)

DROP PROCEDURE IF EXISTS GetConsumableCategories$$
CREATE PROCEDURE GetConsumableCategories(IN Location INT)
BEGIN
  SELECT cc.ConsumableCategoryID, cc.ConsumableCategory
  FROM tblConsumableCategories cc
  WHERE cc.Location = Location AND cc.DeletedDate IS NULL
  ORDER BY cc.ConsumableCategory;
END$$

DROP PROCEDURE IF EXISTS GetMaxConsumableCategoryID$$
CREATE PROCEDURE GetMaxConsumableCategoryID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(cc.ConsumableCategoryID), 0) INTO vID FROM tblConsumableCategories cc WHERE cc.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertConsumableCategory$$
CREATE PROCEDURE InsertConsumableCategory(IN ConsumableCategory VARCHAR(100), IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN ConsumableCategoryID INT)
BEGIN
  INSERT INTO tblConsumableCategories (ConsumableCategoryID, ConsumableCategory, CreatedDate, CreatedBy, Location)
  VALUES (ConsumableCategoryID, ConsumableCategory, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateConsumableCategory$$
CREATE PROCEDURE UpdateConsumableCategory(IN ConsumableCategory VARCHAR(100), IN ConsumableCategoryID INT,
  IN Location INT)
BEGIN
  UPDATE tblConsumableCategories cc SET cc.ConsumableCategory = ConsumableCategory
  WHERE cc.ConsumableCategoryID = ConsumableCategoryID AND cc.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteConsumableCategory$$
CREATE PROCEDURE DeleteConsumableCategory(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN ConsumableCategoryID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableCategories cc SET cc.DeletedDate = ttDate(DeletedDate), cc.DeletedBy = DeletedBy
  WHERE cc.ConsumableCategoryID = ConsumableCategoryID AND cc.Location = Location;
END$$

DELIMITER ;
