using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Npgsql;

namespace IFS2008_DataAccess
{
    /// <summary>
    /// Reads from PostgreSQL. Each call opens its own connection from the pool and closes it.
    /// Errors (bad SQL, no connection) are thrown to the caller, which catches them where it
    /// wants to.
    /// </summary>
    public class CGetData
    {
        private readonly string m_strCon;

        /// <param name="strCon">Server=...;Database=...;Uid=...;Pwd=...;Port=...</param>
        public CGetData(string strCon)
        {
            // Forms build this before log in, with no connection string yet; it is only
            // needed when a query runs.
            m_strCon = strCon ?? "";
        }

        public DataTable GetDataTableBySql(string strSql)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn))
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// The first cell of the result as text; "" when there is no row or the cell is NULL.
        /// </summary>
        public string GetDataAsString(string strSql)
        {
            object value = getFirstCell(strSql);
            if (value == null || value is DBNull)
            {
                return "";
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The first cell of the result as a number; 0 when there is no row or the cell is NULL.
        /// </summary>
        public int GetDataAsInt(string strSql)
        {
            return toInt(getFirstCell(strSql));
        }

        /// <summary>
        /// The values of the first column, one per row, as read (NULL stays DBNull).
        /// </summary>
        public ArrayList GetColAsArrayList(string strSql)
        {
            ArrayList list = new ArrayList();
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount > 0)
                    {
                        while (reader.Read())
                        {
                            list.Add(reader.GetValue(0));
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The values of the first row, one per column; empty when there is no row.
        /// </summary>
        public ArrayList GetRowAsArrayList(string strSql)
        {
            ArrayList list = new ArrayList();
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            list.Add(reader.GetValue(i));
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Calls the PostgreSQL function strFunction and returns its result as a number (0 when
        /// NULL). The Hashtable holds the arguments: keys "$1", "$2"... by position, e.g.
        /// getprkey with {"$1": key column, "$2": table}; any other key is passed by name.
        /// </summary>
        public int GetDataAsIntBySP(string strFunction, Hashtable htParams)
        {
            int count = htParams == null ? 0 : htParams.Count;
            string[] names = new string[count];
            object[] values = new object[count];
            if (htParams != null)
            {
                int i = 0;
                foreach (DictionaryEntry entry in htParams)
                {
                    names[i] = Convert.ToString(entry.Key, CultureInfo.InvariantCulture);
                    values[i] = entry.Value;
                    i++;
                }
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = conn.CreateCommand())
                {
                    NpgsqlValueBinder.BuildFunctionCall(cmd, strFunction, names, values, null);
                    return toInt(cmd.ExecuteScalar());
                }
            }
        }

        private object getFirstCell(string strSql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn))
                {
                    return cmd.ExecuteScalar();
                }
            }
        }

        private static int toInt(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            if (value is string)
            {
                string text = ((string)value).Trim();
                if (text.Length == 0)
                {
                    return 0;
                }
                return Convert.ToInt32(decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture));
            }
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
