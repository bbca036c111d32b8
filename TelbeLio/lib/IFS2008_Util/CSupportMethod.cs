using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using TelbeLio;

namespace IFS2008_Util
{
    /// <summary>
    /// Shared helpers of the program: connection strings, SQL fragments, text and number
    /// formatting, messages. The other parts of this class are in CSupportMethod.*.cs.
    /// </summary>
    public static partial class CSupportMethod
    {
        #region Connection string

        /// <summary>
        /// "Server={0};Database={1};Uid={2};Pwd={3};Port={4}" from { server, database, user,
        /// password, port }. The callers split it on ';' by position, so the order is fixed.
        /// </summary>
        public static string createConnectionString(string[] arrCon)
        {
            return string.Format("Server={0};Database={1};Uid={2};Pwd={3};Port={4}",
                item(arrCon, 0), item(arrCon, 1), item(arrCon, 2), item(arrCon, 3), item(arrCon, 4));
        }

        private static string item(string[] arr, int index)
        {
            return arr != null && index < arr.Length && arr[index] != null ? arr[index] : "";
        }

        #endregion

        #region SQL text

        /// <summary>
        /// Doubles single quotes, for a value written inside '...' in SQL text.
        /// </summary>
        public static string replace(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// A comma list of codes as SQL string literals for IN (...): "111, 222" gives
        /// "'111','222'". Empty input gives "''", which matches nothing.
        /// </summary>
        public static string convertStSearch(string strSearch)
        {
            List<string> codes = splitCodes(strSearch);
            if (codes.Count == 0)
            {
                return "''";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                sb.Append('\'').Append(codes[i].Replace("'", "''")).Append('\'');
            }
            return sb.ToString();
        }

        /// <summary>
        /// A comma list of codes as the body of a POSIX regular expression for "col ~ '...'":
        /// each code matches itself and the codes below it (those it begins), as the program's
        /// own '^46.*|^441.*' does. "111,KB8.1" gives "^111.*|^KB8\.1.*". Regex characters in a
        /// code are escaped and quotes doubled. Empty input gives "", which matches every row.
        /// </summary>
        public static string convertStSearchV2(string strSearch)
        {
            List<string> codes = splitCodes(strSearch);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append('|');
                }
                sb.Append('^').Append(escapeRegex(codes[i])).Append(".*");
            }
            return sb.ToString().Replace("'", "''");
        }

        private static List<string> splitCodes(string strSearch)
        {
            List<string> codes = new List<string>();
            if (strSearch == null)
            {
                return codes;
            }
            foreach (string part in strSearch.Split(new char[] { ',', ';' }))
            {
                string code = part.Trim();
                if (code.Length > 0 && !codes.Contains(code))
                {
                    codes.Add(code);
                }
            }
            return codes;
        }

