/*
 * Points the program's static Config.DatabaseFile at a new file in a per-test temporary folder,
 * builds tables with DATA.CREATEDATABASE, then checks them two ways: through Query, which opens
 * its own SQLite connection, and through the program's TSQLite and TMySQLite helpers. The
 * constructor sets the path before any test body runs; Dispose restores the old path, clears
 * pooled connections and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Data
{
    /// <summary>The project database that DATA.CREATEDATABASE builds when a project is opened, and the TSQLite queries over it.</summary>
    public class SchemaTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder and database
        /// file.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "melvorio_data_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so Dispose can put the shared static path back for later tests.
        /// </summary>
        readonly string oldFile = Config.DatabaseFile;

        public SchemaTests()
        {
            Directory.CreateDirectory(dir);
            Config.DatabaseFile = Path.Combine(dir, "DATA.db");
        }

        public void Dispose()
        {
            Config.DatabaseFile = oldFile;
            // Pooled connections can keep DATA.db open; clearing them lets the folder delete
            // succeed.
            SQLiteConnection.ClearAllPools();
            // Only IOException is ignored, so a file still locked leaves the folder behind without
            // failing the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static DataTable Query(string sql)
        {
            // Each query opens a separate connection on Config.DataSource, and Fill opens and
            // closes it.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        static List<string> Tables()
        {
            List<string> names = new List<string>();
            // sqlite_sequence is SQLite's own table for AUTOINCREMENT counters, and ordering by
            // name lets results compare to sorted lists.
            foreach (DataRow r in Query("select name from sqlite_master where type='table' and name<>'sqlite_sequence' order by name").Rows)
                names.Add(r[0].ToString());
            return names;
        }

        [Fact]
        public void All_BuildsEveryTableOfAProject_WithItsSeededRows()
        {
            DATA.CREATEDATABASE("ALL");

            List<string> tables = Tables();
            // ALL makes 64 tables but not TAB_SALE_RECORD, which MARKET below does make.
            Assert.Equal(64, tables.Count);
            foreach (string t in new[] { "USERS", "TAB_PRODUCT", "SCALES", "TAB_PRINT_FORMAT", "TAB_REPLACE", "TAB_FUNTYPE", "TAB_SETTING", "GOODS", "ID_SETTING", "TAB_NUTRITIONFACTS", "tab_Devices", "t_Product22", "t_Product5001", "t_PresetTare" })
                Assert.Contains(t, tables);
            Assert.DoesNotContain("TAB_SALE_RECORD", tables);

            DataTable users = Query("select ID, USERNAME, AUTHORITY, INSTRUCTION, CREATEUSER from USERS order by ID");
            // IDs come back as long while AUTHORITY is text, and the object arrays compare the
            // boxed types too.
            Assert.Equal(new object[] { 1L, "tech", "1", "Technician", "T-Scale" }, users.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, "admin", "2", "Administrator", "T-Scale" }, users.Rows[1].ItemArray);
            Assert.Equal(new object[] { 3L, "user", "3", "User", "T-Scale" }, users.Rows[2].ItemArray);

            Assert.Equal(5, Query("select * from TAB_FUNTYPE").Rows.Count);
            DataTable replace = Query("select PARANUM, PARANAME, PARAKEY, REMARK from TAB_REPLACE");
            Assert.Single(replace.Rows);
            // PARANUM reads as int, not long, so 1L here would fail.
            Assert.Equal(new object[] { 1, "Default", "B", "20TTTTTGGGGG,E30,Default" }, replace.Rows[0].ItemArray);

            // A product row takes the column defaults that the schema declares.
            TSQLite.ExeSql("insert into TAB_PRODUCT (PRODUCT_NUM, PRODUCT_NAME) values ('0001', 'Apple')");
            DataRow p = TSQLite.getTable("select TASTE, VER, P_TARE_UNIT, BARCODE, LABELFORMAT from TAB_PRODUCT where PRODUCT_NUM='0001'").Rows[0];
            // Unset columns take schema defaults: TASTE 0, VER and P_TARE_UNIT -1, BARCODE empty
            // text, and LABELFORMAT has no default, so it reads as DBNull.
            Assert.Equal(new object[] { 0L, -1L, -1L, "", DBNull.Value }, p.ItemArray);
        }

        [Fact]
        public void All_OnAnExistingDatabase_RebuildsOnlyTheUsers_AndSeedsNothingTwice()
        {
            DATA.CREATEDATABASE("ALL");
            TSQLite.ExeSql("insert into USERS (USERNAME) values ('extra')");
            TSQLite.ExeSql("insert into TAB_PRODUCT (PRODUCT_NUM) values ('0002')");
            TSQLite.ExeSql("update TAB_REPLACE set PARANAME='Mine'");

            // A second build drops the added user, back to the three seeded ones, while the
            // product and the edited TAB_REPLACE row stay with no second default row.
            DATA.CREATEDATABASE("ALL");

            Assert.Equal(3, Query("select * from USERS").Rows.Count);
            Assert.True(TSQLite.IsExist("TAB_PRODUCT", "PRODUCT_NUM", "0002"));
            Assert.Equal("Mine", Query("select PARANAME from TAB_REPLACE").Rows[0][0]);
            Assert.Single(Query("select * from TAB_REPLACE").Rows);
        }

        [Fact]
        public void Market_BuildsTheJ7Tables_AndAnUnknownNameBuildsNothing()
        {
            // An unrecognised group name leaves the database empty.
            DATA.CREATEDATABASE("tab_product");
            Assert.Empty(Tables());

            DATA.CREATEDATABASE("MARKET");
            Assert.Equal(new List<string> { "SCALES", "TAB_CATEGORY_A", "TAB_CHANGE", "TAB_DEPARTMENT", "TAB_PRODUCT", "TAB_SALE_RECORD", "TAB_SETTING" }, Tables());
        }

        [Fact]
        public void TSQLiteQueries_AnswerNullOrFalse_WhenNothingMatches()
        {
            DATA.CREATEDATABASE("ALL");

            // getTable answers null both for an empty result and for a failing query, and ExeSql
            // answers -1 on failure instead of throwing.
            Assert.Null(TSQLite.getTable("select * from TAB_PRODUCT"));
            Assert.Null(TSQLite.getTable("select * from NO_SUCH_TABLE"));
            Assert.Equal(-1, TSQLite.ExeSql("delete from NO_SUCH_TABLE"));
            // A value holding quotes and an or-clause matches no product number, so IsExist stays
            // false.
            Assert.False(TSQLite.IsExist("TAB_PRODUCT", "PRODUCT_NUM", "x' or '1'='1"));
            // The code formats: TAB_REPLACE's default row is a barcode format (PARAKEY B), not a QR code.
            Assert.Equal("Default", TSQLite.GetBarCode().Rows[0]["PARANAME"]);
            Assert.Null(TSQLite.GetQRCode());
        }
        [Fact]
        public void SavingLabelFormats_UpdatesTheRowOfAKnownNumber_AndAddsANewOne()
        {
            DATA.CREATEDATABASE("ALL");
            // Table and column names are lower case here; SQLite matches names without regard to
            // case.
            DataTable formats = new DataTable("tab_print_format");
            foreach (string c in new[] { "print_format_num", "print_format_name", "file_name", "default_format" })
                formats.Columns.Add(c);
            formats.Rows.Add("1", "Price", "Price.fmt", "1");
            formats.Rows.Add("2", "Weight", "Weight.fmt", "0");
            const string columns = "print_format_num,print_format_name,file_name,default_format";
            // The third argument names the key column: a row whose number is already stored is
            // updated, and a new number is inserted.
            Assert.True(TMySQLite.FillDataTableFrom1_Commit(formats, columns, "print_format_num"));

            formats.Rows.Clear();
            formats.Rows.Add("2", "Net's weight", "Net's weight.fmt", "0");
            formats.Rows.Add("3", "Total", "Total.fmt", "0");
            Assert.True(TMySQLite.FillDataTableFrom1_Commit(formats, columns, "print_format_num"));

            DataTable dt = Query("select PRINT_FORMAT_NUM, PRINT_FORMAT_NAME, FILE_NAME from TAB_PRINT_FORMAT order by PRINT_FORMAT_NUM");
            Assert.Equal(3, dt.Rows.Count);
            // The number given as text "2" comes back as 2L, its apostrophes kept, and three rows
            // remain in all.
            Assert.Equal(new object[] { 2L, "Net's weight", "Net's weight.fmt" }, dt.Rows[1].ItemArray);
            Assert.Equal("Total", dt.Rows[2][1]);
        }

        [Fact]
        public void BulkInserts_StoreTextAsItIs_AndAFlagAsADigit()
        {
            DATA.CREATEDATABASE("ALL");
            DataTable products = new DataTable("TAB_PRODUCT");
            products.Columns.Add("_ID");
            products.Columns.Add("PRODUCT_NUM");
            products.Columns.Add("PRODUCT_NAME");
            products.Columns.Add("DISABLED", typeof(bool));
            // The name holds a comma and the word True, and must be stored as written.
            products.Rows.Add(null, "0001", "True blue, fresh", true);
            Assert.True(TMySQLite.FillDataTableFrom1(products));
            products.Columns.Remove("_ID");
            products.Rows[0].ItemArray = new object[] { "0002", "Pears, FALSE ripe", false };
            Assert.True(TSQLite.FillDataTable(products));

            // Adding 0 reads DISABLED as a number, so true is stored as 1 and false as 0.
            DataTable dt = Query("select PRODUCT_NAME, DISABLED + 0 from TAB_PRODUCT order by PRODUCT_NUM");
            Assert.Equal(new object[] { "True blue, fresh", 1L }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Pears, FALSE ripe", 0L }, dt.Rows[1].ItemArray);
        }
    }
}
