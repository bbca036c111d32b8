using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace IFS2008_DataAccess
{
    /// <summary>
    /// Writes to PostgreSQL. Calls without a connection argument open their own pooled
    /// connection and close it again. m_dbConn is for callers that run several writes in one
    /// transaction: they open it, call BeginTransaction, and pass it with the transaction to the
    /// Update/Delete overloads that take them (frmQL_BIENHT.Save.cs).
    /// Values from the Hashtables are sent as parameters; table and column names are quoted as
    /// given ("SLGOC", "PR_KEY"). The WHERE text is the caller's own SQL and is used as is.
    /// UpdateBySql and InsertBySql answer false when the SQL fails (the error goes to the trace);
    /// the other calls throw their errors to the caller.
    /// </summary>
    public class CUpdateData
    {
        public NpgsqlConnection m_dbConn;
        private readonly string m_strCon;

        /// <param name="strCon">Server=...;Database=...;Uid=...;Pwd=...;Port=...</param>
        public CUpdateData(string strCon)
        {
            m_strCon = strCon ?? "";
            m_dbConn = new NpgsqlConnection(m_strCon);
        }

        /// <summary>
        /// Runs any SQL text (one or more statements). True once it has run, false when it failed.
        /// </summary>
        public bool UpdateBySql(string strSql)
        {
            return executeNonQuery(strSql);
        }

        /// <summary>
        /// Same as UpdateBySql; kept for the callers that insert with their own SQL.
        /// </summary>
        public bool InsertBySql(string strSql)
        {
            return executeNonQuery(strSql);
        }

        /// <summary>
        /// INSERT INTO "table" (columns) VALUES (parameters). True when a row was written; false
        /// when the Hashtable is empty.
        /// </summary>
        public bool Insert(string strTable, Hashtable htColValues)
        {
            if (htColValues == null || htColValues.Count == 0)
            {
                return false;
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = conn.CreateCommand())
                {
                    StringBuilder cols = new StringBuilder();
                    StringBuilder vals = new StringBuilder();
                    int i = 0;
                    foreach (DictionaryEntry entry in htColValues)
                    {
                        if (i > 0)
                        {
                            cols.Append(", ");
                            vals.Append(", ");
                        }
                        string paramName = "p" + i;
                        cols.Append(NpgsqlValueBinder.QuoteIdentifier(columnName(entry.Key)));
                        vals.Append('@').Append(paramName);
                        cmd.Parameters.Add(NpgsqlValueBinder.Create(paramName, entry.Value));
                        i++;
                    }
                    cmd.CommandText = "INSERT INTO " + NpgsqlValueBinder.QuoteIdentifier(strTable)
                        + " (" + cols + ") VALUES (" + vals + ")";
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
        }

        /// <summary>
        /// UPDATE "table" SET columns = parameters WHERE strWhere. True when at least one row
        /// was changed. strWhere is required; callers write " 1=1 " to change every row.
        /// </summary>
        public bool Update(string strTable, Hashtable htColValues, string strWhere)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                return update(conn, null, strTable, htColValues, strWhere);
            }
        }

        /// <summary>
        /// As Update, on the caller's connection and inside its transaction (opened if closed;
        /// never committed, rolled back or closed here).
        /// </summary>
        public bool Update(string strTable, Hashtable htColValues, string strWhere,
            ref NpgsqlConnection conn, ref NpgsqlTransaction transaction)
        {
            ensureOpen(conn);
            return update(conn, transaction, strTable, htColValues, strWhere);
        }

        /// <summary>
        /// DELETE FROM "table" WHERE strWhere. True once it has run, whether or not a row
        /// matched. strWhere is required.
        /// </summary>
        public bool Delete(string strTable, string strWhere)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                delete(conn, null, strTable, strWhere);
                return true;
            }
        }

        /// <summary>
        /// As Delete, on the caller's connection and inside its transaction.
        /// </summary>
        public bool Delete(string strTable, string strWhere, NpgsqlConnection conn,
            ref NpgsqlTransaction transaction)
        {
            ensureOpen(conn);
            delete(conn, transaction, strTable, strWhere);
            return true;
        }

        /// <summary>
        /// Runs strSql with parameters and returns the count the server reports (-1 for a
        /// function call). With CommandType.StoredProcedure strSql is a function name and the
        /// parameters are its arguments ("$1", "$2"... by position, other names by name). With
        /// CommandType.Text strSql refers to the parameters as @name, or as $1, $2... when they
        /// are named "$1", "$2"....
        /// </summary>
        public int ExcuteNonQuery2(string strSql, CommandType commandType, string[] paramNames,
            object[] values, NpgsqlDbType[] types)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
            {
                conn.Open();
                using (NpgsqlCommand cmd = conn.CreateCommand())
                {
                    if (commandType == CommandType.StoredProcedure)
                    {
                        NpgsqlValueBinder.BuildFunctionCall(cmd, strSql, paramNames, values, types);
                    }
                    else
                    {
                        buildTextCommand(cmd, strSql, paramNames, values, types);
                    }
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        private bool executeNonQuery(string strSql)
        {
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(m_strCon))
                {
                    conn.Open();
                    using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }

        private static bool update(NpgsqlConnection conn, NpgsqlTransaction transaction,
            string strTable, Hashtable htColValues, string strWhere)
        {
            if (htColValues == null || htColValues.Count == 0)
            {
                return false;
            }
            checkWhere(strWhere);
            using (NpgsqlCommand cmd = conn.CreateCommand())
            {
                if (transaction != null)
                {
                    cmd.Transaction = transaction;
                }
                StringBuilder set = new StringBuilder();
                int i = 0;
                foreach (DictionaryEntry entry in htColValues)
                {
                    if (i > 0)
                    {
                        set.Append(", ");
                    }
                    string paramName = "p" + i;
                    set.Append(NpgsqlValueBinder.QuoteIdentifier(columnName(entry.Key)))
                        .Append(" = @").Append(paramName);
                    cmd.Parameters.Add(NpgsqlValueBinder.Create(paramName, entry.Value));
                    i++;
                }
                cmd.CommandText = "UPDATE " + NpgsqlValueBinder.QuoteIdentifier(strTable)
                    + " SET " + set + " WHERE " + strWhere;
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        private static void delete(NpgsqlConnection conn, NpgsqlTransaction transaction,
            string strTable, string strWhere)
        {
            checkWhere(strWhere);
            using (NpgsqlCommand cmd = conn.CreateCommand())
            {
                if (transaction != null)
                {
                    cmd.Transaction = transaction;
                }
                cmd.CommandText = "DELETE FROM " + NpgsqlValueBinder.QuoteIdentifier(strTable)
                    + " WHERE " + strWhere;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A missing condition would change or delete the whole table; callers that mean that
        /// write " 1=1 ".
        /// </summary>
        private static void checkWhere(string strWhere)
        {
            if (string.IsNullOrWhiteSpace(strWhere))
            {
                throw new ArgumentException("A WHERE condition is required (use 1=1 for all rows).", "strWhere");
            }
        }

        private static void ensureOpen(NpgsqlConnection conn)
        {
            if (conn == null)
            {
                throw new ArgumentNullException("conn");
            }
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
        }

        private static string columnName(object key)
        {
            return Convert.ToString(key, CultureInfo.InvariantCulture);
        }

        // $1, $2... outside quoted text and outside longer identifiers.
        private static readonly Regex s_positional = new Regex(
            @"'(?:[^']|'')*'|""(?:[^""]|"""")*""|\$(\d+)(?![\w$])", RegexOptions.Compiled);

        private static void buildTextCommand(NpgsqlCommand cmd, string strSql, string[] paramNames,
            object[] values, NpgsqlDbType[] types)
        {
            int count = paramNames == null ? 0 : paramNames.Length;
            if (values == null ? count != 0 : values.Length != count)
            {
                throw new ArgumentException("Parameter names and values differ in number.");
            }
            string sql = strSql;
            bool positional = count > 0;
            for (int i = 0; i < count; i++)
            {
                string name = paramNames[i] == null ? "" : paramNames[i].Trim();
                if (!name.StartsWith("$"))
                {
                    positional = false;
                }
            }
            if (positional)
            {
                // Npgsql names its placeholders; $n becomes @pn.
                sql = s_positional.Replace(strSql, delegate (Match m)
                {
                    return m.Groups[1].Success ? "@p" + m.Groups[1].Value : m.Value;
                });
            }
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            for (int i = 0; i < count; i++)
            {
                string name = positional
                    ? "p" + paramNames[i].Trim().Substring(1)
                    : paramNames[i].Trim().TrimStart('@', ':');
                NpgsqlParameter p;
                if (types != null && i < types.Length)
                {
                    p = new NpgsqlParameter(name, types[i]);
                    p.Value = values[i] ?? DBNull.Value;
                }
                else
                {
                    p = NpgsqlValueBinder.Create(name, values[i]);
                }
                cmd.Parameters.Add(p);
            }
        }
    }
}
