-- Tables of the blood-collection terminal. ItemStatus: '0' 未打印, '1' 已打印.
CREATE TABLE IF NOT EXISTS trans_history (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  PatID VARCHAR(64),
  PatName VARCHAR(64),
  PatAge VARCHAR(16),
  PatSex VARCHAR(8),
  Barcode VARCHAR(64),
  Tuble VARCHAR(32),
  ItemName VARCHAR(255),
  ItemCount VARCHAR(16),
  ItemType VARCHAR(32),
  DoDept VARCHAR(64),
  OprDept VARCHAR(64),
  OprTime DATETIME,
  DBExcTime DATETIME,
  PrintTime DATETIME NULL,
  ItemStatus VARCHAR(4) DEFAULT '0',
  ItemsDetails TEXT,
  PrinterDev VARCHAR(64) DEFAULT '',
  KEY (Barcode)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS nurse_info (
  NurseName VARCHAR(64) PRIMARY KEY,
  Password VARCHAR(64) NOT NULL
) DEFAULT CHARSET=utf8mb4;
