-- Stands in for the scale's own MySQL database (databases p101 and Misc on the scale): the tables and columns that
-- 002_MelvoRio reads and writes there (Frm_Scale_SelectIndus*.cs for the windows that open it, the main window's timed
-- import and export, Frm_Scale), with types as the code uses them (mostly those of the project's own table of the same
-- name, whose rows the windows copy to and from the scale). Applied to the MariaDB on 127.0.0.1 as root by .ci/run and
-- by hand (README); it can be applied again: every table is CREATE TABLE IF NOT EXISTS.
-- Left out: the tables that only the generic transfers of the scale-select window name (id1..id10, id_setting, goods,
-- company, idgroups, user, car, ...), whose columns would come from callers the program doesn't have.
CREATE DATABASE IF NOT EXISTS p101;
CREATE DATABASE IF NOT EXISTS Misc;

-- Misc.tab_setting: one row per setting (Frm_Basic, Frm_Store: delete by parakey, then insert parakey/paravalue, or
-- parakey/paraimage for Frm_Store's market_image as base64 text; Basic/Store > Receive reads parakey,paravalue[,paraimage]).
CREATE TABLE IF NOT EXISTS Misc.tab_setting (
  parakey VARCHAR(64) NOT NULL PRIMARY KEY,
  paravalue TEXT,
  paraimage LONGBLOB
) DEFAULT CHARSET=utf8;

-- Sales records, brought in by Sales Report (Frm_Report) > Receive, the timed report export (the fields chosen in
-- Frm_Report_Field, "where add_time>=..."), and Backup/Restore (bar_report.csv); Clear ALL deletes them.
CREATE TABLE IF NOT EXISTS p101.tab_bar_report (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  add_time DATETIME,
  report_product INT, product_name VARCHAR(255),
  report_price DOUBLE, report_total DOUBLE, report_net DOUBLE, report_tare VARCHAR(20),
  pcs_flag VARCHAR(10), w_unit INT, p_unit INT, tax DOUBLE,
  user_name VARCHAR(64), free_id INT
) DEFAULT CHARSET=utf8;

-- Check-weighing records, brought in by the Sales Report of Frm_Report2 (TotalReport) > Receive; its daily, product,
-- client, ID-group and user reports sum weight and pcs by date.
CREATE TABLE IF NOT EXISTS p101.record_check (
  pro_name VARCHAR(255), supplier VARCHAR(255), client VARCHAR(255),
  id1_name VARCHAR(255), id2_name VARCHAR(255), id3_name VARCHAR(255), id4_name VARCHAR(255),
  weight DOUBLE, weight_unit INT, result INT, tare DOUBLE,
  date DATE, time TIME,
  user_name VARCHAR(64), hide TINYINT, unit_weight FLOAT, pcs INT, picture VARCHAR(255),
  idgroup_name VARCHAR(255), prt_list_no INT,
  id5_name VARCHAR(255), id6_name VARCHAR(255), id7_name VARCHAR(255), id8_name VARCHAR(255), id9_name VARCHAR(255),
  id10_name VARCHAR(255),
  hi_limit FLOAT, low_limit FLOAT, limit_unit VARCHAR(10),
  pro_code VARCHAR(64), pro_desc VARCHAR(255),
  cmpy_addr VARCHAR(255), cmpy_people VARCHAR(255), cmpy_tel VARCHAR(64), cmpy_desc VARCHAR(255),
  pro_abbr VARCHAR(255), use_date INT, third_date INT, pro_price_unit VARCHAR(20), product_groups VARCHAR(255),
  id1_remark VARCHAR(255), id2_remark VARCHAR(255), id3_remark VARCHAR(255), id4_remark VARCHAR(255),
  id5_remark VARCHAR(255), id6_remark VARCHAR(255), id7_remark VARCHAR(255), id8_remark VARCHAR(255),
  id9_remark VARCHAR(255), id10_remark VARCHAR(255),
  product_target FLOAT, product_targetunit INT, product_percent FLOAT, total_price FLOAT, total_priceunit INT,
  product_target_current FLOAT,
  cmpy_barcode VARCHAR(64),
  id1_barcode VARCHAR(64), id2_barcode VARCHAR(64), id3_barcode VARCHAR(64), id4_barcode VARCHAR(64),
  id5_barcode VARCHAR(64), id6_barcode VARCHAR(64), id7_barcode VARCHAR(64), id8_barcode VARCHAR(64),
  id9_barcode VARCHAR(64), id10_barcode VARCHAR(64),
  product_format_path VARCHAR(255), swift_serial INT, scale_id VARCHAR(64)
) DEFAULT CHARSET=utf8;

-- Weighbridge records, brought in by Frm_ReportCar > Receive.
CREATE TABLE IF NOT EXISTS p101.record (
  _id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  car_plate VARCHAR(64), pro_name VARCHAR(255), supplier VARCHAR(255), client VARCHAR(255),
  entry_date DATE, entry_time TIME, entry_wgt DOUBLE, exit_date DATE, exit_time TIME, exit_wgt DOUBLE,
  remark VARCHAR(255), entry_picture VARCHAR(255), exit_picture VARCHAR(255), entry_mode TINYINT,
  id1_name VARCHAR(255), id2_name VARCHAR(255), id3_name VARCHAR(255),
  user_name VARCHAR(64), hide TINYINT, idgroup_name VARCHAR(255), is_idgroup_record TINYINT, prt_list_no INT,
  id4_name VARCHAR(255), id5_name VARCHAR(255), id6_name VARCHAR(255), id7_name VARCHAR(255), id8_name VARCHAR(255),
  id9_name VARCHAR(255), id10_name VARCHAR(255)
) DEFAULT CHARSET=utf8;

-- Shift totals and sale lines, brought in by the Market report (Frm_Market_Report) > Receive.
CREATE TABLE IF NOT EXISTS p101.tab_change (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  list_num INT, subtotal DOUBLE, tax DOUBLE, discount_signal DOUBLE, discount DOUBLE, total DOUBLE,
  transaction_qty INT, return_cash DOUBLE, pay_cash DOUBLE, pay_creditcard DOUBLE, pay_coupon DOUBLE, pay_other DOUBLE,
  pay5 DOUBLE, pay6 DOUBLE, pay7 DOUBLE, pay8 DOUBLE, pay9 DOUBLE, pay10 DOUBLE,
  change_status TINYINT, update_time DATETIME, update_user VARCHAR(64)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_sale_record (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  sale_vendor VARCHAR(64), record_status INT, list_num BIGINT, product_num INT, sale_product_name VARCHAR(255),
  original_price DOUBLE, sale_price DOUBLE, price_unit INT, pcs_flag INT, weight DOUBLE,
  pcs_unit VARCHAR(20), weight_unit VARCHAR(20), original_total DOUBLE, sale_total DOUBLE,
  batch VARCHAR(64), trace DOUBLE, quarantine VARCHAR(64), updated INT, pos_sn VARCHAR(64), pos_data DOUBLE,
  add_time DATETIME, pay_way VARCHAR(20)
) DEFAULT CHARSET=utf8;

-- Barcode formats: Bar Code Formats (Frm_BarCode1) > Download deletes by paranum and inserts
-- paranum,paraname,parakey,paravalue,paracondition.
CREATE TABLE IF NOT EXISTS p101.tab_replace (
  paranum INT, paraname VARCHAR(255), parakey VARCHAR(20), paravalue TEXT, paracondition TEXT
) DEFAULT CHARSET=utf8;

-- Key/value documents of the scale: the scale password (PassWord:) and Frm_Scale's shop_id, branch_id, pos_no,
-- screensaver and main_BackColor; the sizes are those of the code's parameters.
CREATE TABLE IF NOT EXISTS p101.tab_doc (
  doc_key VARCHAR(255), doc_value VARCHAR(255), doc_image LONGBLOB, doc_remark VARCHAR(500)
) DEFAULT CHARSET=utf8;

-- The tables of Backup/Restore (Frm_BackupRestore > backup writes one CSV each) and of Clear ALL.
CREATE TABLE IF NOT EXISTS p101.tab_user (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  user_num INT, user_name VARCHAR(64), user_password VARCHAR(64), user_permission INT,
  phone VARCHAR(64), address VARCHAR(255)
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_department (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  department_num INT, department_name VARCHAR(255), remark VARCHAR(255)
) DEFAULT CHARSET=utf8;

-- Products: the backup's two column lists (L Series and the others), the timed import of the main window (which also
-- sends freeimage for P Series) and the price-only update. MyISAM: the timed import deletes the rows inside a
-- transaction and inserts the new ones on a second connection before that commits, which a transactional table
-- would block.
CREATE TABLE IF NOT EXISTS p101.tab_product (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  product_num VARCHAR(64), taste INT, barcode VARCHAR(64), barcode_format INT, product_name VARCHAR(255),
  name_spell VARCHAR(255), abbr VARCHAR(255), abbr_spell VARCHAR(255), category INT, department INT,
  pcs_flag TINYINT, default_pcs INT, unit_text VARCHAR(64), tare_num INT, tare DOUBLE, p_tare_unit INT,
  stock DOUBLE, stock_low DOUBLE, stock_top DOUBLE, FCL_ratio DOUBLE, score_type INT, score_ratio DOUBLE,
  exchange_score DOUBLE, price_lowest DOUBLE, price DOUBLE, price_vip1 DOUBLE, price_vip2 DOUBLE, price_vip3 DOUBLE,
  group_qty DOUBLE, group_price DOUBLE, priceUnit INT, changePrice TINYINT, discount TINYINT, tax_num INT,
  ingredient TEXT, period VARCHAR(64), recommend VARCHAR(255), labelFormat INT, trace TINYINT, image VARCHAR(255),
  area VARCHAR(255), temp_index INT, temp_text VARCHAR(255), remark1 VARCHAR(255), remark2 VARCHAR(255),
  audio VARCHAR(64), disabled TINYINT, select_times INT,
  add_time DATETIME, add_user VARCHAR(64), update_time DATETIME, update_user VARCHAR(64), ver INT,
  show_byHDMI TINYINT, HDMI_mode INT, mark_num VARCHAR(64), etag_id INT, item_id INT, sku_id INT,
  kill_data VARCHAR(64), packing_data VARCHAR(64), best_before_data VARCHAR(64), used_data VARCHAR(64),
  nutritional TEXT, produced VARCHAR(255),
  remark3 VARCHAR(255), remark4 VARCHAR(255), remark5 VARCHAR(255), remark6 VARCHAR(255), remark7 VARCHAR(255),
  remark8 VARCHAR(255), freeimage VARCHAR(255)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_tax (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  tax_num INT, tax_name VARCHAR(255), tax_value DOUBLE, tax_type INT
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_category_a (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  category_num INT, category_name VARCHAR(255), parent INT, describ VARCHAR(255), image VARCHAR(255)
) DEFAULT CHARSET=utf8;
CREATE TABLE IF NOT EXISTS p101.tab_category_b LIKE p101.tab_category_a;
CREATE TABLE IF NOT EXISTS p101.tab_category_c LIKE p101.tab_category_a;

CREATE TABLE IF NOT EXISTS p101.tab_key (
  _id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  key_group INT, key_ui INT, key_page INT, key_row INT, key_column INT, row_span INT, column_span INT,
  key_type INT, key_num INT, key_name VARCHAR(255), image VARCHAR(255), font VARCHAR(255),
  text_color VARCHAR(20), back_color VARCHAR(20), style_num INT
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_keypage (
  _id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  page_group INT, page_ui INT, page_class INT, page_name VARCHAR(255), start_mark_num INT,
  page_rpw INT, page_column INT
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_print_format (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  print_format_num INT, print_format_name VARCHAR(255), file_name VARCHAR(255), remark VARCHAR(255),
  default_format TINYINT
) DEFAULT CHARSET=utf8;

CREATE TABLE IF NOT EXISTS p101.tab_tag (
  shop_id VARCHAR(20), branch_id VARCHAR(20), pos_no VARCHAR(20),
  tag_num INT, tag_code VARCHAR(64), tag_tempalte INT
) DEFAULT CHARSET=utf8;

-- Nutrition facts that go with the products to a P Series scale.
CREATE TABLE IF NOT EXISTS p101.tab_nutritionfacts (
  product INT, serving_per_container VARCHAR(64), serving_size VARCHAR(64), calories VARCHAR(64),
  total_fat VARCHAR(64), total_fat_p VARCHAR(64), saturated_fat VARCHAR(64), saturated_fat_p VARCHAR(64),
  trans_fat VARCHAR(64), trans_fat_p VARCHAR(64), cholesterol VARCHAR(64), cholesterol_p VARCHAR(64),
  sodium VARCHAR(64), sodium_p VARCHAR(64), total_carbohydrate VARCHAR(64), total_carbohydrate_p VARCHAR(64),
  dietary_fiber VARCHAR(64), dietary_fiber_p VARCHAR(64), total_sugars VARCHAR(64), total_sugars_p VARCHAR(64),
  added_sugars VARCHAR(64), added_sugars_p VARCHAR(64), protein VARCHAR(64), protein_p VARCHAR(64),
  calcium VARCHAR(64), calcium_p VARCHAR(64), iron VARCHAR(64), iron_p VARCHAR(64), potassium VARCHAR(64),
  potassium_p VARCHAR(64), vitamin_a VARCHAR(64), vitamin_a_p VARCHAR(64), vitamin_c VARCHAR(64),
  vitamin_c_p VARCHAR(64), vitamin_d VARCHAR(64), vitamin_d_p VARCHAR(64)
) DEFAULT CHARSET=utf8;
