/*
 * Runs each read and write of the device's SQLite database. Each public call opens its own
 * connection through Open, builds a command whose args bind to @p0, @p1, ... in order, and
 * disposes both before returning, so no connection is shared between calls. Table, column and
 * where texts go into the SQL as given; only values are bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace NorneZo.App_Code
{
    /// <summary>
    /// The device's SQLite database, NorneZo.db beside the exe. Its tables are created from
    /// Schema.sql, shipped beside the exe, the first time it is opened in a run. Values given as
    /// data or as args are bound as parameters (@p0, @p1, ... in a where text).
    /// </summary>
    public class LocalStorage
    {
        /// <summary>
        /// Static, so the schema runs once per process rather than once per instance.
        /// </summary>
        private static bool isSchemaApplied = false;
        private static readonly object schemaLock = new object();

        public static string DatabasePath
        {
            get { return Path.Combine(CommonFunctions.strcurFolder, "NorneZo.db"); }
        }

        private static SQLiteConnection Open()
        {
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + DatabasePath);
            connection.Open();
            // The flag is set only after the script runs without throwing, so a failing script
            // runs again on the next Open. The script runs each run against an existing database,
            // so it must not fail when the tables already exist.
            lock (schemaLock)
            {
                if (!isSchemaApplied)
                {
                    using (SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(CommonFunctions.strcurFolder, "Schema.sql")), connection))
                        command.ExecuteNonQuery();
                    isSchemaApplied = true;
                }
            }
            return connection;
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, object[] args)
        {
            SQLiteCommand command = new SQLiteCommand(sql, connection);
            // Parameter names follow argument positions: args {"a", 5} bind @p0 = "a" and @p1 = 5.
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@p" + i, args[i]);
            return command;
        }

        private static int Execute(string sql, object[] args)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, args))
                return command.ExecuteNonQuery();
        }

        public bool Insert(string tableName, Dictionary<string, string> data)
        {
            // Keys and Values of one dictionary enumerate in matching order, so column i gets
            // @p{i}: {username, salesorderno} gives (username,salesorderno) VALUES (@p0,@p1).
            List<string> columns = new List<string>(data.Keys);
            List<string> names = new List<string>();
            for (int i = 0; i < columns.Count; i++)
                names.Add("@p" + i);
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, string.Join(",", columns.ToArray()), string.Join(",", names.ToArray()));
            return Execute(sql, new List<string>(data.Values).ToArray()) > 0;
        }

        public bool Update(string tableName, Dictionary<string, string> data, string where, params object[] args)
        {
            // The where args keep @p0 upward and the SET values are numbered after them. One where
            // arg and data {a, b} give "SET a = @p1,b = @p2", with @p0 taken from args.
            List<object> values = new List<object>(args);
            List<string> sets = new List<string>();
            foreach (KeyValuePair<string, string> pair in data)
            {
                sets.Add(pair.Key + " = @p" + values.Count);
                values.Add(pair.Value);
            }
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2}", tableName, string.Join(",", sets.ToArray()), where);
            // False when no row matched the where text.
            return Execute(sql, values.ToArray()) > 0;
        }

        public bool Delete(string tableName)
        {
            // Both Delete overloads return true whatever the row count, even when nothing matched.
            Execute("DELETE FROM " + tableName, new object[0]);
            return true;
        }

        public bool Delete(string tableName, string where, params object[] args)
        {
            Execute(string.Format("DELETE FROM {0} WHERE {1}", tableName, where), args);
            return true;
        }

        /// <summary>
        /// The rows of a query, with the column types SQLite reports.
        /// </summary>
        public DataTable GetDataTable(string sql, params object[] args)
        {
            DataTable dataTable = new DataTable();
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, args))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The rows of a query with every column as text, NULL as "".
        /// </summary>
        public DataTable GetDataTable2(string sql, params object[] args)
        {
            DataTable dataTable = new DataTable();
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, args))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                // Columns come from the reader's field names before any row is read, so a query
                // with no rows still returns its columns.
                for (int i = 0; i < reader.FieldCount; i++)
                    dataTable.Columns.Add(reader.GetName(i), typeof(string));
                while (reader.Read())
                {
                    DataRow row = dataTable.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[i] = Convert.ToString(reader.GetValue(i));
                    dataTable.Rows.Add(row);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// The first column of the first row as text; "" for NULL or no row.
        /// </summary>
        public string ExecuteScalar(string sql, params object[] args)
        {
            // Convert.ToString of a null (no row) or DBNull result gives "", so callers test for
            // "" rather than null, as GetStopRun does.
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = Command(connection, sql, args))
                return Convert.ToString(command.ExecuteScalar());
        }
    }
}
