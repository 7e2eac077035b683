INSERT INTO tblVersion (strVersion) VALUES ('7.0.0.0');

INSERT INTO tblLocations (LocationID, LocationName, Barcode, CreatedDate, CreatedBy) VALUES (1, 'Main Store', 1, NOW(), 'Setup');

INSERT INTO tblCounter (Location, ClothingPOID, ConsumablePOID) VALUES (1, 0, 0);

INSERT INTO tblRoles (RoleID, RoleName) VALUES
  (1, 'Read Only'), (2, 'User'), (3, 'Supervisor'), (4, 'Administrator');

INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID, CreatedDate, CreatedBy) VALUES
  (1, 'Admin', 'Admin', NULL, '', 4, NOW(), 'Setup');

INSERT INTO tblStatus (StatusID, StatusDesc) VALUES
  (1, 'In Service'), (2, 'Out of Service'), (3, 'Due for Maintenance'), (4, 'In Repair'), (5, 'Missing or Stolen');

INSERT INTO tblStandardBarcodes (StandardBarcodeID, Label, Code) VALUES
  (1, 'Reset', '99999999'),
  (2, 'Return to Store', '99999993'),
  (3, 'Return to Service', '99999995'),
  (4, 'Out of Service', '99999998'),
  (5, 'Out of Service - In Repair', '99999996'),
  (6, 'Out of Service - Missing or Stolen', '99999997');
