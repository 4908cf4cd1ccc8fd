using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Planet_Tracker
{
    /// <summary>
    /// The planet database in "planettracker.ptdb", resolved against the current working
    /// directory like DatabaseFileManager does. Every call opens its own connection, so a file
    /// copied over the database is read by the next call.
    /// </summary>
    public class SQLiteDatabase
    {
        private const string DatabaseFile = "planettracker.ptdb";

        /// <summary>
        /// Creates the database file with empty planets and preferences tables when it is missing.
        /// CoordX and CoordY are declared int so that they load as Int32, which
        /// GetCurrentlySelectedPlanet unboxes.
        /// </summary>
        public SQLiteDatabase()
        {
            if (File.Exists(DatabaseFile))
            {
                return;
            }

            // The column order is the one INSERT INTO planets values(...) fills.
            ExecuteNonQuery("CREATE TABLE planets (FullName text, Sector text, System text, Orbital text, " +
                            "PlanetLetter text, Biome text, CoordX int, CoordY int, GameVersion text, Notes text);" +
                            "CREATE TABLE preferences (PrefName text UNIQUE, PrefValue text);");
        }

        public DataTable GetDataTable(string sql)
        {
            var dataTable = new DataTable();
            using (var connection = Open())
            using (var command = new SqliteCommand(sql, connection))
            using (var reader = command.ExecuteReader())
            {
                dataTable.Load(reader);
            }
            return dataTable;
        }

        public int ExecuteNonQuery(string sql)
        {
            return Execute(sql, new List<string>());
        }

        /// <summary>
        /// Sets each column in values on the rows that match where. The values go in as
        /// parameters, so quotes in them need no escaping.
        /// </summary>
        public int Update(string table, Dictionary<string, string> values, string where)
        {
            var assignments = new List<string>();
            foreach (KeyValuePair<string, string> value in values)
            {
                assignments.Add(value.Key + "=@p" + assignments.Count);
            }
            return Execute("UPDATE " + table + " SET " + string.Join(",", assignments) + " WHERE " + where + ";",
                           new List<string>(values.Values));
        }

        public int Delete(string table, string where)
        {
            return ExecuteNonQuery("DELETE FROM " + table + " WHERE " + where + ";");
        }

        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + DatabaseFile + ";Version=3;");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs sql with parameters @p0, @p1, ... bound to values in order.
        /// </summary>
        private static int Execute(string sql, List<string> values)
        {
            using (var connection = Open())
            using (var command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Count; ++i)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return command.ExecuteNonQuery();
            }
        }
    }
}
