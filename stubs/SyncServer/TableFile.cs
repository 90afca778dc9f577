// Stand-in for the sync web server's database: a table is a tab-separated text file whose first
// line names each column and its .NET type ("company_pid:Int32"), one row a line, empty for null.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace SyncServer
{
    public static class TableFile
    {
        public static DataTable Load(string file, string name)
        {
            string[] lines = File.ReadAllLines(file);
            DataTable table = new DataTable(name);
            foreach (string column in lines[0].Split('\t'))
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0].Trim(), Type.GetType("System." + parts[1].Trim(), true));
            }
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() == "")
                {
                    continue;
                }
                string[] fields = lines[i].Split('\t');
                DataRow row = table.NewRow();
                for (int c = 0; c < fields.Length && c < table.Columns.Count; c++)
                {
                    if (fields[c] != "")
                    {
                        row[c] = Convert.ChangeType(fields[c], table.Columns[c].DataType, CultureInfo.InvariantCulture);
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>Adds the rows to the file (made with the rows' columns if new), by column name; returns how many.</summary>
        public static int Append(string file, DataTable rows)
        {
            if (rows.Rows.Count == 0)
            {
                return 0;
            }
            if (!File.Exists(file))
            {
                string[] header = new string[rows.Columns.Count];
                for (int c = 0; c < header.Length; c++)
                {
                    header[c] = rows.Columns[c].ColumnName + ":" + rows.Columns[c].DataType.Name;
                }
                File.WriteAllText(file, string.Join("\t", header) + Environment.NewLine);
            }
            string[] names = File.ReadAllLines(file)[0].Split('\t');
            StringBuilder text = new StringBuilder();
            foreach (DataRow row in rows.Rows)
            {
                string[] fields = new string[names.Length];
                for (int c = 0; c < names.Length; c++)
                {
                    string name = names[c].Split(':')[0].Trim();
                    fields[c] = rows.Columns.Contains(name) ? Text(row[name]) : "";
                }
                text.AppendLine(string.Join("\t", fields));
            }
            File.AppendAllText(file, text.ToString());
            return rows.Rows.Count;
        }

        static string Text(object value)
        {
            string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture);
            return text.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }
    }
}
