/*
 * Prepares the SQLite database the form works with and brings its schema up to date. A file found
 * under the bare configured name is moved to the same name plus ".db". When no database file is
 * found, DATA.CREATEDATABASE is called with "ALL" or "MARKET". The upgrade then runs on one
 * connection inside one transaction. Each table is created only when sqlite_master has no entry
 * for it, each extra column is added only when columExsist reports it missing, and a version stamp
 * in USERS_VER gates a one-time rewrite of the menu rows. After the commit, DATA.CREATEDATABASE
 * runs once more with "TAB_DEVICES".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
namespace MelvoRio
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Works in three stages whose order matters. First the file is renamed, so that the later
        /// existence check looks for the renamed file. Then the initial build runs only if no file
        /// is found. Last comes the in-place upgrade, which acts on whatever file Config.DataSource
        /// opens. Nothing here catches exceptions, so a failed file operation or SQL statement
        /// reaches the caller. For SQL failures, the Commit near the end is not reached.
        /// </summary>
        private void CreateDataBase()
        {
            // A file stored under the configured name with no extension is treated as the one to
            // keep. For example, if DataBaseFile were "data", the file "data" would be copied to
            // "data.db", replacing any "data.db" already there, and "data" would then be removed.
            if (System.IO.File.Exists(Config.DataBaseDirectory + Config.DataBaseFile))
            {
                // Copying with overwrite set to true and then deleting works as a move that may
                // replace an existing target. File.Move would throw if the destination already
                // existed.
                System.IO.File.Copy(Config.DataBaseDirectory + Config.DataBaseFile, Config.DataBaseDirectory + Config.DataBaseFile + ".db", true);
                // The delete runs only after File.Copy has returned. A copy that fails throws
                // first, so the source file is never removed without a copy having been written.
                System.IO.File.Delete(Config.DataBaseDirectory + Config.DataBaseFile);
            }
            // The full build runs only when the ".db" file is absent at this path. An existing
            // database is therefore never rebuilt by this branch; it only goes through the upgrade
            // below. That upgrade runs in both cases, so a freshly built file passes through the
            // same checks.
            if (!System.IO.File.Exists(Config.DataBaseDirectory + "\\" + Config.DataBaseFile + ".db"))
            {
                // The SCALE entry of the OPTIONS section picks the build argument. Only the exact,
                // case-sensitive string "J7" selects "MARKET". Any other result from Ini.ReadValue
                // selects "ALL", including whatever it returns for an absent entry, since that is
                // not "J7".
                if (Ini.ReadValue("OPTIONS", "SCALE") != "J7")
                {
                    // The argument is passed on unchanged; what "ALL" or "MARKET" produce is
                    // decided inside DATA.CREATEDATABASE. Either way, control continues into the
                    // upgrade block.
                    DATA.CREATEDATABASE("ALL");
                }
                else
                {
                    DATA.CREATEDATABASE("MARKET");
                }
            }
            {
                // This block upgrades the database in place, the one just built too (the upgrade
                // adds TAB_MENU, USERS_ROLE, USERS_VER and more). Every step checks first and
                // acts only when something is missing, so running it again on an up-to-date file
                // changes nothing.
                using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                {
                    // The command is created before the connection opens and is bound to it a few
                    // lines later. SQLiteHelper t wraps this single command, so every helper call
                    // below runs on cnn.
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        // The connection stays open for the entire upgrade. It is shared by the
                        // helper, through cmd, and by every columExsist call, which is handed cnn
                        // directly.
                        cnn.Open();
                        cmd.Connection = cnn;
                        // SQLite keeps one transaction per connection, so every statement run on
                        // cnn from here on joins it, including CREATE TABLE and ALTER TABLE. None
                        // of the schema changes are applied until the Commit near the end. An
                        // exception thrown before the Commit leaves the file without them once the
                        // using blocks dispose the connection.
                        System.Data.Common.DbTransaction trans = cnn.BeginTransaction();
                        // All table creation, inserts, scalar queries and ALTER statements go
                        // through this helper. It is used for the rest of the method, so later
                        // code does not need to touch cmd directly.
                        SQLiteHelper t = new SQLiteHelper(cmd);
                        // Each existence check asks sqlite_master for a row of type 'table' with
                        // an exact name. No row yields a null scalar, and null is the only result
                        // that leads to creation. SQLite compares text with '=' case-sensitively,
                        // so the check matches only a table registered under this exact spelling.
                        // The same query pattern is repeated for every table below.
                        object tableName = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_SETTING"));
                        if (tableName == null)
                        {
                            // Tablekind carries the table name into SQLiteTable. The same name is
                            // also written as a literal in the lookup query above. Renaming a
                            // table means changing both places, or the check and the creation will
                            // look at different names.
                            string Tablekind = "TAB_SETTING";
                            SQLiteTable tb = new SQLiteTable(Tablekind);
                            // The leading identity column of every table in this method is the
                            // only one built with all three flags true. Ordinary columns pass
                            // false, false, false and an empty final string, or, further down, use
                            // the two-argument constructor.
                            tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb.Columns.Add(new SQLiteColumn("PARAKEY", ColType.Varchar, false, false, false, ""));
                            tb.Columns.Add(new SQLiteColumn("PARAVALUE", ColType.Varchar, false, false, false, ""));
                            // A TAB_SETTING created here already includes PARAIMAGE as a BLOB.
                            // Older files that have the table without this column receive it from
                            // the ALTER TABLE check further down, which keeps both paths ending in
                            // the same shape.
                            tb.Columns.Add(new SQLiteColumn("PARAIMAGE", ColType.BLOB, false, false, false, ""));
                            // CreateTable runs through t on cnn, so the new table joins the open
                            // transaction. Later statements in this method can already use it,
                            // including the seed inserts and the ALTER TABLE checks.
                            t.CreateTable(tb);
                        }
                        // MAPS is keyed by a column named ID rather than _ID, which most tables
                        // here use. Queries against it must use that name. Its remaining columns,
                        // NAME, SOURCE, DESTINATION and REMARK, are all Varchar.
                        object mapsname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "MAPS"));
                        if (mapsname == null)
                        {
                            string Tablekind = "MAPS";
                            SQLiteTable tb1 = new SQLiteTable(Tablekind);
                            tb1.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                            tb1.Columns.Add(new SQLiteColumn("NAME", ColType.Varchar, false, false, false, ""));
                            tb1.Columns.Add(new SQLiteColumn("SOURCE", ColType.Varchar, false, false, false, ""));
                            tb1.Columns.Add(new SQLiteColumn("DESTINATION", ColType.Varchar, false, false, false, ""));
                            tb1.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb1);
                        }
                        // In CAR, CAR_WEIGHT is declared Double and CAR_TOATAL Float. SQLite gives
                        // any declared type containing DOUB or FLOA a REAL affinity, so both
                        // columns store values the same way. The column name CAR_TOATAL is used
                        // exactly as it stands, and queries must match it.
                        object carname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "CAR"));
                        if (carname == null)
                        {
                            string Tablekind = "CAR";
                            SQLiteTable tb2 = new SQLiteTable(Tablekind);
                            tb2.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_PLATE", ColType.Varchar, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_DESC", ColType.Varchar, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_WEIGHT", ColType.Double, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_OWNER", ColType.Varchar, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_PIC", ColType.Varchar, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_REMARK", ColType.Varchar, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_TOATAL", ColType.Float, false, false, false, ""));
                            tb2.Columns.Add(new SQLiteColumn("CAR_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb2);
                        }
                        // COMPANY has its own numeric CMPY_NUM as well as the identity _ID. It has
                        // a running CLIENT_TOTAL and SUPPLIER_TOTAL, both Float, and a
                        // CMPY_BARCODE text column. RECORD further down also carries a CMPY_NUM
                        // column.
                        object companyname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "COMPANY"));
                        if (companyname == null)
                        {
                            string Tablekind = "COMPANY";
                            SQLiteTable tb3 = new SQLiteTable(Tablekind);
                            tb3.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_NUM", ColType.Int, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_NAME", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_PIN", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("ENTRY_PICTURE", ColType.Varchar, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CLIENT_TOTAL", ColType.Float, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("SUPPLIER_TOTAL", ColType.Float, false, false, false, ""));
                            tb3.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb3);
                        }
                        // GOODS is the widest table built here. Several of its columns are also
                        // checked by the ALTER TABLE section. For a GOODS created in this step,
                        // those checks find the columns present. Only the columns left out of this
                        // list, such as local_remote or pro_optional1, get added to a fresh table
                        // later in the same run.
                        object goodsname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "GOODS"));
                        if (goodsname == null)
                        {
                            string Tablekind = "GOODS";
                            SQLiteTable tb4 = new SQLiteTable(Tablekind);
                            tb4.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            // PRO_NUM is declared Int and is separate from _ID. PRO_CODE is kept
                            // as text, so codes with leading zeros or letters survive unchanged.
                            tb4.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_SPEC", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Double, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_TRACE", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_TOTAL", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("UW_UNIT", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRE_TARE", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRE_TARE_UNIT", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("SWIFT_NUM", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));
                            // USE_DATE and THIRD_DATE are declared Int in this list. The ALTER
                            // TABLE checks further down add them as VARCHAR, but that happens only
                            // to older GOODS tables that lack them, so the declared type depends
                            // on which path a file took.
                            tb4.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("REMARK1", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("REMARK2", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_CLIENT_TRACE", ColType.Varchar, false, false, false, ""));
                            // PRO_ID1_TRACE to PRO_ID10_TRACE follow the same numbering as the
                            // tables ID1 to ID10 and the ID1 to ID10 column groups of
                            // RECORD_CHECK. Extending the numbering means touching all of these
                            // places.
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID1_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID2_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID3_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID4_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID5_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID6_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID7_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID8_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID9_TRACE", ColType.Varchar, false, false, false, ""));
                            tb4.Columns.Add(new SQLiteColumn("PRO_ID10_TRACE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb4);
                        }
                        // ID_SETTING has one row shape per numbered ID: its number, a display
                        // name, an icon, and two Tinyint flags, ID_IS_USED and ID_IS_SELECTED. No
                        // rows are seeded here.
                        object idsettingname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID_SETTING"));
                        if (idsettingname == null)
                        {
                            string Tablekind = "ID_SETTING";
                            SQLiteTable tb5 = new SQLiteTable(Tablekind);
                            tb5.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb5.Columns.Add(new SQLiteColumn("ID_NUM", ColType.Int, false, false, false, ""));
                            tb5.Columns.Add(new SQLiteColumn("ID_SHOW_NAME", ColType.Varchar, false, false, false, ""));
                            tb5.Columns.Add(new SQLiteColumn("ID_IS_USED", ColType.Tinyint, false, false, false, ""));
                            tb5.Columns.Add(new SQLiteColumn("ID_ICON", ColType.Varchar, false, false, false, ""));
                            tb5.Columns.Add(new SQLiteColumn("ID_IS_SELECTED", ColType.Tinyint, false, false, false, ""));
                            t.CreateTable(tb5);
                        }
                        // ID1 through ID10 share one shape: _ID, ID_NAME, ID_REMARK, NAME_PINYIN
                        // and ID_BARCODE. Each is checked and created separately, so a file
                        // holding only some of them gets just the missing ones. A column added to
                        // one of these tables has to be added to all ten by hand, because nothing
                        // loops over them.
                        object name1 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID1"));
                        if (name1 == null)
                        {
                            string Tablekind = "ID1";
                            SQLiteTable tb6 = new SQLiteTable(Tablekind);
                            tb6.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb6.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb6.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb6.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb6.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb6);
                        }
                        // ID2 repeats the ID1 shape. Like every numbered ID table, it has no ALTER
                        // TABLE check later, so a change to this column list reaches only files
                        // created after that change.
                        object name2 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID2"));
                        if (name2 == null)
                        {
                            string Tablekind = "ID2";
                            SQLiteTable tb7 = new SQLiteTable(Tablekind);
                            tb7.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb7.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb7.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb7.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb7.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb7);
                      }
                        object name3 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID3"));
                        if (name3 == null)
                        {
                            string Tablekind = "ID3";
                            SQLiteTable tb8 = new SQLiteTable(Tablekind);
                            tb8.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb8.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb8.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb8.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb8.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb8);
                        }
                        // ID4 is the last numbered table whose name also appears as an ID column
                        // in both LOAD_DETAIL tables and in the ID1_NAME to ID4_NAME group of
                        // RECORD_CHECK that is declared first. ID5 onward show up in RECORD_CHECK
                        // only in later groups.
                        object name4 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID4"));
                        if (name4 == null)
                        {
                            string Tablekind = "ID4";
                            SQLiteTable tb9 = new SQLiteTable(Tablekind);
                            tb9.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb9.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb9.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb9.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb9.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb9);
                        }
                        object name5 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID5"));
                        if (name5 == null)
                        {
                            string Tablekind = "ID5";
                            SQLiteTable tb10 = new SQLiteTable(Tablekind);
                            tb10.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb10.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb10.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb10.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb10.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb10);
                        }
                        object name6 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID6"));
                        if (name6 == null)
                        {
                            string Tablekind = "ID6";
                            SQLiteTable tb11 = new SQLiteTable(Tablekind);
                            tb11.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb11.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb11.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb11.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb11.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb11);
                        }
                        object name7 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID7"));
                        if (name7 == null)
                        {
                            string Tablekind = "ID7";
                            SQLiteTable tb12 = new SQLiteTable(Tablekind);
                            tb12.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb12.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb12.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb12.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb12.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb12);
                        }
                        // ID8 keeps the same five columns as the others. A later change to its
                        // shape would only matter if the readers of ID1 to ID10 expect every table
                        // to match.
                        object name8 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID8"));
                        if (name8 == null)
                        {
                            string Tablekind = "ID8";
                            SQLiteTable tb13 = new SQLiteTable(Tablekind);
                            tb13.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb13.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb13.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb13.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb13.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb13);
                        }
                        object name9 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID9"));
                        if (name9 == null)
                        {
                            string Tablekind = "ID9";
                            SQLiteTable tb14 = new SQLiteTable(Tablekind);
                            tb14.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb14.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb14.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb14.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb14.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb14);
                        }
                        // ID10 closes the numbered run. It matches PRO_ID10_TRACE in GOODS, the
                        // ID10 columns of RECORD_CHECK and TEMP_RECORD_CHK, and
                        // trace_scheme_select_id10 in TAB_ENGLAND_TRACE_SCHEME.
                        object name10 = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "ID10"));
                        if (name10 == null)
                        {
                            string Tablekind = "ID10";
                            SQLiteTable tb15 = new SQLiteTable(Tablekind);
                            tb15.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb15.Columns.Add(new SQLiteColumn("ID_NAME", ColType.Varchar, false, false, false, ""));
                            tb15.Columns.Add(new SQLiteColumn("ID_REMARK", ColType.Varchar, false, false, false, ""));
                            tb15.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb15.Columns.Add(new SQLiteColumn("ID_BARCODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb15);
                        }
                        // A fresh IDGROUPS holds IDGROUP_ID1 to IDGROUP_ID6, with IDGROUP_CODE and
                        // SCALE_TYPE as Int. The ALTER TABLE checks on idgroups further down add
                        // IDGROUP_ID7 to IDGROUP_ID10. SQLite treats table names
                        // case-insensitively, so those statements reach this same table, and a
                        // table created here ends the run with ten ID slots.
                        object IDGROUPS = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "IDGROUPS"));
                        if (IDGROUPS == null)
                        {
                            string Tablekind = "IDGROUPS";
                            SQLiteTable tb16 = new SQLiteTable(Tablekind);
                            tb16.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("CLIENT", ColType.Int, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID1", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID2", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID3", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID4", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("SCALE_TYPE", ColType.Int, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID5", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_ID6", ColType.Varchar, false, false, false, ""));
                            tb16.Columns.Add(new SQLiteColumn("IDGROUP_CODE", ColType.Int, false, false, false, ""));
                            t.CreateTable(tb16);
                        }
                        // LOAD_DETAIL is keyed by FID rather than _ID. It records a TRADE_TIME
                        // DateTime, a RECORD_ID and the text fields PLATE, PRODUCT, ID1 to ID3 and
                        // MEMO.
                        object loaddetailname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "LOAD_DETAIL"));
                        if (loaddetailname == null)
                        {
                            string Tablekind = "LOAD_DETAIL";
                            SQLiteTable tb17 = new SQLiteTable(Tablekind);
                            tb17.Columns.Add(new SQLiteColumn("FID", ColType.Integer, true, true, true, ""));
                            tb17.Columns.Add(new SQLiteColumn("TRADE_TIME", ColType.DateTime, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("RECORD_ID", ColType.Int, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Varchar, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("ID1", ColType.Varchar, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("ID2", ColType.Varchar, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("ID3", ColType.Varchar, false, false, false, ""));
                            tb17.Columns.Add(new SQLiteColumn("MEMO", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb17);
                        }
                        // LOAD_DETAIL_TEMP is declared with exactly the same columns, in the same
                        // order, as LOAD_DETAIL. Rows can then be copied between the two with a
                        // column-for-column statement, as long as both lists are kept identical.
                        object loaddetailtempname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "LOAD_DETAIL_TEMP"));
                        if (loaddetailtempname == null)
                        {
                            string Tablekind = "LOAD_DETAIL_TEMP";
                            SQLiteTable tb18 = new SQLiteTable(Tablekind);
                            tb18.Columns.Add(new SQLiteColumn("FID", ColType.Integer, true, true, true, ""));
                            tb18.Columns.Add(new SQLiteColumn("TRADE_TIME", ColType.DateTime, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("RECORD_ID", ColType.Int, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Varchar, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("ID1", ColType.Varchar, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("ID2", ColType.Varchar, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("ID3", ColType.Varchar, false, false, false, ""));
                            tb18.Columns.Add(new SQLiteColumn("MEMO", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb18);
                        }
                        // PRINT_LISTNO holds four Int columns: RECORD_NUM, ENTRY_NUM and their
                        // LAST_ counterparts. No starting row is inserted here, so any code that
                        // reads a counter must handle an empty table.
                        object PRINT_LISTNO = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "PRINT_LISTNO"));
                        if (PRINT_LISTNO == null)
                        {
                            string Tablekind = "PRINT_LISTNO";
                            SQLiteTable tb19 = new SQLiteTable(Tablekind);
                            tb19.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb19.Columns.Add(new SQLiteColumn("RECORD_NUM", ColType.Int, false, false, false, ""));
                            tb19.Columns.Add(new SQLiteColumn("ENTRY_NUM", ColType.Int, false, false, false, ""));
                            tb19.Columns.Add(new SQLiteColumn("LAST_RECORD_NUM", ColType.Int, false, false, false, ""));
                            tb19.Columns.Add(new SQLiteColumn("LAST_ENTRY_NUM", ColType.Int, false, false, false, ""));
                            t.CreateTable(tb19);
                        }
                        // RECORD splits each timestamp into a Date column and a Time column,
                        // ENTRY_DATE with ENTRY_TIME and EXIT_DATE with EXIT_TIME, with ENTRY_WGT
                        // and EXIT_WGT as Double. No ALTER TABLE check targets RECORD, so its
                        // shape changes only through this list.
                        object recordname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "RECORD"));
                        if (recordname == null)
                        {
                            string Tablekind = "RECORD";
                            SQLiteTable tb20 = new SQLiteTable(Tablekind);
                            tb20.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb20.Columns.Add(new SQLiteColumn("CAR_PLATE", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ENTRY_DATE", ColType.Date, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ENTRY_TIME", ColType.Time, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ENTRY_WGT", ColType.Double, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("EXIT_DATE", ColType.Date, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("EXIT_TIME", ColType.Time, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("EXIT_WGT", ColType.Double, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ENTRY_PICTURE", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("EXIT_PICTURE", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ENTRY_MODE", ColType.Tinyint, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));
                            tb20.Columns.Add(new SQLiteColumn("CMPY_NUM", ColType.Int, false, false, false, ""));
                            t.CreateTable(tb20);
                        }
                        // RECORD_CHECK and TEMP_RECORD_CHK are declared with the same columns in
                        // the same order. Every later ALTER TABLE check adds the same columns to
                        // both, including the ID7 to ID10 groups, local_remote and scale_id. Any
                        // new column added to one should be added to the other in the same way.
                        object recordcheck = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "RECORD_CHECK"));
                        if (recordcheck == null)
                        {
                            string Tablekind = "RECORD_CHECK";
                            SQLiteTable tb21 = new SQLiteTable(Tablekind);
                            tb21.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));
                            // WEIGHT and TARE are Double, while WEIGHT_UNIT, RESULT and PCS are
                            // Int. LIMIT_UNIT is declared Varchar here, whereas GOODS declares it
                            // Int.
                            tb21.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("RESULT", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("DATE", ColType.Date, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("TIME", ColType.Time, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PICTURE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID6_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID7_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID8_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID9_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID10_NAME", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID1_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID2_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID3_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID4_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID5_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID6_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID7_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID8_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID9_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID10_REMARK", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("TOTAL_PRICE", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("TOTAL_PRICEUNIT", ColType.Int, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID1_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID2_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID3_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID4_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID5_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID6_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID7_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID8_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID9_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("ID10_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));
                            tb21.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                            t.CreateTable(tb21);
                        }
                        // TABKEYGROUP pairs an Int number with a name. No default groups are
                        // inserted here.
                        object tabkeygroupname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TABKEYGROUP"));
                        if (tabkeygroupname == null)
                        {
                            string Tablekind = "TABKEYGROUP";
                            SQLiteTable tb22 = new SQLiteTable(Tablekind);
                            tb22.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb22.Columns.Add(new SQLiteColumn("TABKEYGROUP_NUM", ColType.Int, false, false, false, ""));
                            tb22.Columns.Add(new SQLiteColumn("TABKEYGROUP_NAME", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb22);
                        }
                        // TEMP_RECORD_CHK is built from the same column list as RECORD_CHECK
                        // above. Older files get any missing columns from the temp_record_chk
                        // checks further down, which repeat the record_check checks one for one.
                        object temprecordchkname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TEMP_RECORD_CHK"));
                        if (temprecordchkname == null)
                        {
                            string Tablekind = "TEMP_RECORD_CHK";
                            SQLiteTable tb23 = new SQLiteTable(Tablekind);
                            tb23.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("RESULT", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("DATE", ColType.Date, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("TIME", ColType.Time, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PICTURE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID6_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID7_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID8_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID9_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID10_NAME", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID1_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID2_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID3_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID4_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID5_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID6_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID7_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID8_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID9_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID10_REMARK", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("TOTAL_PRICE", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("TOTAL_PRICEUNIT", ColType.Int, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID1_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID2_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID3_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID4_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID5_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID6_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID7_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID8_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID9_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("ID10_BARCODE", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));
                            tb23.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                            t.CreateTable(tb23);
                        }
                        // TEMPGROUPS holds per-group WEIGHT as Float and PCS as Int, with PRO_CODE
                        // text and SWIFT_SERIAL Int. TEMPGROUP_NAME and TEMPGROUP_CLIENT are
                        // declared Int.
                        object TEMPGROUPS = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TEMPGROUPS"));
                        if (TEMPGROUPS == null)
                        {
                            string Tablekind = "TEMPGROUPS";
                            SQLiteTable tb24 = new SQLiteTable(Tablekind);
                            tb24.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb24.Columns.Add(new SQLiteColumn("TEMPGROUP_NAME", ColType.Int, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("TEMPGROUP_CLIENT", ColType.Int, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("TEMPGROUP_ID1", ColType.Varchar, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Float, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));
                            tb24.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb24);
                        }
                        // USER stores the login rows: USER_CODE and PERMISSION as Int, HIDE as
                        // Int, and the rest as text. No account is seeded here, and the TAB_USER
                        // table changed further down is a separate table.
                        object userName = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "USER"));
                        if (userName == null)
                        {
                            string Tablekind = "USER";
                            SQLiteTable tb25 = new SQLiteTable(Tablekind);
                            tb25.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb25.Columns.Add(new SQLiteColumn("USER_CODE", ColType.Int, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("PASSWORD", ColType.Varchar, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("PERMISSION", ColType.Int, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("PHONE", ColType.Varchar, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("ADDR", ColType.Varchar, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("HIDE", ColType.Int, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));
                            tb25.Columns.Add(new SQLiteColumn("RFIF_NUMBER", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb25);
                        }
                        // TAB_REPLACE is the only table in this method that receives a seed row
                        // through the dictionary-based Insert. The seed runs only inside the
                        // creation branch, so an existing TAB_REPLACE never gets a default row
                        // here.
                        object replacename = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_REPLACE"));
                        if (replacename == null)
                        {
                            string Tablekind = "TAB_REPLACE";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("PARANUM", ColType.Int, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("PARANAME", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("PARAKEY", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("PARAVALUE", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("PARACONDITION", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb26);

                            // The count is taken right after creation inside the same transaction.
                            // It guards the seed so it is added only to an empty table. Zero rows
                            // leads to exactly one insert.
                            int countid = t.ExecuteScalar<int>("select count(*) from  TAB_REPLACE;");
                            if (countid == 0)
                            {
                                // The dictionary keys are column names, and t.Insert maps each key
                                // to its column. _ID is not in the dictionary, so its value is
                                // left to the table definition. Every key used must exist in the
                                // CreateTable list above.
                                Dictionary<string, object> dic = new Dictionary<string, object>();
                                dic["PARANUM"] = 1;
                                dic["PARANAME"] = "Default";
                                dic["PARAKEY"] = "B";
                                // PARAVALUE is stored as this exact comma-separated string.
                                // Nothing in this method parses or checks it, so its format is
                                // whatever the code that reads TAB_REPLACE expects.
                                dic["PARAVALUE"] = "E30,0,N,TEXT,20,DATA,Total_price,01234,3,5,DATA,Gross,01234,3,5";
                                dic["PARACONDITION"] = "";

                                // REMARK is also stored verbatim. Tablekind, still "TAB_REPLACE"
                                // at this point, names the target table for the insert.
                                dic["REMARK"] = "20TTTTTGGGGG,E30,Default";
                                t.Insert(Tablekind, dic);

                            }
                        }
                        // From SCHEDULE_NUM onward this table uses the two-argument SQLiteColumn
                        // constructor, so those columns take that overload's remaining settings.
                        // The weekday flags are declared in the order ENABLE_WEEK7, then
                        // ENABLE_WEEK1 to ENABLE_WEEK6. Two time windows are kept as DateTime
                        // start and end pairs.
                        object promotionschedulename = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_PROMOTION_SCHEDULE"));
                        if (promotionschedulename == null)
                        {
                            string Tablekind = "TAB_PROMOTION_SCHEDULE";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("SCHEDULE_NUM", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SCHEDULE_NAME", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SCHEDULE_TYPE", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SCHEDULE_STARTTIME", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("SCHEDULE_ENDTIME", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK7", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK1", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK2", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK3", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK4", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK5", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ENABLE_WEEK6", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TIMEINTERVAL1_START", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("TIMEINTERVAL1_END", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("TIMEINTERVAL2_START", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("TIMEINTERVAL2_END", ColType.DateTime));
                            t.CreateTable(tb26);

                        }
                        // TAB_PROMOTION_LIST links to a schedule through SCHEDULE_NUM text and to
                        // a product through an Int PRODUCT. It carries a base PRICE and PERCENT
                        // plus two further ADD, PRICE and PERCENT tiers, all Double.
                        object promotionlistname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_PROMOTION_LIST"));
                        if (promotionlistname == null)
                        {
                            string Tablekind = "TAB_PROMOTION_LIST";
                            SQLiteTable tb34 = new SQLiteTable(Tablekind);
                            tb34.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb34.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                            tb34.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                            tb34.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                            tb34.Columns.Add(new SQLiteColumn("SCHEDULE_NUM", ColType.Varchar));
                            tb34.Columns.Add(new SQLiteColumn("NUM", ColType.Varchar));
                            tb34.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int));
                            tb34.Columns.Add(new SQLiteColumn("PRICE", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("PERCENT", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("ADD1", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("PRICE1", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("PERCENT1", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("ADD2", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("PRICE2", ColType.Double));
                            tb34.Columns.Add(new SQLiteColumn("PERCENT2", ColType.Double));

                            t.CreateTable(tb34);
                        }
                        // TAB_BILLREPORT stores one bill per row. LISTNUM is BigInt. There are
                        // five TAXNAME, TAXBASE and TAXTOTAL triples and four PAYNAME and PAY
                        // pairs, followed by DISCOUNT, TOTAL, TOTAL_TAX and CHANGE_VALUE as
                        // Double. The variable name tb26 is reused in several blocks; each block
                        // has its own scope, so the reuse is harmless.
                        object billreportname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_BILLREPORT"));
                        if (billreportname == null)
                        {
                            string Tablekind = "TAB_BILLREPORT";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("LISTNUM", ColType.BigInt));
                            tb26.Columns.Add(new SQLiteColumn("BILL_BRANCH_ID", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SCALE_ID", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VENDOR", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SUBTOTAL", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("OP", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXNAME1", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXBASE1", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXTOTAL1", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXNAME2", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXBASE2", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXTOTAL2", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXNAME3", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXBASE3", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXTOTAL3", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXNAME4", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXBASE4", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXTOTAL4", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXNAME5", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TAXBASE5", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TAXTOTAL5", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_TAX", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("PAYNAME1", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PAY1", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("PAYNAME2", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PAY2", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("PAYNAME3", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PAY3", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("PAYNAME4", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PAY4", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("CHANGE_VALUE", ColType.Double));
                            tb26.Columns.Add(new SQLiteColumn("UNIT", ColType.Varchar));
                            t.CreateTable(tb26);

                        }
                        // TAB_NUTRITIONFACTS pairs each nutrient with a matching _P column, for
                        // example SODIUM and SODIUM_P, all as text. It has one Int PRODUCT link,
                        // add and update stamps, and an Int VER. TRANS_FAT and TRANS_FAT_P are
                        // also covered by ALTER TABLE checks below, for older tables created
                        // without them.
                        object nutritionFantsname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_NUTRITIONFACTS"));
                        if (nutritionFantsname == null)
                        {
                            string Tablekind = "TAB_NUTRITIONFACTS";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int));
                            tb26.Columns.Add(new SQLiteColumn("SERVING_PER_CONTAINER", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SERVING_SIZE", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("CALORIES", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_FAT", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_FAT_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SATURATED_FAT", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SATURATED_FAT_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TRANS_FAT", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TRANS_FAT_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("CHOLESTEROL", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("CHOLESTEROL_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SODIUM", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("SODIUM_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_CARBOHYDRATE", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_CARBOHYDRATE_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("DIETARY_FIBER", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("DIETARY_FIBER_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_SUGARS", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("TOTAL_SUGARS_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ADDED_SUGARS", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ADDED_SUGARS_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PROTEIN", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("PROTEIN_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("CALCIUM", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("CALCIUM_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("IRON", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("IRON_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("POTASSIUM", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("POTASSIUM_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_A", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_A_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_C", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_C_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_D", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VITAMIN_D_P", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.DateTime));
                            tb26.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                            tb26.Columns.Add(new SQLiteColumn("VER", ColType.Int));
                            t.CreateTable(tb26);
                        }
                        // TAB_ENGLAND_TRACE_SCHEME uses lowercase column names. For each ID from 1
                        // to 10 it holds three columns: a Tinyint select flag, a display name and
                        // a Tinyint required flag. It also has one group name. SQLite column names
                        // are case-insensitive, so queries may use either case.
                        object englandTraceSchemeName = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_ENGLAND_TRACE_SCHEME"));
                        if (englandTraceSchemeName == null)
                        {
                            string Tablekind = "TAB_ENGLAND_TRACE_SCHEME";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_group_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id1", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id2", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id3", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id4", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id5", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id6", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id7", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id8", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id9", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id10", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id1_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id2_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id3_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id4_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id5_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id6_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id7_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id8_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id9_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id10_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id1_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id2_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id3_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id4_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id5_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id6_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id7_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id8_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id9_required", ColType.Tinyint, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("trace_scheme_select_id10_required", ColType.Tinyint, false, false, false, ""));
                            t.CreateTable(tb26);
                        }
                        // PRO_SELECT_IDINFO_TAB keys its rows by the text pro_code. It holds one
                        // input name for the client and one for each of ID1 to ID10, all as
                        // lowercase text columns.
                        object proSelectIDInfoTab = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "PRO_SELECT_IDINFO_TAB"));
                        if (proSelectIDInfoTab == null)
                        {
                            string Tablekind = "PRO_SELECT_IDINFO_TAB";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_code", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_client_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id1_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id2_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id3_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id4_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id5_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id6_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id7_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id8_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id9_name", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("pro_input_id10_name", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb26);
                        }
                        // TAB_VENDOR holds a vendor code and name plus the SHOP_ID, BRANCH_ID and
                        // POS_NO trio that several tables here share. Its VER column is Varchar,
                        // unlike the Int VER in TAB_NUTRITIONFACTS.
                        object tabvendorname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_VENDOR"));
                        if (tabvendorname == null)
                        {
                            string Tablekind = "TAB_VENDOR";
                            SQLiteTable tb26 = new SQLiteTable(Tablekind);
                            tb26.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                            tb26.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("VENDOR_CODE", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("VENDOR_NAME", ColType.Varchar, false, false, false, ""));
                            tb26.Columns.Add(new SQLiteColumn("VER", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb26);
                        }
                        // TAB_MENU is seeded only in this creation branch, with twelve menu rows.
                        // At this point the table has no MENUTYPE column yet. The column is added
                        // below, and the version step then stamps all these rows 'Label'.
                        object tabmenuname = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "TAB_MENU"));
                        if (tabmenuname == null)
                        {
                            string Tablekind = "TAB_MENU";
                            SQLiteTable tb27 = new SQLiteTable(Tablekind);
                            tb27.Columns.Add(new SQLiteColumn("id", ColType.Integer, true, true, true, ""));
                            tb27.Columns.Add(new SQLiteColumn("menuname", ColType.Varchar, false, false, false, ""));
                            tb27.Columns.Add(new SQLiteColumn("menunameshow", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb27);
                            // Each insert sets only menuname and menunameshow. The id value comes
                            // from the table definition. Any change to the menuname values must
                            // match whatever code looks these names up.
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_scaleInformation','Scale information')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_labelDesign','Label Design')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_productInformation','Product information')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_bulkPriceChanges','Bulk price changes')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_promotionManagement','Promotion management')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_basicParameterSettings','Basic parameter settings')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_dataIssued','Data issued')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_uiDesign','Operation interface')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_reportManagement4','Report management')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_backupRestore','Backup/Restore')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_sendFile','Send File')");
                            t.Execute("insert into " + Tablekind + " (menuname,menunameshow)VALUES('btn_receiptDesign5','Receipt Design')");
                        }
                        // USERS_ROLE starts empty. Its ROLETYPE column comes from the ALTER TABLE
                        // check below, and the version step sets it to 'Label' on any rows present
                        // at that moment.
                        object usersrolename = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "USERS_ROLE"));
                        if (usersrolename == null)
                        {
                            string Tablekind = "USERS_ROLE";
                            SQLiteTable tb28 = new SQLiteTable(Tablekind);
                            tb28.Columns.Add(new SQLiteColumn("id", ColType.Integer, true, true, true, ""));
                            tb28.Columns.Add(new SQLiteColumn("roleid", ColType.Varchar, false, false, false, ""));
                            tb28.Columns.Add(new SQLiteColumn("rolename", ColType.Varchar, false, false, false, ""));
                            tb28.Columns.Add(new SQLiteColumn("rolemenu_id", ColType.Varchar, false, false, false, ""));
                            tb28.Columns.Add(new SQLiteColumn("rolemenu_name", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb28);
                        }
                        // USERS_VER holds the schema version that gates the menu rewrite below. It
                        // is created and seeded only when absent, so an existing stamp is never
                        // reset here.
                        object usersver = t.ExecuteScalar<string>(string.Format("select 1 from sqlite_master where type='table' and name='{0}';", "USERS_VER"));
                        if (usersver == null)
                        {
                            string Tablekind = "USERS_VER";
                            SQLiteTable tb29 = new SQLiteTable(Tablekind);
                            tb29.Columns.Add(new SQLiteColumn("id", ColType.Integer, true, true, true, ""));
                            tb29.Columns.Add(new SQLiteColumn("version_name", ColType.Varchar, false, false, false, ""));
                            t.CreateTable(tb29);
                            // The seed value 20190422 is one below the version constant used
                            // below. A file that gets USERS_VER in this branch therefore goes
                            // through the version step once in the same run. Select is used here
                            // to run an INSERT, and its returned table is ignored.
                            t.Select("insert into USERS_VER(version_name)values('20190422');");
                        }
                        // MENUTYPE and ROLETYPE have to exist before the version step, because that
                        // step writes them. These checks are placed ahead of it for that reason.
                        if (!columExsist(cnn, "TAB_MENU", "MENUTYPE"))
                        {
                            // Select also runs the ALTER statements. In SQLite, ADD COLUMN leaves
                            // existing rows with NULL in the new column, so the TAB_MENU rows
                            // seeded above hold no MENUTYPE until the UPDATE below.
                            t.Select("ALTER TABLE TAB_MENU ADD COLUMN MENUTYPE VARCHAR;");
                        }
                        if (!columExsist(cnn, "USERS_ROLE", "ROLETYPE"))
                        {
                            t.Select("ALTER TABLE USERS_ROLE ADD COLUMN ROLETYPE VARCHAR;");
                        }
                        // This constant is the target version, and it is compared as a number.
                        // Raising it to a later value would make every file stamped with an
                        // earlier value run the block again, including its inserts, unless that
                        // block is changed too.
                        string version = "20190423";
                        // Only the first row's first column is read. Any further rows in users_ver
                        // are ignored by the comparison, but the UPDATE at the end of the block
                        // rewrites all of them.
                        DataTable dtusers = t.Select("select version_name from users_ver");
                        // A null result or an empty USERS_VER skips the entire step. In that case
                        // the menu rows keep a NULL MENUTYPE and no version is stamped.
                        if (dtusers != null && dtusers.Rows.Count > 0)
                        {
                            string currentversion = dtusers.Rows[0][0].ToString();
                            // Both sides go through int.Parse, so the stored text must be digits.
                            // For example, "20190422" gives 20190422 < 20190423 and the block
                            // runs, while "20190423" gives equal values and it is skipped. A
                            // non-numeric stamp makes int.Parse throw a FormatException, which
                            // leaves the Commit unreached.
                            if (int.Parse(currentversion) < int.Parse(version))
                            {
                                // These UPDATEs have no WHERE clause, so every existing row in
                                // each table is stamped 'Label'. They run before the inserts
                                // below; otherwise the new rows would be overwritten with 'Label'
                                // too.
                                t.Select("UPDATE  TAB_MENU SET MENUTYPE='Label';");
                                t.Select("UPDATE  USERS_ROLE SET ROLETYPE='Label';");

                                // Thirteen rows are inserted, each with menutype 'Industnal' as
                                // written. Because the stamp below moves the version past the
                                // comparison, these inserts happen once per file unless the
                                // version constant is raised.
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_scaleInformation3','Scale information','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_productInformation3','Product','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_labelDesign3','Label Design','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_receiptDesign3','Receipt Design','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_Cient','Client','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_id1','ID','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_totalDesign','Total Design','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_reportDesign','Report Design','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_Operator','Operator','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_ID_Groups','ID Group','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_reportManagement3','Report management','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_dataIssued2','Data issued','Industnal')");
                                t.Execute("insert into TAB_MENU(menuname,menunameshow,menutype)VALUES('btn_TraceGroup','Trace Group','Industnal')");

                                // The stamp is the version constant concatenated into the SQL
                                // text. It has no WHERE clause, so every row of users_ver is set.
                                // On the next run, the comparison above finds equal values and
                                // skips the block.
                                t.Select("UPDATE  users_ver SET version_name='" + version + "'");
                            }
                        }
                        // IMAGES1 is added as a BLOB, and COLOR and REMARK below as VARCHAR, to
                        // SCALES. SCALES is not one of the tables this method creates. In SQLite,
                        // VARCHAR gets TEXT affinity, and any declared length is not enforced.
                        if (!columExsist(cnn, "SCALES", "IMAGES1"))
                        {
                            t.Select("ALTER TABLE SCALES ADD COLUMN IMAGES1 BLOB;");
                        }
                        if (!columExsist(cnn, "SCALES", "COLOR"))
                        {
                            t.Select("ALTER TABLE SCALES ADD COLUMN COLOR VARCHAR;");
                        }
                        if (!columExsist(cnn, "SCALES", "REMARK"))
                        {
                            t.Select("ALTER TABLE SCALES ADD COLUMN REMARK VARCHAR;");
                        }
                        // TAB_CATEGORY_A receives an IMAGES BLOB and an int ORDER_INDEX. Rows that
                        // existed before the ALTER hold NULL in both until something writes them.
                        if (!columExsist(cnn, "TAB_CATEGORY_A", "IMAGES"))
                        {
                            t.Select("ALTER TABLE TAB_CATEGORY_A ADD COLUMN IMAGES BLOB;");
                        }
                        if (!columExsist(cnn, "TAB_CATEGORY_A", "ORDER_INDEX"))
                        {
                            t.Select("ALTER TABLE TAB_CATEGORY_A ADD COLUMN ORDER_INDEX int;");
                        }
                        // PRO_ABBR through PRODUCT_FORMAT_PATH are already part of a GOODS created
                        // above, so these checks only add to older GOODS tables.
                        if (!columExsist(cnn, "GOODS", "PRO_ABBR"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ABBR VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_PRICE_UNIT"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_PRICE_UNIT VARCHAR;");
                        }
                        // On an older GOODS, USE_DATE and THIRD_DATE arrive as VARCHAR, which
                        // gives them TEXT affinity. On a GOODS created above they are Int, which
                        // gives INTEGER affinity. SQLite's affinity decides how a value such as
                        // "30" is stored in each case.
                        if (!columExsist(cnn, "GOODS", "USE_DATE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN USE_DATE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "THIRD_DATE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN THIRD_DATE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRODUCT_GROUPS"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRODUCT_GROUPS VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRODUCT_FORMAT_PATH"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRODUCT_FORMAT_PATH VARCHAR;");
                        }

                        // pro_description_input_set is not in the GOODS create list. This check
                        // therefore adds it even to a table built moments earlier in the same run.
                        if (!columExsist(cnn, "GOODS", "pro_description_input_set"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN pro_description_input_set VARCHAR;");
                        }

                        // pro_trace_scheme_group is text. The two Tinyint flags below,
                        // pro_use_trace_scheme_group and pro_use_id_tempate, get INTEGER affinity.
                        // None of these three is in the create list, so every GOODS gains them
                        // here.
                        if (!columExsist(cnn, "GOODS", "pro_trace_scheme_group"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN pro_trace_scheme_group VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "pro_use_trace_scheme_group"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN pro_use_trace_scheme_group Tinyint;");
                        }
                        if (!columExsist(cnn, "GOODS", "pro_use_id_tempate"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN pro_use_id_tempate Tinyint;");
                        }
                        // local_remote is added to GOODS here. It is added to record_check and
                        // temp_record_chk further down under the same name.
                        if (!columExsist(cnn, "GOODS", "local_remote"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN local_remote VARCHAR;");
                        }

                        // FREEIMAGE on TAB_PRODUCT is stored as text, not BLOB. The tab_product
                        // check further down names the same table in lower case, which SQLite
                        // accepts.
                        if (!columExsist(cnn, "TAB_PRODUCT", "FREEIMAGE"))
                        {
                            t.Select("ALTER TABLE TAB_PRODUCT ADD COLUMN FREEIMAGE VARCHAR;");
                        }
                        // This ALTER covers TAB_SETTING tables created before PARAIMAGE was part
                        // of the definition. Fresh ones already have the column from the create
                        // list above.
                        if (!columExsist(cnn, "TAB_SETTING", "PARAIMAGE"))
                        {
                            t.Select("ALTER TABLE TAB_SETTING ADD COLUMN PARAIMAGE BLOB;");
                        }
                        // DEPARTMENT_VALUE is added to TAB_DEPARTMENT as text. Existing rows hold
                        // NULL in it until they are written.
                        if (!columExsist(cnn, "TAB_DEPARTMENT", "DEPARTMENT_VALUE"))
                        {
                            t.Select("ALTER TABLE TAB_DEPARTMENT ADD COLUMN DEPARTMENT_VALUE VARCHAR;");
                        }
                        // REMARK1, REMARK2, PRO_CLIENT_TRACE and PRO_ID1_TRACE to PRO_ID10_TRACE
                        // are all in the GOODS create list. These checks matter only for GOODS
                        // tables made before those columns existed.
                        if (!columExsist(cnn, "GOODS", "REMARK1"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN REMARK1 VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "REMARK2"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN REMARK2 VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_CLIENT_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_CLIENT_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID1_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID1_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID2_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID2_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID3_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID3_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID4_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID4_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID5_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID5_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID6_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID6_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID7_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID7_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID8_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID8_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID9_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID9_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "GOODS", "PRO_ID10_TRACE"))
                        {
                            t.Select("ALTER TABLE GOODS ADD COLUMN PRO_ID10_TRACE VARCHAR;");
                        }
                        // TRANS_FAT and TRANS_FAT_P are in the TAB_NUTRITIONFACTS create list
                        // above. Only older nutrition tables lack them and get them here.
                        if (!columExsist(cnn, "TAB_NUTRITIONFACTS", "TRANS_FAT"))
                        {
                            t.Select("ALTER TABLE TAB_NUTRITIONFACTS ADD COLUMN TRANS_FAT VARCHAR;");
                        }
                        if (!columExsist(cnn, "TAB_NUTRITIONFACTS", "TRANS_FAT_P"))
                        {
                            t.Select("ALTER TABLE TAB_NUTRITIONFACTS ADD COLUMN TRANS_FAT_P VARCHAR;");
                        }
                        // XZREPORT_ACCESS is added to TAB_USER, not to the USER table created
                        // above. Its INTEGER type gives it INTEGER affinity, and it starts as NULL
                        // on existing rows.
                        if (!columExsist(cnn, "TAB_USER", "XZREPORT_ACCESS"))
                        {
                            t.Select("ALTER TABLE TAB_USER ADD COLUMN XZREPORT_ACCESS INTEGER;");
                        }
                        // DISCOUNT is added to TAB_SALE as DOUBLE, which gives it REAL affinity.
                        // Sales rows stored before this hold NULL in it.
                        if (!columExsist(cnn, "TAB_SALE", "DISCOUNT"))
                        {
                            t.Select("ALTER TABLE TAB_SALE ADD COLUMN DISCOUNT DOUBLE;");
                        }
                        // idgroups is the IDGROUPS table. IDGROUP_ID7 to IDGROUP_ID10 are not in
                        // its create list, so this group of checks gives every IDGROUPS ten ID
                        // slots, whether it was created just now or earlier.
                        if (!columExsist(cnn, "idgroups", "IDGROUP_ID7"))
                        {
                            t.Select("ALTER TABLE idgroups ADD COLUMN IDGROUP_ID7 VARCHAR;");
                        }
                        if (!columExsist(cnn, "idgroups", "IDGROUP_ID8"))
                        {
                            t.Select("ALTER TABLE idgroups ADD COLUMN IDGROUP_ID8 VARCHAR;");
                        }
                        if (!columExsist(cnn, "idgroups", "IDGROUP_ID9"))
                        {
                            t.Select("ALTER TABLE idgroups ADD COLUMN IDGROUP_ID9 VARCHAR;");
                        }
                        if (!columExsist(cnn, "idgroups", "IDGROUP_ID10"))
                        {
                            t.Select("ALTER TABLE idgroups ADD COLUMN IDGROUP_ID10 VARCHAR;");
                        }

                        // local_remote is not in the RECORD_CHECK create list, so this check adds
                        // it to every record_check. The ID7 to ID10 NAME, REMARK and BARCODE
                        // checks that follow only matter for older tables.
                        if (!columExsist(cnn, "record_check", "local_remote"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN local_remote VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID7_NAME"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID7_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID8_NAME"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID8_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID9_NAME"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID9_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID10_NAME"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID10_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID7_REMARK"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID7_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID8_REMARK"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID8_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID9_REMARK"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID9_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID10_REMARK"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID10_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID7_BARCODE"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID7_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID8_BARCODE"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID8_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID9_BARCODE"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID9_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "ID10_BARCODE"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN ID10_BARCODE VARCHAR;");
                        }
                        // These temp_record_chk checks match the record_check checks one for one.
                        // This keeps the two tables' columns identical after the upgrade,
                        // whichever path created them.
                        if (!columExsist(cnn, "temp_record_chk", "ID7_NAME"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID7_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID8_NAME"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID8_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID9_NAME"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID9_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID10_NAME"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID10_NAME VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID7_REMARK"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID7_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID8_REMARK"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID8_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID9_REMARK"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID9_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID10_REMARK"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID10_REMARK VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID7_BARCODE"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID7_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID8_BARCODE"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID8_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID9_BARCODE"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID9_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "ID10_BARCODE"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN ID10_BARCODE VARCHAR;");
                        }
                        if (!columExsist(cnn, "temp_record_chk", "local_remote"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN local_remote VARCHAR;");
                        }
                        // These repeat, under the lowercase name goods, the PRO_ID7_TRACE to
                        // PRO_ID10_TRACE checks made earlier under GOODS. Whether they add
                        // anything depends only on what columExsist returns for columns the
                        // earlier checks may already have added.
                        if (!columExsist(cnn, "goods", "PRO_ID7_TRACE"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN PRO_ID7_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "goods", "PRO_ID8_TRACE"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN PRO_ID8_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "goods", "PRO_ID9_TRACE"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN PRO_ID9_TRACE VARCHAR;");
                        }
                        if (!columExsist(cnn, "goods", "PRO_ID10_TRACE"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN PRO_ID10_TRACE VARCHAR;");
                        }
                        // ok_limit, minimum_limit, uw_pcs and pro_optional1 to pro_optional5
                        // appear only here, never in the create list. SQLite does not enforce the
                        // 255 in VARCHAR(255), so longer strings are stored in full.
                        if (!columExsist(cnn, "goods", "ok_limit"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN ok_limit VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "minimum_limit"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN minimum_limit VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "uw_pcs"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN uw_pcs VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "pro_optional1"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN pro_optional1 VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "pro_optional2"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN pro_optional2 VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "pro_optional3"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN pro_optional3 VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "pro_optional4"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN pro_optional4 VARCHAR(255);");
                        }
                        if (!columExsist(cnn, "goods", "pro_optional5"))
                        {
                            t.Select("ALTER TABLE goods ADD COLUMN pro_optional5 VARCHAR(255);");
                        }
                        // REPORT_VENDOR and, below, category are added to TAB_BAR_REPORT as text.
                        // Neither has a default, so rows stored before this hold NULL in both.
                        if (!columExsist(cnn, "TAB_BAR_REPORT", "REPORT_VENDOR"))
                        {
                            t.Select("ALTER TABLE TAB_BAR_REPORT ADD COLUMN REPORT_VENDOR VARCHAR;");
                        }
                        // labelFormat2 is added to tab_product, the same table as TAB_PRODUCT
                        // above, since SQLite table names are case-insensitive. It sits alongside
                        // the FREEIMAGE column added earlier.
                        if (!columExsist(cnn, "tab_product", "labelFormat2"))
                        {
                            t.Select("ALTER TABLE tab_product ADD COLUMN labelFormat2 VARCHAR;");
                        }
                        if (!columExsist(cnn, "TAB_BAR_REPORT", "category"))
                        {
                            t.Select("ALTER TABLE TAB_BAR_REPORT ADD COLUMN category VARCHAR;");
                        }
                        // scale_id is added to temp_record_chk and, next, to record_check. Neither
                        // create list includes it, so both tables gain it on their first pass
                        // through this method.
                        if (!columExsist(cnn, "temp_record_chk", "scale_id"))
                        {
                            t.Select("ALTER TABLE temp_record_chk ADD COLUMN scale_id VARCHAR;");
                        }
                        if (!columExsist(cnn, "record_check", "scale_id"))
                        {
                            t.Select("ALTER TABLE record_check ADD COLUMN scale_id VARCHAR;");
                        }


                        // Up to this point, every table creation, seed row, version stamp and
                        // added column is pending in one transaction. Commit writes them together,
                        // so the file sees all of these changes or none of them.
                        trans.Commit();
                        // This call runs after the Commit, so whatever DATA.CREATEDATABASE does
                        // for "TAB_DEVICES" is not covered by trans. It also runs on every call of
                        // this method, not only when the file was first built.
                        DATA.CREATEDATABASE("TAB_DEVICES");
                        // Close is reached only on the success path. When an exception occurs, the
                        // using blocks dispose cmd and cnn instead.
                        cnn.Close();
                    }
                }
            }
        }
    }
}
