using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace IFS.Util
{
    /// <summary>
    /// Helpers that fill the column/value Hashtables read by CUpdateData.Insert and Update.
    /// </summary>
    public static class UtilVTHH
    {
        /// <summary>
        /// ht[colName] = value, or defaultValue when value is null, DBNull or ""; NULL when both
        /// are missing. The value goes in as it is.
        /// </summary>
        public static void AddValueToHashtable(Hashtable ht, string colName, object value, object defaultValue)
        {
            object picked = isMissing(value) ? defaultValue : value;
            ht[colName] = picked ?? DBNull.Value;
        }

        /// <summary>
        /// As above, with the value converted to the column's type and stored as an
        /// NpgsqlParameter of that type (CUpdateData sends it with that type). A value that is
        /// missing or does not convert gives way to defaultValue; if that is missing or does not
        /// convert either, the column gets NULL of the type. E.g. a DBNull DUYET_TTKB with
        /// default "" and type Boolean gives NULL.
        /// </summary>
        public static void AddValueToHashtable(Hashtable ht, string colName, object value, object defaultValue,
            NpgsqlDbType type)
        {
            object converted = isMissing(value) ? null : convertTo(value, type);
            if (converted == null)
            {
                converted = convertTo(defaultValue, type);
            }
            NpgsqlParameter p = new NpgsqlParameter(colName, type);
            p.Value = converted ?? DBNull.Value;
            ht[colName] = p;
        }

        /// <summary>
        /// For each column name, the distinct values of that column (as text, in row order;
        /// NULL is ""). A column the table does not have gives an empty list.
        /// </summary>
        public static Dictionary<string, ArrayList> getDistinctItemInDataTable(DataTable dt, string[] colNames)
        {
            Dictionary<string, ArrayList> result = new Dictionary<string, ArrayList>();
            if (colNames == null)
            {
                return result;
            }
            foreach (string colName in colNames)
            {
                if (colName == null || result.ContainsKey(colName))
                {
                    continue;
                }
                ArrayList items = new ArrayList();
                if (dt != null && dt.Columns.Contains(colName))
                {
                    HashSet<string> seen = new HashSet<string>();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string item = row[colName].ToString();
                        if (seen.Add(item))
                        {
                            items.Add(item);
                        }
                    }
                }
                result.Add(colName, items);
            }
            return result;
        }

        private static bool isMissing(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Length == 0);
        }

        /// <summary>
        /// The value as the CLR type Npgsql writes for type; null when it is missing or does
        /// not convert ("" is kept only for text types).
        /// </summary>
        private static object convertTo(object value, NpgsqlDbType type)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            try
            {
                switch (type)
                {
                    case NpgsqlDbType.Varchar:
                    case NpgsqlDbType.Text:
                    case NpgsqlDbType.Char:
                    case NpgsqlDbType.Name:
                    case NpgsqlDbType.Citext:
                    case NpgsqlDbType.Unknown:
                        return Convert.ToString(value, CultureInfo.CurrentCulture);
                    case NpgsqlDbType.Smallint:
                        return toNumber(value) == null ? null : (object)Convert.ToInt16(toNumber(value).Value);
                    case NpgsqlDbType.Integer:
                        return toNumber(value) == null ? null : (object)Convert.ToInt32(toNumber(value).Value);
                    case NpgsqlDbType.Bigint:
                        return toNumber(value) == null ? null : (object)Convert.ToInt64(toNumber(value).Value);
                    case NpgsqlDbType.Numeric:
                    case NpgsqlDbType.Money:
                        return toNumber(value);
                    case NpgsqlDbType.Double:
                        return toNumber(value) == null ? null : (object)Convert.ToDouble(toNumber(value).Value);
                    case NpgsqlDbType.Real:
                        return toNumber(value) == null ? null : (object)Convert.ToSingle(toNumber(value).Value);
                    case NpgsqlDbType.Boolean:
                        return toBoolean(value);
                    case NpgsqlDbType.Date:
                        DateTime? date = toDateTime(value);
                        return date == null ? null : (object)date.Value.Date;
                    case NpgsqlDbType.Timestamp:
                    case NpgsqlDbType.TimestampTz:
                        DateTime? time = toDateTime(value);
                        return time == null ? null : (object)time.Value;
                    default:
                        return value is string && ((string)value).Length == 0 ? null : value;
                }
            }
            catch (Exception)
            {
                // Out of range for the type: treated as not convertible.
                return null;
            }
        }

        private static decimal? toNumber(object value)
        {
            if (value is bool)
            {
                return (bool)value ? 1m : 0m;
            }
            string text = value as string;
            if (text != null)
            {
                decimal d;
                return ConvertIFS.TryToDecimal(text, out d) ? d : (decimal?)null;
            }
            if (value is DateTime)
            {
                return null;
            }
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }

        private static object toBoolean(object value)
        {
            if (value is bool)
            {
                return value;
            }
            string text = value as string;
            if (text == null)
            {
                decimal? n = toNumber(value);
                return n == null ? null : (object)(n.Value != 0m);
            }
            switch (text.Trim().ToLowerInvariant())
            {
                case "true":
                case "t":
                case "yes":
                case "y":
                case "on":
                case "1":
                    return true;
                case "false":
                case "f":
                case "no":
                case "n":
                case "off":
                case "0":
                    return false;
                default:
                    return null;
            }
        }

        private static readonly string[] s_dateFormats =
        {
            "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss",
            "dd-MM-yyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd"
        };

        private static DateTime? toDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is DateTimeOffset)
            {
                return ((DateTimeOffset)value).LocalDateTime;
            }
            string text = value as string;
            if (text == null)
            {
                return null;
            }
            DateTime parsed;
            text = text.Trim();
            if (DateTime.TryParseExact(text, s_dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
            {
                return parsed;
            }
            return null;
        }
    }
}
