/*
 * A WinForms filter panel for accounting voucher searches. The user fills in code, date, amount
 * and account boxes, and the control turns them into PostgreSQL query text. order_postion picks
 * which filter rows are shown for a voucher kind and restacks them. The constructor reads feature
 * switches from frmParent.m_htBienht to enable or disable rows, and it registers each code box and
 * its search button under a shared string key. searchDTParent_CTVT builds a SELECT of PR_KEY from
 * CTU_NXHH, and searchDTChild_CTVT pastes that text into an IN clause against HDON_NX, so the
 * parent query has to be built first and passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IFS2008_DataAccess;

namespace TelbeLio
{
    public partial class UcLocCTKT : UserControl
    {
        public bool AllowSearchCTGS = true;
        private bool _IsSearchVTHH;
        /// <summary>
        /// This property is write-only. Only the setter exists, and it just stores the value in
        /// _IsSearchVTHH, with no layout side effect.
        /// </summary>
        public bool IsSearchVTHH { set { _IsSearchVTHH = value; } }
        private bool _IsSearchTSCD;
        /// <summary>
        /// This is also write-only and stores the value in _IsSearchTSCD without touching any
        /// control.
        /// </summary>
        public bool IsSearchTSCD { set { _IsSearchTSCD = value; } }
        /// <summary>
        /// Shows the filter rows for one voucher kind: CTKT, VTHH, TSCD, QUYETTOAN or KETCHUYEN.
        /// Any other string falls to the default branch, which leaves only the rows set outside the
        /// switch. The first lines restore what QUYETTOAN and KETCHUYEN change: the group is made
        /// visible, the description and code panels are enabled and the voucher-number panel is
        /// shown. Because of that, calling the method for the kinds in any order starts from the
        /// same base.
        /// </summary>
        public void order_postion(string _type)
        {
            pn_Group3.Visible = true;
            pnlNoiDung.Enabled = true;
            pnlDM_KHO__MA_NVU.Enabled = true;
            pnlSO_CTU.Visible = true;
            pnlSLGOC__MA_CTU.Enabled = true;
            // Every child of pn_Group3 is hidden first. A row therefore stays hidden unless the
            // chosen case turns it on, and the layout loop below stacks only the rows left
            // visible.
            foreach (Control item in pn_Group3.Controls)
            {
                item.Visible = false;
            }
            // This is set after the hide loop, so the project row is shown for every kind,
            // including the default branch.
            pnlDM_DUAN__DM_DUAN.Visible = true;
            switch (_type)
            {
                case "CTKT":
                    pnlDM_DTTH__MA_DTTH.Visible = true;
                    pnlDM_DTPN__MA_DTPN.Visible = true;
                    pnlDM_KHO__MA_HMCT.Visible = true;
                    pnlDM_CPXD__MA_CPXD.Visible = true;
                    pnlDM_KHO__MA_NVU.Visible = true;
                    pnlDM_NVON__MA_NVON.Visible = true;
                    pnlDM_CTMT__MA_CTMT.Visible = true;
                    pnlDM_LQ2__MA_LQ2.Visible = true;
                    pnlHoaDon.Visible = false;
                    pnlDM_HHOA__MA_HHOA.Visible = false;
                    // The voucher-code label is set per kind. TSCD changes it, and CTKT and VTHH
                    // set it back. QUYETTOAN and KETCHUYEN leave it alone, so they keep whatever
                    // text the previous call left.
                    lblSLGOC__MA_CTU.Text = "Mã Chứng từ";
                    break;

                case "VTHH":
                    pnlHoaDon.Visible = true;
                    pnlDM_HHOA__MA_HHOA.Visible = true;
                    pnlDM_KHO__MA_KHO.Visible = true;
                    pnlDM_CPXD__MA_CPXD.Visible = true;
                    pnlDM_DTPN__MA_DTPN.Visible = true;
                    pnlDM_KHO__MA_NVU.Visible = true;
                    pnlDM_NVON__MA_NVON.Visible = true;
                    pnlDM_CTMT__MA_CTMT.Visible = true;
                    pnlDM_KHO__MA_HMCT.Visible = false;
                    lblSLGOC__MA_CTU.Text = "Mã Chứng từ";
                    break;

                case "TSCD":
                    pnlDM_PBAN__MA_PBAN.Visible = true;
                    pnlDM_HHOA__MA_HHOA.Visible = false;
                    pnlDM_KHO__MA_HMCT.Visible = false;
                    pnlDM_CTMT__MA_CTMT.Visible = true;
                    pnlHoaDon.Visible = false;
                    lblSLGOC__MA_CTU.Text = "Số thẻ";
                    break;

                case "QUYETTOAN":
                    // Hides the whole third group and disables the description and voucher-code
                    // panels. The restore block at the top of the method enables them again on the
                    // next call.
                    pn_Group3.Visible = false;
                    pnlDM_HHOA__MA_HHOA.Visible = false;
                    pnlDM_NVON__MA_NVON.Visible = false;
                    pnlDM_KHO__MA_NVU.Enabled = false;
                    pnlDM_CTMT__MA_CTMT.Visible = true;
                    pnlNoiDung.Enabled = false;
                    pnlSO_CTU.Visible = false;
                    // A disabled panel keeps the text already typed into it. searchDTParent_CTVT
                    // reads txtSLGOC__MA_CTU and txtNoiDung without checking Enabled, so old input
                    // still filters the query.
                    pnlSLGOC__MA_CTU.Enabled = false;
                    break;

                case "KETCHUYEN":
                    pn_Group3.Visible = true;
                    pnlDM_DTTH__MA_DTTH.Visible = true;
                    pnlDM_DTPN__MA_DTPN.Visible = true;
                    pnlDM_NVON__MA_NVON.Visible = true;
                    pnlDM_CTMT__MA_CTMT.Visible = true;
                    pnlDM_HHOA__MA_HHOA.Visible = false;
                    pnlDM_CPXD__MA_CPXD.Visible = false;
                    pnlDM_KHO__MA_HMCT.Visible = false;
                    // As with QUYETTOAN, these panels are disabled or hidden rather than cleared,
                    // so their contents still reach the query builders.
                    pnlDM_KHO__MA_NVU.Enabled = false;
                    pnlSO_CTU.Visible = false;
                    pnlSLGOC__MA_CTU.Enabled = false;
                    break;

                default:
                    break;
            }
            // Visible rows are restacked top to bottom in pn_Group3.Controls order, 22 pixels
            // apart. The X comes from the DTTH row, and the start Y is pn_Group3's own position in
            // its parent, used here as a coordinate inside pn_Group3. For example, three visible
            // rows with pn_Group3 at Y 40 land at Y 40, 62 and 84. Hidden rows keep their old
            // positions.
            int y = pn_Group3.Location.Y;
            int x= pnlDM_DTTH__MA_DTTH.Location.X;
            foreach (Control item in pn_Group3.Controls)
            {
                if (item.Visible == true)
                {
                    item.Location = new Point(x, y);
                    y += 22;
                }
            }
        }
        private bool _IsSearchDTPNOnCTKT;
        /// <summary>
        /// Setting false hides the DTPN box beside the description and widens pnlNoiDung to almost
        /// the full control width. Setting true shows the box and places pnlNoiDung to its right.
        /// </summary>
        public bool IsSearchDTPNOnCTKT
        {
            set
            {
                _IsSearchDTPNOnCTKT = value;
                if (!value)
                {
                    // The panel's Left and Width are set absolutely. txtNoiDung, however, is moved
                    // by a relative 49 pixels, so each assignment of false shifts it right and
                    // narrows it by that amount once more.
                    pnlNoiDung.Left = pnlCTKT_MA_DTPN.Left + 4;
                    pnlNoiDung.Width = this.Width - 4;

                    txtNoiDung.Left += 49;
                    txtNoiDung.Width -= 49;
                    pnlCTKT_MA_DTPN.Visible = false;
                }
                else
                {
                    pnlCTKT_MA_DTPN.Visible = true;
                    // The description panel starts just right of the DTPN panel. For example, with
                    // a control width of 600 and a DTPN panel 200 wide, pnlNoiDung gets Left 203
                    // and Width 395.
                    pnlNoiDung.Left = pnlCTKT_MA_DTPN.Width + 3;
                    pnlNoiDung.Width = this.Width - pnlCTKT_MA_DTPN.Width - 5;
                }
            }
        }

        public UcLocCTKT()
        {
            InitializeComponent();
            // The CHUONG and LOAIKHOAN rows share the SUDUNG_CLK switch, while CTMT and PBAN each
            // have their own. These reads run while the control is being constructed, so
            // frmParent.m_htBienht must already exist by then.
            bool bSUDUNG_CLK = checkSuDungCKL();
            pnlDM_CHUONG__MA_CHUONG.Enabled = bSUDUNG_CLK;
            pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Enabled = bSUDUNG_CLK;

            pnlDM_CTMT__MA_CTMT.Enabled = checkSuDungCTMT();

            pnlDM_PBAN__MA_PBAN.Enabled = checkSuDungPBAN();
            pnlDM_LQ2__MA_LQ2.Visible = true;

            // Runs the setter's false branch once, so the layout starts with the DTPN box hidden
            // and the description shifted.
            IsSearchDTPNOnCTKT = false;


            // Each key pairs a code text box here with its search button in dictBtnSearch under
            // the same string. The part after @ tells apart entries that share a prefix, such as
            // DM_TK@CO and DM_TK@NO. Both dictionaries come from field initializers, which run
            // before this body. Dictionary.Add throws on a repeated key, so each key can be
            // registered only once.
            dictTxtlMa.Add("USERS", txtUSERS__USER_NAME);
            dictTxtlMa.Add("DM_CTUKT", txtSLGOC__MA_CTU);
            dictTxtlMa.Add("DM_TK@CO", txtSLGOC__TK_CO);
            dictTxtlMa.Add("DM_TK@NO", txtSLGOC__TK_NO);
            dictTxtlMa.Add("DM_NVU", txtSLGOC__MA_NVU);
            dictTxtlMa.Add("DM_DONVI", txtSLGOC__MA_DONVI);
            dictTxtlMa.Add("DM_CHUONG", txtDM_CHUONG__MA_CHUONG);
            dictTxtlMa.Add("DM_LOAIKHOAN", txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            dictTxtlMa.Add("DM_KMCP", txtDM_KMCP__MA_KMCP);
            dictTxtlMa.Add("DM_NVON", txtDM_NVON__MA_NVON);
            dictTxtlMa.Add("DM_DTTH", txtDM_DTTH__MA_DTTH);
            dictTxtlMa.Add("DM_DTPN", txtDM_DTPN__MA_DTPN);
            dictTxtlMa.Add("DM_CPXD", txtDM_CPXD__MA_CPXD);
            dictTxtlMa.Add("DM_HMCT", txtDM_HMCT__MA_HMCT);
            dictTxtlMa.Add("DM_DTPN@CTKT", txtCTKT__MA_DTPN);
            dictTxtlMa.Add("CTKT@HO_TEN", txtCTKT_HO_TEN);
            dictTxtlMa.Add("DM_KHO", txtDM_KHO__MA_KHO);
            dictTxtlMa.Add("DM_HHOA", txtDM_HHOA__MA_HHOA);
            dictTxtlMa.Add("DM_PBAN", txtDM_PBAN__MA_PBAN);
            dictTxtlMa.Add("DM_DUAN", txtDM_DUAN__MA_DUAN);
            dictTxtlMa.Add("DM_CTMT", txtDM_CTMT__MA_CTMT);
            dictTxtlMa.Add("DM_LQ2", txtDM_LQ2__MA_LQ2);
            

            dictBtnSearch.Add("USERS", btnSearch_USERS);
            dictBtnSearch.Add("DM_CTUKT", btnSearch_DM_CTUKT);
            // The numbered buttons pair crosswise with the names: btnSearch2_DM_TK goes with the
            // CO box and btnSearch1_DM_TK with the NO box.
            dictBtnSearch.Add("DM_TK@CO", btnSearch2_DM_TK);
            dictBtnSearch.Add("DM_TK@NO", btnSearch1_DM_TK);
            dictBtnSearch.Add("DM_NVU", btnSearch_DM_NVU);
            dictBtnSearch.Add("DM_DONVI", btnSearch_DM_DONVI);
            dictBtnSearch.Add("DM_CHUONG", btnSearch_DM_CHUONG);
            dictBtnSearch.Add("DM_LOAIKHOAN", btnSearch_DM_LOAIKHOAN);
            dictBtnSearch.Add("DM_KMCP", btnSearch_DM_KMCP);
            dictBtnSearch.Add("DM_NVON", btnSearch_DM_NVON);
            dictBtnSearch.Add("DM_DTTH", btnSearch_DM_DTTH);
            dictBtnSearch.Add("DM_DTPN", btnSearch_DM_DTPN);
            dictBtnSearch.Add("DM_CPXD", btnSearch_DM_CPXD);
            dictBtnSearch.Add("DM_HMCT", btnSearch_DM_HMCT);
            dictBtnSearch.Add("DM_DTPN@CTKT", btnCTKT__MA_DTPN);
            dictBtnSearch.Add("CTKT@HO_TEN", btnCTKT_HO_TEN);
            dictBtnSearch.Add("DM_KHO", btnSearch_DM_KHO);
            dictBtnSearch.Add("DM_HHOA", btnSearch_DM_HHOA);
            dictBtnSearch.Add("DM_PBAN", btnSearch_DM_PBAN);
            dictBtnSearch.Add("DM_DUAN", btnSearch_DM_DUAN);
            dictBtnSearch.Add("DM_CTMT", btnSearch_DM_CTMT);
            dictBtnSearch.Add("DM_LQ2", btnSearch_DM_LQ2);
            // The amount boxes start blank. The query builders treat a blank box, or one holding
            // only a minus sign, as having no bound.
            txtCTKT__SO_TIEN_1.Text = "";
            txtCTKT__SO_TIEN_2.Text = "";
            // Sets the default handler for the public search field. Callers can assign a different
            // SearchHandle afterwards.
            search = new SearchHandle(searchOnCTKT_NN);
        }

        public int iTypeCTKT = 1;
        public int iDA_CHI = 2;
        public int iDA_DUYET = 0;
        public int iDA_GHITHUCHI = 0;
        public SearchHandle search;

        string strKey;
        DataTable dtSearch;
        public CGetData m_getData;
        WELTADOR2008_TextBox m_txtMAcurrent; 
        /// <summary>
        /// Maps each key to its code text box. clear empties every box registered here, so a box
        /// added to this dictionary is reset automatically.
        /// </summary>
        Dictionary<string, WELTADOR2008_TextBox> dictTxtlMa = new Dictionary<string, WELTADOR2008_TextBox>();
        Dictionary<string, IFS2008_Button> dictBtnSearch = new Dictionary<string, IFS2008_Button>();       

        DataTable dtTableCTGS;
        object objTemp;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These are child controls. The ones declared public can be read or changed directly by a
        /// hosting form; the private ones are reached only from this class.
        /// </summary>
        public IFS2008_Label lblUSERS__USER_NAME;
        public IFS2008_TextBoxNumber txtCTKT__SO_TIEN_2;
        public IFS2008_Label lblSLGOC__MA_DONVI;
        public IFS2008_Label lblSLGOC__MA_NVU;
        public IFS2008_Label lblSLGOC__TK_NO;
        public IFS2008_TextBoxNumber txtCTKT__SO_TIEN_1;
        public System.Windows.Forms.Panel panel1;
        public IFS2008_RadioButton rbTK_NO;
        public IFS2008_RadioButton rbTK_NOCO;
        public IFS2008_RadioButton rbTK_CO;
        public IFS2008_Label lblSLGOC__MA_CTU;
        public IFS2008_Label lblDM_DTTH__MA_DTTH;
        public IFS2008_Label lblCTKT__NGAY_CTU_1;
        public IFS2008_Label lblDM_DTPN__MA_DTPN;
        public IFS2008_Label lblCTKT__NGAY_CTU_2;
        public IFS2008_Label lblCTKT__SO_TIEN_1;
        public IFS2008_Label lblDM_CHUONG__MA_CHUONG;
        public IFS2008_Label lblCTKT__SO_CTGS_1;
        public IFS2008_Button btnSearch_DM_CPXD;
        public IFS2008_Button btnSearch_DM_CTUKT;
        public IFS2008_Label lblSLGOC__TK_CO;
        public IFS2008_Label lblCTKT__SO_CTU_1;
        public IFS2008_Button btnSearch_DM_KMCP;
        public IFS2008_Label lblCTKT__SO_CTGS_2;
        public IFS2008_Label lblCTKT__SO_TIEN_2;
        public IFS2008_Button btnSearch_DM_LOAIKHOAN;
        public WELTADOR2008_TextBox txtCTKT__SO_CTGS_1;
        public IFS2008_Label lblDM_NVON__MA_NVON;
        public IFS2008_Label lblDM_HMCT__MA_HMCT;
        public IFS2008_Button btnSearch_USERS;
        public IFS2008_Label lblCTKT__SO_CTU_2;
        public IFS2008_Button btnSearch_DM_NVON;
        public WELTADOR2008_TextBox txtUSERS__USER_NAME;
        public IFS2008_Button btnSearch_DM_HMCT;
        public WELTADOR2008_TextBox txtCTKT__SO_CTU_1;
        public IFS2008_Label lblDM_LOAIKHOAN__MA_LOAIKHOAN;
        public WELTADOR2008_TextBox txtCTKT__SO_CTGS_2;
        public WELTADOR2008_TextBox txtSLGOC__MA_CTU;
        public IFS2008_Label lblDM_KMCP__MA_KMCP;
        public WELTADOR2008_TextBox txtCTKT__SO_CTU_2;
        public WELTADOR2008_TextBox txtSLGOC__MA_DONVI;
        public IFS2008_Button btnSearch2_DM_TK;
        public WELTADOR2008_TextBox txtSLGOC__MA_NVU;
        public IFS2008_DateTextBox txtCTKT__NGAY_CTU_1;
        public WELTADOR2008_TextBox txtSLGOC__TK_NO;
        public IFS2008_DateTextBox txtCTKT__NGAY_CTU_2;
        public IFS2008_Button btnSearch_DM_CHUONG;
        public IFS2008_Label lblDM_CPXD__MA_CPXD;
        public IFS2008_Button btnSearch_DM_DTPN;
        public IFS2008_Button btnSearch_DM_DONVI;
        public IFS2008_Button btnSearch_DM_DTTH;
        public IFS2008_Button btnSearch_DM_NVU;
        public WELTADOR2008_TextBox txtDM_DTTH__MA_DTTH;
        public IFS2008_Button btnSearch1_DM_TK;
        public WELTADOR2008_TextBox txtSLGOC__TK_CO;
        public WELTADOR2008_TextBox txtDM_CHUONG__MA_CHUONG;
        public WELTADOR2008_TextBox txtDM_NVON__MA_NVON;
        public WELTADOR2008_TextBox txtDM_CPXD__MA_CPXD;
        public WELTADOR2008_TextBox txtDM_HMCT__MA_HMCT;
        public WELTADOR2008_TextBox txtDM_LOAIKHOAN__MA_LOAIKHOAN;
        public WELTADOR2008_TextBox txtDM_DTPN__MA_DTPN;
        public WELTADOR2008_TextBox txtDM_KMCP__MA_KMCP;
        public IFS2008_Panel pnlDM_DONVI__DM_DONVI;
        public IFS2008_Panel pnlCTGS;
        private IFS2008_Panel pnlCTKT_MA_DTPN;
        public IFS2008_Button btnCTKT__MA_DTPN;
        public IFS2008_Label lblCTKT__MA_DTPN;
        public IFS2008_Button btnCTKT_HO_TEN;
        public WELTADOR2008_TextBox txtCTKT__MA_DTPN;
        public IFS2008_Label pnlCHUONG;
        public WELTADOR2008_TextBox txtCTKT_HO_TEN;
        public IFS2008_Panel pnlDM_CHUONG__MA_CHUONG;
        public IFS2008_Panel pnlDM_LOAIKHOAN__MA_LOAIKHOAN;
        private System.Windows.Forms.TableLayoutPanel tblDetail;
        private System.Windows.Forms.Panel pn_Group1;
        private System.Windows.Forms.Panel pn_Group2;
        private System.Windows.Forms.Panel pn_Group3;
        public WELTADOR2008_TextBox txtNoiDung;
        public IFS2008_Label lblNoiDung;
        private IFS2008_Panel pnlNoiDung;
        public IFS2008_Panel pnlHoaDon;
        public IFS2008_Label lblNgayHoaDon;
        public IFS2008_Label lblSoHoaDon;
        public IFS2008_DateTextBox dtbNgayHoaDon;
        public WELTADOR2008_TextBox txtSoHoaDon;
        public IFS2008_Panel pnlDM_KHO__MA_KHO;
        public WELTADOR2008_TextBox txtDM_KHO__MA_KHO;
        public IFS2008_Button btnSearch_DM_KHO;
        public IFS2008_Label lblDM_KHO__MA_KHO;
        public IFS2008_Panel pnlDM_HHOA__MA_HHOA;
        public WELTADOR2008_TextBox txtDM_HHOA__MA_HHOA;
        public IFS2008_Button btnSearch_DM_HHOA;
        public IFS2008_Label lblDM_HHOA__MA_HHOA;
        private IFS2008_Panel pnlDM_KHO__MA_HMCT;
        private IFS2008_Panel pnlDM_KHO__MA_NVU;
        private IFS2008_Panel pnlDM_CPXD__MA_CPXD;
        private IFS2008_Panel pnlDM_DTPN__MA_DTPN;
        public IFS2008_Label lblDM_PBAN__MA_PBAN;
        public WELTADOR2008_TextBox txtDM_PBAN__MA_PBAN;
        public IFS2008_Button btnSearch_DM_PBAN;
        private IFS2008_Panel pnlDM_DTTH__MA_DTTH;
        public IFS2008_Panel pnlDM_NVON__MA_NVON;
        public IFS2008_Panel pnlDM_KMCP__MA_KMCP;
        public IFS2008_Panel pnlSO_CTU;
        public IFS2008_Panel pnlSLGOC__MA_CTU;
        public IFS2008_Panel pnlDM_CTMT__MA_CTMT;
        public WELTADOR2008_TextBox txtDM_CTMT__MA_CTMT;
        public IFS2008_Button btnSearch_DM_CTMT;
        public IFS2008_Label lblDM_CTMT__MA_CTMT;
        public IFS2008_Panel pnlDM_DUAN__DM_DUAN;
        public WELTADOR2008_TextBox txtDM_DUAN__MA_DUAN;
        public IFS2008_Button btnSearch_DM_DUAN;
        public IFS2008_Label lblSLGOC__MA_DUAN;
        public IFS2008_Panel pnlDM_PBAN__MA_PBAN;
        public IFS2008_Panel pnlDM_LQ2__MA_LQ2;
        public WELTADOR2008_TextBox txtDM_LQ2__MA_LQ2;
        public IFS2008_Button btnSearch_DM_LQ2;
        public IFS2008_Label lblDM_LQ2__MA_LQ2;
        private IFS2008_CheckBox ck_dongCTU;

        /// <summary>
        /// Xóa các dữ liệu tìm kiếm
        /// </summary>
        public void clear()
        {
            // Resets the account mode to rbTK_NO. Like rbTK_NOCO, it keeps each account box on its
            // own side in searchDTChild_CTVT; only rbTK_CO swaps them.
            rbTK_NO.Checked = true;
            foreach (WELTADOR2008_TextBox item in dictTxtlMa.Values)
            {
                item.Clear();
            }

            // The amount and number range boxes are not in dictTxtlMa, so they are reset one by
            // one. The date boxes, txtNoiDung and the invoice fields are left as they are.
            txtCTKT__SO_TIEN_1.Text = "";
            txtCTKT__SO_TIEN_2.Text = "";
            txtCTKT__SO_CTU_1.Clear();
            txtCTKT__SO_CTU_2.Clear();
            txtCTKT__SO_CTGS_1.Clear();
            txtCTKT__SO_CTGS_2.Clear();
        }

        /// <summary>
        /// Returns true unless the SUDUNG_CLK setting exists, is not null and reads false ignoring
        /// case. So a missing key, a null value, or any other text such as 0 or no keeps the CHUONG
        /// and LOAIKHOAN rows enabled.
        /// </summary>
        private bool checkSuDungCKL()
        {
            bool bSUDUNG_CLK = true;
            if (frmParent.m_htBienht.Contains("SUDUNG_CLK") && (frmParent.m_htBienht["SUDUNG_CLK"] != null)
                            && ("false".Equals(frmParent.m_htBienht["SUDUNG_CLK"].ToString().ToLower())))
            {
                bSUDUNG_CLK = false;
            }
            return bSUDUNG_CLK;
        }

        // check sử dụng chương trình mục tiêu
        private bool checkSuDungCTMT()
        {
            // Follows the same rule as checkSuDungCKL, applied to the SUDUNG_CTMT key.
            bool bSUDUNG_CTMT = true;
            if (frmParent.m_htBienht.Contains("SUDUNG_CTMT") && (frmParent.m_htBienht["SUDUNG_CTMT"] != null)
                            && ("false".Equals(frmParent.m_htBienht["SUDUNG_CTMT"].ToString().ToLower())))
            {
                bSUDUNG_CTMT = false;
            }
            return bSUDUNG_CTMT;
        }

        // check sử dụng phòng ban
        private bool checkSuDungPBAN()
        {
            // Follows the same rule, applied to the SUDUNG_PHONGBAN key.
            bool bSUDUNG_PBAN = true;
            if (frmParent.m_htBienht.Contains("SUDUNG_PHONGBAN") && (frmParent.m_htBienht["SUDUNG_PHONGBAN"] != null)
                            && ("false".Equals(frmParent.m_htBienht["SUDUNG_PHONGBAN"].ToString().ToLower())))
            {
                bSUDUNG_PBAN = false;
            }
            return bSUDUNG_PBAN;
        }

       


        /// <summary>
        /// Trả về câu lệnh XL phụ query
        /// </summary>
        /// <param name="queryParent">câu lệnh XL query lấy từ searchDTParent_NN</param>
        /// <returns></returns>
        public virtual string searchDTChild_CTVT(string queryParent)
        {
            // queryParent is pasted unchanged into FR_KEY IN (...), so it has to be a
            // single-column SELECT, such as the text returned by searchDTParent_CTVT. Each later
            // filter is added with AND only when its box is non-empty.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendFormat(@"SELECT ""MA_VTU"", ""MA_DVT"", ""SO_LUONG"", ""TIEN_HANG"", ""FR_KEY"" FROM ""HDON_NX"" WHERE ""FR_KEY"" IN ({0}) ", queryParent);
            // PHẦN MÃ VT VT
            string maTemp = txtDM_HHOA__MA_HHOA.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            // The empty check comes after CUtil.replace. A box whose text becomes empty through
            // that call adds no filter.
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_VTU\"", false, false);
            }
            // PHẦN MÃ CTMT
            maTemp = txtDM_CTMT__MA_CTMT.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_CTMT\"", false, false);
            }
            // PHẦN MÃ LQ2
            maTemp = txtDM_LQ2__MA_LQ2.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_LQ2\"", false, false);
            }

            // PHẦN TIỀN HÀNG VT
            string strSoTien1 = txtCTKT__SO_TIEN_1.Text.Trim();
            string strSoTien2 = txtCTKT__SO_TIEN_2.Text.Trim();
            if (!"".Equals(strSoTien1) && !"".Equals(strSoTien2)
                && !"-".Equals(strSoTien1) && !"-".Equals(strSoTien2))
            {
                double dMinMinTien = Convert.ToDouble(CUtil.removeSepaNumber(strSoTien1));
                double dMaxMinTien = Convert.ToDouble(CUtil.removeSepaNumber(strSoTien2));

                // Reversed bounds are swapped by arithmetic. With 500 and 100, min becomes 600,
                // max becomes 600 - 100 = 500, then min becomes 600 - 500 = 100, giving BETWEEN
                // 100 AND 500.
                if (dMinMinTien > dMaxMinTien)
                {
                    dMinMinTien = dMinMinTien + dMaxMinTien;
                    dMaxMinTien = dMinMinTien - dMaxMinTien;
                    dMinMinTien = dMinMinTien - dMaxMinTien;
                }

                sbQuery.AppendFormat(" AND \"TIEN_HANG\" BETWEEN {0} AND {1}", dMinMinTien, dMaxMinTien);
            }
            else if (!"".Equals(strSoTien1) && !"-".Equals(strSoTien1))
            {
                double dTienMin = Convert.ToDouble(CUtil.removeSepaNumber(strSoTien1));
                sbQuery.AppendFormat(" AND \"TIEN_HANG\" >= {0}", dTienMin);
            }
            else if (!"".Equals(strSoTien2) && !"-".Equals(strSoTien2))
            {
                double dTienMax = Convert.ToDouble(CUtil.removeSepaNumber(strSoTien2));
                sbQuery.AppendFormat(" AND \"TIEN_HANG\" <= {0}", dTienMax);
            }

            //CHƯƠNG
            maTemp = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_CHUONG\"", false, false);
            }
            // MÃ CPXD
            maTemp = txtDM_CPXD__MA_CPXD.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_CPXD\"", false, false);
            }
            // MÃ KMCP
            maTemp = txtDM_KMCP__MA_KMCP.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_KMCP\"", false, false);
            }
            // MÃ NGUỒN VỐN
            maTemp = txtDM_NVON__MA_NVON.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_NVON\"", false, false);
            }
            // TÀI KHOẢN
            string strTK_CO = string.Empty;
            string strTK_NO = string.Empty;
            // With rbTK_CO checked, the two boxes trade roles: text typed in the NO box filters
            // the credit columns, and the CO box text filters the debit columns.
            if (rbTK_CO.Checked == false)
            {
                strTK_CO = txtSLGOC__TK_CO.Text.Trim();
                strTK_NO = txtSLGOC__TK_NO.Text.Trim();
            }
            else
            {
                strTK_CO = txtSLGOC__TK_NO.Text.Trim();
                strTK_NO = txtSLGOC__TK_CO.Text.Trim();
            }
            strTK_CO = CUtil.replace(strTK_CO);
            strTK_NO = CUtil.replace(strTK_NO);
            // Each piece from splitString becomes ^piece, and the pieces are joined with |. For
            // example, 111 and 331 give ^111|^331, a regular expression that matches any account
            // code starting with either value.
            List<string> lstTKCO_Split = splitString(strTK_CO);
            strTK_CO = string.Empty;
            foreach (string item in lstTKCO_Split)
            {
                strTK_CO += string.Format("^{0}|", item);
            }
            strTK_CO = strTK_CO.TrimEnd('|');
            List<string> lstTKNO_Split = splitString(strTK_NO);
            strTK_NO = string.Empty;
            foreach (string item in lstTKNO_Split)
            {
                strTK_NO += string.Format("^{0}|", item);
            }
            strTK_NO = strTK_NO.TrimEnd('|');
            // A pattern of just ^ would match every row, so no filter is added in that case.
            // Otherwise the pattern is tested with the PostgreSQL ~ regex operator against each of
            // the nine debit columns, and a row passes if any one of them matches.
            if (!"^".Equals(strTK_NO))
            {
                sbQuery.AppendFormat(" AND ( \"TKNO_TVON\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_TBAN\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_TNK\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_TTTDB\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_VAT\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_CK\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_GGIA\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_LPHI\" ~'{0}'", strTK_NO);
                sbQuery.AppendFormat(" OR \"TKNO_CPHI\" ~'{0}')", strTK_NO);
            }
            // Applies the same test to the nine credit columns. When both patterns are set, a row
            // has to satisfy both bracketed groups.
            if (!"^".Equals(strTK_CO))
            {
                sbQuery.AppendFormat(" AND ( \"TKCO_TVON\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_TBAN\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_TNK\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_TTTDB\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_VAT\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_CK\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_GGIA\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_LPHI\" ~'{0}'", strTK_CO);
                sbQuery.AppendFormat(" OR \"TKCO_CPHI\" ~'{0}')", strTK_CO);
            }
            // LOẠI KHOẢN
            maTemp = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "MA_LOAIKHOAN", false, true);
            }
            return sbQuery.ToString();
        }
        public virtual string searchDTParent_CTVT()
        {
            // Builds the header query on CTU_NXHH, whose PR_KEY list is what searchDTChild_CTVT
            // expects as queryParent. The condition WHERE 1 = 1 lets every filter begin with AND
            // whether or not another filter came before it.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append("SELECT \"PR_KEY\" FROM \"CTU_NXHH\" WHERE 1 = 1 ");


            // PHẦN MÃ CTỪ
            string maTemp = txtSLGOC__MA_CTU.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_CTU\"", false, false);
            }
            // PHẦN DIỄN GIẢI
            maTemp = txtNoiDung.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                // This is a substring match: DIEN_GIAI has to contain the text anywhere.
                sbQuery.AppendFormat(" AND \"DIEN_GIAI\" LIKE '%{0}%'", maTemp);
            }
            // PHẦN NGÀY CHỨNG TỪ
            if (!txtCTKT__NGAY_CTU_1.isTextNull && !txtCTKT__NGAY_CTU_2.isTextNull)
            {
                // When both dates are filled in and reversed, the two date boxes themselves are
                // swapped. The user therefore sees the corrected order once the query has been
                // built.
                if (txtCTKT__NGAY_CTU_1.Date_DatabaseType > txtCTKT__NGAY_CTU_2.Date_DatabaseType)
                {
                    DateTime dTemp = txtCTKT__NGAY_CTU_1.Date_DatabaseType;
                    txtCTKT__NGAY_CTU_1.Date_DatabaseType = txtCTKT__NGAY_CTU_2.Date_DatabaseType;
                    txtCTKT__NGAY_CTU_2.Date_DatabaseType = dTemp;
                }
            }

            if (!txtCTKT__NGAY_CTU_1.isTextNull)
            {
                sbQuery.AppendFormat(" AND \"NGAY_CTU\" >= '{0}'", txtCTKT__NGAY_CTU_1.Text_DateDatabaseType);
            }
            if (!txtCTKT__NGAY_CTU_2.isTextNull)
            {
                // The end bound is exclusive at the start of the next day. An end date of 31 March
                // becomes < 1 April 00:00, so every time during 31 March is included.
                sbQuery.AppendFormat(" AND \"NGAY_CTU\" < (TIMESTAMP '{0}' + INTERVAL '1 days')", txtCTKT__NGAY_CTU_2.Text_DateDatabaseType);
            }
            // Ngày hóa đơn
            if (!dtbNgayHoaDon.isTextNull)
            {
                // The invoice date and invoice number are matched exactly, not as ranges.
                sbQuery.AppendFormat(" AND \"NGAYHD_KH\" = '{0}'", dtbNgayHoaDon.Text_DateDatabaseType);
            }
            maTemp = txtSoHoaDon.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                sbQuery.AppendFormat(" AND \"SOHD_KH\" = '{0}'", maTemp);
            }

            // With pnlCTGS shown, SO_CTGS is limited to a lower-cased text range. With the panel
            // hidden, only rows whose SO_CTGS is null or empty are returned. The comparison
            // follows text order, so 10 sorts before 9.
            if (pnlCTGS.Visible)
            {
                maTemp = txtCTKT__SO_CTGS_1.Text.Trim().ToLower();
                maTemp = CUtil.replace(maTemp);
                if (!string.Empty.Equals(maTemp))
                {
                    sbQuery.AppendFormat(" AND lower(\"SO_CTGS\") >= '{0}'", maTemp);
                }
                maTemp = txtCTKT__SO_CTGS_2.Text.Trim().ToLower();
                maTemp = CUtil.replace(maTemp);
                if (!string.Empty.Equals(maTemp))
                {
                    sbQuery.AppendFormat(" AND lower(\"SO_CTGS\") <= '{0}'", maTemp);
                }
            }
            else
            {
                sbQuery.Append(" AND (lower(\"SO_CTGS\") IS NULL OR lower(\"SO_CTGS\") = '')");
            }
            // The voucher-number range uses the same lower-cased text ordering. It is applied
            // whether or not pnlSO_CTU is visible.
            maTemp = txtCTKT__SO_CTU_1.Text.Trim().ToLower();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                sbQuery.AppendFormat(" AND lower(\"SO_CTU\") >= '{0}'", maTemp);
            }
            maTemp = txtCTKT__SO_CTU_2.Text.Trim().ToLower();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                sbQuery.AppendFormat(" AND lower(\"SO_CTU\") <= '{0}'", maTemp);
            }
            // PHẦN MÃ ĐỐI TƯỢNG PHẢI NỘP
            maTemp = txtDM_DTPN__MA_DTPN.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_DTPN\"", false, false);
            }
            // PHẦN MÃ KHO
            maTemp = txtDM_KHO__MA_KHO.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"MA_KHO\"", false, false);
            }
            // With the unit row visible, the user's unit code is used. Otherwise the query is
            // pinned to frmParent.m_strMaDVthanhvien using ^ and $ anchors, which makes it an
            // exact match, and no unit filter is added when that value is empty.
            if (pnlDM_DONVI__DM_DONVI.Visible)
            {
                maTemp = txtSLGOC__MA_DONVI.Text.Trim();
                maTemp = CUtil.replace(maTemp);
                if (!string.Empty.Equals(maTemp))
                {
                    createSbQuery(sbQuery, maTemp, "\"MA_DONVI\"", false, false);
                }
            }
            else
            {
                if (!string.Empty.Equals(frmParent.m_strMaDVthanhvien))
                {
                    sbQuery.AppendFormat(" AND \"MA_DONVI\" ~'^{0}$'", frmParent.m_strMaDVthanhvien);
                }
            }

            // PHẦN USER_NAME
            maTemp = txtUSERS__USER_NAME.Text.Trim();
            maTemp = CUtil.replace(maTemp);
            if (!string.Empty.Equals(maTemp))
            {
                createSbQuery(sbQuery, maTemp, "\"USER_NAME\"", false, false);
            }
            return sbQuery.ToString();
        }      

    }
}
