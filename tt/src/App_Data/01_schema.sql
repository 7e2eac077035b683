CREATE TABLE tblVersion (
  strVersion VARCHAR(20) NOT NULL
);

CREATE TABLE tblLocations (
  LocationID INT NOT NULL PRIMARY KEY,
  LocationName VARCHAR(100),
  Barcode INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100)
);

CREATE TABLE tblCounter (
  Location INT NOT NULL PRIMARY KEY,
  ClothingPOID INT NOT NULL DEFAULT 0,
  ConsumablePOID INT NOT NULL DEFAULT 0
);

CREATE TABLE tblRoles (
  RoleID INT NOT NULL PRIMARY KEY,
  RoleName VARCHAR(50)
);

CREATE TABLE tblUsers (
  UserID INT NOT NULL PRIMARY KEY,
  UserName VARCHAR(100),
  FirstName VARCHAR(50),
  LastName VARCHAR(50),
  Password VARCHAR(50),
  RoleID INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  KEY (UserName)
);

CREATE TABLE tblStatus (
  StatusID TINYINT UNSIGNED NOT NULL PRIMARY KEY,
  StatusDesc VARCHAR(50)
);

CREATE TABLE tblStandardBarcodes (
  StandardBarcodeID INT NOT NULL PRIMARY KEY,
  Label VARCHAR(50),
  Code VARCHAR(20)
);

CREATE TABLE tblScanErrors (
  Barcode VARCHAR(100),
  Type VARCHAR(50)
);

CREATE TABLE tblBusinessUnits (
  BusinessUnitID INT NOT NULL,
  BusinessUnit VARCHAR(255),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (BusinessUnitID, Location)
);

CREATE TABLE tblDepartments (
  DepartmentID INT NOT NULL,
  Department VARCHAR(100),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (DepartmentID, Location)
);

CREATE TABLE tblCategories (
  CategoryID INT NOT NULL,
  CategoryDesc VARCHAR(100),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (CategoryID, Location)
);

CREATE TABLE tblSubCategories (
  SubCategoryID INT NOT NULL,
  CategoryID INT,
  SubCategoryDesc VARCHAR(100),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (SubCategoryID, Location)
);

CREATE TABLE tblEmployees (
  EmployeeID INT NOT NULL,
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  EmployeeNo VARCHAR(50),
  Salutation VARCHAR(20),
  FirstName VARCHAR(50),
  Initials VARCHAR(10),
  LastName VARCHAR(50),
  HomePhone VARCHAR(30),
  MobileNo VARCHAR(30),
  PagerNo VARCHAR(30),
  `Position` VARCHAR(50),
  `Current` TINYINT(1) DEFAULT 1,
  DepartmentID INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (EmployeeID, Location)
);

CREATE TABLE tblJobs (
  JobID INT NOT NULL,
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  JobName VARCHAR(100),
  JobNo VARCHAR(50),
  AddressExtra VARCHAR(100),
  AddressStreet VARCHAR(100),
  AddressSuburb VARCHAR(50),
  AddressState VARCHAR(20),
  Postcode VARCHAR(10),
  SitePhone VARCHAR(30),
  SiteFax VARCHAR(30),
  SiteEmail VARCHAR(100),
  SupervisorID INT,
  Closed TINYINT(1) DEFAULT 0,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (JobID, Location)
);

CREATE TABLE tblContractors (
  ContractorID INT NOT NULL,
  ContractorName VARCHAR(100),
  ContractorNo VARCHAR(50),
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  Street VARCHAR(100),
  Suburb VARCHAR(50),
  State VARCHAR(20),
  Postcode VARCHAR(10),
  Phone VARCHAR(30),
  Fax VARCHAR(30),
  ContactEmail VARCHAR(100),
  ContactPhone VARCHAR(30),
  ContactFirstName VARCHAR(50),
  ContactLastName VARCHAR(50),
  ContactPosition VARCHAR(50),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ContractorID, Location)
);

CREATE TABLE tblSuppliers (
  SupplierID INT NOT NULL,
  SupplierName VARCHAR(100),
  AddressL1 VARCHAR(100),
  AddressL2 VARCHAR(100),
  AddressSuburb VARCHAR(50),
  AddressState VARCHAR(20),
  Postcode VARCHAR(10),
  SupplierPhone VARCHAR(30),
  SupplierFax VARCHAR(30),
  ContactFirstName VARCHAR(50),
  ContactLastName VARCHAR(50),
  ContactPhone VARCHAR(30),
  ContactEmail VARCHAR(100),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (SupplierID, Location)
);

