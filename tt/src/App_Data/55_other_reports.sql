-- Procedures of the other reports: equipment issued and returned by date (BLLrptEquipmentByDate),
-- missing or stolen (BLLrptEquipmentLostOrMissing), the job summary (BLLrptJobSummary and its
-- Equipment, Containers, EquipmentSets and Consumables parts), consumables reorder
-- (BLLConsumablesReorder) and consumable issues and returns (BLLConsumableIssues, by holder).
-- Dates arrive as text ('dd/MM/yyyy hh:mm tt') and go through ttDate (02_functions.sql); the end
-- date is the last wanted minute.

-- Every stint of equipment or a container with a holder: the closed ones the scans and transfers
-- write to history (a container's in tblHistory with no EquipmentID, or in tblContainerHistory)
-- and the open one on the item itself. Holder is the history's LastWith, or the current holder.
CREATE OR REPLACE VIEW vwItemStints AS
SELECT 'Equipment' AS Type, h.Location, h.EquipmentID AS ItemID,
       CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
       CONCAT_WS(' ', e.BrandName, e.ModelNo) AS ItemName, h.DateOut, h.DateReturned,
       h.LastWith AS Holder, NULLIF(h.JobID, 0) AS JobID, CAST(e.HireRate AS DOUBLE) AS Rate
FROM tblHistory h
JOIN tblEquipment e ON e.EquipmentID = h.EquipmentID AND e.Location = h.Location
WHERE h.EquipmentID > 0 AND h.DeletedDate IS NULL
UNION ALL
SELECT 'Container', h.Location, h.ContainerID, CONCAT_WS('', c.BarcodePrefix, c.BarcodeNo, c.BarcodeSuffix),
       CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc), h.DateOut, h.DateReturned, h.LastWith,
       NULLIF(h.JobID, 0), CAST(h.ContainerHireRate AS DOUBLE)
FROM tblHistory h
JOIN tblContainers c ON c.ContainerID = h.ContainerID AND c.Location = h.Location
WHERE IFNULL(h.EquipmentID, 0) = 0 AND h.ContainerID > 0 AND h.DeletedDate IS NULL
UNION ALL
SELECT 'Container', ch.Location, ch.ContainerID, CONCAT_WS('', c.BarcodePrefix, c.BarcodeNo, c.BarcodeSuffix),
       CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc), ch.DateOut, ch.DateReturned, ch.LastWith,
       NULLIF(ch.JobID, 0), CAST(ch.ContainerHireRate AS DOUBLE)
FROM tblContainerHistory ch
JOIN tblContainers c ON c.ContainerID = ch.ContainerID AND c.Location = ch.Location
WHERE ch.DeletedDate IS NULL
UNION ALL
SELECT 'Equipment', e.Location, e.EquipmentID, CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix),
       CONCAT_WS(' ', e.BrandName, e.ModelNo), e.DateOut, NULL,
       COALESCE(IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)),
                IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)),
                IF(ct.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ct.ContainerNo, ct.ContainersDesc)),
                k.ContractorName, e.LastWith),
       NULLIF(e.JobID, 0), CAST(e.HireRate AS DOUBLE)
FROM tblEquipment e
LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
LEFT JOIN tblContainers ct ON ct.ContainerID = e.ContainerID AND ct.Location = e.Location
LEFT JOIN tblContractors k ON k.ContractorID = e.ContractorID AND k.Location = e.Location
WHERE e.DateOut IS NOT NULL AND e.DeletedDate IS NULL
UNION ALL
SELECT 'Container', c.Location, c.ContainerID, CONCAT_WS('', c.BarcodePrefix, c.BarcodeNo, c.BarcodeSuffix),
       CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc), c.DateOut, NULL,
       COALESCE(IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)),
                IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)),
                IF(ic.ContainerID IS NULL, NULL, CONCAT_WS(' - ', ic.ContainerNo, ic.ContainersDesc)),
                k.ContractorName, c.LastWith),
       NULLIF(c.JobID, 0), CAST(c.HireRate AS DOUBLE)
