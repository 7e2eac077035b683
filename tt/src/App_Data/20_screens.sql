-- Procedures of the Locations, Equipment Status, Equipment Sets and Transfer screens: those of
-- BLLLocations, BLLCounter, BLLViewStatus, BLLCombos, BLLEquipmentSets, BLLEquipmentSetIssues
-- and BLLItemTransfer. Dates arrive as text ('dd/MM/yyyy hh:mm tt') or DateTime values and go
-- through ttDate (02_functions.sql). Holder names read the same everywhere: an employee is
-- "First Last", a job "JobNo - JobName", a container "ContainerNo - ContainersDesc".

-- Where each item is: every live item of equipment, and the net issues of each equipment set and
-- consumable per holder (a set return is a negative issue, or a row of tblEquipmentSetReturns).
CREATE OR REPLACE VIEW vwEquipmentStatus AS
SELECT u.Type, u.Location, u.EquipmentID, u.Barcode, u.ItemName, u.DateOut, u.Qty, u.SapNo,
       u.CategoryDesc, u.SubCategoryDesc, u.EmployeeID, u.JobID, u.ContainerID, u.ContractorID,
       u.NextDueDate,
       IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)) AS EmployeeName,
       IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS JobName,
       IF(ct.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ct.ContainerNo, ct.ContainersDesc)) AS ContainerName,
       k.ContractorName
FROM (
  SELECT 'Equipment' AS Type, e.Location, e.EquipmentID,
         CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
         CONCAT_WS(' ', e.BrandName, e.ModelNo) AS ItemName, e.DateOut, 1 AS Qty, e.BassID AS SapNo,
         c.CategoryDesc, sc.SubCategoryDesc,
         NULLIF(e.EmployeeID, 0) AS EmployeeID, NULLIF(e.JobID, 0) AS JobID,
         NULLIF(e.ContainerID, 0) AS ContainerID, NULLIF(e.ContractorID, 0) AS ContractorID,
         e.NextDueDate
  FROM tblEquipment e
  LEFT JOIN tblCategories c ON c.CategoryID = e.CategoryID AND c.Location = e.Location
  LEFT JOIN tblSubCategories sc ON sc.SubCategoryID = e.SubCategoryID AND sc.Location = e.Location
  WHERE e.DeletedDate IS NULL
  UNION ALL
  SELECT 'Equipment Set', x.Location, s.EquipmentSetID, CONCAT_WS('', s.BarcodePrefix, s.BarcodeNo),
         CONCAT_WS(' ', s.BrandName, s.ModelNo), x.DateOut, x.Qty, s.BassID, c.CategoryDesc,
         sc.SubCategoryDesc, x.EmployeeID, x.JobID, x.ContainerID, x.ContractorID, NULL
  FROM (
    SELECT y.Location, y.EquipmentSetID, y.EmployeeID, y.JobID, y.ContainerID, y.ContractorID,
           MAX(y.IssueDate) AS DateOut, SUM(y.Qty) AS Qty
    FROM (
      SELECT i.Location, i.EquipmentSetID, NULLIF(i.EmployeeID, 0) AS EmployeeID,
             NULLIF(i.JobID, 0) AS JobID, NULLIF(i.ContainerID, 0) AS ContainerID,
             NULLIF(i.ContractorID, 0) AS ContractorID, i.IssueDate, i.QtyIssued AS Qty
      FROM tblEquipmentSetsIssues i
      WHERE i.DeletedDate IS NULL
      UNION ALL
      SELECT r.Location, r.EquipmentSetID, NULLIF(r.EmployeeID, 0), NULLIF(r.JobID, 0),
             NULLIF(r.ContainerID, 0), NULLIF(r.ContractorID, 0), NULL, -r.QtyReturned
      FROM tblEquipmentSetReturns r
      WHERE r.DeletedDate IS NULL
    ) y
    GROUP BY y.Location, y.EquipmentSetID, y.EmployeeID, y.JobID, y.ContainerID, y.ContractorID
    HAVING SUM(y.Qty) <> 0
  ) x
  JOIN tblEquipmentSets s ON s.EquipmentSetID = x.EquipmentSetID AND s.Location = x.Location
  LEFT JOIN tblCategories c ON c.CategoryID = s.CategoryID AND c.Location = s.Location
  LEFT JOIN tblSubCategories sc ON sc.SubCategoryID = s.SubCategoryID AND sc.Location = s.Location
  UNION ALL
  SELECT 'Consumable', x.Location, k.ItemID, CONCAT_WS('', k.BarcodePrefix, k.BarcodeNo, k.BarcodeSuffix),
         k.Description, x.DateOut, x.Qty, k.PartNo, cc.ConsumableCategory, NULL,
         x.EmployeeID, x.JobID, x.ContainerID, x.ContractorID, NULL
  FROM (
    SELECT i.Location, i.ItemID, NULLIF(i.EmployeeID, 0) AS EmployeeID, NULLIF(i.JobID, 0) AS JobID,
           NULLIF(i.ContainerID, 0) AS ContainerID, NULLIF(i.ContractorID, 0) AS ContractorID,
           MAX(i.IssueDate) AS DateOut, SUM(i.QtyIssued) AS Qty
    FROM tblConsumableIssues i
    WHERE i.DeletedDate IS NULL
    GROUP BY i.Location, i.ItemID, NULLIF(i.EmployeeID, 0), NULLIF(i.JobID, 0),
             NULLIF(i.ContainerID, 0), NULLIF(i.ContractorID, 0)
    HAVING SUM(i.QtyIssued) <> 0
  ) x
  JOIN tblConsumables k ON k.ItemID = x.ItemID AND k.Location = x.Location
  LEFT JOIN tblConsumableCategories cc ON cc.ConsumableCategoryID = k.ConsumableCategoryID AND cc.Location = k.Location
) u
LEFT JOIN tblEmployees emp ON emp.EmployeeID = u.EmployeeID AND emp.Location = u.Location
LEFT JOIN tblJobs j ON j.JobID = u.JobID AND j.Location = u.Location
LEFT JOIN tblContainers ct ON ct.ContainerID = u.ContainerID AND ct.Location = u.Location
LEFT JOIN tblContractors k ON k.ContractorID = u.ContractorID AND k.Location = u.Location;