CREATE TABLE tblContainers (
  ContainerID INT NOT NULL,
  ContainersDesc VARCHAR(255),
  ContainerNo VARCHAR(50),
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  EmployeeID INT,
  JobID INT,
  ContractorID INT,
  InContainerID INT,
  DateOut DATETIME,
  LastDateReturned DATETIME,
  LastWith VARCHAR(50),
  StatusID TINYINT UNSIGNED,
  DateOutOfCommission DATETIME,
  HireRate FLOAT,
  Weight FLOAT,
  BusinessUnitID INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ContainerID, Location)
);

CREATE TABLE tblContainerHistory (
  HistoryID INT NOT NULL,
  ContainerID INT,
  DateOut DATETIME,
  DateReturned DATETIME,
  LastWith VARCHAR(50),
  EmployeeID INT,
  JobID INT,
  ContractorID INT,
  InContainerID INT,
  ContainerHireRate FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (HistoryID, Location)
);

CREATE TABLE tblEquipment (
  EquipmentID INT NOT NULL,
  BassID VARCHAR(15),
  BrandName VARCHAR(50),
  ModelNo VARCHAR(50),
  CategoryID INT,
  SubCategoryID INT,
  SerialNo VARCHAR(50),
  DatePurchased DATETIME,
  Cost FLOAT,
  DateOutOfCommission DATETIME,
  Comment LONGTEXT,
  StatusID TINYINT UNSIGNED,
  EmployeeID INT,
  JobID INT,
  ContractorID INT,
  ContainerID INT,
  DateOut DATETIME,
  LastDateReturned DATETIME,
  LastEmpID INT,
  LastWith VARCHAR(50),
  Supplier VARCHAR(50),
  InvoiceNo VARCHAR(20),
  NextDueDate DATETIME,
  HireRate DECIMAL(19,4),
  BarcodeNo VARCHAR(8),
  BarcodePrefix VARCHAR(3),
  BarcodeSuffix VARCHAR(1),
  BusinessUnitID INT,
  LostJobID INT,
  Asset TINYINT(1) DEFAULT 0,
  Size VARCHAR(50),
  Attachments VARCHAR(255),
  DueDate DATETIME,
  Weight FLOAT,
  DisableOnDue TINYINT(1) DEFAULT 0,
  SubIssueEmployeeID INT,
  SubIssueJobID INT,
  SubIssueDateOut DATETIME,
  TestAndTag TINYINT(1) DEFAULT 0,
  TestAndTagDue DATETIME,
  ToolStoreLocation VARCHAR(50),
  ReservedEmployeeID INT,
  ReservedJobID INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (EquipmentID, Location)
);

CREATE TABLE tblHistory (
  HistoryID INT NOT NULL,
  EquipmentID INT,
  DateOut DATETIME,
  DateReturned DATETIME,
  LastWith VARCHAR(50),
  ContainerID INT,
  EmployeeID INT,
  JobID INT,
  ContractorID INT,
  InContainerID INT,
  ContainerHireRate FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (HistoryID, Location)
);

CREATE TABLE tblRepairs (
  RepairID INT NOT NULL,
  EquipmentID INT,
  Comment LONGTEXT,
  DateOut DATETIME,
  DateReturned DATETIME,
  Cost FLOAT,
  Repairer VARCHAR(100),
  RepairerPhone VARCHAR(30),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (RepairID, Location)
);

CREATE TABLE tblDocuments (
  DocumentID INT NOT NULL,
  EquipmentID INT,
  Description VARCHAR(255),
  FullPathAndName VARCHAR(1024),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (DocumentID, Location)
);

CREATE TABLE tblEquipmentSets (
  EquipmentSetID INT NOT NULL,
  BassID VARCHAR(15),
  BrandName VARCHAR(50),
  ModelNo VARCHAR(50),
  CategoryID INT,
  SubCategoryID INT,
  Cost FLOAT,
  Comment LONGTEXT,
  Supplier VARCHAR(50),
  HireRate DECIMAL(19,4),
  BarcodeNo VARCHAR(20),
  BarcodePrefix VARCHAR(3),
  BusinessUnitID INT,
  QtyInStock INT,
  Weight FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (EquipmentSetID, Location)
);

CREATE TABLE tblEquipmentSetsIssues (
  EquipmentSetIssueID INT NOT NULL,
  EmployeeID INT,
  JobID INT,
  ContainerID INT,
  ContractorID INT,
  EquipmentSetID INT,
  BarcodeNo VARCHAR(20),
  QtyIssued INT,
  Cost FLOAT,
  HireRate FLOAT,
  IssueDate DATETIME,
  Weight FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (EquipmentSetIssueID, Location)
);

