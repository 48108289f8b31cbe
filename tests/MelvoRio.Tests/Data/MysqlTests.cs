/*
 * Runs TMysql's static helpers against a live MySQL database picked through the shared static
 * MySqlHelper.ConnectionStringManager. xUnit builds a new instance for each test, so each test's
 * constructor points that setting at the test database and recreates tab_product empty, and
 * Dispose puts the saved setting back for the tests that follow. Products builds the in-memory
 * table that TMysql sends. The tests check bulk upload, replacement of rows by key, how decimal
 * text is stored, and how failures come back: as false, as unchanged data, or as an exception.
 */
using System;
using System.Data;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Data
{
    /// <summary>
    /// TMysql against a real MySQL server (MariaDB), the way the windows reach a scale's database:
    /// MySqlHelper.ConnectionStringManager names the server. .ci/run starts it and creates the
    /// melvorio_test database and its user.
    /// </summary>
    public class MysqlTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the setting as it was
        /// before the constructor replaces it.
        /// </summary>
        readonly string oldConnection = MySqlHelper.ConnectionStringManager;

        public MysqlTests()
        {
            MySqlHelper.ConnectionStringManager = "Server=127.0.0.1;UserId=melvorio;Password=melvorio;Database=melvorio_test;Allow Zero Datetime=true;Charset=utf8";
            // Dropping first makes the table empty for every test, whatever an earlier test left
            // in it. A false answer stops the test here rather than at a later assertion.
            Assert.True(TMysql.ExecSql("drop table if exists tab_product; create table tab_product (product_num varchar(20), product_name varchar(100), price double)"));
        }

        public void Dispose()
        {
            MySqlHelper.ConnectionStringManager = oldConnection;
        }

        /// <summary>
        /// Columns added by name alone are string columns, so prices arrive as text such as "1,5".
        /// Each row array follows the column order product_num, product_name, price.
        /// </summary>
        static DataTable Products(params object[][] rows)
        {
            DataTable dt = new DataTable("tab_product");
            dt.Columns.Add("product_num");
            dt.Columns.Add("product_name");
            dt.Columns.Add("price");
            foreach (object[] r in rows)
                dt.Rows.Add(r);
            return dt;
        }

        [Fact]
        public void FillDataTable_SendsTheRows_AndReplaceAndInsertReplacesOnlyTheMatchingOnes()
        {
            // The count of 2 shows that both rows reached the server.
            Assert.True(TMysql.FillDataTable(Products(new object[] { "0001", "Apple", "1,5" }, new object[] { "0002", "Pear", "2" })));
            Assert.Equal(2, TMysql.getCount("select count(*) from tab_product"));

            // 0002 is already on the server and 0003 is not, so 0002 is replaced, 0003 is added
            // and 0001 is left alone, which gives the three rows read below.
            Assert.True(TMysql.FillDataTable_ReplaceAndInsert(Products(new object[] { "0002", "Pear B", "3" }, new object[] { "0003", "Plum", "4" }), "product_num", "product_num"));

            DataTable dt = TMysql.getTable("select product_num, product_name, price from tab_product order by product_num");
            Assert.Equal(3, dt.Rows.Count);
            // A decimal comma goes out as a point.
            Assert.Equal(new object[] { "0001", "Apple", 1.5 }, dt.Rows[0].ItemArray);
            // The price column is a double, so the text "3" comes back as 3.0.
            Assert.Equal(new object[] { "0002", "Pear B", 3.0 }, dt.Rows[1].ItemArray);
            Assert.Equal("Plum", dt.Rows[2]["product_name"]);
        }

        [Fact]
        public void Failures_AreAnsweredFalseOrEmpty_AndTheReplaceIsRolledBack()
        {
            Assert.True(TMysql.FillDataTable(Products(new object[] { "0001", "Apple", "1" })));
            // The extra column does not exist on the server table, so a replace with this table
            // cannot succeed.
            DataTable bad = Products(new object[] { "0001", "Apple B", "1" });
            bad.Columns.Add("no_such_column");

            TMysql.FillDataTable_ReplaceAndInsert(bad, "product_num", "product_num");
            // Apple is still there, so the failed replace has not removed or changed the existing
            // row.
            Assert.Equal("Apple", TMysql.getTable("select product_name from tab_product").Rows[0][0]);
            // ExecSql reports a bad statement as false, while getCount on the next line lets the
            // driver's exception through.
            Assert.False(TMysql.ExecSql("delete from no_such_table"));
            Assert.ThrowsAny<MySql.Data.MySqlClient.MySqlException>(() => TMysql.getCount("select count(*) from no_such_table"));
            // A table with no columns and no rows still answers true.
            Assert.True(TMysql.FillDataTable(new DataTable("tab_product")));
        }
    }
}
