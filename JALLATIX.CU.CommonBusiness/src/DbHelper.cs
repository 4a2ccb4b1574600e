using System;
using System.Data;
using System.IO;
using System.Linq;
using ICSharpCode.Core;
using Microsoft.Data.Sqlite;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// SQLite access by connection name: the connection string is the setting of that name, by
    /// default a file "name.db" beside the program. Values go in as parameters named "@name".
    /// Opening the map connection creates the map tables that are missing.
    /// </summary>
    public class DbHelper : IDbHelper
    {
        private readonly string connName;
        private SqliteConnection connection;

        public DbHelper(string connName)
        {
            this.connName = connName;
        }

        public static string GetParameter(string name)
        {
            return "@" + name;
        }

        public static SqliteParameter[] MakeParameters(string name, object value)
        {
            return MakeParameters(new[] { name }, new[] { value });
        }

        public static SqliteParameter[] MakeParameters(string[] names, object[] values)
        {
            return names.Select((name, i) => new SqliteParameter(GetParameter(name), values[i] ?? DBNull.Value)).ToArray();
        }

        public static DataTable GetDataTable(string connName, string sql, params SqliteParameter[] parameters)
        {
            var helper = new DbHelper(connName);
            helper.Open();
            try
            {
                return helper.Fill(CommandType.Text, sql, parameters);
            }
            finally
            {
                helper.Close();
            }
        }

        public static int ExecuteNonQuery(string connName, string sql, params SqliteParameter[] parameters)
        {
            var helper = new DbHelper(connName);
            helper.Open();
            try
            {
                return helper.CreateCommand(CommandType.Text, sql, parameters).ExecuteNonQuery();
            }
            finally
            {
                helper.Close();
            }
        }

        public void Open()
        {
            string defaultFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, connName + ".db");
            connection = new SqliteConnection(PropertyService.Get(connName, "Data Source=" + defaultFile));
            connection.Open();
            if (connName == MapData.mapConnnectionName)
            {
                CreateCommand(CommandType.Text, MapData.createTables, new SqliteParameter[0]).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Columns take the names of the result (a repeated name gets a default one); a column
        /// declared BOOLEAN or BIT gives bool values, as System.Data.SQLite does.
        /// </summary>
        public DataTable Fill(CommandType commandType, string sql, params SqliteParameter[] parameters)
        {
            var table = new DataTable();
            using (var reader = CreateCommand(commandType, sql, parameters).ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? null : reader.GetName(i), typeof(object));
                }
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                        row[i] = reader.IsDBNull(i) ? DBNull.Value
                            : declared == "BOOLEAN" || declared == "BIT" ? reader.GetBoolean(i) : reader.GetValue(i);
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        public void Close()
        {
            connection.Dispose();
        }

        private SqliteCommand CreateCommand(CommandType commandType, string sql, SqliteParameter[] parameters)
        {
            var command = connection.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = sql;
            command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
