using System;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace IFS2008_DataAccess
{
    /// <summary>
    /// Turns the values callers put in their Hashtables into Npgsql parameters, and quotes the
    /// table and column names. A Hashtable value may be:
    /// - a plain value (string, number, bool, DateTime, ...);
    /// - null or DBNull: NULL;
    /// - an NpgsqlDbType alone: NULL of that type (frmSLGOC.cs, frmSLGOC.Handlers.cs);
    /// - an NpgsqlParameter carrying its own type and value (what UtilVTHH.AddValueToHashtable
    ///   stores).
    /// </summary>
    internal static class NpgsqlValueBinder
    {
        internal static NpgsqlParameter Create(string name, object value)
        {
            NpgsqlParameter typed = value as NpgsqlParameter;
            if (typed != null)
            {
                NpgsqlParameter copy = typed.Clone();
                copy.ParameterName = name;
                if (copy.Value == null)
                {
                    copy.Value = DBNull.Value;
                }
                return copy;
            }
            if (value is NpgsqlDbType)
            {
                NpgsqlParameter nullOfType = new NpgsqlParameter(name, (NpgsqlDbType)value);
                nullOfType.Value = DBNull.Value;
                return nullOfType;
            }
            if (value == null || value is DBNull)
            {
                // Sent without a type, so the server takes the column's own type.
                NpgsqlParameter nullValue = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
                nullValue.Value = DBNull.Value;
                return nullValue;
            }
            if (value is string || value is char)
            {
                // Text goes untyped: the server reads it as it would a quoted literal, so "12"
                // fills a numeric column and "True" a boolean one, as the callers' SQL text did.
                NpgsqlParameter text = new NpgsqlParameter(name, NpgsqlDbType.Unknown);
                text.Value = value.ToString();
                return text;
            }
            return new NpgsqlParameter(name, normalise(value));
        }

        /// <summary>
        /// Fills cmd with "SELECT function(args)". Arguments named "$1", "$2"... are passed by
        /// position in that order; any other name is passed in named notation (name := value).
        /// The function name is used as written, unquoted, so it folds to lower case as it did
        /// when the function was created. types may be null, or hold a type per argument.
        /// </summary>
        internal static void BuildFunctionCall(NpgsqlCommand cmd, string function, string[] names,
            object[] values, NpgsqlDbType[] types)
        {
            if (string.IsNullOrWhiteSpace(function))
            {
                throw new ArgumentException("No function name.", "function");
            }
            int count = names == null ? 0 : names.Length;
            if (values == null ? count != 0 : values.Length != count)
            {
                throw new ArgumentException("Argument names and values differ in number.");
            }
            // Positional arguments first, sorted by their number.
            int[] order = new int[count];
            int[] position = new int[count];
            for (int i = 0; i < count; i++)
            {
                order[i] = i;
                position[i] = positionOf(names[i]);
            }
            Array.Sort((int[])position.Clone(), order);

            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(function.Trim()).Append('(');
            int written = 0;
            for (int k = 0; k < count; k++)
            {
                int i = order[k];
                string paramName = "p" + k;
                if (written > 0)
                {
                    sql.Append(", ");
                }
                if (position[i] == int.MaxValue)
                {
                    sql.Append(names[i].Trim().TrimStart('@', ':')).Append(" := ");
                }
                sql.Append('@').Append(paramName);
                written++;

                NpgsqlParameter p;
                if (types != null && i < types.Length)
                {
                    p = new NpgsqlParameter(paramName, types[i]);
                    p.Value = values[i] ?? DBNull.Value;
                }
                else
                {
                    p = Create(paramName, values[i]);
                }
                cmd.Parameters.Add(p);
            }
            sql.Append(')');
            cmd.CommandText = sql.ToString();
            cmd.CommandType = System.Data.CommandType.Text;
        }

        /// <summary>
        /// "$3" gives 3; any other name sorts after all numbered ones.
        /// </summary>
        private static int positionOf(string name)
        {
            int n;
            string trimmed = name == null ? "" : name.Trim();
            if (trimmed.StartsWith("$") && int.TryParse(trimmed.Substring(1), out n))
            {
                return n;
            }
            return int.MaxValue;
        }

        /// <summary>
        /// Types Npgsql does not map by itself are widened to ones it does.
        /// </summary>
        private static object normalise(object value)
        {
            if (value is Enum)
            {
                return Convert.ToInt64(value);
            }
            if (value is sbyte)
            {
                return (short)(sbyte)value;
            }
            if (value is ushort)
            {
                return (int)(ushort)value;
            }
            if (value is uint)
            {
                return (long)(uint)value;
            }
            if (value is ulong)
            {
                return (decimal)(ulong)value;
            }
            return value;
        }

        /// <summary>
        /// The schema's tables and columns are upper case and created quoted (all SQL of the
        /// program writes "SLGOC", "PR_KEY"), so names are quoted as given. A name already in
        /// quotes is kept; "schema.table" is quoted part by part.
        /// </summary>
        internal static string QuoteIdentifier(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            string trimmed = name.Trim();
            if (trimmed.Length == 0)
            {
                throw new ArgumentException("Empty table or column name.", "name");
            }
            if (trimmed.IndexOf('"') >= 0)
            {
                return trimmed;
            }
            string[] parts = trimmed.Split('.');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append('.');
                }
                sb.Append('"').Append(parts[i].Trim()).Append('"');
            }
            return sb.ToString();
        }
    }
}
