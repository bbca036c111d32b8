/*
 * Pairs totalled debit rows with credit rows to give each key combination an advance balance.
 * Debit amounts are first converted to decimals, and the debit rows are then totalled by six key
 * columns with BKchungTu.CongDon. Each totalled debit row takes the SO_TIEN of the first credit
 * row whose keys match under CheckEqual, and that credit row is removed. Leftover credit rows are
 * moved onto the debit key columns and appended, and the result is totalled again and sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KETOAN;
using DynamicReport;
using IFS.DynamicReport;

namespace BRISANEX
{
    class TinhSoDuTamUng
    {
        /// <summary>
        /// PR_KEY of each debit row that found a credit match; it is never cleared, so it keeps
        /// growing across calls on one instance.
        /// </summary>
        public ArrayList arrkey = new ArrayList();
        /// <summary>
        /// Both inputs are changed: SODUTAMUNG columns are added to each, and matched rows leave
        /// tbCO. Rows enter tbTEMP, a clone of tbCO, by ItemArray, which places values by position,
        /// so the totalled tbNO must list its columns in tbCO's order.
        /// </summary>
        public System.Data.DataTable nhom(DataTable tbNO,DataTable tbCO)
        {
            this.ConverColumnStringToNumber(tbNO, "SO_TIEN");
            this.ConverColumnStringToNumber(tbNO, "SO_LUONG");
            this.ConverColumnStringToNumber(tbNO, "DGIA_HANG");
            tbNO.Columns.Add("SODUTAMUNG", Type.GetType("System.String"));
            tbCO.Columns.Add("SODUTAMUNG", Type.GetType("System.String"));
            tbNO.Copy();
            BKchungTu objTotal = new BKchungTu();
            tbNO = objTotal.CongDon(new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO", "PARENT" }, "SO_TIEN",tbNO);
            DataTable tbTEMP = tbCO.Clone();
            object[] obBankee = null;
            if (tbCO.Rows.Count > 0)
            {
                foreach (DataRow ddr in tbNO.Rows)
                {
                    obBankee = null;
                    bool blNhay = true;
                    foreach (DataRow dr in tbCO.Rows)
                    {
                        if (CheckEqual(ddr, dr, "NVON_NO", "NVON_CO")
                            && CheckEqual(ddr, dr, "CHUONG_NO", "CHUONG_CO")
                            && CheckEqual(ddr, dr, "LOAI", "LOAI")
                            && CheckEqual(ddr, dr, "LOAIKHOAN_NO", "LOAIKHOAN_CO")
                            && CheckEqual(ddr, dr, "PARENT", "PARENT")
                            && CheckEqual(ddr, dr, "KMCP_NO", "KMCP_CO"))
                        {
                            ddr["SODUTAMUNG"] = dr["SO_TIEN"].ToString();
                            obBankee = ddr.ItemArray;
                            tbTEMP.Rows.Add(obBankee);
                            // The break right after the removal stops the enumeration of the
                            // changed collection, and it means each credit row is consumed by at
                            // most one debit row.
                            tbCO.Rows.Remove(dr);
                            blNhay = false;
                            if (arrkey.Contains(ddr["PR_KEY"]) == false)
                            {
                                arrkey.Add(ddr["PR_KEY"]);
                            }
                            break;
                        }
                    }
                    if (blNhay == true)
                    {
                        obBankee = ddr.ItemArray;
                        tbTEMP.Rows.Add(obBankee);
                        blNhay = false;
                    }
                }
                if (tbCO.Rows.Count > 0)
                {
                    foreach (DataRow rec in tbCO.Rows)
                    {
                        // Leftover credit rows are copied onto the debit key names so that the
                        // final CongDon groups them with debit rows that share the same keys.
                        rec["NVON_NO"] = rec["NVON_CO"];
                        rec["CHUONG_NO"] = rec["CHUONG_CO"];
                        rec["LOAIKHOAN_NO"] = rec["LOAIKHOAN_CO"];
                        rec["KMCP_NO"] = rec["KMCP_CO"];
                        obBankee = rec.ItemArray;
                        // SODUTAMUNG was added last to tbCO, so the last position of a clone row
                        // holds it; the credit amount goes there as text.
                        obBankee[tbTEMP.Columns.Count - 1] = rec["SO_TIEN"].ToString();
                        obBankee[11] = System.DBNull.Value;
                        tbTEMP.Rows.Add(obBankee);
                    }
                }
                // PARENT is left out of this second total, so rows that differ only in PARENT
                // merge here.
                tbTEMP = objTotal.CongDon(new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO" }, "SO_TIEN",tbTEMP);
            }
            else
            {
                // With no credit rows, the totalled debit rows are returned with SODUTAMUNG empty.
                tbTEMP = tbNO.Copy();
            }
            DataView dv = new DataView(tbTEMP, "", "NVON_NO,CHUONG_NO,LOAI,LOAIKHOAN_NO,PARENT,KMCP_NO ASC ", DataViewRowState.CurrentRows);
            return dv.ToTable();
        }

        /// <summary>
        /// True when both values are non-null with the same ToString text (a decimal 5 matches a
        /// string "5"), or when both are DBNull; a null against a value is false.
        /// </summary>
        private bool CheckEqual(DataRow irNO, DataRow irCO, string strColumnNo, string strColumnCo)
        {
            bool isEquaroo = false;
            if (irNO[strColumnNo] != System.DBNull.Value && irCO[strColumnCo] != System.DBNull.Value)
            {
                if (irNO[strColumnNo].ToString() == irCO[strColumnCo].ToString())
                {
                    isEquaroo = true;
                }
            }
            else if (irNO[strColumnNo] == System.DBNull.Value && irCO[strColumnCo] == System.DBNull.Value)
            {
                isEquaroo = true;
            }
            else
            {
                return false;
            }
            return isEquaroo;
        }
        /// <summary>
        /// Skips rows whose PR_KEY is DBNull or -1. Other values go through
        /// frmPrintPreview.ReplaceSotheoHeThong and IFS.ConvertIFS.ToDecimal and are written back.
        /// A failed conversion is swallowed, and the value stays as it was.
        /// </summary>
        public void ConverColumnStringToNumber(DataTable m_dataSource, string columname)
        {
            decimal m_total = 0;
            if (m_dataSource != null)
            {
                foreach (DataRow rRow in m_dataSource.Rows)
                {
                    if ((rRow["PR_KEY"] != System.DBNull.Value) && !(decimal.Parse(rRow["PR_KEY"].ToString()).Equals((decimal)(-1))))
                    {
                        try
                        {
                            decimal pGiatriday = IFS.ConvertIFS.ToDecimal(frmPrintPreview.ReplaceSotheoHeThong(rRow[columname].ToString()));
                            m_total += pGiatriday;
                            rRow[columname] = pGiatriday;


                        }
                        catch { }
                    }
                }
            }
        }
    }
}
