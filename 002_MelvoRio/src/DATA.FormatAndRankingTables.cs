/*
 * Defines the local SQLite schema for eight tables: a temporary sale-line table, print formats,
 * tax entries, a bar report, name-based and PLU-based ranking ranges, barcode layouts and product
 * categories. Every method follows the same sequence. It opens its own connection from
 * Config.DataSource and starts a transaction. It then describes the table as a SQLiteTable filled
 * with SQLiteColumn entries and passes that description to SQLiteHelper.CreateTable, through a
 * command bound to the same connection, before committing. The methods share no state beyond
 * Config.DataSource, so each one succeeds or fails independently of the others. Every table starts
 * with _ID, SHOP_ID, BRANCH_ID and POS_NO and carries a VER column, so rows can be scoped per
 * shop, branch and terminal.
 */
using System;
using System.Data.SQLite;

namespace MelvoRio
{
    public static partial class DATA
    {
        /// <summary>
        ///创建数据表TEMP_TAB_SALE
        /// </summary>
        private static void CREATETEMP_TAB_SALE()
        {
            // A new connection is made for this call and disposed by the using block, so nothing
            // stays open between table creations. If CreateTable throws before Commit, disposing
            // the connection closes it with the transaction still pending, and SQLite discards the
            // uncommitted work.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // The command must be tied to the connection before SQLiteHelper receives it.
                    // SQLite transactions belong to the connection, so anything run through this
                    // command falls inside trans even though cmd.Transaction is never set.
                    cmd.Connection = conn;
                    conn.Open();
                    // BeginTransaction needs an open connection, which is why it follows Open. The
                    // Commit further down is what makes the new table visible to other
                    // connections.
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TEMP_TAB_SALE表
                    sqlCommandText = "TEMP_TAB_SALE";
                    // The description below lists 42 columns for TEMP_TAB_SALE, from _ID down to
                    // USER.
                    SQLiteTable sld = new SQLiteTable(sqlCommandText);

                    // _ID is the only column here given three true flags and an explicit empty
                    // last argument. Every other column in this table uses the two-argument
                    // SQLiteColumn constructor, so its remaining settings are whatever that
                    // constructor applies.
                    sld.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    sld.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("SALE_VENDOR", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("RECORD_STATUS", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("SUSPEND_NUM", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("LIST_NUM", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("UNIQUE_NUM", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("PRODUCT_NUM", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("SALE_PRODUCT_NAME", ColType.Varchar));
                    // Prices, ratios and totals are declared Double, so amounts are kept as binary
                    // floating point. Code that sums them should expect rounding such as 0.1 + 0.2
                    // reading back as 0.30000000000000004 rather than 0.3.
                    sld.Columns.Add(new SQLiteColumn("ORIGINAL_PRICE", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("SALE_PRICE", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PRICE_UNIT", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Tinyint));
                    sld.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PCS_UNIT", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("SALE_TYPE", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("ALL_DISCOUNT_RATIO", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PROMOTION_PRICE", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("CUSTOMER_LEVEL", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("VIP_ID", ColType.Varchar));
                    // Three VIP price columns sit beside CUSTOMER_LEVEL and VIP_ID, so each sale
                    // line stores all three prices side by side and not only one of them.
                    sld.Columns.Add(new SQLiteColumn("PRICE_VIP1", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PRICE_VIP2", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("PRICE_VIP3", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("TAX_RATIO", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("DISCOUNT_SELF", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("DISCOUNT_SHARE", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("ORIGINAL_TOTAL", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("SALE_TOTAL", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("SCORE_GET", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("SCORE_EXCHANGE", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("GIFT", ColType.Integer));
                    sld.Columns.Add(new SQLiteColumn("GIFT_QTY", ColType.Double));
                    sld.Columns.Add(new SQLiteColumn("TRACE", ColType.Varchar));
                    // Audit times are declared Varchar, so SQLite sorts and compares them as text.
                    // Range queries on ADD_TIME or UPDATE_TIME order correctly only if every
                    // writer uses the same fixed-width format.
                    sld.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    sld.Columns.Add(new SQLiteColumn("VER", ColType.Integer));
                    // USER follows VER and is the 42nd and last column. It is declared Integer,
                    // unlike the Varchar ADD_USER and UPDATE_USER columns above it.
                    sld.Columns.Add(new SQLiteColumn("USER", ColType.Integer));
                    // The helper wraps the command built above, so the table is created on this
                    // method's connection and inside its transaction. All columns must be added
                    // before CreateTable runs, or the created table would lack the later ones.
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // An exception here skips both Commit and Close, but the using blocks still
                    // dispose the command and the connection.
                    sh.CreateTable(sld);
                    // Commit has to come after CreateTable and before Close; closing first would
                    // leave the transaction uncommitted, and the table would not be kept.
                    trans.Commit();
                    // The enclosing using would also close the connection on dispose, so this
                    // explicit Close only ends it slightly earlier.
                    conn.Close();
                }
            }
        }

        /// <summary>
        ///创建数据表TAB_PRINT_FORMAT
        /// </summary>
        private static void CREATETAB_PRINT_FORMAT()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TAB_PRINT_FORMAT表
                    sqlCommandText = "TAB_PRINT_FORMAT";
                    // This description lists 15 columns and, like TEMP_TAB_SALE, uses the
                    // two-argument constructor for everything except _ID.
                    SQLiteTable tpf = new SQLiteTable(sqlCommandText);                 
                    tpf.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tpf.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("PRINT_FORMAT_NUM", ColType.Integer));
                    tpf.Columns.Add(new SQLiteColumn("PRINT_FORMAT_NAME", ColType.Varchar));
                    // FILE_NAME is a plain text column; the table keeps only the name of a file,
                    // not the format content itself.
                    tpf.Columns.Add(new SQLiteColumn("FILE_NAME", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("MISC_DESCRIB", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar));
                    // No entry in this column list ties DEFAULT_FORMAT to a single row, so code
                    // picking the default format must cope with zero or several flagged rows.
                    tpf.Columns.Add(new SQLiteColumn("DEFAULT_FORMAT", ColType.Tinyint));
                    tpf.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    tpf.Columns.Add(new SQLiteColumn("VER", ColType.Integer));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(tpf);
                    trans.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 创建数据表TAB_TAX
        /// </summary>
        private static void CREATETAB_TAX()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TAB_TAX表
                    sqlCommandText = "TAB_TAX";
                    // TAB_TAX gets 13 columns, again using the two-argument constructor for all
                    // but _ID.
                    SQLiteTable tt = new SQLiteTable(sqlCommandText); 
                    tt.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tt.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("TAX_NUM", ColType.Integer));
                    tt.Columns.Add(new SQLiteColumn("TAX_NAME", ColType.Varchar));
                    // TAX_VALUE is stored as a Double beside an Integer TAX_TYPE, so readers get
                    // both a number and a type code for each tax row.
                    tt.Columns.Add(new SQLiteColumn("TAX_VALUE", ColType.Double));
                    tt.Columns.Add(new SQLiteColumn("TAX_TYPE", ColType.Integer));
                    tt.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    tt.Columns.Add(new SQLiteColumn("VER", ColType.Integer));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(tt);
                    trans.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 创建数据表TAB_BAR_REPORT   => 整点报表
        /// </summary>
        private static void CREATETAB_BAR_REPORT()
        {      
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TAB_BAR_REPORT表
                    sqlCommandText = "TAB_BAR_REPORT";
                    // From this table onward, every column uses the six-argument constructor. Its
                    // last argument is "0" for most numeric columns here and "" for text columns.
                    SQLiteTable tbr = new SQLiteTable(sqlCommandText);
                    // TAB_BAR_REPORT gets 25 columns, from _ID to FREE_ID.
                    tbr.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tbr.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_NUM", ColType.Integer, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_PRODUCT", ColType.Integer, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("PRODUCT_NAME", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_PRICE", ColType.Double, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_TOTAL", ColType.Double, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_NET", ColType.Double, false, false, false, "0"));
                    // REPORT_TARE and PCS_FLAG are declared Varchar, so their values sort as text.
                    // For example, '10' orders before '9' in an ORDER BY on either column.
                    tbr.Columns.Add(new SQLiteColumn("REPORT_TARE", ColType.Varchar, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("PCS_FLAG", ColType.Varchar, false, false, false, "0"));
                    // W_UNIT and P_UNIT are Integer here, while TEMP_TAB_SALE keeps PCS_UNIT and
                    // WEIGHT_UNIT as Varchar. Moving unit values between the two tables therefore
                    // needs a conversion.
                    tbr.Columns.Add(new SQLiteColumn("W_UNIT", ColType.Integer, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("P_UNIT", ColType.Integer, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("TAX", ColType.Double, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("TRACE", ColType.Double, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("REPORT_STATUS", ColType.Integer, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("DISCOUNT", ColType.Double, false, false, false, "0"));
                    tbr.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    tbr.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, "0"));
                    // FREE_ID is added after VER, making it the 25th and last column.
                    tbr.Columns.Add(new SQLiteColumn("FREE_ID", ColType.Integer, false, false, false, "0"));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(tbr);
                    trans.Commit();
                    conn.Close();
                }
            }
           
        }

        /// <summary>
        /// 创建数据表NAME_RANKING_CFG    => [品名]销售排行配置
        /// </summary>
        private static void CREATENAME_RANKING_CFG()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //NAME_RANKING_CFG表
                    sqlCommandText = "NAME_RANKING_CFG";
                    // NAME_RANKING_CFG has only seven columns and, unlike the tables above, no
                    // ADD_ or UPDATE_ audit columns; VER is its only bookkeeping field.
                    SQLiteTable rankCfg = new SQLiteTable(sqlCommandText);
                    rankCfg.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    rankCfg.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    rankCfg.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    rankCfg.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // START_STR and END_STR are Varchar bounds, so any range check against them
                    // compares text. A range from "B" to "D" takes in "Banana" and "C1" and "D"
                    // itself, but not "Date", which sorts after "D".
                    rankCfg.Columns.Add(new SQLiteColumn("START_STR", ColType.Varchar, false, false, false, ""));
                    rankCfg.Columns.Add(new SQLiteColumn("END_STR", ColType.Varchar, false, false, false, ""));
                    rankCfg.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(rankCfg);
                    trans.Commit();
                    conn.Close();
                }
            }
           
        }

        /// <summary>
        /// 创建数据表PLU_RANKING_CFG    =>  [PLU]销售排行配置
        /// </summary>
        private static void CREATEPLU_RANKING_CFG()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //PLU_RANKING_CFG表
                    sqlCommandText = "PLU_RANKING_CFG";
                    // PLU_RANKING_CFG has the same seven-column shape as NAME_RANKING_CFG, but its
                    // bounds are Integer.
                    SQLiteTable pluCfg = new SQLiteTable(sqlCommandText);
                    pluCfg.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    pluCfg.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    pluCfg.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    pluCfg.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    // Because START_ID and END_ID are Integer, ranges compare numerically. A range
                    // of 1 to 100 includes 20, whereas a text comparison would place "20" after
                    // "100" and leave it out.
                    pluCfg.Columns.Add(new SQLiteColumn("START_ID", ColType.Integer, false, false, false, ""));
                    pluCfg.Columns.Add(new SQLiteColumn("END_ID", ColType.Integer, false, false, false, ""));
                    pluCfg.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(pluCfg);
                    trans.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 创建数据表TAB_BARCODE  条码
        /// </summary>
        private static void CREATETAB_BARCODE()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TAB_BARCODE表
                    sqlCommandText = "TAB_BARCODE";
                    // TAB_BARCODE gets 27 columns, from _ID down to VER.
                    SQLiteTable tb = new SQLiteTable(sqlCommandText);
                    tb.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tb.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BARCODE_NUM", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("BARCODE_NAME", ColType.Varchar, false, false, false, ""));
                    // F1 and F2 each pair a Tinyint validity flag with a Varchar content column,
                    // so a reader should check the flag before using the matching content.
                    tb.Columns.Add(new SQLiteColumn("F1_VALID", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("F1_CONTENT", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("F2_VALID", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("F2_CONTENT", ColType.Varchar, false, false, false, ""));
                    // Three DATA groups each repeat TYPE, COUNT and SHIFT as Integers. The layout
                    // is fixed at three groups, so a fourth would need new columns here and in any
                    // code that reads this table.
                    tb.Columns.Add(new SQLiteColumn("DATA1_TYPE", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA1_COUNT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA1_SHIFT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA2_TYPE", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA2_COUNT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA2_SHIFT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA3_TYPE", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA3_COUNT", ColType.Integer, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DATA3_SHIFT", ColType.Integer, false, false, false, ""));
                    // MIDDLE_CHECK, END_CHECK and DEFAULT_FORMAT are Tinyint flags. As with
                    // TAB_PRINT_FORMAT, nothing in this column list limits DEFAULT_FORMAT to one
                    // row.
                    tb.Columns.Add(new SQLiteColumn("MIDDLE_CHECK", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("END_CHECK", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("DEFAULT_FORMAT", ColType.Tinyint, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    tb.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(tb);
                    trans.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 创建数据表TAB_CATEGORY_A => 商品类
        /// </summary>
        private static void CREATETAB_CATEGORY_A()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    System.Data.Common.DbTransaction trans = conn.BeginTransaction();
                    string sqlCommandText;
                    //TAB_CATEGORY_A表
                    sqlCommandText = "TAB_CATEGORY_A";
                    // TAB_CATEGORY_A gets 20 columns: 18 in the main block, then IMAGES and
                    // ORDER_INDEX.
                    SQLiteTable tca = new SQLiteTable(sqlCommandText);
                    tca.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    tca.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("CATEGORY_NUM", ColType.Integer, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("CATEGORY_NAME", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("NAME_SPELL", ColType.Varchar, false, false, false, ""));
                    // PARENT is a plain Integer column, and this list declares no reference to
                    // another row or table. Nothing here checks that a PARENT value matches an
                    // existing row.
                    tca.Columns.Add(new SQLiteColumn("PARENT", ColType.Integer, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("DESCRIB", ColType.Varchar, false, false, false, ""));
                    // IMAGE is a Varchar column, while IMAGES further down is a BLOB, so a
                    // category row can carry image data in both forms.
                    tca.Columns.Add(new SQLiteColumn("IMAGE", ColType.Varchar, false, false, false, ""));
                    // PRODUCT_COUNT and PRODUCT_COUNT_NOT_DISABLED are stored values, not computed
                    // by a query at read time. They stay accurate only if the code that changes
                    // products also updates them.
                    tca.Columns.Add(new SQLiteColumn("PRODUCT_COUNT", ColType.Integer, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("PRODUCT_COUNT_NOT_DISABLED", ColType.Integer, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
                    tca.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, ""));
                    // SHOW_BYHDMI is a Tinyint flag placed after VER, so it is the 18th column.
                    tca.Columns.Add(new SQLiteColumn("SHOW_BYHDMI", ColType.Tinyint, false, false, false, ""));
                    //增加字段存储商品类图片
                    tca.Columns.Add(new SQLiteColumn("IMAGES", ColType.BLOB, false, false, false, ""));
                    //增加自定义字段，用于商品类显示排序
                    tca.Columns.Add(new SQLiteColumn("ORDER_INDEX", ColType.Int,false,false,false,""));
                    // IMAGES and ORDER_INDEX become the 19th and 20th columns. ORDER_INDEX is
                    // built with ColType.Int, a different enum member from the ColType.Integer
                    // used for every other integer column in this file.
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    sh.CreateTable(tca);
                    trans.Commit();
                    conn.Close();
                }
            }
        }
    }
}
