// Stand-in for SQL Server Compact's command-line tool: runs a script (-i) or one statement (-q)
// against a database (-d connection string) through the System.Data.SqlServerCe stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlCeCmd
{
    /// <summary>
    /// Reads -d, -i and -q as flag and value pairs and needs a connection string and exactly one of
    /// script or query, or else prints the usage and exits with 2. It splits the text into
    /// statements and runs them in order on one open connection, exiting with 1 and the message on
    /// any exception, after any earlier statements have already run, and with 0 otherwise.
    /// Statements that begin with select print a header, tab-separated rows and a row count, and
    /// all others print the rows affected.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string connectionString = null, script = null, query = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-d")
                {
                    connectionString = args[i + 1];
                }
                else if (args[i] == "-i")
                {
                    script = args[i + 1];
                }
                else if (args[i] == "-q")
                {
                    query = args[i + 1];
                }
            }
            if (connectionString == null || (script == null) == (query == null))
            {
                Console.Error.WriteLine("usage: SqlCeCmd -d \"Data Source=file.sdf\" (-i script.sql | -q \"statement\")");
                return 2;
            }
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(connectionString))
                {
                    connection.Open();
                    foreach (string statement in Statements(query ?? File.ReadAllText(script)))
                    {
                        Run(connection, statement);
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        /// <summary>Splits on lines that say GO and on ';' outside string literals; drops comment lines.</summary>
        static List<string> Statements(string text)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                string trimmed = line.Trim();
                if (!quoted && trimmed.StartsWith("--"))
                {
                    continue;
                }
                if (!quoted && trimmed.Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    statements.Add(current.ToString());
                    current.Length = 0;
                    continue;
                }
                foreach (char c in line + "\n")
                {
                    quoted ^= c == '\'';
                    if (c == ';' && !quoted)
                    {
                        statements.Add(current.ToString());
                        current.Length = 0;
                    }
                    else
                    {
                        current.Append(c);
                    }
                }
            }
            statements.Add(current.ToString());
            return statements.FindAll(s => s.Trim().Length > 0);
        }

        static void Run(SqlCeConnection connection, string statement)
        {
            if (!Regex.IsMatch(statement, @"^\s*select\b", RegexOptions.IgnoreCase))
            {
                int rows = new SqlCeCommand(statement, connection).ExecuteNonQuery();
                Console.WriteLine("(" + rows + " rows affected)");
                return;
            }
            DataTable table = new DataTable();
            new SqlCeDataAdapter(statement, connection).Fill(table);
            List<string> cells = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                cells.Add(column.ColumnName);
            }
            Console.WriteLine(string.Join("\t", cells));
            foreach (DataRow row in table.Rows)
            {
                cells.Clear();
                foreach (object value in row.ItemArray)
                {
                    cells.Add(value is DBNull ? "NULL" : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString());
                }
                Console.WriteLine(string.Join("\t", cells));
            }
            Console.WriteLine("(" + table.Rows.Count + " rows)");
        }
    }
}