FROM tblContainers c
LEFT JOIN tblEmployees emp ON emp.EmployeeID = c.EmployeeID AND emp.Location = c.Location
LEFT JOIN tblJobs j ON j.JobID = c.JobID AND j.Location = c.Location
LEFT JOIN tblContainers ic ON ic.ContainerID = c.InContainerID AND ic.Location = c.Location
LEFT JOIN tblContractors k ON k.ContractorID = c.ContractorID AND k.Location = c.Location
WHERE c.DateOut IS NOT NULL AND c.DeletedDate IS NULL;

DELIMITER $$

-- ---------------------------------------------------------------- Issued / returned by date

DROP PROCEDURE IF EXISTS qryrptEquipmentIssuesByDate$$
CREATE PROCEDURE qryrptEquipmentIssuesByDate(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN Location INT)
BEGIN
  SELECT s.DateOut, s.Type, s.Barcode, s.ItemName, s.Holder AS IssuedTo, s.DateReturned
  FROM vwItemStints s
  WHERE s.Location = Location AND s.DateOut >= ttDate(DateFrom)
    AND s.DateOut < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY s.DateOut, s.Type, s.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryrptEquipmentReturnsByDate$$
CREATE PROCEDURE qryrptEquipmentReturnsByDate(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN Location INT)
BEGIN
  SELECT s.DateReturned, s.Type, s.Barcode, s.ItemName, s.Holder AS ReturnedFrom, s.DateOut
  FROM vwItemStints s
  WHERE s.Location = Location AND s.DateReturned >= ttDate(DateFrom)
    AND s.DateReturned < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY s.DateReturned, s.Type, s.ItemName;
END$$

-- ---------------------------------------------------------------- Missing or stolen

-- Equipment whose status is Missing or Stolen (5), as the out-of-service scan 99999997 sets it.
DROP PROCEDURE IF EXISTS qryrptEquipmentLostOrMissing$$
CREATE PROCEDURE qryrptEquipmentLostOrMissing(IN Location INT)
BEGIN
  SELECT e.EquipmentID, CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
         CONCAT_WS(' ', e.BrandName, e.ModelNo) AS ItemName, e.SerialNo, c.CategoryDesc,
         e.DateOutOfCommission, e.LastWith, CAST(e.Cost AS DOUBLE) AS Cost, NULLIF(e.LostJobID, 0) AS LostJobID,
         IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS LostJob
  FROM tblEquipment e
  LEFT JOIN tblCategories c ON c.CategoryID = e.CategoryID AND c.Location = e.Location
  LEFT JOIN tblJobs j ON j.JobID = e.LostJobID AND j.Location = e.Location
  WHERE e.Location = Location AND e.StatusID = 5 AND e.DeletedDate IS NULL
  ORDER BY e.DateOutOfCommission, ItemName;
END$$

-- ---------------------------------------------------------------- Job summary
-- The parts return the same columns (Section, Barcode, ItemName, DateOut, DateReturned, Qty, Days,
-- Rate, Total) so that the report lists them together. Hire is charged per calendar day on the
-- job, the day out and the day back both counted; a stint still open counts to today.

DROP PROCEDURE IF EXISTS qryrptJobSummary$$
CREATE PROCEDURE qryrptJobSummary(IN JobID INT, IN Location INT)
BEGIN
  SELECT j.JobID, j.JobNo, j.JobName, CONCAT_WS(' - ', j.JobNo, j.JobName) AS JobFullName,
         CONCAT_WS(', ', NULLIF(j.AddressStreet, ''), NULLIF(j.AddressSuburb, ''), NULLIF(j.AddressState, '')) AS Address,
         IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)) AS Supervisor, j.Closed
  FROM tblJobs j
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = j.SupervisorID AND emp.Location = j.Location
  WHERE j.JobID = JobID AND j.Location = Location;
