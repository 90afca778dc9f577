using System;
using System.Data;

namespace Sync_WebRequest
{
    /// <summary>
    /// Conversions of database and grid values: null and DBNull give the empty value of the type,
    /// and text that does not parse gives 0, false or DateTime.MinValue.
    /// </summary>
    public static class C
    {
        public static string Str(this object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static int Int(this object value)
        {
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            int number;
            double real;
            bool flag;
            string text = Str(value).Trim();
            if (int.TryParse(text, out number))
            {
                return number;
            }
            if (bool.TryParse(text, out flag))
            {
                return flag ? 1 : 0;
            }
            return double.TryParse(text, out real) ? (int)real : 0;
        }

        public static bool Bool(this object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            string text = Str(value).Trim();
            return text.Equals("true", StringComparison.OrdinalIgnoreCase) || Int(text) != 0;
        }

        public static DateTime Date(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime date;
            return DateTime.TryParse(Str(value), out date) ? date : DateTime.MinValue;
        }

        /// <summary>
        /// The value as a SQL literal: NULL, 1 or 0 for a bit, a quoted date in the database's
        /// format, or quoted text with its quotes doubled.
        /// </summary>
        public static string DBStr(object value)
        {
            if (value == null || value is DBNull)
            {
                return "NULL";
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is DateTime)
            {
                return "'" + ((DateTime)value).ToString(AppManager.DbDateAndTimeFormat) + "'";
            }
            return "'" + StrDBSafe(value) + "'";
        }

        public static string DBInt(object value)
        {
            return Str(value).Trim() == "" ? "NULL" : Int(value).ToString();
        }

        public static string StrDBSafe(object value)
        {
            return Str(value).Replace("'", "''");
        }

        public static bool IsEmpty(string[] values)
        {
            return values == null || values.Length == 0;
        }

        public static bool IsEmpty(DataSet data)
        {
            return data == null || data.Tables.Count == 0;
        }
    }

    /// <summary>
    /// The outcome text of the last download or web request, shown by the screens that start them.
    /// </summary>
    public static class LogMsg
    {
        public static string Message = "";
    }
}
