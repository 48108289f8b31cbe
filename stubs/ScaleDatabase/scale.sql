-- Stands in for the scale's own MySQL database (databases p101 and Misc on the scale): the tables and columns that
-- 002_MelvoRio's scale windows read and write there, with types taken from that code. Applied to the MariaDB on
-- 127.0.0.1 (as root) by .ci/run and by hand (README); safe to apply again: every table is CREATE TABLE IF NOT EXISTS.
CREATE DATABASE IF NOT EXISTS p101;
CREATE DATABASE IF NOT EXISTS Misc;

-- Misc.tab_setting: one row per setting (Frm_Basic, Frm_Store: delete by parakey, then insert parakey/paravalue, or
-- parakey/paraimage for Frm_Store's market_image as base64 text; Basic/Store > Receive reads parakey,paravalue[,paraimage]).
CREATE TABLE IF NOT EXISTS Misc.tab_setting (
  parakey VARCHAR(64) NOT NULL PRIMARY KEY,
  paravalue TEXT,
  paraimage LONGBLOB
) DEFAULT CHARSET=utf8;
