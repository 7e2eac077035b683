-- Procedures of the Consumables list, the consumable requisitions and their receipts, and the
-- consumable inventory: those of BLLConsumables, BLLConsumableCombos,
-- BLLConsumablePurchaseRequisitions, BLLPurchaseRequisitionOrderLines, BLLConsumableReceipts
-- (dlgConsumableReceipt) and BLLConsumableInventory. GetConsumablePOID/UpdateConsumablePOID and
-- GetConsumablesForCombo are in 20_screens.sql. Deletes are soft (DeletedDate/DeletedBy) and the
-- lists leave deleted rows out; new IDs are numbered by the code from GetMax*ID, which counts
-- deleted rows too, as they keep their keys. Dates arrive as text and go through ttDate.

DELIMITER $$

-- ---------------------------------------------------------------- Items (BLLConsumables)

DROP PROCEDURE IF EXISTS GetConsumables$$
CREATE PROCEDURE GetConsumables(IN Location INT)
BEGIN
  SELECT k.ItemID, k.BarcodePrefix, k.BarcodeNo, k.ConsumableCategoryID, k.PartNo, k.Description,
         k.ConsumableSupplierID, k.QtyIssued, k.LastCost, k.QtyReOrder, k.QtyToOrder, k.QtyOnOrder,
         k.QtyInStock, k.AverageCost
  FROM tblConsumables k
  WHERE k.Location = Location AND k.DeletedDate IS NULL
  ORDER BY k.ItemID;
END$$

DROP PROCEDURE IF EXISTS GetConsumableByID$$
CREATE PROCEDURE GetConsumableByID(IN ItemID INT, IN Location INT)
BEGIN
  SELECT k.ItemID, k.BarcodePrefix, k.BarcodeNo, k.ConsumableCategoryID, k.PartNo, k.Description,
         k.ConsumableSupplierID, k.QtyIssued, k.LastCost, k.QtyReOrder, k.QtyToOrder, k.QtyOnOrder,
         k.QtyInStock, k.AverageCost
  FROM tblConsumables k
  WHERE k.ItemID = ItemID AND k.Location = Location;
END$$

DROP PROCEDURE IF EXISTS GetMaxConsumableID$$
CREATE PROCEDURE GetMaxConsumableID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(k.ItemID), 0) INTO vID FROM tblConsumables k WHERE k.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertConsumable$$
CREATE PROCEDURE InsertConsumable(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarocdeSuffix VARCHAR(1), IN ConsumableCategoryID INT, IN PartNo VARCHAR(50), IN Description VARCHAR(255),
  IN ConsumableSupplierID INT, IN QtyIssued INT, IN LastCost FLOAT, IN QtyReorder INT, IN QtyToOrder INT,
  IN QtyOnOrder INT, IN QtyInStock INT, IN AverageCost FLOAT, IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN ItemID INT)
