/*
 * Builds and commits the schemas of eight SQLite tables in the database named by
 * Config.DataSource, one private static method per table. Each method runs the same sequence: open
 * a fresh connection, begin a transaction, describe the columns in an in-memory SQLiteTable, pass
 * that description to SQLiteHelper.CreateTable through a command bound to the connection, then
 * commit and close. The methods share no state except the Config.DataSource connection string, so
 * nothing in them fixes an order between them. Every table starts with _ID followed by SHOP_ID,
 * BRANCH_ID and POS_NO, and every table carries the audit columns ADD_TIME, ADD_USER, UPDATE_TIME,
 * UPDATE_USER and VER.
 */
using System;
using System.Data.SQLite;
using System.Data.Common;
namespace MelvoRio
{
    public static partial class DATA
    {
        #region "从5.0.6版开始增加的表"
        #region "TAB_NUMBER"
        /// <summary>
        /// Creates TAB_NUMBER with eleven columns: the key and three location columns, NUMBER_NUM
        /// and NUMBER_STATUS as integers, and the five audit columns.
        /// </summary>
        private static void CREATETAB_NUMBER()
        {
            // Each table method opens its own connection, so a failure here does not undo tables
            // already committed by earlier calls to the sibling methods.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // The helper is built from this command alone, so binding the command to the
                    // connection is what gives the helper a database to work on.
                    cmd.Connection = conn;
                    // The connection must be open before BeginTransaction, which throws on a
                    // closed connection.
                    conn.Open();
                    // SQLite allows only one transaction per connection, so a statement run
                    // through cmd on this connection falls inside this transaction even though
                    // cmd.Transaction is never assigned.
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_NUMBER" + "";
                    // SQLiteTable receives no connection or command, so building it and adding
                    // columns touches nothing in the database until CreateTable runs.
                    SQLiteTable tab = new SQLiteTable(tName);
                    // _ID is the only column given true for all three flags; every other column in
                    // all eight tables passes false for them.
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    // SHOP_ID, BRANCH_ID and POS_NO come in this order and with these types at the
                    // start of every table, so rows from any of these tables can be filtered by
                    // the same three location values.
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("NUMBER_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("NUMBER_STATUS", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    // Times are declared Varchar rather than as a date type, so sorting and
                    // comparing them follows whatever text format the writers use.
                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // VER is the only integer in the audit block; the other four audit columns are
                    // text.
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    // This is the only step that writes to the database; if it throws, Commit is
                    // skipped and the using blocks dispose the connection with the transaction
                    // still open, which SQLite rolls back.
                    fn.CreateTable(tab);

                    // Commit must come before Close, because closing a connection with an open
                    // transaction discards the table creation.
                    dt.Commit();
                    // The enclosing using block would close the connection on exit as well; the
                    // explicit Close just ends it before disposal.
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_CATEGORY_B"
        /// <summary>
        /// Creates TAB_CATEGORY_B with eighteen columns whose names, types and order match
        /// TAB_CATEGORY_C exactly, so a column change made here leaves the two tables out of step
        /// unless it is repeated there.
        /// </summary>
        private static void CREATETAB_CATEGORY_B()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_CATEGORY_B" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // CATEGORY_NUM is a separate integer from the _ID key, so a row has two
                    // numeric identities and code reading this table must pick the right one.
                    tab.Columns.Add(new SQLiteColumn("CATEGORY_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("CATEGORY_NAME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // NAME_SPELL is stored next to CATEGORY_NAME as its own text column, so it is
                    // not derived from the name by the database and must be written alongside it.
                    tab.Columns.Add(new SQLiteColumn("NAME_SPELL", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // PARENT holds an integer; nothing in this column definition checks that the
                    // value matches another row.
                    tab.Columns.Add(new SQLiteColumn("PARENT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("DESCRIB", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("IMAGE", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // Both product counts are plain stored integers, not computed values, so they
                    // stay accurate only as long as whatever changes products also rewrites them.
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_COUNT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_COUNT_NOT_DISABLED", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // SHOW_BYHDMI is added after the audit block, so VER is not the last column in
                    // this table.
                    tab.Columns.Add(new SQLiteColumn("SHOW_BYHDMI", System.Data.SQLite.ColType.Tinyint, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_CATEGORY_C"
        /// <summary>
        /// Creates TAB_CATEGORY_C with the same eighteen columns, in the same order and with the
        /// same types, as TAB_CATEGORY_B.
        /// </summary>
        private static void CREATETAB_CATEGORY_C()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_CATEGORY_C" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // As in TAB_CATEGORY_B, CATEGORY_NUM and PARENT are integers kept apart from
                    // the _ID key.
                    tab.Columns.Add(new SQLiteColumn("CATEGORY_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("CATEGORY_NAME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("NAME_SPELL", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PARENT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("DESCRIB", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("IMAGE", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // The two product counts are stored values, so they change only when a writer
                    // updates them.
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_COUNT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_COUNT_NOT_DISABLED", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // As in the B table, SHOW_BYHDMI follows VER.
                    tab.Columns.Add(new SQLiteColumn("SHOW_BYHDMI", System.Data.SQLite.ColType.Tinyint, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    // As in every method here, a throw from CreateTable skips Commit and leaves
                    // nothing created for this table.
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_DISCOUNT"
        //此表数据来自现场C#的折扣管理表，仅作为C#程序转POS C++使用
        //折扣业态数据作为折扣条件之用
        private static void CREATETAB_DISCOUNT()
        {
            // Creates TAB_DISCOUNT with thirteen columns: the key and location columns, four
            // discount columns and the five audit columns.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_DISCOUNT" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // DISCOUNT_NUM is an integer kept apart from the _ID key.
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT_NAME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // DISCOUNT_VALUE is a Double, so it can hold a fraction such as 0.85 as well
                    // as a whole amount; the schema alone does not say which kind of value a row
                    // holds.
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT_VALUE", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // DISCOUNT_TYPE is declared with ColType.Int, while every other integer column
                    // in these tables uses ColType.Integer; the two enum members are passed to the
                    // helper as distinct values.
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT_TYPE", System.Data.SQLite.ColType.Int, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    // The table exists only after the commit that follows, not as soon as
                    // CreateTable returns.
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_CHANGE_PRICE_LOG"
        //此表数据来自现场C#的商品价格修改历史表，仅作为C#程序转POS C++使用
        private static void CREATETAB_CHANGE_PRICE_LOG()
        {
            // Creates TAB_CHANGE_PRICE_LOG with fifteen columns, one row per recorded price
            // change.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_CHANGE_PRICE_LOG" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // The product is stored both as the integer CHANGE_PRODUCT and as the text
                    // CHANGE_PRODUCT_CODE, so a log row keeps the code it was written with even if
                    // the product's code changes later.
                    tab.Columns.Add(new SQLiteColumn("CHANGE_PRODUCT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("CHANGE_PRODUCT_CODE", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // Both prices are Doubles; a change from 12.5 to 9.9 stores 12.5 in
                    // PRICE_PREVIOUS and 9.9 in PRICE_NOW, and the change is read as PRICE_NOW
                    // minus PRICE_PREVIOUS, here -2.6.
                    tab.Columns.Add(new SQLiteColumn("PRICE_PREVIOUS", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PRICE_NOW", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // LOCAL_IP is plain text with no format enforced by the schema.
                    tab.Columns.Add(new SQLiteColumn("LOCAL_IP", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // UPDATE_USER_NAME is a separate column from the audit column UPDATE_USER, so
                    // a row can carry both a user value and a user name.
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER_NAME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_CHANGE"
        //此表数据来自现场C#的现场班次日结表，仅作为C#程序转POS C++使用
        private static void CREATETAB_CHANGE()
        {
            // Creates TAB_CHANGE with thirty-two columns: sale totals, ten payment slots, a status
            // flag, the audit block and three extra columns after it.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_CHANGE" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // LIST_NUM is an integer kept apart from the _ID key.
                    tab.Columns.Add(new SQLiteColumn("LIST_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // SUBTOTAL, TAX, DISCOUNT and TOTAL are independent Double columns; no
                    // constraint ties TOTAL to the others, so any relation between them holds only
                    // if writers keep it.
                    tab.Columns.Add(new SQLiteColumn("SUBTOTAL", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("TAX", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // TAX_TYPE is an integer stored next to the TAX amount rather than combined
                    // with it.
                    tab.Columns.Add(new SQLiteColumn("TAX_TYPE", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // DISCOUNT_SIGNAL is a Double column separate from DISCOUNT.
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT_SIGNAL", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("TOTAL", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // TRANSACTION_QTY is a Double, not an integer count, so it can hold a
                    // non-whole value.
                    tab.Columns.Add(new SQLiteColumn("TRANSACTION_QTY", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // RETURN_CASH has its own column apart from PAY_CASH, so cash paid and cash
                    // returned are recorded separately.
                    tab.Columns.Add(new SQLiteColumn("RETURN_CASH", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // The payment slots are four named columns followed by PAY5 through PAY10, ten
                    // in all, with the numbering continuing at 5 after the four named ones.
                    tab.Columns.Add(new SQLiteColumn("PAY_CASH", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY_CREDITCARD", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY_COUPON", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY_OTHER", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // The numbered slots carry no name in the schema, so what each one holds is
                    // decided only by the code that writes it.
                    tab.Columns.Add(new SQLiteColumn("PAY5", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY6", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY7", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY8", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY9", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY10", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // CHANGE_STATUS is a Tinyint, as are the other small flag columns in these
                    // tables.
                    tab.Columns.Add(new SQLiteColumn("CHANGE_STATUS", System.Data.SQLite.ColType.Tinyint, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // USER is an integer while ADD_USER and UPDATE_USER are text, so the three
                    // user columns cannot be compared directly.
                    tab.Columns.Add(new SQLiteColumn("USER", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // VENDOR and WORKING_MODE follow USER after the audit block, so VER is not the
                    // last column here.
                    tab.Columns.Add(new SQLiteColumn("VENDOR", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("WORKING_MODE", System.Data.SQLite.ColType.Varchar, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_GIFT_LIST"
        //此表数据来自现场C#的商品赠送功能表，仅作为C#程序转POS C++使用
        private static void CREATETAB_GIFT_LIST()
        {
            // Creates TAB_GIFT_LIST with nineteen columns linking a product, a gift, quantities
            // and a time window.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_GIFT_LIST" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // PRODUCT and GIFT are integers, while PRODUCT_QTY and GIFT_QTY are Doubles
                    // that can hold quantities such as 0.5.
                    tab.Columns.Add(new SQLiteColumn("PRODUCT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    // The date range, daily hours and WEEK_DAYS are all text, so a time comparison
                    // is a string comparison; "9:00" sorts after "10:00", so ordering works only
                    // when every writer uses fixed-width values.
                    tab.Columns.Add(new SQLiteColumn("BEGIN_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("END_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("EVERY_DAY_BEGIN_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("EVERY_DAY_END_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // WEEK_DAYS is a single text column, so any list of days is packed into one
                    // string in a format the schema does not check.
                    tab.Columns.Add(new SQLiteColumn("WEEK_DAYS", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("GIFT", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_QTY", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("GIFT_QTY", System.Data.SQLite.ColType.Double, false, false, false, ""));
                    // GIFT_STATUS is an integer rather than a Tinyint, unlike the status flags in
                    // TAB_CHANGE and TAB_MODE.
                    tab.Columns.Add(new SQLiteColumn("GIFT_STATUS", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    // As in the other methods, the table is created inside the open transaction
                    // and appears only after Commit.
                    fn.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        #endregion

        #region "TAB_MODE"
        //此表数据来自现场C#的营业员模式表，仅作为C#程序转POS C++使用
        private static void CREATETAB_MODE()
        {
            // Creates TAB_MODE with fifteen columns describing numbered modes and their settings.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    DbTransaction dt = conn.BeginTransaction();

                    string tName = "" + "TAB_MODE" + "";
                    SQLiteTable tab = new SQLiteTable(tName);
                    tab.Columns.Add(new SQLiteColumn("_ID", System.Data.SQLite.ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // MODE_NUM is an integer kept apart from the _ID key.
                    tab.Columns.Add(new SQLiteColumn("MODE_NUM", System.Data.SQLite.ColType.Integer, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("MODE_NAME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("MODE_REMARK", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // MODE_SETTING is one text column, so a mode's settings are stored as a single
                    // string whose format the schema does not check.
                    tab.Columns.Add(new SQLiteColumn("MODE_SETTING", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    // MODE_LOCK and MODE_CURRENT are Tinyint flags; nothing in these column
                    // definitions makes MODE_CURRENT unique, so the schema alone allows several
                    // rows to be flagged at once.
                    tab.Columns.Add(new SQLiteColumn("MODE_LOCK", System.Data.SQLite.ColType.Tinyint, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("MODE_CURRENT", System.Data.SQLite.ColType.Tinyint, false, false, false, ""));

                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", System.Data.SQLite.ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("VER", System.Data.SQLite.ColType.Integer, false, false, false, ""));

                    SQLiteHelper fn = new SQLiteHelper(cmd);
                    // As in every method here, a throw from CreateTable skips Commit and leaves
                    // this table uncreated.
                    fn.CreateTable(tab);

                    dt.Commit();
                    // As in the other methods, the connection closes after the commit, and the
                    // using blocks then dispose the command and connection.
                    conn.Close();
                }
            }
        }
        #endregion

        #endregion
    }
}
