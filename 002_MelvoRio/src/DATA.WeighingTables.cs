/*
 * Builds the program's SQLite schema. Each of the fourteen private static methods follows the same
 * steps: open its own connection to Config.DataSource, begin a transaction, describe one table as
 * a SQLiteTable holding a list of SQLiteColumn entries, pass that description to
 * SQLiteHelper.CreateTable through a command bound to the open connection, then commit and close.
 * The only thing the methods share is the Config.DataSource setting, and none of them depends on
 * another having run first. Because they are private, only other members of the partial class DATA
 * can call them.
 */
using System;
using System.Data.SQLite;

namespace MelvoRio
{
    public static partial class DATA
    {
        /// <summary>
        /// Creates TAB_TAG with eight columns. The first column, _ID, is the only one given three
        /// true flags. Every other column passes false for all three flags and an empty string as
        /// the last argument. Every method below repeats this pattern.
        /// </summary>
        private static void CREATETAB_TAG()
        {

            // Each method makes a fresh connection. The using block disposes it even when a later
            // step throws, so no connection outlives the call.
            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                // The command is created without a connection and bound to con just below. Its own
                // using block disposes it.
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // The binding has to happen before SQLiteHelper receives cmd, because the
                    // helper is given only the command and never the connection itself.
                    cmd.Connection = con;
                    // The connection must be open before BeginTransaction is called, since an
                    // ADO.NET connection will not start a transaction while it is closed.
                    con.Open();
                    // The transaction is committed only after CreateTable returns. If CreateTable
                    // throws, Commit is never reached and the exception propagates out of the
                    // method through both using blocks.
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "TAB_TAG";
                    // The table description is built in memory only. Nothing reaches the database
                    // until CreateTable is called.
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, "")); 
                    sqlTable.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // TAG_NUM, TAG_TEMPALTE and VER use ColType.Integer, the same member as _ID.
                    // The remaining fields are Varchar.
                    sqlTable.Columns.Add(new SQLiteColumn("TAG_NUM", ColType.Integer, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("TAG_CODE", ColType.Varchar, false, false, false, ""));
                    // The column name is spelled TAG_TEMPALTE, and any SQL against this table must
                    // use that exact spelling.
                    sqlTable.Columns.Add(new SQLiteColumn("TAG_TEMPALTE", ColType.Integer, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    // The helper is handed the command only after its Connection is set and
                    // opened, so it gets a command tied to a live connection on which the
                    // transaction has begun.
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    // Each method commits its own transaction. If creating a later table fails,
                    // tables committed by earlier calls stay in place.
                    ts.Commit();
                    // The using block would also dispose the connection on the way out. This
                    // explicit Close runs only after Commit has succeeded.
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates TAB_DOC with five columns: _ID, the DOC_KEY and DOC_VALUE text pair, DOC_IMAGE
        /// and DOC_REMARK. It uses the same connect, begin, build, create, commit, close sequence
        /// as CREATETAB_TAG.
        /// </summary>
        private static void CREATETAB_DOC()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "TAB_DOC";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("DOC_KEY", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("DOC_VALUE", ColType.Varchar, false, false, false, ""));
                    // DOC_IMAGE is the only ColType.BLOB column in this table, so it stores raw
                    // bytes in the same row as the text key and value.
                    sqlTable.Columns.Add(new SQLiteColumn("DOC_IMAGE", ColType.BLOB, false, false, false, "")); //图片
                    sqlTable.Columns.Add(new SQLiteColumn("DOC_REMARK", ColType.Varchar, false, false, false, "")); 
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates TAB_SETTING with four columns: _ID, PARAKEY, PARAVALUE and PARAIMAGE. It has the
        /// same key, value and blob shape as TAB_DOC, minus the remark column.
        /// </summary>
        private static void CREATETAB_SETTING()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "TAB_SETTING";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PARAKEY", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PARAVALUE", ColType.Varchar, false, false, false, ""));
                    // PARAIMAGE is declared ColType.BLOB like DOC_IMAGE, so byte arrays rather
                    // than strings belong here.
                    sqlTable.Columns.Add(new SQLiteColumn("PARAIMAGE", ColType.BLOB, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates MAPS with five columns. Unlike every other table in this file, its flagged first
        /// column is named ID rather than _ID, so any code that reads MAPS by key must use ID.
        /// </summary>
        private static void CREATEMAPS()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "MAPS";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    // ID receives the same three true flags that _ID receives elsewhere. Only the
                    // name differs.
                    sqlTable.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("SOURCE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("DESTINATION", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    // As in every method here, what happens if MAPS already exists is decided
                    // inside SQLiteHelper.CreateTable, not in this method.
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates CAR with nine columns that mix Varchar, Double and Float types.
        /// </summary>
        private static void CREATECAR()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "CAR";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_PLATE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_DESC", ColType.Varchar, false, false, false, ""));
                    // CAR_WEIGHT is declared ColType.Double, while CAR_TOATAL below uses
                    // ColType.Float, so the two numeric columns in CAR do not share a ColType.
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_WEIGHT", ColType.Double, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_OWNER", ColType.Varchar, false, false, false, ""));
                    // CAR_PIC is Varchar, not BLOB as DOC_IMAGE and PARAIMAGE are, so this field
                    // holds text rather than raw bytes.
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_PIC", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_REMARK", ColType.Varchar, false, false, false, ""));
                    // The name is spelled CAR_TOATAL and has to be used exactly as written.
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_TOATAL", ColType.Float, false, false, false, ""));
                    // CAR_BARCODE, CMPY_BARCODE and the ID_BARCODE columns further down are all
                    // Varchar.
                    sqlTable.Columns.Add(new SQLiteColumn("CAR_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates COMPANY with twelve columns: _ID, the Int column CMPY_NUM, two Float totals and
        /// nine Varchar fields.
        /// </summary>
        private static void CREATECOMPANY()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "COMPANY";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // CMPY_NUM uses ColType.Int, a different ColType member from the
                    // ColType.Integer given to _ID. Both members appear in this file, and
                    // switching a column from one to the other changes what is passed to
                    // SQLiteHelper.
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_NUM", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_PIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ENTRY_PICTURE", ColType.Varchar, false, false, false, ""));
                    // CLIENT_TOTAL and SUPPLIER_TOTAL are the only Float columns in COMPANY.
                    sqlTable.Columns.Add(new SQLiteColumn("CLIENT_TOTAL", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("SUPPLIER_TOTAL", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));
                    
                     SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates GOODS, the widest table here, with thirty-eight columns: _ID plus thirty-seven
        /// fields typed Int, Varchar, Double or Float.
        /// </summary>
        private static void CREATEGOODS()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "GOODS";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_SPEC", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));
                    // PRO_PRICE is the only Double in GOODS. Every other non-text field is either
                    // Float or Int.
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Double, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_TRACE", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_TOTAL", ColType.Float, false, false, false, ""));
                    // Several Float columns are followed by an Int column whose name ends in UNIT.
                    // HI_LIMIT and LOW_LIMIT come before LIMIT_UNIT, UNIT_WEIGHT before UW_UNIT,
                    // PRE_TARE before PRE_TARE_UNIT, and PRODUCT_TARGET before PRODUCT_TARGETUNIT.
                    sqlTable.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("UW_UNIT", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRE_TARE", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRE_TARE_UNIT", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("SWIFT_NUM", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));
                    // USE_DATE and THIRD_DATE are declared ColType.Int, not a text type, so any
                    // value written to them must fit that column type.
                    sqlTable.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));
                    // PRO_PRICE_UNIT is Varchar, unlike the Int columns above whose names end in
                    // UNIT.
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("REMARK1", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("REMARK2", ColType.Varchar, false, false, false, ""));
                    // PRO_CLIENT_TRACE and PRO_ID1_TRACE through PRO_ID6_TRACE are seven Varchar
                    // columns. Their digits 1 to 6 match the names of the tables ID1 to ID6
                    // created further down, but nothing in this method links them.
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_CLIENT_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID1_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID2_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID3_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID4_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID5_TRACE", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("PRO_ID6_TRACE", ColType.Varchar, false, false, false, ""));
                    
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    // All thirty-eight columns go to CreateTable in one description, so the whole
                    // GOODS table is created in a single call inside one transaction.
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID_SETTING with six columns: _ID, the Int column ID_NUM, the Varchar columns
        /// ID_SHOW_NAME and ID_ICON, and the Tinyint columns ID_IS_USED and ID_IS_SELECTED.
        /// </summary>
        private static void CREATEID_SETTING()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID_SETTING";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NUM", ColType.Int, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_SHOW_NAME", ColType.Varchar, false, false, false, ""));
                    // ID_IS_USED and ID_IS_SELECTED are the only ColType.Tinyint columns anywhere
                    // in this file.
                    sqlTable.Columns.Add(new SQLiteColumn("ID_IS_USED", ColType.Tinyint, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_ICON", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_IS_SELECTED", ColType.Tinyint, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID1 with five columns: _ID, ID_NAME, ID_REMARK, NAME_PINYIN and ID_BARCODE.
        /// CREATEID2 through CREATEID6 build the same column list and differ only in tbName, so any
        /// change to one of these six layouts must be repeated in the other five to keep them
        /// alike.
        /// </summary>
        private static void CREATEID1()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    // tbName is the only value that differs among the six ID methods. Every other
                    // line in them is the same.
                    String tbName = "ID1";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID2 with the same five columns as ID1, in its own connection and transaction.
        /// </summary>
        private static void CREATEID2()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID2";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID3 with the same five columns as ID1. The table is committed independently of
        /// ID1 and ID2.
        /// </summary>
        private static void CREATEID3()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID3";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID4 with the same five columns as ID1, following the same open, begin, create,
        /// commit, close order.
        /// </summary>
        private static void CREATEID4()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID4";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID5 with the same five columns as ID1.
        /// </summary>
        private static void CREATEID5()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID5";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Creates ID6, the last of the six tables that share the ID1 layout.
        /// </summary>
        private static void CREATEID6()
        {

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteTransaction ts = con.BeginTransaction();
                    String tbName = "ID6";
                    SQLiteTable sqlTable = new SQLiteTable(tbName);
                    sqlTable.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                    sqlTable.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sqlDB = new SQLiteHelper(cmd);
                    sqlDB.CreateTable(sqlTable);
                    ts.Commit();
                    // As in every method above, Close runs only after Commit has succeeded. If
                    // CreateTable throws, the using blocks alone dispose the command and
                    // connection.
                    con.Close();
                }
            }
        }
    }
}
