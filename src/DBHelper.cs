/*
 * Runs raw SQL text against SQLite, opening a fresh connection for each call.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace RRSecretary.Tools
{
    public static class DBHelper
    {
        /// <summary>
        /// Shared, writable setting; changing it redirects every later query to another file.
        /// </summary>
        public static string ConnectionString = "Data Source=Tools.db";

        public static DataTable GetDataTable(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                DataTable table = new DataTable();
                // Load copies every row before the using block disposes the connection.
                table.Load(new SqliteCommand(sql, connection).ExecuteReader());
                return table;
            }
        }

        public static int ExecuteCommand(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