BEGIN
  INSERT INTO tblConsumables (ItemID, BarcodePrefix, BarcodeNo, BarcodeSuffix, ConsumableCategoryID, PartNo,
    Description, ConsumableSupplierID, QtyIssued, LastCost, QtyReOrder, QtyToOrder, QtyOnOrder, QtyInStock,
    AverageCost, CreatedDate, CreatedBy, Location)
  VALUES (ItemID, BarcodePrefix, BarcodeNo, BarocdeSuffix, ConsumableCategoryID, PartNo,
    Description, ConsumableSupplierID, QtyIssued, LastCost, QtyReorder, QtyToOrder, QtyOnOrder, QtyInStock,
    AverageCost, ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateConsumable$$
CREATE PROCEDURE UpdateConsumable(IN BarcodePrefix VARCHAR(3), IN BarcodeNo VARCHAR(20),
  IN BarcodeSuffix VARCHAR(1), IN ConsumableCategoryID INT, IN PartNo VARCHAR(50), IN Description VARCHAR(255),
  IN ConsumableSupplierID INT, IN QtyIssued INT, IN LastCost FLOAT, IN QtyReorder INT, IN QtyToOrder INT,
  IN QtyOnOrder INT, IN QtyInStock INT, IN AverageCost FLOAT, IN ItemID INT, IN Location INT)
BEGIN
  UPDATE tblConsumables k
  SET k.BarcodePrefix = BarcodePrefix, k.BarcodeNo = BarcodeNo, k.BarcodeSuffix = BarcodeSuffix,
      k.ConsumableCategoryID = ConsumableCategoryID, k.PartNo = PartNo, k.Description = Description,
      k.ConsumableSupplierID = ConsumableSupplierID, k.QtyIssued = QtyIssued, k.LastCost = LastCost,
      k.QtyReOrder = QtyReorder, k.QtyToOrder = QtyToOrder, k.QtyOnOrder = QtyOnOrder,
      k.QtyInStock = QtyInStock, k.AverageCost = AverageCost
  WHERE k.ItemID = ItemID AND k.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteConsumable$$
CREATE PROCEDURE DeleteConsumable(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN ItemID INT,
  IN Location INT)
BEGIN
  UPDATE tblConsumables k SET k.DeletedDate = ttDate(DeletedDate), k.DeletedBy = DeletedBy
  WHERE k.ItemID = ItemID AND k.Location = Location;
END$$

-- ---------------------------------------------------------------- Pick lists (BLLConsumableCombos)

-- Deleted categories too (with DeletedDate), so that an item keeps showing its own.
DROP PROCEDURE IF EXISTS GetConsumableCategoriesForCombo$$
CREATE PROCEDURE GetConsumableCategoriesForCombo(IN Location INT)
BEGIN
  SELECT c.ConsumableCategoryID, c.ConsumableCategory, c.DeletedDate
  FROM tblConsumableCategories c
  WHERE c.Location = Location
  ORDER BY c.ConsumableCategory;
END$$

-- The code sends no location: the suppliers of every location, with their Location, and a blank
-- choice (ID 0, the supplier a new item is given when none is picked).
DROP PROCEDURE IF EXISTS GetConsumableItemQualifiedSuppliers$$
CREATE PROCEDURE GetConsumableItemQualifiedSuppliers()
BEGIN
  SELECT 0 AS SupplierID, '' AS SupplierName, NULL AS Location, NULL AS DeletedDate
  UNION ALL
  SELECT s.SupplierID, s.SupplierName, s.Location, s.DeletedDate
  FROM tblSuppliers s
  ORDER BY SupplierName;
END$$

-- ---------------------------------------------------------------- Requisitions (BLLConsumablePurchaseRequisitions)

DROP PROCEDURE IF EXISTS GetConsumablePurchaseRequests$$
CREATE PROCEDURE GetConsumablePurchaseRequests(IN Location INT)
BEGIN
  SELECT o.OrderID, o.OrderPrefix, o.OrderNo, o.OrderDate, o.Printed, o.Notes
  FROM tblConsumableOrders o
  WHERE o.Location = Location AND o.DeletedDate IS NULL
  ORDER BY o.OrderID;
END$$

DROP PROCEDURE IF EXISTS GetMaxConsumablePurchaseRequestsID$$
CREATE PROCEDURE GetMaxConsumablePurchaseRequestsID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(o.OrderID), 0) INTO vID FROM tblConsumableOrders o WHERE o.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertConsumablePurchaseRequest$$
CREATE PROCEDURE InsertConsumablePurchaseRequest(IN OrderPrefix VARCHAR(10), IN OrderNo VARCHAR(20),
  IN OrderDate VARCHAR(64), IN Printed TINYINT(1), IN Notes LONGTEXT, IN CreatedDate VARCHAR(64),
  IN CreatedBy VARCHAR(100), IN Location INT, IN OrderID INT)
