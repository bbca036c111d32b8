using System;
using System.Collections.Generic;
using System.Data;
using IFS;
using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// Totals and offsets of voucher rows for the advance statements. Rows are matched on key
    /// columns taken pairwise (keys[i] of one table against keys[i] of the other), compared as
    /// trimmed text, NULL only matching NULL. Amounts may be numbers or grid text in the
    /// program's format ("1.500.000").
    /// </summary>
    public class BKchungTu
    {
        /// <summary>
        /// The rows of the offsetting table that the last CoTruNo, CoDCtruNo or
        /// CoTruNoUuTienTieuMucKhac call could not set off, each with the amount left. Every such
        /// call replaces it.
        /// </summary>
        public DataTable tbThieuTMKChung = new DataTable();

        /// <summary>
        /// One row per distinct key, in the order the keys first appear: the first row of the
        /// group, with strSumCol holding the total of the group.
        /// </summary>
        public DataTable CongDon(string[] keys, string strSumCol, DataTable tbl)
        {
            DataTable result = tbl.Clone();
            Dictionary<string, DataRow> groups = new Dictionary<string, DataRow>();
            foreach (DataRow row in tbl.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string key = makeKey(row, keys);
                DataRow group;
                if (groups.TryGetValue(key, out group))
                {
                    group[strSumCol] = amount(group, strSumCol) + amount(row, strSumCol);
                }
                else
                {
                    group = result.NewRow();
                    group.ItemArray = row.ItemArray;
                    group[strSumCol] = amount(row, strSumCol);
                    result.Rows.Add(group);
                    groups.Add(key, group);
                }
            }
            return result;
        }

        /// <summary>
        /// The credit rows (advances) less the debit rows (payments) of the same key: each debit
        /// amount uses up the credit rows in order, none below zero. What a debit row cannot set
        /// off goes to tbThieuTMKChung.
        /// </summary>
        public DataTable CoTruNo(string[] keysCo, DataTable tbCo, string[] keysNo, DataTable tbNo, string strSumCol)
        {
            return setOff(keysCo, tbCo, keysNo, tbNo, strSumCol, null, false);
        }

        /// <summary>
        /// The other way round: the debit rows less the adjusting credit rows of the same key;
        /// what an adjustment cannot set off goes to tbThieuTMKChung.
        /// </summary>
        public DataTable CoDCtruNo(string[] keysNo, DataTable tbNo, string[] keysCo, DataTable tbCo, string strSumCol)
        {
            return setOff(keysNo, tbNo, keysCo, tbCo, strSumCol, null, false);
        }

        /// <summary>
        /// As CoTruNo, but debits are set off only against the credit rows whose strFlagCol is
        /// true (advances booked on the "other" sub-item, which pays for any item of the key).
        /// With blnGiaLap the credit rows come back unchanged and only tbThieuTMKChung tells what
        /// would be left.
        /// </summary>
        public DataTable CoTruNoUuTienTieuMucKhac(string[] keysCo, DataTable tbCo, string[] keysNo, DataTable tbNo, string strSumCol, string strFlagCol, bool blnGiaLap)
        {
            return setOff(keysCo, tbCo, keysNo, tbNo, strSumCol, strFlagCol, blnGiaLap);
        }

        /// <summary>
        /// Keeps the first four characters of the given columns (the columns the table has), so
        /// that codes are matched on their group, e.g. funding source 13121 as 1312.
        /// </summary>
        public void Cut4kiTuDau(ref DataTable tbl, string[] columns)
        {
            foreach (string column in columns)
            {
                if (!tbl.Columns.Contains(column))
                {
                    continue;
                }
                foreach (DataRow row in tbl.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row[column] != DBNull.Value && row[column].ToString().Length > 4)
                    {
                        row[column] = row[column].ToString().Substring(0, 4);
                    }
                }
            }
        }

        private DataTable setOff(string[] keysA, DataTable tbA, string[] keysB, DataTable tbB, string strSumCol, string strFlagCol, bool blnGiaLap)
        {
            DataTable result = tbA.Copy();
            tbThieuTMKChung = tbB.Clone();
            foreach (DataRow b in tbB.Rows)
            {
                if (b.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string key = makeKey(b, keysB);
                decimal left = amount(b, strSumCol);
                foreach (DataRow a in result.Rows)
                {
                    if (left <= 0)
                    {
                        break;
                    }
                    if (makeKey(a, keysA) != key || (strFlagCol != null && !isTrue(a[strFlagCol])))
                    {
                        continue;
                    }
                    decimal have = amount(a, strSumCol);
                    if (have <= 0)
                    {
                        continue;
                    }
                    decimal used = Math.Min(have, left);
                    a[strSumCol] = have - used;
                    left -= used;
                }
                if (left != 0)
                {
                    DataRow rest = tbThieuTMKChung.NewRow();
                    rest.ItemArray = b.ItemArray;
                    rest[strSumCol] = left;
                    tbThieuTMKChung.Rows.Add(rest);
                }
            }
            return blnGiaLap ? tbA.Copy() : result;
        }

        private static string makeKey(DataRow row, string[] keys)
        {
            string[] parts = new string[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                object value = row[keys[i]];
                parts[i] = value == DBNull.Value ? "\u0001" : value.ToString().Trim();
            }
            return string.Join("\u0002", parts);
        }

        private static decimal amount(DataRow row, string strSumCol)
        {
            return SoTien(row[strSumCol]);
        }

        /// <summary>
        /// An amount of a row: a number, or grid text in the program's format ("1.500.000");
        /// NULL and empty text are 0.
        /// </summary>
        internal static decimal SoTien(object value)
        {
            return value is string ? ConvertIFS.ToDecimal(CUtil.removeSepaNumber((string)value)) : ConvertIFS.ToDecimal(value);
        }

        private static bool isTrue(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            string text = value == DBNull.Value ? "" : value.ToString().Trim().ToLowerInvariant();
            return text == "true" || text == "t" || text == "1";
        }
    }
}
