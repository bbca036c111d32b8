/*
 * Works out the outstanding advance balance for each treasury list up to the one chosen in the
 * grid, binds it to a selection grid, and can then write matching voucher rows. The button handler
 * builds a running credit table, subtracts advances, adjustments and refunds list by list in
 * ascending SO_BKKB order through the BK helper, then groups approved grid rows against it with
 * TinhSoDuTamUng. It keeps a pre-grouping copy in tbtong_co, which insertSLGOC_Sodutamung reads
 * later. Writing deletes and reinserts the CTKT header, then adds CTKT_NN/SLGOC line pairs, moving
 * LIST_ID forward after each insert.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TelbeLio;
using CrystalDecisions.CrystalReports.Engine;
using IFS2008_DataAccess;
using IFS2008_Util;
using IFS;
using IFS.Util;
using System.Data;
using System.Windows.Forms;
namespace BRISANEX
{
    /// <summary>
    /// Description: lâp số liệu gốc khi trả tạm ứng
    /// </summary>
    public partial class frmSLGOC : TelbeLio.frmParent
    {
        /// <summary>
        /// Does the balance calculation for tab 3, or opens the print view when the button is in
        /// print mode. Several form-level tables (tblFilter_Co, tblFilter_No1, the TTKB_DCHINH
        /// pair) are read here, and the adjustment tables lose rows as the loop uses them.
        /// </summary>
        private void btnContinue_to_tab3_Click(object sender, EventArgs e)
        {
            #region tính số dư tạm ứng
            DataTable tblFilter_NopTra = GetTableNopTraKinhPhi();
            bool blnCheckGiaLap = false;
            KETOAN.BKchungTu BK = new KETOAN.BKchungTu();
            ((DataTable)dgr.DataSource).AcceptChanges();
            // The clone gives dtDaDuyet the grid's columns, so if the DUYET_TTKB filter throws,
            // the empty clone is kept and no approved rows are used further down.
            DataTable dtDaDuyet = ((DataTable)dgr.DataSource).Clone();
            try
            {
                DataView diew = new DataView(((DataTable)dgr.DataSource), @" DUYET_TTKB = true", "", DataViewRowState.CurrentRows);
                dtDaDuyet = diew.ToTable();
            }
            catch
            {
            }
            // In print mode only the preparation above runs, including the AcceptChanges on the
            // grid source, before the handler hands over to tbnXem_Click.
            if (btnContinue_to_tab3.Text.Contains("In bảng kê"))
            {
                tbnXem_Click(null, null);
                return;
            }
            ifS2008_TabControl1.SelectedTab = tabPage3;
            checkHienThiRadioGiayDeNghiKhiTaoMoi();

            DataTable tblFilter_Co2 = tblFilter_Co.Copy();//TK "1__2"

            // When the C203 request form is selected, the source-of-funds columns are passed
            // through Cut4kiTuDau before grouping. The same is done to every table that is later
            // matched against these keys, so the keys compare alike.
            if (rd_Giay_DNTTTU_C203.Checked)
                BK.Cut4kiTuDau(ref tblFilter_Co2, new string[] { "NVON_NO", "NVON_CO" });
            // tbltong_co is the running table the loop below subtracts from. It starts as the
            // credit rows, combined over the key columns with PARENT included.
            DataTable tbltong_co = BK.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, "SO_TIEN", tblFilter_Co2);

            string strTable = "SLGOC", strDKien = string.Format("date_part('year', \"NGAY_CTU\") = {0}", m_strNamBC);

            // Source of the list numbers: SLGOC rows dated in the report year, or SODU_DKY rows
            // whose NAM is that year when the SLGOC option is off.
            if (!rd_SLGOC.Checked)
            {
                strTable = "SODU_DKY"; strDKien = string.Format("\"NAM\" = {0}", m_strNamBC);
            }
            // to_number makes the ORDER BY numeric, so list 10 comes after list 9 and not after
            // list 1. Rows without a list number or a filter condition are left out.
            string sqlsobk = "SELECT DISTINCT to_number(\"SO_BKKB\",'999999') AS \"SO_BKKB\",to_char(\"NGAY_BKKB\",'dd/MM/yyyy') as \"NGAY_BKKB\", \"DIEUKIEN_LOC\" FROM \"" + strTable + "\"  WHERE LENGTH(\"SO_BKKB\")>0 and " + strDKien + " and LENGTH(\"DIEUKIEN_LOC\")>0 ORDER BY  \"SO_BKKB\";";
            DataTable dtsobk = m_getData.GetDataTableBySql(sqlsobk);//Lay danh sách so_bkkb de tinh lan luot tung Phieu_kb

            // Without tblFilter_No1 this stays an empty table with no columns.
            DataTable tblFilter_No_UngKhongTonTai = new DataTable();
            if (tblFilter_No1 != null)
            {
                tblFilter_No_UngKhongTonTai = tblFilter_No1.Copy();//TK "1__1"
            }

            if (rd_Giay_DNTTTU_C203.Checked)
                BK.Cut4kiTuDau(ref tblFilter_No_UngKhongTonTai, new string[] { "NVON_NO", "NVON_CO" });
            // Sorting by KMCP_CO sets the row order in which the subtraction helpers meet credit
            // rows.
            DataView dvs = new DataView(tbltong_co, "", "KMCP_CO", DataViewRowState.CurrentRows);
            tbltong_co = dvs.ToTable();

            DataTable tblFilter_No = null;

            ArrayList arrSo_bkkb_tinh = new ArrayList();
            DateTime dtNgay_bkkb_max = default(DateTime);
            foreach (DataRow r in dtsobk.Rows)
            {
                // A list is processed once, and only when its number does not exceed the list
                // selected in the grid. With lists 1..5 in the database and 3 in the grid, lists
                // 1, 2 and 3 are applied in that order.
                if (!arrSo_bkkb_tinh.Contains(r["SO_BKKB"]) && Convert.ToInt16(r["SO_BKKB"]) <= getSoBKFromDgr())
                {
                    DateTime dtNgay_bkkb = new IFS2008_DateTextBox() { Text = r["NGAY_BKKB"].ToString() }.Date_DatabaseType;
                    // The end date is the third '@'-separated part of DIEUKIEN_LOC. Moving it to
                    // 23:59 lets entries dated during that last day pass the NGAY_CTU <= filters
                    // below.
                    DateTime dtNgay_bkkb_to = getDateNgayBangKe(r["DIEUKIEN_LOC"].ToString(), "@", 2);
                    dtNgay_bkkb_to = dtNgay_bkkb_to.AddHours(23);
                    dtNgay_bkkb_to = dtNgay_bkkb_to.AddMinutes(59);
                    arrSo_bkkb_tinh.Add(r["SO_BKKB"]);
                    // Only advance rows tagged with this list number are subtracted in this pass.
                    DataView dv = new DataView(tblFilter_No_UngKhongTonTai, "SO_BKKB ='" + r["SO_BKKB"].ToString() + "'", null, DataViewRowState.CurrentRows);//Lay du lieu ung - khong ton tai
                    tblFilter_No = dv.ToTable();

                    //Tru tam ung

                    tbltong_co = BK.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO" }, tbltong_co, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO" }, tblFilter_No, "SO_TIEN");
                    // After CoTruNo, the rows BK leaves in tbThieuTMKChung are copied as the
                    // amount still to offset. The passes below keep reducing this copy.
                    DataTable tbltk141_1 = BK.tbThieuTMKChung.Copy();
                    #region trả tạm ứng trước (có bảng kê điều chỉnh)
                    if (tblFilter_No_TTKB_DCHINH != null)
                    {
                        // Debit-side adjustments dated up to this list's end date are taken in
                        // this pass.
                        DataView dv_tt_kb_dc = new DataView(tblFilter_No_TTKB_DCHINH, @"NGAY_CTU <='" + dtNgay_bkkb_to + @"'", "", DataViewRowState.CurrentRows);
                        DataTable tbltt_kb_dchinh = dv_tt_kb_dc.ToTable();
                        if (tbltt_kb_dchinh.Rows.Count > 0)
                        {
                            // The selected rows are removed from the form-level table by PR_KEY
                            // before use, so a later list whose date range also covers them does
                            // not apply them a second time.
                            removeDongDieuChinh(ref tblFilter_No_TTKB_DCHINH, tbltt_kb_dchinh, "PR_KEY");
                            if (rd_Giay_DNTTTU_C203.Checked)
                                BK.Cut4kiTuDau(ref tbltt_kb_dchinh, new string[] { "NVON_NO", "NVON_CO" });

                            tbltong_co = BK.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, tbltong_co, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "LOAI", "KMCP_NO", "PARENT" }, tbltt_kb_dchinh, "SO_TIEN");
                        }
                    }
                    #endregion
                    #region trả tạm ứng trước (có bảng kê điều chỉnh)
                    if (tblFilter_Co_TTKB_DCHINH != null)
                    {
                        // Credit-side adjustments up to the end date are applied to the remaining
                        // amounts (tbltk141_1), not to tbltong_co.
                        DataView dv_ct_kb_dc = new DataView(tblFilter_Co_TTKB_DCHINH, @"NGAY_CTU <='" + dtNgay_bkkb_to + @"'", "", DataViewRowState.CurrentRows);
                        DataTable tblct_kb_dchinh = dv_ct_kb_dc.ToTable();
                        if (tblct_kb_dchinh.Rows.Count > 0)
                        {
                            removeDongDieuChinh(ref tblFilter_Co_TTKB_DCHINH, tblct_kb_dchinh, "PR_KEY");
                            if (rd_Giay_DNTTTU_C203.Checked)
                                BK.Cut4kiTuDau(ref tblct_kb_dchinh, new string[] { "NVON_NO", "NVON_CO" });
                            tbltk141_1 = BK.CoDCtruNo(new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "KMCP_NO", "LOAI" }, tbltk141_1, new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO", "LOAI" }, tblct_kb_dchinh, "SO_TIEN");
                            if (BK.tbThieuTMKChung.Rows.Count > 0)
                            {
                                // Rows left over by CoDCtruNo are added to tbltong_co only when
                                // their PR_KEY is not already there. The PR_KEY values are
                                // compared as strings.
                                ArrayList arrTt_kb_dc = UtilVTHH.getDistinctItemInDataTable(tbltong_co, new string[] { "PR_KEY" })["PR_KEY"];
                                foreach (DataRow ttkb_dc in BK.tbThieuTMKChung.Rows)
                                {
                                    if (!arrTt_kb_dc.Contains(ttkb_dc["PR_KEY"].ToString()))
                                    {
                                        DataRow newrow = tbltong_co.NewRow();
                                        newrow.ItemArray = ttkb_dc.ItemArray;
                                        tbltong_co.Rows.Add(newrow);
                                    }
                                }
                                // Clearing the shared leftover table stops these rows being read
                                // again. Re-combining without PARENT merges the added rows into
                                // existing keys.
                                BK.tbThieuTMKChung.Rows.Clear();
                                tbltong_co = BK.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO" }, "SO_TIEN", tbltong_co);
                            }
                        }
                    }
                    #endregion
                    if (rd_Giay_DNTTTU_C203.Checked)
                        BK.Cut4kiTuDau(ref tbltk141_1, new string[] { "NVON_NO", "NVON_CO" });
                    // n limits each pass to at most as many rounds as tbltong_co had rows when the
                    // pass began. Because n is at least 1 before the decrement, only the break
                    // ends the loop. For example, with 4 credit rows and a remainder that never
                    // empties, the loop runs exactly 4 times.
                    int n = tbltong_co.Rows.Count;
                    bool lt = true;
                    while (lt)
                    {
                        if (n == 0 || tbltk141_1.Rows.Count == 0) break;
                        n--;
                        if (n < 0)
                        {
                            lt = false;
                        }
                        // First pass: match on source, chapter, type and PARENT, with TMUC_KHAC as
                        // the flag column. The helper's leftover table becomes the new remainder
                        // each round.
                        tbltong_co = BK.CoTruNoUuTienTieuMucKhac(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "PARENT" }, tbltong_co, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "PARENT" }, tbltk141_1, "SO_TIEN", "TMUC_KHAC", blnCheckGiaLap);
                        tbltk141_1 = BK.tbThieuTMKChung.Copy();
                        // Credit rows brought to zero are removed so the next round does not see
                        // them. The index steps back after each removal so the following row is
                        // not skipped.
                        for (int i = 0; i < tbltong_co.Rows.Count; i++)
                        {
                            if (Convert.ToDouble(tbltong_co.Rows[i]["SO_TIEN"].ToString()) == 0)
                            {
                                tbltong_co.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    blnCheckGiaLap = false;
                    lt = true; n = tbltong_co.Rows.Count;
                    // Second pass over whatever is still unmatched: same round limit, but a wider
                    // match without PARENT, using TMUC_KHACCHUNG as the flag column.
                    while (lt)
                    {
                        if (n == 0 || tbltk141_1.Rows.Count == 0) break;
                        n--;
                        if (n < 0)
                        {
                            lt = false;
                        }
                        tbltong_co = BK.CoTruNoUuTienTieuMucKhac(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO" }, tbltong_co, new string[] { "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO" }, tbltk141_1, "SO_TIEN", "TMUC_KHACCHUNG", blnCheckGiaLap);
                        tbltk141_1 = BK.tbThieuTMKChung.Copy();
                        for (int i = 0; i < tbltong_co.Rows.Count; i++)
                        {
                            if (Convert.ToDouble(tbltong_co.Rows[i]["SO_TIEN"].ToString()) == 0)
                            {
                                tbltong_co.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    // Amounts still not absorbed go back into tbltong_co as negative rows.
                    // Leftovers tagged with the list selected in the grid are left out. For
                    // example, 500 left from list 2 while the grid shows list 3 becomes a row of
                    // -500.
                    if (BK.tbThieuTMKChung.Rows.Count > 0)
                    {
                        int soBK = getSoBKFromDgr();
                        foreach (DataRow r1 in BK.tbThieuTMKChung.Rows)
                        {
                            if (r1["SO_TIEN"] != DBNull.Value && r1["SO_TIEN"] != null && !r1["SO_TIEN"].ToString().Trim().Equals("") && !soBK.ToString().Equals(r1["SO_BKKB"].ToString()))
                            {
                                DataRow newrow = tbltong_co.NewRow();
                                newrow.ItemArray = r1.ItemArray;
                                newrow["SO_TIEN"] = -Convert.ToDecimal(r1["SO_TIEN"].ToString());
                                tbltong_co.Rows.Add(newrow);
                            }
                        }
                    }

                    #region Bugs Trả tạm ứng trước khi nộp trả kinh phí
                    // Refunds dated up to this list's end date are netted against the credit
                    // balance in this pass.
                    using (DataView dv2 = new DataView(tblFilter_NopTra, @"NGAY_CTU<='" + dtNgay_bkkb_to + @"'", "", DataViewRowState.CurrentRows))
                    {
                        // Tracks the latest list start date (not end date) among the lists
                        // processed. The carry-over step after the loop uses it.
                        if (dtNgay_bkkb_max < dtNgay_bkkb) { dtNgay_bkkb_max = dtNgay_bkkb; }
                        #region Trướng + Tam tính làm trên 3 bảng 361(tmk), 36212(364),và bảng 36221(365) nên sẽ lấy từ dt nộp trả ra
                        if (dv2.Count > 0)
                        {
                            DataTable tblFilter_No_TTKB_DC = dv2.ToTable();

                            // The selected refunds are removed from tblFilter_NopTra first.
                            // Whatever CoTruNo cannot absorb is appended back, so it can be netted
                            // by a later list or by the carry-over step.
                            removeDongDieuChinh(ref tblFilter_NopTra, tblFilter_No_TTKB_DC, "PR_KEY");//Xoa điều chỉnh 

                            tblFilter_No_TTKB_DC = BK.CongDon(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "LOAI", "KMCP_CO", "PARENT" }, "SO_TIEN", tblFilter_No_TTKB_DC);
                            // Both sides are matched on the credit-side key columns, because
                            // refund rows carry their amounts on the credit side.
                            tbltong_co = BK.CoTruNo(new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO" }, tbltong_co, new string[] { "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO" }, tblFilter_No_TTKB_DC, "SO_TIEN");
                            if (BK.tbThieuTMKChung.Rows.Count > 0)
                            {
                                foreach (DataRow ttkb_dc in BK.tbThieuTMKChung.Rows)
                                {
                                    DataRow newrow = tblFilter_NopTra.NewRow();
                                    newrow.ItemArray = ttkb_dc.ItemArray;
                                    tblFilter_NopTra.Rows.Add(newrow);
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            #region Bugs Trả tạm ứng trước khi nộp trả kinh phí
            // Refunds still unmatched after all lists, dated no later than the latest list start
            // date, are added as negative balance rows. If no list was processed, that date is
            // DateTime's default and no row is added.
            if (tblFilter_NopTra.Rows.Count > 0)
            {
                foreach (DataRow r in tblFilter_NopTra.Rows)
                {
                    //đưa tất cả dữ liệu chưa bị loại bỏ tiếp tục chạy vào bảng dt tồn
                    if (Convert.ToDateTime(r["NGAY_CTU"]) <= dtNgay_bkkb_max)
                    {
                        DataRow newrow = tbltong_co.NewRow();
                        newrow.ItemArray = r.ItemArray;
                        newrow["SO_TIEN"] = -Convert.ToDecimal(newrow["SO_TIEN"]);
                        tbltong_co.Rows.Add(newrow);
                    }
                }
            }
            #endregion
            TinhSoDuTamUng tinhSoDuTamUng = new TinhSoDuTamUng();
            for (int t = 0; t < tbltong_co.Rows.Count; t++)
            {
                // Empty amounts and amounts whose text is exactly "0" are removed. Text such as
                // "0.00" stays.
                if (tbltong_co.Rows[t]["SO_TIEN"] == DBNull.Value || tbltong_co.Rows[t]["SO_TIEN"] == null || tbltong_co.Rows[t]["SO_TIEN"].ToString().Trim().Equals("0") || tbltong_co.Rows[t]["SO_TIEN"].ToString().Trim().Equals(""))
                {
                    tbltong_co.Rows.Remove(tbltong_co.Rows[t]);
                    t--;
                }
            }
            // The form field tbtong_co keeps this ungrouped balance, with its TK and TMUC columns.
            // insertSLGOC_Sodutamung reads it later.
            tbtong_co = tbltong_co.Copy();
            DataTable tblFilter_No2 = dtDaDuyet.Copy();//TK "1__1"

            if (rd_Giay_DNTTTU_C203.Checked)
                BK.Cut4kiTuDau(ref tblFilter_No2, new string[] { "NVON_NO", "NVON_CO" });

            // Approved grid rows are grouped against the balance, and the keys from that grouping
            // are stored in arrKey_Rut.
            tbltong_co = tinhSoDuTamUng.nhom(tblFilter_No2, tbltong_co);
            arrKey_Rut = tinhSoDuTamUng.arrkey;
            // The bool column "chon" is added for row selection before binding. It is then moved
            // to the first display position.
            DataColumn col = new DataColumn("chon", typeof(bool));
            tbltong_co.Columns.Add(col);
            dgr_Rut_CellReadonly();
            ArrayList arCapPhat = new ArrayList();
            arCapPhat.Add("SODUTAMUNG");
            dgr_Rut.dataBinding(tbltong_co, arCapPhat);
           

            if (dtSLGOC_NGAY_TTKB.isTextNull==false)
            {
                // Vouchers are written only when a voucher date is entered, the blghilai flag is
                // set and the report year is 2018 or later. Clearing the flag stops the next click
                // from writing the same vouchers again.
                if (blghilai && ConvertIFS.ToInt32(m_strNamBC) >= 2018)
                {
                    insertSLGOC_Sodutamung(tbltong_co);
                    blghilai = false;
                }
            }
          
            
            dgr_Rut.Columns["chon"].DisplayIndex = 0;
            // Only the debit keys, SODUTAMUNG and "chon" stay visible, and all of them are made
            // read-only. Every other column is hidden.
            for (int i = 0; i < dgr_Rut.Columns.Count; i++)
            {
                if (!dgr_Rut.Columns[i].Name.Equals("NVON_NO") && !dgr_Rut.Columns[i].Name.Equals("CHUONG_NO") && !dgr_Rut.Columns[i].Name.Equals("LOAIKHOAN_NO") && !dgr_Rut.Columns[i].Name.Equals("KMCP_NO") && !dgr_Rut.Columns[i].Name.Equals("SODUTAMUNG") && !dgr_Rut.Columns[i].Name.Equals("chon"))
                    dgr_Rut.Columns[i].Visible = false;
                else
                    dgr_Rut.Columns[i].ReadOnly = true;
            }
            dgr_Rut_CellReadonly();
            #endregion
        }
        /// <summary>
        /// Writes the vouchers for approved balance rows: one CTKT header, then CTKT_NN/SLGOC
        /// pairs. The numbers come from dt, and accounts and alternative credit rows come from
        /// tbtong_co. It uses and overwrites the form fields strSO_BKKB, sotientu, sotientu1 and
        /// sotien.
        /// </summary>
        private void insertSLGOC_Sodutamung(DataTable dt)
        {
            // strSO_BKKB becomes the first non-blank list number in dt. If none is found it ends
            // up as the last row's trimmed value, and if dt has no rows it keeps its earlier
            // value.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strSO_BKKB = dt.Rows[i]["SO_BKKB"].ToString().Trim();
                if (strSO_BKKB.Length > 0)
                {
                    break;
                }
            }
                    // Removing the header for this document number first means a rerun replaces
                    // the earlier header instead of adding a second one. If the new insert returns
                    // false, the old SLGOC lines are left in place.
                    DeleteCTKT();
                    if (!InsertCTKT())
                    {
                        return;
                    }
               // SLGOC lines are cleared only after the new header exists. Their document number
               // is the same TTTU number the header uses.
               DeleteSLGOC();
                    sotientu = 0;
                    sotientu1 = 0;
                    sotien = 0;
                    foreach(DataRow r in tbtong_co.Rows)
                    {
                        if(r["TK_CO"].ToString().Length>0 &&r["TK_NO"].ToString ().Length==0)
                        {
                            strTK_CO = r["TK_CO"].ToString();
                            strKMCP_CO = r["KMCP_CO"].ToString();
                            // The companion credit account is the main one with its last character
                            // replaced by "2". For example, "3371" becomes "3372". If no row has a
                            // credit account and no debit account, the previous values are kept.
                            strTK_CO_DONGTHOI = r["TK_CO"].ToString().Substring(0, r["TK_CO"].ToString().Length - 1) + "2";
                            break;
                        }

                    }
                    DataTable dtFilter = tbtong_co.Copy();
                    DataView dv1 = dtFilter.DefaultView;
                    // Alternative rows are the other-sub-item rows whose credit account starts
                    // with 008, ordered by TMUC_KHACCHUNG. The else branch below picks from them.
                    dv1.RowFilter = "[TMUC_KHAC]=True and [TK_CO] like '008%'";
                    dv1.Sort = "[TMUC_KHACCHUNG] ASC";
                    dtFilter = dv1.ToTable();
                    DataView dv = dt.Copy().DefaultView;
                    dv.RowFilter = "[DUYET_TTKB]=True";
                    // Each approved row is handled using its approved amount (Da_Duyet), its
                    // remaining balance (SODUTAMUNG) and its own amount.
                    foreach (DataRow r in dv.ToTable().Rows)
                    {
                        sotientu = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(r["Da_Duyet"].ToString()));
                        sotientu1= ConvertIFS.ToDecimal(CUtil.removeSepaNumber(r["SODUTAMUNG"].ToString()));
                        sotien = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(r["SO_TIEN"].ToString()));
                        // A row with both approved amount and balance at zero produces nothing.
                        if(sotientu ==0 && sotientu1 ==0)
                        {
                            continue;
                        }
                        // If the amount fits within the balance, the row itself is written as a
                        // pair: i=0 (negative, main account) and i=1 (positive, companion
                        // account). Each insert is followed by its LIST_ID update. A row whose
                        // amount is more than a non-zero balance gets no lines.
                        if(sotien <=sotientu1)
                        {
                        InsertCTKT_NN(r,0);
                        UpdateLIST_ID("CTKT_NN", "PR_KEY", intKeyCTKT_NN);
                        InsertSLGOC(r,0);
                        UpdateLIST_ID("SLGOC", "PR_KEY", intKeySLGOC);
                        InsertCTKT_NN(r,1);
                        UpdateLIST_ID("CTKT_NN", "PR_KEY", intKeyCTKT_NN);
                        InsertSLGOC(r,1);
                        UpdateLIST_ID("SLGOC", "PR_KEY", intKeySLGOC);
                        }
                        else if(sotientu1 ==0)
                        {
                            // With no balance left, the first alternative row matching this row's
                            // chapter, type, source and PARENT is used instead. The break below
                            // makes sure that only one is used.
                            DataTable dtFilter1 = dtFilter.Copy();
                            DataView dv2 = dtFilter1.DefaultView;
                            dv2.RowFilter = "[CHUONG_CO]='" + r["CHUONG_NO"].ToString() + "' and " + 
                                "[LOAIKHOAN_CO]='" + r["LOAIKHOAN_NO"].ToString() + "' and [NVON_CO]='" + r["NVON_NO"].ToString() +
                                "' and [PARENT]= '"+ r["PARENT"].ToString()+"'";
                            foreach (DataRow r1 in dv2.ToTable().Rows)
                            {
                                // Example with an approved amount of 1,000. An alternative of
                                // 1,500 leaves 500 >= 0, so it takes this row's SO_TIEN. An
                                // alternative of 800 gives -200, so it gets 1,000 minus the
                                // alternative's own SODUTAMUNG.
                                if(ConvertIFS .ToDecimal (CUtil.removeSepaNumber(r1["SO_TIEN"].ToString ())) - sotientu >=0)
                                {
                                    r1["SO_TIEN"] = r["SO_TIEN"];
                                }
                                else
                                {
                                decimal sotienconlai =sotientu - ConvertIFS.ToDecimal(CUtil.removeSepaNumber(r1["SODUTAMUNG"].ToString()));
                                    r1["SO_TIEN"] = sotienconlai;
                                }
                                // The i=0 line is written from the alternative row and the i=1
                                // line from the approved row. The change to r1 lives only in the
                                // ToTable copy.
                                InsertCTKT_NN(r1,0);
                                UpdateLIST_ID("CTKT_NN", "PR_KEY", intKeyCTKT_NN);
                                InsertSLGOC(r1,0);
                                UpdateLIST_ID("SLGOC", "PR_KEY", intKeySLGOC);
                                InsertCTKT_NN(r, 1);
                                UpdateLIST_ID("CTKT_NN", "PR_KEY", intKeyCTKT_NN);
                                InsertSLGOC(r, 1);
                                UpdateLIST_ID("SLGOC", "PR_KEY", intKeySLGOC);
                                break;
                            }
                        }

                    }
                    // LIST_ID for CTKT is moved to the header key that GetHtbCTKT assigned.
                    UpdateLIST_ID("CTKT", "PR_KEY", intKeyCTKT);
        }
        #region bảng kê chứng từ kế toán

        /// <summary>
        /// Inserts the header built by GetHtbCTKT. Building it assigns intKeyCTKT, which every
        /// later SLGOC line refers to.
        /// </summary>
        private Boolean InsertCTKT()
        {
            bool blnKQ = false;
            string tableName = "CTKT";
            try { blnKQ = m_updateData.Insert(tableName, GetHtbCTKT()); }
            catch (Exception ex) { throw ex; }

            return blnKQ;
        }

        /// <summary>
        /// Both values of i read SO_TIEN the same way here. i matters only in building the
        /// hashtable.
        /// </summary>
        private Boolean InsertCTKT_NN(DataRow row,int i)
        {
            bool blnKQ = false;
            string tableName = "CTKT_NN";

            decimal sotien;
            sotien = 0;
            if (i == 0)
            {
                sotien = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
            }
            else
            {
                sotien = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
            }
            // A zero amount returns true without writing anything, so callers go on as if the line
            // had been inserted.
            if (sotien == 0)
            {
                return true;
            }
            try { 
                Hashtable ht = GetHtbCTKT_NN(row,i);
                blnKQ = m_updateData.Insert(tableName, ht); 
            }
            catch (Exception ex) { throw ex; }

            return blnKQ;
        }
        #endregion
        #region SLGOC
        /// <summary>
        /// Deletes SLGOC lines for document "TTTU" plus strSO_BKKB in the report year. For example,
        /// list "5" matches SO_CTU "TTTU5". This is the same number GetHtbSLGOC writes.
        /// </summary>
        private bool DeleteSLGOC()
        {
            string tableName = "SLGOC";
            string strWhere = "\"SO_CTU\" = '"+ "TTTU"+ strSO_BKKB +"' and date_part('year', \"NGAY_CTU\") = " + m_strNamBC;
            return m_updateData.Delete(tableName, strWhere);
        }
        /// <summary>
        /// The same match as DeleteSLGOC, applied to the CTKT header.
        /// </summary>
        private bool DeleteCTKT()
        {
            string tableName = "CTKT";
            string strWhere = "\"SO_CTU\" = '" + "TTTU" + strSO_BKKB + "' and date_part('year', \"NGAY_CTU\") = " + m_strNamBC;
            return m_updateData.Delete(tableName, strWhere);
        }
        /// <summary>
        /// A zero amount is skipped and returns true. GetHtbSLGOC, which allocates a new key, runs
        /// only for non-zero lines.
        /// </summary>
        private Boolean InsertSLGOC(DataRow row, int i)
        {
            string tableName = "SLGOC";
            decimal sotien;
            sotien = 0;
            if (i == 0)
            {               
                    sotien = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));                                    
            }
            else
            {
                sotien = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
            }
            if (sotien == 0)
            {
                return true;
            }
            Hashtable ht = GetHtbSLGOC(row,i);
            return m_updateData.Insert(tableName, ht);

        }
        /// <summary>
        /// Gets the next primary key from the getprkey stored procedure: $1 is the key column and
        /// $2 the table. A new CGetData is opened on m_strCon for each call.
        /// </summary>
        private int GetNextID(string tableName, string keyName)
        {
            Hashtable ht = new Hashtable();
            ht.Add("$2", tableName);
            ht.Add("$1", keyName);
            CGetData gdt = new CGetData(m_strCon);

            return gdt.GetDataAsIntBySP("getprkey", ht);
        }
        /// <summary>
        /// Records lastID as LASTID for the table/field pair in LIST_ID. Callers run it after each
        /// insert so the stored counter follows the keys used.
        /// </summary>
        private bool UpdateLIST_ID(string tableName, string keyName, int lastID)
        {
            string tableID = "LIST_ID";
            string strWhere = "\"TABLES\" = '" + tableName + "' and \"FIELD_NAME\" = '" + keyName + "'";
            Hashtable ht = new Hashtable();
            ht.Add("LASTID", lastID);
            return m_updateData.Update(tableID, ht, strWhere);
        }
        /// <summary>
        /// Builds one SLGOC credit line. i=0 is the negated amount on the main account, and i=1 is
        /// the positive amount on the companion account. CTKT_ID and CTKT_NN_ID come from the last
        /// header and CTKT_NN insert, so InsertCTKT_NN must run before each InsertSLGOC.
        /// </summary>
        private Hashtable GetHtbSLGOC(DataRow row,int i)
        {
            // The row's PR_KEY is overwritten at once by a freshly allocated key. That key is kept
            // in intKeySLGOC for the LIST_ID update that follows.
            Hashtable htb = new Hashtable(); object value = row["PR_KEY"];
            value = GetNextID("SLGOC", "PR_KEY");
            intKeySLGOC = ConvertIFS.ToInt32(value);
            UtilVTHH.AddValueToHashtable(htb, "PR_KEY", value, "", NpgsqlTypes.NpgsqlDbType.Integer);
            UtilVTHH.AddValueToHashtable(htb, "MA_CTU", "KHAC", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "DUYET_TTKB", row["DUYET_TTKB"], "", NpgsqlTypes.NpgsqlDbType.Boolean);
            UtilVTHH.AddValueToHashtable(htb, "MA_NVU", "KB8.1", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "SO_CTU", "TTTU"+strSO_BKKB, "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "NGAY_CTU", this.dtSLGOC_NGAY_TTKB.GetValue2(), "", NpgsqlTypes.NpgsqlDbType.TimestampTZ);//ngay chung tu=ngay lap chung tu
            UtilVTHH.AddValueToHashtable(htb, "NGAY_HT", this.dtSLGOC_NGAY_TTKB.GetValue2(), "", NpgsqlTypes.NpgsqlDbType.TimestampTZ);
            UtilVTHH.AddValueToHashtable(htb, "DIEN_GIAI", row["DIEN_GIAI"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (i == 0)
            {
                // Also overwrites the form field sotientu that insertSLGOC_Sodutamung uses. For
                // SO_TIEN 1,500, this line stores -1,500 with KMCP taken from KMCP_CO.
                sotientu = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
                UtilVTHH.AddValueToHashtable(htb, "TK_CO", strTK_CO, "", NpgsqlTypes.NpgsqlDbType.Varchar);
                AddDecimalValueToHashtable(htb, "SO_TIEN", -1 * sotientu, 0);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_NO", row["KMCP_CO"], null, NpgsqlTypes.NpgsqlDbType.Varchar);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_CO", row["KMCP_CO"], null, NpgsqlTypes.NpgsqlDbType.Varchar);
            }
            else if(i==1)
            {
                // The i=1 line stores the amount as positive (1,500 for 1,500) and takes both KMCP
                // values from KMCP_NO.
                sotientu = ConvertIFS.ToDecimal(CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
                UtilVTHH.AddValueToHashtable(htb, "TK_CO", strTK_CO_DONGTHOI, "", NpgsqlTypes.NpgsqlDbType.Varchar);
                AddDecimalValueToHashtable(htb, "SO_TIEN", sotientu , 0);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_NO", row["KMCP_NO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_CO", row["KMCP_NO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            }
            UtilVTHH.AddValueToHashtable(htb, "NVON_NO", row["NVON_NO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            // Whichever i is used, the debit chapter and type are copied from the credit columns,
            // while NVON_NO keeps the row's own debit source.
            UtilVTHH.AddValueToHashtable(htb, "CHUONG_NO", row["CHUONG_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "LOAIKHOAN_NO", row["LOAIKHOAN_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "CHUONG_CO", row["CHUONG_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "LOAIKHOAN_CO", row["LOAIKHOAN_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "DTTH_CO", row["DTTH_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "NVON_CO", row["NVON_CO"], "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "CTKT_ID", intKeyCTKT, 0, NpgsqlTypes.NpgsqlDbType.Integer);
            UtilVTHH.AddValueToHashtable(htb, "CTKT_NN_ID", intKeyCTKT_NN, 0, NpgsqlTypes.NpgsqlDbType.Integer);
            UtilVTHH.AddValueToHashtable(htb, "NO_CO", "C", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (m_strMaDVthanhvien.Length > 0)
            {
                htb.Add("MA_DONVI", m_strMaDVthanhvien);
            }
            htb.Add("USER_NAME", frmMain.m_strUser);
            return htb;
        }

        /// <summary>
        /// Builds the CTKT header with a zero amount and the TTTU document number that the delete
        /// filters match. DateTime.Now is passed as the fourth argument to both date entries.
        /// </summary>
        private Hashtable GetHtbCTKT()
        {
            Hashtable htb = new Hashtable();
            UtilVTHH.AddValueToHashtable(htb, "MA_CTU", "KHAC", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "GHI_CHU", "TTTU", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            UtilVTHH.AddValueToHashtable(htb, "NGAY_CTU", this.dtSLGOC_NGAY_TTKB.GetValue2(), DateTime.Now, NpgsqlTypes.NpgsqlDbType.TimestampTZ);
            UtilVTHH.AddValueToHashtable(htb, "SO_CTU", "TTTU" + strSO_BKKB, "", NpgsqlTypes.NpgsqlDbType.Varchar);//so chung tu=so chung tu
            UtilVTHH.AddValueToHashtable(htb, "DIEN_GIAI", "", "", NpgsqlTypes.NpgsqlDbType.Varchar);
            AddDecimalValueToHashtable(htb, "SO_TIEN", 0, 0);
            UtilVTHH.AddValueToHashtable(htb, "NGAY_HT", this.dtSLGOC_NGAY_TTKB.GetValue2(), DateTime.Now, NpgsqlTypes.NpgsqlDbType.TimestampTZ);
            UtilVTHH.AddValueToHashtable(htb, "USER_NAME", frmMain.m_strUser, "", NpgsqlTypes.NpgsqlDbType.Varchar);            
            if (m_strMaDVthanhvien.Length > 0)
            {
                htb.Add("MA_DONVI", m_strMaDVthanhvien);
            }
            // The header key is allocated here, so intKeyCTKT is set only after GetHtbCTKT has
            // run. Lines written afterwards link to it.
            intKeyCTKT = GetNextID("CTKT", "PR_KEY");
            htb.Add("PR_KEY", intKeyCTKT);
            htb.Add("NN_1N", 1);
            return htb;
        }
        
        #endregion
    }
}
