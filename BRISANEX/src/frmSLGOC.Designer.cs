namespace BRISANEX
{
    partial class frmSLGOC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ifS2008_TabControl1 = new TelbeLio.IFS2008_TabControl();
            this.ifS2008_Panel3 = new TelbeLio.IFS2008_Panel();
            this.btn_ListBK = new TelbeLio.IFS2008_ButtonText();
            this.btn_TTTU = new TelbeLio.IFS2008_ButtonText();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblSLGOC_title0 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Panel1 = new TelbeLio.IFS2008_Panel();
            this.ifS2008_Label23 = new TelbeLio.IFS2008_Label();
            this.rd_List_SLGOC = new TelbeLio.IFS2008_RadioButton();
            this.rd_List_SODU = new TelbeLio.IFS2008_RadioButton();
            this.ifS2008_Panel2 = new TelbeLio.IFS2008_Panel();
            this.rdBangkecu = new TelbeLio.IFS2008_RadioButton();
            this.rdBangkeMoi = new TelbeLio.IFS2008_RadioButton();
            this.ifS2008_Label22 = new TelbeLio.IFS2008_Label();
            this.dgrSoBangKe = new TelbeLio.WELTADOR2008_DataGridView();
            this.ifS2008_Button5 = new TelbeLio.IFS2008_Button();
            this.btnUpdate = new TelbeLio.IFS2008_Button();
            this.btnUpdateNull = new TelbeLio.IFS2008_Button();
            this.ifS2008_Button1 = new TelbeLio.IFS2008_Button();
            this.ifS2008_GroupBox4 = new TelbeLio.IFS2008_GroupBox();
            this.rd_SLGOC = new TelbeLio.IFS2008_RadioButton();
            this.rd_SODU_DKY = new TelbeLio.IFS2008_RadioButton();
            this.ifS2008_GroupBox2 = new TelbeLio.IFS2008_GroupBox();
            this.ifS2008_Label4 = new TelbeLio.IFS2008_Label();
            this.dtSLGOC__NGAY_BKKB = new TelbeLio.IFS2008_DateTextBox();
            this.ifS2008_Label5 = new TelbeLio.IFS2008_Label();
            this.dtTungay = new TelbeLio.IFS2008_DateTextBox();
            this.ifS2008_Label6 = new TelbeLio.IFS2008_Label();
            this.dtDenngay = new TelbeLio.IFS2008_DateTextBox();
            this.ifS2008_Label15 = new TelbeLio.IFS2008_Label();
            this.txtNVU__TEN_NVU = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_NVU = new TelbeLio.IFS2008_Button();
            this.pn_TK_TU = new TelbeLio.IFS2008_Panel();
            this.ifS2008_Label16 = new TelbeLio.IFS2008_Label();
            this.txtDM_TK__MA_TK = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_TK = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label17 = new TelbeLio.IFS2008_Label();
            this.pn_TK_CHI_TU = new TelbeLio.IFS2008_Panel();
            this.ifS2008_Label8 = new TelbeLio.IFS2008_Label();
            this.txtSLGOC__TK_NO = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch1_DM_TK = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label18 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label10 = new TelbeLio.IFS2008_Label();
            this.txtDM_NVON__MA_NVON = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_NVON = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label11 = new TelbeLio.IFS2008_Label();
            this.txtDM_CHUONG__MA_CHUONG = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_CHUONG = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label19 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label12 = new TelbeLio.IFS2008_Label();
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_LOAIKHOAN = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label20 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label13 = new TelbeLio.IFS2008_Label();
            this.txtDM_DUAN__MA_DUAN = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_DUAN = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label14 = new TelbeLio.IFS2008_Label();
            this.txtDM_KMCP__MA_KMCP = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_KMCP = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label21 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Panel4 = new TelbeLio.IFS2008_Panel();
            this.ifS2008_Label24 = new TelbeLio.IFS2008_Label();
            this.txtMA_NVU_NOPTRA = new TelbeLio.WELTADOR2008_TextBox();
            this.btnSearch_DM_NVU_KB4 = new TelbeLio.IFS2008_Button();
            this.ckTTCHUA_DUYET = new TelbeLio.IFS2008_CheckBox();
            this.btnContinue = new TelbeLio.IFS2008_Button();
            this.ifS2008_Button2 = new TelbeLio.IFS2008_Button();
            this.dgr = new TelbeLio.WELTADOR2008_DataGridView();
            this.ifS2008_Label2 = new TelbeLio.IFS2008_Label();
            this.txtDeNghiTT = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label3 = new TelbeLio.IFS2008_Label();
            this.txtSoDaDuyet = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label7 = new TelbeLio.IFS2008_Label();
            this.txtSOChuaDuyet = new TelbeLio.IFS2008_TextBoxNumber();
            this.pn_DIENGIAI = new TelbeLio.IFS2008_Panel();
            this.ifS2008_Label1 = new TelbeLio.IFS2008_Label();
            this.txtDiengiai = new TelbeLio.WELTADOR2008_TextBox();
            this.Pn_NGAY_TTKB = new TelbeLio.IFS2008_Panel();
            this.lblSLGOC__NGAY_TTKB = new TelbeLio.IFS2008_Label();
            this.dtSLGOC_NGAY_TTKB = new TelbeLio.IFS2008_DateTextBox();
            this.btnCheckAll = new TelbeLio.IFS2008_Button();
            this.btnUnCheckAll = new TelbeLio.IFS2008_Button();
            this.btnPrevious = new TelbeLio.IFS2008_Button();
            this.btnGhilai = new TelbeLio.IFS2008_Button();
            this.btnContinue_to_tab3 = new TelbeLio.IFS2008_Button();
            this.ifS2008_Button3 = new TelbeLio.IFS2008_Button();
            this.ifS2008_Label9 = new TelbeLio.IFS2008_Label();
            this.dgr_Rut = new TelbeLio.WELTADOR2008_DataGridView();
            this.btnCheckAll_dgrRut = new TelbeLio.IFS2008_Button();
            this.btnUnCheckAll_dgrRut = new TelbeLio.IFS2008_Button();
            this.GroupBoxPrint = new TelbeLio.IFS2008_GroupBox();
            this.rd_Giay_DNTTTU = new TelbeLio.IFS2008_RadioButton();
            this.rd_Giay_DNTTTU_C203 = new TelbeLio.IFS2008_RadioButton();
            this.rd_GIAY_DNTTTUVDT = new TelbeLio.IFS2008_RadioButton();
            this.rd_Giay_DNTTTU_C302 = new TelbeLio.IFS2008_RadioButton();
            this.rd_BKCTTTTU = new TelbeLio.IFS2008_RadioButton();
            this.tbnXem = new TelbeLio.IFS2008_Button();
            this.ifS2008_Button6 = new TelbeLio.IFS2008_Button();
            this.ifS2008_ButtonText3 = new TelbeLio.IFS2008_ButtonText();
            this.ifS2008_Button4 = new TelbeLio.IFS2008_Button();
            this.ifS2008_TabControl1.SuspendLayout();
            this.ifS2008_Panel3.SuspendLayout();
            this.tabPage0.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.ifS2008_Panel1.SuspendLayout();
            this.ifS2008_Panel2.SuspendLayout();
            this.ifS2008_GroupBox4.SuspendLayout();
            this.ifS2008_GroupBox2.SuspendLayout();
            this.pn_TK_TU.SuspendLayout();
            this.pn_TK_CHI_TU.SuspendLayout();
            this.ifS2008_Panel4.SuspendLayout();
            this.pn_DIENGIAI.SuspendLayout();
            this.Pn_NGAY_TTKB.SuspendLayout();
            this.GroupBoxPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSoBangKe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr_Rut)).BeginInit();
            this.SuspendLayout();
            // 
            // ifS2008_TabControl1
            // 
            this.ifS2008_TabControl1.Controls.Add(this.tabPage0);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage1);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage2);
            this.ifS2008_TabControl1.Controls.Add(this.tabPage3);
            this.ifS2008_TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ifS2008_TabControl1.Name = "ifS2008_TabControl1";
            this.ifS2008_TabControl1.TabIndex = 1;
            this.ifS2008_TabControl1.SelectedIndexChanged += new System.EventHandler(this.ifS2008_TabControl1_SelectedIndexChanged);
            // 
            // ifS2008_Panel3
            // 
            this.ifS2008_Panel3.Controls.Add(this.btn_ListBK);
            this.ifS2008_Panel3.Controls.Add(this.btn_TTTU);
            this.ifS2008_Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ifS2008_Panel3.Name = "ifS2008_Panel3";
            this.ifS2008_Panel3.Size = new System.Drawing.Size(920, 32);
            this.ifS2008_Panel3.TabIndex = 0;
            // 
            // btn_ListBK
            // 
            this.btn_ListBK.Location = new System.Drawing.Point(5, 3);
            this.btn_ListBK.Name = "btn_ListBK";
            this.btn_ListBK.Size = new System.Drawing.Size(170, 26);
            this.btn_ListBK.TabIndex = 0;
            this.btn_ListBK.Text = "Danh sách bảng kê";
            this.btn_ListBK.Click += new System.EventHandler(this.btn_ListBK_Click);
            // 
            // btn_TTTU
            // 
            this.btn_TTTU.Location = new System.Drawing.Point(180, 3);
            this.btn_TTTU.Name = "btn_TTTU";
            this.btn_TTTU.Size = new System.Drawing.Size(170, 26);
            this.btn_TTTU.TabIndex = 1;
            this.btn_TTTU.Text = "Lập bảng kê mới";
            this.btn_TTTU.Click += new System.EventHandler(this.btn_TTTU_Click);
            // 
            // tabPage0
            // 
            this.tabPage0.Controls.Add(this.lblSLGOC_title0);
            this.tabPage0.Controls.Add(this.ifS2008_Panel1);
            this.tabPage0.Controls.Add(this.ifS2008_Panel2);
            this.tabPage0.Controls.Add(this.ifS2008_Label22);
            this.tabPage0.Controls.Add(this.dgrSoBangKe);
            this.tabPage0.Controls.Add(this.ifS2008_Button5);
            this.tabPage0.Controls.Add(this.btnUpdate);
            this.tabPage0.Controls.Add(this.btnUpdateNull);
            this.tabPage0.Controls.Add(this.ifS2008_Button1);
            this.tabPage0.Location = new System.Drawing.Point(4, 22);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Size = new System.Drawing.Size(912, 542);
            this.tabPage0.TabIndex = 0;
            this.tabPage0.Text = "Danh sách bảng kê";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ifS2008_GroupBox4);
            this.tabPage1.Controls.Add(this.ifS2008_GroupBox2);
            this.tabPage1.Controls.Add(this.ckTTCHUA_DUYET);
            this.tabPage1.Controls.Add(this.btnContinue);
            this.tabPage1.Controls.Add(this.ifS2008_Button2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(912, 542);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Điều kiện lọc";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgr);
            this.tabPage2.Controls.Add(this.ifS2008_Label2);
            this.tabPage2.Controls.Add(this.txtDeNghiTT);
            this.tabPage2.Controls.Add(this.ifS2008_Label3);
            this.tabPage2.Controls.Add(this.txtSoDaDuyet);
            this.tabPage2.Controls.Add(this.ifS2008_Label7);
            this.tabPage2.Controls.Add(this.txtSOChuaDuyet);
            this.tabPage2.Controls.Add(this.pn_DIENGIAI);
            this.tabPage2.Controls.Add(this.Pn_NGAY_TTKB);
            this.tabPage2.Controls.Add(this.btnCheckAll);
            this.tabPage2.Controls.Add(this.btnUnCheckAll);
            this.tabPage2.Controls.Add(this.btnPrevious);
            this.tabPage2.Controls.Add(this.btnGhilai);
            this.tabPage2.Controls.Add(this.btnContinue_to_tab3);
            this.tabPage2.Controls.Add(this.ifS2008_Button3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(912, 542);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Chi tiết bảng kê";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ifS2008_Label9);
            this.tabPage3.Controls.Add(this.dgr_Rut);
            this.tabPage3.Controls.Add(this.btnCheckAll_dgrRut);
            this.tabPage3.Controls.Add(this.btnUnCheckAll_dgrRut);
            this.tabPage3.Controls.Add(this.GroupBoxPrint);
            this.tabPage3.Controls.Add(this.ifS2008_Button6);
            this.tabPage3.Controls.Add(this.ifS2008_ButtonText3);
            this.tabPage3.Controls.Add(this.ifS2008_Button4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(912, 542);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Số dư tạm ứng";
            // 
            // lblSLGOC_title0
            // 
            this.lblSLGOC_title0.Location = new System.Drawing.Point(10, 10);
            this.lblSLGOC_title0.Name = "lblSLGOC_title0";
            this.lblSLGOC_title0.Size = new System.Drawing.Size(500, 20);
            this.lblSLGOC_title0.TabIndex = 0;
            this.lblSLGOC_title0.Text = "DANH SÁCH BẢNG KÊ THANH TOÁN TẠM ỨNG";
            this.lblSLGOC_title0.AutoSize = false;
            this.lblSLGOC_title0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            // 
            // ifS2008_Panel1
            // 
            this.ifS2008_Panel1.Controls.Add(this.ifS2008_Label23);
            this.ifS2008_Panel1.Controls.Add(this.rd_List_SLGOC);
            this.ifS2008_Panel1.Controls.Add(this.rd_List_SODU);
            this.ifS2008_Panel1.Location = new System.Drawing.Point(10, 38);
            this.ifS2008_Panel1.Name = "ifS2008_Panel1";
            this.ifS2008_Panel1.Size = new System.Drawing.Size(400, 28);
            this.ifS2008_Panel1.TabIndex = 1;
            // 
            // ifS2008_Label23
            // 
            this.ifS2008_Label23.Location = new System.Drawing.Point(0, 7);
            this.ifS2008_Label23.Name = "ifS2008_Label23";
            this.ifS2008_Label23.Size = new System.Drawing.Size(65, 13);
            this.ifS2008_Label23.TabIndex = 0;
            this.ifS2008_Label23.Text = "Số liệu:";
            this.ifS2008_Label23.AutoSize = false;
            // 
            // rd_List_SLGOC
            // 
            this.rd_List_SLGOC.Location = new System.Drawing.Point(70, 3);
            this.rd_List_SLGOC.Name = "rd_List_SLGOC";
            this.rd_List_SLGOC.Size = new System.Drawing.Size(110, 22);
            this.rd_List_SLGOC.TabIndex = 1;
            this.rd_List_SLGOC.Text = "Số liệu gốc";
            this.rd_List_SLGOC.Checked = true;
            this.rd_List_SLGOC.CheckedChanged += new System.EventHandler(this.rd_List_SLGOC_CheckedChanged);
            // 
            // rd_List_SODU
            // 
            this.rd_List_SODU.Location = new System.Drawing.Point(185, 3);
            this.rd_List_SODU.Name = "rd_List_SODU";
            this.rd_List_SODU.Size = new System.Drawing.Size(130, 22);
            this.rd_List_SODU.TabIndex = 2;
            this.rd_List_SODU.Text = "Số dư đầu kỳ";
            // 
            // ifS2008_Panel2
            // 
            this.ifS2008_Panel2.Controls.Add(this.rdBangkecu);
            this.ifS2008_Panel2.Controls.Add(this.rdBangkeMoi);
            this.ifS2008_Panel2.Location = new System.Drawing.Point(420, 38);
            this.ifS2008_Panel2.Name = "ifS2008_Panel2";
            this.ifS2008_Panel2.Size = new System.Drawing.Size(300, 28);
            this.ifS2008_Panel2.TabIndex = 2;
            this.ifS2008_Panel2.Visible = false;
            // 
            // rdBangkecu
            // 
            this.rdBangkecu.Location = new System.Drawing.Point(0, 3);
            this.rdBangkecu.Name = "rdBangkecu";
            this.rdBangkecu.Size = new System.Drawing.Size(110, 22);
            this.rdBangkecu.TabIndex = 0;
            this.rdBangkecu.Text = "Bảng kê cũ";
            this.rdBangkecu.Checked = true;
            this.rdBangkecu.CheckedChanged += new System.EventHandler(this.rdBangkecu_CheckedChanged);
            // 
            // rdBangkeMoi
            // 
            this.rdBangkeMoi.Location = new System.Drawing.Point(120, 3);
            this.rdBangkeMoi.Name = "rdBangkeMoi";
            this.rdBangkeMoi.Size = new System.Drawing.Size(110, 22);
            this.rdBangkeMoi.TabIndex = 1;
            this.rdBangkeMoi.Text = "Bảng kê mới";
            this.rdBangkeMoi.CheckedChanged += new System.EventHandler(this.rdBangkeMoi_CheckedChanged);
            // 
            // ifS2008_Label22
            // 
            this.ifS2008_Label22.Location = new System.Drawing.Point(10, 75);
            this.ifS2008_Label22.Name = "ifS2008_Label22";
            this.ifS2008_Label22.Size = new System.Drawing.Size(400, 13);
            this.ifS2008_Label22.TabIndex = 3;
            this.ifS2008_Label22.Text = "Chọn bảng kê trong danh sách:";
            this.ifS2008_Label22.AutoSize = false;
            // 
            // dgrSoBangKe
            // 
            this.dgrSoBangKe.Location = new System.Drawing.Point(10, 95);
            this.dgrSoBangKe.Name = "dgrSoBangKe";
            this.dgrSoBangKe.Size = new System.Drawing.Size(890, 380);
            this.dgrSoBangKe.TabIndex = 4;
            // 
            // ifS2008_Button5
            // 
            this.ifS2008_Button5.Location = new System.Drawing.Point(430, 490);
            this.ifS2008_Button5.Name = "ifS2008_Button5";
            this.ifS2008_Button5.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button5.TabIndex = 5;
            this.ifS2008_Button5.Text = "Lập mới";
            this.ifS2008_Button5.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(530, 490);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(95, 27);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Mở bảng kê";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnUpdateNull
            // 
            this.btnUpdateNull.Location = new System.Drawing.Point(630, 490);
            this.btnUpdateNull.Name = "btnUpdateNull";
            this.btnUpdateNull.Size = new System.Drawing.Size(95, 27);
            this.btnUpdateNull.TabIndex = 7;
            this.btnUpdateNull.Text = "Xóa bảng kê";
            this.btnUpdateNull.Click += new System.EventHandler(this.btnUpdateNull_Click);
            // 
            // ifS2008_Button1
            // 
            this.ifS2008_Button1.Location = new System.Drawing.Point(805, 490);
            this.ifS2008_Button1.Name = "ifS2008_Button1";
            this.ifS2008_Button1.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button1.TabIndex = 8;
            this.ifS2008_Button1.Text = "Thoát";
            this.ifS2008_Button1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ifS2008_GroupBox4
            // 
            this.ifS2008_GroupBox4.Controls.Add(this.rd_SLGOC);
            this.ifS2008_GroupBox4.Controls.Add(this.rd_SODU_DKY);
            this.ifS2008_GroupBox4.Location = new System.Drawing.Point(10, 5);
            this.ifS2008_GroupBox4.Name = "ifS2008_GroupBox4";
            this.ifS2008_GroupBox4.Size = new System.Drawing.Size(890, 50);
            this.ifS2008_GroupBox4.TabIndex = 0;
            this.ifS2008_GroupBox4.Text = "Loại số liệu";
            // 
            // rd_SLGOC
            // 
            this.rd_SLGOC.Location = new System.Drawing.Point(15, 20);
            this.rd_SLGOC.Name = "rd_SLGOC";
            this.rd_SLGOC.Size = new System.Drawing.Size(120, 22);
            this.rd_SLGOC.TabIndex = 0;
            this.rd_SLGOC.Text = "Số liệu gốc";
            this.rd_SLGOC.Checked = true;
            this.rd_SLGOC.CheckedChanged += new System.EventHandler(this.rd_SLGOC_CheckedChanged);
            // 
            // rd_SODU_DKY
            // 
            this.rd_SODU_DKY.Location = new System.Drawing.Point(150, 20);
            this.rd_SODU_DKY.Name = "rd_SODU_DKY";
            this.rd_SODU_DKY.Size = new System.Drawing.Size(130, 22);
            this.rd_SODU_DKY.TabIndex = 1;
            this.rd_SODU_DKY.Text = "Số dư đầu kỳ";
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label4);
            this.ifS2008_GroupBox2.Controls.Add(this.dtSLGOC__NGAY_BKKB);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label5);
            this.ifS2008_GroupBox2.Controls.Add(this.dtTungay);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label6);
            this.ifS2008_GroupBox2.Controls.Add(this.dtDenngay);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label15);
            this.ifS2008_GroupBox2.Controls.Add(this.txtNVU__TEN_NVU);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_NVU);
            this.ifS2008_GroupBox2.Controls.Add(this.pn_TK_TU);
            this.ifS2008_GroupBox2.Controls.Add(this.pn_TK_CHI_TU);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label10);
            this.ifS2008_GroupBox2.Controls.Add(this.txtDM_NVON__MA_NVON);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_NVON);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label11);
            this.ifS2008_GroupBox2.Controls.Add(this.txtDM_CHUONG__MA_CHUONG);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_CHUONG);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label19);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label12);
            this.ifS2008_GroupBox2.Controls.Add(this.txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_LOAIKHOAN);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label20);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label13);
            this.ifS2008_GroupBox2.Controls.Add(this.txtDM_DUAN__MA_DUAN);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_DUAN);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label14);
            this.ifS2008_GroupBox2.Controls.Add(this.txtDM_KMCP__MA_KMCP);
            this.ifS2008_GroupBox2.Controls.Add(this.btnSearch_DM_KMCP);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Label21);
            this.ifS2008_GroupBox2.Controls.Add(this.ifS2008_Panel4);
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(10, 60);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(890, 385);
            this.ifS2008_GroupBox2.TabIndex = 1;
            this.ifS2008_GroupBox2.Text = "Điều kiện lọc";
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.Location = new System.Drawing.Point(15, 28);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label4.TabIndex = 0;
            this.ifS2008_Label4.Text = "Ngày bảng kê";
            this.ifS2008_Label4.AutoSize = false;
            // 
            // dtSLGOC__NGAY_BKKB
            // 
            this.dtSLGOC__NGAY_BKKB.Location = new System.Drawing.Point(160, 25);
            this.dtSLGOC__NGAY_BKKB.Name = "dtSLGOC__NGAY_BKKB";
            this.dtSLGOC__NGAY_BKKB.Size = new System.Drawing.Size(100, 20);
            this.dtSLGOC__NGAY_BKKB.TabIndex = 1;
            // 
            // ifS2008_Label5
            // 
            this.ifS2008_Label5.Location = new System.Drawing.Point(15, 61);
            this.ifS2008_Label5.Name = "ifS2008_Label5";
            this.ifS2008_Label5.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label5.TabIndex = 2;
            this.ifS2008_Label5.Text = "Từ ngày";
            this.ifS2008_Label5.AutoSize = false;
            // 
            // dtTungay
            // 
            this.dtTungay.Location = new System.Drawing.Point(160, 58);
            this.dtTungay.Name = "dtTungay";
            this.dtTungay.Size = new System.Drawing.Size(100, 20);
            this.dtTungay.TabIndex = 3;
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.Location = new System.Drawing.Point(300, 61);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.Size = new System.Drawing.Size(70, 13);
            this.ifS2008_Label6.TabIndex = 4;
            this.ifS2008_Label6.Text = "Đến ngày";
            this.ifS2008_Label6.AutoSize = false;
            // 
            // dtDenngay
            // 
            this.dtDenngay.Location = new System.Drawing.Point(375, 58);
            this.dtDenngay.Name = "dtDenngay";
            this.dtDenngay.Size = new System.Drawing.Size(100, 20);
            this.dtDenngay.TabIndex = 5;
            // 
            // ifS2008_Label15
            // 
            this.ifS2008_Label15.Location = new System.Drawing.Point(15, 94);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label15.TabIndex = 6;
            this.ifS2008_Label15.Text = "Nghiệp vụ tạm ứng";
            this.ifS2008_Label15.AutoSize = false;
            // 
            // txtNVU__TEN_NVU
            // 
            this.txtNVU__TEN_NVU.Location = new System.Drawing.Point(160, 91);
            this.txtNVU__TEN_NVU.Name = "txtNVU__TEN_NVU";
            this.txtNVU__TEN_NVU.Size = new System.Drawing.Size(300, 20);
            this.txtNVU__TEN_NVU.TabIndex = 7;
            // 
            // btnSearch_DM_NVU
            // 
            this.btnSearch_DM_NVU.Location = new System.Drawing.Point(465, 90);
            this.btnSearch_DM_NVU.Name = "btnSearch_DM_NVU";
            this.btnSearch_DM_NVU.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_NVU.TabIndex = 8;
            this.btnSearch_DM_NVU.Text = "...";
            this.btnSearch_DM_NVU.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // pn_TK_TU
            // 
            this.pn_TK_TU.Controls.Add(this.ifS2008_Label16);
            this.pn_TK_TU.Controls.Add(this.txtDM_TK__MA_TK);
            this.pn_TK_TU.Controls.Add(this.btnSearch_DM_TK);
            this.pn_TK_TU.Controls.Add(this.ifS2008_Label17);
            this.pn_TK_TU.Location = new System.Drawing.Point(5, 126);
            this.pn_TK_TU.Name = "pn_TK_TU";
            this.pn_TK_TU.Size = new System.Drawing.Size(870, 30);
            this.pn_TK_TU.TabIndex = 9;
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.Location = new System.Drawing.Point(10, 8);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label16.TabIndex = 0;
            this.ifS2008_Label16.Text = "TK tạm ứng";
            this.ifS2008_Label16.AutoSize = false;
            // 
            // txtDM_TK__MA_TK
            // 
            this.txtDM_TK__MA_TK.Location = new System.Drawing.Point(155, 5);
            this.txtDM_TK__MA_TK.Name = "txtDM_TK__MA_TK";
            this.txtDM_TK__MA_TK.Size = new System.Drawing.Size(300, 20);
            this.txtDM_TK__MA_TK.TabIndex = 1;
            // 
            // btnSearch_DM_TK
            // 
            this.btnSearch_DM_TK.Location = new System.Drawing.Point(460, 4);
            this.btnSearch_DM_TK.Name = "btnSearch_DM_TK";
            this.btnSearch_DM_TK.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_TK.TabIndex = 2;
            this.btnSearch_DM_TK.Text = "...";
            this.btnSearch_DM_TK.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label17
            // 
            this.ifS2008_Label17.Location = new System.Drawing.Point(500, 8);
            this.ifS2008_Label17.Name = "ifS2008_Label17";
            this.ifS2008_Label17.Size = new System.Drawing.Size(200, 13);
            this.ifS2008_Label17.TabIndex = 3;
            this.ifS2008_Label17.Text = "(vd: 008211,008212)";
            this.ifS2008_Label17.AutoSize = false;
            // 
            // pn_TK_CHI_TU
            // 
            this.pn_TK_CHI_TU.Controls.Add(this.ifS2008_Label8);
            this.pn_TK_CHI_TU.Controls.Add(this.txtSLGOC__TK_NO);
            this.pn_TK_CHI_TU.Controls.Add(this.btnSearch1_DM_TK);
            this.pn_TK_CHI_TU.Controls.Add(this.ifS2008_Label18);
            this.pn_TK_CHI_TU.Location = new System.Drawing.Point(5, 156);
            this.pn_TK_CHI_TU.Name = "pn_TK_CHI_TU";
            this.pn_TK_CHI_TU.Size = new System.Drawing.Size(870, 30);
            this.pn_TK_CHI_TU.TabIndex = 10;
            // 
            // ifS2008_Label8
            // 
            this.ifS2008_Label8.Location = new System.Drawing.Point(10, 8);
            this.ifS2008_Label8.Name = "ifS2008_Label8";
            this.ifS2008_Label8.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label8.TabIndex = 0;
            this.ifS2008_Label8.Text = "TK chi tạm ứng";
            this.ifS2008_Label8.AutoSize = false;
            // 
            // txtSLGOC__TK_NO
            // 
            this.txtSLGOC__TK_NO.Location = new System.Drawing.Point(155, 5);
            this.txtSLGOC__TK_NO.Name = "txtSLGOC__TK_NO";
            this.txtSLGOC__TK_NO.Size = new System.Drawing.Size(300, 20);
            this.txtSLGOC__TK_NO.TabIndex = 1;
            // 
            // btnSearch1_DM_TK
            // 
            this.btnSearch1_DM_TK.Location = new System.Drawing.Point(460, 4);
            this.btnSearch1_DM_TK.Name = "btnSearch1_DM_TK";
            this.btnSearch1_DM_TK.Size = new System.Drawing.Size(30, 22);
            this.btnSearch1_DM_TK.TabIndex = 2;
            this.btnSearch1_DM_TK.Text = "...";
            this.btnSearch1_DM_TK.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label18
            // 
            this.ifS2008_Label18.Location = new System.Drawing.Point(500, 8);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.Size = new System.Drawing.Size(200, 13);
            this.ifS2008_Label18.TabIndex = 3;
            this.ifS2008_Label18.Text = "(vd: 611,612)";
            this.ifS2008_Label18.AutoSize = false;
            // 
            // ifS2008_Label10
            // 
            this.ifS2008_Label10.Location = new System.Drawing.Point(15, 198);
            this.ifS2008_Label10.Name = "ifS2008_Label10";
            this.ifS2008_Label10.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label10.TabIndex = 11;
            this.ifS2008_Label10.Text = "Nguồn vốn";
            this.ifS2008_Label10.AutoSize = false;
            // 
            // txtDM_NVON__MA_NVON
            // 
            this.txtDM_NVON__MA_NVON.Location = new System.Drawing.Point(160, 195);
            this.txtDM_NVON__MA_NVON.Name = "txtDM_NVON__MA_NVON";
            this.txtDM_NVON__MA_NVON.Size = new System.Drawing.Size(300, 20);
            this.txtDM_NVON__MA_NVON.TabIndex = 12;
            // 
            // btnSearch_DM_NVON
            // 
            this.btnSearch_DM_NVON.Location = new System.Drawing.Point(465, 194);
            this.btnSearch_DM_NVON.Name = "btnSearch_DM_NVON";
            this.btnSearch_DM_NVON.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_NVON.TabIndex = 13;
            this.btnSearch_DM_NVON.Text = "...";
            this.btnSearch_DM_NVON.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label11
            // 
            this.ifS2008_Label11.Location = new System.Drawing.Point(15, 228);
            this.ifS2008_Label11.Name = "ifS2008_Label11";
            this.ifS2008_Label11.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label11.TabIndex = 14;
            this.ifS2008_Label11.Text = "Chương";
            this.ifS2008_Label11.AutoSize = false;
            // 
            // txtDM_CHUONG__MA_CHUONG
            // 
            this.txtDM_CHUONG__MA_CHUONG.Location = new System.Drawing.Point(160, 225);
            this.txtDM_CHUONG__MA_CHUONG.Name = "txtDM_CHUONG__MA_CHUONG";
            this.txtDM_CHUONG__MA_CHUONG.Size = new System.Drawing.Size(300, 20);
            this.txtDM_CHUONG__MA_CHUONG.TabIndex = 15;
            // 
            // btnSearch_DM_CHUONG
            // 
            this.btnSearch_DM_CHUONG.Location = new System.Drawing.Point(465, 224);
            this.btnSearch_DM_CHUONG.Name = "btnSearch_DM_CHUONG";
            this.btnSearch_DM_CHUONG.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_CHUONG.TabIndex = 16;
            this.btnSearch_DM_CHUONG.Text = "...";
            this.btnSearch_DM_CHUONG.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label19
            // 
            this.ifS2008_Label19.Location = new System.Drawing.Point(505, 228);
            this.ifS2008_Label19.Name = "ifS2008_Label19";
            this.ifS2008_Label19.Size = new System.Drawing.Size(200, 13);
            this.ifS2008_Label19.TabIndex = 17;
            this.ifS2008_Label19.Text = "(vd: 422,423)";
            this.ifS2008_Label19.AutoSize = false;
            // 
            // ifS2008_Label12
            // 
            this.ifS2008_Label12.Location = new System.Drawing.Point(15, 258);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label12.TabIndex = 18;
            this.ifS2008_Label12.Text = "Loại khoản";
            this.ifS2008_Label12.AutoSize = false;
            // 
            // txtDM_LOAIKHOAN__MA_LOAIKHOAN
            // 
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Location = new System.Drawing.Point(160, 255);
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Name = "txtDM_LOAIKHOAN__MA_LOAIKHOAN";
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.Size = new System.Drawing.Size(300, 20);
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.TabIndex = 19;
            // 
            // btnSearch_DM_LOAIKHOAN
            // 
            this.btnSearch_DM_LOAIKHOAN.Location = new System.Drawing.Point(465, 254);
            this.btnSearch_DM_LOAIKHOAN.Name = "btnSearch_DM_LOAIKHOAN";
            this.btnSearch_DM_LOAIKHOAN.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_LOAIKHOAN.TabIndex = 20;
            this.btnSearch_DM_LOAIKHOAN.Text = "...";
            this.btnSearch_DM_LOAIKHOAN.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label20
            // 
            this.ifS2008_Label20.Location = new System.Drawing.Point(505, 258);
            this.ifS2008_Label20.Name = "ifS2008_Label20";
            this.ifS2008_Label20.Size = new System.Drawing.Size(200, 13);
            this.ifS2008_Label20.TabIndex = 21;
            this.ifS2008_Label20.Text = "(vd: 340.341,070.072)";
            this.ifS2008_Label20.AutoSize = false;
            // 
            // ifS2008_Label13
            // 
            this.ifS2008_Label13.Location = new System.Drawing.Point(15, 288);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label13.TabIndex = 22;
            this.ifS2008_Label13.Text = "Dự án";
            this.ifS2008_Label13.AutoSize = false;
            // 
            // txtDM_DUAN__MA_DUAN
            // 
            this.txtDM_DUAN__MA_DUAN.Location = new System.Drawing.Point(160, 285);
            this.txtDM_DUAN__MA_DUAN.Name = "txtDM_DUAN__MA_DUAN";
            this.txtDM_DUAN__MA_DUAN.Size = new System.Drawing.Size(300, 20);
            this.txtDM_DUAN__MA_DUAN.TabIndex = 23;
            // 
            // btnSearch_DM_DUAN
            // 
            this.btnSearch_DM_DUAN.Location = new System.Drawing.Point(465, 284);
            this.btnSearch_DM_DUAN.Name = "btnSearch_DM_DUAN";
            this.btnSearch_DM_DUAN.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_DUAN.TabIndex = 24;
            this.btnSearch_DM_DUAN.Text = "...";
            this.btnSearch_DM_DUAN.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label14
            // 
            this.ifS2008_Label14.Location = new System.Drawing.Point(15, 318);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label14.TabIndex = 25;
            this.ifS2008_Label14.Text = "Mục, tiểu mục";
            this.ifS2008_Label14.AutoSize = false;
            // 
            // txtDM_KMCP__MA_KMCP
            // 
            this.txtDM_KMCP__MA_KMCP.Location = new System.Drawing.Point(160, 315);
            this.txtDM_KMCP__MA_KMCP.Name = "txtDM_KMCP__MA_KMCP";
            this.txtDM_KMCP__MA_KMCP.Size = new System.Drawing.Size(300, 20);
            this.txtDM_KMCP__MA_KMCP.TabIndex = 26;
            // 
            // btnSearch_DM_KMCP
            // 
            this.btnSearch_DM_KMCP.Location = new System.Drawing.Point(465, 314);
            this.btnSearch_DM_KMCP.Name = "btnSearch_DM_KMCP";
            this.btnSearch_DM_KMCP.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_KMCP.TabIndex = 27;
            this.btnSearch_DM_KMCP.Text = "...";
            this.btnSearch_DM_KMCP.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ifS2008_Label21
            // 
            this.ifS2008_Label21.Location = new System.Drawing.Point(505, 318);
            this.ifS2008_Label21.Name = "ifS2008_Label21";
            this.ifS2008_Label21.Size = new System.Drawing.Size(200, 13);
            this.ifS2008_Label21.TabIndex = 28;
            this.ifS2008_Label21.Text = "(vd: 6500,6550)";
            this.ifS2008_Label21.AutoSize = false;
            // 
            // ifS2008_Panel4
            // 
            this.ifS2008_Panel4.Controls.Add(this.ifS2008_Label24);
            this.ifS2008_Panel4.Controls.Add(this.txtMA_NVU_NOPTRA);
            this.ifS2008_Panel4.Controls.Add(this.btnSearch_DM_NVU_KB4);
            this.ifS2008_Panel4.Location = new System.Drawing.Point(5, 345);
            this.ifS2008_Panel4.Name = "ifS2008_Panel4";
            this.ifS2008_Panel4.Size = new System.Drawing.Size(870, 30);
            this.ifS2008_Panel4.TabIndex = 29;
            // 
            // ifS2008_Label24
            // 
            this.ifS2008_Label24.Location = new System.Drawing.Point(10, 8);
            this.ifS2008_Label24.Name = "ifS2008_Label24";
            this.ifS2008_Label24.Size = new System.Drawing.Size(140, 13);
            this.ifS2008_Label24.TabIndex = 0;
            this.ifS2008_Label24.Text = "Nghiệp vụ nộp trả";
            this.ifS2008_Label24.AutoSize = false;
            // 
            // txtMA_NVU_NOPTRA
            // 
            this.txtMA_NVU_NOPTRA.Location = new System.Drawing.Point(155, 5);
            this.txtMA_NVU_NOPTRA.Name = "txtMA_NVU_NOPTRA";
            this.txtMA_NVU_NOPTRA.Size = new System.Drawing.Size(300, 20);
            this.txtMA_NVU_NOPTRA.TabIndex = 1;
            // 
            // btnSearch_DM_NVU_KB4
            // 
            this.btnSearch_DM_NVU_KB4.Location = new System.Drawing.Point(460, 4);
            this.btnSearch_DM_NVU_KB4.Name = "btnSearch_DM_NVU_KB4";
            this.btnSearch_DM_NVU_KB4.Size = new System.Drawing.Size(30, 22);
            this.btnSearch_DM_NVU_KB4.TabIndex = 2;
            this.btnSearch_DM_NVU_KB4.Text = "...";
            this.btnSearch_DM_NVU_KB4.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // ckTTCHUA_DUYET
            // 
            this.ckTTCHUA_DUYET.Location = new System.Drawing.Point(10, 455);
            this.ckTTCHUA_DUYET.Name = "ckTTCHUA_DUYET";
            this.ckTTCHUA_DUYET.Size = new System.Drawing.Size(450, 20);
            this.ckTTCHUA_DUYET.TabIndex = 2;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(705, 490);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(95, 27);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "Tiếp tục";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // ifS2008_Button2
            // 
            this.ifS2008_Button2.Location = new System.Drawing.Point(805, 490);
            this.ifS2008_Button2.Name = "ifS2008_Button2";
            this.ifS2008_Button2.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button2.TabIndex = 4;
            this.ifS2008_Button2.Text = "Thoát";
            this.ifS2008_Button2.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // dgr
            // 
            this.dgr.Location = new System.Drawing.Point(10, 10);
            this.dgr.Name = "dgr";
            this.dgr.Size = new System.Drawing.Size(890, 330);
            this.dgr.TabIndex = 0;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.Location = new System.Drawing.Point(10, 353);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.Size = new System.Drawing.Size(125, 13);
            this.ifS2008_Label2.TabIndex = 1;
            this.ifS2008_Label2.Text = "Đề nghị thanh toán";
            this.ifS2008_Label2.AutoSize = false;
            // 
            // txtDeNghiTT
            // 
            this.txtDeNghiTT.Location = new System.Drawing.Point(140, 350);
            this.txtDeNghiTT.Name = "txtDeNghiTT";
            this.txtDeNghiTT.Size = new System.Drawing.Size(150, 20);
            this.txtDeNghiTT.TabIndex = 2;
            this.txtDeNghiTT.ReadOnly = true;
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.Location = new System.Drawing.Point(310, 353);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.Size = new System.Drawing.Size(85, 13);
            this.ifS2008_Label3.TabIndex = 3;
            this.ifS2008_Label3.Text = "Số đã duyệt";
            this.ifS2008_Label3.AutoSize = false;
            // 
            // txtSoDaDuyet
            // 
            this.txtSoDaDuyet.Location = new System.Drawing.Point(400, 350);
            this.txtSoDaDuyet.Name = "txtSoDaDuyet";
            this.txtSoDaDuyet.Size = new System.Drawing.Size(150, 20);
            this.txtSoDaDuyet.TabIndex = 4;
            this.txtSoDaDuyet.ReadOnly = true;
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.Location = new System.Drawing.Point(570, 353);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.Size = new System.Drawing.Size(95, 13);
            this.ifS2008_Label7.TabIndex = 5;
            this.ifS2008_Label7.Text = "Số chưa duyệt";
            this.ifS2008_Label7.AutoSize = false;
            // 
            // txtSOChuaDuyet
            // 
            this.txtSOChuaDuyet.Location = new System.Drawing.Point(670, 350);
            this.txtSOChuaDuyet.Name = "txtSOChuaDuyet";
            this.txtSOChuaDuyet.Size = new System.Drawing.Size(150, 20);
            this.txtSOChuaDuyet.TabIndex = 6;
            this.txtSOChuaDuyet.ReadOnly = true;
            // 
            // pn_DIENGIAI
            // 
            this.pn_DIENGIAI.Controls.Add(this.ifS2008_Label1);
            this.pn_DIENGIAI.Controls.Add(this.txtDiengiai);
            this.pn_DIENGIAI.Location = new System.Drawing.Point(10, 380);
            this.pn_DIENGIAI.Name = "pn_DIENGIAI";
            this.pn_DIENGIAI.Size = new System.Drawing.Size(890, 30);
            this.pn_DIENGIAI.TabIndex = 7;
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.Location = new System.Drawing.Point(0, 7);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.Size = new System.Drawing.Size(125, 13);
            this.ifS2008_Label1.TabIndex = 0;
            this.ifS2008_Label1.Text = "Diễn giải";
            this.ifS2008_Label1.AutoSize = false;
            // 
            // txtDiengiai
            // 
            this.txtDiengiai.Location = new System.Drawing.Point(130, 4);
            this.txtDiengiai.Name = "txtDiengiai";
            this.txtDiengiai.Size = new System.Drawing.Size(750, 20);
            this.txtDiengiai.TabIndex = 1;
            // 
            // Pn_NGAY_TTKB
            // 
            this.Pn_NGAY_TTKB.Controls.Add(this.lblSLGOC__NGAY_TTKB);
            this.Pn_NGAY_TTKB.Controls.Add(this.dtSLGOC_NGAY_TTKB);
            this.Pn_NGAY_TTKB.Location = new System.Drawing.Point(10, 415);
            this.Pn_NGAY_TTKB.Name = "Pn_NGAY_TTKB";
            this.Pn_NGAY_TTKB.Size = new System.Drawing.Size(400, 30);
            this.Pn_NGAY_TTKB.TabIndex = 8;
            // 
            // lblSLGOC__NGAY_TTKB
            // 
            this.lblSLGOC__NGAY_TTKB.Location = new System.Drawing.Point(0, 7);
            this.lblSLGOC__NGAY_TTKB.Name = "lblSLGOC__NGAY_TTKB";
            this.lblSLGOC__NGAY_TTKB.Size = new System.Drawing.Size(125, 13);
            this.lblSLGOC__NGAY_TTKB.TabIndex = 0;
            this.lblSLGOC__NGAY_TTKB.Text = "Ngày thanh toán KB";
            this.lblSLGOC__NGAY_TTKB.AutoSize = false;
            // 
            // dtSLGOC_NGAY_TTKB
            // 
            this.dtSLGOC_NGAY_TTKB.Location = new System.Drawing.Point(130, 4);
            this.dtSLGOC_NGAY_TTKB.Name = "dtSLGOC_NGAY_TTKB";
            this.dtSLGOC_NGAY_TTKB.Size = new System.Drawing.Size(100, 20);
            this.dtSLGOC_NGAY_TTKB.TabIndex = 1;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Location = new System.Drawing.Point(10, 490);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(95, 27);
            this.btnCheckAll.TabIndex = 9;
            this.btnCheckAll.Text = "Chọn tất cả";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnUnCheckAll
            // 
            this.btnUnCheckAll.Location = new System.Drawing.Point(110, 490);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new System.Drawing.Size(95, 27);
            this.btnUnCheckAll.TabIndex = 10;
            this.btnUnCheckAll.Text = "Bỏ chọn";
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(405, 490);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(95, 27);
            this.btnPrevious.TabIndex = 11;
            this.btnPrevious.Text = "Quay lại";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnGhilai
            // 
            this.btnGhilai.Location = new System.Drawing.Point(505, 490);
            this.btnGhilai.Name = "btnGhilai";
            this.btnGhilai.Size = new System.Drawing.Size(95, 27);
            this.btnGhilai.TabIndex = 12;
            this.btnGhilai.Text = "Ghi lại";
            this.btnGhilai.Click += new System.EventHandler(this.btnGhilai_Click);
            // 
            // btnContinue_to_tab3
            // 
            this.btnContinue_to_tab3.Location = new System.Drawing.Point(605, 490);
            this.btnContinue_to_tab3.Name = "btnContinue_to_tab3";
            this.btnContinue_to_tab3.Size = new System.Drawing.Size(95, 27);
            this.btnContinue_to_tab3.TabIndex = 13;
            this.btnContinue_to_tab3.Text = "Tiếp tục";
            this.btnContinue_to_tab3.Image = BRISANEX.Properties.Resources.arrow_right;
            this.btnContinue_to_tab3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnContinue_to_tab3.Click += new System.EventHandler(this.btnContinue_to_tab3_Click);
            // 
            // ifS2008_Button3
            // 
            this.ifS2008_Button3.Location = new System.Drawing.Point(805, 490);
            this.ifS2008_Button3.Name = "ifS2008_Button3";
            this.ifS2008_Button3.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button3.TabIndex = 14;
            this.ifS2008_Button3.Text = "Thoát";
            this.ifS2008_Button3.Click += new System.EventHandler(this.btnExit_Click_1);
            // 
            // ifS2008_Label9
            // 
            this.ifS2008_Label9.Location = new System.Drawing.Point(10, 10);
            this.ifS2008_Label9.Name = "ifS2008_Label9";
            this.ifS2008_Label9.Size = new System.Drawing.Size(400, 20);
            this.ifS2008_Label9.TabIndex = 0;
            this.ifS2008_Label9.Text = "SỐ DƯ TẠM ỨNG";
            this.ifS2008_Label9.AutoSize = false;
            this.ifS2008_Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            // 
            // dgr_Rut
            // 
            this.dgr_Rut.Location = new System.Drawing.Point(10, 35);
            this.dgr_Rut.Name = "dgr_Rut";
            this.dgr_Rut.Size = new System.Drawing.Size(560, 400);
            this.dgr_Rut.TabIndex = 1;
            this.dgr_Rut.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgr_Rut_CellClick);
            // 
            // btnCheckAll_dgrRut
            // 
            this.btnCheckAll_dgrRut.Location = new System.Drawing.Point(10, 445);
            this.btnCheckAll_dgrRut.Name = "btnCheckAll_dgrRut";
            this.btnCheckAll_dgrRut.Size = new System.Drawing.Size(95, 27);
            this.btnCheckAll_dgrRut.TabIndex = 2;
            this.btnCheckAll_dgrRut.Text = "Chọn tất cả";
            this.btnCheckAll_dgrRut.Click += new System.EventHandler(this.btnCheckAll_dgrRut_Click);
            // 
            // btnUnCheckAll_dgrRut
            // 
            this.btnUnCheckAll_dgrRut.Location = new System.Drawing.Point(110, 445);
            this.btnUnCheckAll_dgrRut.Name = "btnUnCheckAll_dgrRut";
            this.btnUnCheckAll_dgrRut.Size = new System.Drawing.Size(95, 27);
            this.btnUnCheckAll_dgrRut.TabIndex = 3;
            this.btnUnCheckAll_dgrRut.Text = "Bỏ chọn";
            this.btnUnCheckAll_dgrRut.Click += new System.EventHandler(this.btnUnCheckAll_dgrRut_Click);
            // 
            // GroupBoxPrint
            // 
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU);
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU_C203);
            this.GroupBoxPrint.Controls.Add(this.rd_GIAY_DNTTTUVDT);
            this.GroupBoxPrint.Controls.Add(this.rd_Giay_DNTTTU_C302);
            this.GroupBoxPrint.Controls.Add(this.rd_BKCTTTTU);
            this.GroupBoxPrint.Controls.Add(this.tbnXem);
            this.GroupBoxPrint.Location = new System.Drawing.Point(580, 35);
            this.GroupBoxPrint.Name = "GroupBoxPrint";
            this.GroupBoxPrint.Size = new System.Drawing.Size(320, 135);
            this.GroupBoxPrint.TabIndex = 4;
            this.GroupBoxPrint.Text = "In";
            // 
            // rd_Giay_DNTTTU
            // 
            this.rd_Giay_DNTTTU.Location = new System.Drawing.Point(10, 20);
            this.rd_Giay_DNTTTU.Name = "rd_Giay_DNTTTU";
            this.rd_Giay_DNTTTU.Size = new System.Drawing.Size(150, 22);
            this.rd_Giay_DNTTTU.TabIndex = 0;
            this.rd_Giay_DNTTTU.Text = "Giấy đề nghị TTTƯ";
            this.rd_Giay_DNTTTU.Checked = true;
            // 
            // rd_Giay_DNTTTU_C203
            // 
            this.rd_Giay_DNTTTU_C203.Location = new System.Drawing.Point(165, 20);
            this.rd_Giay_DNTTTU_C203.Name = "rd_Giay_DNTTTU_C203";
            this.rd_Giay_DNTTTU_C203.Size = new System.Drawing.Size(150, 22);
            this.rd_Giay_DNTTTU_C203.TabIndex = 1;
            this.rd_Giay_DNTTTU_C203.Text = "Giấy ĐNTT TƯ (C2-03)";
            // 
            // rd_GIAY_DNTTTUVDT
            // 
            this.rd_GIAY_DNTTTUVDT.Location = new System.Drawing.Point(10, 45);
            this.rd_GIAY_DNTTTUVDT.Name = "rd_GIAY_DNTTTUVDT";
            this.rd_GIAY_DNTTTUVDT.Size = new System.Drawing.Size(150, 22);
            this.rd_GIAY_DNTTTUVDT.TabIndex = 2;
            this.rd_GIAY_DNTTTUVDT.Text = "Giấy ĐNTT TƯ và vay";
            // 
            // rd_Giay_DNTTTU_C302
            // 
            this.rd_Giay_DNTTTU_C302.Location = new System.Drawing.Point(165, 45);
            this.rd_Giay_DNTTTU_C302.Name = "rd_Giay_DNTTTU_C302";
            this.rd_Giay_DNTTTU_C302.Size = new System.Drawing.Size(150, 22);
            this.rd_Giay_DNTTTU_C302.TabIndex = 3;
            this.rd_Giay_DNTTTU_C302.Text = "Giấy ĐNTT TƯ (C3-02)";
            // 
            // rd_BKCTTTTU
            // 
            this.rd_BKCTTTTU.Location = new System.Drawing.Point(10, 70);
            this.rd_BKCTTTTU.Name = "rd_BKCTTTTU";
            this.rd_BKCTTTTU.Size = new System.Drawing.Size(150, 22);
            this.rd_BKCTTTTU.TabIndex = 4;
            this.rd_BKCTTTTU.Text = "Bảng kê CTTT tạm ứng";
            // 
            // tbnXem
            // 
            this.tbnXem.Location = new System.Drawing.Point(215, 100);
            this.tbnXem.Name = "tbnXem";
            this.tbnXem.Size = new System.Drawing.Size(95, 27);
            this.tbnXem.TabIndex = 5;
            this.tbnXem.Text = "In";
            this.tbnXem.Image = BRISANEX.Properties.Resources.print;
            this.tbnXem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tbnXem.Click += new System.EventHandler(this.tbnXem_Click);
            // 
            // ifS2008_Button6
            // 
            this.ifS2008_Button6.Location = new System.Drawing.Point(405, 490);
            this.ifS2008_Button6.Name = "ifS2008_Button6";
            this.ifS2008_Button6.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button6.TabIndex = 5;
            this.ifS2008_Button6.Text = "Quay lại";
            this.ifS2008_Button6.Click += new System.EventHandler(this.ifS2008_Button6_Click);
            // 
            // ifS2008_ButtonText3
            // 
            this.ifS2008_ButtonText3.Location = new System.Drawing.Point(505, 490);
            this.ifS2008_ButtonText3.Name = "ifS2008_ButtonText3";
            this.ifS2008_ButtonText3.Size = new System.Drawing.Size(150, 27);
            this.ifS2008_ButtonText3.TabIndex = 6;
            this.ifS2008_ButtonText3.Text = "Danh sách bảng kê";
            this.ifS2008_ButtonText3.Click += new System.EventHandler(this.ifS2008_ButtonText1_Click);
            // 
            // ifS2008_Button4
            // 
            this.ifS2008_Button4.Location = new System.Drawing.Point(805, 490);
            this.ifS2008_Button4.Name = "ifS2008_Button4";
            this.ifS2008_Button4.Size = new System.Drawing.Size(95, 27);
            this.ifS2008_Button4.TabIndex = 7;
            this.ifS2008_Button4.Text = "Thoát";
            this.ifS2008_Button4.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSLGOC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Controls.Add(this.ifS2008_TabControl1);
            this.Controls.Add(this.ifS2008_Panel3);
            this.Name = "frmSLGOC";
            this.Text = "Bảng kê thanh toán tạm ứng";
            this.Load += new System.EventHandler(this.frmSLGOC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrSoBangKe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr_Rut)).EndInit();
            this.GroupBoxPrint.ResumeLayout(false);
            this.GroupBoxPrint.PerformLayout();
            this.Pn_NGAY_TTKB.ResumeLayout(false);
            this.Pn_NGAY_TTKB.PerformLayout();
            this.pn_DIENGIAI.ResumeLayout(false);
            this.pn_DIENGIAI.PerformLayout();
            this.ifS2008_Panel4.ResumeLayout(false);
            this.ifS2008_Panel4.PerformLayout();
            this.pn_TK_CHI_TU.ResumeLayout(false);
            this.pn_TK_CHI_TU.PerformLayout();
            this.pn_TK_TU.ResumeLayout(false);
            this.pn_TK_TU.PerformLayout();
            this.ifS2008_GroupBox2.ResumeLayout(false);
            this.ifS2008_GroupBox2.PerformLayout();
            this.ifS2008_GroupBox4.ResumeLayout(false);
            this.ifS2008_GroupBox4.PerformLayout();
            this.ifS2008_Panel2.ResumeLayout(false);
            this.ifS2008_Panel2.PerformLayout();
            this.ifS2008_Panel1.ResumeLayout(false);
            this.ifS2008_Panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage0.ResumeLayout(false);
            this.tabPage0.PerformLayout();
            this.ifS2008_Panel3.ResumeLayout(false);
            this.ifS2008_Panel3.PerformLayout();
            this.ifS2008_TabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
