/*
 * Restores the frmSLGOC filter controls from an '@'-delimited condition string, prepares the grid
 * dgr, and builds DataTables and SQL for the statement and repayment lists. The grid dgr is state
 * shared by several helpers. setDgrPropeties formats it after data is bound, clearRowUncheck
 * prunes it, and GetTableGIAYDENGHI reads its PR_KEY values to choose rows from dgr_Rut. Database
 * access goes through m_getData, using SQL built by concatenation from table_name, m_strNamBC and
 * the filter text boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using IFS;
using KETOAN;
using Npgsql;

namespace BRISANEX
{
    public partial class frmSLGOC : TelbeLio.frmParent
    {
        private void binDIEUKIEN_LOC(string dkloc)
        {
            string[] strDieuKien = dkloc.Split('@');
            if (strDieuKien[1].Equals("-"))
            {
                // For the date boxes, "-" does not clear the text. It only stops the control from
                // showing its default date.
                dtTungay.displayDateDefault = false;
            }
            else
            {
                dtTungay.Text = strDieuKien[1];
            }
            if (strDieuKien[2].Equals("-"))
            {
                dtDenngay.displayDateDefault = false;
            }
            else
            {
                dtDenngay.Text = strDieuKien[2];
            }
            if (strDieuKien[3].Equals("-"))
            {
                txtNVU__TEN_NVU.Text = "";
            }
            else
            {
                txtNVU__TEN_NVU.Text = strDieuKien[3];
            }
            if (strDieuKien[4].Equals("-"))
            {
                txtDM_TK__MA_TK.Text = "";
            }
            else
            {
                txtDM_TK__MA_TK.Text = strDieuKien[4];
            }
            if (strDieuKien[5].Equals("-"))
            {
                txtSLGOC__TK_NO.Text = "";
            }
            else
            {
                txtSLGOC__TK_NO.Text = strDieuKien[5];
            }
            if (strDieuKien[6].Equals("-"))
            {
                txtDM_NVON__MA_NVON.Text = "";
            }
            else
            {
                txtDM_NVON__MA_NVON.Text = strDieuKien[6];
            }
            if (strDieuKien[7].Equals("-"))
            {
                txtDM_CHUONG__MA_CHUONG.Text = "";
            }
            else
            {
                txtDM_CHUONG__MA_CHUONG.Text = strDieuKien[7];
            }
            if (strDieuKien[8].Equals("-"))
            {
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text = "";
            }
            else
            {
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text = strDieuKien[8];
            }
            if (strDieuKien[9].Equals("-"))
            {
                txtDM_DUAN__MA_DUAN.Text = "";
            }
            else
            {
                txtDM_DUAN__MA_DUAN.Text = strDieuKien[9];
            }
            if (strDieuKien[10].Equals("-"))
            {
                txtDM_KMCP__MA_KMCP.Text = "";
            }
            else
            {
                txtDM_KMCP__MA_KMCP.Text = strDieuKien[10];
            }
            // The repayment code is a 13th part and is optional. A string with exactly 12 parts
            // leaves txtMA_NVU_NOPTRA unchanged.
            if (strDieuKien.Length > 12)
            {
                if (strDieuKien[12].Equals("-"))
                {
                    txtMA_NVU_NOPTRA.Text = "";
                }
                else
                {
                    txtMA_NVU_NOPTRA.Text = strDieuKien[12];
                }
            }
        }

        /// <summary>
        /// Walks backward so that RemoveAt does not shift rows that have not been visited yet.
        /// Column 2 holds the checkbox, and a null value converts to false, so that row is removed.
        /// </summary>
        private void clearRowUncheck()
        {
            for (int index = dgr.Rows.Count - 1; index >= 0; index--)
            {
                if (!Convert.ToBoolean(dgr[2, index].Value))
                {
                    dgr.Rows.RemoveAt(index);
                }
            }

            // Saving is disabled once the unchecked rows have been dropped from the grid.
            btnGhilai.Enabled = false;
        }

        /// <summary>
        /// Calls the stored procedure "getprkey" with $1 set to the primary-key column name and $2
        /// set to the table name. Any exception is passed to ExceptionHandler and 0 is returned, so
        /// callers see 0 when the key could not be obtained.
        /// </summary>
        private int getNextPK(string strTableName)
        {
            int _id = 0;
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("$2", strTableName);
                ht.Add("$1", IFS2008_Util.CSupportMethod.getPKColName(strTableName));
                _id = m_getData.GetDataAsIntBySP("getprkey", ht);
                return _id;
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
                return _id;
            }
        }
        private string getSO_BKKB_TUTANG()
        {
            // thực hiện sinh số bảng kê kế toán
            string sql = @"select case when max(""SO_BKKB"") is null then 1 else max(""SO_BKKB"") + 1 end from";
            // SO_BKKB is stored as text and converted with to_number and the '999999' mask, so
            // numbering is numeric rather than lexical. For example, existing "3" and "10" give
            // 11. If there are no non-empty values, the query yields 1.
            sql += @"(select distinct to_number(""SO_BKKB"",'999999')  as ""SO_BKKB"" from """ + table_name + @"""  ";
            sql += @"where ""SO_BKKB"" is not null and ""SO_BKKB"" <> ''";
            // In rd_SLGOC mode the year comes from NGAY_CTU. Otherwise it comes from the NAM
            // column of table_name.
            if (rd_SLGOC.Checked)
            {
                sql += @" and date_part('year', ""NGAY_CTU"") = " + m_strNamBC + " ) as foo ";
            }
            else
            {
                sql += @" and ""NAM"" = " + m_strNamBC + " ) as foo ";
            }
            ArrayList arr = m_getData.GetColAsArrayList(sql);
            // Takes the first column of the first row, which is the single value the aggregate
            // query returns.
            return Convert.ToInt32(arr[0]).ToString();
        }

        private void setDgrPropeties()
        {
            DataGridViewCellStyle dgv_cell_style = new DataGridViewCellStyle();
            dgv_cell_style.BackColor = Color.LightGray;
            for (int i = 0; i < dgr.Columns.Count; i++)
            {
                // Only NVTT_KBAC and DUYET_TTKB stay editable. Every other column becomes
                // read-only and light grey.
                if (!dgr.Columns[i].Name.Equals("NVTT_KBAC") && !dgr.Columns[i].Name.Equals("DUYET_TTKB"))
                {
                    dgr.Columns[i].ReadOnly = true;
                    dgr.Columns[i].DefaultCellStyle = dgv_cell_style;
                }
            }


            IFS2008_Util.CSupportMethod.setDgrHeader(ref dgr, frmMain.m_htHeaderDgr_vi, frmMain.m_htHeaderDgr_en, frmMain.m_strLanguage);

            dgr.Columns["DUYET_TTKB"].HeaderText = "";

            TelbeLio.WELTADOR2008_cbbListview list_cbbDuyet = new TelbeLio.WELTADOR2008_cbbListview();
            // The NVTT_KBAC dropdown lists only DM_NVU codes that start with KB03, ordered by
            // code.
            list_cbbDuyet.dataTable = m_getData.GetDataTableBySql("select \"MA_NVU\",\"TEN_NVU\"  from \"DM_NVU\" where \"MA_NVU\" like 'KB03%' " +
                " order by \"MA_NVU\"");

            dgr.addComboboxListview(dgr.Columns["NVTT_KBAC"].Index, list_cbbDuyet);

            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // checkCountRecod records the row count at the moment the grid is formatted.
            checkCountRecod = dgr.RowCount;
            if (rd_SLGOC.Checked)
            {

                for (int i = 0; i < dgr.RowCount; i++)
                {
                    if (dgr["CHUA_DUYET", i].Value.ToString().Equals(""))
                    {
                        dgr["Da_Duyet", i].Value = dgr["SO_TIEN", i].Value;
                    }
                    else
                    {
                        // The approved amount is SO_TIEN minus CHUA_DUYET after removing the
                        // thousands separator. For example, "1,500,000" minus "500,000" with
                        // separator "," gives "1000000". When CHUA_DUYET is empty, the whole
                        // SO_TIEN is copied.
                        dgr["Da_Duyet", i].Value = Convert.ToString(Convert.ToDecimal(dgr["SO_TIEN", i].Value.ToString().Replace(seperator, "")) - Convert.ToDecimal(dgr["CHUA_DUYET", i].Value.ToString().Replace(seperator, "")));
                    }
                    if (action.Equals("themmoi"))
                    {
                        // Colouring applies only to new entries. A row shows red when it has no
                        // statement number or date and DUYET_TTKB is false. It shows blue when a
                        // statement date exists but DUYET_TTKB is still false.
                        if ((dgr["SO_BKKB", i].Value.ToString().Equals("") || dgr["SO_BKKB", i].Value == DBNull.Value) && dgr["NGAY_BKKB", i].Value.ToString().Equals(""))
                        {
                            if (dgr["DUYET_TTKB", i].Value != DBNull.Value && !Convert.ToBoolean(dgr["DUYET_TTKB", i].Value))
                            {
                                dgr.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            }
                        }
                        else if (dgr["SO_BKKB", i].Value.ToString().Equals("") || dgr["SO_BKKB", i].Value != DBNull.Value)
                        {
                            if (!dgr["NGAY_BKKB", i].Value.ToString().Equals("") && dgr["DUYET_TTKB", i].Value != DBNull.Value && !Convert.ToBoolean(dgr["DUYET_TTKB", i].Value))
                            {
                                dgr.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                        }
                        dgr["DUYET_TTKB", i].Style = dgvCellStyle;
                    }
                }
                dgr.Columns["NGAY_CTU"].DefaultCellStyle.Format = "dd/MM/yyyy";
            }
            // With a single row, the automatic selection is cleared. This depends on CurrentCell
            // being set.
            if (dgr.Rows.Count == 1)
            {
                dgr.Rows[dgr.CurrentCell.RowIndex].Selected = false;
            }
        }




        /// <summary>
        /// Returns true only when the text holds exactly one comma-separated code and that code
        /// starts with "KB1". "KB1.01" gives true, while "KB1.01,KB2" gives false.
        /// </summary>
        private bool check_KB1()
        {
            string ten_nvu = txtNVU__TEN_NVU.Text;
            string[] arry = ten_nvu.Split(',');
            for (int i = 0; i < arry.Length; i++)
            {
                if (arry[i].StartsWith("KB1") && arry.Length == 1)
                {
                    return true;
                }
            }
            return false;
        }

        private object ConvertToStringNumber(object str)
        {
            // Null, DBNull and blank text all become DBNull.Value. Any other value is trimmed and
            // normalised by ReplaceSotheoHeThong.
            if (str == null || str == DBNull.Value || str.ToString().Trim() == "")
                return DBNull.Value;
            return TelbeLio.IFS2008_TextBoxNumber.ReplaceSotheoHeThong(str.ToString().Trim());
        }


        internal DataTable GetTableGIAYDENGHI()
        {
            // EndEdit commits the cell being edited before the table is read. AcceptChanges then
            // marks every row of the bound table as unchanged, which affects the live data source
            // and not only the copy.
            dgr_Rut.EndEdit();
            DataTable dt = (DataTable)dgr_Rut.DataSource;
            dt.AcceptChanges();
            DataTable dtAll = ((DataTable)dgr_Rut.DataSource).Copy();
            DataTable dtResult = dtAll.Clone();
            ArrayList arrPR_KEY = new ArrayList();

            // Collects the distinct PR_KEY values currently shown in dgr.
            foreach (DataGridViewRow dgvRow in dgr.Rows)
            {
                if (!arrPR_KEY.Contains(dgvRow.Cells["PR_KEY"].Value))
                {
                    arrPR_KEY.Add(dgvRow.Cells["PR_KEY"].Value);
                }
            }

            foreach (DataRow dr in dtAll.Rows)
            {
                if (arrPR_KEY.Contains(dr["PR_KEY"]))
                {
                    // A row that appears in dgr is always kept. If it is not ticked in "chon", its
                    // SODUTAMUNG is reset to "0". Otherwise the advance balance is normalised.
                    if (dr["chon"] == DBNull.Value || !Convert.ToBoolean(dr["chon"]))
                    {
                        DataRow newDr = dtResult.NewRow();
                        newDr.ItemArray = dr.ItemArray;
                        newDr["SODUTAMUNG"] = "0";
                        dtResult.Rows.Add(newDr);

                    }
                    else
                    {
                        DataRow newDr = dtResult.NewRow();
                        newDr.ItemArray = dr.ItemArray;
                        newDr["SODUTAMUNG"] = ConvertToStringNumber(newDr["SODUTAMUNG"]);
                        dtResult.Rows.Add(newDr);
                    }

                }
                else
                {
                    // A row not shown in dgr is kept only when ticked, and its SO_TIEN is zeroed.
                    // Unticked rows that are not in dgr are dropped.
                    if (dr["chon"] != DBNull.Value && Convert.ToBoolean(dr["chon"]))
                    {
                        DataRow newDr = dtResult.NewRow();
                        newDr.ItemArray = dr.ItemArray;
                        newDr["SO_TIEN"] = "0";
                        newDr["SODUTAMUNG"] = ConvertToStringNumber(newDr["SODUTAMUNG"]);
                        dtResult.Rows.Add(newDr);

                    }
                }
            }

            return dtResult;

        }

        /// <summary>
        /// Returns the rows of dtCoAll, with the same schema, whose tencotCO value as text equals
        /// some tencotNO value in dtNo. Nulls are ignored on both sides. For example, debit
        /// accounts "111" and "112" keep a credit row with "112" but not one with "331".
        /// </summary>
        private DataTable GetTBCO(DataTable dtCoAll, DataTable dtNo, string tencotNO, string tencotCO)
        {
            DataTable dtco = dtCoAll.Clone();
            ArrayList arrTKNO = new ArrayList();
            foreach (DataRow dr in dtNo.Rows)
            {
                if (dr[tencotNO] != DBNull.Value && !arrTKNO.Contains(dr[tencotNO].ToString()))
                {
                    arrTKNO.Add(dr[tencotNO].ToString());
                }
            }
            foreach (DataRow dr in dtCoAll.Rows)
            {
                if (dr[tencotCO] != DBNull.Value && arrTKNO.Contains(dr[tencotCO].ToString()))
                {
                    object[] obj = dr.ItemArray;
                    dtco.Rows.Add(obj);
                }
            }
            return dtco;
        }

        #region hien thi bien ban xac nhan

        /// <summary>
        /// Closes the first open MDI child whose Name matches frmCheck, then shows frmCheck under
        /// the same parent. This keeps one window of that name open. It assumes ParentForm is not
        /// null.
        /// </summary>
        private void CheckAndShowForm(frmBX frmCheck)
        {
            foreach (Form frm in this.ParentForm.MdiChildren)
            {
                if (frm.Name == frmCheck.Name)
                {
                    frm.Close();
                    break;
                }
            }
            frmCheck.frmParentDM = this.ParentForm;
            frmCheck.MdiParent = this.ParentForm;
            frmCheck.Show();
        }
        #endregion
        private DateTime getDateNgayBangKe(string strDieuKienLoc, string spr, int chiSo)
        {
            // Throws if the string has fewer than chiSo + 1 parts. The selected part is parsed by
            // assigning it to a temporary date text box and reading Date_DatabaseType.
            string[] dk = strDieuKienLoc.Split(new string[] { spr }, StringSplitOptions.None);
            if (dk.Length <= chiSo)
            {
                throw new Exception("Dieu kien loc loi");
            }
            string dtNgay = dk[chiSo];
            TelbeLio.IFS2008_DateTextBox txtPrivateLocal = new TelbeLio.IFS2008_DateTextBox();
            txtPrivateLocal.Text = dtNgay;
            return txtPrivateLocal.Date_DatabaseType;
        }

        /// <summary>
        /// Xóa Dòng điều chỉnh đối với các dòng điều chỉnh ko liên quan đến HĐ, tạm ứng nhưng nó thuộc dòng tạm ứng
        /// </summary>
        private void removeDongDieuChinh(ref DataTable dtDChinh, DataTable dtss, string columnKey)
        {
            // For each row of dtss, only the first row of dtDChinh with an equal columnKey is
            // removed. The break is required because Remove shifts the later rows down. Equals
            // compares boxed values, so both columns need the same type.
            foreach (DataRow drRut in dtss.Rows)
            {
                //Tìm dòng điều chỉnh
                for (int i = 0; i < dtDChinh.Rows.Count; i++)
                {
                    if (dtDChinh.Rows[i][columnKey].Equals(drRut[columnKey]))
                    {
                        dtDChinh.Rows.Remove(dtDChinh.Rows[i]);
                        break;
                    }
                }
            }
        }

        private DataTable GetTableNopTraKinhPhi()
        {
            string sqlCondition = string.Empty;
            // The upper bound is the day after dtDenngay, compared with <=. For example,
            // 31/12/2024 becomes '2025/1/1'. The date is computed before the null check, but it is
            // only used when the box has a value. An empty box falls back to today.
            DateTime ngay = dtDenngay.Date_DatabaseType.AddDays(1);
            if (!dtDenngay.isTextNull)
            {
                sqlCondition += @" ""NGAY_CTU"" <= '" + ngay.Year + @"/" + ngay.Month + @"/" + ngay.Day + @"'";
            }
            else
            {
                sqlCondition += @" ""NGAY_CTU"" <= '" + DateTime.Now.Year + @"/" + DateTime.Now.Month + @"/" + DateTime.Now.Day + @"'";
            }

            string strSqlRut = @"select ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"", ""MA_CTU"",""SO_CTU"",""NGAY_CTU"",""DIEN_GIAI"" ,""TK_NO"",""TK_CO"",""SO_TIEN"",";
            strSqlRut += @" ""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"" as ""CHUA_DUYET"",'' as ""Da_Duyet"",""NVON_NO"", ""CHUONG_NO"",""LOAIKHOAN_NO"",""NTN_NO"",""KMCP_NO"",""CHUONG_CO"",""LOAIKHOAN_CO"",""NTN_CO"", """;
            // DM_LOAIKHOAN is joined only for rows whose MA_NVU matches the regular expression
            // '^KB4.2*'.
            strSqlRut += @"KMCP_CO"",""DTTH_CO"",""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"", 
            ""NGAY_BKKB"",""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"", ""SO_HDON"",""NGAY_HDON"" from ""VW_SLGOC"" 
            left join ""DM_KMCP"" on ""VW_SLGOC"".""KMCP_NO"" = ""DM_KMCP"".""MA_KMCP"" 
            left join ""DM_LOAIKHOAN"" on ""VW_SLGOC"".""LOAIKHOAN_NO"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" and (""MA_NVU"" ~ '^KB4.2*')" + Environment.NewLine;

            // The lower bound is 1 January of the reporting year m_strNamBC.
            strSqlRut += " where 1=1 and \"NGAY_CTU\" >= '1/1/" + m_strNamBC + "' and " + sqlCondition;

            //giá trị lọc để lấy giấy đề nghị rút vốn kinh phí...
            string sqldk = GetStringDK_TinhNoptraTheoKB();

            // Adds the task-code filter built from the KB2 and repayment-code boxes.
            strSqlRut += sqldk + Environment.NewLine;
            //Lay dong nop tra kinh phi
            strSqlRut += @" and -- NOP TRA KINH PHI = TIEN MAT" + Environment.NewLine +
                " ((\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=9),',')) " +
                " AND \"TK_CO\" ~     any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=9),',')))" + Environment.NewLine +
                " OR -- NOP TRA KINH PHI = CHUYEN KHOAN " + Environment.NewLine +
                " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=10),',')) " +
                " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=10),',')))" + Environment.NewLine +
                " OR -- NOP TRA VON DAU TU = TIEN MAT " + Environment.NewLine +
                " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=12),',')) " +
                " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=12),',')))" + Environment.NewLine +
                " OR -- NOP TRA VON DAU TU = CHUYEN KHOAN " + Environment.NewLine +
                " (\"TK_NO\" ~      any(string_to_array((SELECT \"TK_NO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=13),',')) " +
                " AND \"TK_CO\" ~      any(string_to_array((SELECT \"TK_CO\" FROM \"LOAIPHIEU_NN\" WHERE \"MA_PHIEU\"=13),','))));";
            DataTable tbl = m_getData.GetDataTableBySql(strSqlRut);
            return tbl;
        }



        /// <summary>
        /// Builds an "and (...)" clause that matches MA_NVU against each comma-separated repayment
        /// code as a regular expression, or against '^KB2.*'. For example, "KB4.1,KB4.2" together
        /// with a task text containing KB2 matches either pattern.
        /// </summary>
        private string GetStringDK_TinhNoptraTheoKB()
        {
            string str_nvu = txtNVU__TEN_NVU.Text.Trim();
            string str_manvu = txtMA_NVU_NOPTRA.Text.Trim();

            string strQuery = string.Empty;

            if (str_manvu == string.Empty)
            {
                // "abcxyz" fills an empty input so the clause stays well-formed. It matches only
                // codes that contain that text.
                str_manvu = "abcxyz";
            }
            if (!str_nvu.Contains("KB2"))
            {
                str_nvu = "abcxyz";
            }
            else
            {
                str_nvu = "KB2";
            }
            // Single quotes in the repayment codes are doubled before being placed in the SQL
            // literal. The KB2 value is always a fixed string.
            strQuery += @" and (""MA_NVU"" ~  any(string_to_array('" + str_manvu.Replace("'", "''") + @"',',')) or ""MA_NVU"" ~ '^" + str_nvu + @".*')" + Environment.NewLine;
            return strQuery;
        }

        protected override void Dispose(bool disposing)
        {
            // When called from Dispose(true), releases the designer components container, then
            // lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
