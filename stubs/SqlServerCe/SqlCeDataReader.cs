// Stand-in for SQL Server Compact's data reader, scrollable result set and data adapter, over the
// rows that SqlCeCommand has read from SQLite.
using System;
using System.Data;
using System.Data.SqlTypes;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader
    {
        internal readonly DataTable Rows;
        internal int Position = -1;

        internal SqlCeDataReader(DataTable rows)
        {
            Rows = rows;
        }

        public object this[int ordinal]
        {
            get { return Rows.Rows[Position][ordinal]; }
        }

        public bool Read()
        {
            if (Position < Rows.Rows.Count)
            {
                Position++;
            }
            return Position < Rows.Rows.Count;
        }

        /// <summary>
        /// Close does nothing here, so the rows can still be read after it, unlike SQL CE, where
        /// reading a closed reader throws.
        /// </summary>
        public void Close()
        {
        }
    }

    public sealed class SqlCeResultSet : SqlCeDataReader
    {
        internal SqlCeResultSet(DataTable rows) : base(rows)
        {
        }

        public bool HasRows
        {
            get { return Rows.Rows.Count > 0; }
        }

        public int GetOrdinal(string name)
        {
            int ordinal = Rows.Columns.IndexOf(name);
            if (ordinal < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return ordinal;
        }

        public bool ReadFirst()
        {
            Position = 0;
            return HasRows;
        }

        public bool IsDBNull(int ordinal)
        {
            return this[ordinal] is DBNull;
        }

        public string GetString(int ordinal)
        {
            return (string)this[ordinal];
        }

        public SqlInt32 GetSqlInt32(int ordinal)
        {
            return IsDBNull(ordinal) ? SqlInt32.Null : new SqlInt32((int)this[ordinal]);
        }

        public SqlBoolean GetSqlBoolean(int ordinal)
        {
            return IsDBNull(ordinal) ? SqlBoolean.Null : new SqlBoolean((bool)this[ordinal]);
        }
    }

    public sealed class SqlCeDataAdapter
    {
        readonly SqlCeCommand command;
        readonly SqlCeConnection connection;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            this.connection = connection;
            command = new SqlCeCommand(selectCommandText, connection);
        }

        /// <summary>Adds the rows (and any missing columns) to the table; opens and closes the
        /// connection itself when it is closed.</summary>
        public int Fill(DataTable dataTable)
        {
            bool opened = connection.State != ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }
            try
            {
                DataTable rows = command.Load();
                foreach (DataColumn column in rows.Columns)
                {
                    if (!dataTable.Columns.Contains(column.ColumnName))
                    {
                        dataTable.Columns.Add(column.ColumnName, column.DataType);
                    }
                }
                foreach (DataRow row in rows.Rows)
                {
                    DataRow added = dataTable.NewRow();
                    foreach (DataColumn column in rows.Columns)
                    {
                        added[column.ColumnName] = row[column];
                    }
                    dataTable.Rows.Add(added);
                    added.AcceptChanges();
                }
                return rows.Rows.Count;
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }
}
