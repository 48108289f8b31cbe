/*
 * Defines the local SQLite schema for eight tables: TAB_PACKAGE, TAB_PACKAGETASK, TAB_PAY,
 * TAB_PRICE_LIST, TAB_SALE, TAB_STARTID, TAB_SUSPEND and TAB_TEMPLATE, each built by its own
 * private method. Every method takes the same path: open a fresh connection from
 * Config.DataSource, begin a transaction, describe the table as an SQLiteTable holding an ordered
 * list of SQLiteColumn entries, pass that description to SQLiteHelper.CreateTable through a
 * command bound to the connection, then commit and close. The connection string is the only state
 * the methods share. No method reads anything another one writes, so they can run in any order.
 */
using System;
using System.Data.SQLite;
using System.Data.Common;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace MelvoRio
{
    public static partial class DATA
    {
        /// <summary>
        /// Builds TAB_PACKAGE with 20 columns. The other seven methods repeat this open, describe,
        /// create, commit sequence exactly; only the table name and the column list change, so a
        /// change to the sequence has to be made in all eight.
        /// </summary>
        private static void CREATETAB_PACKAGE()
        {
            // Each call opens its own connection rather than borrowing one. A failure while
            // creating this table therefore cannot leave a connection or transaction open for the
            // next table's method.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    // The command is bound to the connection before the helper is constructed
                    // around it, so whatever the helper executes through comm runs on this
                    // connection.
                    comm.Connection = conn;
                    conn.Open();
                    // BeginTransaction requires the connection opened on the line above, and
                    // calling it on a closed connection throws. If CreateTable throws, Commit is
                    // never reached, and the exception passes out through both using blocks, which
                    // dispose the command and the connection.
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_PACKAGE";
                    // The same name string becomes the SQLiteTable's name, and the table is
                    // created under that name. Every column added below goes into this object's
                    // Columns list in call order.
                    SQLiteTable table = new SQLiteTable(name);
                    // _ID is added first and receives true for all three flags. Every other column
                    // in this method gets false for all three and an empty string as the last
                    // argument, and the other tables follow the same pattern with a single
                    // exception in TAB_SALE.
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // SHOP_ID, BRANCH_ID and POS_NO are declared as text and open every table in
                    // this file, so each row carries these three values alongside its own fields.
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TASK_NUM", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGE_PRODUCT", ColType.Integer, false, false, false, ""));
                    // UNIT_PRICE and the two TOTAL_ columns are declared Double, so fractional
                    // amounts are kept as floating-point numbers rather than as exact decimals.
                    table.Columns.Add(new SQLiteColumn("UNIT_PRICE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGE_MODE", ColType.Integer, false, false, false, ""));
                    // The LABEL_ pair is declared Integer while the TOTAL_ pair below is declared
                    // Double, so only the totals can hold fractional values.
                    table.Columns.Add(new SQLiteColumn("LABEL_HAS_DO", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("LABEL_TARGET", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TOTAL_HAS_DO", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TOTAL_TARGET", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGE_DESCRIBE", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGE_PROGRESS", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGE_STATUS", ColType.Integer, false, false, false, ""));
                    // The time columns are declared Varchar, so timestamps are stored as text and
                    // compare as strings. Sorting or range filters on them follow chronological
                    // order only when every writer uses one fixed-width format.
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    // VER ends the shared tail of ADD_TIME, ADD_USER, UPDATE_TIME, UPDATE_USER and
                    // VER. Every table here except TAB_TEMPLATE carries that tail, and
                    // TAB_TEMPLATE keeps only VER.
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    // The helper receives the complete column list in one call. Columns appended
                    // after this point would not be part of the created table.
                    sh.CreateTable(table);
                    // Commit comes only after CreateTable has returned, so the transaction is
                    // committed only when the helper finished without throwing.
                    tran.Commit();
                    // Close is followed by disposal when the using block ends, and disposing a
                    // closed SQLiteConnection is permitted, so the connection is released either
                    // way.
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_PACKAGETASK with 15 columns, using the same connection and transaction
        /// sequence as TAB_PACKAGE.
        /// </summary>
        private static void CREATETAB_PACKAGETASK()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_PACKAGETASK";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // PACKAGETASK_NUM is a plain Integer column with all three flags false. The
                    // table puts no uniqueness on it, so more than one row can hold the same
                    // number.
                    table.Columns.Add(new SQLiteColumn("PACKAGETASK_NUM", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGETASK_NAME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGETASK_REMARK", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PACKAGETASK_STATUS", ColType.Integer, false, false, false, ""));
                    // FINISH_TIME is text like the audit times but is a separate column from
                    // UPDATE_TIME, so either one can be written without touching the other.
                    table.Columns.Add(new SQLiteColumn("FINISH_TIME", ColType.Varchar, false, false, false, ""));
                    // PACKAGETASK_SELECTED is declared Integer. SQLite has no separate boolean
                    // storage class, so any yes or no value stored here is kept as an integer.
                    table.Columns.Add(new SQLiteColumn("PACKAGETASK_SELECTED", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_PAY with 13 columns: a number, a name, a Double PAY_VALUE and an Integer
        /// PAY_TYPE, placed between the shared scope columns and the audit tail.
        /// </summary>
        private static void CREATETAB_PAY()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_PAY";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // PAY_NUM, like the other numbered columns in this file, is an ordinary column
                    // with all flags false. Any uniqueness it needs must be kept by whatever code
                    // writes the rows.
                    table.Columns.Add(new SQLiteColumn("PAY_NUM", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PAY_NAME", ColType.Varchar, false, false, false, ""));
                    // PAY_VALUE is the one amount column in this table, and it is declared Double,
                    // so fractional values are allowed.
                    table.Columns.Add(new SQLiteColumn("PAY_VALUE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PAY_TYPE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_PRICE_LIST with 19 columns. Its validity window is held entirely in text
        /// columns: BEGIN_TIME and END_TIME, the EVERY_DAY_ pair, and WEEK_DAYS.
        /// </summary>
        private static void CREATETAB_PRICE_LIST()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_PRICE_LIST";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PRICE_TYPE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Integer, false, false, false, ""));
                    // The schema gives these window columns no date or time type. Any code that
                    // checks whether a price applies must parse the strings itself, and must agree
                    // with the writers on their format.
                    table.Columns.Add(new SQLiteColumn("BEGIN_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("END_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("EVERY_DAY_BEGIN_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("EVERY_DAY_END_TIME", ColType.Varchar, false, false, false, ""));
                    // WEEK_DAYS is a single Varchar column, so every selected day for a row is
                    // held in one string value rather than in separate columns or rows.
                    table.Columns.Add(new SQLiteColumn("WEEK_DAYS", ColType.Varchar, false, false, false, ""));
                    // QTY and PRICE_NEW are declared Double, so a row can hold a fractional
                    // quantity as well as a fractional price.
                    table.Columns.Add(new SQLiteColumn("QTY", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PRICE_NEW", ColType.Double, false, false, false, ""));
                    // PRICE_STATUS is declared Double, while the status columns of TAB_PACKAGE and
                    // TAB_PACKAGETASK are declared Integer. A reader that maps this column by its
                    // declared type gets a floating-point value back.
                    table.Columns.Add(new SQLiteColumn("PRICE_STATUS", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_SALE, the widest table in this file at 42 columns. It follows the same
        /// sequence as the other methods but has one column with different flags and one extra
        /// column after the audit tail.
        /// </summary>
        private static void CREATETAB_SALE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_SALE";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // SALE_VENDOR is text, while RECORD_STATUS and the numbering columns that
                    // follow are integer types.
                    table.Columns.Add(new SQLiteColumn("SALE_VENDOR", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("RECORD_STATUS", ColType.Integer, false, false, false, ""));
                    // SUSPEND_NUM and LIST_NUM are declared BigInt here, while TAB_SUSPEND
                    // declares its SUSPEND_NUM as Integer. SQLite gives both type names integer
                    // affinity, but the declared name can still decide which .NET integer type a
                    // reader maps the column to.
                    table.Columns.Add(new SQLiteColumn("SUSPEND_NUM", ColType.BigInt, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("LIST_NUM", ColType.BigInt, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UNIQUE_NUM", ColType.Integer, false, false, false, ""));
                    // PRODUCT_NUM is the only column other than _ID whose third flag is true. That
                    // matches the third flag of every _ID column, while its first two flags stay
                    // false like those of the ordinary columns.
                    table.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Integer, false, false, true, ""));
                    table.Columns.Add(new SQLiteColumn("SALE_PRODUCT_NAME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ORIGINAL_PRICE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SALE_PRICE", ColType.Double, false, false, false, ""));
                    // PRICE_UNIT and PCS_FLAG are Integer columns, while WEIGHT is Double and the
                    // two unit names are text. Together these five columns describe the quantity
                    // that was sold.
                    table.Columns.Add(new SQLiteColumn("PRICE_UNIT", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PCS_UNIT", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SALE_TYPE", ColType.Integer, false, false, false, ""));
                    // The discount ratio, promotion price, customer level and three VIP price
                    // columns are stored on the sale line itself, so each row keeps the pricing it
                    // was written with.
                    table.Columns.Add(new SQLiteColumn("ALL_DISCOUNT_RATIO", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PROMOTION_PRICE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("CUSTOMER_LEVEL", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VIP_ID", ColType.Varchar, false, false, false, ""));
                    // The three VIP price levels are fixed columns. Adding another level means
                    // adding a column here, not adding a row.
                    table.Columns.Add(new SQLiteColumn("PRICE_VIP1", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PRICE_VIP2", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("PRICE_VIP3", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TAX_RATIO", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("DISCOUNT_SELF", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("DISCOUNT_SHARE", ColType.Double, false, false, false, ""));
                    // ORIGINAL_TOTAL and SALE_TOTAL are ordinary stored Double columns, not values
                    // the schema computes. Writers must keep them consistent with the price,
                    // weight and discount columns themselves.
                    table.Columns.Add(new SQLiteColumn("ORIGINAL_TOTAL", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SALE_TOTAL", ColType.Double, false, false, false, ""));
                    // The two SCORE_ columns and GIFT_QTY are Double, while GIFT is Integer.
                    table.Columns.Add(new SQLiteColumn("SCORE_GET", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SCORE_EXCHANGE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("GIFT", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("GIFT_QTY", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TRACE", ColType.Double, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    // USER is added after VER, so TAB_SALE is the one table whose audit tail is
                    // not its last group of columns. USER is also declared Integer, while ADD_USER
                    // and UPDATE_USER are declared Varchar.
                    table.Columns.Add(new SQLiteColumn("USER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_STARTID with 13 columns. Each row pairs TYPE and TAB_NAME text values with
        /// Integer VALUE and SCALE_MODE values, under the usual scope and audit columns.
        /// </summary>
        private static void CREATETAB_STARTID()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_STARTID";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // TYPE and TAB_NAME are plain text columns with no uniqueness declared, so
                    // more than one row can share the same pair.
                    table.Columns.Add(new SQLiteColumn("TYPE", ColType.Varchar, false, false, false, ""));
                    // VALUE is declared Integer, so it takes integer affinity and holds whole
                    // numbers.
                    table.Columns.Add(new SQLiteColumn("VALUE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TAB_NAME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SCALE_MODE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_SUSPEND with 14 columns, using the same sequence as the other tables.
        /// </summary>
        private static void CREATETAB_SUSPEND()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_SUSPEND";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SUSPEND_TYPE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("SUSPEND_VENDOR", ColType.Varchar, false, false, false, ""));
                    // SUSPEND_SUSPEND is the only Tinyint column in this file. SQLite gives any
                    // declared type name containing INT integer affinity, so Tinyint does not by
                    // itself limit stored values to one byte.
                    table.Columns.Add(new SQLiteColumn("SUSPEND_SUSPEND", ColType.Tinyint, false, false, false, ""));
                    // SUSPEND_NUM is declared Integer here, against BigInt for the column of the
                    // same name in TAB_SALE.
                    table.Columns.Add(new SQLiteColumn("SUSPEND_NUM", ColType.Integer, false, false, false, ""));
                    // SUSPEND_CODE is a separate Integer column from SUSPEND_NUM, so a row carries
                    // both numbers independently.
                    table.Columns.Add(new SQLiteColumn("SUSPEND_CODE", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Builds TAB_TEMPLATE, the smallest table here at 7 columns. Beyond _ID and the scope
        /// columns it holds only a number, a name and VER, with none of the ADD_ or UPDATE_ columns
        /// the other tables carry.
        /// </summary>
        private static void CREATETAB_TEMPLATE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    string name = "TAB_TEMPLATE";
                    SQLiteTable table = new SQLiteTable(name);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // TEMPLATE_NUM and TEMPLATE_NAME have all flags false like the other ordinary
                    // columns, so duplicate numbers or names are not rejected by the table itself.
                    table.Columns.Add(new SQLiteColumn("TEMPLATE_NUM", ColType.Integer, false, false, false, ""));
                    table.Columns.Add(new SQLiteColumn("TEMPLATE_NAME", ColType.Varchar, false, false, false, ""));
                    // VER is the only audit-style column this table keeps, so the table does not
                    // record who added or changed a row.
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(comm);
                    sh.CreateTable(table);
                    // As in the other methods, the table exists only if CreateTable returns
                    // normally and this commit runs.
                    tran.Commit();
                    conn.Close();
                }
            }
        }
    }
}
