// Stand-in for the outside SQLite helper library (not served) that 002_MelvoRio calls as
// System.Data.SQLite.SQLiteHelper, SQLiteTable, SQLiteColumn and ColType. Own code, written from
// the callers: only the members they call. Every statement runs through the caller's
// SQLiteCommand, so it joins the caller's connection and transaction.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.SQLite
{
    public enum ColType
    {
        Varchar, Integer, Int, Tinyint, BigInt, Double, Float, DateTime, Date, Time, BLOB
    }

    public class SQLiteColumn
    {
        public string ColumnName;
        public ColType ColDataType;
        public bool PrimaryKey;
        public bool AutoIncrement;
        public bool NotNull;
        public string DefaultValue;

        public SQLiteColumn(string colName, ColType colDataType)
            : this(colName, colDataType, false, false, false, null)
        {
        }

        public SQLiteColumn(string colName, ColType colDataType, bool primaryKey, bool autoIncrement, bool notNull, string defaultValue)
        {
            ColumnName = colName;
            ColDataType = colDataType;
            PrimaryKey = primaryKey;
            AutoIncrement = autoIncrement;
            NotNull = notNull;
            DefaultValue = defaultValue;
        }

        internal string Definition()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('[').Append(ColumnName).Append("] ").Append(ColDataType.ToString().ToLowerInvariant());
            if (PrimaryKey)
                sb.Append(" primary key");
            if (AutoIncrement)
                sb.Append(" autoincrement");
            if (NotNull && !PrimaryKey)
                sb.Append(" not null");
            // An empty default gives '' only to text columns; a numeric or blob column stays NULL,
            // which its readers take as "not set".
            if (!PrimaryKey && DefaultValue != null && (DefaultValue.Length > 0 || IsText))
                sb.Append(" default '").Append(DefaultValue.Replace("'", "''")).Append('\'');
            return sb.ToString();
        }

        bool IsText
        {
            get { return ColDataType == ColType.Varchar; }
        }
    }

    public class SQLiteTable
    {
        public string TableName;
        public List<SQLiteColumn> Columns = new List<SQLiteColumn>();

        public SQLiteTable(string name)
        {
            TableName = name;
        }
    }

    public class SQLiteHelper
    {
        readonly SQLiteCommand cmd;

        public SQLiteHelper(SQLiteCommand command)
        {
            cmd = command;
        }

        /// <summary>Creates the table unless it already exists.</summary>
        public void CreateTable(SQLiteTable table)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("create table if not exists [").Append(table.TableName).Append("] (");
            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (i > 0)
                    sb.Append(", ");
                sb.Append(table.Columns[i].Definition());
            }
            sb.Append(");");
            Execute(sb.ToString());
        }

        public void DropTable(string table)
        {
            Execute("drop table if exists [" + table + "];");
        }

        /// <summary>Runs the SQL with the parameters already on the command.</summary>
        public int Execute(string sql)
        {
            cmd.CommandText = sql;
            return cmd.ExecuteNonQuery();
        }

        public DataTable Select(string sql)
        {
            cmd.CommandText = sql;
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        public DataTable Select(string sql, Dictionary<string, object> parameters)
        {
            SetParameters(parameters);
            return Select(sql);
        }

        public object ExecuteScalar(string sql)
        {
            cmd.CommandText = sql;
            return cmd.ExecuteScalar();
        }

        /// <summary>The first column of the first row as T; default(T) when there is no row or it is NULL.</summary>
        public T ExecuteScalar<T>(string sql)
        {
            return Convert<T>(ExecuteScalar(sql));
        }

        public T ExecuteScalar<T>(string sql, Dictionary<string, object> parameters)
        {
            SetParameters(parameters);
            return Convert<T>(ExecuteScalar(sql));
        }

        public int Insert(string table, Dictionary<string, object> values)
        {
            StringBuilder cols = new StringBuilder();
            StringBuilder vals = new StringBuilder();
            cmd.Parameters.Clear();
            int i = 0;
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (i > 0)
                {
                    cols.Append(", ");
                    vals.Append(", ");
                }
                cols.Append('[').Append(kv.Key).Append(']');
                vals.Append("@v").Append(i);
                cmd.Parameters.AddWithValue("@v" + i, kv.Value ?? DBNull.Value);
                i++;
            }
            return Execute("insert into [" + table + "] (" + cols + ") values (" + vals + ");");
        }

        /// <summary>Sets the values on the rows whose columns equal every value of the condition.</summary>
        public int Update(string table, Dictionary<string, object> values, Dictionary<string, object> condition)
        {
            StringBuilder sb = new StringBuilder();
            cmd.Parameters.Clear();
            sb.Append("update [").Append(table).Append("] set ");
            int i = 0;
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (i > 0)
                    sb.Append(", ");
                sb.Append('[').Append(kv.Key).Append("] = @v").Append(i);
                cmd.Parameters.AddWithValue("@v" + i, kv.Value ?? DBNull.Value);
                i++;
            }
            int j = 0;
            foreach (KeyValuePair<string, object> kv in condition)
            {
                sb.Append(j == 0 ? " where " : " and ");
                sb.Append('[').Append(kv.Key).Append("] = @c").Append(j);
                cmd.Parameters.AddWithValue("@c" + j, kv.Value ?? DBNull.Value);
                j++;
            }
            return Execute(sb.Append(';').ToString());
        }

        public int Update(string table, Dictionary<string, object> values, string conditionColumn, object conditionValue)
        {
            Dictionary<string, object> condition = new Dictionary<string, object>();
            condition[conditionColumn] = conditionValue;
            return Update(table, values, condition);
        }

        void SetParameters(Dictionary<string, object> parameters)
        {
            cmd.Parameters.Clear();
            if (parameters == null)
                return;
            foreach (KeyValuePair<string, object> kv in parameters)
                cmd.Parameters.AddWithValue(kv.Key.StartsWith("@") ? kv.Key : "@" + kv.Key, kv.Value ?? DBNull.Value);
        }

        static T Convert<T>(object value)
        {
            if (value == null || value is DBNull)
                return default(T);
            if (value is T)
                return (T)value;
            return (T)System.Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
