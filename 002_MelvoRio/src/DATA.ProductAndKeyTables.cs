/*
 * Defines six SQLite tables (product, key, key page, function, function type and misc) and creates
 * each one in its own private static method of the partial DATA class. Every method follows the
 * same path: it opens a new connection from Config.DataSource, begins a transaction, and describes
 * the table as an SQLiteTable filled with SQLiteColumn entries. It then hands that description to
 * SQLiteHelper.CreateTable through a command bound to the connection, and commits. The methods
 * share no state beyond the connection string, and nothing in them requires a call order. Only the
 * function type method also writes rows, replacing the table's contents with five fixed entries.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;


namespace MelvoRio
{
    public static partial class DATA
    {

        #region "创建表"

        /// <summary>
        /// Creates TAB_PRODUCT, the widest schema here. Every column except _ID uses the
        /// six-argument constructor with all three flags false and an explicit default string, so
        /// each column's default is visible at its own line.
        /// </summary>
        private static void CREATETAB_PRODUCT()
        {
            // Each call opens its own connection from Config.DataSource, and the nested using
            // blocks dispose the command and the connection even when CreateTable throws.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    // The command is bound to the connection before the connection opens.
                    // SQLiteHelper receives only the command, so this binding is the helper's only
                    // route to the database.
                    cmd.Connection = conn;
                    conn.Open();
                    // SQLite transactions belong to the connection, so statements the helper runs
                    // through cmd on this connection fall inside this transaction until Commit.
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_PRODUCT
                    // The table name is used once to build the SQLiteTable description.
                    string tab_name = "TAB_PRODUCT";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    // _ID is the only column in this table passing true to all three boolean
                    // flags. Whatever those flags select therefore applies to _ID alone.
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // SHOP_ID, BRANCH_ID and POS_NO come right after _ID in all six tables of this
                    // file, so every row carries the same three scoping columns.
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Varchar, false, false, false, ""));
                    // Defaults are passed as strings. Integer, Tinyint and Double columns here
                    // mostly get "0", and Varchar columns get "".
                    tb.Columns.Add(new SQLiteColumn("TASTE", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("BARCODE", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BARCODE_FORMAT", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRODUCT_NAME", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("NAME_SPELL", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ABBR", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ABBR_SPELL", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("CATEGORY", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("DEPARTMENT", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Tinyint, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("DEFAULT_PCS", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("UNIT_TEXT", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("TARE_NUM", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, "0"));
                    // P_TARE_UNIT is one of four columns in this table defaulting to "-1" rather
                    // than "0", along with VER, HDMI_MODE and ETAG_ID.
                    tb.Columns.Add(new SQLiteColumn("P_TARE_UNIT", ColType.Integer, false, false, false, "-1"));
                    tb.Columns.Add(new SQLiteColumn("STOCK", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("STOCK_LOW", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("STOCK_TOP", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("FCL_RATIO", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("SCORE_TYPE", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("SCORE_RATIO", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("EXCHANGE_SCORE", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICE_LOWEST", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICE", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICE_VIP1", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICE_VIP2", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICE_VIP3", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("GROUP_QTY", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("GROUP_PRICE", ColType.Double, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("PRICEUNIT", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("CHANGEPRICE", ColType.Tinyint, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Tinyint, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("TAX_NUM", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("INGREDIENT", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("PERIOD", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("RECOMMEND", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("LABELFORMAT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("TRACE", ColType.Tinyint, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("IMAGE", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("AREA", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("TEMP_INDEX", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("TEMP_TEXT", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK1", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK2", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("AUDIO", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DISABLED", ColType.Tinyint, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("SELECT_TIMES", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    // VER defaults to "-1" here. TAB_KEY gives VER "0", and the other four tables
                    // declare VER with the two-argument form and no explicit default.
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, "-1"));
                    tb.Columns.Add(new SQLiteColumn("SHOW_BYHDMI", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("HDMI_MODE", ColType.Integer, false, false, false, "-1"));
                    tb.Columns.Add(new SQLiteColumn("MARK_NUM", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ETAG_ID", ColType.Integer, false, false, false, "-1"));
                    tb.Columns.Add(new SQLiteColumn("ITEM_ID", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("SKU_ID", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("KILL_DATA", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("PACKING_DATA", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BEST_BEFORE_DATA", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("USED_DATA", ColType.Varchar, false, false, false, ""));
                    // IMAGES is the only BLOB column in the file. IMAGE and FREEIMAGE in this
                    // table are Varchar.
                    tb.Columns.Add(new SQLiteColumn("IMAGES", ColType.BLOB, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("NUTRITIONAL", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("PRODUCED", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK3", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK4", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK5", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK6", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK7", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("REMARK8", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("FREEIMAGE", ColType.Varchar, false, false, false, ""));

                    // The helper wraps the same command, so CreateTable runs on the connection and
                    // inside the transaction opened above.
                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    // If CreateTable throws, Commit is skipped and the using blocks close the
                    // connection with the transaction never committed. Commit is reached only
                    // after the helper call returns.
                    tx.Commit();
                    // Close is called explicitly, and the surrounding using still disposes the
                    // connection afterwards.
                    conn.Close();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Creates TAB_KEY, following the same open, describe, create and commit sequence as
        /// TAB_PRODUCT. Here most columns use the two-argument SQLiteColumn form and a few use the
        /// long form with an explicit default.
        /// </summary>
        private static void CREATETAB_KEY()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    cmd.Connection = conn;
                    conn.Open();
                    // The transaction spans only the CreateTable call below; no rows are written
                    // in this method.
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_KEY
                    string tab_name = "TAB_KEY";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    // As in every table here, _ID alone passes true to all three flags.
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // The two-argument form gives only name and type, leaving the flags and
                    // default to whatever that overload supplies.
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    // KEY_GROUP, KEY_UI, STYLE_NUM and VER are the only columns in this table
                    // given an explicit "0" default through the long form.
                    tb.Columns.Add(new SQLiteColumn("KEY_GROUP", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("KEY_UI", ColType.Integer, false, false, false, "0"));
                    // KEY_PAGE, KEY_ROW, KEY_COLUMN, ROW_SPAN and COLUMN_SPAN are all Integer and
                    // use the two-argument form with no explicit default.
                    tb.Columns.Add(new SQLiteColumn("KEY_PAGE", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("KEY_ROW", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("KEY_COLUMN", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("ROW_SPAN", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("COLUMN_SPAN", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("KEY_TYPE", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("KEY_NUM", ColType.Integer));
                    // KEY_NAME, IMAGE, FONT, TEXT_COLOR and BACK_COLOR are stored as Varchar, so
                    // any font or colour value is kept as text.
                    tb.Columns.Add(new SQLiteColumn("KEY_NAME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("IMAGE", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("FONT", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("TEXT_COLOR", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BACK_COLOR", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("STYLE_NUM", ColType.Integer, false, false, false, "0"));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    // VER here defaults to "0", unlike the "-1" given to VER in TAB_PRODUCT.
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, "0"));
                    // MARK_NUM is Varchar here, as it is in TAB_PRODUCT.
                    tb.Columns.Add(new SQLiteColumn("MARK_NUM", ColType.Varchar));

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    tx.Commit();
                    conn.Close();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Creates TAB_KEYPAGE with the same connection, transaction and helper sequence. Apart
        /// from _ID, every column uses the two-argument form.
        /// </summary>
        private static void CREATETAB_KEYPAGE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_KEYPAGE
                    string tab_name = "TAB_KEYPAGE";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("PAGE_GROUP", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("PAGE_UI", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("PAGE_CLASS", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("PAGE_NAME", ColType.Varchar));
                    // START_MARK_NUM is declared Integer, while the MARK_NUM columns in
                    // TAB_PRODUCT and TAB_KEY are Varchar.
                    tb.Columns.Add(new SQLiteColumn("START_MARK_NUM", ColType.Integer));
                    // PAGE_RPW and PAGE_COLUMN are both Integer columns in the two-argument form.
                    tb.Columns.Add(new SQLiteColumn("PAGE_RPW", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("PAGE_COLUMN", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    // VER has no explicit default in this table, unlike TAB_PRODUCT and TAB_KEY.
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer));

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    // Commit follows CreateTable directly; this method seeds no rows.
                    tx.Commit();
                    conn.Close();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Creates TAB_FUNCTION, following the same steps as the other schema methods, with only
        /// _ID using the long constructor.
        /// </summary>
        private static void CREATETAB_FUNCTION()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_FUNCTION
                    string tab_name = "TAB_FUNCTION";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("FUNCTION_NUM", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("FUNCTION_NAME", ColType.Varchar));
                    // FUNC and ARGUMENTS are both Varchar, so whatever they hold is stored as
                    // text.
                    tb.Columns.Add(new SQLiteColumn("FUNC", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ARGUMENTS", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UI", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("IMAGE", ColType.Varchar));
                    // FUNCTION_TYPE is an Integer column. TAB_FUNTYPE, created below, numbers its
                    // seeded rows 1 to 5 in FUNTYPE_NUM.
                    tb.Columns.Add(new SQLiteColumn("FUNCTION_TYPE", ColType.Integer));
                    // INVALID is the only Tinyint column in this table.
                    tb.Columns.Add(new SQLiteColumn("INVALID", ColType.Tinyint));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer));

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    // The transaction covers only the table creation.
                    tx.Commit();
                    conn.Close();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Creates TAB_FUNTYPE and then resets its contents to five fixed rows. It is the only
        /// method in the file that writes data, and it does so inside the same transaction as
        /// CreateTable.
        /// </summary>
        private static void CREATETAB_FUNTYPE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_FUNTYPE
                    string tab_name = "TAB_FUNTYPE";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("FUNTYPE_NUM", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("FUNTYPE_NAME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("FUNTYPE_DESC", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer));

                    // The helper is created once and reused for the create, the delete and all
                    // five inserts, so all of them run on this connection and transaction.
                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    // Every row is removed before seeding, so running the method again does not
                    // leave earlier rows beside the new ones with _ID values 1 to 5.
                    // ExecuteScalar's return value is ignored here.
                    dbHelper.ExecuteScalar("delete  from " + tab_name + ";");

                    // The array length and the loop bound below are both 5; adding a name means
                    // raising the bound as well, or the new entry is never inserted.
                    string[] funtype_names = new string[5] { "Button", "Key pad", "Windows", "Preset Keys", "Others" };

                    // Each pass builds one row from the loop index, giving _ID and FUNTYPE_NUM
                    // values 1 through 5 in array order.
                    for (int index = 0; index < 5; index++)
                    {
                        // A fresh dictionary per row keeps values from one pass out of the next.
                        Dictionary<string, object> dic_RowValue = new Dictionary<string, object>();
                        // _ID and FUNTYPE_NUM both take index + 1. For example, index 0 yields _ID
                        // 1 and FUNTYPE_NUM 1 named "Button", and index 4 yields 5 named "Others".
                        dic_RowValue["_ID"] = index + 1;
                        dic_RowValue["FUNTYPE_NUM"] = index + 1;
                        // The dictionary keys match the column names declared above.
                        dic_RowValue["FUNTYPE_NAME"] = funtype_names[index];
                        // VER is set explicitly to 0. SHOP_ID, BRANCH_ID, POS_NO, FUNTYPE_DESC and
                        // the ADD and UPDATE columns are not given values in these inserts.
                        dic_RowValue["VER"] = 0;
                        // Each insert runs inside the open transaction, so the delete and all five
                        // rows become visible together at Commit.
                        dbHelper.Insert(tab_name, dic_RowValue);
                    }

                    // Commit publishes the created table, the cleared contents and the five seeded
                    // rows as one unit. If any step before it throws, none of them is committed.
                    tx.Commit();
                    conn.Close();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Creates TAB_MISC with the same connection, transaction and helper steps, and no seeded
        /// rows.
        /// </summary>
        private static void CREATETAB_MISC()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {

                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tx = conn.BeginTransaction();

                    #region TAB_MISC
                    string tab_name = "TAB_MISC";
                    SQLiteTable tb = new SQLiteTable(tab_name);
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("MISC_NUM", ColType.Integer));
                    tb.Columns.Add(new SQLiteColumn("MISC_NAME", ColType.Varchar));
                    // MISC_VALUE and MISC_DESCRIB are Varchar, so each value is stored as text.
                    tb.Columns.Add(new SQLiteColumn("MISC_VALUE", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("MISC_DESCRIB", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    // VER uses the two-argument form with no explicit default, as in TAB_KEYPAGE,
                    // TAB_FUNCTION and TAB_FUNTYPE.
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer));

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dbHelper.CreateTable(tb);
                    // Commit follows CreateTable directly, closing out the last table definition
                    // in the file.
                    tx.Commit();
                    conn.Close();
                    #endregion
                }
            }
        }

        #endregion

    }
}
