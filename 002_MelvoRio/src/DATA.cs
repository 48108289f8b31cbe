/*
 * Builds the SQLite schema for the application, one table at a time or in fixed batches, from a
 * table name passed to CREATEDATABASE. Each private creator opens its own connection to
 * Config.DataSource and describes the table as an SQLiteTable of SQLiteColumn entries. It then
 * hands that description to an SQLiteHelper bound to the command, and most creators wrap the work
 * in a transaction they commit at the end. CREATEUSERS alone drops its table first and seeds three
 * login rows. CREATETAB_DEVICES runs without a transaction and builds several tables from column
 * lists held in the IP20 classes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace MelvoRio
{
    public static partial class DATA
    {

        #region 批次創建數據表
        /// <summary>
        /// Dispatches on the exact, case-sensitive table name, so "tab_user" matches nothing. A
        /// name with no case, null included, leaves the method doing nothing, and no error is
        /// raised.
        /// </summary>
        public static void CREATEDATABASE(String TableName)
        {
            // Each named case calls its one creator, except "ALL" and "MARKET", which run fixed
            // sequences. A creator that throws stops the sequence at that point, so the tables
            // listed after it are not created.
            switch (TableName)
            {
                // Runs every single-table creator in this list order, starting with CREATEUSERS.
                // Because that creator drops and reseeds USERS, "ALL" also resets the login rows.
                // The MARKET_ creators are not part of this list; they run only under "MARKET".
                case "ALL":
                    CREATEUSERS();
                    CREATETAB_USER();
                    CREATETAB_DEPARTMENT();
                    CREATETAB_PRODUCT();
                    CREATESCALES();
                    CREATETAB_KEY();
                    CREATETAB_KEYPAGE();
                    CREATETAB_FUNCTION();
                    CREATETAB_MISC();
                    CREATETAB_FUNTYPE();
                    CREATETEMP_TAB_SALE();
                    CREATETAB_PRINT_FORMAT();
                    CREATETAB_TAX();
                    CREATETAB_BAR_REPORT();
                    CREATENAME_RANKING_CFG();
                    CREATEPLU_RANKING_CFG();
                    CREATETAB_BARCODE();
                    CREATETAB_CATEGORY_A();
                    CREATETAB_CATEGORY_B();
                    CREATETAB_CATEGORY_C();
                    CREATETAB_CHANGE();
                    CREATETAB_CHANGE_PRICE_LOG();
                    CREATETAB_DISCOUNT();
                    CREATETAB_GIFT_LIST();
                    CREATETAB_MODE();
                    CREATETAB_NUMBER();
                    CREATETAB_PACKAGE();
                    CREATETAB_PACKAGETASK();
                    CREATETAB_PAY();
                    CREATETAB_SALE();
                    CREATETAB_STARTID();
                    CREATETAB_SUSPEND();
                    CREATETAB_TEMPLATE();
                    CREATETAB_TAG();
                    CREATETAB_SETTING();
                    CREATEMAPS();
                    CREATECAR();
                    CREATECOMPANY();
                    CREATEGOODS();
                    CREATEID_SETTING();
                    CREATEID1();
                    CREATEID2();
                    CREATEID3();
                    CREATEID4();
                    CREATEID5();
                    CREATEID6();
                    CREATEIDGROUPS();
                    CREATELOAD_DETAIL();
                    CREATEPRINT_LISTNO();
                    CREATERECORD();
                    CREATERECORD_CHECK();
                    CREATETABKEYGROUP();
                    CREATETEMP_RECORD_CHK();
                    CREATETEMPGROUPS();
                    CREATEUSER();
                    CREATETAB_REPLACE();
                    CREATETAB_PROMOTION_SCHEDULE();
                    CREATETAB_PROMOTION_LIST();
                    CREATETAB_BILLREPORT();
                    CREATETAB_NUTRITIONFACTS();
                    CREATETAB_DEVICES();
                    break;
                // Each single-name case maps the table name to the creator of the same name. A
                // table can therefore be rebuilt alone without touching the others.
                case "TAB_DEVICES":
                    CREATETAB_DEVICES();
                    break;
                case "USERS":
                    CREATEUSERS();
                    break;
                case "TAB_USER":
                    CREATETAB_USER();
                    break;
                case "TAB_DEPARTMENT":
                    CREATETAB_DEPARTMENT();
                    break;
                case "TAB_PRODUCT":
                    CREATETAB_PRODUCT();
                    break;
                case "SCALES":
                    CREATESCALES();
                    break;
                case "TAB_KEY":
                    CREATETAB_KEY();
                    break;
                case "TAB_KEYPAGE":
                    CREATETAB_KEYPAGE();
                    break;
                case "TAB_FUNCTION":
                    CREATETAB_FUNCTION();
                    break;
                case "TAB_MISC":
                    CREATETAB_MISC();
                    break;
                case "TAB_FUNTYPE":
                    CREATETAB_FUNTYPE();
                    break;
                case "TEMP_TAB_SALE":
                    CREATETEMP_TAB_SALE();
                    break;
                case "TAB_PRINT_FORMAT":
                    CREATETAB_PRINT_FORMAT();
                    break;
                case "TAB_TAX":
                    CREATETAB_TAX();
                    break;
                case "TAB_BAR_REPORT":
                    CREATETAB_BAR_REPORT();
                    break;
                case "NAME_RANKING_CFG":
                    CREATENAME_RANKING_CFG();
                    break;
                case "PLU_RANKING_CFG":
                    CREATEPLU_RANKING_CFG();
                    break;
                case "TAB_BARCODE":
                    CREATETAB_BARCODE();
                    break;
                case "TAB_CATEGORY_A":
                    CREATETAB_CATEGORY_A();
                    break;
                case "TAB_CATEGORY_B":
                    CREATETAB_CATEGORY_B();
                    break;
                case "TAB_CATEGORY_C":
                    CREATETAB_CATEGORY_C();
                    break;
                case "TAB_CHANGE":
                    CREATETAB_CHANGE();
                    break;
                case "TAB_CHANGE_PRICE_LOG":
                    CREATETAB_CHANGE_PRICE_LOG();
                    break;
                case "TAB_DISCOUNT":
                    CREATETAB_DISCOUNT();
                    break;
                case "TAB_GIFT_LIST":
                    CREATETAB_GIFT_LIST();
                    break;
                case "TAB_MODE":
                    CREATETAB_MODE();
                    break;
                case "TAB_NUMBER":
                    CREATETAB_NUMBER();
                    break;
                case "TAB_PACKAGE":
                    CREATETAB_PACKAGE();
                    break;
                case "TAB_PACKAGETASK":
                    CREATETAB_PACKAGETASK();
                    break;
                case "TAB_PAY":
                    CREATETAB_PAY();
                    break;
                case "TAB_SALE":
                    CREATETAB_SALE();
                    break;
                case "TAB_STARTID":
                    CREATETAB_STARTID();
                    break;
                case "TAB_SUSPEND":
                    CREATETAB_SUSPEND();
                    break;
                case "TAB_TEMPLATE":
                    CREATETAB_TEMPLATE();
                    break;
                case "TAB_TAG":
                    CREATETAB_TAG();
                    break;
                case "TAB_SETTING":
                    CREATETAB_SETTING();
                    break;
                case "MAPS":
                    CREATEMAPS();
                    break;
                case "CAR":
                    CREATECAR();
                    break;
                case "COMPANY":
                    CREATECOMPANY();
                    break;
                case "GOODS":
                    CREATEGOODS();
                    break;
                case "ID_SETTING":
                    CREATEID_SETTING();
                    break;
                case "ID1":
                    CREATEID1();
                    break;
                case "ID2":
                    CREATEID2();
                    break;
                case "ID3":
                    CREATEID3();
                    break;
                case "ID4":
                    CREATEID4();
                    break;
                case "ID5":
                    CREATEID5();
                    break;
                case "ID6":
                    CREATEID6();
                    break;
                case "IDGROUPS":
                    CREATEIDGROUPS();
                    break;
                case "LOAD_DETAIL":
                    CREATELOAD_DETAIL();
                    break;
                case "PRINT_LISTNO":
                    CREATEPRINT_LISTNO();
                    break;
                case "RECORD":
                    CREATERECORD();
                    break;
                case "RECORD_CHECK":
                    CREATERECORD_CHECK();
                    break;
                case "TABKEYGROUP":
                    CREATETABKEYGROUP();
                    break;
                case "TEMP_RECORD_CHK":
                    CREATETEMP_RECORD_CHK();
                    break;
                case "TEMPGROUPS":
                    CREATETEMPGROUPS();
                    break;
                case "USER":
                    CREATEUSER();
                    break;
                case "TAB_REPLACE":
                    CREATETAB_REPLACE();
                    break;
                // Creates the four MARKET_ tables and then reuses the shared SCALES,
                // TAB_CATEGORY_A and TAB_SETTING creators. Those three are the same tables "ALL"
                // builds, so both paths share them.
                case "MARKET":
                    MARKET_CREATE_TAB_PRODUCT();
                    MARKET_CREATETAB_CHANGE();
                    MARKET_CREATETAB_SALE_RECORD();
                    MARKET_CREATETAB_DEPARTMENT();
                    CREATESCALES();
                    CREATETAB_CATEGORY_A();
                    CREATETAB_SETTING();
                    break;
                case "TAB_PROMOTION_SCHEDULE":
                    CREATETAB_PROMOTION_SCHEDULE();
                    break;
                case "TAB_PROMOTION_LIST":
                    CREATETAB_PROMOTION_LIST();
                    break;
                case "TAB_BILLREPORT":
                    CREATETAB_BILLREPORT();
                    break;
                case "TAB_NUTRITIONFACTS":
                    CREATETAB_NUTRITIONFACTS();
                    break;
            }
        }
        #endregion

        #region 用戶// 創建完成
        /// <summary>
        /// Recreates the login table from scratch and inserts one row each for the tech, admin and
        /// user accounts. Any existing USERS rows are lost on every call.
        /// </summary>
        private static void CREATEUSERS()
        {
            using (SQLiteConnection Con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand Com = new SQLiteCommand())
                {
                    Com.Connection = Con;
                    Con.Open();
                    // The drop, the create and all three inserts run inside this one transaction,
                    // so they are committed together at the end. If anything throws before Commit,
                    // the commit is skipped and the using blocks dispose the command and
                    // connection.
                    DbTransaction newTrans = Con.BeginTransaction();

                    String TableNmae = "USERS";
                    SQLiteTable table = new SQLiteTable(TableNmae);
                    // ID is the only column built with all three flags set. The seed loop below
                    // writes it explicitly as 1 to 3 rather than leaving it to the database.
                    table.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("USERNAME", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("PASSWORD", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("AUTHORITY", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("INSTRUCTION", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("NAME", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("EMAIL", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("PHONE", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("IMAGES", ColType.BLOB));
                    table.Columns.Add(new SQLiteColumn("ADDRESS", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("STATUS", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("CREATEDATE", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("CREATEUSER", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("UPDATEDATE", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("UPDATEUSER", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("LASTLOGIN", ColType.Varchar));

                    SQLiteHelper db = new SQLiteHelper(Com);

                    // Dropping before creating makes the seeded IDs 1 to 3 start from an empty
                    // table. Without the drop, a second run would insert the same IDs again into
                    // the old table.
                    db.DropTable(TableNmae);
                    db.CreateTable(table);
                    // The list order fixes each account's ID, AUTHORITY and INSTRUCTION. The loop
                    // bound of 3 assumes exactly these three entries, so adding a name here also
                    // means changing the bound.
                    List<String> users = new List<String> { "tech", "admin", "user" };
                    // Worked through: i = 0 gives ID 1, AUTHORITY 1, "Technician" for tech. i = 1
                    // gives 2, 2, "Administrator" for admin. i = 2 gives 3, 3, "User" for user.
                    for (int i = 0; i < 3; i++)
                    {
                        Dictionary<String, Object> User_information = new Dictionary<string, object>();
                        User_information.Add("ID", i + 1);
                        User_information.Add("USERNAME", users[i]);
                        // The stored password is the DES.MD5Encrypt result of the account's own
                        // username under Config.Key. Login code must compare against a value built
                        // the same way.
                        User_information.Add("PASSWORD", DES.MD5Encrypt(users[i], Config.Key));
                        // AUTHORITY reuses the loop position, so tech gets 1, admin 2 and user 3.
                        // Lower numbers belong to the accounts listed first.
                        User_information.Add("AUTHORITY", i + 1);
                        User_information.Add("CREATEDATE", DateTime.Now);
                        User_information.Add("CREATEUSER", "T-Scale");
                        // Exactly one branch matches for each i from 0 to 2, so every seeded row
                        // gets an INSTRUCTION value.
                        if (i == 0)
                        {
                            User_information.Add("INSTRUCTION", "Technician");
                        }
                        else if (i == 1)
                        {
                            User_information.Add("INSTRUCTION", "Administrator");
                        }
                        else if (i == 2)
                        {
                            User_information.Add("INSTRUCTION", "User");
                        }
                        // A new dictionary is built on each pass, so no column value carries over
                        // from the previous account.
                        db.Insert("USERS", User_information);
                    }
                    // All four statements become visible only here. Con.Close then ends the
                    // connection before the using blocks dispose it.
                    newTrans.Commit();
                    Con.Close();
                }
            }
            
        }
        #endregion

        #region 稱重設備連接//
        /// <summary>
        /// Creates the IP20 device list tab_Devices (read by the transfer window and by the PLU load
        /// job, which also reads ItemName1), its product table t_Product22 (columns C00..C45 of
        /// ModelProducts), the VTS customer's t_Product5001 of the same layout (read by the preset-key
        /// tiles, KeyLayout1) and the preset tares t_PresetTare (KeyLayout), keeping what they hold.
        /// </summary>
        private static void CREATETAB_DEVICES()
        {
            // No transaction is opened here. Each CreateTable call and the CommonData.CreateTable
            // call run on their own, so one failing leaves the tables created before it in place.
            using (SQLiteConnection Con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand Com = new SQLiteCommand())
                {
                    Com.Connection = Con;
                    Con.Open();
                    SQLiteHelper sh = new SQLiteHelper(Com);
                    SQLiteTable table = new SQLiteTable("tab_Devices");
                    table.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                    // The device column names come from the comma-separated Devices_DataFiled with
                    // ",ItemName1" appended, and each becomes a Varchar column after ID. For
                    // example, a list of "A,B" would give the columns ID, A, B and ItemName1.
                    foreach (string column in (MelvoRio.IP20.Data.CommonData.Devices_DataFiled + ",ItemName1").Split(','))
                        table.Columns.Add(new SQLiteColumn(column, ColType.Varchar));
                    sh.CreateTable(table);
                    // The product columns come from ModelProducts.DaoField, split on commas and
                    // all typed Varchar. Changing that field list changes the schema of both
                    // product tables built below.
                    SQLiteTable products = new SQLiteTable(MelvoRio.IP20.Data.CommonData.Table_Product2);
                    products.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                    foreach (string column in MelvoRio.IP20.Model.ModelProducts.DaoField().Split(','))
                        products.Columns.Add(new SQLiteColumn(column, ColType.Varchar));
                    sh.CreateTable(products);
                    // The same SQLiteTable object is renamed and passed in again. T_Product5001
                    // therefore gets exactly the ID and DaoField columns of Table_Product2.
                    products.TableName = MelvoRio.IP20.Data.CommonData.T_Product5001;
                    sh.CreateTable(products);
                    // The preset tare table is built through CommonData's own CreateTable instead
                    // of this method's SQLiteHelper. Its layout is defined there.
                    MelvoRio.IP20.Data.CommonData.CreateTable(MelvoRio.IP20.Data.CommonData.Table_PresetTare);
                }
            }
        }

        /// <summary>
        /// Creates the list of scales with their network addresses, ports, connection state and
        /// display images. It keeps no seed rows.
        /// </summary>
        private static void CREATESCALES()
        {
            using (SQLiteConnection Con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand Com = new SQLiteCommand())
                {
                    Com.Connection = Con;
                    Con.Open();
                    // This transaction covers only the single CreateTable call and is committed
                    // right after it.
                    DbTransaction newTrans = Con.BeginTransaction();

                    String TableNmae = "SCALES";
                    SQLiteTable table = new SQLiteTable(TableNmae);
                    table.Columns.Add(new SQLiteColumn("ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("SCALEGROUP", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("SCALENAME", ColType.Varchar));
                    // IPADDRESS is the only column in SCALES, apart from ID, built with the third
                    // flag set. Code that inserts scales must treat it differently from the plain
                    // Varchar columns around it.
                    table.Columns.Add(new SQLiteColumn("IPADDRESS", ColType.Varchar,false,false,true,""));
                    table.Columns.Add(new SQLiteColumn("SENDPORT", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("RECEIVERPORT", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("CONNECTEDSTATE", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("RESULT", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("ENABLE", ColType.Varchar));
                    // IMAGES and IMAGES1 are BLOB columns, so their image bytes are written as
                    // binary data rather than as text.
                    table.Columns.Add(new SQLiteColumn("IMAGES", ColType.BLOB));//參考圖片
                    table.Columns.Add(new SQLiteColumn("IMAGES1", ColType.BLOB));//參考圖片
                    table.Columns.Add(new SQLiteColumn("COLOR", ColType.Varchar));//字體顏色
                    table.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar));//備注

                    SQLiteHelper db = new SQLiteHelper(Com);
                    db.CreateTable(table);

                    newTrans.Commit();
                    Con.Close();
                }
            }
        }
        #endregion

        #region //用戶設定//
        //用戶設定
        private static void CREATETAB_USER()
        {
        // Creates the per-shop operator table. Unlike USERS, it keys on _ID and stores numeric
        // permission and report-access levels as Integer columns.
        using (SQLiteConnection Con = new SQLiteConnection(Config.DataSource))
        {
        using (SQLiteCommand Com = new SQLiteCommand())
        {
            Com.Connection = Con;
            Con.Open();
            DbTransaction newTrans = Con.BeginTransaction();

            String TableNmae = "TAB_USER";
            SQLiteTable table = new SQLiteTable(TableNmae);
            // This table names its key _ID, not ID. Queries must use that name here, and
            // TAB_DEPARTMENT below keys the same way.
            table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
            table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar, false, false, false,""));
            table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar,false,false,false, ""));
            table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar, false, false, false, ""));
            // Every column after _ID is built with all three flags off and an explicit
            // last-argument text. USER_NUM, USER_PERMISSION, XZREPORT_ACCESS and VER pass "0", and
            // so do USER_NAME and ADDRESS even though they are Varchar.
            table.Columns.Add(new SQLiteColumn("USER_NUM", ColType.Integer, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("USER_NAME", ColType.Varchar, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("USER_PASSWORD", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("USER_PERMISSION", ColType.Integer, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("XZREPORT_ACCESS", ColType.Integer, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("PHONE", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("ADDRESS", ColType.Varchar, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar, false, false, false, ""));
            table.Columns.Add(new SQLiteColumn("VER", ColType.Integer, false, false, false, "0"));
            table.Columns.Add(new SQLiteColumn("IMAGES", ColType.BLOB, false, false, false, ""));


            SQLiteHelper db = new SQLiteHelper(Com);
            // No rows are inserted, so TAB_USER starts empty unless other code fills it.
            db.CreateTable(table);

            newTrans.Commit();
            Con.Close();
        }
        }
        }

        #endregion //用戶設定//

        #region //部門類//
        /// <summary>
        /// Creates the department table, keyed by _ID and carrying SHOP_ID, BRANCH_ID and POS_NO
        /// like TAB_USER. No rows are inserted here.
        /// </summary>
        private static void CREATETAB_DEPARTMENT()
        {
            using (SQLiteConnection Con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand Com = new SQLiteCommand())
                {
                    Com.Connection = Con;
                    Con.Open();
                    DbTransaction newTrans = Con.BeginTransaction();

                    String TableNmae = "TAB_DEPARTMENT";
                    SQLiteTable table = new SQLiteTable(TableNmae);
                    table.Columns.Add(new SQLiteColumn("_ID", ColType.Integer, true, true, true, ""));
                    table.Columns.Add(new SQLiteColumn("SHOP_ID", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("BRANCH_ID", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("POS_NO", ColType.Varchar));
                    // DEPARTMENT_NUM is the only non-key column built with the third flag set and
                    // "0" as its last argument, and it is typed Integer. VER, by contrast, is a
                    // Varchar here, while TAB_USER types its VER as Integer.
                    table.Columns.Add(new SQLiteColumn("DEPARTMENT_NUM", ColType.Integer, false, false, true, "0"));
                    table.Columns.Add(new SQLiteColumn("DEPARTMENT_NAME", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("DEPARTMENT_VALUE", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("REMARK", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("ADD_TIME", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("ADD_USER", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("UPDATE_TIME", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("UPDATE_USER", ColType.Varchar));
                    table.Columns.Add(new SQLiteColumn("VER", ColType.Varchar));
                    SQLiteHelper db = new SQLiteHelper(Com);
                    db.CreateTable(table);


                    // Committing here ends a transaction that held only the CreateTable call.
                    // Con.Close then closes the connection before the using blocks dispose it.
                    newTrans.Commit();
                    Con.Close();
                }
            }
        }
        #endregion




    }
}
