-- Procedures of the Users screen: those of BLLUsers (list, new IDs, insert, update, delete) and
-- BLLRoles. Users are not kept per location, so GetMaxUserID leaves out the Location the code
-- sends. Deletes are soft and the list leaves deleted users out (as do GetAdminUser and
-- GetUserByUserName in 10_startup.sql, so a deleted user cannot log in); GetMaxUserID counts
-- deleted users too, as they keep their keys. Dates arrive as text and go through ttDate.

DELIMITER $$

DROP PROCEDURE IF EXISTS GetUsers$$
CREATE PROCEDURE GetUsers()
BEGIN
  SELECT u.UserID, u.UserName, u.FirstName, u.LastName, u.Password, u.RoleID
  FROM tblUsers u
  WHERE u.DeletedDate IS NULL
  ORDER BY u.UserName;
END$$

DROP PROCEDURE IF EXISTS GetMaxUserID$$
CREATE PROCEDURE GetMaxUserID()
BEGIN
  DECLARE vID INT;
  SELECT IFNULL(MAX(u.UserID), 0) INTO vID FROM tblUsers u;
  SELECT vID AS MaxID;
END$$

DROP PROCEDURE IF EXISTS InsertUser$$
CREATE PROCEDURE InsertUser(IN UserName VARCHAR(100), IN FirstName VARCHAR(50), IN LastName VARCHAR(50),
  IN Password VARCHAR(50), IN RoleID INT, IN CreatedDate VARCHAR(64), IN CreatedBy VARCHAR(100), IN UserID INT)
BEGIN
  INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID, CreatedDate, CreatedBy)
  VALUES (UserID, UserName, FirstName, LastName, Password, RoleID, ttDate(CreatedDate), CreatedBy);
END$$

DROP PROCEDURE IF EXISTS UpdateUser$$
CREATE PROCEDURE UpdateUser(IN UserName VARCHAR(100), IN FirstName VARCHAR(50), IN LastName VARCHAR(50),
  IN Password VARCHAR(50), IN RoleID INT, IN UserID INT)
BEGIN
  UPDATE tblUsers u
  SET u.UserName = UserName, u.FirstName = FirstName, u.LastName = LastName, u.Password = Password,
      u.RoleID = RoleID
  WHERE u.UserID = UserID;
END$$

-- The code sends UserID as text; MariaDB converts it to the INT parameter.
DROP PROCEDURE IF EXISTS DeleteUser$$
CREATE PROCEDURE DeleteUser(IN DeletedDate VARCHAR(64), IN DeletedBy VARCHAR(100), IN UserID INT)
BEGIN
  UPDATE tblUsers u SET u.DeletedDate = ttDate(DeletedDate), u.DeletedBy = DeletedBy
  WHERE u.UserID = UserID;
END$$

DROP PROCEDURE IF EXISTS GetRoles$$
CREATE PROCEDURE GetRoles()
BEGIN
  SELECT r.RoleID, r.RoleName
  FROM tblRoles r
  ORDER BY r.RoleID;
END$$

DELIMITER ;
