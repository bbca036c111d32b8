using System;
using System.Collections;
using System.Windows.Forms;

namespace IFS2008_Util
{
    /// <summary>
    /// The part of CSupportMethod that needs the program's grid.
    /// </summary>
    public static partial class CSupportMethod
    {
        /// <summary>
        /// Sets each column's header from the header tables (HeaderDgr.xml, keyed by column
        /// name, or by DataPropertyName): htEn when strLanguage is "en", otherwise htVi; when
        /// that table has no text for a column the other language's is used, and a column
        /// neither knows keeps its header.
        /// </summary>
        public static void setDgrHeader(ref TelbeLio.WELTADOR2008_DataGridView dgr, Hashtable htVi, Hashtable htEn,
            string strLanguage)
        {
            if (dgr == null)
            {
                return;
            }
            bool english = string.Equals((strLanguage ?? "").Trim(), "en", StringComparison.OrdinalIgnoreCase);
            Hashtable first = english ? htEn : htVi;
            Hashtable second = english ? htVi : htEn;
            foreach (DataGridViewColumn col in dgr.Columns)
            {
                string text = headerText(first, col);
                if (text.Length == 0)
                {
                    text = headerText(second, col);
                }
                if (text.Length > 0)
                {
                    col.HeaderText = text;
                }
            }
        }

        private static string headerText(Hashtable ht, DataGridViewColumn col)
        {
            if (ht == null)
            {
                return "";
            }
            string[] keys = { col.Name, col.DataPropertyName };
            foreach (string key in keys)
            {
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                object value = ht[key];
                if (value == null)
                {
                    value = ht[key.ToUpperInvariant()];
                }
                string text = value == null ? "" : value.ToString().Trim();
                if (text.Length > 0)
                {
                    return text;
                }
            }
            return "";
        }
    }
}
