-- Procedures of the Containers list (BLLContainers). GetContainers, the hire-rate sums and
-- UpdateContainerHireRates are in 10_startup.sql. Deletes are soft (DeletedDate/DeletedBy) and the
-- list leaves deleted containers out; new ContainerIDs are numbered by the form from
-- GetMaxContainerID, which counts deleted containers too, as they keep their keys. Dates arrive as
-- text and go through ttDate.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetMaxContainerID$$
CREATE PROCEDURE GetMaxContainerID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(c.ContainerID), 0) INTO vID FROM tblContainers c WHERE c.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertContainer$$
CREATE PROCEDURE InsertContainer(IN ContainersDesc VARCHAR(255), IN ContainerNo VARCHAR(50),
  IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1), IN EmployeeID INT,
  IN JobID INT, IN ContractorID INT, IN InContainerID INT, IN DateOut VARCHAR(64),
  IN LastDateReturned VARCHAR(64), IN LastWith VARCHAR(50), IN StatusID INT,
  IN DateOutOfCommission VARCHAR(64), IN HireRate FLOAT, IN Weight FLOAT, IN BusinessUnitID INT,
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT, IN ContainerID INT)
BEGIN
  INSERT INTO tblContainers (ContainerID, ContainersDesc, ContainerNo, BarcodePrefix, BarcodeNo, BarcodeSuffix,
    EmployeeID, JobID, ContractorID, InContainerID, DateOut, LastDateReturned, LastWith, StatusID,
    DateOutOfCommission, HireRate, Weight, BusinessUnitID, CreatedDate, CreatedBy, Location)
  VALUES (ContainerID, ContainersDesc, ContainerNo, BarcodePrefix, BarcodeNo, BarcodeSuffix,
    EmployeeID, JobID, ContractorID, InContainerID, ttDate(DateOut), ttDate(LastDateReturned), LastWith, StatusID,
    ttDate(DateOutOfCommission), HireRate, Weight, BusinessUnitID, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateContainer$$
CREATE PROCEDURE UpdateContainer(IN ContainersDesc VARCHAR(255), IN ContainerNo VARCHAR(50),
  IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1), IN EmployeeID INT,
  IN JobID INT, IN ContractorID INT, IN InContainerID INT, IN DateOut VARCHAR(64),
  IN LastDateReturned VARCHAR(64), IN LastWith VARCHAR(50), IN StatusID INT,
  IN DateOutOfCommission VARCHAR(64), IN HireRate FLOAT, IN Weight FLOAT, IN BusinessUnitID INT,
  IN ContainerID INT, IN Location INT)
BEGIN
  UPDATE tblContainers c
  SET c.ContainersDesc = ContainersDesc, c.ContainerNo = ContainerNo, c.BarcodePrefix = BarcodePrefix,
      c.BarcodeNo = BarcodeNo, c.BarcodeSuffix = BarcodeSuffix, c.EmployeeID = EmployeeID, c.JobID = JobID,
      c.ContractorID = ContractorID, c.InContainerID = InContainerID, c.DateOut = ttDate(DateOut),
      c.LastDateReturned = ttDate(LastDateReturned), c.LastWith = LastWith, c.StatusID = StatusID,
      c.DateOutOfCommission = ttDate(DateOutOfCommission), c.HireRate = HireRate, c.Weight = Weight,
      c.BusinessUnitID = BusinessUnitID
  WHERE c.ContainerID = ContainerID AND c.Location = Location;
END$$

-- Soft delete; the container is also taken off whoever or whatever held it.
DROP PROCEDURE IF EXISTS DeleteContainer$$
CREATE PROCEDURE DeleteContainer(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN EmployeeID INT,
  IN JobID INT, IN InContainerID INT, IN ContractorID INT, IN DateOut VARCHAR(64), IN ContainerID INT,
  IN Location INT)
BEGIN
  UPDATE tblContainers c
  SET c.DeletedDate = ttDate(DeletedDate), c.DeletedBy = DeletedBy, c.EmployeeID = EmployeeID, c.JobID = JobID,
      c.InContainerID = InContainerID, c.ContractorID = ContractorID, c.DateOut = ttDate(DateOut)
  WHERE c.ContainerID = ContainerID AND c.Location = Location;
END$$

-- What a container holds: its equipment, its equipment sets (issued less returned) and the
-- consumables issued to it, one branch each.
DROP PROCEDURE IF EXISTS qryReportContainerContentsUnion$$
CREATE PROCEDURE qryReportContainerContentsUnion(IN Container1ID INT, IN Location1 INT, IN Container2ID INT,
  IN Location2 INT, IN Container3ID INT, IN Location3 INT)
BEGIN
  SELECT 'Equipment' AS Type, e.EquipmentID AS ItemID,
         CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
         CONCAT_WS(' ', e.BrandName, e.ModelNo) AS ItemName, 1 AS Qty, CAST(e.HireRate AS DOUBLE) AS HireRate,
         e.DateOut
  FROM tblEquipment e
  WHERE e.ContainerID = Container1ID AND e.Location = Location1 AND e.DeletedDate IS NULL
  UNION ALL
  SELECT 'Equipment Set', s.EquipmentSetID, CONCAT_WS('', s.BarcodePrefix, s.BarcodeNo),
         CONCAT_WS(' ', s.BrandName, s.ModelNo), x.Qty, CAST(s.HireRate AS DOUBLE), x.DateOut
  FROM (
    SELECT y.EquipmentSetID, SUM(y.Qty) AS Qty, MAX(y.IssueDate) AS DateOut
    FROM (
      SELECT i.EquipmentSetID, i.QtyIssued AS Qty, i.IssueDate
      FROM tblEquipmentSetsIssues i
      WHERE i.ContainerID = Container2ID AND i.Location = Location2 AND i.DeletedDate IS NULL
      UNION ALL
      SELECT r.EquipmentSetID, -r.QtyReturned, NULL
      FROM tblEquipmentSetReturns r
      WHERE r.ContainerID = Container2ID AND r.Location = Location2 AND r.DeletedDate IS NULL
    ) y
    GROUP BY y.EquipmentSetID
    HAVING SUM(y.Qty) <> 0
  ) x
  JOIN tblEquipmentSets s ON s.EquipmentSetID = x.EquipmentSetID AND s.Location = Location2
  UNION ALL
  SELECT 'Consumable', ci.ItemID, ci.Barcode, cs.Description, ci.QtyIssued, NULL, ci.IssueDate
  FROM tblConsumableIssues ci
  LEFT JOIN tblConsumables cs ON cs.ItemID = ci.ItemID AND cs.Location = ci.Location
  WHERE ci.ContainerID = Container3ID AND ci.Location = Location3 AND ci.DeletedDate IS NULL
  ORDER BY Type, ItemName;
END$$

DELIMITER ;
