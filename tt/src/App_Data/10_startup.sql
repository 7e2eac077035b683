DELIMITER $$

CREATE OR REPLACE PROCEDURE GetLocationByLocationID(IN LocationID INT)
BEGIN
  SELECT l.LocationID, l.LocationName, l.Barcode
  FROM tblLocations l
  WHERE l.LocationID = LocationID;
END$$

CREATE OR REPLACE PROCEDURE GetVersion()
BEGIN
  SELECT v.strVersion FROM tblVersion v LIMIT 1;
END$$

CREATE OR REPLACE PROCEDURE GetAdminUser()
BEGIN
  SELECT u.UserID, u.UserName, u.FirstName, u.LastName, u.Password, u.RoleID
  FROM tblUsers u
  WHERE u.UserName = 'Admin' AND u.DeletedDate IS NULL
  ORDER BY u.UserID LIMIT 1;
END$$

CREATE OR REPLACE PROCEDURE GetUserByUserName(IN UserName VARCHAR(100))
BEGIN
  SELECT u.UserID, u.UserName, u.FirstName, u.LastName, u.Password, u.RoleID
  FROM tblUsers u
  WHERE u.UserName = UserName AND u.DeletedDate IS NULL
  ORDER BY u.UserID;
END$$

-- Status 1 = in service, 2 = out of service, 3 = due for maintenance (03_seed.sql).
-- Equipment is due when its NextDueDate falls on or before the given day.
CREATE OR REPLACE PROCEDURE UpdateEquipmentStatus(IN NextDueDate VARCHAR(64), IN Location INT)
BEGIN
  DECLARE vBefore DATETIME DEFAULT DATE(ttDate(NextDueDate)) + INTERVAL 1 DAY;
  UPDATE tblEquipment e
  SET e.StatusID = 3
  WHERE e.Location = Location AND e.DeletedDate IS NULL
    AND e.NextDueDate < vBefore AND IFNULL(e.StatusID, 1) = 1;
END$$

-- As UpdateEquipmentStatus, but due items flagged DisableOnDue are taken out of service.
CREATE OR REPLACE PROCEDURE UpdateEquipmentStatusOnDisable(IN NextDueDate VARCHAR(64), IN Location INT)
BEGIN
  DECLARE vDay DATETIME DEFAULT DATE(ttDate(NextDueDate));
  UPDATE tblEquipment e
  SET e.StatusID = IF(e.DisableOnDue = 1, 2, 3),
      e.DateOutOfCommission = IF(e.DisableOnDue = 1, IFNULL(e.DateOutOfCommission, vDay), e.DateOutOfCommission)
  WHERE e.Location = Location AND e.DeletedDate IS NULL
    AND e.NextDueDate < vDay + INTERVAL 1 DAY
    AND (IFNULL(e.StatusID, 1) = 1 OR (e.StatusID = 3 AND e.DisableOnDue = 1));
END$$

CREATE OR REPLACE PROCEDURE qryCountEquipmentDueMaintenance(IN NextDueDate VARCHAR(64), IN Location INT)
BEGIN
  DECLARE vBefore DATETIME DEFAULT DATE(ttDate(NextDueDate)) + INTERVAL 1 DAY;
  DECLARE vCount INT DEFAULT 0;
  SELECT COUNT(*) INTO vCount
  FROM tblEquipment e
  WHERE e.Location = Location AND e.DeletedDate IS NULL AND e.NextDueDate < vBefore;
  SELECT vCount AS CountOfEquipmentDue;
END$$

