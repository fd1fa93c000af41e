-- The AOES schema: every table and column that the repositories' SQL names, and the rows the
-- program needs on its first start. Loaded by setup.sh into the database it names.
SET NAMES utf8mb4;

CREATE TABLE IF NOT EXISTS device (
  id INT AUTO_INCREMENT PRIMARY KEY,
  ip VARCHAR(64) NOT NULL,
  name VARCHAR(64) NOT NULL,
  port INT NOT NULL,
  time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS operator (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(64) NOT NULL UNIQUE,
  truename VARCHAR(64),
  pwd VARCHAR(64) COLLATE utf8mb4_bin NOT NULL,
  time DATETIME NOT NULL,
  role INT NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS driver (
  id INT AUTO_INCREMENT PRIMARY KEY,
  code INT NOT NULL,
  name VARCHAR(64) NOT NULL,
  time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS client (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(128) NOT NULL,
  time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS censor (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(128) NOT NULL,
  time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS config (
  id INT AUTO_INCREMENT PRIMARY KEY,
  `key` VARCHAR(64) NOT NULL UNIQUE,
  value VARCHAR(255),
  remark VARCHAR(255)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS printset (
  id INT AUTO_INCREMENT PRIMARY KEY,
  fieldname VARCHAR(64) NOT NULL UNIQUE,
  displayname VARCHAR(64),
  cellcoord VARCHAR(255),
  inuse TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS record (
  id INT AUTO_INCREMENT PRIMARY KEY,
  number VARCHAR(32) NOT NULL,
  time DATETIME NOT NULL,
  casenumber VARCHAR(64),
  driver VARCHAR(64),
  grossweight INT NOT NULL DEFAULT 0,
  tareweight INT NOT NULL DEFAULT 0,
  netweight INT NOT NULL DEFAULT 0,
  censor VARCHAR(128),
  client VARCHAR(128),
  operator VARCHAR(64),
  normtype VARCHAR(16),
  deviationX INT NOT NULL DEFAULT 0,
  deviationY INT NOT NULL DEFAULT 0,
  deviationweight INT NOT NULL DEFAULT 0,
  printtime DATETIME NULL,
  state VARCHAR(16),
  remark VARCHAR(255),
  type SMALLINT NOT NULL DEFAULT 2,
  lamp SMALLINT NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO operator (name, truename, pwd, time, role) VALUES ('admin', '管理员', '123456', NOW(), 0);

INSERT IGNORE INTO config (`key`, value, remark) VALUES
  ('FeetWeight20', '2200', '20英尺集装箱皮重(kg)'),
  ('FeetWeight40', '3800', '40英尺集装箱皮重(kg)'),
  ('DriverSetCaseNumber', '1', '司磅员在秤上设置箱号');

-- One row for each RecordModel property; the cells are those of PrintTemplate/WeighTicket.xlt.
INSERT IGNORE INTO printset (fieldname, displayname, cellcoord, inuse) VALUES
  ('Id', '编号', 'F3', 0),
  ('Number', '磅单号', 'B3', 1),
  ('CaseNumber', '箱号', 'B4', 1),
  ('Censor', '检测单位', 'B5', 1),
  ('Client', '客户', 'D5', 1),
  ('Operator', '操作员', 'B10', 1),
  ('Driver', '驾驶员', 'D9', 1),
  ('GrossWeight', '毛重', 'B6', 1),
  ('TareWeight', '皮重', 'D6', 1),
  ('NetWeight', '净重', 'B7', 1),
  ('Time', '称重时间', 'D3', 1),
  ('NormType', '箱型', 'D4', 1),
  ('DeviationX', 'X偏差', 'B8', 1),
  ('DeviationY', 'Y偏差', 'D8', 1),
  ('DeviationWeight', '偏重', 'B9', 1),
  ('PrintTime', '打印时间', 'F4', 0),
  ('State', '状态', 'D7', 1),
  ('Remark', '备注', 'D10', 1),
  ('Type', '类型', 'F5', 0),
  ('Lamp', '信号灯', 'F6', 0);