CREATE TABLE tblEquipmentSetReturns (
  EquipmentSetReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EmployeeID INT,
  JobID INT,
  ContainerID INT,
  ContractorID INT,
  EquipmentSetID INT,
  QtyReturned INT,
  ReturnDate DATETIME,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL
);

CREATE TABLE tblConsumableCategories (
  ConsumableCategoryID INT NOT NULL,
  ConsumableCategory VARCHAR(100),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ConsumableCategoryID, Location)
);

CREATE TABLE tblConsumables (
  ItemID INT NOT NULL,
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  ConsumableCategoryID INT,
  PartNo VARCHAR(50),
  Description VARCHAR(255),
  ConsumableSupplierID INT,
  QtyIssued INT,
  LastCost FLOAT,
  QtyReOrder INT,
  QtyToOrder INT,
  QtyOnOrder INT,
  QtyInStock INT,
  AverageCost FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ItemID, Location)
);

CREATE TABLE tblConsumableIssues (
  ConsumableIssueID INT NOT NULL,
  EmployeeID INT,
  JobID INT,
  ContainerID INT,
  ContractorID INT,
  ItemID INT,
  Barcode VARCHAR(30),
  QtyIssued INT,
  Cost FLOAT,
  IssueDate DATETIME,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ConsumableIssueID, Location)
);

CREATE TABLE tblConsumableInvAdjustments (
  AdjustmentID INT NOT NULL,
  AdjustmentDate DATETIME,
  ItemID INT,
  AdjustmentQty INT,
  AdjustmentComment VARCHAR(255),
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (AdjustmentID, Location)
);

CREATE TABLE tblConsumableOrders (
  OrderID INT NOT NULL,
  OrderPrefix VARCHAR(10),
  OrderNo VARCHAR(20),
  OrderDate DATETIME,
  Printed TINYINT(1) DEFAULT 0,
  Notes LONGTEXT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (OrderID, Location)
);

CREATE TABLE tblConsumableOrderLines (
  OrderLineID INT NOT NULL,
  OrderID INT,
  ItemID INT,
  QtyOrdered INT,
  ExpectedDeliveryDate DATETIME,
  Price FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (OrderLineID, Location)
);

CREATE TABLE tblConsumableReceipts (
  ReceiptID INT NOT NULL,
  OrderID INT,
  OrderLineID INT,
  DateReceived DATETIME,
  QtyReceived INT,
  Price FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ReceiptID, Location)
);

CREATE TABLE tblClothing (
  ItemID INT NOT NULL,
  BarcodePrefix VARCHAR(3),
  BarcodeNo VARCHAR(20),
  BarcodeSuffix VARCHAR(1),
  Description VARCHAR(255),
  ClothingSize VARCHAR(20),
  QtyIssued INT,
  LastCost FLOAT,
  QtyReOrder INT,
  QtyToOrder INT,
  QtyOnOrder INT,
  QtyInStock INT,
  AvCost FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ItemID, Location)
);

CREATE TABLE tblClothingPurchases (
  PurchaseID INT NOT NULL,
  OrderPrefix VARCHAR(10),
  OrderNo VARCHAR(20),
  OrderDate DATETIME,
  Printed TINYINT(1) DEFAULT 0,
  Notes LONGTEXT,
  Cancelled TINYINT(1) DEFAULT 0,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (PurchaseID, Location)
);

CREATE TABLE tblClothingPurchaseOrderLines (
  OrderLineID INT NOT NULL,
  OrderID INT,
  ItemID INT,
  Qty INT,
  ExpectedDeliveryDate DATETIME,
  Cost FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (OrderLineID, Location)
);

CREATE TABLE tblClothingPurchaseReceipts (
  ReceiptID INT NOT NULL,
  OrderID INT,
  OrderLineID INT,
  DateReceived DATETIME,
  QtyReceived INT,
  Price FLOAT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (ReceiptID, Location)
);

CREATE TABLE tblEmployeeClothing (
  EmployeeClothingID INT NOT NULL,
  EmployeeID INT,
  ItemID INT,
  CreatedDate DATETIME, CreatedBy VARCHAR(100), DeletedDate DATETIME, DeletedBy VARCHAR(100),
  Location INT NOT NULL,
  PRIMARY KEY (EmployeeClothingID, Location)
);
