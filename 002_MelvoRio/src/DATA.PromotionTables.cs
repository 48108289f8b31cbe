/*
 * Builds the SQLite schema for sale records, departments, promotion schedules, promotion lists,
 * bill reports and nutrition facts, with one private static method per table. Each method follows
 * the same path: it opens a fresh connection from Config.DataSource and begins a transaction. It
 * then describes the table as an SQLiteTable with its list of SQLiteColumn entries, hands that to
 * an SQLiteHelper wrapping the command, and commits. The methods share no state in this class
 * apart from the database named by that connection string. Every table starts with an _ID Integer
 * column built with the same three true flags, and all except TAB_DEPARTMENT carry SHOP_ID,
 * BRANCH_ID and POS_NO.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
namespace MelvoRio
{
    public static partial class DATA
    {
        
        
        
        /// <summary>
        /// create sale record table
        /// </summary>
        private static void MARKET_CREATETAB_SALE_RECORD()
        {
            // The connection is created per call and disposed by the using block, so nothing stays
            // open between table creations. If any step below throws, the exception leaves this
            // method, and both using blocks still dispose the command and the connection.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                // The command carries no SQL text here. SQLiteHelper receives it below and
                // CreateTable works through it on this connection.
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    // Open must come before BeginTransaction, because an ADO.NET connection
                    // refuses to start a transaction while it is closed.
                    conn.Open();

                    // The transaction handle is kept only so Commit can be called once CreateTable
                    // returns. If CreateTable throws, Commit is never reached.
                    DbTransaction dt = conn.BeginTransaction();

                    string tabName = "TAB_SALE_RECORD";
                    // Columns are collected in this list and passed together to CreateTable below.
                    // In the six-argument constructor, the trailing string argument is "0" for
                    // most numeric columns and empty for text columns.
                    SQLiteTable tab = new SQLiteTable(tabName);
                    // _ID is the only column in this table whose three flags are all true, and
                    // every other method here builds its _ID column the same way.
                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("SALE_VENDOR", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("RECORD_STATUS", ColType.Integer, false, false, false, "0"));
                    // LIST_NUM is BigInt, wider than the Integer counters around it.
                    // TAB_BILLREPORT stores a BigInt under the name LISTNUM, without the
                    // underscore, so any query relating the two tables must use each table's own
                    // spelling.
                    tab.Columns.Add(new SQLiteColumn("LIST_NUM", ColType.BigInt, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Integer, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("SALE_PRODUCT_NAME", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("ORIGINAL_PRICE", ColType.Double, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("SALE_PRICE", ColType.Double, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("PRICE_UNIT", ColType.Integer, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Integer, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("PCS_UNIT", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Varchar, false, false, false, ""));
                    // ORIGINAL_TOTAL, SALE_TOTAL and TRACE are Double columns but pass an empty
                    // string as the last argument. The Double price and weight columns above pass
                    // "0" instead.
                    tab.Columns.Add(new SQLiteColumn("ORIGINAL_TOTAL", ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("SALE_TOTAL", ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BATCH", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("TRACE", ColType.Double, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("QUARANTINE", ColType.Varchar, false, false, false, ""));
                    // UPDATED is typed ColType.Int, whereas the other whole-number columns in this
                    // table use ColType.Integer or ColType.BigInt.
                    tab.Columns.Add(new SQLiteColumn("UPDATED", ColType.Int, false, false, false, "0"));
                    tab.Columns.Add(new SQLiteColumn("POS_SN", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_DATA", ColType.Double, false, false, false, "0"));
                    // ADD_TIME is Varchar in this table, while TAB_NUTRITIONFACTS declares its
                    // ADD_TIME as DateTime, so code reading both tables meets two different types
                    // under one name.
                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PAY_WAY", ColType.Varchar, false, false, false, ""));

                    // The helper is built on the command already bound to the open connection.
                    // That means the table is created on the same connection on which the
                    // transaction was begun.
                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    // Commit runs only after CreateTable has returned without an exception.
                    dt.Commit();
                    // Close is called explicitly here, and the using block also closes the
                    // connection when it disposes it.
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// create department info table
        /// </summary>
        private static void MARKET_CREATETAB_DEPARTMENT()
        {
            // Runs the same open, begin, build, create and commit sequence as the sale-record
            // method, on its own connection.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();

                    DbTransaction dt = conn.BeginTransaction();

                    string tabName = "TAB_DEPARTMENT";
                    SQLiteTable tab = new SQLiteTable(tabName);
                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    // DEPARTMENT_NUM sets the third flag as _ID does but not the first two, and it
                    // passes "0" as its string argument.
                    tab.Columns.Add(new SQLiteColumn("DEPARTMENT_NUM", ColType.Integer, false, false, true, "0"));
                    // The remaining columns use the two-argument constructor, so their other
                    // settings are whatever that overload supplies.
                    tab.Columns.Add(new SQLiteColumn("DEPARTMENT_NAME", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("DEPARTMENT_VALUE", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar));

                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// create promotion schedule table
        /// </summary> 
        private static void CREATETAB_PROMOTION_SCHEDULE()
        {
            // Creates the schedule table through the same connection, transaction and helper
            // sequence.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();

                    DbTransaction dt = conn.BeginTransaction();

                    string tabName = "TAB_PROMOTION_SCHEDULE";
                    SQLiteTable tab = new SQLiteTable(tabName);
                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // From here on, columns use the two-argument constructor. SCHEDULE_NUM has the
                    // same name and Varchar type as the column in TAB_PROMOTION_LIST.
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_NUM", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_NAME", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_TYPE", ColType.Varchar));
                    // The overall start and end of a schedule are DateTime columns, kept separate
                    // from the two time-interval pairs further down.
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_STARTTIME", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_ENDTIME", ColType.DateTime));
                    // The seven weekday flags are Varchar rather than a numeric type, so their
                    // values are stored and compared as text. ENABLE_WEEK7 is added before
                    // ENABLE_WEEK1 through ENABLE_WEEK6.
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK7", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK1", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK2", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK3", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK4", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK5", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ENABLE_WEEK6", ColType.Varchar));
                    // Two start/end pairs, TIMEINTERVAL1 and TIMEINTERVAL2, give each schedule row
                    // room for at most two time intervals in this layout.
                    tab.Columns.Add(new SQLiteColumn("TIMEINTERVAL1_START", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("TIMEINTERVAL1_END", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("TIMEINTERVAL2_START", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("TIMEINTERVAL2_END", ColType.DateTime));
                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// create promotion list table
        /// </summary> 
        private static void CREATETAB_PROMOTION_LIST()
        {
            // Creates the promotion list table through the same connection, transaction and helper
            // sequence.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();

                    DbTransaction dt = conn.BeginTransaction();
                    string tabName = "TAB_PROMOTION_LIST";
                    SQLiteTable tab = new SQLiteTable(tabName);
                    
                    // _ID and the three location columns repeat the pattern of the other tables.
                    // Every column after them uses the two-argument constructor.
                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("SCHEDULE_NUM", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("NUM", ColType.Varchar));
                    // PRODUCT is ColType.Int here and in TAB_NUTRITIONFACTS. TAB_SALE_RECORD, by
                    // contrast, keeps its product number in PRODUCT_NUM as Integer.
                    tab.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int));
                    tab.Columns.Add(new SQLiteColumn("PRICE", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PERCENT", ColType.Double));
                    // ADD1/PRICE1/PERCENT1 and ADD2/PRICE2/PERCENT2 repeat the PRICE/PERCENT pair
                    // with an extra ADD column, all Double, giving each row two further sets
                    // beside the base pair.
                    tab.Columns.Add(new SQLiteColumn("ADD1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PRICE1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PERCENT1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("ADD2", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PRICE2", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PERCENT2", ColType.Double));

                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// create bill report table
        /// </summary> 
        private static void CREATETAB_BILLREPORT()
        {
            // Creates the bill report table through the same connection, transaction and helper
            // sequence.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();

                    DbTransaction dt = conn.BeginTransaction();
                    string tabName = "TAB_BILLREPORT";
                    SQLiteTable tab = new SQLiteTable(tabName);

                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("LISTNUM", ColType.BigInt));
                    // BILL_BRANCH_ID is a separate Varchar alongside the BRANCH_ID column above,
                    // so each row holds two branch values.
                    tab.Columns.Add(new SQLiteColumn("BILL_BRANCH_ID", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SCALE_ID", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VENDOR", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SUBTOTAL", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("OP", ColType.Varchar));
                    // Taxes occupy five fixed triplets of name, base and total, from TAXNAME1
                    // through TAXTOTAL5. A bill with more than five tax entries has no columns
                    // left for the extra entries in this layout.
                    tab.Columns.Add(new SQLiteColumn("TAXNAME1", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TAXBASE1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXTOTAL1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXNAME2", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TAXBASE2", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXTOTAL2", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXNAME3", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TAXBASE3", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXTOTAL3", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXNAME4", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TAXBASE4", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXTOTAL4", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXNAME5", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TAXBASE5", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TAXTOTAL5", ColType.Double));
                    // DISCOUNT, TOTAL and TOTAL_TAX sit outside the tax triplets as single Double
                    // amounts for the whole bill.
                    tab.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TOTAL", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_TAX", ColType.Double));
                    // Payments use four fixed pairs of name and amount, from PAYNAME1/PAY1 through
                    // PAYNAME4/PAY4. CHANGE_VALUE and UNIT close the row after them.
                    tab.Columns.Add(new SQLiteColumn("PAYNAME1", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PAY1", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PAYNAME2", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PAY2", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PAYNAME3", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PAY3", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("PAYNAME4", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PAY4", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("CHANGE_VALUE", ColType.Double));
                    tab.Columns.Add(new SQLiteColumn("UNIT", ColType.Varchar));
                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Creates TAB_NUTRITIONFACTS through the same connection, transaction and helper sequence
        /// as the other methods in this class.
        /// </summary>
        private static void CREATETAB_NUTRITIONFACTS()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    comm.Connection = conn;
                    conn.Open();

                    DbTransaction dt = conn.BeginTransaction();
                    string tabName = "TAB_NUTRITIONFACTS";
                    SQLiteTable tab = new SQLiteTable(tabName);

                    tab.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tab.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tab.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int));
                    // Every nutrient column is Varchar, so figures such as serving size or
                    // calories are stored as text, and any arithmetic on them needs parsing first.
                    tab.Columns.Add(new SQLiteColumn("SERVING_PER_CONTAINER", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SERVING_SIZE", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("CALORIES", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_FAT", ColType.Varchar));
                    // Each nutrient from TOTAL_FAT onward is a pair: the value column and the same
                    // name with _P appended. Both halves of every pair are Varchar.
                    tab.Columns.Add(new SQLiteColumn("TOTAL_FAT_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SATURATED_FAT", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SATURATED_FAT_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TRANS_FAT", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TRANS_FAT_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("CHOLESTEROL", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("CHOLESTEROL_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SODIUM", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("SODIUM_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_CARBOHYDRATE", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_CARBOHYDRATE_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("DIETARY_FIBER", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("DIETARY_FIBER_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_SUGARS", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("TOTAL_SUGARS_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ADDED_SUGARS", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("ADDED_SUGARS_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PROTEIN", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("PROTEIN_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("CALCIUM", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("CALCIUM_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("IRON", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("IRON_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("POTASSIUM", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("POTASSIUM_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_A", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_A_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_C", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_C_P", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_D", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("VITAMIN_D_P", ColType.Varchar));
                    // The audit columns pair a DateTime with a Varchar user, once for creation and
                    // once for the latest update.
                    tab.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.DateTime));
                    tab.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    // Apart from _ID, VER is the only integer column besides PRODUCT in this
                    // table.
                    tab.Columns.Add(new SQLiteColumn("VER", ColType.Int));
                    SQLiteHelper dbHelper = new SQLiteHelper(comm);

                    dbHelper.CreateTable(tab);

                    dt.Commit();
                    conn.Close();
                }
            }
        }

    }
}
