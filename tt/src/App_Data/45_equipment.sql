-- Procedures of the Equipment list (BLLEquipment). Deletes are soft (DeletedDate/DeletedBy) and
-- clear where the item is; the list leaves deleted equipment out. New EquipmentIDs are numbered by
-- the form from GetMaxEquipmentID, which counts deleted equipment too, as it keeps its keys.
-- Dates arrive as text (DateOut on insert as a DateTime value) and go through ttDate.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetEquipment$$
CREATE PROCEDURE GetEquipment(IN Location INT)
BEGIN
  SELECT e.EquipmentID, e.BassID, e.BrandName, e.ModelNo, e.CategoryID, e.SubCategoryID, e.SerialNo,
         e.DatePurchased, e.Cost, e.DateOutOfCommission, e.Comment, e.StatusID,
         e.EmployeeID, e.JobID, e.ContractorID, e.DateOut, e.LastDateReturned, e.LastEmpID, e.LastWith,
         e.Supplier, e.InvoiceNo, e.NextDueDate, e.ContainerID, e.HireRate, e.BarcodeNo, e.BarcodePrefix,
         e.BusinessUnitID, e.LostJobID, e.Asset, e.Size, e.Attachments, e.DueDate, e.TestAndTag,
         e.TestAndTagDue, e.Weight, e.DisableOnDue, e.SubIssueEmployeeID, e.SubIssueJobID, e.SubIssueDateOut,
         e.ToolStoreLocation, e.Location, e.DeletedDate
  FROM tblEquipment e
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS GetMaxEquipmentID$$
CREATE PROCEDURE GetMaxEquipmentID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(e.EquipmentID), 0) INTO vID FROM tblEquipment e WHERE e.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertEquipment$$
CREATE PROCEDURE InsertEquipment(IN BassID VARCHAR(15), IN BrandName VARCHAR(50), IN ModelNo VARCHAR(50),
  IN CategoryID INT, IN SubCategoryID INT, IN SerialNo VARCHAR(50), IN DatePurchased VARCHAR(64), IN Cost FLOAT,
  IN DateOutOfCommission VARCHAR(64), IN Comment LONGTEXT, IN StatusID INT, IN EmployeeID INT, IN JobID INT,
  IN ContractorID INT, IN DateOut VARCHAR(64), IN LastDateReturned VARCHAR(64), IN LastEmpID INT,
  IN LastWith VARCHAR(50), IN Supplier VARCHAR(50), IN InvoiceNo VARCHAR(20), IN NextDueDate VARCHAR(64),
  IN ContainerID INT, IN HireRate DECIMAL(19,4), IN BarcodeNo VARCHAR(8), IN BarcodePrefix VARCHAR(3),
  IN BusinessUnitID INT, IN LostJobID INT, IN Asset TINYINT(1), IN Size VARCHAR(50), IN Attachments VARCHAR(255),
  IN DueDate VARCHAR(64), IN TestAndTag TINYINT(1), IN TestAndTagDue VARCHAR(64), IN Weight FLOAT,
  IN DisableOnDue TINYINT(1), IN SubIssueEmployeeID INT, IN SubIssueJobID INT, IN SubIssueDateOut VARCHAR(64),
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT, IN ToolStoreLocation VARCHAR(50),
  IN EquipmentID INT)
BEGIN
  INSERT INTO tblEquipment (EquipmentID, BassID, BrandName, ModelNo, CategoryID, SubCategoryID, SerialNo,
    DatePurchased, Cost, DateOutOfCommission, Comment, StatusID, EmployeeID, JobID, ContractorID, DateOut,
    LastDateReturned, LastEmpID, LastWith, Supplier, InvoiceNo, NextDueDate, ContainerID, HireRate, BarcodeNo,
    BarcodePrefix, BusinessUnitID, LostJobID, Asset, Size, Attachments, DueDate, TestAndTag, TestAndTagDue, Weight,
    DisableOnDue, SubIssueEmployeeID, SubIssueJobID, SubIssueDateOut, CreatedDate, CreatedBy, Location,
    ToolStoreLocation)
  VALUES (EquipmentID, BassID, BrandName, ModelNo, CategoryID, SubCategoryID, SerialNo,
    ttDate(DatePurchased), Cost, ttDate(DateOutOfCommission), Comment, StatusID, EmployeeID, JobID, ContractorID,
    ttDate(DateOut), ttDate(LastDateReturned), LastEmpID, LastWith, Supplier, InvoiceNo, ttDate(NextDueDate),
    ContainerID, HireRate, BarcodeNo, BarcodePrefix, BusinessUnitID, LostJobID, IFNULL(Asset, 0), Size, Attachments,
    ttDate(DueDate), IFNULL(TestAndTag, 0), ttDate(TestAndTagDue), Weight, IFNULL(DisableOnDue, 0),
    SubIssueEmployeeID, SubIssueJobID, ttDate(SubIssueDateOut), ttDate(CreatedDate), CreatedBy, Location,
    ToolStoreLocation);
