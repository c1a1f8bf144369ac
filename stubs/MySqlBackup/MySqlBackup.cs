// Small stand-in for the MySqlBackup.NET library, which is not served here, with only the members
// the till (004_Dialogs2, MiscUtilities.BackupDatabase) calls. It writes an SQL dump of the database
// the command's connection has selected, through that connection: for each base table
// DROP TABLE IF EXISTS, its SHOW CREATE TABLE and its rows as INSERT statements, then each view.
// Not dumped: triggers, routines, events, and CREATE DATABASE / USE (the dump loads into the
// database selected when it is run).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        private const int RowsPerInsert = 100;
        private readonly MySqlCommand command;

        // The command's Connection may be set, and opened, after construction.
        public MySqlBackup(MySqlCommand cmd)
        {
            command = cmd;
        }

        public void ExportToFile(string filePath)
        {
            using (var writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                writer.WriteLine("-- Dump of database `" + Scalar("SELECT DATABASE()") + "`, " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                writer.WriteLine("SET NAMES utf8mb4;");
                writer.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                writer.WriteLine("SET SQL_MODE='NO_AUTO_VALUE_ON_ZERO';");
                var views = new List<string>();
                foreach (string[] row in Rows("SHOW FULL TABLES"))
                {
                    if (row[1] == "VIEW") { views.Add(row[0]); continue; }
                    writer.WriteLine();
                    writer.WriteLine("DROP TABLE IF EXISTS " + Name(row[0]) + ";");
                    writer.WriteLine(Rows("SHOW CREATE TABLE " + Name(row[0]))[0][1] + ";");
                    WriteInserts(writer, row[0]);
                }
                foreach (string view in views)
                {
                    writer.WriteLine();
                    writer.WriteLine("DROP VIEW IF EXISTS " + Name(view) + ";");
                    writer.WriteLine(Rows("SHOW CREATE VIEW " + Name(view))[0][1] + ";");
                }
                writer.WriteLine();
                writer.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
            }
        }

        // Nothing to release: the command and its connection belong to the caller.
        public void Dispose()
        {
        }

        private void WriteInserts(TextWriter writer, string table)
        {
            // Generated columns cannot be inserted into, so they are left out. Dates, times,
            // decimals and CHAR columns are read as the server's text, which keeps zero dates,
            // full decimal precision, and CHAR(36) values that MySql.Data would take for Guids.
            var columns = new List<string>();
            var selects = new List<string>();
            command.CommandText = "SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND EXTRA NOT LIKE '%GENERATED%' ORDER BY ORDINAL_POSITION";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@t", table);
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string column = Name(reader.GetString(0));
                    columns.Add(column);
                    bool asText = Array.IndexOf(new[] { "date", "datetime", "timestamp", "time", "decimal", "char" }, reader.GetString(1).ToLowerInvariant()) >= 0;
                    selects.Add(asText ? "CAST(" + column + " AS CHAR)" : column);
                }
            }
            command.Parameters.Clear();

            string head = "INSERT INTO " + Name(table) + " (" + string.Join(", ", columns) + ") VALUES";
            command.CommandText = "SELECT " + string.Join(", ", selects) + " FROM " + Name(table);
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                int n = 0;
                var values = new string[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++) values[i] = Literal(reader.GetValue(i));
                    writer.Write((n % RowsPerInsert == 0 ? head + "\n(" : ",\n(") + string.Join(", ", values) + ")");
                    if (++n % RowsPerInsert == 0) writer.WriteLine(";");
                }
                if (n % RowsPerInsert != 0) writer.WriteLine(";");
            }
        }

        // The SQL literal for one value read from the server.
        private static string Literal(object value)
        {
            switch (value)
            {
                case DBNull _:
                    return "NULL";
                case byte[] bytes:
                    return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case bool b:
                    return b ? "1" : "0";
                case double d:
                    return d.ToString("R", CultureInfo.InvariantCulture);
                case float f:
                    return f.ToString("R", CultureInfo.InvariantCulture);
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case decimal _:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                default:
                    return Quote(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static string Quote(string s)
        {
            var sb = new StringBuilder("'", s.Length + 2);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\0': sb.Append("\\0"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\x1a': sb.Append("\\Z"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.Append('\'').ToString();
        }

        private static string Name(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private string Scalar(string sql)
        {
            command.CommandText = sql;
            return Convert.ToString(command.ExecuteScalar(), CultureInfo.InvariantCulture);
        }

        // All rows of a query, every column read as text.
        private List<string[]> Rows(string sql)
        {
            var rows = new List<string[]>();
            command.CommandText = sql;
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new string[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
