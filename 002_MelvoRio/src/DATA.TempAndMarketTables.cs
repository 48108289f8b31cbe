/*
 * Creates SQLite tables in the database named by Config.DataSource: a wide temporary record table,
 * a temporary grouping table, a user table, a replacement-parameter table and, for the market
 * side, a product table and a transaction-change table. Each builder follows the same path. It
 * opens its own connection and begins a transaction, describes the columns in an SQLiteTable,
 * passes that to SQLiteHelper.CreateTable through a command bound to the connection, then commits
 * and closes. The builders share nothing but the connection string, and none reads a table another
 * one builds, so they need no set order among themselves. Only the replacement-parameter builder
 * also writes data, seeding one default row when its table is empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;

namespace MelvoRio
{
    public static partial class DATA
    {
        #region   Private Method
        /// <summary>
        /// Builds TEMP_RECORD_CHK, a single flat table whose row carries a whole weighing record.
        /// Product, supplier, client, ten ID names with their remarks and barcodes, weight, tare,
        /// limits, price and target values, date, time and user all sit in one row, so rows can be
        /// read without joins.
        /// </summary>
        private static void CREATETEMP_RECORD_CHK()
        {
            // Each builder opens a fresh connection from Config.DataSource rather than sharing
            // one, so the using blocks decide exactly when the file handle is released.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // The command must be bound to the connection before the helper uses it;
                    // otherwise the helper's statements have no connection to run on.
                    cmd.Connection = conn;
                    // The connection has to be open before BeginTransaction is called, because an
                    // unopened connection cannot start a transaction.
                    conn.Open();
                    // Everything the helper runs on this connection from here until Commit belongs
                    // to this transaction. If an exception skips Commit, disposing the connection
                    // ends the transaction without committing it, so no partly built table is
                    // kept.
                    DbTransaction dbTrans = conn.BeginTransaction();
                    string tableName = "TEMP_RECORD_CHK";
                    // SQLiteTable only holds the table name and its column list in memory; nothing
                    // reaches the database until CreateTable runs.
                    SQLiteTable st = new SQLiteTable(tableName);
                    // _ID is the only column built with all three boolean flags set to true, which
                    // marks it apart from every data column that follows.
                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));
                    // WEIGHT is stored as a number with its unit kept separately in WEIGHT_UNIT as
                    // an integer code, so readers need both columns to interpret the value.
                    st.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("RESULT", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, ""));
                    // Date and time are kept in two separate columns, DATE and TIME, rather than
                    // one combined value, so filters by day can use DATE alone.
                    st.Columns.Add(new SQLiteColumn("DATE", ColType.Date, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TIME", ColType.Time, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PICTURE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));
                    // ID5_NAME to ID10_NAME are added after PRT_LIST_NO rather than next to
                    // ID4_NAME. The Columns list keeps them in that position, so code reading
                    // columns by position must follow this order.
                    st.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID6_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID7_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID8_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID9_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID10_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));

                    // The ten remark columns pair one to one with ID1_NAME to ID10_NAME by their
                    // number.
                    st.Columns.Add(new SQLiteColumn("ID1_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID2_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID3_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID4_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID5_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID6_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID7_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID8_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID9_REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID10_REMARK", ColType.Varchar, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TOTAL_PRICE", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TOTAL_PRICEUNIT", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));

                    // The barcode block covers the company plus the same ten ID slots as the names
                    // and remarks, giving three parallel sets of ten.
                    st.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID1_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID2_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID3_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID4_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID5_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID6_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID7_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID8_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID9_BARCODE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ID10_BARCODE", ColType.Varchar, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));

                    st.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                    // SCALE_ID is the only column built with the two-argument constructor, so its
                    // flags and default come from whatever SQLiteColumn applies when they are not
                    // given.
                    st.Columns.Add(new SQLiteColumn("SCALE_ID", ColType.Varchar));
                    // The helper wraps the command created above, so the statements it issues run
                    // on this connection and inside the open transaction.
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(st);
                    // Committing makes the new table permanent; without this call the table would
                    // be discarded when the connection closes.
                    dbTrans.Commit();
                    // The explicit Close ends the connection before the using blocks dispose the
                    // command and connection.
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds TEMPGROUPS, a short table with one row per group entry holding its name and
        /// client codes, the first ID as text, a serial number, weight, piece count and product
        /// code.
        /// </summary>
        private static void CREATETEMPGROUPS()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    DbTransaction dbTrans = conn.BeginTransaction();

                    string tableName = "TEMPGROUPS";

                    SQLiteTable st = new SQLiteTable(tableName);

                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // TEMPGROUP_NAME and TEMPGROUP_CLIENT are declared as integers, so callers
                    // store numeric codes here, while TEMPGROUP_ID1 is text.
                    st.Columns.Add(new SQLiteColumn("TEMPGROUP_NAME", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TEMPGROUP_CLIENT", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TEMPGROUP_ID1", ColType.Varchar, false, false, false, ""));
                    // SWIFT_SERIAL also appears in TEMP_RECORD_CHK with the same integer type, so
                    // a group row and a record row can carry the same serial value.
                    st.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));
                    // WEIGHT is a Float here but a Double in TEMP_RECORD_CHK, so moving weights
                    // between the two tables can change their stored precision.
                    st.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Float, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));//增加字段新品code
                    
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // The table is created inside the transaction opened above and only becomes
                    // permanent at the Commit below.
                    sh.CreateTable(st);

                    dbTrans.Commit();

                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds the USER table of operators: a numeric code, name, password, permission level,
        /// contact details, a hide flag, and the extra search and card columns.
        /// </summary>
        private static void CREATEUSER()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    DbTransaction dbTrans = conn.BeginTransaction();

                    string tableName = "USER";

                    SQLiteTable st = new SQLiteTable(tableName);
                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    st.Columns.Add(new SQLiteColumn("USER_CODE", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PASSWORD", ColType.Varchar, false, false, false, ""));
                    // PERMISSION is an integer, so access levels are stored as numbers rather than
                    // names.
                    st.Columns.Add(new SQLiteColumn("PERMISSION", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PHONE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("ADDR", ColType.Varchar, false, false, false, ""));
                    // HIDE is an Int in this table, while the HIDE column in TEMP_RECORD_CHK is a
                    // Tinyint.
                    st.Columns.Add(new SQLiteColumn("HIDE", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));//用于姓名快速检索
                    st.Columns.Add(new SQLiteColumn("RFIF_NUMBER", ColType.Varchar, false, false, false, ""));//用于存放员工卡号

                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // The table is created inside the open transaction and becomes permanent only
                    // at the Commit below.
                    sh.CreateTable(st);

                    dbTrans.Commit();

                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_REPLACE, a parameter table of numbered entries with a name, key, value,
        /// condition and remark. Unlike the other builders it also seeds a default entry, and it
        /// does so in the same transaction as the table creation.
        /// </summary>
        private static void CREATETAB_REPLACE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    DbTransaction dbTrans = conn.BeginTransaction();

                    string tableName = "TAB_REPLACE";

                    SQLiteTable st = new SQLiteTable(tableName);
                    // _ID carries the same three true flags as the key columns of the other
                    // tables.
                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    st.Columns.Add(new SQLiteColumn("PARANUM", ColType.Int, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PARANAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PARAKEY", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PARAVALUE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("PARACONDITION", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));

                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(st);

                    // The row count is read on the same command and transaction right after
                    // creation, so it reflects any rows already in the table.
                    int count = sh.ExecuteScalar<int>("select count(*) from  TAB_REPLACE;");
                    // The default row is inserted only when the table is empty. For example, on an
                    // empty table the count is 0 and one row with PARANUM 1 is written; a later
                    // run sees a count of 1 and inserts nothing, so the default is never
                    // duplicated.
                    if (count == 0)
                    {
                        // Dictionary keys are the column names the helper's Insert writes to, so
                        // each key must match a column declared above exactly.
                        Dictionary<string, object> dic = new Dictionary<string, object>();
                        dic["PARANUM"] = 1;
                        dic["PARANAME"] = "Default";
                        dic["PARAKEY"] = "B";
                        dic["PARAVALUE"] = "E30,0,N,TEXT,20,DATA,Total_price,01234,3,5,DATA,Gross,01234,3,5";
                        dic["PARAVALUE"] = "";
                        // REMARK receives the fixed text as it stands; it is stored as written.
                        dic["REMARK"] = "20TTTTTGGGGG,E30,Default";
                        // PARACONDITION has no key in the dictionary, so the insert leaves that
                        // column to the table's own handling of omitted values.
                        sh.Insert(tableName, dic);
                    }

                    // One commit covers both the table creation and the seed row, so either both
                    // persist or neither does.
                    dbTrans.Commit();

                    conn.Close();
                }
            }
        }
        #endregion

        //商场
        private static void MARKET_CREATE_TAB_PRODUCT()
        {
            // Builds TAB_PRODUCT for the market side. Each row is a product with shop, branch and
            // POS identifiers, a number, name and spelling, department, prices, unit, tare, stock
            // limits, flags, tax number, trace fields, media paths, a selection counter and six
            // remark slots.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    DbTransaction dbTrans = conn.BeginTransaction();

                    string tableName = "TAB_PRODUCT";

                    SQLiteTable st = new SQLiteTable(tableName);
                    // _ID is set up like the key column of every other table in this class.
                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    st.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // Unlike the temporary tables, the market tables give their numeric columns a
                    // default of "0" and their text columns an empty default.
                    st.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Int, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PRODUCT_NAME", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("NAME_SPELL", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("DEPARTMENT", ColType.Integer, false, false, false, "0"));
                    // PRICE and PRICE_LOWEST are both Double with a zero default, so a product
                    // inserted without prices carries zero for both.
                    st.Columns.Add(new SQLiteColumn("PRICE", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PRICE_LOWEST", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PRICEUNIT", ColType.Integer, false, false, false, "0"));
                    // PCS_FLAG and DEFAULT_PCS work as a pair: a Tinyint switch and an integer
                    // count, both starting at zero.
                    st.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("DEFAULT_PCS", ColType.Int, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("UNIT_TEXT", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TARE_NUM", ColType.Int, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, "0"));
                    // STOCK, STOCK_LOW and STOCK_TOP are three Double columns, the current amount
                    // and its two bounds, each starting at zero.
                    st.Columns.Add(new SQLiteColumn("STOCK", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("STOCK_LOW", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("STOCK_TOP", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("FCL_RATIO", ColType.Double, false, false, false, "0"));
                    // CHANGEPRICE, DISABLED and DISCOUNT are Tinyint switches defaulting to zero.
                    st.Columns.Add(new SQLiteColumn("CHANGEPRICE", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("DISABLED", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("TAX_NUM", ColType.Int, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("BATCH", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("TRACE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("QUARANTINE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("IMAGE", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("AUDIO", ColType.Varchar, false, false, false, ""));
                    // SELECT_TIMES starts at zero for every new product, so a count can be built
                    // up from that starting value.
                    st.Columns.Add(new SQLiteColumn("SELECT_TIMES", ColType.Int, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("REMARK1", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK2", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK3", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK4", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK5", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("REMARK6", ColType.Varchar, false, false, false, ""));

                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // CreateTable runs inside the open transaction and is kept only by the Commit
                    // below.
                    sh.CreateTable(st);

                    dbTrans.Commit();

                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_CHANGE, the market transaction table. Each row holds shop, branch and POS
        /// identifiers, a list number, subtotal, tax, discount fields, total, item count, change
        /// returned, payment amounts, and a status with update details.
        /// </summary>
        private static void MARKET_CREATETAB_CHANGE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    DbTransaction dbTrans = conn.BeginTransaction();

                    string tableName = "TAB_CHANGE";

                    SQLiteTable st = new SQLiteTable(tableName);
                    // _ID is set up the same way as in the product table.
                    st.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    st.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    st.Columns.Add(new SQLiteColumn("LIST_NUM", ColType.Integer, false, false, false, "0"));
                    // SUBTOTAL, TAX, DISCOUNT_SIGNAL, DISCOUNT and TOTAL are all Double columns
                    // that default to zero when a row omits them.
                    st.Columns.Add(new SQLiteColumn("SUBTOTAL", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("TAX", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("DISCOUNT_SIGNAL", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("TOTAL", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("TRANSACTION_QTY", ColType.Int, false, false, false, "0"));
                    // RETURN_CASH holds the change given back, kept apart from the payment columns
                    // that follow.
                    st.Columns.Add(new SQLiteColumn("RETURN_CASH", ColType.Double, false, false, false, "0"));
                    // There are ten payment columns in all: four named ones for cash, credit card,
                    // coupon and other, then PAY5 to PAY10. All are Double and default to zero, so
                    // an unused payment slot reads as zero.
                    st.Columns.Add(new SQLiteColumn("PAY_CASH", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY_CREDITCARD", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY_COUPON", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY_OTHER", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY5", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY6", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY7", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY8", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY9", ColType.Double, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("PAY10", ColType.Double, false, false, false, "0"));
                    // CHANGE_STATUS is a Tinyint state flag that starts at zero.
                    st.Columns.Add(new SQLiteColumn("CHANGE_STATUS", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Tinyint, false, false, false, "0"));
                    st.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, "0"));

                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // The table is created inside the transaction, which the Commit below makes
                    // permanent before the connection closes.
                    sh.CreateTable(st);

                    dbTrans.Commit();

                    conn.Close();
                }
            }
        }

    }
}
