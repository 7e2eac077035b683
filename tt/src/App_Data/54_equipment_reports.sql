-- Procedures of the equipment reports (BLLrptEquipment, BLLrptEquipmentDue): the current
-- location's live equipment, one procedure per report. The report forms narrow the rows to the
-- employee, job, contractor, sub-category, business unit or date chosen, so each row carries
-- those IDs and dates. Holder names read as elsewhere: "First Last", "JobNo - JobName".

CREATE OR REPLACE VIEW vwrptEquipment AS
SELECT e.Location, e.EquipmentID, CONCAT_WS('', e.BarcodePrefix, e.BarcodeNo, e.BarcodeSuffix) AS Barcode,
       e.BassID, e.BrandName, e.ModelNo, e.SerialNo, e.CategoryID, c.CategoryDesc,
       e.SubCategoryID, sc.SubCategoryDesc, e.StatusID, s.StatusDesc,
       NULLIF(e.EmployeeID, 0) AS EmployeeID,
       IF(emp.EmployeeID IS NULL, NULL, CONCAT_WS(' ', emp.FirstName, emp.LastName)) AS EmployeeName,
       NULLIF(e.JobID, 0) AS JobID, IF(j.JobID IS NULL, NULL, CONCAT_WS(' - ', j.JobNo, j.JobName)) AS JobName,
       NULLIF(e.ContractorID, 0) AS ContractorID, k.ContractorName, e.DateOut, e.NextDueDate,
       e.TestAndTag, e.TestAndTagDue, e.BusinessUnitID, b.BusinessUnit
FROM tblEquipment e
LEFT JOIN tblCategories c ON c.CategoryID = e.CategoryID AND c.Location = e.Location
LEFT JOIN tblSubCategories sc ON sc.SubCategoryID = e.SubCategoryID AND sc.Location = e.Location
LEFT JOIN tblStatus s ON s.StatusID = e.StatusID
LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
LEFT JOIN tblContractors k ON k.ContractorID = e.ContractorID AND k.Location = e.Location
LEFT JOIN tblBusinessUnits b ON b.BusinessUnitID = e.BusinessUnitID AND b.Location = e.Location
WHERE e.DeletedDate IS NULL;

DELIMITER $$

-- Equipment out with a job, an employee, a contractor.
DROP PROCEDURE IF EXISTS qryrptEquipmentByJob1$$
CREATE PROCEDURE qryrptEquipmentByJob1(IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND v.JobID IS NOT NULL
  ORDER BY v.JobName, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS qryrptEquipmentByEmployee$$
CREATE PROCEDURE qryrptEquipmentByEmployee(IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND v.EmployeeID IS NOT NULL
  ORDER BY v.EmployeeName, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS qryrptEquipmentByContractor$$
CREATE PROCEDURE qryrptEquipmentByContractor(IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND v.ContractorID IS NOT NULL
  ORDER BY v.ContractorName, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

-- A category or status of 0 (none chosen) means all of them.
DROP PROCEDURE IF EXISTS qryrptEquipmentByCategory$$
CREATE PROCEDURE qryrptEquipmentByCategory(IN CategoryID INT, IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND (CategoryID = 0 OR v.CategoryID = CategoryID)
  ORDER BY v.CategoryDesc, v.SubCategoryDesc, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

DROP PROCEDURE IF EXISTS qryrptEquipmentByStatus$$
CREATE PROCEDURE qryrptEquipmentByStatus(IN StatusID INT, IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND (StatusID = 0 OR v.StatusID = StatusID)
  ORDER BY v.StatusID, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

-- Equipment that is tested and tagged, soonest due first (never tagged: no date, first).
DROP PROCEDURE IF EXISTS qryrptTestAndTagDue$$
CREATE PROCEDURE qryrptTestAndTagDue(IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND v.TestAndTag = 1
  ORDER BY v.TestAndTagDue, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

-- Equipment with a maintenance due date, soonest first.
DROP PROCEDURE IF EXISTS qryrptEquipmentDue$$
CREATE PROCEDURE qryrptEquipmentDue(IN Location INT)
BEGIN
  SELECT v.* FROM vwrptEquipment v
  WHERE v.Location = Location AND v.NextDueDate IS NOT NULL
  ORDER BY v.NextDueDate, v.BrandName, v.ModelNo, v.EquipmentID;
END$$

DELIMITER ;