END$$

DROP PROCEDURE IF EXISTS UpdateEquipment$$
CREATE PROCEDURE UpdateEquipment(IN BassID VARCHAR(15), IN BrandName VARCHAR(50), IN ModelNo VARCHAR(50),
  IN CategoryID INT, IN SubCategoryID INT, IN SerialNo VARCHAR(50), IN DatePurchased VARCHAR(64), IN Cost FLOAT,
  IN DateOutOfCommission VARCHAR(64), IN Comment LONGTEXT, IN StatusID INT, IN EmployeeID INT, IN JobID INT,
  IN ContractorID INT, IN DateOut VARCHAR(64), IN LastDateReturned VARCHAR(64), IN LastEmpID INT,
  IN LastWith VARCHAR(50), IN Supplier VARCHAR(50), IN InvoiceNo VARCHAR(20), IN NextDueDate VARCHAR(64),
  IN ContainerID INT, IN HireRate DECIMAL(19,4), IN BarcodeNo VARCHAR(8), IN BarcodePrefix VARCHAR(3),
  IN BusinessUnitID INT, IN LostJobID INT, IN Asset TINYINT(1), IN Size VARCHAR(50), IN Attachments VARCHAR(255),
  IN DueDate VARCHAR(64), IN TestAndTag TINYINT(1), IN TestAndTagDue VARCHAR(64), IN Weight FLOAT,
  IN DisableOnDue TINYINT(1), IN SubIssueEmployeeID INT, IN SubIssueJobID INT, IN SubIssueDateOut VARCHAR(64),
  IN ToolStoreLocation VARCHAR(50), IN Location INT, IN EquipmentID INT)
BEGIN
  UPDATE tblEquipment e
  SET e.BassID = BassID, e.BrandName = BrandName, e.ModelNo = ModelNo, e.CategoryID = CategoryID,
      e.SubCategoryID = SubCategoryID, e.SerialNo = SerialNo, e.DatePurchased = ttDate(DatePurchased), e.Cost = Cost,
      e.DateOutOfCommission = ttDate(DateOutOfCommission), e.Comment = Comment, e.StatusID = StatusID,
      e.EmployeeID = EmployeeID, e.JobID = JobID, e.ContractorID = ContractorID, e.DateOut = ttDate(DateOut),
      e.LastDateReturned = ttDate(LastDateReturned), e.LastEmpID = LastEmpID, e.LastWith = LastWith,
      e.Supplier = Supplier, e.InvoiceNo = InvoiceNo, e.NextDueDate = ttDate(NextDueDate), e.ContainerID = ContainerID,
      e.HireRate = HireRate, e.BarcodeNo = BarcodeNo, e.BarcodePrefix = BarcodePrefix,
      e.BusinessUnitID = BusinessUnitID, e.LostJobID = LostJobID, e.Asset = IFNULL(Asset, 0), e.Size = Size,
      e.Attachments = Attachments, e.DueDate = ttDate(DueDate), e.TestAndTag = IFNULL(TestAndTag, 0),
      e.TestAndTagDue = ttDate(TestAndTagDue), e.Weight = Weight, e.DisableOnDue = IFNULL(DisableOnDue, 0),
      e.SubIssueEmployeeID = SubIssueEmployeeID, e.SubIssueJobID = SubIssueJobID,
      e.SubIssueDateOut = ttDate(SubIssueDateOut), e.ToolStoreLocation = ToolStoreLocation
  WHERE e.EquipmentID = EquipmentID AND e.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteEquipment$$
CREATE PROCEDURE DeleteEquipment(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN EmployeeID INT,
  IN JobID INT, IN ContainerID INT, IN ContractorID INT, IN DateOut VARCHAR(64), IN EquipmentID INT,
  IN Location INT)
BEGIN
  UPDATE tblEquipment e
  SET e.DeletedDate = ttDate(DeletedDate), e.DeletedBy = DeletedBy, e.EmployeeID = EmployeeID, e.JobID = JobID,
      e.ContainerID = ContainerID, e.ContractorID = ContractorID, e.DateOut = ttDate(DateOut)
  WHERE e.EquipmentID = EquipmentID AND e.Location = Location;
END$$

DELIMITER ;
