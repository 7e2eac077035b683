-- Procedures of the clothing screens: those of BLLClothing, BLLClothingPurchaseRequisitions,
-- BLLClothingPurchaseRequisitionOrderLines, BLLClothingReceipts, BLLClothingReorder and
-- BLLEmployeePersonalIssues. Deletes are soft (DeletedDate/DeletedBy) and the lists leave deleted
-- rows out; new IDs are numbered by the code from GetMax*ID, which counts deleted rows too, as
-- they keep their keys. Dates arrive as text and go through ttDate (02_functions.sql).

DELIMITER $$

-- ---------------------------------------------------------------- Clothing items (BLLClothing)

DROP PROCEDURE IF EXISTS GetClothing$$
CREATE PROCEDURE GetClothing(IN Location INT)
BEGIN
  SELECT c.ItemID, c.BarcodePrefix, c.BarcodeNo, c.Description, c.ClothingSize, c.QtyIssued,
         c.LastCost, c.QtyReOrder, c.QtyToOrder, c.QtyOnOrder, c.QtyInStock, c.AvCost
  FROM tblClothing c
  WHERE c.Location = Location AND c.DeletedDate IS NULL
  ORDER BY c.Description, c.ClothingSize;
END$$

DROP PROCEDURE IF EXISTS GetClothingByID$$
CREATE PROCEDURE GetClothingByID(IN ItemID INT, IN Location INT)
BEGIN
  SELECT c.ItemID, c.BarcodePrefix, c.BarcodeNo, c.Description, c.ClothingSize, c.QtyIssued,
         c.LastCost, c.QtyReOrder, c.QtyToOrder, c.QtyOnOrder, c.QtyInStock, c.AvCost
  FROM tblClothing c
  WHERE c.ItemID = ItemID AND c.Location = Location AND c.DeletedDate IS NULL;
END$$

DROP PROCEDURE IF EXISTS GetMaxClothingID$$
CREATE PROCEDURE GetMaxClothingID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(c.ItemID), 0) INTO vID FROM tblClothing c WHERE c.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertClothing$$
CREATE PROCEDURE InsertClothing(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarcodeSuffix VARCHAR(1), IN Description VARCHAR(255), IN ClothingSize VARCHAR(20),
  IN QtyIssued INT, IN LastCost FLOAT, IN QtyReOrder INT, IN QtyToOrder INT, IN QtyOnOrder INT,
  IN QtyInStock INT, IN AvCost FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN Location INT, IN ItemID INT)
BEGIN
  INSERT INTO tblClothing (ItemID, BarcodePrefix, BarcodeNo, BarcodeSuffix, Description, ClothingSize,
    QtyIssued, LastCost, QtyReOrder, QtyToOrder, QtyOnOrder, QtyInStock, AvCost, CreatedDate, CreatedBy, Location)
  VALUES (ItemID, BarcodePrefix, BarcodeNo, BarcodeSuffix, Description, ClothingSize,
    QtyIssued, LastCost, QtyReOrder, QtyToOrder, QtyOnOrder, QtyInStock, AvCost, ttDate(CreatedDate), CreatedBy, Location);
END$$

-- The code sends the current time and user as CreatedDate/CreatedBy on an update too.
DROP PROCEDURE IF EXISTS UpdateClothing$$
CREATE PROCEDURE UpdateClothing(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarcodeSuffix VARCHAR(1), IN Description VARCHAR(255), IN ClothingSize VARCHAR(20),
  IN QtyIssued INT, IN LastCost FLOAT, IN QtyReOrder INT, IN QtyToOrder INT, IN QtyOnOrder INT,
  IN QtyInStock INT, IN AvCost FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN ItemID INT, IN Location INT)
