/*
 * Fills the tabs of the system-settings form from the database and from fixed lists, one tab at a
 * time. bindDataToTab takes a tab index and runs the loader for that tab. Unit details and
 * report-group titles come from two connections, frmMain.m_strConDBSYS and frmMain.m_strCon. The
 * system-variable tabs read name/value rows from BIEN_HT through m_getData. Each loadcbb helper
 * rebuilds a combo box, and some also refill an ArrayList field in step with it. An item's
 * position in the combo then matches its position in the list, and the first item is selected.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IFS;
using TelbeLio;
using IFS2008_Util;
using IFS2008_DataAccess;
using System.Drawing.Imaging;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        #region BINDING
        /// <summary>
        /// Loads the controls of one tab. Index 0 is unit details, 1 system settings, 2 stock
        /// settings, 4 a month-rounding choice and 5 insurance rates and flags. Index 3 and any
        /// other value load nothing. Each case queries the database again, so calling it twice
        /// re-reads current values.
        /// </summary>
        private void bindDataToTab(int i)
        {
            switch (i)
            {
                case 0://Thông tin đơn vị
                    loadCbbDM_HLDV__TEN_LHDV();
                    // Filters the unit table on its primary-key column with the current unit code.
                    // Single quotes are doubled so the code stays one SQL literal: A'B becomes
                    // 'A''B'. A null code becomes an empty literal.
                    String strSQLCommand = this.strSQLCommand + " WHERE \"" + this.strPKColumnName + "\" = '" + (frmMain.m_strMaDV ?? "").Replace("'", "''") + "'";
                    CGetData cGetData = new CGetData(frmMain.m_strConDBSYS);
                    DataTable dtb = cGetData.GetDataTableBySql(strSQLCommand);
                    // Lists this user's report titles and leaves out every group key that
                    // HIDE_DMBC hides for the report year. The year is turned into an integer
                    // before it goes into the SQL.
                    String sqlcommand = "select * from \"CHUC_DANH_BAOCAO\" where \"USER_ID\" = '" + (frmMain.m_strUserID ?? "").Replace("'", "''") + "' and \"MA_NHOMBIEU\" not in (select \"KEY\" as \"MA_NHOMBIEU\" from \"HIDE_DMBC\" where \"NAM\"=" + ConvertIFS.ToInt32(frmParent.m_strNamBC) + ")";
                    CGetData cGetData1 = new CGetData(frmMain.m_strCon);
                    dtChucDanhBaoCao = cGetData1.GetDataTableBySql(sqlcommand);
                    cbb_NhomBieu.DataSource = dtChucDanhBaoCao.DefaultView;
                    cbb_NhomBieu.DisplayMember = "TEN_NHOMBIEU";
                    // Rows[0] needs the title query to return at least one row. The first group's
                    // name is shown, the first item selected, and that name passed to
                    // loadChucDanhBaoCao to fill the titles for it.
                    cbb_NhomBieu.Text = dtChucDanhBaoCao.Rows[0]["TEN_NHOMBIEU"].ToString();
                    cbb_NhomBieu.SelectedIndex = 0;
                    loadChucDanhBaoCao(cbb_NhomBieu.Text);    
                    // Each row overwrites the same text boxes, so with several matching rows the
                    // last one stays on screen. With no row the fields keep whatever they held.
                    foreach (DataRow row in dtb.Rows)
                    {
                        txtDONVI__MA_DONVI.Text = row["MA_DONVI"].ToString();
                        txtDONVI__TEN_DONVI_CQ.Text = row["TEN_DONVI_CQ"].ToString();
                        txtDONVI__TEN_DONVI.Text = row["TEN_DONVI"].ToString();
                        txtDONVI__DIACHI.Text = row["DIACHI"].ToString();
                        txtDONVI__SO_DT.Text = row["SO_DT"].ToString();
                        txtDONVI__FAX.Text = row["FAX"].ToString();
                        txtDONVI__MASOTHUE_VAT.Text = row["MASOTHUE_VAT"].ToString();
                        txtDONVI__THUMUC.Text = row["THUMUC"].ToString();
                        txtDONVI__QUAN_HUYEN.Text = row["QUAN_HUYEN"].ToString();
                        txtDONVI__TINH_TP.Text = row["TINH_TP"].ToString();
                        // checkDemo and the unit-number read use the XML path, not the row, and
                        // are repeated for each row found.
                        checkDemo(frmMain.m_strXMLPath);
                        CheckbanQuyenMaDV = UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);
                        txtDONVI__TK_NGANSACH_KB.Text = row["TK_NGANSACH_KB"].ToString();
                        txtDONVI__TEN_KHOBAC.Text = row["TEN_KHOBAC"].ToString();
                        txtDONVI__MA_DIABAN_HC.Text = row["MA_DIABAN_HC"].ToString();
                        txtDONVI__TEN_GIAMDOC_TTDV.Text = row["TEN_GIAMDOC_TTDV"].ToString();
                        txtDONVI__KETOAN_TRUONG.Text = row["KETOAN_TRUONG"].ToString();
                        txtDONVI__EMAIL.Text = row["EMAIL"].ToString();
                        txtDONVI__CHUCDANH_GD.Text = row["CHUCDANH_GD"].ToString();
                        txtDONVI__CHUCDANH_KTT.Text = row["CHUCDANH_KTT"].ToString();
                        txtDONVI__CHUCDANH_NLB.Text = row["CHUCDANH_NLB"].ToString();
                        txtDONVI__TEN_NLB.Text = row["TEN_NLB"].ToString();
                        txtDONVI__THU_QUY.Text = row["THU_QUY"].ToString();
                        txtDONVI__THUKHO.Text = row["TEN_THUKHO"].ToString();
                        // Keeps the unit's type code in a field instead of a control, so later
                        // code can use it.
                        strDM_LHDV__MA_LHDV = row["MA_LHDV"].ToString();
                        // A database null turns into an empty string through ToString, so units
                        // without a logo skip the cast. A non-empty value is expected to be a byte
                        // array holding the image.
                        if (!"".Equals(row["LOGO_PATH"].ToString()))
                        {
                            pbDONVI__LOGO_PATH.Image = ByteArrayToImage((Byte[])row["LOGO_PATH"]);
                        }
                    }
                    break;
                case 1://Tham số hệ thống
                    cbbBIEB_HT__DECIMAL_SYMBOL.Items.Add(".");
                    cbbBIEB_HT__DECIMAL_SYMBOL.Items.Add(",");
                    loadcbbDM_TTE();
                    loadcbbBIEN_HT__DEFA_HINHTHUC_SOKT();
                    loadcbbBIEN_HT__DEFA_THUE_GTGT();
                    loadCbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO_RA();
                    loadCbbBIEN_HT__DEFA_NGUONVON();
                    loadCbbBIEN_HT__DEFA_DUAN();
                    loadCbbTHANG_HT();
                    loadDINHDANG_SOAM();
                    loadCbbDEFAULT_MONTH_HM();
                    loadData();
                    // These five copies read the text controls after loadData() has run, so each
                    // spinner takes whatever value that call leaves in its matching text control.
                    nudBIEN_HT__DEFA_TP_DGNTE.Value = Convert.ToDecimal(txtBIEN_HT__DEFA_TP_DGNTE.Value);
                    nudBIEN_HT__DEFA_TP_DGVND.Value = Convert.ToDecimal(txtBIEN_HT__DEFA_TP_DGVND.Value);
                    nudBIEN_HT__DEFA_TP_SOLUONG.Value = Convert.ToDecimal(txtBIEN_HT__DEFA_TP_SOLUONG.Value);
                    nudBIEN_HT__DEFA_TP_TIEN_NTE.Value = Convert.ToDecimal(txtBIEN_HT__DEFA_TP_TIEN_NTE.Value);
                    nudBIEN_HT__DEFA_TP_TIEN_VND.Value = Convert.ToDecimal(txtBIEN_HT__DEFA_TP_TIEN_VND.Value);
                    break;
                case 2://Tham số vật tư
                    loadcbbBIEN_HT__DEFA_PPTINHGV_VTHH();
                    loadcbbBIEN_HT__DEFA_HHOA_SP();
                    loadDataVatTu();
                    break;
                case 4: //Khai bao so voi thuc te
                    // PostgreSQL ~ is an unanchored regular-expression match. Any variable whose
                    // name contains either alternative is returned, and the Select below picks the
                    // exact name.
                    string strSQLCommands = "SELECT \"TEN_BIEN\", \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" ~'DEFAULT_HAOMON|TINH_KH_TRON_THANG'";
                    DataTable dtbBH = m_getData.GetDataTableBySql(strSQLCommands);
                    DataRow[] dtrBH = dtbBH.Select("[TEN_BIEN] = 'TINH_KH_TRON_THANG'");
                    // The stored text "0" checks the first radio button. Any other value, or a
                    // missing row, checks the second. Example: GIA_TRI "1" or no
                    // TINH_KH_TRON_THANG row gives rd_TINH_KH_TRON_THANG_1.
                    if (dtrBH.Length > 0 && ((Convert.ToString(dtrBH[0]["GIA_TRI"]).Equals("0") == true)))
                    {
                        rd_TINH_KH_TRON_THANG_0.Checked = true;
                    }
                    else
                    {
                        rd_TINH_KH_TRON_THANG_1.Checked = true;
                    }
                    break;
                 
                case 5: // khi bao hsibh
                    // Reads every variable this tab shows in one query, then picks each one out of
                    // the in-memory table by name. A name with no row leaves its control
                    // unchanged.
                    string strSQLCommand3 = "SELECT \"TEN_BIEN\", \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" in('MLTT','SNLVT1T','BHXH_CQ','TYLEBHGIULAI','TYLECHUYENTKTG','TKTIENGUI','HS_BHXH','BHYT_CQ','HS_BHYT','BHTN_CQ','HS_BHTN','KPCD_CQ','HS_KPCD','GTGC','KMCP6001','KMCP6002','KMCP6003','KMCP6004','KMCP6049','KMCP6051','KMCP6099','DEFA_TCTG', 'TL_HLUONG_GIO_NGAYTHUONG', 'TL_HLUONG_GIO_NGAYLE', 'TL_HLUONG_GIO_T7CN')";
                    DataTable dtsbb = m_getData.GetDataTableBySql(strSQLCommand3);
                    DataTable dtbtaikhoan = m_getData.GetDataTableBySql("select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" where \"SPLITS\"=false");
                    // The account picker is given only rows where SPLITS is false, before its Text
                    // is set from TKTIENGUI further down.
                    cbtktg.dataTable = dtbtaikhoan;
                    DataRow[] dtr5 = dtsbb.Select("[TEN_BIEN] = 'BHTN_CQ'");
                    if (dtr5.Length > 0)
                    {
                        // Rates are stored with a dot. The dot is swapped for the current decimal
                        // symbol before display: with m_strDecimal "," the value 0.5 shows as 0,5.
                        txtBIEN_HT__BHTN_CQ.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'BHXH_CQ'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__BHXH_CQ.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'TYLEBHGIULAI'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__BHXH_CQ_BH.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'TYLECHUYENTKTG'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__BHXH_CQ_TKTG.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'TKTIENGUI'");
                    if (dtr5.Length > 0)
                    {
                        cbtktg.Text = dtr5[0]["GIA_TRI"].ToString();
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'HS_BHTN'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__HS_BHTN.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'BHYT_CQ'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__BHYT_CQ.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }

                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'GTGC'");
                    if (dtr5.Length > 0)
                    {
                        // Controls set through Value get the raw column object with no
                        // decimal-symbol change, unlike the text-box rates above.
                        txtBIEN_HT__GTGC.Value = dtr5[0]["GIA_TRI"];
                    }

                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'DEFA_TCTG'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__TCTG.Value = dtr5[0]["GIA_TRI"];
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN]= 'TL_HLUONG_GIO_NGAYLE'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__GLeTet.Value = dtr5[0]["GIA_TRI"];
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN]= 'TL_HLUONG_GIO_NGAYTHUONG'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__GThuong.Value = dtr5[0]["GIA_TRI"];
                    }

                    dtr5 = dtsbb.Select("[TEN_BIEN]= 'TL_HLUONG_GIO_T7CN'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__GT7CN.Value = dtr5[0]["GIA_TRI"];
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'HS_BHXH'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__HS_BHXH.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'HS_BHYT'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__HS_BHYT.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'HS_KPCD'");
                    if (dtr5.Length > 0)
                    {

                        txtBIEN_HT__HS_KPCD.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);

                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KPCD_CQ'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__KPCD_CQ.Text = dtr5[0]["GIA_TRI"].ToString().Replace(".", m_strDecimal);
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'MLTT'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__MLTT.Value = dtr5[0]["GIA_TRI"];
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'SNLVT1T'");
                    if (dtr5.Length > 0)
                    {
                        txtBIEN_HT__SNLVT1T.Value = dtr5[0]["GIA_TRI"];
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6001'");
                    if (dtr5.Length > 0 )
                    {
                        // Convert.ToBoolean on a string accepts only "True" or "False", in any
                        // letter case. Any other stored text raises a FormatException.
                        chkKMCP6001.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6099'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6099.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }

                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6002'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6002.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6003'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6003.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6004'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6004.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6049'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6049.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());
                    }
                    dtr5 = dtsbb.Select("[TEN_BIEN] = 'KMCP6051'");
                    if (dtr5.Length > 0 )
                    {
                        chkKMCP6051.Checked = System.Convert.ToBoolean(dtr5[0]["GIA_TRI"].ToString());

                    }
                    // The coefficient grid is bound straight to the table, so rows appear ordered
                    // by MA_HSL along with their ENABLE flag.
                    DataTable dttb = m_getData.GetDataTableBySql("Select \"ENABLE\",\"MA_KMCP\",\"MA_HSL\",\"TEN_HSL\" from \"DM_HSL\" order by \"MA_HSL\" ");
                    dgvKHAIBAOHSL.DataSource = dttb;
                    break;
                case 3://Thiết lập in bảng lượng
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the goods and products costing choices with six fixed labels. Each is shown as
        /// "position - label", counting from 1. Combo index i matches arDEFA_HHOA_SP[i], so index 0
        /// is shown as "1 - " plus the first label.
        /// </summary>
        private void loadcbbBIEN_HT__DEFA_HHOA_SP()
        {
            arDEFA_HHOA_SP = new ArrayList();
            arDEFA_HHOA_SP.Add("Giá bình quân cuối tháng");
            arDEFA_HHOA_SP.Add("Giá bính quân tức thời");
            arDEFA_HHOA_SP.Add("Giá nhập trước xuất trước");
            arDEFA_HHOA_SP.Add("Giá nhập trước xuất sau");
            arDEFA_HHOA_SP.Add("Giá bình quân kì trước");
            arDEFA_HHOA_SP.Add("Giá kế hoạch");
            cbbBIEN_HT__DEFA_HHOA_SP.Items.Clear();
            for (int i = 0; i < arDEFA_HHOA_SP.Count; i++)
            {
                cbbBIEN_HT__DEFA_HHOA_SP.Items.Add((i + 1) + " - " + arDEFA_HHOA_SP[i]);
            }
            cbbBIEN_HT__DEFA_HHOA_SP.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern for the stock valuation method. Five fixed labels are kept in
        /// arDEFA_PPTINHGV_VTHH and shown numbered from 1, with the first selected.
        /// </summary>
        private void loadcbbBIEN_HT__DEFA_PPTINHGV_VTHH()
        {
            arDEFA_PPTINHGV_VTHH = new ArrayList();
            arDEFA_PPTINHGV_VTHH.Add("Bình quân cả kì dự trữ (Theo từng tháng)");
            arDEFA_PPTINHGV_VTHH.Add("Bình quân liên hoàn");
            arDEFA_PPTINHGV_VTHH.Add("Nhập trước xuất trước");
            arDEFA_PPTINHGV_VTHH.Add("Nhập sau xuất trước");
            arDEFA_PPTINHGV_VTHH.Add("Giá thực tế đích danh");
            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Items.Clear();
            for (int i = 0; i < arDEFA_PPTINHGV_VTHH.Count; i++)
            {
                cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Items.Add((i + 1) + " - " + arDEFA_PPTINHGV_VTHH[i]);
            }
            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists unit types from the system connection, numbered from 1. arMA_LHDV is filled in the
        /// same loop, so each combo position has a matching list entry. Setting SelectedIndex to 0
        /// needs the table to have at least one row.
        /// </summary>
        private void loadcbbDM_LHDV()
        {
            cbbDM_LHDV.Items.Clear();
            CGetData cGetData = new CGetData(frmMain.m_strConDBSYS);
            DataTable dtb = cGetData.GetDataTableBySql("SELECT \"MA_LHDV\",\"TEN_LHDV\" FROM \"DM_LHDV\" ");
            arMA_LHDV = new System.Collections.ArrayList();
            int i = 0;
            foreach (DataRow row in dtb.Rows)
            {
                cbbDM_LHDV.Items.Add((i + 1) + " - " + row["TEN_LHDV"].ToString());
                arMA_LHDV.Add(row["TEN_LHDV"].ToString());
                i++;
            }
            cbbDM_LHDV.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists currencies numbered by name and stores each MA_NTE code at the same position in
        /// arDM_TTE. The selected index then gives the currency code. At least one DM_TTE row is
        /// needed for the first item to be selected.
        /// </summary>
        private void loadcbbDM_TTE()
        {
            cbbDM_TTE.Items.Clear();
            DataTable dtb = m_getData.GetDataTableBySql("SELECT \"MA_NTE\",\"TEN_NTE\" FROM \"DM_TTE\" ");
            arDM_TTE = new System.Collections.ArrayList();
            int i = 0;
            foreach (DataRow row in dtb.Rows)
            {
                cbbDM_TTE.Items.Add((i + 1) + " - " + row["TEN_NTE"].ToString());
                arDM_TTE.Add(row["MA_NTE"].ToString());
                i++;
            }
            cbbDM_TTE.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds the bookkeeping-form choices from four fixed labels. The same 1-based display
        /// is used, with the label list kept in arDEFA_HINHTHUC_SOKT.
        /// </summary>
        private void loadcbbBIEN_HT__DEFA_HINHTHUC_SOKT()
        {
            arDEFA_HINHTHUC_SOKT = new ArrayList();
            arDEFA_HINHTHUC_SOKT.Add("Chứng từ ghi sổ");
            arDEFA_HINHTHUC_SOKT.Add("Nhật kí chung");
            arDEFA_HINHTHUC_SOKT.Add("Nhật kí chứng từ");
            arDEFA_HINHTHUC_SOKT.Add("Nhật kí sổ cái");
            cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Items.Clear();
            for (int i = 0; i < arDEFA_HINHTHUC_SOKT.Count; i++)
            {
                cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Items.Add((i + 1) + " - " + arDEFA_HINHTHUC_SOKT[i]);
            }
            cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex = 0;
        }
        /// <summary>
        /// Two fixed labels for the VAT choice, in arDEFA_THUE_GTGT. Index 0 is shown as "1 - "
        /// plus the first label and starts selected.
        /// </summary>
        private void loadcbbBIEN_HT__DEFA_THUE_GTGT()
        {
            arDEFA_THUE_GTGT = new ArrayList();
            arDEFA_THUE_GTGT.Add("Áp dụng thuế giá trị gia tăng");
            arDEFA_THUE_GTGT.Add("Không áp dụng thuế giá trị gia tăng");
            cbbBIEN_HT__DEFA_THUE_GTGT.Items.Clear();
            for (int i = 0; i < arDEFA_THUE_GTGT.Count; i++)
            {
                cbbBIEN_HT__DEFA_THUE_GTGT.Items.Add((i + 1) + " - " + arDEFA_THUE_GTGT[i]);
            }
            cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex = 0;
        }
        private void loadCbbTHANG_HT()
        {
            // Sorting is turned off because a sorted combo orders its text, which would put 10, 11
            // and 12 before 2. The months are added as integers 1 to 12, and month 1 starts
            // selected.
            cbbBIEN_HT__DEFA_THANG_HT.Sorted = false;
            for (int i = 1; i <= 12; i++)
            {
                cbbBIEN_HT__DEFA_THANG_HT.Items.Add(i);
            }
            cbbBIEN_HT__DEFA_THANG_HT.SelectedIndex = 0;
            // Only the number of rows matters here, so the query selects an empty constant. Any
            // opening-balance row for the report year disables the month picker, which leaves the
            // current month fixed at its loaded value.
            ArrayList arrSODUDKYNAM = m_getData.GetColAsArrayList(" select '' from \"SODU_DKY\" where \"NAM\" = " + ConvertIFS.ToInt32(frmParent.m_strNamBC) + " ");
            if (arrSODUDKYNAM.Count > 0)
            {
                cbbBIEN_HT__DEFA_THANG_HT.Enabled = false;
            }
        }
        #endregion
    }
}