DELIMITER $$

-- ---------------------------------------------------------------- Locations (BLLLocations)

DROP PROCEDURE IF EXISTS GetLocations$$
CREATE PROCEDURE GetLocations()
BEGIN
  SELECT l.LocationID, l.LocationName, l.Barcode
  FROM tblLocations l
  WHERE l.DeletedDate IS NULL
  ORDER BY l.LocationID;
END$$

DROP PROCEDURE IF EXISTS GetMaxLocationID$$
CREATE PROCEDURE GetMaxLocationID()
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(l.LocationID), 0) INTO vID FROM tblLocations l;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertLocation$$
CREATE PROCEDURE InsertLocation(IN LocationName VARCHAR(100), IN LocationID INT, IN Barcode INT,
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100))
BEGIN
  INSERT INTO tblLocations (LocationID, LocationName, Barcode, CreatedDate, CreatedBy)
  VALUES (LocationID, LocationName, Barcode, ttDate(CreatedDate), CreatedBy);
END$$

DROP PROCEDURE IF EXISTS UpdateLocation$$
CREATE PROCEDURE UpdateLocation(IN LocationName VARCHAR(100), IN LocationID INT)
BEGIN
  UPDATE tblLocations l SET l.LocationName = LocationName WHERE l.LocationID = LocationID;
END$$

DROP PROCEDURE IF EXISTS DeleteLocation$$
CREATE PROCEDURE DeleteLocation(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN LocationID INT)
BEGIN
  UPDATE tblLocations l SET l.DeletedDate = ttDate(DeletedDate), l.DeletedBy = DeletedBy
  WHERE l.LocationID = LocationID;
END$$

-- ---------------------------------------------------------------- Counters (BLLCounter)

DROP PROCEDURE IF EXISTS GetClothingPOID$$
CREATE PROCEDURE GetClothingPOID(IN Location INT)
BEGIN
  SELECT c.ClothingPOID FROM tblCounter c WHERE c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS UpdateClothingPOID$$
CREATE PROCEDURE UpdateClothingPOID(IN ClothingPOID INT, IN Location INT)
BEGIN
  UPDATE tblCounter c SET c.ClothingPOID = ClothingPOID WHERE c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS GetConsumablePOID$$
CREATE PROCEDURE GetConsumablePOID(IN Location INT)
BEGIN
  SELECT c.ConsumablePOID FROM tblCounter c WHERE c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS UpdateConsumablePOID$$
CREATE PROCEDURE UpdateConsumablePOID(IN ConsumablePOID INT, IN Location INT)
BEGIN
  UPDATE tblCounter c SET c.ConsumablePOID = ConsumablePOID WHERE c.Location = Location;
END$$

-- A location that already has its counters keeps them.
DROP PROCEDURE IF EXISTS InsertCounters$$
CREATE PROCEDURE InsertCounters(IN ClothingPOID INT, IN ConsumablePOID INT, IN Location INT)
BEGIN
  INSERT INTO tblCounter (Location, ClothingPOID, ConsumablePOID)
  SELECT Location, ClothingPOID, ConsumablePOID FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM tblCounter c WHERE c.Location = Location);
END$$

