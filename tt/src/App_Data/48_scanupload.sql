-- Procedures of the scan upload (BLLScanUpload, driven by clsScanProcessing): the barcode
-- look-ups it loads for the site, and the updates and inserts it makes afterwards.
-- A barcode reads as the terminal scans it: prefix, number and the type's suffix (employee E,
-- job J, container C, contractor N, consumable U, equipment set S; equipment has none). Rows
-- made without a suffix get their type's letter. Holder names read as elsewhere: an employee is
-- "First Last", a job "JobNo - JobName", a container "ContainerNo - ContainersDesc". Where an item
-- is with nobody, its EmployeeName is a single space (the engine tests for " ") and the other
-- holder names are NULL. Holder IDs stored as 0 read as NULL.

DELIMITER $$

-- ---------------------------------------------------------------- Look-ups

DROP PROCEDURE IF EXISTS GetEmployeeBarcodes$$
CREATE PROCEDURE GetEmployeeBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, COALESCE(NULLIF(e.BarcodeSuffix, ''), 'E')) AS Barcode,
         e.EmployeeID, CONCAT_WS(' ', e.FirstName, e.LastName) AS EmployeeName, e.EmployeeNo
  FROM tblEmployees e
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.LastName, e.FirstName;
END$$

DROP PROCEDURE IF EXISTS GetJobBarcodes$$
CREATE PROCEDURE GetJobBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', j.BarcodePrefix, j.BarcodeNo, COALESCE(NULLIF(j.BarcodeSuffix, ''), 'J')) AS Barcode,
         j.JobID, CONCAT_WS(' - ', j.JobNo, j.JobName) AS FullJobName, j.JobNo, j.JobName
  FROM tblJobs j
  WHERE j.Location = Location AND j.DeletedDate IS NULL
  ORDER BY j.JobNo, j.JobName;
END$$

DROP PROCEDURE IF EXISTS GetContainerBarcodes$$
CREATE PROCEDURE GetContainerBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', c.BarcodePrefix, c.BarcodeNo, COALESCE(NULLIF(c.BarcodeSuffix, ''), 'C')) AS Barcode,
         c.ContainerID, CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc) AS ContainerName
  FROM tblContainers c
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.ContainerNo, c.ContainersDesc;
END$$

DROP PROCEDURE IF EXISTS GetContractorBarcodes$$
CREATE PROCEDURE GetContractorBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', k.BarcodePrefix, k.BarcodeNo, COALESCE(NULLIF(k.BarcodeSuffix, ''), 'N')) AS Barcode,
         k.ContractorID, k.ContractorName
  FROM tblContractors k
  WHERE k.Location = Location AND k.DeletedDate IS NULL
  ORDER BY k.ContractorName;
END$$

DROP PROCEDURE IF EXISTS GetConsumableBarcodes$$
CREATE PROCEDURE GetConsumableBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', i.BarcodePrefix, i.BarcodeNo, COALESCE(NULLIF(i.BarcodeSuffix, ''), 'U')) AS Barcode,
         i.ItemID, i.Description AS ConsumableName, i.PartNo, i.AverageCost, i.QtyInStock
  FROM tblConsumables i
  WHERE i.Location = Location AND i.DeletedDate IS NULL
  ORDER BY i.Description;
END$$

