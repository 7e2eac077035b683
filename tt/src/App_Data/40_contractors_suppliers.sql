-- Procedures of the Contractors and Suppliers lists: those of BLLContractors and BLLSuppliers.
-- Deletes are soft (DeletedDate/DeletedBy) and the lists leave deleted rows out; new IDs are
-- numbered by the code from GetMax*ID, which counts deleted rows too, as they keep their keys.
-- Dates arrive as text and go through ttDate (02_functions.sql).

DELIMITER $$

-- ---------------------------------------------------------------- Contractors (BLLContractors)

DROP PROCEDURE IF EXISTS GetContractors$$
CREATE PROCEDURE GetContractors(IN Location INT)
BEGIN
  SELECT c.ContractorID, c.ContractorName, c.ContractorNo, c.BarcodePrefix, c.BarcodeNo,
    c.Street, c.Suburb, c.State, c.Postcode, c.Phone, c.Fax, c.ContactEmail, c.ContactPhone,
    c.ContactFirstName, c.ContactLastName, c.ContactPosition
  FROM tblContractors c
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.ContractorName;
END$$

DROP PROCEDURE IF EXISTS GetMaxContractorID$$
CREATE PROCEDURE GetMaxContractorID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(c.ContractorID), 0) INTO vID FROM tblContractors c WHERE c.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertContractor$$
CREATE PROCEDURE InsertContractor(IN ContractorName VARCHAR(100), IN ContractorNo VARCHAR(50),
  IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1),
  IN Street VARCHAR(100), IN Suburb VARCHAR(50), IN State VARCHAR(20), IN Postcode VARCHAR(10),
  IN Phone VARCHAR(30), IN Fax VARCHAR(30), IN ContactEmail VARCHAR(100), IN ContactPhone VARCHAR(30),
  IN ContactFirstName VARCHAR(50), IN ContactLastName VARCHAR(50), IN ContactPosition VARCHAR(50),
  IN ContractorID INT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT)
BEGIN
  INSERT INTO tblContractors (ContractorID, ContractorName, ContractorNo, BarcodePrefix, BarcodeNo,
    BarcodeSuffix, Street, Suburb, State, Postcode, Phone, Fax, ContactEmail, ContactPhone,
    ContactFirstName, ContactLastName, ContactPosition, CreatedDate, CreatedBy, Location)
  VALUES (ContractorID, ContractorName, ContractorNo, BarcodePrefix, BarcodeNo,
    BarcodeSuffix, Street, Suburb, State, Postcode, Phone, Fax, ContactEmail, ContactPhone,
    ContactFirstName, ContactLastName, ContactPosition, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateContractor$$
CREATE PROCEDURE UpdateContractor(IN ContractorName VARCHAR(100), IN ContractorNo VARCHAR(50),
  IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20), IN BarcodeSuffix VARCHAR(1),
  IN Street VARCHAR(100), IN Suburb VARCHAR(50), IN State VARCHAR(20), IN Postcode VARCHAR(10),
  IN Phone VARCHAR(30), IN Fax VARCHAR(30), IN ContactEmail VARCHAR(100), IN ContactPhone VARCHAR(30),
  IN ContactFirstName VARCHAR(50), IN ContactLastName VARCHAR(50), IN ContactPosition VARCHAR(50),
  IN ContractorID INT, IN Location INT)
BEGIN
  UPDATE tblContractors c SET c.ContractorName = ContractorName, c.ContractorNo = ContractorNo,
    c.BarcodePrefix = BarcodePrefix, c.BarcodeNo = BarcodeNo, c.BarcodeSuffix = BarcodeSuffix,
    c.Street = Street, c.Suburb = Suburb, c.State = State, c.Postcode = Postcode, c.Phone = Phone,
    c.Fax = Fax, c.ContactEmail = ContactEmail, c.ContactPhone = ContactPhone,
    c.ContactFirstName = ContactFirstName, c.ContactLastName = ContactLastName,
    c.ContactPosition = ContactPosition
  WHERE c.ContractorID = ContractorID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteContractor$$