-- ---------------------------------------------------------------- Equipment status (BLLViewStatus)
-- Each view reads vwEquipmentStatus at the location; the code's Location2 and Location3 (once the
-- branches of an Access union) are not needed. Destination is the holder the view is by.

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormByEmployeeUnion$$
CREATE PROCEDURE qryEquipmentStatusFormByEmployeeUnion(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut, v.EmployeeName AS Destination, v.Qty, v.SapNo,
         v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.EmployeeID IS NOT NULL
  ORDER BY Destination, v.Type, v.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormByJobUnion$$
CREATE PROCEDURE qryEquipmentStatusFormByJobUnion(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut, v.JobName AS Destination, v.Qty, v.SapNo,
         v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.JobID IS NOT NULL
  ORDER BY Destination, v.Type, v.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormByContainerUnion$$
CREATE PROCEDURE qryEquipmentStatusFormByContainerUnion(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut, v.ContainerName AS Destination, v.Qty, v.SapNo,
         v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.ContainerID IS NOT NULL
  ORDER BY Destination, v.Type, v.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormByContractorUnion$$
CREATE PROCEDURE qryEquipmentStatusFormByContractorUnion(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut, v.ContractorName AS Destination, v.Qty, v.SapNo,
         v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.ContractorID IS NOT NULL
  ORDER BY Destination, v.Type, v.ItemName;
END$$

-- Current, Allocated, Unallocated and Due list equipment only, wherever it is.
DROP PROCEDURE IF EXISTS qryEquipmentStatusFormCurrent$$
CREATE PROCEDURE qryEquipmentStatusFormCurrent(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut,
         COALESCE(v.EmployeeName, v.JobName, v.ContainerName, v.ContractorName, 'In Store') AS Destination,
         v.Qty, v.SapNo, v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.Type = 'Equipment'
  ORDER BY v.ItemName, v.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormAllocated$$
CREATE PROCEDURE qryEquipmentStatusFormAllocated(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut,
         COALESCE(v.EmployeeName, v.JobName, v.ContainerName, v.ContractorName, 'In Store') AS Destination,
         v.Qty, v.SapNo, v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.Type = 'Equipment' AND v.DateOut IS NOT NULL
  ORDER BY Destination, v.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryEquipmentStatusFormUnallocated$$
CREATE PROCEDURE qryEquipmentStatusFormUnallocated(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut,
         COALESCE(v.EmployeeName, v.JobName, v.ContainerName, v.ContractorName, 'In Store') AS Destination,
         v.Qty, v.SapNo, v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.Type = 'Equipment' AND v.DateOut IS NULL
  ORDER BY v.ItemName, v.EquipmentID;
END$$

-- Due as qryCountEquipmentDueMaintenance counts it: a NextDueDate on or before today.
DROP PROCEDURE IF EXISTS qryEquipmentStatusFormDueMaintenance$$
CREATE PROCEDURE qryEquipmentStatusFormDueMaintenance(IN Location1 INT)
BEGIN
  SELECT v.EquipmentID, v.Barcode, v.ItemName, v.DateOut,
         COALESCE(v.EmployeeName, v.JobName, v.ContainerName, v.ContractorName, 'In Store') AS Destination,
         v.Qty, v.SapNo, v.CategoryDesc, v.SubCategoryDesc, v.Type, v.EmployeeID, v.JobID, v.ContainerID, v.ContractorID
  FROM vwEquipmentStatus v
  WHERE v.Location = Location1 AND v.Type = 'Equipment' AND v.NextDueDate < CURDATE() + INTERVAL 1 DAY
  ORDER BY v.NextDueDate, v.ItemName;
END$$

-- ---------------------------------------------------------------- Combos (BLLCombos)
-- Lists keep their deleted rows with DeletedDate; the forms filter them out where they need to.

DROP PROCEDURE IF EXISTS GetEmployeesForCombo$$
CREATE PROCEDURE GetEmployeesForCombo(IN Location INT)
BEGIN
  SELECT e.EmployeeID, CONCAT_WS(' ', e.FirstName, e.LastName) AS EmployeeFullName, e.DeletedDate
  FROM tblEmployees e
  WHERE e.Location = Location
  ORDER BY EmployeeFullName;
END$$

DROP PROCEDURE IF EXISTS GetJobsForCombo$$
CREATE PROCEDURE GetJobsForCombo(IN Location INT)
BEGIN
  SELECT j.JobID, CONCAT_WS(' - ', j.JobNo, j.JobName) AS JobFullName, j.DeletedDate
  FROM tblJobs j
  WHERE j.Location = Location
  ORDER BY JobFullName;
END$$

DROP PROCEDURE IF EXISTS GetContainersForCombo$$
CREATE PROCEDURE GetContainersForCombo(IN Location INT)
BEGIN
  SELECT c.ContainerID, CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc) AS ContainerFullName,
         c.HireRate, c.DeletedDate
  FROM tblContainers c
  WHERE c.Location = Location
  ORDER BY ContainerFullName;
END$$

DROP PROCEDURE IF EXISTS GetContractorsForCombo$$
CREATE PROCEDURE GetContractorsForCombo(IN Location INT)
BEGIN
  SELECT k.ContractorID, k.ContractorName AS ContractorFullName, k.DeletedDate
  FROM tblContractors k
  WHERE k.Location = Location
  ORDER BY ContractorFullName;
END$$

-- Where a container is: the holder it is with, the container it is in, or the store.
DROP PROCEDURE IF EXISTS GetContainerLocation$$
CREATE PROCEDURE GetContainerLocation(IN ContainerID INT, IN Location INT)
BEGIN
  SELECT COALESCE(IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)), IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)),
                  k.ContractorName, IF(ic.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ic.ContainerNo, ic.ContainersDesc)), 'In Store') AS ContainerLocation
  FROM tblContainers c
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = c.EmployeeID AND emp.Location = c.Location
  LEFT JOIN tblJobs j ON j.JobID = c.JobID AND j.Location = c.Location
  LEFT JOIN tblContractors k ON k.ContractorID = c.ContractorID AND k.Location = c.Location
  LEFT JOIN tblContainers ic ON ic.ContainerID = c.InContainerID AND ic.Location = c.Location
  WHERE c.ContainerID = ContainerID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS GetCategoriesForCombo$$
CREATE PROCEDURE GetCategoriesForCombo(IN Location INT)
BEGIN
  SELECT c.CategoryID, c.CategoryDesc, c.DeletedDate
  FROM tblCategories c
  WHERE c.Location = Location
  ORDER BY c.CategoryDesc;
END$$

DROP PROCEDURE IF EXISTS GetSubCategoriesForCombo$$
CREATE PROCEDURE GetSubCategoriesForCombo(IN Location INT)
BEGIN
  SELECT sc.SubCategoryID, sc.SubCategoryDesc, sc.CategoryID, sc.DeletedDate
  FROM tblSubCategories sc
  WHERE sc.Location = Location
  ORDER BY sc.SubCategoryDesc;
END$$

DROP PROCEDURE IF EXISTS GetConsumablesForCombo$$
CREATE PROCEDURE GetConsumablesForCombo(IN Location INT)
BEGIN
  SELECT k.ItemID, k.PartNo, k.Description, CONCAT_WS(' - ', k.PartNo, k.Description) AS ConsumableFullName,
         k.DeletedDate
  FROM tblConsumables k
  WHERE k.Location = Location
  ORDER BY k.Description;
END$$

DROP PROCEDURE IF EXISTS GetClothingForCombo$$
CREATE PROCEDURE GetClothingForCombo(IN Location INT)
BEGIN
  SELECT c.ItemID, c.Description, c.ClothingSize, CONCAT_WS(' - ', c.Description, c.ClothingSize) AS ClothingFullName,
         c.DeletedDate
  FROM tblClothing c
  WHERE c.Location = Location
  ORDER BY c.Description, c.ClothingSize;
END$$

DROP PROCEDURE IF EXISTS GetBusinessUnitsForCombo$$
CREATE PROCEDURE GetBusinessUnitsForCombo(IN Location INT)
BEGIN
  SELECT b.BusinessUnitID, b.BusinessUnit, b.DeletedDate
  FROM tblBusinessUnits b
  WHERE b.Location = Location
  ORDER BY b.BusinessUnit;
END$$

DROP PROCEDURE IF EXISTS GetStatusesForCombo$$
CREATE PROCEDURE GetStatusesForCombo()
BEGIN
  SELECT s.StatusID, s.StatusDesc FROM tblStatus s ORDER BY s.StatusID;
END$$

DROP PROCEDURE IF EXISTS GetDepartments$$
CREATE PROCEDURE GetDepartments(IN Location INT)
BEGIN
  SELECT d.DepartmentID, d.Department, d.DeletedDate
  FROM tblDepartments d
  WHERE d.Location = Location
  ORDER BY d.Department;
END$$

-- Equipment history

DROP PROCEDURE IF EXISTS GetHistoryForListBox$$
CREATE PROCEDURE GetHistoryForListBox(IN Location INT)
BEGIN
  SELECT h.HistoryID, h.EquipmentID, h.DateOut, h.DateReturned, h.LastWith, h.ContainerID, h.EmployeeID,
         h.JobID, h.ContractorID, h.InContainerID, h.ContainerHireRate
  FROM tblHistory h
  WHERE h.Location = Location AND h.DeletedDate IS NULL
  ORDER BY h.HistoryID;
END$$

DROP PROCEDURE IF EXISTS GetHistoryForListBoxByEquipmentID$$
CREATE PROCEDURE GetHistoryForListBoxByEquipmentID(IN Location INT, IN EquipmentID INT)
BEGIN
  SELECT h.HistoryID, h.EquipmentID, h.DateOut, h.DateReturned, h.LastWith, h.ContainerID, h.EmployeeID,
         h.JobID, h.ContractorID, h.InContainerID, h.ContainerHireRate
  FROM tblHistory h
  WHERE h.Location = Location AND h.EquipmentID = EquipmentID AND h.DeletedDate IS NULL
  ORDER BY h.DateReturned DESC, h.HistoryID DESC;
END$$

DROP PROCEDURE IF EXISTS GetMaxHistoryID$$
CREATE PROCEDURE GetMaxHistoryID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(h.HistoryID), 0) INTO vID FROM tblHistory h WHERE h.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertHistory$$
CREATE PROCEDURE InsertHistory(IN EquipmentID INT, IN DateOut VARCHAR(64), IN DateReturned VARCHAR(64),
  IN LastWith VARCHAR(50), IN ContainerID INT, IN EmployeeID INT, IN JobID INT, IN ContractorID INT,
  IN inContainerID INT, IN ContainerHireRate FLOAT, IN Location INT, IN HistoryID INT,
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100))
BEGIN
  INSERT INTO tblHistory (HistoryID, EquipmentID, DateOut, DateReturned, LastWith, ContainerID, EmployeeID,
    JobID, ContractorID, InContainerID, ContainerHireRate, CreatedDate, CreatedBy, Location)
  VALUES (HistoryID, EquipmentID, ttDate(DateOut), ttDate(DateReturned), LastWith, ContainerID, EmployeeID,
    JobID, ContractorID, inContainerID, ContainerHireRate, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateHistory$$
CREATE PROCEDURE UpdateHistory(IN EquipmentID INT, IN DateOut VARCHAR(64), IN DateReturned VARCHAR(64),
  IN LastWith VARCHAR(50), IN ContainerID INT, IN EmployeeID INT, IN JobID INT, IN ContractorID INT,
  IN inContainerID INT, IN ContainerHireRate FLOAT, IN HistoryID INT, IN Location INT)
BEGIN
  UPDATE tblHistory h
  SET h.EquipmentID = EquipmentID, h.DateOut = ttDate(DateOut), h.DateReturned = ttDate(DateReturned),
      h.LastWith = LastWith, h.ContainerID = ContainerID, h.EmployeeID = EmployeeID, h.JobID = JobID,
      h.ContractorID = ContractorID, h.InContainerID = inContainerID, h.ContainerHireRate = ContainerHireRate
  WHERE h.HistoryID = HistoryID AND h.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteHistory$$
CREATE PROCEDURE DeleteHistory(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN HistoryID INT, IN Location INT)
BEGIN
  UPDATE tblHistory h SET h.DeletedDate = ttDate(DeletedDate), h.DeletedBy = DeletedBy
  WHERE h.HistoryID = HistoryID AND h.Location = Location;
END$$

-- Container history

DROP PROCEDURE IF EXISTS GetContainerHistoryForListBox$$
CREATE PROCEDURE GetContainerHistoryForListBox(IN Location INT)
BEGIN
  SELECT h.HistoryID, h.ContainerID, h.DateOut, h.DateReturned, h.LastWith, h.EmployeeID, h.JobID,
         h.ContractorID, h.InContainerID, h.ContainerHireRate
  FROM tblContainerHistory h
  WHERE h.Location = Location AND h.DeletedDate IS NULL
  ORDER BY h.HistoryID;
END$$

DROP PROCEDURE IF EXISTS GetContainerHistoryForListBoxByContainerID$$
CREATE PROCEDURE GetContainerHistoryForListBoxByContainerID(IN Location INT, IN ContainnerID INT)
BEGIN
  SELECT h.HistoryID, h.ContainerID, h.DateOut, h.DateReturned, h.LastWith, h.EmployeeID, h.JobID,
         h.ContractorID, h.InContainerID, h.ContainerHireRate
  FROM tblContainerHistory h
  WHERE h.Location = Location AND h.ContainerID = ContainnerID AND h.DeletedDate IS NULL
  ORDER BY h.DateReturned DESC, h.HistoryID DESC;
END$$

DROP PROCEDURE IF EXISTS GetMaxContainerHistoryID$$
CREATE PROCEDURE GetMaxContainerHistoryID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(h.HistoryID), 0) INTO vID FROM tblContainerHistory h WHERE h.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertContainerHistory$$
CREATE PROCEDURE InsertContainerHistory(IN ContainerID INT, IN DateOut VARCHAR(64), IN DateReturned VARCHAR(64),
  IN LastWith VARCHAR(50), IN EmployeeID INT, IN JobID INT, IN ContractorID INT, IN inContainerID INT,
  IN ContainerHireRate FLOAT, IN Location INT, IN HistoryID INT, IN CreatedBy VARCHAR(100), IN CreatedDate VARCHAR(64))