CREATE OR REPLACE PROCEDURE GetEquipmentMaintenanceDue(IN NextDueDate VARCHAR(64), IN Location INT)
BEGIN
  DECLARE vBefore DATETIME DEFAULT DATE(ttDate(NextDueDate)) + INTERVAL 1 DAY;
  SELECT e.EquipmentID, e.BassID, e.BrandName, e.ModelNo, e.SerialNo, e.BarcodeNo,
         c.CategoryDesc, sc.SubCategoryDesc, e.NextDueDate, e.StatusID, s.StatusDesc, e.DisableOnDue,
         CASE WHEN emp.EmployeeID IS NOT NULL THEN CONCAT_WS(' ', emp.FirstName, emp.LastName)
              WHEN j.JobID IS NOT NULL THEN j.JobName
              WHEN ct.ContainerID IS NOT NULL THEN ct.ContainersDesc
              WHEN k.ContractorID IS NOT NULL THEN k.ContractorName
              ELSE 'In Store' END AS CurrentlyWith,
         e.DateOut
  FROM tblEquipment e
  LEFT JOIN tblCategories c ON c.CategoryID = e.CategoryID AND c.Location = e.Location
  LEFT JOIN tblSubCategories sc ON sc.SubCategoryID = e.SubCategoryID AND sc.Location = e.Location
  LEFT JOIN tblStatus s ON s.StatusID = e.StatusID
  LEFT JOIN tblEmployees emp ON emp.EmployeeID = e.EmployeeID AND emp.Location = e.Location
  LEFT JOIN tblJobs j ON j.JobID = e.JobID AND j.Location = e.Location
  LEFT JOIN tblContainers ct ON ct.ContainerID = e.ContainerID AND ct.Location = e.Location
  LEFT JOIN tblContractors k ON k.ContractorID = e.ContractorID AND k.Location = e.Location
  WHERE e.Location = Location AND e.DeletedDate IS NULL AND e.NextDueDate < vBefore
  ORDER BY e.NextDueDate, e.BassID;
END$$

CREATE OR REPLACE PROCEDURE GetContainers(IN Location INT)
BEGIN
  SELECT c.ContainerID, c.ContainersDesc, c.ContainerNo, c.BarcodePrefix, c.BarcodeNo, c.BarcodeSuffix,
         c.EmployeeID, c.JobID, c.ContractorID, c.InContainerID, c.DateOut, c.LastDateReturned, c.LastWith,
         c.StatusID, c.DateOutOfCommission, c.HireRate, c.Weight, c.BusinessUnitID, c.Location, c.DeletedDate
  FROM tblContainers c
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.ContainerID;
END$$

CREATE OR REPLACE PROCEDURE GetContainerSumOfEquipmentHireRates(IN Location INT)
BEGIN
  SELECT e.ContainerID, SUM(e.HireRate) AS TotalHireRate
  FROM tblEquipment e
  WHERE e.Location = Location AND e.DeletedDate IS NULL AND e.ContainerID > 0
  GROUP BY e.ContainerID;
END$$

-- Set returns are negative issues (scan) or rows of tblEquipmentSetReturns (issue form).
CREATE OR REPLACE PROCEDURE GetContainerSumOfEquipmentSetHireRates(IN Location INT)
BEGIN
  SELECT x.ContainerID, SUM(x.Amount) AS TotalHireRate
  FROM (
    SELECT i.ContainerID, i.QtyIssued * i.HireRate AS Amount
    FROM tblEquipmentSetsIssues i
    WHERE i.Location = Location AND i.DeletedDate IS NULL AND i.ContainerID > 0
    UNION ALL
    SELECT r.ContainerID, -r.QtyReturned * s.HireRate
    FROM tblEquipmentSetReturns r
    JOIN tblEquipmentSets s ON s.EquipmentSetID = r.EquipmentSetID AND s.Location = r.Location
    WHERE r.Location = Location AND r.DeletedDate IS NULL AND r.ContainerID > 0
  ) x
  GROUP BY x.ContainerID;
END$$

CREATE OR REPLACE PROCEDURE UpdateContainerHireRates(IN HireRate FLOAT, IN ContainerID INT, IN Location INT)
BEGIN
  UPDATE tblContainers c
  SET c.HireRate = HireRate
  WHERE c.ContainerID = ContainerID AND c.Location = Location;
END$$

DELIMITER ;
