-- Procedures of the Jobs setup list (BLLJobs). Deletes are soft (DeletedDate/DeletedBy) and the
-- list leaves deleted jobs out; new JobIDs are numbered by the form from GetMaxJobID, which counts
-- deleted jobs too, as they keep their keys. Dates arrive as text and go through ttDate.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetJobs$$
CREATE PROCEDURE GetJobs(IN Location INT)
BEGIN
  SELECT j.JobID, j.BarcodePrefix, j.BarcodeNo, j.BarcodeSuffix, j.JobName, j.JobNo, j.AddressExtra,
         j.AddressStreet, j.AddressSuburb, j.AddressState, j.Postcode, j.SitePhone, j.SiteFax, j.SiteEmail,
         j.SupervisorID, j.Closed, j.Location
  FROM tblJobs j
  WHERE j.Location = Location AND j.DeletedDate IS NULL
  ORDER BY j.JobName;
END$$

DROP PROCEDURE IF EXISTS GetMaxJobID$$
CREATE PROCEDURE GetMaxJobID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(j.JobID), 0) INTO vID FROM tblJobs j WHERE j.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertJob$$
CREATE PROCEDURE InsertJob(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1),
  IN JobName VARCHAR(100), IN JobNo VARCHAR(50), IN AddressExtra VARCHAR(100), IN AddressStreet VARCHAR(100),
  IN AddressSuburb VARCHAR(50), IN AddressState VARCHAR(20), IN Postcode VARCHAR(10), IN SitePhone VARCHAR(30),
  IN SiteFax VARCHAR(30), IN SiteEmail VARCHAR(100), IN SupervisorID INT, IN Closed TINYINT(1),
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT, IN JobID INT)
BEGIN
  INSERT INTO tblJobs (JobID, BarcodePrefix, BarcodeNo, BarcodeSuffix, JobName, JobNo, AddressExtra, AddressStreet,
    AddressSuburb, AddressState, Postcode, SitePhone, SiteFax, SiteEmail, SupervisorID, Closed, CreatedDate,
    CreatedBy, Location)
  VALUES (JobID, BarcodePrefix, BarcodeNo, BarcodeSuffix, JobName, JobNo, AddressExtra, AddressStreet,
    AddressSuburb, AddressState, Postcode, SitePhone, SiteFax, SiteEmail, SupervisorID, Closed, ttDate(CreatedDate),
    CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateJob$$
CREATE PROCEDURE UpdateJob(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1),
  IN JobName VARCHAR(100), IN JobNo VARCHAR(50), IN AddressExtra VARCHAR(100), IN AddressStreet VARCHAR(100),
  IN AddressSuburb VARCHAR(50), IN AddressState VARCHAR(20), IN Postcode VARCHAR(10), IN SitePhone VARCHAR(30),
  IN SiteFax VARCHAR(30), IN SiteEmail VARCHAR(100), IN SupervisorID INT, IN Closed TINYINT(1), IN JobID INT,
  IN Location INT)
BEGIN
  UPDATE tblJobs j
  SET j.BarcodePrefix = BarcodePrefix, j.BarcodeNo = BarcodeNo, j.BarcodeSuffix = BarcodeSuffix, j.JobName = JobName,
      j.JobNo = JobNo, j.AddressExtra = AddressExtra, j.AddressStreet = AddressStreet, j.AddressSuburb = AddressSuburb,
      j.AddressState = AddressState, j.Postcode = Postcode, j.SitePhone = SitePhone, j.SiteFax = SiteFax,
      j.SiteEmail = SiteEmail, j.SupervisorID = SupervisorID, j.Closed = Closed
  WHERE j.JobID = JobID AND j.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteJob$$
CREATE PROCEDURE DeleteJob(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN JobID INT, IN Location INT)
BEGIN
  UPDATE tblJobs j SET j.DeletedDate = ttDate(DeletedDate), j.DeletedBy = DeletedBy
  WHERE j.JobID = JobID AND j.Location = Location;
END$$

DELIMITER ;