BEGIN
  UPDATE tblClothing c SET c.BarcodePrefix = BarcodePrefix, c.BarcodeNo = BarcodeNo,
    c.BarcodeSuffix = BarcodeSuffix, c.Description = Description, c.ClothingSize = ClothingSize,
    c.QtyIssued = QtyIssued, c.LastCost = LastCost, c.QtyReOrder = QtyReOrder, c.QtyToOrder = QtyToOrder,
    c.QtyOnOrder = QtyOnOrder, c.QtyInStock = QtyInStock, c.AvCost = AvCost,
    c.CreatedDate = ttDate(CreatedDate), c.CreatedBy = CreatedBy
  WHERE c.ItemID = ItemID AND c.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteClothing$$
CREATE PROCEDURE DeleteClothing(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN ItemID INT, IN Location INT)
BEGIN
  UPDATE tblClothing c SET c.DeletedDate = ttDate(DeletedDate), c.DeletedBy = DeletedBy
  WHERE c.ItemID = ItemID AND c.Location = Location;
END$$

-- Items whose stock is at or below their reorder level.
DROP PROCEDURE IF EXISTS qryrptClothingReorder$$
CREATE PROCEDURE qryrptClothingReorder(IN Location INT)
BEGIN
  SELECT c.ItemID, c.BarcodeNo, c.Description, c.ClothingSize, c.QtyInStock, c.QtyReOrder,
         c.QtyToOrder, c.QtyOnOrder, c.LastCost
  FROM tblClothing c
  WHERE c.Location = Location AND c.DeletedDate IS NULL AND c.QtyReOrder IS NOT NULL
    AND IFNULL(c.QtyInStock, 0) <= c.QtyReOrder
  ORDER BY c.Description, c.ClothingSize;
END$$

-- ---------------------------------------------------------------- Requisitions (BLLClothingPurchaseRequisitions)

DROP PROCEDURE IF EXISTS GetClothingPurchaseRequests$$
CREATE PROCEDURE GetClothingPurchaseRequests(IN Location INT)
BEGIN
  SELECT p.PurchaseID, p.OrderPrefix, p.OrderNo, CONCAT(IFNULL(p.OrderPrefix, ''), IFNULL(p.OrderNo, '')) AS FullOrderNo,
         p.OrderDate, p.Printed, p.Notes, p.Cancelled
  FROM tblClothingPurchases p
  WHERE p.Location = Location AND p.DeletedDate IS NULL
  ORDER BY p.OrderDate DESC;
END$$

DROP PROCEDURE IF EXISTS GetMaxClothingPurchaseID$$
CREATE PROCEDURE GetMaxClothingPurchaseID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(p.PurchaseID), 0) INTO vID FROM tblClothingPurchases p WHERE p.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertClothingPurchaseRequest$$
CREATE PROCEDURE InsertClothingPurchaseRequest(IN OrderPrefix VARCHAR(10), IN OrderNo VARCHAR(20),
  IN OrderDate VARCHAR(64), IN Printed TINYINT(1), IN Notes LONGTEXT, IN Cancelled TINYINT(1),
  IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN Location INT, IN PurchaseID INT)