CREATE PROCEDURE DeleteContractor(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN ContractorID INT, IN Location INT)
BEGIN
  UPDATE tblContractors c SET c.DeletedDate = ttDate(DeletedDate), c.DeletedBy = DeletedBy
  WHERE c.ContractorID = ContractorID AND c.Location = Location;
END$$

-- ---------------------------------------------------------------- Suppliers (BLLSuppliers)

DROP PROCEDURE IF EXISTS GetSuppliers$$
CREATE PROCEDURE GetSuppliers(IN Location INT)
BEGIN
  SELECT s.SupplierID, s.SupplierName, s.AddressL1, s.AddressL2, s.AddressSuburb, s.AddressState,
    s.Postcode, s.SupplierPhone, s.SupplierFax, s.ContactFirstName, s.ContactLastName,
    s.ContactPhone, s.ContactEmail
  FROM tblSuppliers s
  WHERE s.Location = Location AND s.DeletedDate IS NULL
  ORDER BY s.SupplierName;
END$$

DROP PROCEDURE IF EXISTS GetMaxSupplierID$$
CREATE PROCEDURE GetMaxSupplierID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(s.SupplierID), 0) INTO vID FROM tblSuppliers s WHERE s.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertSupplier$$
CREATE PROCEDURE InsertSupplier(IN SupplierName VARCHAR(100), IN AddressL1 VARCHAR(100),
  IN AddressL2 VARCHAR(100), IN AddressSuburb VARCHAR(50), IN AddressState VARCHAR(20),
  IN Postcode VARCHAR(10), IN SupplierPhone VARCHAR(30), IN SupplierFax VARCHAR(30),
  IN ContactFirstName VARCHAR(50), IN ContactLastName VARCHAR(50), IN ContactPhone VARCHAR(30),
  IN ContactEmail VARCHAR(100), IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN Location INT, IN SupplierID INT)
BEGIN
  INSERT INTO tblSuppliers (SupplierID, SupplierName, AddressL1, AddressL2, AddressSuburb,
    AddressState, Postcode, SupplierPhone, SupplierFax, ContactFirstName, ContactLastName,
    ContactPhone, ContactEmail, CreatedDate, CreatedBy, Location)
  VALUES (SupplierID, SupplierName, AddressL1, AddressL2, AddressSuburb,
    AddressState, Postcode, SupplierPhone, SupplierFax, ContactFirstName, ContactLastName,
    ContactPhone, ContactEmail, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateSupplier$$
CREATE PROCEDURE UpdateSupplier(IN SupplierName VARCHAR(100), IN AddressL1 VARCHAR(100),
  IN AddressL2 VARCHAR(100), IN AddressSuburb VARCHAR(50), IN AddressState VARCHAR(20),
  IN Postcode VARCHAR(10), IN SupplierPhone VARCHAR(30), IN SupplierFax VARCHAR(30),
  IN ContactFirstName VARCHAR(50), IN ContactLastName VARCHAR(50), IN ContactPhone VARCHAR(30),
  IN ContactEmail VARCHAR(100), IN SupplierID INT, IN Location INT)
BEGIN
  UPDATE tblSuppliers s SET s.SupplierName = SupplierName, s.AddressL1 = AddressL1,
    s.AddressL2 = AddressL2, s.AddressSuburb = AddressSuburb, s.AddressState = AddressState,
    s.Postcode = Postcode, s.SupplierPhone = SupplierPhone, s.SupplierFax = SupplierFax,
    s.ContactFirstName = ContactFirstName, s.ContactLastName = ContactLastName,
    s.ContactPhone = ContactPhone, s.ContactEmail = ContactEmail
  WHERE s.SupplierID = SupplierID AND s.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteSupplier$$
CREATE PROCEDURE DeleteSupplier(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN SupplierID INT, IN Location INT)
BEGIN
  UPDATE tblSuppliers s SET s.DeletedDate = ttDate(DeletedDate), s.DeletedBy = DeletedBy
  WHERE s.SupplierID = SupplierID AND s.Location = Location;
END$$

DELIMITER ;