BEGIN
  INSERT INTO tblConsumableOrders (OrderID, OrderPrefix, OrderNo, OrderDate, Printed, Notes, CreatedDate,
    CreatedBy, Location)
  VALUES (OrderID, OrderPrefix, OrderNo, ttDate(OrderDate), Printed, Notes, ttDate(CreatedDate),
    CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateConsumablePurchaseRequest$$
CREATE PROCEDURE UpdateConsumablePurchaseRequest(IN OrderPrefix VARCHAR(10), IN OrderNo VARCHAR(20),
  IN OrderDate VARCHAR(64), IN Printed TINYINT(1), IN Notes LONGTEXT, IN OrderID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableOrders o
  SET o.OrderPrefix = OrderPrefix, o.OrderNo = OrderNo, o.OrderDate = ttDate(OrderDate),
      o.Printed = Printed, o.Notes = Notes
  WHERE o.OrderID = OrderID AND o.Location = Location;
END$$

-- The requisition's lines go with it.
DROP PROCEDURE IF EXISTS DeleteConsumablePurchaseRequest$$
CREATE PROCEDURE DeleteConsumablePurchaseRequest(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN OrderID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableOrders o SET o.DeletedDate = ttDate(DeletedDate), o.DeletedBy = DeletedBy
  WHERE o.OrderID = OrderID AND o.Location = Location;
  UPDATE tblConsumableOrderLines l SET l.DeletedDate = ttDate(DeletedDate), l.DeletedBy = DeletedBy
  WHERE l.OrderID = OrderID AND l.Location = Location AND l.DeletedDate IS NULL;
END$$

-- ---------------------------------------------------------------- Lines (BLLPurchaseRequisitionOrderLines)

-- The lines of one requisition under the code's FirstOf* names, with the quantity received so far.
DROP PROCEDURE IF EXISTS GetConsumableOrderLinesByOrderIDTotals$$
CREATE PROCEDURE GetConsumableOrderLinesByOrderIDTotals(IN OrderID INT, IN Location INT)
BEGIN
  SELECT l.OrderLineID, l.OrderID, l.ItemID AS FirstOfItemID, l.QtyOrdered AS FirstOfQtyOrdered,
         l.ExpectedDeliveryDate AS FirstOfExpectedDeliveryDate, l.Price AS FirstOfPrice,
         CAST((SELECT IFNULL(SUM(r.QtyReceived), 0) FROM tblConsumableReceipts r
               WHERE r.OrderLineID = l.OrderLineID AND r.Location = l.Location AND r.DeletedDate IS NULL)
              AS SIGNED) AS SumOfQtyReceived
  FROM tblConsumableOrderLines l
  WHERE l.OrderID = OrderID AND l.Location = Location AND l.DeletedDate IS NULL
  ORDER BY l.OrderLineID;
END$$

DROP PROCEDURE IF EXISTS GetMaxConsumableOrderLineID$$
CREATE PROCEDURE GetMaxConsumableOrderLineID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(l.OrderLineID), 0) INTO vID FROM tblConsumableOrderLines l WHERE l.Location = Location;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertConsumablePurchaseRequisitionOrderLine$$
CREATE PROCEDURE InsertConsumablePurchaseRequisitionOrderLine(IN OrderID INT, IN ItemID INT, IN QtyOrdered INT,
  IN ExpectedDeliveryDate VARCHAR(64), IN Price FLOAT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN OrderLineID INT, IN Location INT)
BEGIN
  INSERT INTO tblConsumableOrderLines (OrderLineID, OrderID, ItemID, QtyOrdered, ExpectedDeliveryDate, Price,
    CreatedDate, CreatedBy, Location)
  VALUES (OrderLineID, OrderID, ItemID, QtyOrdered, ttDate(ExpectedDeliveryDate), Price,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateConsumablePurchaseRequestOrderLine$$
CREATE PROCEDURE UpdateConsumablePurchaseRequestOrderLine(IN OrderID INT, IN ItemID INT, IN QtyOrdered INT,
  IN ExpectedDeliveryDate VARCHAR(64), IN Price FLOAT, IN OrderLineID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableOrderLines l
  SET l.OrderID = OrderID, l.ItemID = ItemID, l.QtyOrdered = QtyOrdered,
      l.ExpectedDeliveryDate = ttDate(ExpectedDeliveryDate), l.Price = Price
  WHERE l.OrderLineID = OrderLineID AND l.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteConsumablePurchaseRequestLine$$
CREATE PROCEDURE DeleteConsumablePurchaseRequestLine(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN OrderLineID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableOrderLines l SET l.DeletedDate = ttDate(DeletedDate), l.DeletedBy = DeletedBy
  WHERE l.OrderLineID = OrderLineID AND l.Location = Location;
END$$

-- ---------------------------------------------------------------- Receipts (BLLConsumableReceipts, dlgConsumableReceipt)

-- The receipts of one line, each with its item's current stock and costs.
DROP PROCEDURE IF EXISTS GetConsumableReceiptsByOrderIDOrderLineID$$
CREATE PROCEDURE GetConsumableReceiptsByOrderIDOrderLineID(IN OrderID INT, IN OrderLineID INT, IN Location INT)
BEGIN
  SELECT r.ReceiptID, r.OrderID, r.OrderLineID, l.ItemID, r.DateReceived, r.QtyReceived, r.Price,
         k.QtyInStock, k.AverageCost, k.LastCost
  FROM tblConsumableReceipts r
  JOIN tblConsumableOrderLines l ON l.OrderLineID = r.OrderLineID AND l.Location = r.Location
  LEFT JOIN tblConsumables k ON k.ItemID = l.ItemID AND k.Location = l.Location
  WHERE r.OrderID = OrderID AND r.OrderLineID = OrderLineID AND r.Location = Location AND r.DeletedDate IS NULL
  ORDER BY r.ReceiptID;
END$$

DROP PROCEDURE IF EXISTS GetMaxConsumableReceiptID$$
CREATE PROCEDURE GetMaxConsumableReceiptID(IN Location INT)
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(r.ReceiptID), 0) INTO vID FROM tblConsumableReceipts r WHERE r.Location = Location;
  SELECT vID AS MaxID;
END$$

-- A receipt without a quantity or a price is refused, so that nothing is saved for it (the code
-- then fails on the same missing value when it adds the receipt to the stock).
DROP PROCEDURE IF EXISTS InsertConsumableReceipt$$
CREATE PROCEDURE InsertConsumableReceipt(IN OrderID INT, IN OrderLineID INT, IN DateReceived VARCHAR(64),
  IN QtyReceived INT, IN Price FLOAT, IN ReceiptID INT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100),
  IN Location INT)
BEGIN
  IF QtyReceived IS NULL OR Price IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A receipt needs the quantity received and the price.';
  END IF;
  INSERT INTO tblConsumableReceipts (ReceiptID, OrderID, OrderLineID, DateReceived, QtyReceived, Price,
    CreatedDate, CreatedBy, Location)
  VALUES (ReceiptID, OrderID, OrderLineID, ttDate(DateReceived), QtyReceived, Price,
    ttDate(CreatedDate), CreatedBy, Location);
END$$

DROP PROCEDURE IF EXISTS UpdateConsumableReceipt$$
CREATE PROCEDURE UpdateConsumableReceipt(IN DateReceived VARCHAR(64), IN QtyReceived INT, IN Price FLOAT,
  IN ReceiptID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableReceipts r
  SET r.DateReceived = ttDate(DateReceived), r.QtyReceived = QtyReceived, r.Price = Price
  WHERE r.ReceiptID = ReceiptID AND r.Location = Location;
END$$

DROP PROCEDURE IF EXISTS DeleteConsumableReceipt$$
CREATE PROCEDURE DeleteConsumableReceipt(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100),
  IN ReceiptID INT, IN Location INT)
BEGIN
  UPDATE tblConsumableReceipts r SET r.DeletedDate = ttDate(DeletedDate), r.DeletedBy = DeletedBy
  WHERE r.ReceiptID = ReceiptID AND r.Location = Location;
END$$

-- The new stock and average cost as the code computed them, and the receipt's price as last cost.
DROP PROCEDURE IF EXISTS UpdateConsumableInventory$$
CREATE PROCEDURE UpdateConsumableInventory(IN Qty INT, IN AverageCost FLOAT, IN LastCost FLOAT, IN ItemID INT,
  IN Location INT)
BEGIN
  UPDATE tblConsumables k SET k.QtyInStock = Qty, k.AverageCost = AverageCost, k.LastCost = LastCost
  WHERE k.ItemID = ItemID AND k.Location = Location;
END$$

-- ---------------------------------------------------------------- Inventory (BLLConsumableInventory)

-- Each item's stock, costs and stock value, with its category.
DROP PROCEDURE IF EXISTS GetConsumableInventoryTotals$$
CREATE PROCEDURE GetConsumableInventoryTotals(IN Location INT)
BEGIN
  SELECT k.ItemID, k.ConsumableCategoryID, c.ConsumableCategory, k.PartNo, k.Description,
         CONCAT_WS('', k.BarcodePrefix, k.BarcodeNo, k.BarcodeSuffix) AS Barcode, k.QtyInStock,
         k.QtyReOrder, k.QtyOnOrder, k.AverageCost, k.LastCost,
         CAST(IFNULL(k.QtyInStock, 0) * IFNULL(k.AverageCost, 0) AS DOUBLE) AS StockValue
  FROM tblConsumables k
  LEFT JOIN tblConsumableCategories c ON c.ConsumableCategoryID = k.ConsumableCategoryID AND c.Location = k.Location
  WHERE k.Location = Location AND k.DeletedDate IS NULL
  ORDER BY c.ConsumableCategory, k.Description;
END$$

DELIMITER ;