END$$

-- The hire of one kind of item (vwItemStints.Type) on the job, for the two procedures below.
DROP PROCEDURE IF EXISTS JobSummaryHire$$
CREATE PROCEDURE JobSummaryHire(IN JobID INT, IN Location INT, IN ItemType VARCHAR(20))
BEGIN
  SELECT s.Type AS Section, s.Barcode, s.ItemName, s.DateOut, s.DateReturned, CAST(1 AS SIGNED) AS Qty,
         CAST(DATEDIFF(IFNULL(s.DateReturned, NOW()), s.DateOut) + 1 AS SIGNED) AS Days,
         CAST(IFNULL(s.Rate, 0) AS DOUBLE) AS Rate,
         CAST((DATEDIFF(IFNULL(s.DateReturned, NOW()), s.DateOut) + 1) * IFNULL(s.Rate, 0) AS DOUBLE) AS Total
  FROM vwItemStints s
  WHERE s.Location = Location AND s.JobID = JobID AND s.Type = ItemType
  ORDER BY s.DateOut, s.ItemName;
END$$

DROP PROCEDURE IF EXISTS qryrptJobSummaryEquipmentHire1$$
CREATE PROCEDURE qryrptJobSummaryEquipmentHire1(IN JobID INT, IN Location INT)
BEGIN
  CALL JobSummaryHire(JobID, Location, 'Equipment');
END$$

-- To date: the same stints (the dialog cuts the others to its period).
DROP PROCEDURE IF EXISTS qryrptJobSummaryEquipmentHire1Interim$$
CREATE PROCEDURE qryrptJobSummaryEquipmentHire1Interim(IN JobID INT, IN Location INT)
BEGIN
  CALL qryrptJobSummaryEquipmentHire1(JobID, Location);
END$$

DROP PROCEDURE IF EXISTS qryrptJobSummaryContainerHire1$$
CREATE PROCEDURE qryrptJobSummaryContainerHire1(IN JobID INT, IN Location INT)
BEGIN
  CALL JobSummaryHire(JobID, Location, 'Container');
END$$

DROP PROCEDURE IF EXISTS qryrptJobSummaryContainerHire1Interim$$
CREATE PROCEDURE qryrptJobSummaryContainerHire1Interim(IN JobID INT, IN Location INT)
BEGIN
  CALL qryrptJobSummaryContainerHire1(JobID, Location);
END$$

-- Sets are charged per set issued at the issue's hire rate; returns (negative issues, or rows of
-- tblEquipmentSetReturns at the set's rate) count back.
DROP PROCEDURE IF EXISTS qryrptJobSummaryEquipmentSets$$
CREATE PROCEDURE qryrptJobSummaryEquipmentSets(IN JobID INT, IN Location INT)
BEGIN
  SELECT x.Section, x.Barcode, x.ItemName, x.DateOut, x.DateReturned, x.Qty, x.Days, x.Rate, x.Total
  FROM (
    SELECT 'Equipment Set' AS Section, CONCAT_WS('', s.BarcodePrefix, s.BarcodeNo) AS Barcode,
           CONCAT_WS(' ', s.BrandName, s.ModelNo) AS ItemName, i.IssueDate AS DateOut,
           CAST(NULL AS DATETIME) AS DateReturned, CAST(i.QtyIssued AS SIGNED) AS Qty,
           CAST(NULL AS SIGNED) AS Days, CAST(IFNULL(i.HireRate, 0) AS DOUBLE) AS Rate,
           CAST(i.QtyIssued * IFNULL(i.HireRate, 0) AS DOUBLE) AS Total
    FROM tblEquipmentSetsIssues i
    JOIN tblEquipmentSets s ON s.EquipmentSetID = i.EquipmentSetID AND s.Location = i.Location
    WHERE i.JobID = JobID AND i.Location = Location AND i.DeletedDate IS NULL
    UNION ALL
    SELECT 'Equipment Set', CONCAT_WS('', s.BarcodePrefix, s.BarcodeNo), CONCAT_WS(' ', s.BrandName, s.ModelNo),
           r.ReturnDate, NULL, CAST(-r.QtyReturned AS SIGNED), NULL, CAST(IFNULL(s.HireRate, 0) AS DOUBLE),
           CAST(-r.QtyReturned * IFNULL(s.HireRate, 0) AS DOUBLE)
    FROM tblEquipmentSetReturns r
    JOIN tblEquipmentSets s ON s.EquipmentSetID = r.EquipmentSetID AND s.Location = r.Location
    WHERE r.JobID = JobID AND r.Location = Location AND r.DeletedDate IS NULL
  ) x
  ORDER BY x.DateOut, x.ItemName;
