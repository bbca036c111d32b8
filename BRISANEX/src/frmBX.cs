/*
 * Hosts one entry control, chosen by m_tyreport when the form loads. The load handler first sets
 * maCTKT to the chosen document code. It then creates the control and hands it tbNO, tbCO, the
 * saved rows read from CTKT_BX by GetCTKT and the unit row read from DONVI by GetDonViAsDataTable.
 * For the C203 and C302 forms it also fills TONGTIENCHU with GetTONGTIEN. When m_ChiInBangke is
 * set, the added control is rearranged so that only its list section shows. The static helpers map
 * budget-level radio buttons and a combo box to and from codes, and GetTKchiNS looks up the budget
 * levels of the chapters in a table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelbeLio;
using KETOAN;
using IFS.Classes;
using IFS2008_Util;
using IFS.DynamicReport;
namespace BRISANEX
{
    /// <summary>
    /// Callers must set m_tyreport, m_soBangKe, tbNO, tbCO, dtNgayCCSDTU and m_ChiInBangke before
    /// the form loads, because frmBX_Load reads them once.
    /// </summary>
    public class frmBX : frmParent
    {
        // process thread
        System.Threading.Thread th;
        /// <summary>
        /// Read only at the end of frmBX_Load. When true, the C302 control is rearranged, or else
        /// the C203 one; the other report types are left as they are.
        /// </summary>
        public bool m_ChiInBangke = false;
        /// <summary>
        /// The default BangKeBoSung case adds no control at all.
        /// </summary>
        public frmPrintPreview.TypeReport m_tyreport = frmPrintPreview.TypeReport.BangKeBoSung;
        #region "Required designer variable."

        private System.ComponentModel.IContainer components = null;

        #endregion
        #region "Thuong"
        /// <summary>
        /// Passed to the controls and used by GetCTKT as the MA_LOAI_CTU filter.
        /// </summary>
        public string m_soBangKe = "";
        /// <summary>
        /// For the four handled report types, frmBX_Load overwrites this before GetCTKT runs, since
        /// that query filters on it.
        /// </summary>
        public string maCTKT = "";
        private Mabangke masophieulieutrongDL = new Mabangke();
        /// <summary>
        /// The value 1970-01-01 means no date: the C203 or C302 date field is then blanked instead
        /// of set.
        /// </summary>
        public DateTime dtNgayCCSDTU = DateTime.Now;
        /// <summary>
        /// tbNO and tbCO are handed to the controls by reference, so later changes made here, such
        /// as EditData renames and GetTONGTIEN conversions, reach the controls too.
        /// </summary>
        public DataTable tbNO = null;
        public DataTable tbCO = null;
        public DataTable tbHeThong = null;
        public DataTable tbDuLieuCu = null;
        /// <summary>
        /// Passed on only to the C203 and C302 controls.
        /// </summary>
        public System.Windows.Forms.Form frmParentDM;
        UCGiayDeNghiThanhToanTU ucGiayDeNghiThanhToanTU1;
        UCBangKeCTThanhToan ucBangKeCTThanhToan1;
        #endregion
        #region "Chung"
        UC_GiayDeNghiThanhToanTamUngC203 m_uc_GDNTTTUC203;
        UC_GiayDeNghiThanhToanTamUngC302 m_uc_GDNTTTUC302;
        #endregion

        public frmBX()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmBX_Load(object sender, System.EventArgs e)
        {
            // process thread
            frmPrintPreview.m_blShowDemo = false;
            if (frmPrintPreview.m_blShowDemo == true)
            {
                th = new System.Threading.Thread(new System.Threading.ThreadStart(this.NEWTASK));
                th.Start();
            }
            this.Text = CSupportMethod.convertTiengViet(this.Text);
            switch (m_tyreport)
            {
                case frmPrintPreview.TypeReport.BangKeChungTuThanhToan:
                    {
                        #region "Bang ke chầng từ thanh toán"
                        maCTKT = masophieulieutrongDL.bangkechungtuthanhtoan;
                        ucBangKeCTThanhToan1 = new UCBangKeCTThanhToan();
                        ucBangKeCTThanhToan1.tbCO = tbCO;
                        ucBangKeCTThanhToan1.tbNO = tbNO;
                        // This case sets only the tables and the position, not m_soBangKe, maCTKT
                        // or the data delegates that the other cases pass on.
                        ucBangKeCTThanhToan1.tbDuLieuCu = GetCTKT();
                        ucBangKeCTThanhToan1.tbHeThong = GetDonViAsDataTable(m_strMaDV);
                        ucBangKeCTThanhToan1.Location = new Point(5, 5);
                        this.Controls.Add(ucBangKeCTThanhToan1);
                        #endregion
                    }
                    break;
                case frmPrintPreview.TypeReport.GiayDeNghiThanhToanTU:
                    {
                        #region "Giay de nghi thanh toan tam ung"
                        maCTKT = masophieulieutrongDL.giaydenghithanhtoanTU_C206;
                        ucGiayDeNghiThanhToanTU1 = new UCGiayDeNghiThanhToanTU();
                        ucGiayDeNghiThanhToanTU1.m_soBangKe = m_soBangKe;
                        ucGiayDeNghiThanhToanTU1.maCTKT = maCTKT;
                        ucGiayDeNghiThanhToanTU1._updateData = m_updateData;
                        ucGiayDeNghiThanhToanTU1._getData = m_getData;
                        ucGiayDeNghiThanhToanTU1.tbCO = tbCO;
                        ucGiayDeNghiThanhToanTU1.tbNO = tbNO;
                        ucGiayDeNghiThanhToanTU1.tbDuLieuCu = GetCTKT();
                        ucGiayDeNghiThanhToanTU1.tbHeThong = GetDonViAsDataTable(m_strMaDV);
                        ucGiayDeNghiThanhToanTU1.Location = new Point(5, 5);
                        this.Controls.Add(ucGiayDeNghiThanhToanTU1);

                        #endregion
                    }
                    break;
                case frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC203:
                    {
                        #region "Giay de nghi thanh toan tam ung"
                        maCTKT = masophieulieutrongDL.giaydenghithanhtoanTU_C203;
                        m_uc_GDNTTTUC203 = new UC_GiayDeNghiThanhToanTamUngC203();
                        m_uc_GDNTTTUC203.m_soBangKe = m_soBangKe;
                        m_uc_GDNTTTUC203.maCTKT = maCTKT;
                        m_uc_GDNTTTUC203._updateData = m_updateData;
                        m_uc_GDNTTTUC203._getData = m_getData;
                        m_uc_GDNTTTUC203.tbCO = tbCO;
                        m_uc_GDNTTTUC203.tbNO = tbNO;
                        m_uc_GDNTTTUC203.tbDuLieuCu = GetCTKT();
                        m_uc_GDNTTTUC203.tbHeThong = GetDonViAsDataTable(m_strMaDV);
                        m_uc_GDNTTTUC203.Location = new Point(5, 5);
                        // GetTONGTIEN writes parsed decimals back into the rows of tbNO, which the
                        // control already holds. It needs PR_KEY and SO_TIEN columns, which this
                        // case reads as tbNO comes in.
                        m_uc_GDNTTTUC203.TONGTIENCHU = GetTONGTIEN(tbNO, "SO_TIEN");
                        this.Controls.Add(m_uc_GDNTTTUC203);
                        m_uc_GDNTTTUC203.frmParentDM = this.frmParentDM;
                        if (dtNgayCCSDTU != new DateTime(1970, 1, 1))
                        {
                            m_uc_GDNTTTUC203.dtNGAYCANCUTAMUNG.Date_DatabaseType = dtNgayCCSDTU;
                        }
                        else
                        {
                            m_uc_GDNTTTUC203.dtNGAYCANCUTAMUNG.Text = "";
                        }
                        #endregion
                        break;
                    }
                case frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC302:
                    {
                        #region "Giay de nghi thanh toan tam ung"
                        maCTKT = masophieulieutrongDL.giaydenghithanhtoanTU_C302;
                        m_uc_GDNTTTUC302 = new UC_GiayDeNghiThanhToanTamUngC302();
                        m_uc_GDNTTTUC302.m_soBangKe = m_soBangKe;
                        m_uc_GDNTTTUC302.maCTKT = maCTKT;
                        m_uc_GDNTTTUC302._updateData = m_updateData;
                        m_uc_GDNTTTUC302._getData = m_getData;
                        m_uc_GDNTTTUC302.tbCO = tbCO;
                        m_uc_GDNTTTUC302.tbNO = tbNO;
                        m_uc_GDNTTTUC302.tbDuLieuCu = GetCTKT();
                        m_uc_GDNTTTUC302.tbHeThong = GetDonViAsDataTable(m_strMaDV);
                        // EditData must run before GetTONGTIEN, because it renames UNIQUEID to
                        // PR_KEY and NO_DKY to SO_TIEN, the names GetTONGTIEN reads. It renames
                        // columns on the table object the control already received, so the control
                        // sees the new names as well.
                        tbNO = EditData(tbNO);
                        m_uc_GDNTTTUC302.TONGTIENCHU = GetTONGTIEN(tbNO, "SO_TIEN");
                        m_uc_GDNTTTUC302.Location = new Point(5, 5);
                        this.Controls.Add(m_uc_GDNTTTUC302);
                        m_uc_GDNTTTUC302.frmParentDM = this.frmParentDM;
                        if (dtNgayCCSDTU != new DateTime(1970, 1, 1))
                        {
                            m_uc_GDNTTTUC302.dtNGAYCANCUTAMUNG.Date_DatabaseType = dtNgayCCSDTU;
                        }
                        else
                        {
                            m_uc_GDNTTTUC302.dtNGAYCANCUTAMUNG.Text = "";
                        }
                        #endregion
                        break; ;
                    }
                // BangKeBoSung and any other value add no control, so the m_ChiInBangke step below
                // has nothing to rearrange.
                case frmPrintPreview.TypeReport.BangKeBoSung:
                    break;
                default:
                    break;
            }
            // C302 is checked first. The switch above sets only one of the two fields, so at most
            // one branch applies.
            if (m_ChiInBangke)
            {
                if (m_uc_GDNTTTUC302 != null)
                {
                    ChangeLocationControlWhenOnlyPrintBangKe(new Control[] { m_uc_GDNTTTUC302.grbDonvi_nhantien, m_uc_GDNTTTUC302.cbBangke }, m_uc_GDNTTTUC302.ifS2008_GroupBox2, m_uc_GDNTTTUC302.lbhepl, m_uc_GDNTTTUC302.btnXem, m_uc_GDNTTTUC302.btnClose);
                    // The group box caption is cleared only for C302.
                    m_uc_GDNTTTUC302.ifS2008_GroupBox2.Text = "";
                }
                else
                    if (m_uc_GDNTTTUC203 != null)
                    {
                        ChangeLocationControlWhenOnlyPrintBangKe(new Control[] { m_uc_GDNTTTUC203.grbDonvi_nhantien, m_uc_GDNTTTUC203.cbBangke }, m_uc_GDNTTTUC203.ifS2008_GroupBox2, m_uc_GDNTTTUC203.lbhelp, m_uc_GDNTTTUC203.btnXem, m_uc_GDNTTTUC203.btnClose);
                    }
            }
        }
        /// <summary>
        /// Acts only when UNIQUEID exists, so a second call changes nothing. It renames the columns
        /// to the names the rest of the code reads (PR_KEY, DIEN_GIAI and the _NO keys) and adds
        /// empty SO_CTU, NGAY_CTU, SO_HDON and NGAY_HDON columns. DESCRIP, MA_CHUONG, MA_NVON,
        /// MA_LOAIKHOAN, MA_KMCP and MA_DUAN must all exist: if one is missing, the Columns indexer
        /// returns null and the rename throws. NO_DKY is optional. The same table instance is
        /// returned.
        /// </summary>
        private DataTable EditData(DataTable tempDT)
        {
            if (tempDT.Columns.Contains("UNIQUEID"))
            {
                tempDT.Columns["UNIQUEID"].ColumnName = "PR_KEY";
                tempDT.Columns.Add(new DataColumn("SO_CTU"));
                tempDT.Columns.Add(new DataColumn("NGAY_CTU"));
                tempDT.Columns.Add(new DataColumn("SO_HDON"));
                tempDT.Columns.Add(new DataColumn("NGAY_HDON"));
                tempDT.Columns["DESCRIP"].ColumnName = "DIEN_GIAI";
                tempDT.Columns["MA_CHUONG"].ColumnName = "CHUONG_NO";
                tempDT.Columns["MA_NVON"].ColumnName = "NVON_NO";
                tempDT.Columns["MA_LOAIKHOAN"].ColumnName = "LOAIKHOAN_NO";
                tempDT.Columns["MA_KMCP"].ColumnName = "KMCP_NO";
                tempDT.Columns["MA_DUAN"].ColumnName = "DUAN_NO";
                if (tempDT.Columns.Contains("NO_DKY"))
                {
                    tempDT.Columns["NO_DKY"].ColumnName = "SO_TIEN";
                }
            }

            return tempDT;
        }

        /// <summary>
        /// Reads the saved CTKT_BX rows for the current maCTKT and m_soBangKe through m_getData.
        /// Any failure is swallowed and null is returned, unlike GetDonViAsDataTable, which returns
        /// an empty table.
        /// </summary>
        private DataTable GetCTKT()
        {
            DataTable dt = null;
            string strSql = "SELECT *  " +
                            "FROM \"CTKT_BX\" " +
                            "WHERE \"MA_CTU\" ='" + EscapeSql(maCTKT) + "' AND \"MA_LOAI_CTU\" ='" + EscapeSql(m_soBangKe) + "';";
            try
            {
                dt = m_getData.GetDataTableBySql(strSql);
            }
            catch { }
            return dt;
        }
        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so a'b becomes a''b; null
        /// becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// A value of 1 checks rdoTW, 2 checks rdoTnhTP, and any other value checks rdoQuanH.
        /// </summary>
        private void SetNganSach(RadioButton rdoTW, RadioButton rdoTnhTP, RadioButton rdoQuanH, int loai)
        {
            if (loai == 1)
            {
                rdoTW.Checked = true;
            }
            else
            {
                if (loai == 2)
                {
                    rdoTnhTP.Checked = true;
                }
                else
                {
                    rdoQuanH.Checked = true;
                }
            }
        }
        /// <summary>
        /// Shows a fully transparent frmPrintPreview that is kept out of the taskbar.
        /// </summary>
        private void NEWTASK()
        {
            KETOAN.frmPrintPreview showme = new frmPrintPreview();
            showme.Opacity = 0;
            showme.ShowInTaskbar = false;
            showme.Show();
        }
        /// <summary>
        /// Reads the unit row with the given MA_DONVI from DONVI over the m_strConDBSYS connection.
        /// Any failure yields a new DataTable with no columns or rows.
        /// </summary>
        private DataTable GetDonViAsDataTable(string maDonVi)
        {
            try
            {
                string strSql = @"SELECT ""MA_DONVI"", ""TEN_DONVI"", ""MA_DB"", ""MA_LHDV"", ""TEN_DONVI_CQ"",""MASO_DV_SDNS"", ""DIACHI"", ""SO_DT"", ""FAX"", ""MASOTHUE_VAT"", ""TK_NGANSACH_KB"",""TEN_KHOBAC"", ""THUMUC"", ""MA_DIABAN_HC"", ""TEN_GIAMDOC_TTDV"",""KETOAN_TRUONG"", ""THU_QUY"",""KETOAN"",""CHU_TAIKHOAN"",""MA_KHOBAC"" FROM ""DONVI""  where ""MA_DONVI"" = '" + EscapeSql(maDonVi) + "'";

                IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strConDBSYS);
                return getData.GetDataTableBySql(strSql);
            }
            catch
            {
                return new DataTable();
            }
        }
        ////xu ly kho bạc
        public static void ChecSelectedTCNKP(System.Windows.Forms.ComboBox cbTCNKP, string index)
        {
            // The strings "0" and "1" select those indexes. Any other string, null included,
            // selects index 2, so the combo box needs at least three items.
            if (index == "0")
            {
                cbTCNKP.SelectedIndex = 0;
            }
            else
                if (index == "1")
                {
                    cbTCNKP.SelectedIndex = 1;
                }
                else
                {
                    cbTCNKP.SelectedIndex = 2;
                }
        }
        /// <summary>
        /// TrungUong returns 1 and TinhThanhPho 2, the codes CheckMaNganSach reads back. Anything
        /// else returns 3, including when no button is checked.
        /// </summary>
        public static int GetMaNganSach(RadioButton rdobtTrungUong, RadioButton rdobtTinhThanhPho, RadioButton rdobtQuanHuyen)
        {
            if (rdobtTrungUong.Checked)
            {
                return 1;
            }
            else
                if (rdobtTinhThanhPho.Checked)
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
        }
        /// <summary>
        /// The reverse of GetMaNganSach: "1" checks rdobtTrungUong, "2" checks rdobtTinhThanhPho,
        /// and any other string, "3" or null included, checks rdobtQuanHuyen.
        /// </summary>
        public static void CheckMaNganSach(RadioButton rdobtTrungUong, RadioButton rdobtTinhThanhPho, RadioButton rdobtQuanHuyen, string chiso)
        {
            if (chiso == "1")
            {
                rdobtTrungUong.Checked = true;
            }
            else
                if (chiso == "2")
                {
                    rdobtTinhThanhPho.Checked = true;
                }
                else
                {
                    rdobtQuanHuyen.Checked = true;
                }
        }
        /// <summary>
        /// Returns the Text of the checked button, testing QuanHuyen first, which is the reverse of
        /// GetMaNganSach's order. If no button is checked, it still returns the Text of
        /// rdobtTrungUong.
        /// </summary>
        public static string GetNganSach(RadioButton rdobtTrungUong, RadioButton rdobtTinhThanhPho, RadioButton rdobtQuanHuyen)
        {
            if (rdobtQuanHuyen.Checked)
            {
                return rdobtQuanHuyen.Text;
            }
            else
                if (rdobtTinhThanhPho.Checked)
                {
                    return rdobtTinhThanhPho.Text;
                }
                else
                {
                    return rdobtTrungUong.Text;
                }
        }
        /// <summary>
        /// Totals a column over rows whose PR_KEY is neither DBNull nor -1, writing each parsed
        /// value back into its row. It converts SO_LUONG and DGIA_HANG the same way when those
        /// columns exist. A row whose value fails to parse is skipped by the empty catch, but the
        /// column's value is already added if a later SO_LUONG or DGIA_HANG conversion fails.
        /// Math.Round rounds halves to even: for 1000, 2500.5 and a -1 row of 999, the total 3500.5
        /// becomes 3500, and the string from Dichso.dichso is returned.
        /// </summary>
        private string GetTONGTIEN(DataTable m_dataSource, string columname)
        {
            decimal ddServerDate_temp = 0;
            if (m_dataSource != null)
            {
                foreach (DataRow rRow in m_dataSource.Rows)
                {
                    if ((rRow["PR_KEY"] != System.DBNull.Value) && (decimal.Parse(rRow["PR_KEY"].ToString()) != -1))
                    {
                        try
                        {
                            decimal pGiatriday = decimal.Parse(frmPrintPreview.ReplaceSotheoHeThong(rRow[columname].ToString()));
                            ddServerDate_temp += pGiatriday;
                            rRow[columname] = pGiatriday;
                            if (m_dataSource.Columns.Contains("SO_LUONG"))
                            {
                                decimal so_luong = IFS.ConvertIFS.ToDecimal(frmPrintPreview.ReplaceSotheoHeThong(rRow["SO_LUONG"].ToString()));
                                rRow["SO_LUONG"] = so_luong;
                            }
                            if (m_dataSource.Columns.Contains("DGIA_HANG"))
                            {
                                decimal dgia_hang = IFS.ConvertIFS.ToDecimal(frmPrintPreview.ReplaceSotheoHeThong(rRow["DGIA_HANG"].ToString()));
                                rRow["DGIA_HANG"] = dgia_hang;
                            }
                        }
                        catch { }
                    }
                }
            }
            string sumTienByText = ""; ;
            return Dichso.dichso(ref sumTienByText, Math.Round(ddServerDate_temp));
        }
        /// <summary>
        /// Collects the distinct trimmed, non-empty CHUONG_NO values, quotes them into an IN list
        /// and reads their CAP_NGANSACH from DM_CHUONG. It returns the distinct non-empty levels
        /// joined with commas. Both sets are SortedLists, so output is in key order: chapters
        /// '422', '018', '422' query ('018','422'), and levels 2 and 1 give "1,2". A null table, or
        /// one with no chapters, skips the query and gives an empty string.
        /// </summary>
        public static string GetTKchiNS(DataTable m_tbPrint, string cChuong)
        {
            string m_TKchiNS = "";
            SortedList m_dsChuong = new SortedList();
            if (m_tbPrint != null)
            {
                for (int j = 0; j < m_tbPrint.Rows.Count; j++)
                {
                    if (m_tbPrint.Rows[j]["CHUONG_NO"] != System.DBNull.Value && m_tbPrint.Rows[j]["CHUONG_NO"].ToString().Trim() != "" && !m_dsChuong.Contains(m_tbPrint.Rows[j]["CHUONG_NO"].ToString().Trim()))
                    {
                        m_dsChuong.Add(m_tbPrint.Rows[j]["CHUONG_NO"].ToString().Trim(), m_tbPrint.Rows[j]["CHUONG_NO"].ToString().Trim());
                    }
                }
            }
            IFS2008_DataAccess.CGetData getData = new IFS2008_DataAccess.CGetData(m_strCon);

            if (m_dsChuong.Count > 0)
            {
                string strChuong = "";
                foreach (string Key in m_dsChuong.Keys)
                {
                    strChuong += strChuong == "" ? "'" + EscapeSql(Key) + "'" : ",'" + EscapeSql(Key) + "'";
                }

                try
                {
                    // The list is cleared before the query, so the result is an empty string if
                    // the query itself throws.
                    m_dsChuong.Clear();
                    if (strChuong.Trim() == "")
                    {
                        return "";
                    }
                    DataTable tbl = getData.GetDataTableBySql(@"SELECT  ""CAP_NGANSACH""  FROM ""DM_CHUONG"" WHERE ""MA_CHUONG"" IN(" + strChuong + ");");
                    if (tbl.Rows.Count > 0)
                    {
                        for (int j = 0; j < tbl.Rows.Count; j++)
                        {
                            if (tbl.Rows[j]["CAP_NGANSACH"] != System.DBNull.Value && tbl.Rows[j]["CAP_NGANSACH"].ToString().Trim() != "" && !m_dsChuong.Contains(tbl.Rows[j]["CAP_NGANSACH"].ToString().Trim()))
                            {
                                m_dsChuong.Add(tbl.Rows[j]["CAP_NGANSACH"].ToString().Trim(), tbl.Rows[j]["CAP_NGANSACH"].ToString().Trim());
                            }
                        }
                    }
                }
                catch { m_TKchiNS = ""; }
                if (m_dsChuong.Count > 0)
                {
                    foreach (string Key in m_dsChuong.Keys)
                    {
                        m_TKchiNS += m_TKchiNS == "" ? Key : "," + Key;
                    }

                }
            }
            return m_TKchiNS;
        }
        /// <summary>
        /// Hides each control in arrControlHide, puts ct1 at (10,10) and places ct2 5 pixels below
        /// it on the left. ct3 and ct4 go on the same row, with ct4 20 pixels after ct3, ending 20
        /// pixels inside ct1's right edge. With ct1 600 wide and ct3 and ct4 75 wide each, ct3.X =
        /// 10 + 600 - 40 - 150 = 420 and ct4.X = 515, so ct4 ends at 590 against 610.
        /// </summary>
        private void ChangeLocationControlWhenOnlyPrintBangKe(Control[] arrControlHide,
                                                                    Control ct1,
                                                                    Control ct2,
                                                                    Control ct3,
                                                                    Control ct4)
        {
            if (arrControlHide != null)
            {
                foreach (Control crlHide in arrControlHide)
                {
                    crlHide.Visible = false;
                }
            }
            ct1.Location = new Point(10, 10);
            ct2.Location = new Point(ct1.Location.X, ct1.Location.Y + ct1.Height + 5);
            ct3.Location = new Point(ct1.Location.X + ct1.Width - 40 - ct3.Width - ct4.Width,
                                   ct1.Location.Y + ct1.Height + 5);
            ct4.Location = new Point(ct3.Location.X + ct3.Width + 20, ct3.Location.Y);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal; the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmBX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 516);
            this.Name = "frmBX";
            this.Text = "In bổ sung";
            this.Load += new System.EventHandler(this.frmBX_Load);
            this.ResumeLayout(false);

        }
        #endregion



    }
}