DROP PROCEDURE IF EXISTS GetEquipmentSetBarcodes$$
CREATE PROCEDURE GetEquipmentSetBarcodes(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', s.BarcodePrefix, s.BarcodeNo, 'S') AS Barcode,
         s.EquipmentSetID, CONCAT_WS(' ', s.BrandName, s.ModelNo) AS EquipmentSetName, s.BassID,
         s.Cost, s.HireRate, s.Weight, s.QtyInStock
  FROM tblEquipmentSets s
  WHERE s.Location = Location AND s.DeletedDate IS NULL
  ORDER BY s.BrandName, s.ModelNo;
END$$

-- Every live item of equipment with its holder.
DROP PROCEDURE IF EXISTS GetEquipmentLocations$$
CREATE PROCEDURE GetEquipmentLocations(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
         e.EquipmentID, CONCAT_WS(' ', e.BrandName, e.ModelNo) AS EquipmentName, e.BassID,
         NULLIF(e.EmployeeID, 0) AS EmployeeID,
         CONCAT(IFNULL(emp.FirstName, ''), ' ', IFNULL(emp.LastName, '')) AS EmployeeName,
         NULLIF(e.JobID, 0) AS JobID,
         IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS FullJobName,
         NULLIF(e.ContainerID, 0) AS ContainerID,
         IF(c.ContainerID IS NULL, NULL, CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc)) AS ContainerName,
         NULLIF(e.ContractorID, 0) AS ContractorID, k.ContractorName,
         e.DateOut, e.LastDateReturned, e.LastWith, e.StatusID, e.DateOutOfCommission, e.Location
  FROM tblEquipment e
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
  LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
  LEFT JOIN tblContainers c ON c.ContainerID = e.ContainerID AND c.Location = e.Location
  LEFT JOIN tblContractors k ON k.ContractorID = e.ContractorID AND k.Location = e.Location
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.BrandName, e.ModelNo;
END$$

-- The same rows for the stock-take audit, with the category.
DROP PROCEDURE IF EXISTS GetEquipmentLocationsAudit$$
CREATE PROCEDURE GetEquipmentLocationsAudit(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
         e.EquipmentID, CONCAT_WS(' ', e.BrandName, e.ModelNo) AS EquipmentName, e.BassID,
         cat.CategoryDesc,
         NULLIF(e.EmployeeID, 0) AS EmployeeID,
         CONCAT(IFNULL(emp.FirstName, ''), ' ', IFNULL(emp.LastName, '')) AS EmployeeName,
         NULLIF(e.JobID, 0) AS JobID,
         IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS FullJobName,
         NULLIF(e.ContainerID, 0) AS ContainerID,
         IF(c.ContainerID IS NULL, NULL, CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc)) AS ContainerName,
         NULLIF(e.ContractorID, 0) AS ContractorID, k.ContractorName,
         e.DateOut, e.LastDateReturned, e.LastWith, e.StatusID, e.DateOutOfCommission, e.Location
  FROM tblEquipment e
  LEFT JOIN tblCategories cat ON cat.CategoryID = e.CategoryID AND cat.Location = e.Location
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
  LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
  LEFT JOIN tblContainers c ON c.ContainerID = e.ContainerID AND c.Location = e.Location
  LEFT JOIN tblContractors k ON k.ContractorID = e.ContractorID AND k.Location = e.Location
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.BrandName, e.ModelNo;
END$$

-- Containers scanned as items, with their holder (InContainer: the container they are in).
DROP PROCEDURE IF EXISTS GetContainersAsItems$$
CREATE PROCEDURE GetContainersAsItems(IN Location INT)
BEGIN
  SELECT CONCAT_WS('', c.BarcodePrefix, c.BarcodeNo, COALESCE(NULLIF(c.BarcodeSuffix, ''), 'C')) AS Barcode,
         c.ContainerID, CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc) AS ContainerName,
         NULLIF(c.InContainerID, 0) AS InContainerID,
         IF(ic.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ic.ContainerNo, ic.ContainersDesc)) AS InContainerName,
         NULLIF(c.EmployeeID, 0) AS EmployeeID,
         CONCAT(IFNULL(emp.FirstName, ''), ' ', IFNULL(emp.LastName, '')) AS EmployeeName,
         NULLIF(c.JobID, 0) AS JobID,
         IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS FullJobName,
         NULLIF(c.ContractorID, 0) AS ContractorID, k.ContractorName,
         c.DateOut, c.LastDateReturned, c.LastWith, c.StatusID, c.DateOutOfCommission, c.HireRate, c.Weight
  FROM tblContainers c
  LEFT JOIN tblContainers ic ON ic.ContainerID = c.InContainerID AND ic.Location = c.Location
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = c.EmployeeID AND emp.Location = c.Location
  LEFT JOIN tblJobs j ON j.JobID = c.JobID AND j.Location = c.Location
  LEFT JOIN tblContractors k ON k.ContractorID = c.ContractorID AND k.Location = c.Location
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.ContainerNo, c.ContainersDesc;
END$$

-- Printed on the standard barcode sheet and set up in the barcode menus (Label, Code).
DROP PROCEDURE IF EXISTS GetStandardBarcodes$$
CREATE PROCEDURE GetStandardBarcodes()
BEGIN
  SELECT b.StandardBarcodeID, b.Label, b.Code
  FROM tblStandardBarcodes b
  ORDER BY b.StandardBarcodeID;
END$$

-- ---------------------------------------------------------------- Updates and inserts
-- Dates come as DateTime values or as 'dd/MM/yyyy hh:mm tt' text; both go through ttDate.

DROP PROCEDURE IF EXISTS UpdateEquipmentFromScan$$
CREATE PROCEDURE UpdateEquipmentFromScan(IN DateOut VARCHAR(64), IN LastDateReturned VARCHAR(64),
  IN EmployeeID INT, IN JobID INT, IN ContractorID INT, IN ContainerID INT, IN StatusID INT,
  IN DateOutOfCommission VARCHAR(64), IN LastWith VARCHAR(50), IN EquipmentID INT, IN Location INT)
