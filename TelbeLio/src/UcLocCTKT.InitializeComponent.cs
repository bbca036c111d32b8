/*
 * Builds a search filter panel for accounting vouchers, with three columns of code rows (text box,
 * search button and label) plus date, voucher number and amount ranges. Most code boxes share one
 * key handler, and every search button shares one click handler. The contra-account row is shown
 * only for the credit or both-sides choice.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IFS2008_DataAccess;
using System;


namespace TelbeLio
{
    public partial class UcLocCTKT : UserControl
    {
        #region variable
        private IFS2008_DataAccess.Authentication app;

        /// <summary>
        /// platForm của form gọi
        /// </summary>
        private string _platForm = string.Empty;

        public string platForm
        {
            get { return _platForm; }
            set { _platForm = value; }
        }
        #endregion


        #region Create and designer
        //vẽ nền cho Control
        protected override void OnPaint(PaintEventArgs e)
        {
            StyleController s = new StyleController();
            // The default style is drawn before base.OnPaint, so Paint event handlers draw on top
            // of it.
            s.setDefaultStyleUserControl(this, e);

            base.OnPaint(e);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Layout is suspended on every container before the property sets and resumed at the end,
        /// so they cause one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.rbTK_NO = new IFS2008_RadioButton();
            this.rbTK_NOCO = new IFS2008_RadioButton();
            this.rbTK_CO = new IFS2008_RadioButton();
            this.tblDetail = new TableLayoutPanel();
            this.pn_Group2 = new Panel();
            this.pnlDM_CTMT__MA_CTMT = new IFS2008_Panel();
            this.txtDM_CTMT__MA_CTMT = new WELTADOR2008_TextBox();
            this.btnSearch_DM_CTMT = new IFS2008_Button();
            this.lblDM_CTMT__MA_CTMT = new IFS2008_Label();
            this.pnlDM_DUAN__DM_DUAN = new IFS2008_Panel();
            this.txtDM_DUAN__MA_DUAN = new WELTADOR2008_TextBox();
            this.btnSearch_DM_DUAN = new IFS2008_Button();
            this.lblSLGOC__MA_DUAN = new IFS2008_Label();
            this.pnlDM_CHUONG__MA_CHUONG = new IFS2008_Panel();
            this.txtDM_CHUONG__MA_CHUONG = new WELTADOR2008_TextBox();
            this.lblDM_CHUONG__MA_CHUONG = new IFS2008_Label();
            this.btnSearch_DM_CHUONG = new IFS2008_Button();
            this.pnlDM_HHOA__MA_HHOA = new IFS2008_Panel();
            this.txtDM_HHOA__MA_HHOA = new WELTADOR2008_TextBox();
            this.btnSearch_DM_HHOA = new IFS2008_Button();
            this.lblDM_HHOA__MA_HHOA = new IFS2008_Label();
            this.pnlDM_NVON__MA_NVON = new IFS2008_Panel();
            this.lblDM_NVON__MA_NVON = new IFS2008_Label();
            this.txtDM_NVON__MA_NVON = new WELTADOR2008_TextBox();
            this.btnSearch_DM_NVON = new IFS2008_Button();
            this.pnlDM_KMCP__MA_KMCP = new IFS2008_Panel();
            this.lblDM_KMCP__MA_KMCP = new IFS2008_Label();
            this.txtDM_KMCP__MA_KMCP = new WELTADOR2008_TextBox();
            this.btnSearch_DM_KMCP = new IFS2008_Button();
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN = new IFS2008_Panel();
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN = new WELTADOR2008_TextBox();
            this.btnSearch_DM_LOAIKHOAN = new IFS2008_Button();
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN = new IFS2008_Label();
            this.pn_Group3 = new Panel();
            this.pnlDM_PBAN__MA_PBAN = new IFS2008_Panel();
            this.lblDM_PBAN__MA_PBAN = new IFS2008_Label();
            this.txtDM_PBAN__MA_PBAN = new WELTADOR2008_TextBox();
            this.btnSearch_DM_PBAN = new IFS2008_Button();
            this.pnlDM_DTTH__MA_DTTH = new IFS2008_Panel();
            this.lblDM_DTTH__MA_DTTH = new IFS2008_Label();
            this.txtDM_DTTH__MA_DTTH = new WELTADOR2008_TextBox();
            this.btnSearch_DM_DTTH = new IFS2008_Button();
            this.pnlDM_DTPN__MA_DTPN = new IFS2008_Panel();
            this.lblDM_DTPN__MA_DTPN = new IFS2008_Label();
            this.txtDM_DTPN__MA_DTPN = new WELTADOR2008_TextBox();
            this.btnSearch_DM_DTPN = new IFS2008_Button();
            this.pnlDM_CPXD__MA_CPXD = new IFS2008_Panel();
            this.txtDM_CPXD__MA_CPXD = new WELTADOR2008_TextBox();
            this.lblDM_CPXD__MA_CPXD = new IFS2008_Label();
            this.btnSearch_DM_CPXD = new IFS2008_Button();
            this.pnlDM_KHO__MA_HMCT = new IFS2008_Panel();
            this.btnSearch_DM_HMCT = new IFS2008_Button();
            this.txtDM_HMCT__MA_HMCT = new WELTADOR2008_TextBox();
            this.lblDM_HMCT__MA_HMCT = new IFS2008_Label();
            this.pnlDM_KHO__MA_KHO = new IFS2008_Panel();
            this.txtDM_KHO__MA_KHO = new WELTADOR2008_TextBox();
            this.btnSearch_DM_KHO = new IFS2008_Button();
            this.lblDM_KHO__MA_KHO = new IFS2008_Label();
            this.pn_Group1 = new Panel();
            this.pnlDM_LQ2__MA_LQ2 = new IFS2008_Panel();
            this.txtDM_LQ2__MA_LQ2 = new WELTADOR2008_TextBox();
            this.btnSearch_DM_LQ2 = new IFS2008_Button();
            this.lblDM_LQ2__MA_LQ2 = new IFS2008_Label();
            this.pnlDM_KHO__MA_NVU = new IFS2008_Panel();
            this.txtSLGOC__MA_NVU = new WELTADOR2008_TextBox();
            this.lblSLGOC__MA_NVU = new IFS2008_Label();
            this.btnSearch_DM_NVU = new IFS2008_Button();
            this.txtSLGOC__TK_NO = new WELTADOR2008_TextBox();
            this.lblSLGOC__TK_NO = new IFS2008_Label();
            this.btnSearch1_DM_TK = new IFS2008_Button();
            this.txtSLGOC__TK_CO = new WELTADOR2008_TextBox();
            this.pnlDM_DONVI__DM_DONVI = new IFS2008_Panel();
            this.txtSLGOC__MA_DONVI = new WELTADOR2008_TextBox();
            this.btnSearch_DM_DONVI = new IFS2008_Button();
            this.lblSLGOC__MA_DONVI = new IFS2008_Label();
            this.lblSLGOC__TK_CO = new IFS2008_Label();
            this.btnSearch2_DM_TK = new IFS2008_Button();
            this.pnlSLGOC__MA_CTU = new IFS2008_Panel();
            this.lblSLGOC__MA_CTU = new IFS2008_Label();
            this.txtSLGOC__MA_CTU = new WELTADOR2008_TextBox();
            this.btnSearch_DM_CTUKT = new IFS2008_Button();
            this.pnlNoiDung = new IFS2008_Panel();
            this.txtNoiDung = new WELTADOR2008_TextBox();
            this.lblNoiDung = new IFS2008_Label();
            this.pnlCTKT_MA_DTPN = new IFS2008_Panel();
            this.btnCTKT__MA_DTPN = new IFS2008_Button();
            this.lblCTKT__MA_DTPN = new IFS2008_Label();
            this.btnCTKT_HO_TEN = new IFS2008_Button();
            this.txtCTKT__MA_DTPN = new WELTADOR2008_TextBox();
            this.pnlCHUONG = new IFS2008_Label();
            this.txtCTKT_HO_TEN = new WELTADOR2008_TextBox();
            this.pnlHoaDon = new IFS2008_Panel();
            this.lblNgayHoaDon = new IFS2008_Label();
            this.lblSoHoaDon = new IFS2008_Label();
            this.dtbNgayHoaDon = new IFS2008_DateTextBox(this.components);
            this.txtSoHoaDon = new WELTADOR2008_TextBox();
            this.ck_dongCTU = new IFS2008_CheckBox();
            this.pnlSO_CTU = new IFS2008_Panel();
            this.lblCTKT__SO_CTU_1 = new IFS2008_Label();
            this.lblCTKT__SO_CTU_2 = new IFS2008_Label();
            this.txtCTKT__SO_CTU_1 = new WELTADOR2008_TextBox();
            this.txtCTKT__SO_CTU_2 = new WELTADOR2008_TextBox();
            this.pnlCTGS = new IFS2008_Panel();
            this.lblCTKT__SO_CTGS_1 = new IFS2008_Label();
            this.txtCTKT__SO_CTGS_2 = new WELTADOR2008_TextBox();
            this.txtCTKT__SO_CTGS_1 = new WELTADOR2008_TextBox();
            this.lblCTKT__SO_CTGS_2 = new IFS2008_Label();
            this.lblUSERS__USER_NAME = new IFS2008_Label();
            this.txtCTKT__SO_TIEN_2 = new IFS2008_TextBoxNumber();
            this.txtCTKT__SO_TIEN_1 = new IFS2008_TextBoxNumber();
            this.lblCTKT__NGAY_CTU_1 = new IFS2008_Label();
            this.lblCTKT__NGAY_CTU_2 = new IFS2008_Label();
            this.lblCTKT__SO_TIEN_1 = new IFS2008_Label();
            this.txtCTKT__NGAY_CTU_2 = new IFS2008_DateTextBox(this.components);
            this.txtCTKT__NGAY_CTU_1 = new IFS2008_DateTextBox(this.components);
            this.lblCTKT__SO_TIEN_2 = new IFS2008_Label();
            this.btnSearch_USERS = new IFS2008_Button();
            this.txtUSERS__USER_NAME = new WELTADOR2008_TextBox();
            this.panel1.SuspendLayout();
            this.tblDetail.SuspendLayout();
            this.pn_Group2.SuspendLayout();
            this.pnlDM_CTMT__MA_CTMT.SuspendLayout();
            this.pnlDM_DUAN__DM_DUAN.SuspendLayout();
            this.pnlDM_CHUONG__MA_CHUONG.SuspendLayout();
            this.pnlDM_HHOA__MA_HHOA.SuspendLayout();
            this.pnlDM_NVON__MA_NVON.SuspendLayout();
            this.pnlDM_KMCP__MA_KMCP.SuspendLayout();
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.SuspendLayout();
            this.pn_Group3.SuspendLayout();
            this.pnlDM_PBAN__MA_PBAN.SuspendLayout();
            this.pnlDM_DTTH__MA_DTTH.SuspendLayout();
            this.pnlDM_DTPN__MA_DTPN.SuspendLayout();
            this.pnlDM_CPXD__MA_CPXD.SuspendLayout();
            this.pnlDM_KHO__MA_HMCT.SuspendLayout();
            this.pnlDM_KHO__MA_KHO.SuspendLayout();
            this.pn_Group1.SuspendLayout();
            this.pnlDM_LQ2__MA_LQ2.SuspendLayout();
            this.pnlDM_KHO__MA_NVU.SuspendLayout();
            this.pnlDM_DONVI__DM_DONVI.SuspendLayout();
            this.pnlSLGOC__MA_CTU.SuspendLayout();
            this.pnlNoiDung.SuspendLayout();
            this.pnlCTKT_MA_DTPN.SuspendLayout();
            this.pnlHoaDon.SuspendLayout();
            this.pnlSO_CTU.SuspendLayout();
            this.pnlCTGS.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.rbTK_NO);
            this.panel1.Controls.Add(this.rbTK_NOCO);
            this.panel1.Controls.Add(this.rbTK_CO);
            this.panel1.Location = new Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(331, 22);
            this.panel1.TabIndex = 2;
            // 
            // rbTK_NO
            // 
            this.rbTK_NO.AutoSize = true;
            this.rbTK_NO.Checked = true;
            this.rbTK_NO.keyPressActive = true;
            this.rbTK_NO.Location = new Point(8, 2);
            this.rbTK_NO.Name = "rbTK_NO";
            this.rbTK_NO.Size = new Size(54, 17);
            this.rbTK_NO.TabIndex = 0;
            this.rbTK_NO.TabStop = true;
            this.rbTK_NO.Text = "PS nợ";
            this.rbTK_NO.UseVisualStyleBackColor = true;
            // 
            // rbTK_NOCO
            // 
            this.rbTK_NOCO.AutoSize = true;
            this.rbTK_NOCO.keyPressActive = true;
            this.rbTK_NOCO.Location = new Point(175, 2);
            this.rbTK_NOCO.Name = "rbTK_NOCO";
            this.rbTK_NOCO.Size = new Size(75, 17);
            this.rbTK_NOCO.TabIndex = 2;
            this.rbTK_NOCO.Text = "PS nợ - có";
            this.rbTK_NOCO.UseVisualStyleBackColor = true;
            // 
            // rbTK_CO
            // 
            this.rbTK_CO.AutoSize = true;
            this.rbTK_CO.keyPressActive = true;
            this.rbTK_CO.Location = new Point(94, 2);
            this.rbTK_CO.Name = "rbTK_CO";
            this.rbTK_CO.Size = new Size(54, 17);
            this.rbTK_CO.TabIndex = 1;
            this.rbTK_CO.Text = "PS có";
            this.rbTK_CO.UseVisualStyleBackColor = true;
            // 
            // tblDetail
            // 
            this.tblDetail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tblDetail.BackColor = Color.Transparent;
            this.tblDetail.ColumnCount = 3;
            this.tblDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.73254F));
            this.tblDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.13573F));
            this.tblDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.04255F));
            this.tblDetail.Controls.Add(this.pn_Group2, 1, 0);
            this.tblDetail.Controls.Add(this.pn_Group3, 2, 0);
            this.tblDetail.Controls.Add(this.pn_Group1, 0, 0);
            this.tblDetail.Location = new Point(0, 84);
            this.tblDetail.MinimumSize = new Size(846, 114);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.RowCount = 1;
            this.tblDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblDetail.Size = new Size(1002, 165);
            this.tblDetail.TabIndex = 11;
            // 
            // pn_Group2
            // 
            this.pn_Group2.Controls.Add(this.pnlDM_CTMT__MA_CTMT);
            this.pn_Group2.Controls.Add(this.pnlDM_DUAN__DM_DUAN);
            this.pn_Group2.Controls.Add(this.pnlDM_CHUONG__MA_CHUONG);
            this.pn_Group2.Controls.Add(this.pnlDM_HHOA__MA_HHOA);
            this.pn_Group2.Controls.Add(this.pnlDM_NVON__MA_NVON);
            this.pn_Group2.Controls.Add(this.pnlDM_KMCP__MA_KMCP);
            this.pn_Group2.Controls.Add(this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.pn_Group2.Dock = DockStyle.Fill;
            this.pn_Group2.Location = new Point(341, 3);
            this.pn_Group2.Name = "pn_Group2";
            this.pn_Group2.Size = new Size(316, 159);
            this.pn_Group2.TabIndex = 1;
            // 
            // pnlDM_CTMT__MA_CTMT
            // 
            this.pnlDM_CTMT__MA_CTMT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_CTMT__MA_CTMT.Controls.Add(this.txtDM_CTMT__MA_CTMT);
            this.pnlDM_CTMT__MA_CTMT.Controls.Add(this.btnSearch_DM_CTMT);
            this.pnlDM_CTMT__MA_CTMT.Controls.Add(this.lblDM_CTMT__MA_CTMT);
            this.pnlDM_CTMT__MA_CTMT.Location = new Point(1, 113);
            this.pnlDM_CTMT__MA_CTMT.Name = "pnlDM_CTMT__MA_CTMT";
            this.pnlDM_CTMT__MA_CTMT.Size = new Size(314, 20);
            this.pnlDM_CTMT__MA_CTMT.TabIndex = 4;
            this.pnlDM_CTMT__MA_CTMT.Visible = false;
            // 
            // txtDM_CTMT__MA_CTMT
            // 
            this.txtDM_CTMT__MA_CTMT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_CTMT__MA_CTMT.app1 = null;
            this.txtDM_CTMT__MA_CTMT.booAlowSendTabByKeyArrow = true;
            this.txtDM_CTMT__MA_CTMT.currHeight = 0;
            this.txtDM_CTMT__MA_CTMT.currWidth = 0;
            this.txtDM_CTMT__MA_CTMT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_CTMT__MA_CTMT.FormName = "";
            this.txtDM_CTMT__MA_CTMT.isUpper = true;
            this.txtDM_CTMT__MA_CTMT.keyName = "F3";
            this.txtDM_CTMT__MA_CTMT.keyNameOpenForm = "F10";
            this.txtDM_CTMT__MA_CTMT.keyPressActive = true;
            this.txtDM_CTMT__MA_CTMT.Location = new Point(130, 0);
            this.txtDM_CTMT__MA_CTMT.Name = "txtDM_CTMT__MA_CTMT";
            this.txtDM_CTMT__MA_CTMT.NewFont = null;
            this.txtDM_CTMT__MA_CTMT.NewSize = 0F;
            this.txtDM_CTMT__MA_CTMT.onlyInputNumber = false;
            this.txtDM_CTMT__MA_CTMT.RegExNot = "";
            this.txtDM_CTMT__MA_CTMT.Size = new Size(161, 20);
            this.txtDM_CTMT__MA_CTMT.strToolTip = null;
            this.txtDM_CTMT__MA_CTMT.TabIndex = 0;
            this.txtDM_CTMT__MA_CTMT.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_CTMT
            // 
            this.btnSearch_DM_CTMT.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_CTMT.app1 = null;
            this.btnSearch_DM_CTMT.currHeight = 0;
            this.btnSearch_DM_CTMT.currWidth = 0;
            this.btnSearch_DM_CTMT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_CTMT.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_CTMT.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_CTMT.Location = new Point(292, -1);
            this.btnSearch_DM_CTMT.Name = "btnSearch_DM_CTMT";
            this.btnSearch_DM_CTMT.NewFont = null;
            this.btnSearch_DM_CTMT.NewSize = 0F;
            this.btnSearch_DM_CTMT.Size = new Size(22, 22);
            this.btnSearch_DM_CTMT.TabIndex = 30;
            this.btnSearch_DM_CTMT.TabStop = false;
            this.btnSearch_DM_CTMT.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_CTMT.UseVisualStyleBackColor = true;
            this.btnSearch_DM_CTMT.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblDM_CTMT__MA_CTMT
            // 
            this.lblDM_CTMT__MA_CTMT.app1 = null;
            this.lblDM_CTMT__MA_CTMT.AutoSize = true;
            this.lblDM_CTMT__MA_CTMT.currHeight = 0;
            this.lblDM_CTMT__MA_CTMT.currWidth = 0;
            this.lblDM_CTMT__MA_CTMT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_CTMT__MA_CTMT.Location = new Point(1, 3);
            this.lblDM_CTMT__MA_CTMT.Name = "lblDM_CTMT__MA_CTMT";
            this.lblDM_CTMT__MA_CTMT.NewFont = null;
            this.lblDM_CTMT__MA_CTMT.NewSize = 0F;
            this.lblDM_CTMT__MA_CTMT.Size = new Size(103, 13);
            this.lblDM_CTMT__MA_CTMT.TabIndex = 1;
            this.lblDM_CTMT__MA_CTMT.Text = "Mã chương trình MT";
            // 
            // pnlDM_DUAN__DM_DUAN
            // 
            this.pnlDM_DUAN__DM_DUAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_DUAN__DM_DUAN.Controls.Add(this.txtDM_DUAN__MA_DUAN);
            this.pnlDM_DUAN__DM_DUAN.Controls.Add(this.btnSearch_DM_DUAN);
            this.pnlDM_DUAN__DM_DUAN.Controls.Add(this.lblSLGOC__MA_DUAN);
            this.pnlDM_DUAN__DM_DUAN.Location = new Point(3, 89);
            this.pnlDM_DUAN__DM_DUAN.Name = "pnlDM_DUAN__DM_DUAN";
            this.pnlDM_DUAN__DM_DUAN.Size = new Size(311, 20);
            this.pnlDM_DUAN__DM_DUAN.TabIndex = 31;
            this.pnlDM_DUAN__DM_DUAN.Visible = false;
            // 
            // txtDM_DUAN__MA_DUAN
            // 
            this.txtDM_DUAN__MA_DUAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_DUAN__MA_DUAN.app1 = null;
            this.txtDM_DUAN__MA_DUAN.booAlowSendTabByKeyArrow = true;
            this.txtDM_DUAN__MA_DUAN.currHeight = 0;
            this.txtDM_DUAN__MA_DUAN.currWidth = 0;
            this.txtDM_DUAN__MA_DUAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_DUAN__MA_DUAN.FormName = "";
            this.txtDM_DUAN__MA_DUAN.isUpper = true;
            this.txtDM_DUAN__MA_DUAN.keyName = "F3";
            this.txtDM_DUAN__MA_DUAN.keyNameOpenForm = "F10";
            this.txtDM_DUAN__MA_DUAN.keyPressActive = true;
            this.txtDM_DUAN__MA_DUAN.Location = new Point(127, 0);
            this.txtDM_DUAN__MA_DUAN.Name = "txtDM_DUAN__MA_DUAN";
            this.txtDM_DUAN__MA_DUAN.NewFont = null;
            this.txtDM_DUAN__MA_DUAN.NewSize = 0F;
            this.txtDM_DUAN__MA_DUAN.onlyInputNumber = false;
            this.txtDM_DUAN__MA_DUAN.RegExNot = "";
            this.txtDM_DUAN__MA_DUAN.Size = new Size(161, 20);
            this.txtDM_DUAN__MA_DUAN.strToolTip = null;
            this.txtDM_DUAN__MA_DUAN.TabIndex = 1;
            // 
            // btnSearch_DM_DUAN
            // 
            this.btnSearch_DM_DUAN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_DUAN.app1 = null;
            this.btnSearch_DM_DUAN.currHeight = 0;
            this.btnSearch_DM_DUAN.currWidth = 0;
            this.btnSearch_DM_DUAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_DUAN.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_DUAN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_DUAN.Location = new Point(289, -1);
            this.btnSearch_DM_DUAN.Name = "btnSearch_DM_DUAN";
            this.btnSearch_DM_DUAN.NewFont = null;
            this.btnSearch_DM_DUAN.NewSize = 0F;
            this.btnSearch_DM_DUAN.Size = new Size(22, 22);
            this.btnSearch_DM_DUAN.TabIndex = 30;
            this.btnSearch_DM_DUAN.TabStop = false;
            this.btnSearch_DM_DUAN.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_DUAN.UseVisualStyleBackColor = true;
            this.btnSearch_DM_DUAN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblSLGOC__MA_DUAN
            // 
            this.lblSLGOC__MA_DUAN.app1 = null;
            this.lblSLGOC__MA_DUAN.AutoSize = true;
            this.lblSLGOC__MA_DUAN.currHeight = 0;
            this.lblSLGOC__MA_DUAN.currWidth = 0;
            this.lblSLGOC__MA_DUAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__MA_DUAN.Location = new Point(0, 3);
            this.lblSLGOC__MA_DUAN.Name = "lblSLGOC__MA_DUAN";
            this.lblSLGOC__MA_DUAN.NewFont = null;
            this.lblSLGOC__MA_DUAN.NewSize = 0F;
            this.lblSLGOC__MA_DUAN.Size = new Size(52, 13);
            this.lblSLGOC__MA_DUAN.TabIndex = 1;
            this.lblSLGOC__MA_DUAN.Text = "Mã dự án";
            // 
            // pnlDM_CHUONG__MA_CHUONG
            // 
            this.pnlDM_CHUONG__MA_CHUONG.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_CHUONG__MA_CHUONG.Controls.Add(this.txtDM_CHUONG__MA_CHUONG);
            this.pnlDM_CHUONG__MA_CHUONG.Controls.Add(this.lblDM_CHUONG__MA_CHUONG);
            this.pnlDM_CHUONG__MA_CHUONG.Controls.Add(this.btnSearch_DM_CHUONG);
            this.pnlDM_CHUONG__MA_CHUONG.Location = new Point(1, 0);
            this.pnlDM_CHUONG__MA_CHUONG.Name = "pnlDM_CHUONG__MA_CHUONG";
            this.pnlDM_CHUONG__MA_CHUONG.Size = new Size(313, 20);
            this.pnlDM_CHUONG__MA_CHUONG.TabIndex = 0;
            // 
            // txtDM_CHUONG__MA_CHUONG
            // 
            this.txtDM_CHUONG__MA_CHUONG.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_CHUONG__MA_CHUONG.app1 = null;
            this.txtDM_CHUONG__MA_CHUONG.booAlowSendTabByKeyArrow = true;
            this.txtDM_CHUONG__MA_CHUONG.currHeight = 0;
            this.txtDM_CHUONG__MA_CHUONG.currWidth = 0;
            this.txtDM_CHUONG__MA_CHUONG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_CHUONG__MA_CHUONG.FormName = "";
            this.txtDM_CHUONG__MA_CHUONG.isUpper = true;
            this.txtDM_CHUONG__MA_CHUONG.keyName = "F3";
            this.txtDM_CHUONG__MA_CHUONG.keyNameOpenForm = "F10";
            this.txtDM_CHUONG__MA_CHUONG.keyPressActive = true;
            this.txtDM_CHUONG__MA_CHUONG.Location = new Point(129, 0);
            this.txtDM_CHUONG__MA_CHUONG.Name = "txtDM_CHUONG__MA_CHUONG";
            this.txtDM_CHUONG__MA_CHUONG.NewFont = null;
            this.txtDM_CHUONG__MA_CHUONG.NewSize = 0F;
            this.txtDM_CHUONG__MA_CHUONG.onlyInputNumber = false;
            this.txtDM_CHUONG__MA_CHUONG.RegExNot = "";
            this.txtDM_CHUONG__MA_CHUONG.Size = new Size(161, 20);
            this.txtDM_CHUONG__MA_CHUONG.strToolTip = null;
            this.txtDM_CHUONG__MA_CHUONG.TabIndex = 0;
            this.txtDM_CHUONG__MA_CHUONG.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblDM_CHUONG__MA_CHUONG
            // 
            this.lblDM_CHUONG__MA_CHUONG.app1 = null;
            this.lblDM_CHUONG__MA_CHUONG.AutoSize = true;
            this.lblDM_CHUONG__MA_CHUONG.currHeight = 0;
            this.lblDM_CHUONG__MA_CHUONG.currWidth = 0;
            this.lblDM_CHUONG__MA_CHUONG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_CHUONG__MA_CHUONG.Location = new Point(-1, 3);
            this.lblDM_CHUONG__MA_CHUONG.Name = "lblDM_CHUONG__MA_CHUONG";
            this.lblDM_CHUONG__MA_CHUONG.NewFont = null;
            this.lblDM_CHUONG__MA_CHUONG.NewSize = 0F;
            this.lblDM_CHUONG__MA_CHUONG.Size = new Size(62, 13);
            this.lblDM_CHUONG__MA_CHUONG.TabIndex = 4;
            this.lblDM_CHUONG__MA_CHUONG.Text = "Mã Chương";
            // 
            // btnSearch_DM_CHUONG
            // 
            this.btnSearch_DM_CHUONG.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_CHUONG.app1 = null;
            this.btnSearch_DM_CHUONG.currHeight = 0;
            this.btnSearch_DM_CHUONG.currWidth = 0;
            this.btnSearch_DM_CHUONG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_CHUONG.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_CHUONG.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_CHUONG.Location = new Point(291, -1);
            this.btnSearch_DM_CHUONG.Name = "btnSearch_DM_CHUONG";
            this.btnSearch_DM_CHUONG.NewFont = null;
            this.btnSearch_DM_CHUONG.NewSize = 0F;
            this.btnSearch_DM_CHUONG.Size = new Size(22, 22);
            this.btnSearch_DM_CHUONG.TabIndex = 31;
            this.btnSearch_DM_CHUONG.TabStop = false;
            this.btnSearch_DM_CHUONG.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_CHUONG.UseVisualStyleBackColor = true;
            this.btnSearch_DM_CHUONG.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_HHOA__MA_HHOA
            // 
            this.pnlDM_HHOA__MA_HHOA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_HHOA__MA_HHOA.Controls.Add(this.txtDM_HHOA__MA_HHOA);
            this.pnlDM_HHOA__MA_HHOA.Controls.Add(this.btnSearch_DM_HHOA);
            this.pnlDM_HHOA__MA_HHOA.Controls.Add(this.lblDM_HHOA__MA_HHOA);
            this.pnlDM_HHOA__MA_HHOA.Location = new Point(2, 135);
            this.pnlDM_HHOA__MA_HHOA.Name = "pnlDM_HHOA__MA_HHOA";
            this.pnlDM_HHOA__MA_HHOA.Size = new Size(314, 20);
            this.pnlDM_HHOA__MA_HHOA.TabIndex = 4;
            this.pnlDM_HHOA__MA_HHOA.Visible = false;
            // 
            // txtDM_HHOA__MA_HHOA
            // 
            this.txtDM_HHOA__MA_HHOA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_HHOA__MA_HHOA.app1 = null;
            this.txtDM_HHOA__MA_HHOA.booAlowSendTabByKeyArrow = true;
            this.txtDM_HHOA__MA_HHOA.currHeight = 0;
            this.txtDM_HHOA__MA_HHOA.currWidth = 0;
            this.txtDM_HHOA__MA_HHOA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_HHOA__MA_HHOA.FormName = "";
            this.txtDM_HHOA__MA_HHOA.isUpper = true;
            this.txtDM_HHOA__MA_HHOA.keyName = "F3";
            this.txtDM_HHOA__MA_HHOA.keyNameOpenForm = "F10";
            this.txtDM_HHOA__MA_HHOA.keyPressActive = true;
            this.txtDM_HHOA__MA_HHOA.Location = new Point(130, 0);
            this.txtDM_HHOA__MA_HHOA.Name = "txtDM_HHOA__MA_HHOA";
            this.txtDM_HHOA__MA_HHOA.NewFont = null;
            this.txtDM_HHOA__MA_HHOA.NewSize = 0F;
            this.txtDM_HHOA__MA_HHOA.onlyInputNumber = false;
            this.txtDM_HHOA__MA_HHOA.RegExNot = "";
            this.txtDM_HHOA__MA_HHOA.Size = new Size(161, 20);
            this.txtDM_HHOA__MA_HHOA.strToolTip = null;
            this.txtDM_HHOA__MA_HHOA.TabIndex = 0;
            this.txtDM_HHOA__MA_HHOA.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_HHOA
            // 
            this.btnSearch_DM_HHOA.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_HHOA.app1 = null;
            this.btnSearch_DM_HHOA.currHeight = 0;
            this.btnSearch_DM_HHOA.currWidth = 0;
            this.btnSearch_DM_HHOA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_HHOA.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_HHOA.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_HHOA.Location = new Point(292, -1);
            this.btnSearch_DM_HHOA.Name = "btnSearch_DM_HHOA";
            this.btnSearch_DM_HHOA.NewFont = null;
            this.btnSearch_DM_HHOA.NewSize = 0F;
            this.btnSearch_DM_HHOA.Size = new Size(22, 22);
            this.btnSearch_DM_HHOA.TabIndex = 30;
            this.btnSearch_DM_HHOA.TabStop = false;
            this.btnSearch_DM_HHOA.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_HHOA.UseVisualStyleBackColor = true;
            this.btnSearch_DM_HHOA.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblDM_HHOA__MA_HHOA
            // 
            this.lblDM_HHOA__MA_HHOA.app1 = null;
            this.lblDM_HHOA__MA_HHOA.AutoSize = true;
            this.lblDM_HHOA__MA_HHOA.currHeight = 0;
            this.lblDM_HHOA__MA_HHOA.currWidth = 0;
            this.lblDM_HHOA__MA_HHOA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_HHOA__MA_HHOA.Location = new Point(1, 3);
            this.lblDM_HHOA__MA_HHOA.Name = "lblDM_HHOA__MA_HHOA";
            this.lblDM_HHOA__MA_HHOA.NewFont = null;
            this.lblDM_HHOA__MA_HHOA.NewSize = 0F;
            this.lblDM_HHOA__MA_HHOA.Size = new Size(72, 13);
            this.lblDM_HHOA__MA_HHOA.TabIndex = 4;
            this.lblDM_HHOA__MA_HHOA.Text = "Mã Hàng hóa";
            // 
            // pnlDM_NVON__MA_NVON
            // 
            this.pnlDM_NVON__MA_NVON.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_NVON__MA_NVON.Controls.Add(this.lblDM_NVON__MA_NVON);
            this.pnlDM_NVON__MA_NVON.Controls.Add(this.txtDM_NVON__MA_NVON);
            this.pnlDM_NVON__MA_NVON.Controls.Add(this.btnSearch_DM_NVON);
            this.pnlDM_NVON__MA_NVON.Location = new Point(1, 66);
            this.pnlDM_NVON__MA_NVON.Name = "pnlDM_NVON__MA_NVON";
            this.pnlDM_NVON__MA_NVON.Size = new Size(313, 20);
            this.pnlDM_NVON__MA_NVON.TabIndex = 3;
            // 
            // lblDM_NVON__MA_NVON
            // 
            this.lblDM_NVON__MA_NVON.app1 = null;
            this.lblDM_NVON__MA_NVON.AutoSize = true;
            this.lblDM_NVON__MA_NVON.currHeight = 0;
            this.lblDM_NVON__MA_NVON.currWidth = 0;
            this.lblDM_NVON__MA_NVON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_NVON__MA_NVON.Location = new Point(2, 3);
            this.lblDM_NVON__MA_NVON.Name = "lblDM_NVON__MA_NVON";
            this.lblDM_NVON__MA_NVON.NewFont = null;
            this.lblDM_NVON__MA_NVON.NewSize = 0F;
            this.lblDM_NVON__MA_NVON.Size = new Size(99, 13);
            this.lblDM_NVON__MA_NVON.TabIndex = 4;
            this.lblDM_NVON__MA_NVON.Text = "Mã Nguồn kinh phí";
            // 
            // txtDM_NVON__MA_NVON
            // 
            this.txtDM_NVON__MA_NVON.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_NVON__MA_NVON.app1 = null;
            this.txtDM_NVON__MA_NVON.booAlowSendTabByKeyArrow = true;
            this.txtDM_NVON__MA_NVON.currHeight = 0;
            this.txtDM_NVON__MA_NVON.currWidth = 0;
            this.txtDM_NVON__MA_NVON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_NVON__MA_NVON.FormName = "";
            this.txtDM_NVON__MA_NVON.isUpper = true;
            this.txtDM_NVON__MA_NVON.keyName = "F3";
            this.txtDM_NVON__MA_NVON.keyNameOpenForm = "F10";
            this.txtDM_NVON__MA_NVON.keyPressActive = true;
            this.txtDM_NVON__MA_NVON.Location = new Point(129, 0);
            this.txtDM_NVON__MA_NVON.Name = "txtDM_NVON__MA_NVON";
            this.txtDM_NVON__MA_NVON.NewFont = null;
            this.txtDM_NVON__MA_NVON.NewSize = 0F;
            this.txtDM_NVON__MA_NVON.onlyInputNumber = false;
            this.txtDM_NVON__MA_NVON.RegExNot = "";
            this.txtDM_NVON__MA_NVON.Size = new Size(161, 20);
            this.txtDM_NVON__MA_NVON.strToolTip = null;
            this.txtDM_NVON__MA_NVON.TabIndex = 0;
            this.txtDM_NVON__MA_NVON.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_NVON
            // 
            this.btnSearch_DM_NVON.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_NVON.app1 = null;
            this.btnSearch_DM_NVON.currHeight = 0;
            this.btnSearch_DM_NVON.currWidth = 0;
            this.btnSearch_DM_NVON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_NVON.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_NVON.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_NVON.Location = new Point(291, -1);
            this.btnSearch_DM_NVON.Name = "btnSearch_DM_NVON";
            this.btnSearch_DM_NVON.NewFont = null;
            this.btnSearch_DM_NVON.NewSize = 0F;
            this.btnSearch_DM_NVON.Size = new Size(22, 22);
            this.btnSearch_DM_NVON.TabIndex = 28;
            this.btnSearch_DM_NVON.TabStop = false;
            this.btnSearch_DM_NVON.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_NVON.UseVisualStyleBackColor = true;
            this.btnSearch_DM_NVON.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_KMCP__MA_KMCP
            // 
            this.pnlDM_KMCP__MA_KMCP.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_KMCP__MA_KMCP.Controls.Add(this.lblDM_KMCP__MA_KMCP);
            this.pnlDM_KMCP__MA_KMCP.Controls.Add(this.txtDM_KMCP__MA_KMCP);
            this.pnlDM_KMCP__MA_KMCP.Controls.Add(this.btnSearch_DM_KMCP);
            this.pnlDM_KMCP__MA_KMCP.Location = new Point(1, 44);
            this.pnlDM_KMCP__MA_KMCP.Name = "pnlDM_KMCP__MA_KMCP";
            this.pnlDM_KMCP__MA_KMCP.Size = new Size(313, 20);
            this.pnlDM_KMCP__MA_KMCP.TabIndex = 2;
            // 
            // lblDM_KMCP__MA_KMCP
            // 
            this.lblDM_KMCP__MA_KMCP.app1 = null;
            this.lblDM_KMCP__MA_KMCP.AutoSize = true;
            this.lblDM_KMCP__MA_KMCP.currHeight = 0;
            this.lblDM_KMCP__MA_KMCP.currWidth = 0;
            this.lblDM_KMCP__MA_KMCP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_KMCP__MA_KMCP.Location = new Point(1, 4);
            this.lblDM_KMCP__MA_KMCP.Name = "lblDM_KMCP__MA_KMCP";
            this.lblDM_KMCP__MA_KMCP.NewFont = null;
            this.lblDM_KMCP__MA_KMCP.NewSize = 0F;
            this.lblDM_KMCP__MA_KMCP.Size = new Size(116, 13);
            this.lblDM_KMCP__MA_KMCP.TabIndex = 4;
            this.lblDM_KMCP__MA_KMCP.Text = "Mã Mục lục ngân sách";
            // 
            // txtDM_KMCP__MA_KMCP
            // 
            this.txtDM_KMCP__MA_KMCP.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_KMCP__MA_KMCP.app1 = null;
            this.txtDM_KMCP__MA_KMCP.booAlowSendTabByKeyArrow = true;
            this.txtDM_KMCP__MA_KMCP.currHeight = 0;
            this.txtDM_KMCP__MA_KMCP.currWidth = 0;
            this.txtDM_KMCP__MA_KMCP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_KMCP__MA_KMCP.FormName = "";
            this.txtDM_KMCP__MA_KMCP.isUpper = true;
            this.txtDM_KMCP__MA_KMCP.keyName = "F3";
            this.txtDM_KMCP__MA_KMCP.keyNameOpenForm = "F10";
            this.txtDM_KMCP__MA_KMCP.keyPressActive = true;
            this.txtDM_KMCP__MA_KMCP.Location = new Point(129, 0);
            this.txtDM_KMCP__MA_KMCP.Name = "txtDM_KMCP__MA_KMCP";
            this.txtDM_KMCP__MA_KMCP.NewFont = null;
            this.txtDM_KMCP__MA_KMCP.NewSize = 0F;
            this.txtDM_KMCP__MA_KMCP.onlyInputNumber = false;
            this.txtDM_KMCP__MA_KMCP.RegExNot = "";
            this.txtDM_KMCP__MA_KMCP.Size = new Size(161, 20);
            this.txtDM_KMCP__MA_KMCP.strToolTip = null;
            this.txtDM_KMCP__MA_KMCP.TabIndex = 0;
            this.txtDM_KMCP__MA_KMCP.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_KMCP
            // 
            this.btnSearch_DM_KMCP.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_KMCP.app1 = null;
            this.btnSearch_DM_KMCP.currHeight = 0;
            this.btnSearch_DM_KMCP.currWidth = 0;
            this.btnSearch_DM_KMCP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_KMCP.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_KMCP.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_KMCP.Location = new Point(291, -1);
            this.btnSearch_DM_KMCP.Name = "btnSearch_DM_KMCP";
            this.btnSearch_DM_KMCP.NewFont = null;
            this.btnSearch_DM_KMCP.NewSize = 0F;
            this.btnSearch_DM_KMCP.Size = new Size(22, 22);
            this.btnSearch_DM_KMCP.TabIndex = 29;
            this.btnSearch_DM_KMCP.TabStop = false;
            this.btnSearch_DM_KMCP.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_KMCP.UseVisualStyleBackColor = true;
            this.btnSearch_DM_KMCP.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_LOAIKHOAN__MA_LOAIKHOAN
            // 
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Controls.Add(this.txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Controls.Add(this.btnSearch_DM_LOAIKHOAN);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Controls.Add(this.lblDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Location = new Point(1, 22);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Name = "pnlDM_LOAIKHOAN__MA_LOAIKHOAN";
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.Size = new Size(313, 20);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.TabIndex = 1;
            // 
            // txtDM_LOAIKHOAN__MA_LOAIKHOAN
            // 
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.app1 = null;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.booAlowSendTabByKeyArrow = true;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.currHeight = 0;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.currWidth = 0;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.FormName = "";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.isUpper = true;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.keyName = "F3";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.keyNameOpenForm = "F10";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.keyPressActive = true;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Location = new Point(129, 0);
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Name = "txtDM_LOAIKHOAN__MA_LOAIKHOAN";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.NewFont = null;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.NewSize = 0F;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.onlyInputNumber = false;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.RegExNot = "";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Size = new Size(161, 20);
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.strToolTip = null;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.TabIndex = 0;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_LOAIKHOAN
            // 
            this.btnSearch_DM_LOAIKHOAN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_LOAIKHOAN.app1 = null;
            this.btnSearch_DM_LOAIKHOAN.currHeight = 0;
            this.btnSearch_DM_LOAIKHOAN.currWidth = 0;
            this.btnSearch_DM_LOAIKHOAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_LOAIKHOAN.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_LOAIKHOAN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_LOAIKHOAN.Location = new Point(291, -1);
            this.btnSearch_DM_LOAIKHOAN.Name = "btnSearch_DM_LOAIKHOAN";
            this.btnSearch_DM_LOAIKHOAN.NewFont = null;
            this.btnSearch_DM_LOAIKHOAN.NewSize = 0F;
            this.btnSearch_DM_LOAIKHOAN.Size = new Size(22, 22);
            this.btnSearch_DM_LOAIKHOAN.TabIndex = 30;
            this.btnSearch_DM_LOAIKHOAN.TabStop = false;
            this.btnSearch_DM_LOAIKHOAN.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_LOAIKHOAN.UseVisualStyleBackColor = true;
            this.btnSearch_DM_LOAIKHOAN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblDM_LOAIKHOAN__MA_LOAIKHOAN
            // 
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.app1 = null;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.AutoSize = true;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.currHeight = 0;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.currWidth = 0;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.Location = new Point(1, 3);
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.Name = "lblDM_LOAIKHOAN__MA_LOAIKHOAN";
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.NewFont = null;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.NewSize = 0F;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.Size = new Size(78, 13);
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.TabIndex = 4;
            this.lblDM_LOAIKHOAN__MA_LOAIKHOAN.Text = "Mã Loại khoản";
            // 
            // pn_Group3
            // 
            this.pn_Group3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pn_Group3.Controls.Add(this.pnlDM_PBAN__MA_PBAN);
            this.pn_Group3.Controls.Add(this.pnlDM_DTTH__MA_DTTH);
            this.pn_Group3.Controls.Add(this.pnlDM_DTPN__MA_DTPN);
            this.pn_Group3.Controls.Add(this.pnlDM_CPXD__MA_CPXD);
            this.pn_Group3.Controls.Add(this.pnlDM_KHO__MA_HMCT);
            this.pn_Group3.Controls.Add(this.pnlDM_KHO__MA_KHO);
            this.pn_Group3.Location = new Point(663, 3);
            this.pn_Group3.Name = "pn_Group3";
            this.pn_Group3.Size = new Size(336, 159);
            this.pn_Group3.TabIndex = 2;
            // 
            // pnlDM_PBAN__MA_PBAN
            // 
            this.pnlDM_PBAN__MA_PBAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_PBAN__MA_PBAN.Controls.Add(this.lblDM_PBAN__MA_PBAN);
            this.pnlDM_PBAN__MA_PBAN.Controls.Add(this.txtDM_PBAN__MA_PBAN);
            this.pnlDM_PBAN__MA_PBAN.Controls.Add(this.btnSearch_DM_PBAN);
            this.pnlDM_PBAN__MA_PBAN.Location = new Point(1, 88);
            this.pnlDM_PBAN__MA_PBAN.Name = "pnlDM_PBAN__MA_PBAN";
            this.pnlDM_PBAN__MA_PBAN.Size = new Size(338, 20);
            this.pnlDM_PBAN__MA_PBAN.TabIndex = 4;
            this.pnlDM_PBAN__MA_PBAN.Visible = false;
            // 
            // lblDM_PBAN__MA_PBAN
            // 
            this.lblDM_PBAN__MA_PBAN.app1 = null;
            this.lblDM_PBAN__MA_PBAN.AutoSize = true;
            this.lblDM_PBAN__MA_PBAN.currHeight = 0;
            this.lblDM_PBAN__MA_PBAN.currWidth = 0;
            this.lblDM_PBAN__MA_PBAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_PBAN__MA_PBAN.Location = new Point(2, 3);
            this.lblDM_PBAN__MA_PBAN.Name = "lblDM_PBAN__MA_PBAN";
            this.lblDM_PBAN__MA_PBAN.NewFont = null;
            this.lblDM_PBAN__MA_PBAN.NewSize = 0F;
            this.lblDM_PBAN__MA_PBAN.Size = new Size(76, 13);
            this.lblDM_PBAN__MA_PBAN.TabIndex = 4;
            this.lblDM_PBAN__MA_PBAN.Text = "Mã phòng ban";
            // 
            // txtDM_PBAN__MA_PBAN
            // 
            this.txtDM_PBAN__MA_PBAN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_PBAN__MA_PBAN.app1 = null;
            this.txtDM_PBAN__MA_PBAN.booAlowSendTabByKeyArrow = true;
            this.txtDM_PBAN__MA_PBAN.currHeight = 0;
            this.txtDM_PBAN__MA_PBAN.currWidth = 0;
            this.txtDM_PBAN__MA_PBAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_PBAN__MA_PBAN.FormName = "";
            this.txtDM_PBAN__MA_PBAN.isUpper = true;
            this.txtDM_PBAN__MA_PBAN.keyName = "F3";
            this.txtDM_PBAN__MA_PBAN.keyNameOpenForm = "F10";
            this.txtDM_PBAN__MA_PBAN.keyPressActive = true;
            this.txtDM_PBAN__MA_PBAN.Location = new Point(125, 0);
            this.txtDM_PBAN__MA_PBAN.Name = "txtDM_PBAN__MA_PBAN";
            this.txtDM_PBAN__MA_PBAN.NewFont = null;
            this.txtDM_PBAN__MA_PBAN.NewSize = 0F;
            this.txtDM_PBAN__MA_PBAN.onlyInputNumber = false;
            this.txtDM_PBAN__MA_PBAN.RegExNot = "";
            this.txtDM_PBAN__MA_PBAN.Size = new Size(185, 20);
            this.txtDM_PBAN__MA_PBAN.strToolTip = null;
            this.txtDM_PBAN__MA_PBAN.TabIndex = 0;
            this.txtDM_PBAN__MA_PBAN.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_PBAN
            // 
            this.btnSearch_DM_PBAN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_PBAN.app1 = null;
            this.btnSearch_DM_PBAN.currHeight = 0;
            this.btnSearch_DM_PBAN.currWidth = 0;
            this.btnSearch_DM_PBAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_PBAN.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_PBAN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_PBAN.Location = new Point(310, -1);
            this.btnSearch_DM_PBAN.Name = "btnSearch_DM_PBAN";
            this.btnSearch_DM_PBAN.NewFont = null;
            this.btnSearch_DM_PBAN.NewSize = 0F;
            this.btnSearch_DM_PBAN.Size = new Size(22, 22);
            this.btnSearch_DM_PBAN.TabIndex = 35;
            this.btnSearch_DM_PBAN.TabStop = false;
            this.btnSearch_DM_PBAN.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_PBAN.UseVisualStyleBackColor = true;
            this.btnSearch_DM_PBAN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_DTTH__MA_DTTH
            // 
            this.pnlDM_DTTH__MA_DTTH.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_DTTH__MA_DTTH.Controls.Add(this.lblDM_DTTH__MA_DTTH);
            this.pnlDM_DTTH__MA_DTTH.Controls.Add(this.txtDM_DTTH__MA_DTTH);
            this.pnlDM_DTTH__MA_DTTH.Controls.Add(this.btnSearch_DM_DTTH);
            this.pnlDM_DTTH__MA_DTTH.Location = new Point(1, 0);
            this.pnlDM_DTTH__MA_DTTH.Name = "pnlDM_DTTH__MA_DTTH";
            this.pnlDM_DTTH__MA_DTTH.Size = new Size(338, 20);
            this.pnlDM_DTTH__MA_DTTH.TabIndex = 0;
            // 
            // lblDM_DTTH__MA_DTTH
            // 
            this.lblDM_DTTH__MA_DTTH.app1 = null;
            this.lblDM_DTTH__MA_DTTH.AutoSize = true;
            this.lblDM_DTTH__MA_DTTH.currHeight = 0;
            this.lblDM_DTTH__MA_DTTH.currWidth = 0;
            this.lblDM_DTTH__MA_DTTH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_DTTH__MA_DTTH.Location = new Point(-1, 3);
            this.lblDM_DTTH__MA_DTTH.Name = "lblDM_DTTH__MA_DTTH";
            this.lblDM_DTTH__MA_DTTH.NewFont = null;
            this.lblDM_DTTH__MA_DTTH.NewSize = 0F;
            this.lblDM_DTTH__MA_DTTH.Size = new Size(110, 13);
            this.lblDM_DTTH__MA_DTTH.TabIndex = 4;
            this.lblDM_DTTH__MA_DTTH.Text = "Mã Đối tượng tập hợp";
            // 
            // txtDM_DTTH__MA_DTTH
            // 
            this.txtDM_DTTH__MA_DTTH.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_DTTH__MA_DTTH.app1 = null;
            this.txtDM_DTTH__MA_DTTH.booAlowSendTabByKeyArrow = true;
            this.txtDM_DTTH__MA_DTTH.currHeight = 0;
            this.txtDM_DTTH__MA_DTTH.currWidth = 0;
            this.txtDM_DTTH__MA_DTTH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_DTTH__MA_DTTH.FormName = "";
            this.txtDM_DTTH__MA_DTTH.isUpper = true;
            this.txtDM_DTTH__MA_DTTH.keyName = "F3";
            this.txtDM_DTTH__MA_DTTH.keyNameOpenForm = "F10";
            this.txtDM_DTTH__MA_DTTH.keyPressActive = true;
            this.txtDM_DTTH__MA_DTTH.Location = new Point(125, 0);
            this.txtDM_DTTH__MA_DTTH.Name = "txtDM_DTTH__MA_DTTH";
            this.txtDM_DTTH__MA_DTTH.NewFont = null;
            this.txtDM_DTTH__MA_DTTH.NewSize = 0F;
            this.txtDM_DTTH__MA_DTTH.onlyInputNumber = false;
            this.txtDM_DTTH__MA_DTTH.RegExNot = "";
            this.txtDM_DTTH__MA_DTTH.Size = new Size(185, 20);
            this.txtDM_DTTH__MA_DTTH.strToolTip = null;
            this.txtDM_DTTH__MA_DTTH.TabIndex = 0;
            this.txtDM_DTTH__MA_DTTH.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_DTTH
            // 
            this.btnSearch_DM_DTTH.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_DTTH.app1 = null;
            this.btnSearch_DM_DTTH.currHeight = 0;
            this.btnSearch_DM_DTTH.currWidth = 0;
            this.btnSearch_DM_DTTH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_DTTH.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_DTTH.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_DTTH.Location = new Point(310, -1);
            this.btnSearch_DM_DTTH.Name = "btnSearch_DM_DTTH";
            this.btnSearch_DM_DTTH.NewFont = null;
            this.btnSearch_DM_DTTH.NewSize = 0F;
            this.btnSearch_DM_DTTH.Size = new Size(22, 22);
            this.btnSearch_DM_DTTH.TabIndex = 35;
            this.btnSearch_DM_DTTH.TabStop = false;
            this.btnSearch_DM_DTTH.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_DTTH.UseVisualStyleBackColor = true;
            this.btnSearch_DM_DTTH.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_DTPN__MA_DTPN
            // 
            this.pnlDM_DTPN__MA_DTPN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_DTPN__MA_DTPN.Controls.Add(this.lblDM_DTPN__MA_DTPN);
            this.pnlDM_DTPN__MA_DTPN.Controls.Add(this.txtDM_DTPN__MA_DTPN);
            this.pnlDM_DTPN__MA_DTPN.Controls.Add(this.btnSearch_DM_DTPN);
            this.pnlDM_DTPN__MA_DTPN.Location = new Point(1, 22);
            this.pnlDM_DTPN__MA_DTPN.Name = "pnlDM_DTPN__MA_DTPN";
            this.pnlDM_DTPN__MA_DTPN.Size = new Size(338, 20);
            this.pnlDM_DTPN__MA_DTPN.TabIndex = 1;
            // 
            // lblDM_DTPN__MA_DTPN
            // 
            this.lblDM_DTPN__MA_DTPN.app1 = null;
            this.lblDM_DTPN__MA_DTPN.currHeight = 0;
            this.lblDM_DTPN__MA_DTPN.currWidth = 0;
            this.lblDM_DTPN__MA_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_DTPN__MA_DTPN.Location = new Point(0, 3);
            this.lblDM_DTPN__MA_DTPN.Name = "lblDM_DTPN__MA_DTPN";
            this.lblDM_DTPN__MA_DTPN.NewFont = null;
            this.lblDM_DTPN__MA_DTPN.NewSize = 0F;
            this.lblDM_DTPN__MA_DTPN.Size = new Size(125, 13);
            this.lblDM_DTPN__MA_DTPN.TabIndex = 1;
            this.lblDM_DTPN__MA_DTPN.Text = "Mã Đối tượng pháp nhân";
            // 
            // txtDM_DTPN__MA_DTPN
            // 
            this.txtDM_DTPN__MA_DTPN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_DTPN__MA_DTPN.app1 = null;
            this.txtDM_DTPN__MA_DTPN.booAlowSendTabByKeyArrow = true;
            this.txtDM_DTPN__MA_DTPN.currHeight = 0;
            this.txtDM_DTPN__MA_DTPN.currWidth = 0;
            this.txtDM_DTPN__MA_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_DTPN__MA_DTPN.FormName = "";
            this.txtDM_DTPN__MA_DTPN.isUpper = true;
            this.txtDM_DTPN__MA_DTPN.keyName = "F3";
            this.txtDM_DTPN__MA_DTPN.keyNameOpenForm = "F10";
            this.txtDM_DTPN__MA_DTPN.keyPressActive = true;
            this.txtDM_DTPN__MA_DTPN.Location = new Point(125, 0);
            this.txtDM_DTPN__MA_DTPN.Name = "txtDM_DTPN__MA_DTPN";
            this.txtDM_DTPN__MA_DTPN.NewFont = null;
            this.txtDM_DTPN__MA_DTPN.NewSize = 0F;
            this.txtDM_DTPN__MA_DTPN.onlyInputNumber = false;
            this.txtDM_DTPN__MA_DTPN.RegExNot = "";
            this.txtDM_DTPN__MA_DTPN.Size = new Size(185, 20);
            this.txtDM_DTPN__MA_DTPN.strToolTip = null;
            this.txtDM_DTPN__MA_DTPN.TabIndex = 0;
            this.txtDM_DTPN__MA_DTPN.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_DTPN
            // 
            this.btnSearch_DM_DTPN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_DTPN.app1 = null;
            this.btnSearch_DM_DTPN.currHeight = 0;
            this.btnSearch_DM_DTPN.currWidth = 0;
            this.btnSearch_DM_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_DTPN.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_DTPN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_DTPN.Location = new Point(310, -1);
            this.btnSearch_DM_DTPN.Name = "btnSearch_DM_DTPN";
            this.btnSearch_DM_DTPN.NewFont = null;
            this.btnSearch_DM_DTPN.NewSize = 0F;
            this.btnSearch_DM_DTPN.Size = new Size(22, 22);
            this.btnSearch_DM_DTPN.TabIndex = 34;
            this.btnSearch_DM_DTPN.TabStop = false;
            this.btnSearch_DM_DTPN.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_DTPN.UseVisualStyleBackColor = true;
            this.btnSearch_DM_DTPN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_CPXD__MA_CPXD
            // 
            this.pnlDM_CPXD__MA_CPXD.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_CPXD__MA_CPXD.Controls.Add(this.txtDM_CPXD__MA_CPXD);
            this.pnlDM_CPXD__MA_CPXD.Controls.Add(this.lblDM_CPXD__MA_CPXD);
            this.pnlDM_CPXD__MA_CPXD.Controls.Add(this.btnSearch_DM_CPXD);
            this.pnlDM_CPXD__MA_CPXD.Location = new Point(1, 44);
            this.pnlDM_CPXD__MA_CPXD.Name = "pnlDM_CPXD__MA_CPXD";
            this.pnlDM_CPXD__MA_CPXD.Size = new Size(338, 20);
            this.pnlDM_CPXD__MA_CPXD.TabIndex = 2;
            // 
            // txtDM_CPXD__MA_CPXD
            // 
            this.txtDM_CPXD__MA_CPXD.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_CPXD__MA_CPXD.app1 = null;
            this.txtDM_CPXD__MA_CPXD.booAlowSendTabByKeyArrow = true;
            this.txtDM_CPXD__MA_CPXD.currHeight = 0;
            this.txtDM_CPXD__MA_CPXD.currWidth = 0;
            this.txtDM_CPXD__MA_CPXD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_CPXD__MA_CPXD.FormName = "";
            this.txtDM_CPXD__MA_CPXD.isUpper = true;
            this.txtDM_CPXD__MA_CPXD.keyName = "F3";
            this.txtDM_CPXD__MA_CPXD.keyNameOpenForm = "F10";
            this.txtDM_CPXD__MA_CPXD.keyPressActive = true;
            this.txtDM_CPXD__MA_CPXD.Location = new Point(125, 0);
            this.txtDM_CPXD__MA_CPXD.Name = "txtDM_CPXD__MA_CPXD";
            this.txtDM_CPXD__MA_CPXD.NewFont = null;
            this.txtDM_CPXD__MA_CPXD.NewSize = 0F;
            this.txtDM_CPXD__MA_CPXD.onlyInputNumber = false;
            this.txtDM_CPXD__MA_CPXD.RegExNot = "";
            this.txtDM_CPXD__MA_CPXD.Size = new Size(185, 20);
            this.txtDM_CPXD__MA_CPXD.strToolTip = null;
            this.txtDM_CPXD__MA_CPXD.TabIndex = 0;
            this.txtDM_CPXD__MA_CPXD.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblDM_CPXD__MA_CPXD
            // 
            this.lblDM_CPXD__MA_CPXD.app1 = null;
            this.lblDM_CPXD__MA_CPXD.AutoSize = true;
            this.lblDM_CPXD__MA_CPXD.currHeight = 0;
            this.lblDM_CPXD__MA_CPXD.currWidth = 0;
            this.lblDM_CPXD__MA_CPXD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_CPXD__MA_CPXD.Location = new Point(1, 4);
            this.lblDM_CPXD__MA_CPXD.Name = "lblDM_CPXD__MA_CPXD";
            this.lblDM_CPXD__MA_CPXD.NewFont = null;
            this.lblDM_CPXD__MA_CPXD.NewSize = 0F;
            this.lblDM_CPXD__MA_CPXD.Size = new Size(92, 13);
            this.lblDM_CPXD__MA_CPXD.TabIndex = 4;
            this.lblDM_CPXD__MA_CPXD.Text = "Mã Khoản chi phí";
            // 
            // btnSearch_DM_CPXD
            // 
            this.btnSearch_DM_CPXD.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_CPXD.app1 = null;
            this.btnSearch_DM_CPXD.currHeight = 0;
            this.btnSearch_DM_CPXD.currWidth = 0;
            this.btnSearch_DM_CPXD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_CPXD.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_CPXD.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_CPXD.Location = new Point(310, -1);
            this.btnSearch_DM_CPXD.Name = "btnSearch_DM_CPXD";
            this.btnSearch_DM_CPXD.NewFont = null;
            this.btnSearch_DM_CPXD.NewSize = 0F;
            this.btnSearch_DM_CPXD.Size = new Size(22, 22);
            this.btnSearch_DM_CPXD.TabIndex = 33;
            this.btnSearch_DM_CPXD.TabStop = false;
            this.btnSearch_DM_CPXD.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_CPXD.UseVisualStyleBackColor = true;
            this.btnSearch_DM_CPXD.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlDM_KHO__MA_HMCT
            // 
            this.pnlDM_KHO__MA_HMCT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_KHO__MA_HMCT.Controls.Add(this.btnSearch_DM_HMCT);
            this.pnlDM_KHO__MA_HMCT.Controls.Add(this.txtDM_HMCT__MA_HMCT);
            this.pnlDM_KHO__MA_HMCT.Controls.Add(this.lblDM_HMCT__MA_HMCT);
            this.pnlDM_KHO__MA_HMCT.Location = new Point(1, 66);
            this.pnlDM_KHO__MA_HMCT.Name = "pnlDM_KHO__MA_HMCT";
            this.pnlDM_KHO__MA_HMCT.Size = new Size(338, 20);
            this.pnlDM_KHO__MA_HMCT.TabIndex = 3;
            // 
            // btnSearch_DM_HMCT
            // 
            this.btnSearch_DM_HMCT.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_HMCT.app1 = null;
            this.btnSearch_DM_HMCT.currHeight = 0;
            this.btnSearch_DM_HMCT.currWidth = 0;
            this.btnSearch_DM_HMCT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_HMCT.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_HMCT.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_HMCT.Location = new Point(310, -1);
            this.btnSearch_DM_HMCT.Name = "btnSearch_DM_HMCT";
            this.btnSearch_DM_HMCT.NewFont = null;
            this.btnSearch_DM_HMCT.NewSize = 0F;
            this.btnSearch_DM_HMCT.Size = new Size(22, 22);
            this.btnSearch_DM_HMCT.TabIndex = 32;
            this.btnSearch_DM_HMCT.TabStop = false;
            this.btnSearch_DM_HMCT.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_HMCT.UseVisualStyleBackColor = true;
            this.btnSearch_DM_HMCT.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtDM_HMCT__MA_HMCT
            // 
            this.txtDM_HMCT__MA_HMCT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_HMCT__MA_HMCT.app1 = null;
            this.txtDM_HMCT__MA_HMCT.booAlowSendTabByKeyArrow = true;
            this.txtDM_HMCT__MA_HMCT.currHeight = 0;
            this.txtDM_HMCT__MA_HMCT.currWidth = 0;
            this.txtDM_HMCT__MA_HMCT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_HMCT__MA_HMCT.FormName = "";
            this.txtDM_HMCT__MA_HMCT.isUpper = true;
            this.txtDM_HMCT__MA_HMCT.keyName = "F3";
            this.txtDM_HMCT__MA_HMCT.keyNameOpenForm = "F10";
            this.txtDM_HMCT__MA_HMCT.keyPressActive = true;
            this.txtDM_HMCT__MA_HMCT.Location = new Point(125, 0);
            this.txtDM_HMCT__MA_HMCT.Name = "txtDM_HMCT__MA_HMCT";
            this.txtDM_HMCT__MA_HMCT.NewFont = null;
            this.txtDM_HMCT__MA_HMCT.NewSize = 0F;
            this.txtDM_HMCT__MA_HMCT.onlyInputNumber = false;
            this.txtDM_HMCT__MA_HMCT.RegExNot = "";
            this.txtDM_HMCT__MA_HMCT.Size = new Size(185, 20);
            this.txtDM_HMCT__MA_HMCT.strToolTip = null;
            this.txtDM_HMCT__MA_HMCT.TabIndex = 0;
            this.txtDM_HMCT__MA_HMCT.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblDM_HMCT__MA_HMCT
            // 
            this.lblDM_HMCT__MA_HMCT.app1 = null;
            this.lblDM_HMCT__MA_HMCT.AutoSize = true;
            this.lblDM_HMCT__MA_HMCT.currHeight = 0;
            this.lblDM_HMCT__MA_HMCT.currWidth = 0;
            this.lblDM_HMCT__MA_HMCT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_HMCT__MA_HMCT.Location = new Point(1, 5);
            this.lblDM_HMCT__MA_HMCT.Name = "lblDM_HMCT__MA_HMCT";
            this.lblDM_HMCT__MA_HMCT.NewFont = null;
            this.lblDM_HMCT__MA_HMCT.NewSize = 0F;
            this.lblDM_HMCT__MA_HMCT.Size = new Size(105, 13);
            this.lblDM_HMCT__MA_HMCT.TabIndex = 4;
            this.lblDM_HMCT__MA_HMCT.Text = "Mã Công trình XDCB";
            // 
            // pnlDM_KHO__MA_KHO
            // 
            this.pnlDM_KHO__MA_KHO.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_KHO__MA_KHO.Controls.Add(this.txtDM_KHO__MA_KHO);
            this.pnlDM_KHO__MA_KHO.Controls.Add(this.btnSearch_DM_KHO);
            this.pnlDM_KHO__MA_KHO.Controls.Add(this.lblDM_KHO__MA_KHO);
            this.pnlDM_KHO__MA_KHO.Location = new Point(1, 111);
            this.pnlDM_KHO__MA_KHO.Name = "pnlDM_KHO__MA_KHO";
            this.pnlDM_KHO__MA_KHO.Size = new Size(338, 20);
            this.pnlDM_KHO__MA_KHO.TabIndex = 5;
            this.pnlDM_KHO__MA_KHO.Visible = false;
            // 
            // txtDM_KHO__MA_KHO
            // 
            this.txtDM_KHO__MA_KHO.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_KHO__MA_KHO.app1 = null;
            this.txtDM_KHO__MA_KHO.booAlowSendTabByKeyArrow = true;
            this.txtDM_KHO__MA_KHO.currHeight = 0;
            this.txtDM_KHO__MA_KHO.currWidth = 0;
            this.txtDM_KHO__MA_KHO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_KHO__MA_KHO.FormName = "";
            this.txtDM_KHO__MA_KHO.isUpper = true;
            this.txtDM_KHO__MA_KHO.keyName = "F3";
            this.txtDM_KHO__MA_KHO.keyNameOpenForm = "F10";
            this.txtDM_KHO__MA_KHO.keyPressActive = true;
            this.txtDM_KHO__MA_KHO.Location = new Point(125, 0);
            this.txtDM_KHO__MA_KHO.Name = "txtDM_KHO__MA_KHO";
            this.txtDM_KHO__MA_KHO.NewFont = null;
            this.txtDM_KHO__MA_KHO.NewSize = 0F;
            this.txtDM_KHO__MA_KHO.onlyInputNumber = false;
            this.txtDM_KHO__MA_KHO.RegExNot = "";
            this.txtDM_KHO__MA_KHO.Size = new Size(185, 20);
            this.txtDM_KHO__MA_KHO.strToolTip = null;
            this.txtDM_KHO__MA_KHO.TabIndex = 0;
            this.txtDM_KHO__MA_KHO.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_KHO
            // 
            this.btnSearch_DM_KHO.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_KHO.app1 = null;
            this.btnSearch_DM_KHO.currHeight = 0;
            this.btnSearch_DM_KHO.currWidth = 0;
            this.btnSearch_DM_KHO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_KHO.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_KHO.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_KHO.Location = new Point(310, -1);
            this.btnSearch_DM_KHO.Name = "btnSearch_DM_KHO";
            this.btnSearch_DM_KHO.NewFont = null;
            this.btnSearch_DM_KHO.NewSize = 0F;
            this.btnSearch_DM_KHO.Size = new Size(22, 22);
            this.btnSearch_DM_KHO.TabIndex = 30;
            this.btnSearch_DM_KHO.TabStop = false;
            this.btnSearch_DM_KHO.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_KHO.UseVisualStyleBackColor = true;
            this.btnSearch_DM_KHO.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblDM_KHO__MA_KHO
            // 
            this.lblDM_KHO__MA_KHO.app1 = null;
            this.lblDM_KHO__MA_KHO.AutoSize = true;
            this.lblDM_KHO__MA_KHO.currHeight = 0;
            this.lblDM_KHO__MA_KHO.currWidth = 0;
            this.lblDM_KHO__MA_KHO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_KHO__MA_KHO.Location = new Point(2, 3);
            this.lblDM_KHO__MA_KHO.Name = "lblDM_KHO__MA_KHO";
            this.lblDM_KHO__MA_KHO.NewFont = null;
            this.lblDM_KHO__MA_KHO.NewSize = 0F;
            this.lblDM_KHO__MA_KHO.Size = new Size(43, 13);
            this.lblDM_KHO__MA_KHO.TabIndex = 4;
            this.lblDM_KHO__MA_KHO.Text = "Mã kho";
            // 
            // pn_Group1
            // 
            this.pn_Group1.Controls.Add(this.pnlDM_LQ2__MA_LQ2);
            this.pn_Group1.Controls.Add(this.pnlDM_KHO__MA_NVU);
            this.pn_Group1.Controls.Add(this.txtSLGOC__TK_NO);
            this.pn_Group1.Controls.Add(this.lblSLGOC__TK_NO);
            this.pn_Group1.Controls.Add(this.btnSearch1_DM_TK);
            this.pn_Group1.Controls.Add(this.txtSLGOC__TK_CO);
            this.pn_Group1.Controls.Add(this.pnlDM_DONVI__DM_DONVI);
            this.pn_Group1.Controls.Add(this.lblSLGOC__TK_CO);
            this.pn_Group1.Controls.Add(this.panel1);
            this.pn_Group1.Controls.Add(this.btnSearch2_DM_TK);
            this.pn_Group1.Location = new Point(3, 3);
            this.pn_Group1.Name = "pn_Group1";
            this.pn_Group1.Size = new Size(332, 159);
            this.pn_Group1.TabIndex = 0;
            // 
            // pnlDM_LQ2__MA_LQ2
            // 
            this.pnlDM_LQ2__MA_LQ2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_LQ2__MA_LQ2.Controls.Add(this.txtDM_LQ2__MA_LQ2);
            this.pnlDM_LQ2__MA_LQ2.Controls.Add(this.btnSearch_DM_LQ2);
            this.pnlDM_LQ2__MA_LQ2.Controls.Add(this.lblDM_LQ2__MA_LQ2);
            this.pnlDM_LQ2__MA_LQ2.Location = new Point(6, 88);
            this.pnlDM_LQ2__MA_LQ2.Name = "pnlDM_LQ2__MA_LQ2";
            this.pnlDM_LQ2__MA_LQ2.Size = new Size(325, 20);
            this.pnlDM_LQ2__MA_LQ2.TabIndex = 31;
            this.pnlDM_LQ2__MA_LQ2.Visible = false;
            // 
            // txtDM_LQ2__MA_LQ2
            // 
            this.txtDM_LQ2__MA_LQ2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDM_LQ2__MA_LQ2.app1 = null;
            this.txtDM_LQ2__MA_LQ2.booAlowSendTabByKeyArrow = true;
            this.txtDM_LQ2__MA_LQ2.currHeight = 0;
            this.txtDM_LQ2__MA_LQ2.currWidth = 0;
            this.txtDM_LQ2__MA_LQ2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDM_LQ2__MA_LQ2.FormName = "";
            this.txtDM_LQ2__MA_LQ2.isUpper = true;
            this.txtDM_LQ2__MA_LQ2.keyName = "F3";
            this.txtDM_LQ2__MA_LQ2.keyNameOpenForm = "F10";
            this.txtDM_LQ2__MA_LQ2.keyPressActive = true;
            this.txtDM_LQ2__MA_LQ2.Location = new Point(123, 0);
            this.txtDM_LQ2__MA_LQ2.Name = "txtDM_LQ2__MA_LQ2";
            this.txtDM_LQ2__MA_LQ2.NewFont = null;
            this.txtDM_LQ2__MA_LQ2.NewSize = 0F;
            this.txtDM_LQ2__MA_LQ2.onlyInputNumber = false;
            this.txtDM_LQ2__MA_LQ2.RegExNot = "";
            this.txtDM_LQ2__MA_LQ2.Size = new Size(179, 20);
            this.txtDM_LQ2__MA_LQ2.strToolTip = null;
            this.txtDM_LQ2__MA_LQ2.TabIndex = 0;
            // 
            // btnSearch_DM_LQ2
            // 
            this.btnSearch_DM_LQ2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_LQ2.app1 = null;
            this.btnSearch_DM_LQ2.currHeight = 0;
            this.btnSearch_DM_LQ2.currWidth = 0;
            this.btnSearch_DM_LQ2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_LQ2.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_LQ2.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_LQ2.Location = new Point(303, -1);
            this.btnSearch_DM_LQ2.Name = "btnSearch_DM_LQ2";
            this.btnSearch_DM_LQ2.NewFont = null;
            this.btnSearch_DM_LQ2.NewSize = 0F;
            this.btnSearch_DM_LQ2.Size = new Size(22, 22);
            this.btnSearch_DM_LQ2.TabIndex = 30;
            this.btnSearch_DM_LQ2.TabStop = false;
            this.btnSearch_DM_LQ2.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_LQ2.UseVisualStyleBackColor = true;
            this.btnSearch_DM_LQ2.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblDM_LQ2__MA_LQ2
            // 
            this.lblDM_LQ2__MA_LQ2.app1 = null;
            this.lblDM_LQ2__MA_LQ2.AutoSize = true;
            this.lblDM_LQ2__MA_LQ2.currHeight = 0;
            this.lblDM_LQ2__MA_LQ2.currWidth = 0;
            this.lblDM_LQ2__MA_LQ2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_LQ2__MA_LQ2.Location = new Point(1, 3);
            this.lblDM_LQ2__MA_LQ2.Name = "lblDM_LQ2__MA_LQ2";
            this.lblDM_LQ2__MA_LQ2.NewFont = null;
            this.lblDM_LQ2__MA_LQ2.NewSize = 0F;
            this.lblDM_LQ2__MA_LQ2.Size = new Size(95, 13);
            this.lblDM_LQ2__MA_LQ2.TabIndex = 4;
            this.lblDM_LQ2__MA_LQ2.Text = "Mã liên quan khác";
            // 
            // pnlDM_KHO__MA_NVU
            // 
            this.pnlDM_KHO__MA_NVU.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_KHO__MA_NVU.Controls.Add(this.txtSLGOC__MA_NVU);
            this.pnlDM_KHO__MA_NVU.Controls.Add(this.lblSLGOC__MA_NVU);
            this.pnlDM_KHO__MA_NVU.Controls.Add(this.btnSearch_DM_NVU);
            this.pnlDM_KHO__MA_NVU.Location = new Point(6, 65);
            this.pnlDM_KHO__MA_NVU.Name = "pnlDM_KHO__MA_NVU";
            this.pnlDM_KHO__MA_NVU.Size = new Size(329, 22);
            this.pnlDM_KHO__MA_NVU.TabIndex = 2;
            // 
            // txtSLGOC__MA_NVU
            // 
            this.txtSLGOC__MA_NVU.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSLGOC__MA_NVU.app1 = null;
            this.txtSLGOC__MA_NVU.booAlowSendTabByKeyArrow = true;
            this.txtSLGOC__MA_NVU.currHeight = 0;
            this.txtSLGOC__MA_NVU.currWidth = 0;
            this.txtSLGOC__MA_NVU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSLGOC__MA_NVU.FormName = "";
            this.txtSLGOC__MA_NVU.isUpper = true;
            this.txtSLGOC__MA_NVU.keyName = "F3";
            this.txtSLGOC__MA_NVU.keyNameOpenForm = "F10";
            this.txtSLGOC__MA_NVU.keyPressActive = true;
            this.txtSLGOC__MA_NVU.Location = new Point(123, 2);
            this.txtSLGOC__MA_NVU.Name = "txtSLGOC__MA_NVU";
            this.txtSLGOC__MA_NVU.NewFont = null;
            this.txtSLGOC__MA_NVU.NewSize = 0F;
            this.txtSLGOC__MA_NVU.onlyInputNumber = false;
            this.txtSLGOC__MA_NVU.RegExNot = "";
            this.txtSLGOC__MA_NVU.Size = new Size(180, 20);
            this.txtSLGOC__MA_NVU.strToolTip = null;
            this.txtSLGOC__MA_NVU.TabIndex = 0;
            this.txtSLGOC__MA_NVU.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblSLGOC__MA_NVU
            // 
            this.lblSLGOC__MA_NVU.app1 = null;
            this.lblSLGOC__MA_NVU.AutoSize = true;
            this.lblSLGOC__MA_NVU.currHeight = 0;
            this.lblSLGOC__MA_NVU.currWidth = 0;
            this.lblSLGOC__MA_NVU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__MA_NVU.Location = new Point(1, 5);
            this.lblSLGOC__MA_NVU.Name = "lblSLGOC__MA_NVU";
            this.lblSLGOC__MA_NVU.NewFont = null;
            this.lblSLGOC__MA_NVU.NewSize = 0F;
            this.lblSLGOC__MA_NVU.Size = new Size(72, 13);
            this.lblSLGOC__MA_NVU.TabIndex = 4;
            this.lblSLGOC__MA_NVU.Text = "Mã nghiệp vụ";
            // 
            // btnSearch_DM_NVU
            // 
            this.btnSearch_DM_NVU.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_NVU.app1 = null;
            this.btnSearch_DM_NVU.currHeight = 0;
            this.btnSearch_DM_NVU.currWidth = 0;
            this.btnSearch_DM_NVU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_NVU.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_NVU.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_NVU.Location = new Point(304, 1);
            this.btnSearch_DM_NVU.Name = "btnSearch_DM_NVU";
            this.btnSearch_DM_NVU.NewFont = null;
            this.btnSearch_DM_NVU.NewSize = 0F;
            this.btnSearch_DM_NVU.Size = new Size(22, 22);
            this.btnSearch_DM_NVU.TabIndex = 27;
            this.btnSearch_DM_NVU.TabStop = false;
            this.btnSearch_DM_NVU.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_NVU.UseVisualStyleBackColor = true;
            this.btnSearch_DM_NVU.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtSLGOC__TK_NO
            // 
            this.txtSLGOC__TK_NO.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSLGOC__TK_NO.app1 = null;
            this.txtSLGOC__TK_NO.booAlowSendTabByKeyArrow = true;
            this.txtSLGOC__TK_NO.currHeight = 0;
            this.txtSLGOC__TK_NO.currWidth = 0;
            this.txtSLGOC__TK_NO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSLGOC__TK_NO.FormName = "";
            this.txtSLGOC__TK_NO.isUpper = true;
            this.txtSLGOC__TK_NO.keyName = "F3";
            this.txtSLGOC__TK_NO.keyNameOpenForm = "F10";
            this.txtSLGOC__TK_NO.keyPressActive = true;
            this.txtSLGOC__TK_NO.Location = new Point(129, 0);
            this.txtSLGOC__TK_NO.Name = "txtSLGOC__TK_NO";
            this.txtSLGOC__TK_NO.NewFont = null;
            this.txtSLGOC__TK_NO.NewSize = 0F;
            this.txtSLGOC__TK_NO.onlyInputNumber = false;
            this.txtSLGOC__TK_NO.RegExNot = "";
            this.txtSLGOC__TK_NO.Size = new Size(179, 20);
            this.txtSLGOC__TK_NO.strToolTip = null;
            this.txtSLGOC__TK_NO.TabIndex = 0;
            this.txtSLGOC__TK_NO.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblSLGOC__TK_NO
            // 
            this.lblSLGOC__TK_NO.app1 = null;
            this.lblSLGOC__TK_NO.AutoSize = true;
            this.lblSLGOC__TK_NO.currHeight = 0;
            this.lblSLGOC__TK_NO.currWidth = 0;
            this.lblSLGOC__TK_NO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__TK_NO.Location = new Point(3, 4);
            this.lblSLGOC__TK_NO.Name = "lblSLGOC__TK_NO";
            this.lblSLGOC__TK_NO.NewFont = null;
            this.lblSLGOC__TK_NO.NewSize = 0F;
            this.lblSLGOC__TK_NO.Size = new Size(55, 13);
            this.lblSLGOC__TK_NO.TabIndex = 4;
            this.lblSLGOC__TK_NO.Text = "Tài khoản";
            // 
            // btnSearch1_DM_TK
            // 
            this.btnSearch1_DM_TK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch1_DM_TK.app1 = null;
            this.btnSearch1_DM_TK.currHeight = 0;
            this.btnSearch1_DM_TK.currWidth = 0;
            this.btnSearch1_DM_TK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch1_DM_TK.Image = Resource.ico_quicksearch;
            this.btnSearch1_DM_TK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch1_DM_TK.Location = new Point(309, -1);
            this.btnSearch1_DM_TK.Name = "btnSearch1_DM_TK";
            this.btnSearch1_DM_TK.NewFont = null;
            this.btnSearch1_DM_TK.NewSize = 0F;
            this.btnSearch1_DM_TK.Size = new Size(22, 22);
            this.btnSearch1_DM_TK.TabIndex = 25;
            this.btnSearch1_DM_TK.TabStop = false;
            this.btnSearch1_DM_TK.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch1_DM_TK.UseVisualStyleBackColor = true;
            this.btnSearch1_DM_TK.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtSLGOC__TK_CO
            // 
            this.txtSLGOC__TK_CO.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSLGOC__TK_CO.app1 = null;
            this.txtSLGOC__TK_CO.booAlowSendTabByKeyArrow = true;
            this.txtSLGOC__TK_CO.currHeight = 0;
            this.txtSLGOC__TK_CO.currWidth = 0;
            this.txtSLGOC__TK_CO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSLGOC__TK_CO.FormName = "";
            this.txtSLGOC__TK_CO.isUpper = true;
            this.txtSLGOC__TK_CO.keyName = "F3";
            this.txtSLGOC__TK_CO.keyNameOpenForm = "F10";
            this.txtSLGOC__TK_CO.keyPressActive = true;
            this.txtSLGOC__TK_CO.Location = new Point(130, 44);
            this.txtSLGOC__TK_CO.Name = "txtSLGOC__TK_CO";
            this.txtSLGOC__TK_CO.NewFont = null;
            this.txtSLGOC__TK_CO.NewSize = 0F;
            this.txtSLGOC__TK_CO.onlyInputNumber = false;
            this.txtSLGOC__TK_CO.RegExNot = "";
            this.txtSLGOC__TK_CO.Size = new Size(179, 20);
            this.txtSLGOC__TK_CO.strToolTip = null;
            this.txtSLGOC__TK_CO.TabIndex = 1;
            this.txtSLGOC__TK_CO.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // pnlDM_DONVI__DM_DONVI
            // 
            this.pnlDM_DONVI__DM_DONVI.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlDM_DONVI__DM_DONVI.Controls.Add(this.txtSLGOC__MA_DONVI);
            this.pnlDM_DONVI__DM_DONVI.Controls.Add(this.btnSearch_DM_DONVI);
            this.pnlDM_DONVI__DM_DONVI.Controls.Add(this.lblSLGOC__MA_DONVI);
            this.pnlDM_DONVI__DM_DONVI.Location = new Point(6, 109);
            this.pnlDM_DONVI__DM_DONVI.Name = "pnlDM_DONVI__DM_DONVI";
            this.pnlDM_DONVI__DM_DONVI.Size = new Size(324, 20);
            this.pnlDM_DONVI__DM_DONVI.TabIndex = 3;
            this.pnlDM_DONVI__DM_DONVI.Visible = false;
            // 
            // txtSLGOC__MA_DONVI
            // 
            this.txtSLGOC__MA_DONVI.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSLGOC__MA_DONVI.app1 = null;
            this.txtSLGOC__MA_DONVI.booAlowSendTabByKeyArrow = true;
            this.txtSLGOC__MA_DONVI.currHeight = 0;
            this.txtSLGOC__MA_DONVI.currWidth = 0;
            this.txtSLGOC__MA_DONVI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSLGOC__MA_DONVI.FormName = "";
            this.txtSLGOC__MA_DONVI.isUpper = true;
            this.txtSLGOC__MA_DONVI.keyName = "F3";
            this.txtSLGOC__MA_DONVI.keyNameOpenForm = "F10";
            this.txtSLGOC__MA_DONVI.keyPressActive = true;
            this.txtSLGOC__MA_DONVI.Location = new Point(123, 0);
            this.txtSLGOC__MA_DONVI.Name = "txtSLGOC__MA_DONVI";
            this.txtSLGOC__MA_DONVI.NewFont = null;
            this.txtSLGOC__MA_DONVI.NewSize = 0F;
            this.txtSLGOC__MA_DONVI.onlyInputNumber = false;
            this.txtSLGOC__MA_DONVI.RegExNot = "";
            this.txtSLGOC__MA_DONVI.Size = new Size(179, 20);
            this.txtSLGOC__MA_DONVI.strToolTip = null;
            this.txtSLGOC__MA_DONVI.TabIndex = 0;
            this.txtSLGOC__MA_DONVI.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_DONVI
            // 
            this.btnSearch_DM_DONVI.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch_DM_DONVI.app1 = null;
            this.btnSearch_DM_DONVI.currHeight = 0;
            this.btnSearch_DM_DONVI.currWidth = 0;
            this.btnSearch_DM_DONVI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_DONVI.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_DONVI.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_DONVI.Location = new Point(303, -1);
            this.btnSearch_DM_DONVI.Name = "btnSearch_DM_DONVI";
            this.btnSearch_DM_DONVI.NewFont = null;
            this.btnSearch_DM_DONVI.NewSize = 0F;
            this.btnSearch_DM_DONVI.Size = new Size(22, 22);
            this.btnSearch_DM_DONVI.TabIndex = 1;
            this.btnSearch_DM_DONVI.TabStop = false;
            this.btnSearch_DM_DONVI.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_DONVI.UseVisualStyleBackColor = true;
            this.btnSearch_DM_DONVI.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblSLGOC__MA_DONVI
            // 
            this.lblSLGOC__MA_DONVI.app1 = null;
            this.lblSLGOC__MA_DONVI.AutoSize = true;
            this.lblSLGOC__MA_DONVI.currHeight = 0;
            this.lblSLGOC__MA_DONVI.currWidth = 0;
            this.lblSLGOC__MA_DONVI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__MA_DONVI.Location = new Point(-4, 4);
            this.lblSLGOC__MA_DONVI.Name = "lblSLGOC__MA_DONVI";
            this.lblSLGOC__MA_DONVI.NewFont = null;
            this.lblSLGOC__MA_DONVI.NewSize = 0F;
            this.lblSLGOC__MA_DONVI.Size = new Size(109, 13);
            this.lblSLGOC__MA_DONVI.TabIndex = 4;
            this.lblSLGOC__MA_DONVI.Text = "Mã Đơn vị thành viên";
            // 
            // lblSLGOC__TK_CO
            // 
            this.lblSLGOC__TK_CO.app1 = null;
            this.lblSLGOC__TK_CO.AutoSize = true;
            this.lblSLGOC__TK_CO.currHeight = 0;
            this.lblSLGOC__TK_CO.currWidth = 0;
            this.lblSLGOC__TK_CO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__TK_CO.Location = new Point(3, 47);
            this.lblSLGOC__TK_CO.Name = "lblSLGOC__TK_CO";
            this.lblSLGOC__TK_CO.NewFont = null;
            this.lblSLGOC__TK_CO.NewSize = 0F;
            this.lblSLGOC__TK_CO.Size = new Size(94, 13);
            this.lblSLGOC__TK_CO.TabIndex = 4;
            this.lblSLGOC__TK_CO.Text = "Tài khoản đối ứng";
            // 
            // btnSearch2_DM_TK
            // 
            this.btnSearch2_DM_TK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch2_DM_TK.app1 = null;
            this.btnSearch2_DM_TK.currHeight = 0;
            this.btnSearch2_DM_TK.currWidth = 0;
            this.btnSearch2_DM_TK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch2_DM_TK.Image = Resource.ico_quicksearch;
            this.btnSearch2_DM_TK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch2_DM_TK.Location = new Point(310, 43);
            this.btnSearch2_DM_TK.Name = "btnSearch2_DM_TK";
            this.btnSearch2_DM_TK.NewFont = null;
            this.btnSearch2_DM_TK.NewSize = 0F;
            this.btnSearch2_DM_TK.Size = new Size(22, 22);
            this.btnSearch2_DM_TK.TabIndex = 26;
            this.btnSearch2_DM_TK.TabStop = false;
            this.btnSearch2_DM_TK.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch2_DM_TK.UseVisualStyleBackColor = true;
            this.btnSearch2_DM_TK.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlSLGOC__MA_CTU
            // 
            this.pnlSLGOC__MA_CTU.Controls.Add(this.lblSLGOC__MA_CTU);
            this.pnlSLGOC__MA_CTU.Controls.Add(this.txtSLGOC__MA_CTU);
            this.pnlSLGOC__MA_CTU.Controls.Add(this.btnSearch_DM_CTUKT);
            this.pnlSLGOC__MA_CTU.Location = new Point(0, 37);
            this.pnlSLGOC__MA_CTU.Name = "pnlSLGOC__MA_CTU";
            this.pnlSLGOC__MA_CTU.Size = new Size(279, 20);
            this.pnlSLGOC__MA_CTU.TabIndex = 0;
            // 
            // lblSLGOC__MA_CTU
            // 
            this.lblSLGOC__MA_CTU.app1 = null;
            this.lblSLGOC__MA_CTU.AutoSize = true;
            this.lblSLGOC__MA_CTU.currHeight = 0;
            this.lblSLGOC__MA_CTU.currWidth = 0;
            this.lblSLGOC__MA_CTU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSLGOC__MA_CTU.Location = new Point(8, 3);
            this.lblSLGOC__MA_CTU.Name = "lblSLGOC__MA_CTU";
            this.lblSLGOC__MA_CTU.NewFont = null;
            this.lblSLGOC__MA_CTU.NewSize = 0F;
            this.lblSLGOC__MA_CTU.Size = new Size(68, 13);
            this.lblSLGOC__MA_CTU.TabIndex = 4;
            this.lblSLGOC__MA_CTU.Text = "Mã Chứng từ";
            // 
            // txtSLGOC__MA_CTU
            // 
            this.txtSLGOC__MA_CTU.app1 = null;
            this.txtSLGOC__MA_CTU.booAlowSendTabByKeyArrow = true;
            this.txtSLGOC__MA_CTU.currHeight = 0;
            this.txtSLGOC__MA_CTU.currWidth = 0;
            this.txtSLGOC__MA_CTU.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSLGOC__MA_CTU.FormName = "";
            this.txtSLGOC__MA_CTU.isUpper = true;
            this.txtSLGOC__MA_CTU.keyName = "F3";
            this.txtSLGOC__MA_CTU.keyNameOpenForm = "F10";
            this.txtSLGOC__MA_CTU.keyPressActive = true;
            this.txtSLGOC__MA_CTU.Location = new Point(132, 0);
            this.txtSLGOC__MA_CTU.Name = "txtSLGOC__MA_CTU";
            this.txtSLGOC__MA_CTU.NewFont = null;
            this.txtSLGOC__MA_CTU.NewSize = 0F;
            this.txtSLGOC__MA_CTU.onlyInputNumber = false;
            this.txtSLGOC__MA_CTU.RegExNot = "";
            this.txtSLGOC__MA_CTU.Size = new Size(120, 20);
            this.txtSLGOC__MA_CTU.strToolTip = null;
            this.txtSLGOC__MA_CTU.TabIndex = 0;
            this.txtSLGOC__MA_CTU.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // btnSearch_DM_CTUKT
            // 
            this.btnSearch_DM_CTUKT.app1 = null;
            this.btnSearch_DM_CTUKT.currHeight = 0;
            this.btnSearch_DM_CTUKT.currWidth = 0;
            this.btnSearch_DM_CTUKT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_DM_CTUKT.Image = Resource.ico_quicksearch;
            this.btnSearch_DM_CTUKT.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_DM_CTUKT.Location = new Point(253, -1);
            this.btnSearch_DM_CTUKT.Name = "btnSearch_DM_CTUKT";
            this.btnSearch_DM_CTUKT.NewFont = null;
            this.btnSearch_DM_CTUKT.NewSize = 0F;
            this.btnSearch_DM_CTUKT.Size = new Size(22, 22);
            this.btnSearch_DM_CTUKT.TabIndex = 24;
            this.btnSearch_DM_CTUKT.TabStop = false;
            this.btnSearch_DM_CTUKT.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_DM_CTUKT.UseVisualStyleBackColor = true;
            this.btnSearch_DM_CTUKT.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlNoiDung
            // 
            this.pnlNoiDung.Controls.Add(this.txtNoiDung);
            this.pnlNoiDung.Controls.Add(this.lblNoiDung);
            this.pnlNoiDung.Location = new Point(557, 62);
            this.pnlNoiDung.Name = "pnlNoiDung";
            this.pnlNoiDung.Size = new Size(440, 20);
            this.pnlNoiDung.TabIndex = 9;
            // 
            // txtNoiDung
            // 
            this.txtNoiDung.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNoiDung.app1 = null;
            this.txtNoiDung.booAlowSendTabByKeyArrow = true;
            this.txtNoiDung.currHeight = 0;
            this.txtNoiDung.currWidth = 0;
            this.txtNoiDung.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiDung.FormName = "";
            this.txtNoiDung.isUpper = true;
            this.txtNoiDung.keyName = "F3";
            this.txtNoiDung.keyNameOpenForm = "F10";
            this.txtNoiDung.keyPressActive = true;
            this.txtNoiDung.Location = new Point(79, 0);
            this.txtNoiDung.Name = "txtNoiDung";
            this.txtNoiDung.NewFont = null;
            this.txtNoiDung.NewSize = 0F;
            this.txtNoiDung.onlyInputNumber = false;
            this.txtNoiDung.RegExNot = "";
            this.txtNoiDung.Size = new Size(361, 20);
            this.txtNoiDung.strToolTip = null;
            this.txtNoiDung.TabIndex = 0;
            this.txtNoiDung.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // lblNoiDung
            // 
            this.lblNoiDung.app1 = null;
            this.lblNoiDung.AutoSize = true;
            this.lblNoiDung.currHeight = 0;
            this.lblNoiDung.currWidth = 0;
            this.lblNoiDung.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiDung.Location = new Point(3, 3);
            this.lblNoiDung.Name = "lblNoiDung";
            this.lblNoiDung.NewFont = null;
            this.lblNoiDung.NewSize = 0F;
            this.lblNoiDung.Size = new Size(48, 13);
            this.lblNoiDung.TabIndex = 36;
            this.lblNoiDung.Text = "Diễn giải";
            // 
            // pnlCTKT_MA_DTPN
            // 
            this.pnlCTKT_MA_DTPN.Controls.Add(this.btnCTKT__MA_DTPN);
            this.pnlCTKT_MA_DTPN.Controls.Add(this.lblCTKT__MA_DTPN);
            this.pnlCTKT_MA_DTPN.Controls.Add(this.btnCTKT_HO_TEN);
            this.pnlCTKT_MA_DTPN.Controls.Add(this.txtCTKT__MA_DTPN);
            this.pnlCTKT_MA_DTPN.Controls.Add(this.pnlCHUONG);
            this.pnlCTKT_MA_DTPN.Controls.Add(this.txtCTKT_HO_TEN);
            this.pnlCTKT_MA_DTPN.Location = new Point(0, 60);
            this.pnlCTKT_MA_DTPN.Name = "pnlCTKT_MA_DTPN";
            this.pnlCTKT_MA_DTPN.Size = new Size(557, 20);
            this.pnlCTKT_MA_DTPN.TabIndex = 9;
            this.pnlCTKT_MA_DTPN.Visible = false;
            // 
            // btnCTKT__MA_DTPN
            // 
            this.btnCTKT__MA_DTPN.app1 = null;
            this.btnCTKT__MA_DTPN.currHeight = 0;
            this.btnCTKT__MA_DTPN.currWidth = 0;
            this.btnCTKT__MA_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCTKT__MA_DTPN.Image = Resource.ico_quicksearch;
            this.btnCTKT__MA_DTPN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCTKT__MA_DTPN.Location = new Point(253, -1);
            this.btnCTKT__MA_DTPN.Name = "btnCTKT__MA_DTPN";
            this.btnCTKT__MA_DTPN.NewFont = null;
            this.btnCTKT__MA_DTPN.NewSize = 0F;
            this.btnCTKT__MA_DTPN.Size = new Size(22, 22);
            this.btnCTKT__MA_DTPN.TabIndex = 40;
            this.btnCTKT__MA_DTPN.TabStop = false;
            this.btnCTKT__MA_DTPN.TextAlign = ContentAlignment.MiddleRight;
            this.btnCTKT__MA_DTPN.UseVisualStyleBackColor = true;
            this.btnCTKT__MA_DTPN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblCTKT__MA_DTPN
            // 
            this.lblCTKT__MA_DTPN.app1 = null;
            this.lblCTKT__MA_DTPN.AutoSize = true;
            this.lblCTKT__MA_DTPN.currHeight = 0;
            this.lblCTKT__MA_DTPN.currWidth = 0;
            this.lblCTKT__MA_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__MA_DTPN.Location = new Point(7, 3);
            this.lblCTKT__MA_DTPN.Name = "lblCTKT__MA_DTPN";
            this.lblCTKT__MA_DTPN.NewFont = null;
            this.lblCTKT__MA_DTPN.NewSize = 0F;
            this.lblCTKT__MA_DTPN.Size = new Size(125, 13);
            this.lblCTKT__MA_DTPN.TabIndex = 4;
            this.lblCTKT__MA_DTPN.Text = "Mã Đối tượng thanh toán";
            // 
            // btnCTKT_HO_TEN
            // 
            this.btnCTKT_HO_TEN.app1 = null;
            this.btnCTKT_HO_TEN.currHeight = 0;
            this.btnCTKT_HO_TEN.currWidth = 0;
            this.btnCTKT_HO_TEN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCTKT_HO_TEN.Image = Resource.ico_quicksearch;
            this.btnCTKT_HO_TEN.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCTKT_HO_TEN.Location = new Point(533, -1);
            this.btnCTKT_HO_TEN.Name = "btnCTKT_HO_TEN";
            this.btnCTKT_HO_TEN.NewFont = null;
            this.btnCTKT_HO_TEN.NewSize = 0F;
            this.btnCTKT_HO_TEN.Size = new Size(22, 22);
            this.btnCTKT_HO_TEN.TabIndex = 41;
            this.btnCTKT_HO_TEN.TabStop = false;
            this.btnCTKT_HO_TEN.TextAlign = ContentAlignment.MiddleRight;
            this.btnCTKT_HO_TEN.UseVisualStyleBackColor = true;
            this.btnCTKT_HO_TEN.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtCTKT__MA_DTPN
            // 
            this.txtCTKT__MA_DTPN.app1 = null;
            this.txtCTKT__MA_DTPN.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__MA_DTPN.currHeight = 0;
            this.txtCTKT__MA_DTPN.currWidth = 0;
            this.txtCTKT__MA_DTPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__MA_DTPN.FormName = "";
            this.txtCTKT__MA_DTPN.isUpper = true;
            this.txtCTKT__MA_DTPN.keyName = "F3";
            this.txtCTKT__MA_DTPN.keyNameOpenForm = "F10";
            this.txtCTKT__MA_DTPN.keyPressActive = true;
            this.txtCTKT__MA_DTPN.Location = new Point(132, 0);
            this.txtCTKT__MA_DTPN.Name = "txtCTKT__MA_DTPN";
            this.txtCTKT__MA_DTPN.NewFont = null;
            this.txtCTKT__MA_DTPN.NewSize = 0F;
            this.txtCTKT__MA_DTPN.onlyInputNumber = false;
            this.txtCTKT__MA_DTPN.RegExNot = "";
            this.txtCTKT__MA_DTPN.Size = new Size(120, 20);
            this.txtCTKT__MA_DTPN.strToolTip = null;
            this.txtCTKT__MA_DTPN.TabIndex = 0;
            this.txtCTKT__MA_DTPN.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // pnlCHUONG
            // 
            this.pnlCHUONG.app1 = null;
            this.pnlCHUONG.AutoSize = true;
            this.pnlCHUONG.currHeight = 0;
            this.pnlCHUONG.currWidth = 0;
            this.pnlCHUONG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlCHUONG.Location = new Point(283, 4);
            this.pnlCHUONG.Name = "pnlCHUONG";
            this.pnlCHUONG.NewFont = null;
            this.pnlCHUONG.NewSize = 0F;
            this.pnlCHUONG.Size = new Size(129, 13);
            this.pnlCHUONG.TabIndex = 36;
            this.pnlCHUONG.Text = "Tên Đối tượng thanh toán";
            // 
            // txtCTKT_HO_TEN
            // 
            this.txtCTKT_HO_TEN.app1 = null;
            this.txtCTKT_HO_TEN.booAlowSendTabByKeyArrow = true;
            this.txtCTKT_HO_TEN.currHeight = 0;
            this.txtCTKT_HO_TEN.currWidth = 0;
            this.txtCTKT_HO_TEN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT_HO_TEN.FormName = "";
            this.txtCTKT_HO_TEN.isUpper = true;
            this.txtCTKT_HO_TEN.keyName = "F3";
            this.txtCTKT_HO_TEN.keyNameOpenForm = "F10";
            this.txtCTKT_HO_TEN.keyPressActive = true;
            this.txtCTKT_HO_TEN.Location = new Point(413, 0);
            this.txtCTKT_HO_TEN.Name = "txtCTKT_HO_TEN";
            this.txtCTKT_HO_TEN.NewFont = null;
            this.txtCTKT_HO_TEN.NewSize = 0F;
            this.txtCTKT_HO_TEN.onlyInputNumber = false;
            this.txtCTKT_HO_TEN.RegExNot = "";
            this.txtCTKT_HO_TEN.Size = new Size(119, 20);
            this.txtCTKT_HO_TEN.strToolTip = null;
            this.txtCTKT_HO_TEN.TabIndex = 1;
            this.txtCTKT_HO_TEN.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // pnlHoaDon
            // 
            this.pnlHoaDon.AutoSize = true;
            this.pnlHoaDon.Controls.Add(this.lblNgayHoaDon);
            this.pnlHoaDon.Controls.Add(this.lblSoHoaDon);
            this.pnlHoaDon.Controls.Add(this.dtbNgayHoaDon);
            this.pnlHoaDon.Controls.Add(this.txtSoHoaDon);
            this.pnlHoaDon.Location = new Point(849, 16);
            this.pnlHoaDon.Name = "pnlHoaDon";
            this.pnlHoaDon.Size = new Size(151, 45);
            this.pnlHoaDon.TabIndex = 8;
            this.pnlHoaDon.Visible = false;
            // 
            // lblNgayHoaDon
            // 
            this.lblNgayHoaDon.app1 = null;
            this.lblNgayHoaDon.AutoSize = true;
            this.lblNgayHoaDon.currHeight = 0;
            this.lblNgayHoaDon.currWidth = 0;
            this.lblNgayHoaDon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayHoaDon.Location = new Point(-1, 3);
            this.lblNgayHoaDon.Name = "lblNgayHoaDon";
            this.lblNgayHoaDon.NewFont = null;
            this.lblNgayHoaDon.NewSize = 0F;
            this.lblNgayHoaDon.Size = new Size(75, 13);
            this.lblNgayHoaDon.TabIndex = 4;
            this.lblNgayHoaDon.Text = "Ngày hóa đơn";
            // 
            // lblSoHoaDon
            // 
            this.lblSoHoaDon.app1 = null;
            this.lblSoHoaDon.AutoSize = true;
            this.lblSoHoaDon.currHeight = 0;
            this.lblSoHoaDon.currWidth = 0;
            this.lblSoHoaDon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSoHoaDon.Location = new Point(-1, 25);
            this.lblSoHoaDon.Name = "lblSoHoaDon";
            this.lblSoHoaDon.NewFont = null;
            this.lblSoHoaDon.NewSize = 0F;
            this.lblSoHoaDon.Size = new Size(63, 13);
            this.lblSoHoaDon.TabIndex = 4;
            this.lblSoHoaDon.Text = "Số hóa đơn";
            // 
            // dtbNgayHoaDon
            // 
            this.dtbNgayHoaDon.AllowNoValidate = true;
            this.dtbNgayHoaDon.AllowNull = true;
            this.dtbNgayHoaDon.Date_DatabaseType = new DateTime(2012, 6, 6, 10, 57, 2, 984);
            this.dtbNgayHoaDon.displayDateDefault = false;
            this.dtbNgayHoaDon.isValidate = true;
            this.dtbNgayHoaDon.keyPressActive = true;
            this.dtbNgayHoaDon.Language = "vi";
            this.dtbNgayHoaDon.Location = new Point(80, 0);
            this.dtbNgayHoaDon.Mask = "00/00/0000";
            this.dtbNgayHoaDon.Name = "dtbNgayHoaDon";
            this.dtbNgayHoaDon.setCheckYearNow = false;
            this.dtbNgayHoaDon.setCheckYearNowEqual = false;
            this.dtbNgayHoaDon.Size = new Size(67, 20);
            this.dtbNgayHoaDon.TabIndex = 0;
            this.dtbNgayHoaDon.Text_DateDatabaseType = "06/06/2012";
            this.dtbNgayHoaDon.ValidatingType = typeof(DateTime);
            this.dtbNgayHoaDon.Year = 0;
            // 
            // txtSoHoaDon
            // 
            this.txtSoHoaDon.app1 = null;
            this.txtSoHoaDon.booAlowSendTabByKeyArrow = true;
            this.txtSoHoaDon.currHeight = 0;
            this.txtSoHoaDon.currWidth = 0;
            this.txtSoHoaDon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoHoaDon.FormName = "";
            this.txtSoHoaDon.isUpper = false;
            this.txtSoHoaDon.keyName = "F3";
            this.txtSoHoaDon.keyNameOpenForm = "F10";
            this.txtSoHoaDon.keyPressActive = true;
            this.txtSoHoaDon.Location = new Point(80, 22);
            this.txtSoHoaDon.Name = "txtSoHoaDon";
            this.txtSoHoaDon.NewFont = null;
            this.txtSoHoaDon.NewSize = 0F;
            this.txtSoHoaDon.onlyInputNumber = false;
            this.txtSoHoaDon.RegExNot = "";
            this.txtSoHoaDon.Size = new Size(67, 20);
            this.txtSoHoaDon.strToolTip = null;
            this.txtSoHoaDon.TabIndex = 1;
            // 
            // ck_dongCTU
            // 
            this.ck_dongCTU.AutoSize = true;
            this.ck_dongCTU.HandledOnCheckChanged = false;
            this.ck_dongCTU.keyPressActive = true;
            this.ck_dongCTU.Location = new Point(711, -1);
            this.ck_dongCTU.Name = "ck_dongCTU";
            this.ck_dongCTU.Size = new Size(153, 17);
            this.ck_dongCTU.TabIndex = 24;
            this.ck_dongCTU.Text = "Tìm số tiền theo dong CTU";
            this.ck_dongCTU.UseVisualStyleBackColor = true;
            // 
            // pnlSO_CTU
            // 
            this.pnlSO_CTU.AutoSize = true;
            this.pnlSO_CTU.Controls.Add(this.lblCTKT__SO_CTU_1);
            this.pnlSO_CTU.Controls.Add(this.lblCTKT__SO_CTU_2);
            this.pnlSO_CTU.Controls.Add(this.txtCTKT__SO_CTU_1);
            this.pnlSO_CTU.Controls.Add(this.txtCTKT__SO_CTU_2);
            this.pnlSO_CTU.Location = new Point(413, 16);
            this.pnlSO_CTU.Name = "pnlSO_CTU";
            this.pnlSO_CTU.Size = new Size(144, 47);
            this.pnlSO_CTU.TabIndex = 4;
            // 
            // lblCTKT__SO_CTU_1
            // 
            this.lblCTKT__SO_CTU_1.app1 = null;
            this.lblCTKT__SO_CTU_1.AutoSize = true;
            this.lblCTKT__SO_CTU_1.currHeight = 0;
            this.lblCTKT__SO_CTU_1.currWidth = 0;
            this.lblCTKT__SO_CTU_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_CTU_1.Location = new Point(2, 6);
            this.lblCTKT__SO_CTU_1.Name = "lblCTKT__SO_CTU_1";
            this.lblCTKT__SO_CTU_1.NewFont = null;
            this.lblCTKT__SO_CTU_1.NewSize = 0F;
            this.lblCTKT__SO_CTU_1.Size = new Size(57, 13);
            this.lblCTKT__SO_CTU_1.TabIndex = 4;
            this.lblCTKT__SO_CTU_1.Text = "Từ số CTừ";
            // 
            // lblCTKT__SO_CTU_2
            // 
            this.lblCTKT__SO_CTU_2.app1 = null;
            this.lblCTKT__SO_CTU_2.AutoSize = true;
            this.lblCTKT__SO_CTU_2.currHeight = 0;
            this.lblCTKT__SO_CTU_2.currWidth = 0;
            this.lblCTKT__SO_CTU_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_CTU_2.Location = new Point(1, 27);
            this.lblCTKT__SO_CTU_2.Name = "lblCTKT__SO_CTU_2";
            this.lblCTKT__SO_CTU_2.NewFont = null;
            this.lblCTKT__SO_CTU_2.NewSize = 0F;
            this.lblCTKT__SO_CTU_2.Size = new Size(64, 13);
            this.lblCTKT__SO_CTU_2.TabIndex = 4;
            this.lblCTKT__SO_CTU_2.Text = "Đến số CTừ";
            // 
            // txtCTKT__SO_CTU_1
            // 
            this.txtCTKT__SO_CTU_1.app1 = null;
            this.txtCTKT__SO_CTU_1.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_CTU_1.currHeight = 0;
            this.txtCTKT__SO_CTU_1.currWidth = 0;
            this.txtCTKT__SO_CTU_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_CTU_1.FormName = "";
            this.txtCTKT__SO_CTU_1.isUpper = false;
            this.txtCTKT__SO_CTU_1.keyName = "F3";
            this.txtCTKT__SO_CTU_1.keyNameOpenForm = "F10";
            this.txtCTKT__SO_CTU_1.keyPressActive = true;
            this.txtCTKT__SO_CTU_1.Location = new Point(65, 2);
            this.txtCTKT__SO_CTU_1.Name = "txtCTKT__SO_CTU_1";
            this.txtCTKT__SO_CTU_1.NewFont = null;
            this.txtCTKT__SO_CTU_1.NewSize = 0F;
            this.txtCTKT__SO_CTU_1.onlyInputNumber = false;
            this.txtCTKT__SO_CTU_1.RegExNot = "";
            this.txtCTKT__SO_CTU_1.Size = new Size(76, 20);
            this.txtCTKT__SO_CTU_1.strToolTip = null;
            this.txtCTKT__SO_CTU_1.TabIndex = 0;
            // 
            // txtCTKT__SO_CTU_2
            // 
            this.txtCTKT__SO_CTU_2.app1 = null;
            this.txtCTKT__SO_CTU_2.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_CTU_2.currHeight = 0;
            this.txtCTKT__SO_CTU_2.currWidth = 0;
            this.txtCTKT__SO_CTU_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_CTU_2.FormName = "";
            this.txtCTKT__SO_CTU_2.isUpper = false;
            this.txtCTKT__SO_CTU_2.keyName = "F3";
            this.txtCTKT__SO_CTU_2.keyNameOpenForm = "F10";
            this.txtCTKT__SO_CTU_2.keyPressActive = true;
            this.txtCTKT__SO_CTU_2.Location = new Point(65, 24);
            this.txtCTKT__SO_CTU_2.Name = "txtCTKT__SO_CTU_2";
            this.txtCTKT__SO_CTU_2.NewFont = null;
            this.txtCTKT__SO_CTU_2.NewSize = 0F;
            this.txtCTKT__SO_CTU_2.onlyInputNumber = false;
            this.txtCTKT__SO_CTU_2.RegExNot = "";
            this.txtCTKT__SO_CTU_2.Size = new Size(76, 20);
            this.txtCTKT__SO_CTU_2.strToolTip = null;
            this.txtCTKT__SO_CTU_2.TabIndex = 1;
            // 
            // pnlCTGS
            // 
            this.pnlCTGS.AutoSize = true;
            this.pnlCTGS.Controls.Add(this.lblCTKT__SO_CTGS_1);
            this.pnlCTGS.Controls.Add(this.txtCTKT__SO_CTGS_2);
            this.pnlCTGS.Controls.Add(this.txtCTKT__SO_CTGS_1);
            this.pnlCTGS.Controls.Add(this.lblCTKT__SO_CTGS_2);
            this.pnlCTGS.Location = new Point(557, 16);
            this.pnlCTGS.Name = "pnlCTGS";
            this.pnlCTGS.Size = new Size(136, 45);
            this.pnlCTGS.TabIndex = 5;
            // 
            // lblCTKT__SO_CTGS_1
            // 
            this.lblCTKT__SO_CTGS_1.app1 = null;
            this.lblCTKT__SO_CTGS_1.AutoSize = true;
            this.lblCTKT__SO_CTGS_1.currHeight = 0;
            this.lblCTKT__SO_CTGS_1.currWidth = 0;
            this.lblCTKT__SO_CTGS_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_CTGS_1.Location = new Point(3, 3);
            this.lblCTKT__SO_CTGS_1.Name = "lblCTKT__SO_CTGS_1";
            this.lblCTKT__SO_CTGS_1.NewFont = null;
            this.lblCTKT__SO_CTGS_1.NewSize = 0F;
            this.lblCTKT__SO_CTGS_1.Size = new Size(66, 13);
            this.lblCTKT__SO_CTGS_1.TabIndex = 4;
            this.lblCTKT__SO_CTGS_1.Text = "Từ số CTGS";
            // 
            // txtCTKT__SO_CTGS_2
            // 
            this.txtCTKT__SO_CTGS_2.app1 = null;
            this.txtCTKT__SO_CTGS_2.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_CTGS_2.currHeight = 0;
            this.txtCTKT__SO_CTGS_2.currWidth = 0;
            this.txtCTKT__SO_CTGS_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_CTGS_2.FormName = "";
            this.txtCTKT__SO_CTGS_2.isUpper = false;
            this.txtCTKT__SO_CTGS_2.keyName = "F3";
            this.txtCTKT__SO_CTGS_2.keyNameOpenForm = "F10";
            this.txtCTKT__SO_CTGS_2.keyPressActive = true;
            this.txtCTKT__SO_CTGS_2.Location = new Point(79, 22);
            this.txtCTKT__SO_CTGS_2.Name = "txtCTKT__SO_CTGS_2";
            this.txtCTKT__SO_CTGS_2.NewFont = null;
            this.txtCTKT__SO_CTGS_2.NewSize = 0F;
            this.txtCTKT__SO_CTGS_2.onlyInputNumber = false;
            this.txtCTKT__SO_CTGS_2.RegExNot = "";
            this.txtCTKT__SO_CTGS_2.Size = new Size(54, 20);
            this.txtCTKT__SO_CTGS_2.strToolTip = null;
            this.txtCTKT__SO_CTGS_2.TabIndex = 1;
            this.txtCTKT__SO_CTGS_2.KeyDown += new KeyEventHandler(this.txtCTKT__SO_CTGS_2_KeyDown);
            // 
            // txtCTKT__SO_CTGS_1
            // 
            this.txtCTKT__SO_CTGS_1.app1 = null;
            this.txtCTKT__SO_CTGS_1.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_CTGS_1.currHeight = 0;
            this.txtCTKT__SO_CTGS_1.currWidth = 0;
            this.txtCTKT__SO_CTGS_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_CTGS_1.FormName = "";
            this.txtCTKT__SO_CTGS_1.isUpper = false;
            this.txtCTKT__SO_CTGS_1.keyName = "F3";
            this.txtCTKT__SO_CTGS_1.keyNameOpenForm = "F10";
            this.txtCTKT__SO_CTGS_1.keyPressActive = true;
            this.txtCTKT__SO_CTGS_1.Location = new Point(79, 0);
            this.txtCTKT__SO_CTGS_1.Name = "txtCTKT__SO_CTGS_1";
            this.txtCTKT__SO_CTGS_1.NewFont = null;
            this.txtCTKT__SO_CTGS_1.NewSize = 0F;
            this.txtCTKT__SO_CTGS_1.onlyInputNumber = false;
            this.txtCTKT__SO_CTGS_1.RegExNot = "";
            this.txtCTKT__SO_CTGS_1.Size = new Size(54, 20);
            this.txtCTKT__SO_CTGS_1.strToolTip = null;
            this.txtCTKT__SO_CTGS_1.TabIndex = 0;
            this.txtCTKT__SO_CTGS_1.KeyDown += new KeyEventHandler(this.txtCTKT__SO_CTGS_1_KeyDown);
            // 
            // lblCTKT__SO_CTGS_2
            // 
            this.lblCTKT__SO_CTGS_2.app1 = null;
            this.lblCTKT__SO_CTGS_2.AutoSize = true;
            this.lblCTKT__SO_CTGS_2.currHeight = 0;
            this.lblCTKT__SO_CTGS_2.currWidth = 0;
            this.lblCTKT__SO_CTGS_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_CTGS_2.Location = new Point(3, 25);
            this.lblCTKT__SO_CTGS_2.Name = "lblCTKT__SO_CTGS_2";
            this.lblCTKT__SO_CTGS_2.NewFont = null;
            this.lblCTKT__SO_CTGS_2.NewSize = 0F;
            this.lblCTKT__SO_CTGS_2.Size = new Size(73, 13);
            this.lblCTKT__SO_CTGS_2.TabIndex = 4;
            this.lblCTKT__SO_CTGS_2.Text = "Đến số CTGS";
            // 
            // lblUSERS__USER_NAME
            // 
            this.lblUSERS__USER_NAME.app1 = null;
            this.lblUSERS__USER_NAME.AutoSize = true;
            this.lblUSERS__USER_NAME.currHeight = 0;
            this.lblUSERS__USER_NAME.currWidth = 0;
            this.lblUSERS__USER_NAME.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUSERS__USER_NAME.Location = new Point(8, 21);
            this.lblUSERS__USER_NAME.Name = "lblUSERS__USER_NAME";
            this.lblUSERS__USER_NAME.NewFont = null;
            this.lblUSERS__USER_NAME.NewSize = 0F;
            this.lblUSERS__USER_NAME.Size = new Size(99, 13);
            this.lblUSERS__USER_NAME.TabIndex = 4;
            this.lblUSERS__USER_NAME.Text = "Người tạo Chứng từ";
            // 
            // txtCTKT__SO_TIEN_2
            // 
            this.txtCTKT__SO_TIEN_2._AllowCelling = false;
            this.txtCTKT__SO_TIEN_2._DecimalSeperate = '.';
            this.txtCTKT__SO_TIEN_2._GroupSeperate = ' ';
            this.txtCTKT__SO_TIEN_2._MaxLength = OverDecimal.s17;
            this.txtCTKT__SO_TIEN_2._NumOfAfterDigitDecimal = ApterDecimal.s0;
            this.txtCTKT__SO_TIEN_2._NumOfGroup = NumofGroup.s3;
            this.txtCTKT__SO_TIEN_2._SetPathFileConfig = "confnb.resx";
            this.txtCTKT__SO_TIEN_2.AllowSoAm = true;
            this.txtCTKT__SO_TIEN_2.app1 = null;
            this.txtCTKT__SO_TIEN_2.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_TIEN_2.Calculated = false;
            this.txtCTKT__SO_TIEN_2.currHeight = 0;
            this.txtCTKT__SO_TIEN_2.currWidth = 0;
            this.txtCTKT__SO_TIEN_2.DecimalDigits = 0;
            this.txtCTKT__SO_TIEN_2.DecimalSeparator = ".";
            this.txtCTKT__SO_TIEN_2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_TIEN_2.FormName = "";
            this.txtCTKT__SO_TIEN_2.GroupSeparator = " ";
            this.txtCTKT__SO_TIEN_2.IsShow_Message = true;
            this.txtCTKT__SO_TIEN_2.isUpper = false;
            this.txtCTKT__SO_TIEN_2.keyName = "F3";
            this.txtCTKT__SO_TIEN_2.keyNameOpenForm = "F10";
            this.txtCTKT__SO_TIEN_2.keyPressActive = true;
            this.txtCTKT__SO_TIEN_2.Location = new Point(763, 39);
            this.txtCTKT__SO_TIEN_2.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtCTKT__SO_TIEN_2.MaxLengthInteger = 17;
            this.txtCTKT__SO_TIEN_2.Name = "txtCTKT__SO_TIEN_2";
            this.txtCTKT__SO_TIEN_2.NewFont = null;
            this.txtCTKT__SO_TIEN_2.NewSize = 0;
            this.txtCTKT__SO_TIEN_2.onlyInputNumber = false;
            this.txtCTKT__SO_TIEN_2.RegExNot = "";
            this.txtCTKT__SO_TIEN_2.Required = false;
            this.txtCTKT__SO_TIEN_2.Size = new Size(80, 21);
            this.txtCTKT__SO_TIEN_2.strToolTip = null;
            this.txtCTKT__SO_TIEN_2.TabIndex = 7;
            this.txtCTKT__SO_TIEN_2.TextAlign = HorizontalAlignment.Right;
            this.txtCTKT__SO_TIEN_2.TypeTextBoxNumBer = TypeTextBox.None;
            this.txtCTKT__SO_TIEN_2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // txtCTKT__SO_TIEN_1
            // 
            this.txtCTKT__SO_TIEN_1._AllowCelling = false;
            this.txtCTKT__SO_TIEN_1._DecimalSeperate = '.';
            this.txtCTKT__SO_TIEN_1._GroupSeperate = ' ';
            this.txtCTKT__SO_TIEN_1._MaxLength = OverDecimal.s17;
            this.txtCTKT__SO_TIEN_1._NumOfAfterDigitDecimal = ApterDecimal.s0;
            this.txtCTKT__SO_TIEN_1._NumOfGroup = NumofGroup.s3;
            this.txtCTKT__SO_TIEN_1._SetPathFileConfig = "confnb.resx";
            this.txtCTKT__SO_TIEN_1.AllowSoAm = true;
            this.txtCTKT__SO_TIEN_1.app1 = null;
            this.txtCTKT__SO_TIEN_1.booAlowSendTabByKeyArrow = true;
            this.txtCTKT__SO_TIEN_1.Calculated = false;
            this.txtCTKT__SO_TIEN_1.currHeight = 0;
            this.txtCTKT__SO_TIEN_1.currWidth = 0;
            this.txtCTKT__SO_TIEN_1.DecimalDigits = 0;
            this.txtCTKT__SO_TIEN_1.DecimalSeparator = ".";
            this.txtCTKT__SO_TIEN_1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTKT__SO_TIEN_1.FormName = "";
            this.txtCTKT__SO_TIEN_1.GroupSeparator = " ";
            this.txtCTKT__SO_TIEN_1.IsShow_Message = true;
            this.txtCTKT__SO_TIEN_1.isUpper = false;
            this.txtCTKT__SO_TIEN_1.keyName = "F3";
            this.txtCTKT__SO_TIEN_1.keyNameOpenForm = "F10";
            this.txtCTKT__SO_TIEN_1.keyPressActive = true;
            this.txtCTKT__SO_TIEN_1.Location = new Point(763, 16);
            this.txtCTKT__SO_TIEN_1.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtCTKT__SO_TIEN_1.MaxLengthInteger = 17;
            this.txtCTKT__SO_TIEN_1.Name = "txtCTKT__SO_TIEN_1";
            this.txtCTKT__SO_TIEN_1.NewFont = null;
            this.txtCTKT__SO_TIEN_1.NewSize = 0;
            this.txtCTKT__SO_TIEN_1.onlyInputNumber = false;
            this.txtCTKT__SO_TIEN_1.RegExNot = "";
            this.txtCTKT__SO_TIEN_1.Required = false;
            this.txtCTKT__SO_TIEN_1.Size = new Size(80, 21);
            this.txtCTKT__SO_TIEN_1.strToolTip = null;
            this.txtCTKT__SO_TIEN_1.TabIndex = 6;
            this.txtCTKT__SO_TIEN_1.TextAlign = HorizontalAlignment.Right;
            this.txtCTKT__SO_TIEN_1.TypeTextBoxNumBer = TypeTextBox.None;
            this.txtCTKT__SO_TIEN_1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lblCTKT__NGAY_CTU_1
            // 
            this.lblCTKT__NGAY_CTU_1.app1 = null;
            this.lblCTKT__NGAY_CTU_1.AutoSize = true;
            this.lblCTKT__NGAY_CTU_1.currHeight = 0;
            this.lblCTKT__NGAY_CTU_1.currWidth = 0;
            this.lblCTKT__NGAY_CTU_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__NGAY_CTU_1.Location = new Point(284, 19);
            this.lblCTKT__NGAY_CTU_1.Name = "lblCTKT__NGAY_CTU_1";
            this.lblCTKT__NGAY_CTU_1.NewFont = null;
            this.lblCTKT__NGAY_CTU_1.NewSize = 0F;
            this.lblCTKT__NGAY_CTU_1.Size = new Size(46, 13);
            this.lblCTKT__NGAY_CTU_1.TabIndex = 4;
            this.lblCTKT__NGAY_CTU_1.Text = "Từ ngày";
            // 
            // lblCTKT__NGAY_CTU_2
            // 
            this.lblCTKT__NGAY_CTU_2.app1 = null;
            this.lblCTKT__NGAY_CTU_2.AutoSize = true;
            this.lblCTKT__NGAY_CTU_2.currHeight = 0;
            this.lblCTKT__NGAY_CTU_2.currWidth = 0;
            this.lblCTKT__NGAY_CTU_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__NGAY_CTU_2.Location = new Point(285, 41);
            this.lblCTKT__NGAY_CTU_2.Name = "lblCTKT__NGAY_CTU_2";
            this.lblCTKT__NGAY_CTU_2.NewFont = null;
            this.lblCTKT__NGAY_CTU_2.NewSize = 0F;
            this.lblCTKT__NGAY_CTU_2.Size = new Size(53, 13);
            this.lblCTKT__NGAY_CTU_2.TabIndex = 4;
            this.lblCTKT__NGAY_CTU_2.Text = "Đến ngày";
            // 
            // lblCTKT__SO_TIEN_1
            // 
            this.lblCTKT__SO_TIEN_1.app1 = null;
            this.lblCTKT__SO_TIEN_1.AutoSize = true;
            this.lblCTKT__SO_TIEN_1.currHeight = 0;
            this.lblCTKT__SO_TIEN_1.currWidth = 0;
            this.lblCTKT__SO_TIEN_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_TIEN_1.Location = new Point(705, 21);
            this.lblCTKT__SO_TIEN_1.Name = "lblCTKT__SO_TIEN_1";
            this.lblCTKT__SO_TIEN_1.NewFont = null;
            this.lblCTKT__SO_TIEN_1.NewSize = 0F;
            this.lblCTKT__SO_TIEN_1.Size = new Size(54, 13);
            this.lblCTKT__SO_TIEN_1.TabIndex = 4;
            this.lblCTKT__SO_TIEN_1.Text = "Từ số tiền";
            // 
            // txtCTKT__NGAY_CTU_2
            // 
            this.txtCTKT__NGAY_CTU_2.AllowNoValidate = true;
            this.txtCTKT__NGAY_CTU_2.AllowNull = true;
            this.txtCTKT__NGAY_CTU_2.Date_DatabaseType = new DateTime(2012, 6, 6, 0, 0, 0, 0);
            this.txtCTKT__NGAY_CTU_2.displayDateDefault = true;
            this.txtCTKT__NGAY_CTU_2.isValidate = true;
            this.txtCTKT__NGAY_CTU_2.keyPressActive = true;
            this.txtCTKT__NGAY_CTU_2.Language = "vi";
            this.txtCTKT__NGAY_CTU_2.Location = new Point(344, 38);
            this.txtCTKT__NGAY_CTU_2.Mask = "00/00/0000";
            this.txtCTKT__NGAY_CTU_2.Name = "txtCTKT__NGAY_CTU_2";
            this.txtCTKT__NGAY_CTU_2.setCheckYearNow = false;
            this.txtCTKT__NGAY_CTU_2.setCheckYearNowEqual = false;
            this.txtCTKT__NGAY_CTU_2.Size = new Size(67, 20);
            this.txtCTKT__NGAY_CTU_2.TabIndex = 2;
            this.txtCTKT__NGAY_CTU_2.Text = "06062012";
            this.txtCTKT__NGAY_CTU_2.Text_DateDatabaseType = "2012/06/06";
            this.txtCTKT__NGAY_CTU_2.ValidatingType = typeof(DateTime);
            this.txtCTKT__NGAY_CTU_2.Year = 2012;
            // 
            // txtCTKT__NGAY_CTU_1
            // 
            this.txtCTKT__NGAY_CTU_1.AllowNoValidate = true;
            this.txtCTKT__NGAY_CTU_1.AllowNull = true;
            this.txtCTKT__NGAY_CTU_1.Date_DatabaseType = new DateTime(2012, 6, 6, 0, 0, 0, 0);
            this.txtCTKT__NGAY_CTU_1.displayDateDefault = true;
            this.txtCTKT__NGAY_CTU_1.isValidate = true;
            this.txtCTKT__NGAY_CTU_1.keyPressActive = true;
            this.txtCTKT__NGAY_CTU_1.Language = "vi";
            this.txtCTKT__NGAY_CTU_1.Location = new Point(344, 16);
            this.txtCTKT__NGAY_CTU_1.Mask = "00/00/0000";
            this.txtCTKT__NGAY_CTU_1.Name = "txtCTKT__NGAY_CTU_1";
            this.txtCTKT__NGAY_CTU_1.setCheckYearNow = false;
            this.txtCTKT__NGAY_CTU_1.setCheckYearNowEqual = false;
            this.txtCTKT__NGAY_CTU_1.Size = new Size(67, 20);
            this.txtCTKT__NGAY_CTU_1.TabIndex = 1;
            this.txtCTKT__NGAY_CTU_1.Text = "06062012";
            this.txtCTKT__NGAY_CTU_1.Text_DateDatabaseType = "2012/06/06";
            this.txtCTKT__NGAY_CTU_1.ValidatingType = typeof(DateTime);
            this.txtCTKT__NGAY_CTU_1.Year = 2012;
            // 
            // lblCTKT__SO_TIEN_2
            // 
            this.lblCTKT__SO_TIEN_2.app1 = null;
            this.lblCTKT__SO_TIEN_2.AutoSize = true;
            this.lblCTKT__SO_TIEN_2.currHeight = 0;
            this.lblCTKT__SO_TIEN_2.currWidth = 0;
            this.lblCTKT__SO_TIEN_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCTKT__SO_TIEN_2.Location = new Point(705, 44);
            this.lblCTKT__SO_TIEN_2.Name = "lblCTKT__SO_TIEN_2";
            this.lblCTKT__SO_TIEN_2.NewFont = null;
            this.lblCTKT__SO_TIEN_2.NewSize = 0F;
            this.lblCTKT__SO_TIEN_2.Size = new Size(61, 13);
            this.lblCTKT__SO_TIEN_2.TabIndex = 4;
            this.lblCTKT__SO_TIEN_2.Text = "Đến số tiền";
            // 
            // btnSearch_USERS
            // 
            this.btnSearch_USERS.app1 = null;
            this.btnSearch_USERS.currHeight = 0;
            this.btnSearch_USERS.currWidth = 0;
            this.btnSearch_USERS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch_USERS.Image = Resource.ico_quicksearch;
            this.btnSearch_USERS.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_USERS.Location = new Point(253, 15);
            this.btnSearch_USERS.Name = "btnSearch_USERS";
            this.btnSearch_USERS.NewFont = null;
            this.btnSearch_USERS.NewSize = 0F;
            this.btnSearch_USERS.Size = new Size(22, 22);
            this.btnSearch_USERS.TabIndex = 23;
            this.btnSearch_USERS.TabStop = false;
            this.btnSearch_USERS.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch_USERS.UseVisualStyleBackColor = true;
            this.btnSearch_USERS.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtUSERS__USER_NAME
            // 
            this.txtUSERS__USER_NAME.app1 = null;
            this.txtUSERS__USER_NAME.booAlowSendTabByKeyArrow = true;
            this.txtUSERS__USER_NAME.currHeight = 0;
            this.txtUSERS__USER_NAME.currWidth = 0;
            this.txtUSERS__USER_NAME.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUSERS__USER_NAME.FormName = "";
            this.txtUSERS__USER_NAME.isUpper = true;
            this.txtUSERS__USER_NAME.keyName = "F3";
            this.txtUSERS__USER_NAME.keyNameOpenForm = "F10";
            this.txtUSERS__USER_NAME.keyPressActive = true;
            this.txtUSERS__USER_NAME.Location = new Point(132, 16);
            this.txtUSERS__USER_NAME.Name = "txtUSERS__USER_NAME";
            this.txtUSERS__USER_NAME.NewFont = null;
            this.txtUSERS__USER_NAME.NewSize = 0F;
            this.txtUSERS__USER_NAME.onlyInputNumber = false;
            this.txtUSERS__USER_NAME.RegExNot = "";
            this.txtUSERS__USER_NAME.Size = new Size(120, 20);
            this.txtUSERS__USER_NAME.strToolTip = null;
            this.txtUSERS__USER_NAME.TabIndex = 0;
            this.txtUSERS__USER_NAME.KeyDown += new KeyEventHandler(this.txtMa_KeyDown);
            // 
            // UcLocCTKT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.ck_dongCTU);
            this.Controls.Add(this.pnlSLGOC__MA_CTU);
            this.Controls.Add(this.pnlNoiDung);
            this.Controls.Add(this.tblDetail);
            this.Controls.Add(this.pnlCTKT_MA_DTPN);
            this.Controls.Add(this.pnlHoaDon);
            this.Controls.Add(this.pnlSO_CTU);
            this.Controls.Add(this.pnlCTGS);
            this.Controls.Add(this.lblUSERS__USER_NAME);
            this.Controls.Add(this.txtCTKT__SO_TIEN_2);
            this.Controls.Add(this.txtCTKT__SO_TIEN_1);
            this.Controls.Add(this.lblCTKT__NGAY_CTU_1);
            this.Controls.Add(this.lblCTKT__NGAY_CTU_2);
            this.Controls.Add(this.lblCTKT__SO_TIEN_1);
            this.Controls.Add(this.txtCTKT__NGAY_CTU_2);
            this.Controls.Add(this.txtCTKT__NGAY_CTU_1);
            this.Controls.Add(this.lblCTKT__SO_TIEN_2);
            this.Controls.Add(this.btnSearch_USERS);
            this.Controls.Add(this.txtUSERS__USER_NAME);
            this.Name = "UcLocCTKT";
            this.Size = new Size(1001, 250);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tblDetail.ResumeLayout(false);
            this.pn_Group2.ResumeLayout(false);
            this.pnlDM_CTMT__MA_CTMT.ResumeLayout(false);
            this.pnlDM_CTMT__MA_CTMT.PerformLayout();
            this.pnlDM_DUAN__DM_DUAN.ResumeLayout(false);
            this.pnlDM_DUAN__DM_DUAN.PerformLayout();
            this.pnlDM_CHUONG__MA_CHUONG.ResumeLayout(false);
            this.pnlDM_CHUONG__MA_CHUONG.PerformLayout();
            this.pnlDM_HHOA__MA_HHOA.ResumeLayout(false);
            this.pnlDM_HHOA__MA_HHOA.PerformLayout();
            this.pnlDM_NVON__MA_NVON.ResumeLayout(false);
            this.pnlDM_NVON__MA_NVON.PerformLayout();
            this.pnlDM_KMCP__MA_KMCP.ResumeLayout(false);
            this.pnlDM_KMCP__MA_KMCP.PerformLayout();
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.ResumeLayout(false);
            this.pnlDM_LOAIKHOAN__MA_LOAIKHOAN.PerformLayout();
            this.pn_Group3.ResumeLayout(false);
            this.pnlDM_PBAN__MA_PBAN.ResumeLayout(false);
            this.pnlDM_PBAN__MA_PBAN.PerformLayout();
            this.pnlDM_DTTH__MA_DTTH.ResumeLayout(false);
            this.pnlDM_DTTH__MA_DTTH.PerformLayout();
            this.pnlDM_DTPN__MA_DTPN.ResumeLayout(false);
            this.pnlDM_CPXD__MA_CPXD.ResumeLayout(false);
            this.pnlDM_CPXD__MA_CPXD.PerformLayout();
            this.pnlDM_KHO__MA_HMCT.ResumeLayout(false);
            this.pnlDM_KHO__MA_HMCT.PerformLayout();
            this.pnlDM_KHO__MA_KHO.ResumeLayout(false);
            this.pnlDM_KHO__MA_KHO.PerformLayout();
            this.pn_Group1.ResumeLayout(false);
            this.pn_Group1.PerformLayout();
            this.pnlDM_LQ2__MA_LQ2.ResumeLayout(false);
            this.pnlDM_LQ2__MA_LQ2.PerformLayout();
            this.pnlDM_KHO__MA_NVU.ResumeLayout(false);
            this.pnlDM_KHO__MA_NVU.PerformLayout();
            this.pnlDM_DONVI__DM_DONVI.ResumeLayout(false);
            this.pnlDM_DONVI__DM_DONVI.PerformLayout();
            this.pnlSLGOC__MA_CTU.ResumeLayout(false);
            this.pnlSLGOC__MA_CTU.PerformLayout();
            this.pnlNoiDung.ResumeLayout(false);
            this.pnlNoiDung.PerformLayout();
            this.pnlCTKT_MA_DTPN.ResumeLayout(false);
            this.pnlCTKT_MA_DTPN.PerformLayout();
            this.pnlHoaDon.ResumeLayout(false);
            this.pnlHoaDon.PerformLayout();
            this.pnlSO_CTU.ResumeLayout(false);
            this.pnlSO_CTU.PerformLayout();
            this.pnlCTGS.ResumeLayout(false);
            this.pnlCTGS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Sự kiện khi thay đổi tài khoản
        /// </summary>
        private void rbTK_CheckedChanged(object sender, EventArgs e)
        {
            // Debit alone hides the contra-account box, its label and its search button.
            if (rbTK_CO.Checked || rbTK_NOCO.Checked)
            {
                txtSLGOC__TK_CO.Visible = true;
                lblSLGOC__TK_CO.Visible = true;
                btnSearch2_DM_TK.Visible = true;
            }
            else
            {
                txtSLGOC__TK_CO.Visible = false;
                lblSLGOC__TK_CO.Visible = false;
                btnSearch2_DM_TK.Visible = false;
            }
        }
    }
}