END$$

-- Each issue (a return is a negative quantity) at its unit cost.
DROP PROCEDURE IF EXISTS qryrptJobSummaryConsumablesTotals$$
CREATE PROCEDURE qryrptJobSummaryConsumablesTotals(IN JobID INT, IN Location INT)
BEGIN
  SELECT 'Consumable' AS Section, CONCAT_WS('', k.BarcodePrefix, k.BarcodeNo, k.BarcodeSuffix) AS Barcode,
         CONCAT_WS(' - ', k.PartNo, k.Description) AS ItemName, i.IssueDate AS DateOut,
         CAST(NULL AS DATETIME) AS DateReturned, CAST(i.QtyIssued AS SIGNED) AS Qty, CAST(NULL AS SIGNED) AS Days,
         CAST(IFNULL(i.Cost, 0) AS DOUBLE) AS Rate, CAST(i.QtyIssued * IFNULL(i.Cost, 0) AS DOUBLE) AS Total
  FROM tblConsumableIssues i
  JOIN tblConsumables k ON k.ItemID = i.ItemID AND k.Location = i.Location
  WHERE i.JobID = JobID AND i.Location = Location AND i.DeletedDate IS NULL
  ORDER BY i.IssueDate, ItemName;
END$$

-- ---------------------------------------------------------------- Consumables reorder

-- Live consumables whose stock is below their reorder level.
DROP PROCEDURE IF EXISTS qryrptConsumablesReorder$$
CREATE PROCEDURE qryrptConsumablesReorder(IN Location INT)
BEGIN
  SELECT k.ItemID, CONCAT_WS('', k.BarcodePrefix, k.BarcodeNo, k.BarcodeSuffix) AS Barcode, k.PartNo,
         k.Description, cc.ConsumableCategory, sp.SupplierName, k.QtyInStock, k.QtyReOrder, k.QtyOnOrder,
         k.QtyToOrder, k.LastCost
  FROM tblConsumables k
  LEFT JOIN tblConsumableCategories cc ON cc.ConsumableCategoryID = k.ConsumableCategoryID AND cc.Location = k.Location
  LEFT JOIN tblSuppliers sp ON sp.SupplierID = k.ConsumableSupplierID AND sp.Location = k.Location
  WHERE k.Location = Location AND k.DeletedDate IS NULL AND IFNULL(k.QtyInStock, 0) < k.QtyReOrder
  ORDER BY sp.SupplierName, k.Description;
END$$

-- ---------------------------------------------------------------- Consumable issues and returns
-- By holder: ID is one holder's ID or '%' for all; Department (employees only) a department
-- name or '%'. A return is a negative quantity.

DROP PROCEDURE IF EXISTS qryrptConsumablesByEmployee$$
CREATE PROCEDURE qryrptConsumablesByEmployee(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN ID VARCHAR(20),
  IN Department VARCHAR(100), IN Location INT)