BEGIN
  INSERT INTO tblClothingPurchases (PurchaseID, OrderPrefix, OrderNo, OrderDate, Printed, Notes, Cancelled,
    CreatedDate, CreatedBy, Location)
  VALUES (PurchaseID, OrderPrefix, OrderNo, ttDate(OrderDate), Printed, Notes, Cancelled,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateClothingPurchaseRequest$$
CREATE PROCEDURE UpdateClothingPurchaseRequest(IN OrderPrefix VARCHAR(10), IN OrderNo VARCHAR(20),
  IN OrderDate VARCHAR(64), IN Printed TINYINT(1), IN Notes LONGTEXT, IN Cancelled TINYINT(1),
  IN PurchaseID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchases p SET p.OrderPrefix = OrderPrefix, p.OrderNo = OrderNo,
    p.OrderDate = ttDate(OrderDate), p.Printed = Printed, p.Notes = Notes, p.Cancelled = Cancelled
  WHERE p.PurchaseID = PurchaseID AND p.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteClothingPurchase$$
CREATE PROCEDURE DeleteClothingPurchase(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN PurchaseID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchases p SET p.DeletedDate = ttDate(DeletedDate), p.DeletedBy = DeletedBy
  WHERE p.PurchaseID = PurchaseID AND p.Location = Location;
END$$

-- ---------------------------------------------------------------- Order lines (BLLClothingPurchaseRequisitionOrderLines)

-- One row per line, under the names the code reads, with the quantity received so far.
DROP PROCEDURE IF EXISTS GetClothingOrderLinesByOrderIDTotals$$
CREATE PROCEDURE GetClothingOrderLinesByOrderIDTotals(IN OrderID INT, IN Location INT)
BEGIN
  SELECT l.OrderLineID, l.OrderID AS FirstOfOrderID, l.ItemID AS FirstOfItemID, l.Qty AS FirstOfQty,
         l.ExpectedDeliveryDate AS FirstOfExpectedDeliveryDate, l.Cost AS FirstOfCost,
         (SELECT CAST(IFNULL(SUM(r.QtyReceived), 0) AS INT) FROM tblClothingPurchaseReceipts r
          WHERE r.OrderLineID = l.OrderLineID AND r.Location = l.Location AND r.DeletedDate IS NULL) AS SumOfQtyReceived
  FROM tblClothingPurchaseOrderLines l
  WHERE l.OrderID = OrderID AND l.Location = Location AND l.DeletedDate IS NULL
  ORDER BY l.OrderLineID;
END$$

DROP PROCEDURE IF EXISTS GetMaxClothingOrderLinesID$$
CREATE PROCEDURE GetMaxClothingOrderLinesID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(l.OrderLineID), 0) INTO vID FROM tblClothingPurchaseOrderLines l WHERE l.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertClothingPurchaseOrderLine$$
CREATE PROCEDURE InsertClothingPurchaseOrderLine(IN OrderID INT, IN ItemID INT, IN Qty INT,
  IN ExpectedDeliveryDate VARCHAR(64), IN Cost FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN OrderLineID INT, IN Location INT)
BEGIN
  INSERT INTO tblClothingPurchaseOrderLines (OrderLineID, OrderID, ItemID, Qty, ExpectedDeliveryDate, Cost,
    CreatedDate, CreatedBy, Location)
  VALUES (OrderLineID, OrderID, ItemID, Qty, ttDate(ExpectedDeliveryDate), Cost,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateClothingPurchaseOrderLine$$
CREATE PROCEDURE UpdateClothingPurchaseOrderLine(IN OrderID INT, IN ItemID INT, IN Qty INT,
  IN ExpectedDeliveryDate VARCHAR(64), IN Cost FLOAT, IN OrderLineID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchaseOrderLines l SET l.OrderID = OrderID, l.ItemID = ItemID, l.Qty = Qty,
    l.ExpectedDeliveryDate = ttDate(ExpectedDeliveryDate), l.Cost = Cost
  WHERE l.OrderLineID = OrderLineID AND l.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteClothingPurchaseOrderLine$$
CREATE PROCEDURE DeleteClothingPurchaseOrderLine(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN OrderLineID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchaseOrderLines l SET l.DeletedDate = ttDate(DeletedDate), l.DeletedBy = DeletedBy
  WHERE l.OrderLineID = OrderLineID AND l.Location = Location;
END$$

-- ---------------------------------------------------------------- Receipts (BLLClothingReceipts)

-- With the line's item and that item's stock and average cost, from which the code works out
-- the stock after a new receipt.
DROP PROCEDURE IF EXISTS GetClothingReceiptsByOrderIDOrderLineID$$
CREATE PROCEDURE GetClothingReceiptsByOrderIDOrderLineID(IN OrderID INT, IN OrderLineID INT, IN Location INT)
BEGIN
  SELECT r.ReceiptID, r.OrderID, r.OrderLineID, l.ItemID, r.DateReceived, r.QtyReceived, r.Price,
         c.QtyInStock, c.AvCost
  FROM tblClothingPurchaseReceipts r
  LEFT JOIN tblClothingPurchaseOrderLines l ON l.OrderLineID = r.OrderLineID AND l.Location = r.Location
  LEFT JOIN tblClothing c ON c.ItemID = l.ItemID AND c.Location = r.Location
  WHERE r.OrderID = OrderID AND r.OrderLineID = OrderLineID AND r.Location = Location AND r.DeletedDate IS NULL
  ORDER BY r.DateReceived, r.ReceiptID;
END$$

DROP PROCEDURE IF EXISTS GetMaxClothingReceiptID$$
CREATE PROCEDURE GetMaxClothingReceiptID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(r.ReceiptID), 0) INTO vID FROM tblClothingPurchaseReceipts r WHERE r.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertClothingReceipt$$
CREATE PROCEDURE InsertClothingReceipt(IN OrderID INT, IN OrderLineID INT, IN DateReceived VARCHAR(64),
  IN QtyReceived INT, IN Price FLOAT, IN ReceiptID INT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN Location INT)
BEGIN
  INSERT INTO tblClothingPurchaseReceipts (ReceiptID, OrderID, OrderLineID, DateReceived, QtyReceived, Price,
    CreatedDate, CreatedBy, Location)
  VALUES (ReceiptID, OrderID, OrderLineID, ttDate(DateReceived), QtyReceived, Price,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateClothingReceipts$$
CREATE PROCEDURE UpdateClothingReceipts(IN DateReceived VARCHAR(64), IN QtyReceived INT, IN Price FLOAT,
  IN ReceiptID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchaseReceipts r SET r.DateReceived = ttDate(DateReceived), r.QtyReceived = QtyReceived,
    r.Price = Price
  WHERE r.ReceiptID = ReceiptID AND r.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteClothingPurchaseReceipt$$
CREATE PROCEDURE DeleteClothingPurchaseReceipt(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN ReceiptID INT, IN Location INT)
BEGIN
  UPDATE tblClothingPurchaseReceipts r SET r.DeletedDate = ttDate(DeletedDate), r.DeletedBy = DeletedBy
  WHERE r.ReceiptID = ReceiptID AND r.Location = Location;
END$$

-- Qty is the item's new stock level (the code adds the receipt to the stock it loaded).
DROP PROCEDURE IF EXISTS UpdateClothingInventory$$
CREATE PROCEDURE UpdateClothingInventory(IN Qty INT, IN AverageCost FLOAT, IN LastCost FLOAT,
  IN ItemID INT, IN Location INT)
BEGIN
  UPDATE tblClothing c SET c.QtyInStock = Qty, c.AvCost = AverageCost, c.LastCost = LastCost
  WHERE c.ItemID = ItemID AND c.Location = Location;
END$$

-- ---------------------------------------------------------------- Personal issues (BLLEmployeePersonalIssues)

-- The clothing issued to the location's employees.
DROP PROCEDURE IF EXISTS GetEmployeePersonalIssues$$
CREATE PROCEDURE GetEmployeePersonalIssues(IN Location INT)
BEGIN
  SELECT ec.EmployeeClothingID, ec.EmployeeID, e.EmployeeNo,
         CONCAT_WS(' ', e.FirstName, e.LastName) AS EmployeeName, ec.ItemID, c.Description, c.ClothingSize,
         ec.CreatedDate AS DateIssued, ec.CreatedBy AS IssuedBy
  FROM tblEmployeeClothing ec
  JOIN tblEmployees e ON e.EmployeeID = ec.EmployeeID AND e.Location = ec.Location
  LEFT JOIN tblClothing c ON c.ItemID = ec.ItemID AND c.Location = ec.Location
  WHERE ec.Location = Location AND ec.DeletedDate IS NULL AND e.DeletedDate IS NULL
  ORDER BY e.LastName, e.FirstName, ec.CreatedDate;
END$$

DELIMITER ;
