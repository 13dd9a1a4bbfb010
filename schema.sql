CREATE DATABASE IF NOT EXISTS pos;
CREATE USER IF NOT EXISTS 'pos'@'localhost' IDENTIFIED BY 'pos';
GRANT ALL ON pos.* TO 'pos'@'localhost';
CREATE TABLE IF NOT EXISTS pos.ProductLevel (
  ProductLevelID INT AUTO_INCREMENT PRIMARY KEY,
  ProductLevelCode VARCHAR(50),
  ProductLevelName VARCHAR(100)
);
