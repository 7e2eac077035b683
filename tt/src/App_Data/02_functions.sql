DELIMITER $$

-- Accepts 'dd/MM/yyyy hh:mm tt' (seconds and AM/PM optional, 1- or 2-digit day, month, hour),
-- 'dd/MM/yyyy', and ISO 'yyyy-MM-dd[ HH:mm:ss[.ffffff]]' (a DateTime value bound to a text
-- parameter); NULL or blank gives NULL.
CREATE OR REPLACE FUNCTION ttDate(v VARCHAR(64)) RETURNS DATETIME DETERMINISTIC
BEGIN
  DECLARE s, d, t VARCHAR(64);
  DECLARE p VARCHAR(2) DEFAULT '';
  SET s = TRIM(v);
  IF s IS NULL OR s = '' THEN RETURN NULL; END IF;
  IF s REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}' THEN
    RETURN CAST(LEFT(REPLACE(s, 'T', ' '), 19) AS DATETIME);
  END IF;
  SET s = UPPER(REPLACE(s, '.', ''));
  SET d = SUBSTRING_INDEX(s, ' ', 1);
  SET t = TRIM(SUBSTRING(s, LENGTH(d) + 1));
  IF t REGEXP '(AM|PM)$' THEN
    SET p = RIGHT(t, 2);
    SET t = TRIM(LEFT(t, LENGTH(t) - 2));
  END IF;
  IF t = '' THEN RETURN STR_TO_DATE(d, '%d/%m/%Y'); END IF;
  IF t NOT REGEXP ':[0-9]+:' THEN SET t = CONCAT(t, ':00'); END IF;
  IF p = '' THEN RETURN STR_TO_DATE(CONCAT(d, ' ', t), '%d/%m/%Y %H:%i:%s'); END IF;
  RETURN STR_TO_DATE(CONCAT(d, ' ', t, ' ', p), '%d/%m/%Y %h:%i:%s %p');
END$$

DELIMITER ;
