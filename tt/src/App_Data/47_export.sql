-- Procedure of the equipment export (BLLExport, dlgEquipmentExport): the current location's
-- equipment with its category, sub-category and status names; deleted equipment is left out.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetEquipmentForExport$$
CREATE PROCEDURE GetEquipmentForExport(IN Location INT)
BEGIN
  SELECT e.EquipmentID, e.BarcodeNo, e.BassID, e.BrandName, e.ModelNo, e.SerialNo,
    c.CategoryDesc AS Category, sc.SubCategoryDesc AS SubCategory, s.StatusDesc AS Status,
    e.Size, e.Weight, e.Supplier, e.InvoiceNo, e.DatePurchased, e.Cost, e.HireRate, e.Asset,
    e.LastWith, e.DateOut, e.LastDateReturned, e.DateOutOfCommission, e.NextDueDate,
    e.TestAndTag, e.TestAndTagDue, e.ToolStoreLocation, e.Comment
  FROM tblEquipment e
  LEFT JOIN tblCategories c ON c.CategoryID = e.CategoryID AND c.Location = e.Location
  LEFT JOIN tblSubCategories sc ON sc.SubCategoryID = e.SubCategoryID AND sc.Location = e.Location
  LEFT JOIN tblStatus s ON s.StatusID = e.StatusID
  WHERE e.Location = Location AND e.DeletedDate IS NULL
  ORDER BY e.EquipmentID;
END$$

DELIMITER ;