BEGIN
  INSERT INTO tblContainerHistory (HistoryID, ContainerID, DateOut, DateReturned, LastWith, EmployeeID, JobID,
    ContractorID, InContainerID, ContainerHireRate, CreatedDate, CreatedBy, Location)
  VALUES (HistoryID, ContainerID, ttDate(DateOut), ttDate(DateReturned), LastWith, EmployeeID, JobID,
    ContractorID, inContainerID, ContainerHireRate, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateContainerHistory$$
CREATE PROCEDURE UpdateContainerHistory(IN ContainerID INT, IN DateOut VARCHAR(64), IN DateReturned VARCHAR(64),
  IN LastWith VARCHAR(50), IN EmployeeID INT, IN JobID INT, IN ContractorID INT, IN inContainerID INT,
  IN ContainerHireRate FLOAT, IN HistoryID INT, IN Location INT)
BEGIN
  UPDATE tblContainerHistory h
  SET h.ContainerID = ContainerID, h.DateOut = ttDate(DateOut), h.DateReturned = ttDate(DateReturned),
      h.LastWith = LastWith, h.EmployeeID = EmployeeID, h.JobID = JobID, h.ContractorID = ContractorID,
      h.InContainerID = inContainerID, h.ContainerHireRate = ContainerHireRate
  WHERE h.HistoryID = HistoryID AND h.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteContainerHistory$$
CREATE PROCEDURE DeleteContainerHistory(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN HistoryID INT, IN Location INT)
BEGIN
  UPDATE tblContainerHistory h SET h.DeletedDate = ttDate(DeletedDate), h.DeletedBy = DeletedBy
  WHERE h.HistoryID = HistoryID AND h.Location = Location;
END$$

-- ---------------------------------------------------------------- Equipment sets (BLLEquipmentSets)

DROP PROCEDURE IF EXISTS GetEquipmentSets$$
CREATE PROCEDURE GetEquipmentSets(IN Location INT)
BEGIN
  SELECT s.EquipmentSetID, s.BassID, s.BrandName, s.ModelNo, s.CategoryID, s.SubCategoryID, s.Cost, s.Comment,
         s.Supplier, s.HireRate, s.BarcodeNo, s.BarcodePrefix, s.BusinessUnitID, s.QtyInStock, s.Weight,
         s.DeletedDate
  FROM tblEquipmentSets s
  WHERE s.Location = Location AND s.DeletedDate IS NULL
  ORDER BY s.EquipmentSetID;
END$$

-- New sets are numbered by the modal form from this maximum (deleted sets included).
DROP PROCEDURE IF EXISTS GetMaxEquipmentSetID$$
CREATE PROCEDURE GetMaxEquipmentSetID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(s.EquipmentSetID), 0) INTO vID FROM tblEquipmentSets s WHERE s.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertEquipmentSet$$
CREATE PROCEDURE InsertEquipmentSet(IN BassID VARCHAR(15), IN BrandName VARCHAR(50), IN ModelNo VARCHAR(50),
  IN CategoryID INT, IN SubCategoryID INT, IN Cost FLOAT, IN Comment LONGTEXT, IN Supplier VARCHAR(50),
  IN HireRate DECIMAL(19,4), IN BarcodeNo VARCHAR(20), IN BarcodePrefix VARCHAR(3), IN BusinessUnitID INT,
  IN QtyInStock INT, IN Weight FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT,
  IN EquipmentSetID INT)