BEGIN
  UPDATE tblEquipment e
  SET e.DateOut = ttDate(DateOut), e.LastDateReturned = ttDate(LastDateReturned),
      e.EmployeeID = EmployeeID, e.JobID = JobID, e.ContractorID = ContractorID,
      e.ContainerID = ContainerID, e.StatusID = StatusID,
      e.DateOutOfCommission = ttDate(DateOutOfCommission), e.LastWith = LastWith
  WHERE e.EquipmentID = EquipmentID AND e.Location = Location;
END$$

DROP PROCEDURE IF EXISTS UpdateContainerFromScan$$
CREATE PROCEDURE UpdateContainerFromScan(IN EmployeeID INT, IN JobID INT, IN ContractorID INT,
  IN InContainerID INT, IN DateOut VARCHAR(64), IN LastDateReturned VARCHAR(64), IN LastWith VARCHAR(50),
  IN ContainerID INT, IN Location INT)
BEGIN
  UPDATE tblContainers c
  SET c.EmployeeID = EmployeeID, c.JobID = JobID, c.ContractorID = ContractorID,
      c.InContainerID = InContainerID, c.DateOut = ttDate(DateOut),
      c.LastDateReturned = ttDate(LastDateReturned), c.LastWith = LastWith
  WHERE c.ContainerID = ContainerID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS UpdateEquipmentSetInventoryFromScan$$
CREATE PROCEDURE UpdateEquipmentSetInventoryFromScan(IN QtyInStock INT, IN EquipmentSetID INT, IN Location INT)
BEGIN
  UPDATE tblEquipmentSets s SET s.QtyInStock = QtyInStock
  WHERE s.EquipmentSetID = EquipmentSetID AND s.Location = Location;
END$$

DROP PROCEDURE IF EXISTS UpdateConsumableInventoryFromScan$$
CREATE PROCEDURE UpdateConsumableInventoryFromScan(IN QtyInStock INT, IN ItemID INT, IN Location INT)
BEGIN
  UPDATE tblConsumables i SET i.QtyInStock = QtyInStock
  WHERE i.ItemID = ItemID AND i.Location = Location;
END$$

-- The issue ID is sent as text and the weight as text or 0.
DROP PROCEDURE IF EXISTS InsertEquipmentSetIssueFromScan$$
CREATE PROCEDURE InsertEquipmentSetIssueFromScan(IN EmployeeID INT, IN JobID INT, IN ContainerID INT,
  IN ContractorID INT, IN EquipmentSetID INT, IN QtyIssued INT, IN Cost FLOAT, IN HireRate FLOAT,
  IN IssueDate VARCHAR(64), IN Weight FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN EquipmentSetIssueID INT, IN Location INT)
BEGIN
  INSERT INTO tblEquipmentSetsIssues (EquipmentSetIssueID, EmployeeID, JobID, ContainerID, ContractorID,
    EquipmentSetID, QtyIssued, Cost, HireRate, IssueDate, Weight, CreatedDate, CreatedBy, Location)
  VALUES (EquipmentSetIssueID, EmployeeID, JobID, ContainerID, ContractorID, EquipmentSetID, QtyIssued,
    Cost, HireRate, ttDate(IssueDate), Weight, ttDate(CreatedDate), CreatedBy, Location);
END$$

-- Also called by BLLConsumableIssues, with the same parameters.
DROP PROCEDURE IF EXISTS GetMaxConsumableIssuesID$$
CREATE PROCEDURE GetMaxConsumableIssuesID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(i.ConsumableIssueID), 0) INTO vID FROM tblConsumableIssues i WHERE i.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertConsumableIssue$$
CREATE PROCEDURE InsertConsumableIssue(IN EmployeeID INT, IN JobID INT, IN ContainerID INT,
  IN ContractorID INT, IN ItemID INT, IN Barcode VARCHAR(30), IN QtyIssued INT, IN Cost FLOAT,
  IN IssueDate VARCHAR(64), IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN ConsumableIssueID INT, IN Location INT)
BEGIN
  INSERT INTO tblConsumableIssues (ConsumableIssueID, EmployeeID, JobID, ContainerID, ContractorID, ItemID,
    Barcode, QtyIssued, Cost, IssueDate, CreatedDate, CreatedBy, Location)
  VALUES (ConsumableIssueID, EmployeeID, JobID, ContainerID, ContractorID, ItemID, Barcode, QtyIssued,
    Cost, ttDate(IssueDate), ttDate(CreatedDate), CreatedBy, Location);
END$$

DELIMITER ;
