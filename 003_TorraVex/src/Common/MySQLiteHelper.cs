/*
 * Runs SQL text against one SQLite file: the constructor builds the connection string once, and
 * each call then opens its own connection, runs one command and disposes both before returning, so
 * calls share no open connection and may come in any order.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Common
{
    /// <summary>
    /// One SQLite database file. The path may be written with Windows separators.
    /// </summary>
    public class MySQLiteHelper
    {
        private readonly string connectionString;

        public MySQLiteHelper(string dbFile, string password)
        {
            // On Unix, "data\plu.db" becomes "data/plu.db"; on Windows the separator is already a
            // backslash, so the path is unchanged.
            connectionString = "Data Source=" + dbFile.Replace('\\', Path.DirectorySeparatorChar);
            // A null or empty password adds no Password key to the connection string.
            if (!string.IsNullOrEmpty(password))
                connectionString += ";Password=" + password;
        }

        public DataTable ExecuteQuery(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                DataTable table = new DataTable();
                // Load pulls every row before the reader and connection are disposed, so the
                // returned table stays usable after the connection is closed.
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                return table;
            }
        }

        public bool RecordExists(string table, string whereClause)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM " + table + " WHERE " + whereClause, connection))
            {
                connection.Open();
                // COUNT(*) arrives as a long, so any matching row gives true.
                return System.Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