BEGIN
  INSERT INTO tblEquipmentSets (EquipmentSetID, BassID, BrandName, ModelNo, CategoryID, SubCategoryID, Cost,
    Comment, Supplier, HireRate, BarcodeNo, BarcodePrefix, BusinessUnitID, QtyInStock, Weight, CreatedDate,
    CreatedBy, Location)
  VALUES (EquipmentSetID, BassID, BrandName, ModelNo, CategoryID, SubCategoryID, Cost, Comment, Supplier,
    HireRate, BarcodeNo, BarcodePrefix, BusinessUnitID, QtyInStock, Weight, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateEquipmentSet$$
CREATE PROCEDURE UpdateEquipmentSet(IN BassID VARCHAR(15), IN BrandName VARCHAR(50), IN ModelNo VARCHAR(50),
  IN CategoryID INT, IN SubCategoryID INT, IN Cost FLOAT, IN Comment LONGTEXT, IN Supplier VARCHAR(50),
  IN HireRate DECIMAL(19,4), IN BarcodeNo VARCHAR(20), IN BarcodePrefix VARCHAR(3), IN BusinessUnitID INT,
  IN Weight FLOAT, IN EquipmentSetID INT, IN Location INT)
BEGIN
  UPDATE tblEquipmentSets s
  SET s.BassID = BassID, s.BrandName = BrandName, s.ModelNo = ModelNo, s.CategoryID = CategoryID,
      s.SubCategoryID = SubCategoryID, s.Cost = Cost, s.Comment = Comment, s.Supplier = Supplier,
      s.HireRate = HireRate, s.BarcodeNo = BarcodeNo, s.BarcodePrefix = BarcodePrefix,
      s.BusinessUnitID = BusinessUnitID, s.Weight = Weight
  WHERE s.EquipmentSetID = EquipmentSetID AND s.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteEquipmentSet$$
CREATE PROCEDURE DeleteEquipmentSet(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN EquipmentSetID INT, IN Location INT)
BEGIN
  UPDATE tblEquipmentSets s SET s.DeletedDate = ttDate(DeletedDate), s.DeletedBy = DeletedBy
  WHERE s.EquipmentSetID = EquipmentSetID AND s.Location = Location;
END$$

-- ---------------------------------------------------------------- Set issues (BLLEquipmentSetIssues)
-- IssuedTo names the holder for the issues dialog; a negative QtyIssued is a return.

DROP PROCEDURE IF EXISTS GetEquipmentSetIssuesByEquipmentSetID$$
CREATE PROCEDURE GetEquipmentSetIssuesByEquipmentSetID(IN EquipmentSetID INT, IN Location INT)
BEGIN
  SELECT i.EquipmentSetIssueID, i.EmployeeID, i.JobID, i.ContainerID, i.ContractorID, i.EquipmentSetID,
         i.BarcodeNo, i.QtyIssued, i.Cost, i.HireRate, i.IssueDate, i.Weight,
         COALESCE(IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)), IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)),
                  IF(ct.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ct.ContainerNo, ct.ContainersDesc)), k.ContractorName) AS IssuedTo
  FROM tblEquipmentSetsIssues i
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = i.EmployeeID AND emp.Location = i.Location
  LEFT JOIN tblJobs j ON j.JobID = i.JobID AND j.Location = i.Location
  LEFT JOIN tblContainers ct ON ct.ContainerID = i.ContainerID AND ct.Location = i.Location
  LEFT JOIN tblContractors k ON k.ContractorID = i.ContractorID AND k.Location = i.Location
  WHERE i.EquipmentSetID = EquipmentSetID AND i.Location = Location AND i.DeletedDate IS NULL
  ORDER BY i.IssueDate, i.EquipmentSetIssueID;
