-- Procedures of the Employees list and the employee import: those of BLLEmployees and the
-- GetMaxEmployeeID that numbers new employees. GetEmployees returns deleted employees too, with
-- their DeletedDate, because clsSynchEmployees filters on it; the list leaves them out. Deletes
-- are soft and also clear Current. Dates arrive as text and go through ttDate (02_functions.sql).
-- `Position` and `Current` are reserved words, so they are quoted.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetEmployees$$
CREATE PROCEDURE GetEmployees(IN Location INT)
BEGIN
  SELECT e.EmployeeID, e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix, e.EmployeeNo, e.Salutation,
         e.FirstName, e.Initials, e.LastName, e.HomePhone, e.MobileNo, e.PagerNo, e.`Position`,
         e.`Current`, e.DepartmentID, e.Location, e.DeletedDate
  FROM tblEmployees e
  WHERE e.Location = Location
  ORDER BY e.LastName, e.FirstName, e.EmployeeID;
END$$

DROP PROCEDURE IF EXISTS GetMaxEmployeeID$$
CREATE PROCEDURE GetMaxEmployeeID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(e.EmployeeID), 0) INTO vID FROM tblEmployees e WHERE e.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertEmployee$$
CREATE PROCEDURE InsertEmployee(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarcodeSuffix VARCHAR(1), IN EmployeeNo VARCHAR(50), IN Salutation VARCHAR(20),
  IN FirstName VARCHAR(50), IN Initials VARCHAR(10), IN LastName VARCHAR(50), IN HomePhone VARCHAR(30),
  IN MobileNo VARCHAR(30), IN PagerNo VARCHAR(30), IN `Position` VARCHAR(50), IN `Current` TINYINT(1),
  IN DepartmentID INT, IN EmployeeID INT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN Location INT)
BEGIN
  INSERT INTO tblEmployees (EmployeeID, BarcodePrefix, BarcodeNo, BarcodeSuffix, EmployeeNo, Salutation,
    FirstName, Initials, LastName, HomePhone, MobileNo, PagerNo, `Position`, `Current`, DepartmentID,
    CreatedDate, CreatedBy, Location)
  VALUES (EmployeeID, BarcodePrefix, BarcodeNo, BarcodeSuffix, EmployeeNo, Salutation,
    FirstName, Initials, LastName, HomePhone, MobileNo, PagerNo, `Position`, `Current`, DepartmentID,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateEmployee$$
CREATE PROCEDURE UpdateEmployee(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarcodeSuffix VARCHAR(1), IN EmployeeNo VARCHAR(50), IN Salutation VARCHAR(20),
  IN FirstName VARCHAR(50), IN Initials VARCHAR(10), IN LastName VARCHAR(50), IN HomePhone VARCHAR(30),
  IN MobileNo VARCHAR(30), IN PagerNo VARCHAR(30), IN `Position` VARCHAR(50), IN `Current` TINYINT(1),
  IN DepartmentID INT, IN EmployeeID INT, IN Location INT)
BEGIN
  UPDATE tblEmployees e
  SET e.BarcodePrefix = BarcodePrefix, e.BarcodeNo = BarcodeNo, e.BarcodeSuffix = BarcodeSuffix,
      e.EmployeeNo = EmployeeNo, e.Salutation = Salutation, e.FirstName = FirstName,
      e.Initials = Initials, e.LastName = LastName, e.HomePhone = HomePhone, e.MobileNo = MobileNo,
      e.PagerNo = PagerNo, e.`Position` = `Position`, e.`Current` = `Current`,
      e.DepartmentID = DepartmentID
  WHERE e.EmployeeID = EmployeeID AND e.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteEmployee$$
CREATE PROCEDURE DeleteEmployee(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN `Current` TINYINT(1), IN EmployeeID INT, IN Location INT)
BEGIN
  UPDATE tblEmployees e
  SET e.DeletedDate = ttDate(DeletedDate), e.DeletedBy = DeletedBy, e.`Current` = `Current`
  WHERE e.EmployeeID = EmployeeID AND e.Location = Location;
END$$

DELIMITER ;