        private static string escapeRegex(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if ("\\.^$|?*+()[]{}".IndexOf(c) >= 0)
                {
                    sb.Append('\\');
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The key column of a table. Most tables are keyed on PR_KEY; the others are those the
        /// program names itself (frmPrivateCommand.getStrUpdateLastId, the SODU_DKY queries).
        /// </summary>
        public static string getPKColName(string strTableName)
        {
            string table = (strTableName ?? "").Trim().Trim('"').ToUpperInvariant();
            switch (table)
            {
                case "FD_FLD":
                case "FD_2":
                case "SODU_DKY":
                    return "UNIQUEID";
                case "LOG":
                    return "LOG_ID";
                case "NGUON_SL":
                    return "NGUONSL_ID";
                case "POS_GROUP":
                    return "POSGROUP_ID";
                case "REGIS_YEAR":
                    return "ID";
                default:
                    return "PR_KEY";
            }
        }

        #endregion

        #region Tables

        /// <summary>
        /// A new table with the structure of dtSource and copies of the rows that pass strFilter
        /// (DataTable.Select syntax), in strSort order. Empty filter or sort: all rows, table
        /// order.
        /// </summary>
        public static DataTable SelectDataTable(DataTable dtSource, string strFilter, string strSort)
        {
            if (dtSource == null)
            {
                return new DataTable();
            }
            DataTable result = dtSource.Clone();
            foreach (DataRow row in dtSource.Select(strFilter ?? "", strSort ?? ""))
            {
                result.ImportRow(row);
            }
            return result;
        }

        #endregion

        #region Numbers, dates, text

        /// <summary>
        /// Takes the program's group separator (frmParent.m_strSepaNumber) out of a number and
        /// turns its decimal symbol (frmParent.m_strDecimal) into the current culture's, ready for
        /// Convert.ToDecimal: with "." and ",", "1.234.567,5" gives "1234567,5" under a ","
        /// culture.
        /// </summary>
        public static string removeSepaNumber(string strInput)
        {
            if (strInput == null)
            {
                return "";
            }
            string result = strInput.Trim();
            string sepa = frmParent.m_strSepaNumber;
            string dec = frmParent.m_strDecimal;
            string cultureDec = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            if (!string.IsNullOrEmpty(sepa) && sepa != dec)
            {
                result = result.Replace(sepa, "");
            }
            if (!string.IsNullOrEmpty(dec) && dec != cultureDec)
            {
                result = result.Replace(dec, cultureDec);
            }
            return result;
        }

        /// <summary>
        /// Pads the day and month of a d/M[/yyyy] date to two digits: "5/7" gives "05/07",
        /// "5/7/2019" gives "05/07/2019". Other text comes back unchanged.
        /// </summary>
        public static string convertDate1(string strDate)
        {
            if (string.IsNullOrEmpty(strDate))
            {
                return "";
            }
            string[] parts = strDate.Trim().Split('/');
            for (int i = 0; i < parts.Length; i++)
            {
                int n;
                string part = parts[i].Trim();
                if (part.Length == 1 && int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    parts[i] = "0" + part;
                }
                else
                {
                    parts[i] = part;
                }
            }
            return string.Join("/", parts);
        }

        // TCVN3 (ABC, the .VnTime fonts): the Vietnamese letters sit on the bytes 0xA1-0xFE,
        // which show up as these Latin-1 characters when the text is read as Latin-1.
        private const string s_tcvn3Codes =
            "\u00B8\u00B5\u00B6\u00B7\u00B9" + "\u00A8\u00BE\u00BB\u00BC\u00BD\u00C6"
            + "\u00A9\u00CA\u00C7\u00C8\u00C9\u00CB" + "\u00D0\u00CC\u00CE\u00CF\u00D1"
            + "\u00AA\u00D5\u00D2\u00D3\u00D4\u00D6" + "\u00DD\u00D7\u00D8\u00DC\u00DE"
            + "\u00E3\u00DF\u00E1\u00E2\u00E4" + "\u00AB\u00E8\u00E5\u00E6\u00E7\u00E9"
            + "\u00AC\u00ED\u00EA\u00EB\u00EC\u00EE" + "\u00F3\u00EF\u00F1\u00F2\u00F4"
            + "\u00AD\u00F8\u00F5\u00F6\u00F7\u00F9" + "\u00FD\u00FA\u00FB\u00FC\u00FE"
            + "\u00AE" + "\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7";
        private const string s_tcvn3Unicode =
            "áàảãạ" + "ăắằẳẵặ" + "âấầẩẫậ" + "éèẻẽẹ" + "êếềểễệ" + "íìỉĩị"
            + "óòỏõọ" + "ôốồổỗộ" + "ơớờởỡợ" + "úùủũụ" + "ưứừửữự" + "ýỳỷỹỵ"
            + "đ" + "ĂÂÊÔƠƯĐ";
        // Latin-1 letters that Unicode Vietnamese text uses itself.
        private const string s_vietnameseLatin1 = "ÀÁÂÃÈÉÊÌÍÒÓÔÕÙÚÝàáâãèéêìíòóôõùúý";

        /// <summary>
        /// Vietnamese text in the legacy TCVN3 (ABC) encoding to Unicode; decomposed Unicode to
        /// precomposed. Text that is already Unicode comes back as it is. TCVN3 is recognised by
        /// characters between U+0080 and U+00FF that Unicode Vietnamese does not use, with
        /// nothing above U+00FF.
        /// </summary>
        public static string convertTiengViet(string strText)
        {
            if (string.IsNullOrEmpty(strText))
            {
                return strText ?? "";
            }
            bool hasHigh = false;
            bool foreignLatin1 = false;
            foreach (char c in strText)
            {
                if (c > '\u00FF')
                {
                    return strText.Normalize(NormalizationForm.FormC);
                }
                if (c >= '\u0080')
                {
                    hasHigh = true;
                    if (s_vietnameseLatin1.IndexOf(c) < 0)
                    {
                        foreignLatin1 = true;
                    }
                }
            }
            if (!hasHigh || !foreignLatin1)
            {
                return strText;
            }
            StringBuilder sb = new StringBuilder(strText.Length);
            foreach (char c in strText)
            {
                int index = s_tcvn3Codes.IndexOf(c);
                sb.Append(index >= 0 ? s_tcvn3Unicode[index] : c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The topic of a window in the help file (Help GARMERO 8.CHM): the form name + ".htm".
        /// </summary>
        public static string getHelpPath(string strFormName)
        {
            if (string.IsNullOrEmpty(strFormName))
            {
                return "";
            }
            return strFormName.Trim() + ".htm";
        }

        #endregion

        #region Messages

        /// <summary>
        /// An information message through alert. alert titles its window by style, so the
        /// caption is not shown.
        /// </summary>
        public static void msgInfo(string strMessage, string strCaption)
        {
            alert.showDialog(strMessage, alertStyle.Infomation);
        }

        /// <summary>
        /// An error message through alert (titled "Lỗi"); the caption is not shown.
        /// </summary>
        public static void msgError(string strMessage, string strCaption)
        {
            alert.showDialog(strMessage, alertStyle.Error);
        }

        #endregion
    }
}