BEGIN
  SELECT CONCAT_WS(' ', emp.FirstName, emp.LastName) AS FullName, k.PartNo, k.Description, i.IssueDate,
         i.QtyIssued, i.Cost, i.QtyIssued * i.Cost AS LineTotal
  FROM tblConsumableIssues i
  JOIN tblConsumables k ON k.ItemID = i.ItemID AND k.Location = i.Location
  JOIN tblEmployees emp ON emp.EmployeeID = i.EmployeeID AND emp.Location = i.Location
  LEFT JOIN tblDepartments d ON d.DepartmentID = emp.DepartmentID AND d.Location = emp.Location
  WHERE i.Location = Location AND i.DeletedDate IS NULL AND CAST(i.EmployeeID AS CHAR) LIKE ID
    AND IFNULL(d.Department, '') LIKE Department
    AND i.IssueDate >= ttDate(DateFrom) AND i.IssueDate < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY FullName, i.IssueDate;
END$$

DROP PROCEDURE IF EXISTS qryrptConsumablesByJob$$
CREATE PROCEDURE qryrptConsumablesByJob(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN ID VARCHAR(20),
  IN Department VARCHAR(100), IN Location INT)
BEGIN
  SELECT CONCAT_WS(' - ', j.JobNo, j.JobName) AS FullName, k.PartNo, k.Description, i.IssueDate,
         i.QtyIssued, i.Cost, i.QtyIssued * i.Cost AS LineTotal
  FROM tblConsumableIssues i
  JOIN tblConsumables k ON k.ItemID = i.ItemID AND k.Location = i.Location
  JOIN tblJobs j ON j.JobID = i.JobID AND j.Location = i.Location
  WHERE i.Location = Location AND i.DeletedDate IS NULL AND CAST(i.JobID AS CHAR) LIKE ID
    AND i.IssueDate >= ttDate(DateFrom) AND i.IssueDate < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY FullName, i.IssueDate;
END$$

DROP PROCEDURE IF EXISTS qryrptConsumablesByContainer$$
CREATE PROCEDURE qryrptConsumablesByContainer(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN ID VARCHAR(20),
  IN Department VARCHAR(100), IN Location INT)
BEGIN
  SELECT CONCAT_WS(' - ', c.ContainerNo, c.ContainersDesc) AS FullName, k.PartNo, k.Description, i.IssueDate,
         i.QtyIssued, i.Cost, i.QtyIssued * i.Cost AS LineTotal
  FROM tblConsumableIssues i
  JOIN tblConsumables k ON k.ItemID = i.ItemID AND k.Location = i.Location
  JOIN tblContainers c ON c.ContainerID = i.ContainerID AND c.Location = i.Location
  WHERE i.Location = Location AND i.DeletedDate IS NULL AND CAST(i.ContainerID AS CHAR) LIKE ID
    AND i.IssueDate >= ttDate(DateFrom) AND i.IssueDate < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY FullName, i.IssueDate;
END$$

DROP PROCEDURE IF EXISTS qryrptConsumablesByContractor$$
CREATE PROCEDURE qryrptConsumablesByContractor(IN DateFrom VARCHAR(64), IN DateTo VARCHAR(64), IN ID VARCHAR(20),
  IN Department VARCHAR(100), IN Location INT)
BEGIN
  SELECT ct.ContractorName AS FullName, k.PartNo, k.Description, i.IssueDate,
         i.QtyIssued, i.Cost, i.QtyIssued * i.Cost AS LineTotal
  FROM tblConsumableIssues i
  JOIN tblConsumables k ON k.ItemID = i.ItemID AND k.Location = i.Location
  JOIN tblContractors ct ON ct.ContractorID = i.ContractorID AND ct.Location = i.Location
  WHERE i.Location = Location AND i.DeletedDate IS NULL AND CAST(i.ContractorID AS CHAR) LIKE ID
    AND i.IssueDate >= ttDate(DateFrom) AND i.IssueDate < ttDate(DateTo) + INTERVAL 1 MINUTE
  ORDER BY FullName, i.IssueDate;
END$$

DELIMITER ;