END$$

DROP PROCEDURE IF EXISTS GetMaxEquipmentSetIssueID$$
CREATE PROCEDURE GetMaxEquipmentSetIssueID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(i.EquipmentSetIssueID), 0) INTO vID FROM tblEquipmentSetsIssues i WHERE i.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertEquipmentSetIssue$$
CREATE PROCEDURE InsertEquipmentSetIssue(IN EmployeeID INT, IN JobID INT, IN ContainerID INT, IN ContractorID INT,
  IN EquipmentSetID INT, IN BarcodeNo VARCHAR(20), IN QtyIssued INT, IN Cost FLOAT, IN HireRate FLOAT,
  IN IssueDate VARCHAR(64), IN Weight FLOAT, IN EquipmentSetIssueID INT, IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT)
BEGIN
  INSERT INTO tblEquipmentSetsIssues (EquipmentSetIssueID, EmployeeID, JobID, ContainerID, ContractorID,
    EquipmentSetID, BarcodeNo, QtyIssued, Cost, HireRate, IssueDate, Weight, CreatedDate, CreatedBy, Location)
  VALUES (EquipmentSetIssueID, EmployeeID, JobID, ContainerID, ContractorID, EquipmentSetID, BarcodeNo,
    QtyIssued, Cost, HireRate, ttDate(IssueDate), Weight, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateEquipmentSetIssue$$
CREATE PROCEDURE UpdateEquipmentSetIssue(IN EmployeeID INT, IN JobID INT, IN ContainerID INT, IN ContractorID INT,
  IN EquipmentSetID INT, IN BarcodeNo VARCHAR(20), IN QtyIssued INT, IN Cost FLOAT, IN HireRate FLOAT,
  IN IssueDate VARCHAR(64), IN Weight FLOAT, IN EquipmentSetIssueID INT, IN Location INT)
BEGIN
  UPDATE tblEquipmentSetsIssues i
  SET i.EmployeeID = EmployeeID, i.JobID = JobID, i.ContainerID = ContainerID, i.ContractorID = ContractorID,
      i.EquipmentSetID = EquipmentSetID, i.BarcodeNo = BarcodeNo, i.QtyIssued = QtyIssued, i.Cost = Cost,
      i.HireRate = HireRate, i.IssueDate = ttDate(IssueDate), i.Weight = Weight
  WHERE i.EquipmentSetIssueID = EquipmentSetIssueID AND i.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteEquipmentSetIssue$$
CREATE PROCEDURE DeleteEquipmentSetIssue(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN EquipmentSetIssueID INT, IN Location INT)
BEGIN
  UPDATE tblEquipmentSetsIssues i SET i.DeletedDate = ttDate(DeletedDate), i.DeletedBy = DeletedBy
  WHERE i.EquipmentSetIssueID = EquipmentSetIssueID AND i.Location = Location;
END$$

DROP PROCEDURE IF EXISTS GetEquipmentSetReturnsByEquipmentSetID$$
CREATE PROCEDURE GetEquipmentSetReturnsByEquipmentSetID(IN EquipmentSetID INT, IN Location INT)
BEGIN
  SELECT r.EquipmentSetReturnID, r.EmployeeID, r.JobID, r.ContainerID, r.ContractorID, r.EquipmentSetID,
         r.QtyReturned, r.ReturnDate
  FROM tblEquipmentSetReturns r
  WHERE r.EquipmentSetID = EquipmentSetID AND r.Location = Location AND r.DeletedDate IS NULL
  ORDER BY r.ReturnDate, r.EquipmentSetReturnID;
END$$

-- Returns are numbered by the table (the code sends no ID); update and delete get no location.
DROP PROCEDURE IF EXISTS InsertEquipmentSetReturn$$
CREATE PROCEDURE InsertEquipmentSetReturn(IN EmployeeID INT, IN JobID INT, IN ContainerID INT, IN ContractorID INT,
  IN EquipmentSetID INT, IN QtyReturned INT, IN ReturnDate VARCHAR(64), IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT)
BEGIN
  INSERT INTO tblEquipmentSetReturns (EmployeeID, JobID, ContainerID, ContractorID, EquipmentSetID, QtyReturned,
    ReturnDate, CreatedDate, CreatedBy, Location)
  VALUES (EmployeeID, JobID, ContainerID, ContractorID, EquipmentSetID, QtyReturned, ttDate(ReturnDate),
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateEquipmentSetReturn$$
CREATE PROCEDURE UpdateEquipmentSetReturn(IN EmployeeID INT, IN JobID INT, IN ContainerID INT, IN ContractorID INT,
  IN EquipmentSetID INT, IN QtyReturned INT, IN ReturnDate VARCHAR(64), IN EquipmentSetReturnID INT)
BEGIN
  UPDATE tblEquipmentSetReturns r
  SET r.EmployeeID = EmployeeID, r.JobID = JobID, r.ContainerID = ContainerID, r.ContractorID = ContractorID,
      r.EquipmentSetID = EquipmentSetID, r.QtyReturned = QtyReturned, r.ReturnDate = ttDate(ReturnDate)
  WHERE r.EquipmentSetReturnID = EquipmentSetReturnID;
END$$

DROP PROCEDURE IF EXISTS DeleteEquipmentSetReturn$$
CREATE PROCEDURE DeleteEquipmentSetReturn(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN EquipmentSetReturnID INT)
BEGIN
  UPDATE tblEquipmentSetReturns r SET r.DeletedDate = ttDate(DeletedDate), r.DeletedBy = DeletedBy
  WHERE r.EquipmentSetReturnID = EquipmentSetReturnID;
END$$

-- ---------------------------------------------------------------- Transfer (BLLItemTransfer)

DROP PROCEDURE IF EXISTS GetEquipmentForTransfer$$
CREATE PROCEDURE GetEquipmentForTransfer(IN Location INT)
BEGIN
  SELECT e.EquipmentID, e.EmployeeID, e.JobID, e.ContainerID, e.LastWith, e.Location,
         IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)) AS EmployeeName,
         IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS FullJobName,
         IF(ct.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ct.ContainerNo, ct.ContainersDesc)) AS ContainerName,
         e.DateOut
  FROM tblEquipment e
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
  LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
  LEFT JOIN tblContainers ct ON ct.ContainerID = e.ContainerID AND ct.Location = e.Location
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS UpdateEquipmentTransfer$$
CREATE PROCEDURE UpdateEquipmentTransfer(IN EmployeeID INT, IN JobID INT, IN ContainerID INT,
  IN Lastwith VARCHAR(50), IN EquipmentID INT, IN Location INT)
BEGIN
  UPDATE tblEquipment e
  SET e.EmployeeID = EmployeeID, e.JobID = JobID, e.ContainerID = ContainerID, e.LastWith = Lastwith
  WHERE e.EquipmentID = EquipmentID AND e.Location = Location;
END$$

DELIMITER ;
