/*
 * Creates the program's local SQLite tables: ID groups, a registration detail table and its
 * temporary twin, ticket-number counters, the main records, check records and tab-key groups. Each
 * private static method follows one pattern. It opens its own connection from Config.DataSource,
 * binds a command to it and begins a transaction. It then describes the table as an SQLiteTable
 * filled with SQLiteColumn entries, passes that to SQLiteHelper.CreateTable through the command,
 * and commits. The methods share only the connection string, call none of each other and insert no
 * rows. Nothing here makes one table depend on another.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Reflection;                    //获得属性类

namespace MelvoRio
{
    public static partial class DATA
    {
        //建立IDGROUPS 表
        private static void CREATEIDGROUPS()
        {
            // A fresh connection is opened per call and disposed by the using block, so a failure
            // in any step below still releases it. Config.DataSource is the only outside value the
            // method reads.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    // The command must be bound before it is handed to SQLiteHelper, because the
                    // helper is built from this command and issues the CREATE statement through
                    // it.
                    command.Connection = conn;
                    conn.Open();
                    // BeginTransaction needs the connection already open, hence this order. SQLite
                    // keeps one transaction per connection, so the statement run through the
                    // command falls inside it. If CreateTable throws, Commit is skipped and the
                    // connection is disposed without committing, so the table is not kept.
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "IDGROUPS";
                    // SQLiteTable only describes the schema in memory; nothing reaches the
                    // database until CreateTable runs. The columns are handed over in the order
                    // they are added below.
                    SQLiteTable tbTest = new SQLiteTable(table);
                    // The key column is the only one here built with all three boolean flags true.
                    // Every other column passes false for all three, and every column passes an
                    // empty string as the last argument.
                    tbTest.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));  //id
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));         //车牌
                    // PRODUCT and CLIENT are typed Int here. LOAD_DETAIL declares PRODUCT as
                    // Varchar and RECORD declares CLIENT as Varchar, so a value moved between
                    // these tables changes type.
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Int, false, false, false, ""));      //产品ID
                    tbTest.Columns.Add(new SQLiteColumn("CLIENT", ColType.Int, false, false, false, ""));      //客户方ID
                    // The IDGROUP_ID columns are all Varchar. IDGROUP_ID5 and IDGROUP_ID6 come
                    // after SCALE_TYPE and NAME_PINYIN rather than after ID4, so code reading
                    // columns by ordinal index must follow this exact order.
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID1", ColType.Varchar, false, false, false, ""));

                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID2", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID3", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID4", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("SCALE_TYPE", ColType.Int, false, false, false, ""));        //自动地磅保存类型 0 入厂 1 出厂
                    tbTest.Columns.Add(new SQLiteColumn("NAME_PINYIN", ColType.Varchar, false, false, false, ""));    //用于自定义表视的全拼
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID5", ColType.Varchar, false, false, false, ""));   //客户方ID5
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_ID6", ColType.Varchar, false, false, false, ""));   //客户方ID6 
                    // IDGROUP_CODE is Int, unlike the Varchar IDGROUP_ID columns, and is the last
                    // column in the list.
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_CODE", ColType.Int, false, false, false, ""));        //对应服务端的IDGROUP的CODE
                    // The helper is constructed around the command bound to the open connection,
                    // so the CREATE it issues uses that connection and its pending transaction.
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    // Commit comes before Close. Reversing them would end the connection with the
                    // transaction still open and the table would not be kept.
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        //non weighting 走过程车辆进厂登记所用的数据表
        //建立LOAD_DETAIL 登记库
        private static void CREATELOAD_DETAIL()
        {
            // Same open, transaction, describe, create and commit sequence as the IDGROUPS method,
            // applied to LOAD_DETAIL.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "LOAD_DETAIL";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    // The key column here is named FID rather than _ID, so code that assumes _ID
                    // as the key name across tables will not find it in this table or in
                    // LOAD_DETAIL_TEMP.
                    tbTest.Columns.Add(new SQLiteColumn("FID", ColType.Integer, true, true, true, ""));
                    // TRADE_TIME holds date and time in one DateTime column, whereas RECORD and
                    // RECORD_CHECK split them into separate Date and Time columns.
                    tbTest.Columns.Add(new SQLiteColumn("TRADE_TIME", ColType.DateTime, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("RECORD_ID", ColType.Int, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));
                    // PRODUCT is Varchar here but Int in IDGROUPS.
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID1", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID2", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID3", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("MEMO", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    tran.Commit();
                    conn.Close();
                }
            }
        }
        //建立LOAD_DETAIL_TEMP 登记库
        private static void CREATELOAD_DETAIL_TEMP()
        {
            // LOAD_DETAIL_TEMP is declared with the same nine columns, names, types and order as
            // LOAD_DETAIL. Nothing ties the two definitions together, so an edit to one is not
            // carried over to the other.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "LOAD_DETAIL_TEMP";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    // The key column is FID, matching LOAD_DETAIL rather than the _ID used by the
                    // other tables.
                    tbTest.Columns.Add(new SQLiteColumn("FID", ColType.Integer, true, true, true, ""));
                    tbTest.Columns.Add(new SQLiteColumn("TRADE_TIME", ColType.DateTime, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("RECORD_ID", ColType.Int, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("PLATE", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID1", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID2", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID3", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("MEMO", ColType.Varchar, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    tran.Commit();
                    conn.Close();
                }
            }
        }

        //建立PRINT_LISTNO 小票自增数 id, record_num 小票号开始的数值 entry_num 榜单号开始的数 last_record
        private static void CREATEPRINT_LISTNO()
        {
            // Creates only the counter table's structure. No starting row is inserted here, so the
            // counter columns hold no values until other code writes a row.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "PRINT_LISTNO";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    tbTest.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));  //id
                    // All four counter columns are Int and declared with false flags. Nothing in
                    // this definition sets a starting value or prevents a missing value.
                    tbTest.Columns.Add(new SQLiteColumn("RECORD_NUM", ColType.Int, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_NUM", ColType.Int, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("LAST_RECORD_NUM", ColType.Int, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("LAST_ENTRY_NUM", ColType.Int, false, false, false, ""));
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    tran.Commit();
                    conn.Close();
                }
            }
        }

        //建立RECORD 称重表
        private static void CREATERECORD()
        {
            // Creates the main record table. Each pass of a vehicle is stored as separate entry
            // and exit date, time, weight and picture columns in the same row.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "RECORD";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    tbTest.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));  //定义表id
                    // The plate column is CAR_PLATE here but PLATE in IDGROUPS and LOAD_DETAIL, so
                    // joins or copies between them must map the name.
                    tbTest.Columns.Add(new SQLiteColumn("CAR_PLATE", ColType.Varchar, false, false, false, ""));   //车牌名
                    tbTest.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));   //产品名
                    tbTest.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));   //供应商
                    tbTest.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));   //客户方
                    // Date and time are kept in two columns (Date and Time types) per direction,
                    // while the weight is a Double. Entry and exit each have their own set.
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_DATE", ColType.Date, false, false, false, ""));   //入厂收货 
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_TIME", ColType.Time, false, false, false, ""));  //入厂收货时分
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_WGT", ColType.Double, false, false, false, ""));  //入厂收货重
                    tbTest.Columns.Add(new SQLiteColumn("EXIT_DATE", ColType.Date, false, false, false, ""));    //出厂发货
                    tbTest.Columns.Add(new SQLiteColumn("EXIT_TIME", ColType.Time, false, false, false, ""));   //出厂发货时分
                    tbTest.Columns.Add(new SQLiteColumn("EXIT_WGT", ColType.Double, false, false, false, ""));   //出厂发货重
                    tbTest.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar, false, false, false, ""));   //备注
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_PICTURE", ColType.Varchar, false, false, false, ""));   //入厂时的图片
                    tbTest.Columns.Add(new SQLiteColumn("EXIT_PICTURE", ColType.Varchar, false, false, false, ""));   //出厂时的图片
                    // ENTRY_MODE, HIDE and IS_IDGROUP_RECORD are Tinyint flag columns. The
                    // existing comment gives the 0 and 1 meanings only for ENTRY_MODE.
                    tbTest.Columns.Add(new SQLiteColumn("ENTRY_MODE", ColType.Tinyint, false, false, false, ""));   //称量模式 0 入厂  1 出厂
                    tbTest.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));   //id1name
                    tbTest.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));   //id2name
                    tbTest.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));   //id3name
                    tbTest.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));   //用户名
                    tbTest.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));   //是否隐藏

                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));   //idgroup_name
                    // IS_IDGROUP_RECORD has no comment. It is declared as Tinyint like the other
                    // flag columns.
                    tbTest.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                    //2013.12.12 add PRT_LIST_NO
                    tbTest.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));   //prt_list_no 用于折中方案小票单号区分开入厂的记录
                    //2014.3.3 加入ID4 ID5
                    tbTest.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));   // ID4_NAME
                    // ID4_NAME and ID5_NAME sit after PRT_LIST_NO, not next to ID1 to ID3, so
                    // ordinal readers must skip the intervening columns.
                    tbTest.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));   // ID5_NAME
                    // PRO_NUM and CMPY_NUM are Int counts stored per row and are not computed by
                    // anything in this definition.
                    tbTest.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));        //记录的车牌数量
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_NUM", ColType.Int, false, false, false, ""));       //记录的公司数量

                    // As in the other methods, the helper issues the CREATE through the command on
                    // the open connection, inside the transaction begun above.
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    tran.Commit();
                    conn.Close();
                }
            }
        }


        //建立RECORD_CHECK 称重校验表
        private static void CREATERECORD_CHECK()
        {
            // Creates the check-record table. It is the widest definition here and carries weight,
            // limits, company details, remarks, barcodes and statistics for each check.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "RECORD_CHECK";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    tbTest.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));  //定义表id
                    tbTest.Columns.Add(new SQLiteColumn("PRO_NAME", ColType.Varchar, false, false, false, ""));   //产品名
                    tbTest.Columns.Add(new SQLiteColumn("SUPPLIER", ColType.Varchar, false, false, false, ""));   //供应商
                    tbTest.Columns.Add(new SQLiteColumn("CLIENT", ColType.Varchar, false, false, false, ""));   //客户方
                    tbTest.Columns.Add(new SQLiteColumn("ID1_NAME", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID2_NAME", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID3_NAME", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID4_NAME", ColType.Varchar, false, false, false, ""));
                    // WEIGHT and TARE are Double, while UNIT_WEIGHT, the limits and the statistics
                    // columns below are Float, so values copied between them can lose precision.
                    tbTest.Columns.Add(new SQLiteColumn("WEIGHT", ColType.Double, false, false, false, ""));   //重量
                    tbTest.Columns.Add(new SQLiteColumn("WEIGHT_UNIT", ColType.Int, false, false, false, ""));   //重量单位
                    // RESULT is stored as Int rather than Tinyint, unlike the HIDE flag in the
                    // same table.
                    tbTest.Columns.Add(new SQLiteColumn("RESULT", ColType.Int, false, false, false, ""));   //称量是否合格
                    tbTest.Columns.Add(new SQLiteColumn("TARE", ColType.Double, false, false, false, ""));   //皮重
                    tbTest.Columns.Add(new SQLiteColumn("DATE", ColType.Date, false, false, false, ""));   //称量日期
                    tbTest.Columns.Add(new SQLiteColumn("TIME", ColType.Time, false, false, false, ""));   //称量时间 
                    tbTest.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, ""));   //用户名
                    tbTest.Columns.Add(new SQLiteColumn("HIDE", ColType.Tinyint, false, false, false, ""));   //是否隐藏
                    tbTest.Columns.Add(new SQLiteColumn("UNIT_WEIGHT", ColType.Float, false, false, false, ""));   //每件重量
                    tbTest.Columns.Add(new SQLiteColumn("PCS", ColType.Int, false, false, false, ""));   //件数
                    tbTest.Columns.Add(new SQLiteColumn("PICTURE", ColType.Varchar, false, false, false, ""));   //照片
                    tbTest.Columns.Add(new SQLiteColumn("IDGROUP_NAME", ColType.Varchar, false, false, false, ""));   //idgroup_name
                    tbTest.Columns.Add(new SQLiteColumn("IS_IDGROUP_RECORD", ColType.Tinyint, false, false, false, ""));
                    //2013.12.12 add PRT_LIST_NO
                    tbTest.Columns.Add(new SQLiteColumn("PRT_LIST_NO", ColType.Int, false, false, false, ""));   //prt_list_no 用于折中方案小票单号区分开入厂的记录
                    //2014.11.7 加入ID5~ID10
                    tbTest.Columns.Add(new SQLiteColumn("ID5_NAME", ColType.Varchar, false, false, false, ""));     //id5名称
                    // ID5_NAME to ID10_NAME extend the ID columns beyond RECORD, which stops at
                    // ID5_NAME, so RECORD cannot hold every ID name of a check row.
                    tbTest.Columns.Add(new SQLiteColumn("ID6_NAME", ColType.Varchar, false, false, false, ""));     //id6名称
                    tbTest.Columns.Add(new SQLiteColumn("ID7_NAME", ColType.Varchar, false, false, false, ""));     //id7名称
                    tbTest.Columns.Add(new SQLiteColumn("ID8_NAME", ColType.Varchar, false, false, false, ""));     //id8名称
                    tbTest.Columns.Add(new SQLiteColumn("ID9_NAME", ColType.Varchar, false, false, false, ""));     //id9名称
                    tbTest.Columns.Add(new SQLiteColumn("ID10_NAME", ColType.Varchar, false, false, false, ""));    //id10名称
                    //上下限，单位，标准号
                    tbTest.Columns.Add(new SQLiteColumn("HI_LIMIT", ColType.Float, false, false, false, ""));     //上限
                    // HI_LIMIT and LOW_LIMIT are Float, but their unit LIMIT_UNIT is Varchar text,
                    // whereas WEIGHT_UNIT is an Int.
                    tbTest.Columns.Add(new SQLiteColumn("LOW_LIMIT", ColType.Float, false, false, false, ""));     //下限
                    tbTest.Columns.Add(new SQLiteColumn("LIMIT_UNIT", ColType.Varchar, false, false, false, ""));     //上下限单位
                    tbTest.Columns.Add(new SQLiteColumn("PRO_CODE", ColType.Varchar, false, false, false, ""));        //产品编码

                    //新增的采购对象要素
                    tbTest.Columns.Add(new SQLiteColumn("PRO_DESC", ColType.Varchar, false, false, false, ""));        //货物描述
                    // The company address, contact, phone and description are copied into every
                    // check row as plain Varchar columns rather than linked by an ID.
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_ADDR", ColType.Varchar, false, false, false, ""));       //地址
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_PEOPLE", ColType.Varchar, false, false, false, ""));     //联系人
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_TEL", ColType.Varchar, false, false, false, ""));        //联系电话
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_DESC", ColType.Varchar, false, false, false, ""));       //公司描述

                    tbTest.Columns.Add(new SQLiteColumn("PRO_ABBR", ColType.Varchar, false, false, false, ""));        //产品简称
                    // USE_DATE and THIRD_DATE are typed Int, not Date, so they cannot be compared
                    // directly with the DATE column without converting.
                    tbTest.Columns.Add(new SQLiteColumn("USE_DATE", ColType.Int, false, false, false, ""));        //有效期天数
                    tbTest.Columns.Add(new SQLiteColumn("THIRD_DATE", ColType.Int, false, false, false, ""));        //第三方检验参考有效期
                    tbTest.Columns.Add(new SQLiteColumn("PRO_PRICE_UNIT", ColType.Varchar, false, false, false, ""));      //单价单位
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_GROUPS", ColType.Varchar, false, false, false, ""));        //产品分组

                    //备注项
                    tbTest.Columns.Add(new SQLiteColumn("ID1_REMARK", ColType.Varchar, false, false, false, ""));
                    // The ten remark columns ID1_REMARK to ID10_REMARK are all Varchar and line up
                    // one-to-one with ID1_NAME to ID10_NAME.
                    tbTest.Columns.Add(new SQLiteColumn("ID2_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID3_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID4_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID5_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID6_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID7_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID8_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID9_REMARK", ColType.Varchar, false, false, false, ""));
                    tbTest.Columns.Add(new SQLiteColumn("ID10_REMARK", ColType.Varchar, false, false, false, ""));
                    //2014.03.22
                    tbTest.Columns.Add(new SQLiteColumn("PRO_PRICE", ColType.Float, false, false, false, ""));      //产品价格

                    //2014.11.23 增加物品统计信息
                    tbTest.Columns.Add(new SQLiteColumn("PRO_NUM", ColType.Int, false, false, false, ""));        //记录的产品数量

                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_TARGET", ColType.Float, false, false, false, ""));        //产品目标统计
                    // PRODUCT_TARGETUNIT is an Int code rather than text. Its value stands for the
                    // relation named in the existing comment, and nothing here checks it.
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_TARGETUNIT", ColType.Int, false, false, false, ""));        //产品目标单位 =关系  >>关系

                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_PERCENT", ColType.Float, false, false, false, ""));        //产品百分比

                    // TOTAL_PRICE is Float like PRO_PRICE. Its unit is held separately in
                    // TOTAL_PRICEUNIT as an Int relation code.
                    tbTest.Columns.Add(new SQLiteColumn("TOTAL_PRICE", ColType.Float, false, false, false, ""));        //总价统计

                    tbTest.Columns.Add(new SQLiteColumn("TOTAL_PRICEUNIT", ColType.Int, false, false, false, ""));        //总价单位 =关系  >>关系     

                    // PRODUCT_TARGET_CURRENT is a Float stored next to PRODUCT_TARGET. Nothing in
                    // this definition derives one from the other.
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_TARGET_CURRENT", ColType.Float, false, false, false, ""));        //产品目标当前值


                    //2014.11.25 增加公司物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("CMPY_BARCODE", ColType.Varchar, false, false, false, ""));        //公司物品的barcode信息
                    // The ID barcode columns run from ID1 to ID10 and are all Varchar, matching
                    // the name and remark column sets.
                    tbTest.Columns.Add(new SQLiteColumn("ID1_BARCODE", ColType.Varchar, false, false, false, ""));        // id1 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID2_BARCODE", ColType.Varchar, false, false, false, ""));        // id2 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID3_BARCODE", ColType.Varchar, false, false, false, ""));        // id3 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID4_BARCODE", ColType.Varchar, false, false, false, ""));        // id4 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID5_BARCODE", ColType.Varchar, false, false, false, ""));        // id5 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID6_BARCODE", ColType.Varchar, false, false, false, ""));        // id6 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID7_BARCODE", ColType.Varchar, false, false, false, ""));        // id7 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID8_BARCODE", ColType.Varchar, false, false, false, ""));        // id8 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID9_BARCODE", ColType.Varchar, false, false, false, ""));        // id9 物品物品的barcode信息
                    tbTest.Columns.Add(new SQLiteColumn("ID10_BARCODE", ColType.Varchar, false, false, false, ""));        //id10 物品物品的barcode信息

                    //2014.12.1 增加产品格式
                    tbTest.Columns.Add(new SQLiteColumn("PRODUCT_FORMAT_PATH", ColType.Varchar, false, false, false, ""));        //产品格式路径

                    //增加Swift信息字段
                    tbTest.Columns.Add(new SQLiteColumn("SWIFT_SERIAL", ColType.Int, false, false, false, ""));        //Swift数据库内部编号
                    // SCALE_ID is the only column added with the two-argument constructor. Its
                    // flags and default value come from that constructor's own defaults rather
                    // than the explicit values every other column passes.
                    tbTest.Columns.Add(new SQLiteColumn("SCALE_ID", ColType.Varchar));



                    // The CREATE is issued only after every column above has been added, so a
                    // column added after this line would not reach the table.
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    tran.Commit();
                    conn.Close();
                }
            }
        }



        //建立TABKEYGROUP 用以储存分组信息表
        private static void CREATETABKEYGROUP()
        {
            // Creates the tab-key group table, which has a key, a number and a name and follows
            // the same transaction pattern as the other tables.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    SQLiteTransaction tran = conn.BeginTransaction();
                    string table = "TABKEYGROUP";
                    SQLiteTable tbTest = new SQLiteTable(table);
                    tbTest.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));  //id
                    // TABKEYGROUP_NUM is declared as a plain Int with false flags. Nothing in this
                    // definition restricts its values to the range named in the existing comment,
                    // so any limit must be kept by the code that writes it.
                    tbTest.Columns.Add(new SQLiteColumn("TABKEYGROUP_NUM", ColType.Int, false, false, false, ""));   //100～249 预留给type实力的IDGROUP
                    tbTest.Columns.Add(new SQLiteColumn("TABKEYGROUP_NAME", ColType.Varchar, false, false, false, ""));   //名称
                    SQLiteHelper sh = new SQLiteHelper(command);
                    sh.CreateTable(tbTest);
                    // Committing here makes the table permanent. If CreateTable above throws, this
                    // line is never reached and the connection is disposed without the table.
                    tran.Commit();
                    conn.Close();
                }
            }
        }
    }
}
