// Stand-in for SQL Server Compact's command and parameters: the SQL goes to SQLite through
// SqlCeDialect, and parameter values are stored the way later reads and comparisons expect.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum ResultSetOptions
    {
        None = 0,
        Scrollable = 2
    }

    public sealed class SqlCeCommand : IDisposable
    {
        readonly string commandText;
        readonly SqlCeConnection connection;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
            Parameters = new SqlCeParameterCollection();
            CommandType = CommandType.Text;
        }

        public CommandType CommandType { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Does nothing in this stub, unlike SQL CE, where Prepare compiles the command on the open
        /// connection.
        /// </summary>
        public void Prepare()
        {
        }

        public int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand command = Build())
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            // All rows are read before the reader is returned, whereas SQL CE's reader fetches
            // them one by one as Read advances.
            return new SqlCeDataReader(Load());
        }

        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            // The options are ignored, so ReadFirst works on every result set here; in SQL CE it
            // needs ResultSetOptions.Scrollable.
            return new SqlCeResultSet(Load());
        }

        public void Dispose()
        {
        }

        SqliteCommand Build()
        {
            if (connection == null || connection.Inner == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            SqliteCommand command = new SqliteCommand(SqlCeDialect.Translate(commandText), connection.Inner);
            foreach (SqlCeParameter parameter in Parameters.Items)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Stored());
            }
            return command;
        }

        /// <summary>Runs the query and reads all rows, each column typed as SQL CE gives it.</summary>
        internal DataTable Load()
        {
            try
            {
                using (SqliteCommand command = Build())
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    int count = reader.FieldCount;
                    Type[] types = new Type[count];
                    for (int i = 0; i < count; i++)
                    {
                        types[i] = Declared(reader.GetDataTypeName(i));
                    }
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[count];
                        for (int i = 0; i < count; i++)
                        {
                            row[i] = Read(reader, i, types[i]);
                        }
                        rows.Add(row);
                    }
                    DataTable table = new DataTable();
                    for (int i = 0; i < count; i++)
                    {
                        string name = reader.GetName(i);
                        for (int n = 1; table.Columns.Contains(name); n++)
                        {
                            name = reader.GetName(i) + n;
                        }
                        table.Columns.Add(name, types[i] ?? Undeclared(rows, i));
                    }
                    foreach (object[] row in rows)
                    {
                        table.Rows.Add(row);
                    }
                    table.AcceptChanges();
                    return table;
                }
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        /// <summary>The .NET type of a declared column type, as SQL CE maps it.</summary>
        static Type Declared(string declared)
        {
            string type = (declared ?? "").ToLowerInvariant();
            if (type.Length == 0)
            {
                return null;
            }
            if (type.StartsWith("bigint"))
            {
                return typeof(long);
            }
            if (type.Contains("int"))
            {
                return typeof(int);
            }
            if (type.StartsWith("bit"))
            {
                return typeof(bool);
            }
            if (type.StartsWith("datetime"))
            {
                return typeof(DateTime);
            }
            return typeof(string);
        }

        static object Read(SqliteDataReader reader, int i, Type type)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            if (type == typeof(DateTime))
            {
                DateTime date;
                string text = reader.GetString(i);
                return SqlCeDialect.ParseDate(text, out date) || DateTime.TryParse(text, out date) ? (object)date : DBNull.Value;
            }
            object value = reader.GetValue(i);
            return type == null ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>An expression column: whole numbers as int, stored dates as DateTime.</summary>
        static Type Undeclared(List<object[]> rows, int i)
        {
            Type type = null;
            bool ints = true;
            bool dates = true;
            foreach (object[] row in rows)
            {
                object value = row[i];
                if (value is DBNull)
                {
                    continue;
                }
                ints &= value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue;
                dates &= SqlCeDialect.IsStoredDate(value);
                type = type == null || type == value.GetType() ? value.GetType() : typeof(object);
            }
            if (type == null)
            {
                return typeof(string);
            }
            type = ints ? typeof(int) : dates ? typeof(DateTime) : type;
            foreach (object[] row in rows)
            {
                if (!(row[i] is DBNull))
                {
                    DateTime date;
                    row[i] = dates && SqlCeDialect.ParseDate((string)row[i], out date) ? date : Convert.ChangeType(row[i], type, CultureInfo.InvariantCulture);
                }
            }
            return type;
        }
    }

    public sealed class SqlCeParameter
    {
        readonly SqlDbType dbType;

        public SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            this.dbType = dbType;
        }

        public string ParameterName { get; private set; }

        public object Value { get; set; }

        /// <summary>The value to hand to SQLite: dates as stored date text, bits as 1/0.</summary>
        internal object Stored()
        {
            object value = Value;
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return SqlCeDialect.DateToText((DateTime)value);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            string text = value as string;
            if (dbType == SqlDbType.DateTime && text != null)
            {
                DateTime date;
                if (!SqlCeDialect.ParseDate(text, out date) && !DateTime.TryParse(text, out date))
                {
                    throw new SqlCeException("The value '" + text + "' of " + ParameterName + " is not a date.", null);
                }
                return SqlCeDialect.DateToText(date);
            }
            if (dbType == SqlDbType.Bit && text != null)
            {
                bool flag;
                return bool.TryParse(text.Trim(), out flag) ? (flag ? 1 : 0) : (object)text;
            }
            return value;
        }
    }

    public sealed class SqlCeParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

        public SqlCeParameter this[string parameterName]
        {
            get
            {
                SqlCeParameter parameter = Items.Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
                if (parameter == null)
                {
                    throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
                }
                return parameter;
            }
        }

        public SqlCeParameter Add(SqlCeParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            // Only DateTime or NVarChar is picked here, while SQL CE infers the type from any
            // value, such as Int for an int.
            SqlCeParameter parameter = new SqlCeParameter(parameterName, value is DateTime ? SqlDbType.DateTime : SqlDbType.NVarChar);
            parameter.Value = value;
            return Add(parameter);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }
}
