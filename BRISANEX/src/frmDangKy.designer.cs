using TelbeLio;

namespace BRISANEX
{
    partial class frmDangKy
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmDangKy ) );
                openFileDialog = new System.Windows.Forms.OpenFileDialog();
                saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                pnlTrash = new System.Windows.Forms.Panel();
                txtMASO_DV_SDNS = new WELTADOR2008_TextBox();
                lblMASO_DV_SDNS = new IFS2008_Label();
                pnlTEN_DONVI = new IFS2008_Panel();
                cbbTenDonVi = new WELTADOR2008_cbbListview_Label();
                lblTenDonVi = new IFS2008_Label();
                pnlSerial = new IFS2008_Panel();
                txtSerial5 = new WELTADOR2008_TextBox();
                txtSerial4 = new WELTADOR2008_TextBox();
                txtSerial3 = new WELTADOR2008_TextBox();
                txtSerial1 = new WELTADOR2008_TextBox();
                txtSerial2 = new WELTADOR2008_TextBox();
                lblSerial = new IFS2008_Label();
                tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                ifS2008_Panel3 = new IFS2008_Panel();
                pnlOffline = new System.Windows.Forms.Panel();
                bttBrowse = new IFS2008_ButtonText();
                pnlBtn = new IFS2008_Panel();
                btnCancel = new IFS2008_Button();
                btnOk = new IFS2008_Button();
                ifS2008_Label16 = new IFS2008_Label();
                txtFileName = new WELTADOR2008_TextBox();
                pnlOnline = new IFS2008_Panel();
                btnThoat = new System.Windows.Forms.Button();
                btnCapNhatOnline = new System.Windows.Forms.Button();
                txtTenDonVi = new WELTADOR2008_TextBox();
                txtMaQHNS = new WELTADOR2008_TextBox();
                ifS2008_Label18 = new IFS2008_Label();
                ifS2008_Label17 = new IFS2008_Label();
                ifS2008_Panel5 = new IFS2008_Panel();
                chkOnline = new System.Windows.Forms.RadioButton();
                chkOffline = new System.Windows.Forms.RadioButton();
                btn_OpenFile = new IFS2008_ButtonText();
                btn_LuuCapDuoi = new IFS2008_Button();
                pn_LinkDowload = new IFS2008_Panel();
                lblPortDowload = new IFS2008_Label();
                txtPortDowload = new WELTADOR2008_TextBox();
                btnConnectServer = new IFS2008_Button();
                listView_Files = new System.Windows.Forms.ListView();
                lblRecive = new IFS2008_Label();
                pb_wait_nhan = new IFS2008_PictureBox();
                ifS2008_Label9 = new IFS2008_Label();
                txtPass_Dow = new WELTADOR2008_TextBox();
                cbb_GIAOTHUC = new IFS2008_ComboBox();
                txtUse_Dow = new WELTADOR2008_TextBox();
                ifS2008_Label4 = new IFS2008_Label();
                ifS2008_Label5 = new IFS2008_Label();
                txt_linkDowloadFiles = new WELTADOR2008_TextBox();
                ifS2008_Label3 = new IFS2008_Label();
                lblGiaoThuc = new IFS2008_Label();
                pn_SendFile_CapDuoi = new IFS2008_Panel();
                txt_PathSendFile_CapDuoi = new WELTADOR2008_TextBox();
                ifS2008_Label6 = new IFS2008_Label();
                ifS2008_Label7 = new IFS2008_Label();
                cbb_SendType_data_CapDuoi = new IFS2008_ComboBox();
                ifS2008_ButtonText1 = new IFS2008_ButtonText();
                ifS2008_Button1 = new IFS2008_Button();
                ifS2008_Panel1 = new IFS2008_Panel();
                ifS2008_Label1 = new IFS2008_Label();
                ifS2008_TextBox1 = new WELTADOR2008_TextBox();
                ifS2008_Button2 = new IFS2008_Button();
                listView1 = new System.Windows.Forms.ListView();
                ifS2008_Label2 = new IFS2008_Label();
                ifS2008_PictureBox1 = new IFS2008_PictureBox();
                ifS2008_Label8 = new IFS2008_Label();
                ifS2008_TextBox2 = new WELTADOR2008_TextBox();
                ifS2008_ComboBox1 = new IFS2008_ComboBox();
                ifS2008_TextBox3 = new WELTADOR2008_TextBox();
                ifS2008_Label10 = new IFS2008_Label();
                ifS2008_Label11 = new IFS2008_Label();
                ifS2008_TextBox4 = new WELTADOR2008_TextBox();
                ifS2008_Label12 = new IFS2008_Label();
                ifS2008_Label13 = new IFS2008_Label();
                ifS2008_Panel2 = new IFS2008_Panel();
                ifS2008_TextBox5 = new WELTADOR2008_TextBox();
                ifS2008_Label14 = new IFS2008_Label();
                ifS2008_Label15 = new IFS2008_Label();
                ifS2008_ComboBox2 = new IFS2008_ComboBox();
                pnlTrash.SuspendLayout();
                pnlTEN_DONVI.SuspendLayout();
                pnlSerial.SuspendLayout();
                tableLayoutPanel1.SuspendLayout();
                ifS2008_Panel3.SuspendLayout();
                pnlOffline.SuspendLayout();
                pnlBtn.SuspendLayout();
                pnlOnline.SuspendLayout();
                ifS2008_Panel5.SuspendLayout();
                pn_LinkDowload.SuspendLayout();
                ( (System.ComponentModel.ISupportInitialize)( pb_wait_nhan ) ).BeginInit();
                pn_SendFile_CapDuoi.SuspendLayout();
                ifS2008_Panel1.SuspendLayout();
                ( (System.ComponentModel.ISupportInitialize)( ifS2008_PictureBox1 ) ).BeginInit();
                ifS2008_Panel2.SuspendLayout();
                SuspendLayout();
                // 
                // openFileDialog
                // 
                openFileDialog.FileName = "openFileDialog";
                openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
                // 
                // pnlTrash
                // 
                pnlTrash.Controls.Add(txtMASO_DV_SDNS);
                pnlTrash.Controls.Add(lblMASO_DV_SDNS);
                pnlTrash.Controls.Add(pnlTEN_DONVI);
                pnlTrash.Controls.Add(pnlSerial);
                pnlTrash.Location = new System.Drawing.Point(228, 43);
                pnlTrash.Name = "pnlTrash";
                pnlTrash.Size = new System.Drawing.Size(97, 35);
                pnlTrash.TabIndex = 15;
                // 
                // txtMASO_DV_SDNS
                // 
                txtMASO_DV_SDNS.app1 = null;
                txtMASO_DV_SDNS.booAlowSendTabByKeyArrow = true;
                txtMASO_DV_SDNS.currHeight = 0;
                txtMASO_DV_SDNS.currWidth = 0;
                txtMASO_DV_SDNS.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtMASO_DV_SDNS.FormName = "";
                txtMASO_DV_SDNS.isUpper = false;
                txtMASO_DV_SDNS.keyName = "F3";
                txtMASO_DV_SDNS.keyNameOpenForm = "F10";
                txtMASO_DV_SDNS.keyPressActive = true;
                txtMASO_DV_SDNS.Location = new System.Drawing.Point( 131, 68 );
                txtMASO_DV_SDNS.Name = "txtMASO_DV_SDNS";
                txtMASO_DV_SDNS.NewFont = null;
                txtMASO_DV_SDNS.NewSize = 0F;
                txtMASO_DV_SDNS.onlyInputNumber = false;
                txtMASO_DV_SDNS.RegExNot = "";
                txtMASO_DV_SDNS.Size = new System.Drawing.Size( 206, 20 );
                txtMASO_DV_SDNS.strToolTip = null;
                txtMASO_DV_SDNS.TabIndex = 1;
                txtMASO_DV_SDNS.Visible = false;
                // 
                // lblMASO_DV_SDNS
                // 
                lblMASO_DV_SDNS.app1 = null;
                lblMASO_DV_SDNS.AutoSize = true;
                lblMASO_DV_SDNS.currHeight = 0;
                lblMASO_DV_SDNS.currWidth = 0;
                lblMASO_DV_SDNS.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblMASO_DV_SDNS.Location = new System.Drawing.Point( 9, 71 );
                lblMASO_DV_SDNS.Name = "lblMASO_DV_SDNS";
                lblMASO_DV_SDNS.NewFont = null;
                lblMASO_DV_SDNS.NewSize = 0F;
                lblMASO_DV_SDNS.Size = new System.Drawing.Size( 111, 17 );
                lblMASO_DV_SDNS.TabIndex = 11;
                lblMASO_DV_SDNS.Text = "Mã số ĐV SDNS";
                lblMASO_DV_SDNS.Visible = false;
                // 
                // pnlTEN_DONVI
                // 
                pnlTEN_DONVI.AutoSize = true;
                pnlTEN_DONVI.Controls.Add(cbbTenDonVi);
                pnlTEN_DONVI.Controls.Add(lblTenDonVi);
                pnlTEN_DONVI.Location = new System.Drawing.Point( 12, 34 );
                pnlTEN_DONVI.Name = "pnlTEN_DONVI";
                pnlTEN_DONVI.Size = new System.Drawing.Size( 460, 28 );
                pnlTEN_DONVI.TabIndex = 0;
                pnlTEN_DONVI.Visible = false;
                // 
                // cbbTenDonVi
                // 
                cbbTenDonVi.AcceptNull = true;
                cbbTenDonVi.AlowValidate = false;
                cbbTenDonVi.AutoSendTap = true;
                cbbTenDonVi.autoSetDataTable = true;
                cbbTenDonVi.BackColor = System.Drawing.Color.Transparent;
                cbbTenDonVi.ChangeSizeOfTextbox = false;
                cbbTenDonVi.charHot = "xx";
                cbbTenDonVi.ChildControl = null;
                cbbTenDonVi.col2ListviewValue = "";
                cbbTenDonVi.ColorListviewChild = System.Drawing.Color.Blue;
                cbbTenDonVi.ColorListviewParent = System.Drawing.Color.Blue;
                cbbTenDonVi.colorOfLabel = System.Drawing.SystemColors.ActiveCaption;
                cbbTenDonVi.dataTable = null;
                cbbTenDonVi.EnterTab = false;
                cbbTenDonVi.FontListviewChild = null;
                cbbTenDonVi.FontListviewParent = null;
                cbbTenDonVi.fontOfLabel = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
                cbbTenDonVi.FormName = null;
                cbbTenDonVi.Index = -1;
                cbbTenDonVi.InvisibleLine = true;
                cbbTenDonVi.isLine = true;
                cbbTenDonVi.isOpenForm = true;
                cbbTenDonVi.IsValidate = true;
                cbbTenDonVi.keyHotLsv = "F10";
                cbbTenDonVi.keyName = "F3";
                cbbTenDonVi.KillHandle = false;
                cbbTenDonVi.listviewColWidth1 = 70;
                cbbTenDonVi.listviewHeigh = 140;
                cbbTenDonVi.listviewWidth = 267;
                cbbTenDonVi.Location = new System.Drawing.Point( 94, 3 );
                cbbTenDonVi.lsvWidthMax = 540;
                cbbTenDonVi.Msg = "Yeu cau nhap gia tri";
                cbbTenDonVi.msgOpenForm = "Không có form này";
                cbbTenDonVi.Name = "cbbTenDonVi";
                cbbTenDonVi.ParentControl = null;
                cbbTenDonVi.ParentName = "SPLITS";
                cbbTenDonVi.SelectedContent = "";
                cbbTenDonVi.SelectedIndex = -1;
                cbbTenDonVi.SelectedItem = null;
                cbbTenDonVi.SelectedText = "";
                cbbTenDonVi.SelectionStart = 0;
                cbbTenDonVi.Size = new System.Drawing.Size( 312, 22 );
                cbbTenDonVi.SizeOfLabel = 8.25F;
                cbbTenDonVi.Sorted = false;
                cbbTenDonVi.Sql = null;
                cbbTenDonVi.strToolTip = null;
                cbbTenDonVi.TabIndex = 0;
                cbbTenDonVi.widthTextbox = 100;
                // 
                // lblTenDonVi
                // 
                lblTenDonVi.app1 = null;
                lblTenDonVi.AutoSize = true;
                lblTenDonVi.currHeight = 0;
                lblTenDonVi.currWidth = 0;
                lblTenDonVi.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblTenDonVi.Location = new System.Drawing.Point( 3, 7 );
                lblTenDonVi.Name = "lblTenDonVi";
                lblTenDonVi.NewFont = null;
                lblTenDonVi.NewSize = 0F;
                lblTenDonVi.Size = new System.Drawing.Size( 75, 17 );
                lblTenDonVi.TabIndex = 13;
                lblTenDonVi.Text = "Tên đơn vị";
                // 
                // pnlSerial
                // 
                pnlSerial.AutoSize = true;
                pnlSerial.Controls.Add(txtSerial5);
                pnlSerial.Controls.Add(txtSerial4);
                pnlSerial.Controls.Add(txtSerial3);
                pnlSerial.Controls.Add(txtSerial1);
                pnlSerial.Controls.Add(txtSerial2);
                pnlSerial.Controls.Add(lblSerial);
                pnlSerial.Location = new System.Drawing.Point( 12, 4 );
                pnlSerial.Name = "pnlSerial";
                pnlSerial.Size = new System.Drawing.Size( 460, 29 );
                pnlSerial.TabIndex = 1;
                pnlSerial.Visible = false;
                // 
                // txtSerial5
                // 
                txtSerial5.app1 = null;
                txtSerial5.booAlowSendTabByKeyArrow = true;
                txtSerial5.currHeight = 0;
                txtSerial5.currWidth = 0;
                txtSerial5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtSerial5.FormName = "";
                txtSerial5.isUpper = false;
                txtSerial5.keyName = "F3";
                txtSerial5.keyNameOpenForm = "F10";
                txtSerial5.keyPressActive = true;
                txtSerial5.Location = new System.Drawing.Point( 382, 3 );
                txtSerial5.MaxLength = 5;
                txtSerial5.Name = "txtSerial5";
                txtSerial5.NewFont = null;
                txtSerial5.NewSize = 0F;
                txtSerial5.onlyInputNumber = false;
                txtSerial5.RegExNot = "";
                txtSerial5.Size = new System.Drawing.Size( 66, 20 );
                txtSerial5.strToolTip = null;
                txtSerial5.TabIndex = 6;
                // 
                // txtSerial4
                // 
                txtSerial4.app1 = null;
                txtSerial4.booAlowSendTabByKeyArrow = true;
                txtSerial4.currHeight = 0;
                txtSerial4.currWidth = 0;
                txtSerial4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtSerial4.FormName = "";
                txtSerial4.isUpper = false;
                txtSerial4.keyName = "F3";
                txtSerial4.keyNameOpenForm = "F10";
                txtSerial4.keyPressActive = true;
                txtSerial4.Location = new System.Drawing.Point( 310, 3 );
                txtSerial4.MaxLength = 5;
                txtSerial4.Name = "txtSerial4";
                txtSerial4.NewFont = null;
                txtSerial4.NewSize = 0F;
                txtSerial4.onlyInputNumber = false;
                txtSerial4.RegExNot = "";
                txtSerial4.Size = new System.Drawing.Size( 66, 20 );
                txtSerial4.strToolTip = null;
                txtSerial4.TabIndex = 5;
                // 
                // txtSerial3
                // 
                txtSerial3.app1 = null;
                txtSerial3.booAlowSendTabByKeyArrow = true;
                txtSerial3.currHeight = 0;
                txtSerial3.currWidth = 0;
                txtSerial3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtSerial3.FormName = "";
                txtSerial3.isUpper = false;
                txtSerial3.keyName = "F3";
                txtSerial3.keyNameOpenForm = "F10";
                txtSerial3.keyPressActive = true;
                txtSerial3.Location = new System.Drawing.Point( 238, 3 );
                txtSerial3.MaxLength = 5;
                txtSerial3.Name = "txtSerial3";
                txtSerial3.NewFont = null;
                txtSerial3.NewSize = 0F;
                txtSerial3.onlyInputNumber = false;
                txtSerial3.RegExNot = "";
                txtSerial3.Size = new System.Drawing.Size( 66, 20 );
                txtSerial3.strToolTip = null;
                txtSerial3.TabIndex = 4;
                // 
                // txtSerial1
                // 
                txtSerial1.app1 = null;
                txtSerial1.booAlowSendTabByKeyArrow = true;
                txtSerial1.currHeight = 0;
                txtSerial1.currWidth = 0;
                txtSerial1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtSerial1.FormName = "";
                txtSerial1.isUpper = false;
                txtSerial1.keyName = "F3";
                txtSerial1.keyNameOpenForm = "F10";
                txtSerial1.keyPressActive = true;
                txtSerial1.Location = new System.Drawing.Point( 94, 3 );
                txtSerial1.MaxLength = 5;
                txtSerial1.Name = "txtSerial1";
                txtSerial1.NewFont = null;
                txtSerial1.NewSize = 0F;
                txtSerial1.onlyInputNumber = false;
                txtSerial1.RegExNot = "";
                txtSerial1.Size = new System.Drawing.Size( 66, 20 );
                txtSerial1.strToolTip = null;
                txtSerial1.TabIndex = 2;
                // 
                // txtSerial2
                // 
                txtSerial2.app1 = null;
                txtSerial2.booAlowSendTabByKeyArrow = true;
                txtSerial2.currHeight = 0;
                txtSerial2.currWidth = 0;
                txtSerial2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtSerial2.FormName = "";
                txtSerial2.isUpper = false;
                txtSerial2.keyName = "F3";
                txtSerial2.keyNameOpenForm = "F10";
                txtSerial2.keyPressActive = true;
                txtSerial2.Location = new System.Drawing.Point( 165, 3 );
                txtSerial2.MaxLength = 5;
                txtSerial2.Name = "txtSerial2";
                txtSerial2.NewFont = null;
                txtSerial2.NewSize = 0F;
                txtSerial2.onlyInputNumber = false;
                txtSerial2.RegExNot = "";
                txtSerial2.Size = new System.Drawing.Size( 66, 20 );
                txtSerial2.strToolTip = null;
                txtSerial2.TabIndex = 3;
                // 
                // lblSerial
                // 
                lblSerial.app1 = null;
                lblSerial.AutoSize = true;
                lblSerial.currHeight = 0;
                lblSerial.currWidth = 0;
                lblSerial.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblSerial.Location = new System.Drawing.Point( 7, 6 );
                lblSerial.Name = "lblSerial";
                lblSerial.NewFont = null;
                lblSerial.NewSize = 0F;
                lblSerial.Size = new System.Drawing.Size( 44, 17 );
                lblSerial.TabIndex = 12;
                lblSerial.Text = "Serial";
                // 
                // tableLayoutPanel1
                // 
                tableLayoutPanel1.ColumnCount = 1;
                tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                tableLayoutPanel1.Controls.Add(ifS2008_Panel3, 0, 1);
                tableLayoutPanel1.Controls.Add(ifS2008_Panel5, 0, 0);
                tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
                tableLayoutPanel1.Name = "tableLayoutPanel1";
                tableLayoutPanel1.RowCount = 2;
                tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
                tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                tableLayoutPanel1.Size = new System.Drawing.Size( 655, 153 );
                tableLayoutPanel1.TabIndex = 17;
                // 
                // ifS2008_Panel3
                // 
                ifS2008_Panel3.Controls.Add(pnlOffline);
                ifS2008_Panel3.Controls.Add(pnlOnline);
                ifS2008_Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                ifS2008_Panel3.Location = new System.Drawing.Point( 3, 45 );
                ifS2008_Panel3.Name = "ifS2008_Panel3";
                ifS2008_Panel3.Size = new System.Drawing.Size( 649, 105 );
                ifS2008_Panel3.TabIndex = 0;
                // 
                // pnlOffline
                // 
                pnlOffline.Controls.Add(bttBrowse);
                pnlOffline.Controls.Add(pnlBtn);
                pnlOffline.Controls.Add(ifS2008_Label16);
                pnlOffline.Controls.Add(txtFileName);
                pnlOffline.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlOffline.Location = new System.Drawing.Point( 0, 0 );
                pnlOffline.Name = "pnlOffline";
                pnlOffline.Size = new System.Drawing.Size( 649, 105 );
                pnlOffline.TabIndex = 16;
                // 
                // bttBrowse
                // 
                bttBrowse.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
                bttBrowse.app1 = null;
                bttBrowse.currHeight = 0;
                bttBrowse.currWidth = 0;
                bttBrowse.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                bttBrowse.Location = new System.Drawing.Point( 547, 4 );
                bttBrowse.Name = "bttBrowse";
                bttBrowse.NewFont = null;
                bttBrowse.NewSize = 0F;
                bttBrowse.Size = new System.Drawing.Size( 95, 26 );
                bttBrowse.TabIndex = 14;
                bttBrowse.Text = "&Browse";
                bttBrowse.UseVisualStyleBackColor = true;
                bttBrowse.Click += new System.EventHandler(this.bttBrowse_Click);
                // 
                // pnlBtn
                // 
                pnlBtn.AutoSize = true;
                pnlBtn.Controls.Add(btnCancel);
                pnlBtn.Controls.Add(btnOk);
                pnlBtn.Location = new System.Drawing.Point( 143, 32 );
                pnlBtn.Name = "pnlBtn";
                pnlBtn.Size = new System.Drawing.Size( 246, 35 );
                pnlBtn.TabIndex = 2;
                // 
                // btnCancel
                // 
                btnCancel.app1 = null;
                btnCancel.currHeight = 0;
                btnCancel.currWidth = 0;
                btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                btnCancel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                btnCancel.Image = ( (System.Drawing.Image)( resources.GetObject( "btnCancel.Image" ) ) );
                btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btnCancel.Location = new System.Drawing.Point( 143, 4 );
                btnCancel.Name = "btnCancel";
                btnCancel.NewFont = null;
                btnCancel.NewSize = 0F;
                btnCancel.Size = new System.Drawing.Size( 98, 26 );
                btnCancel.TabIndex = 6;
                btnCancel.Text = "&Thoát";
                btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btnCancel.UseVisualStyleBackColor = true;
                // 
                // btnOk
                // 
                btnOk.app1 = null;
                btnOk.currHeight = 0;
                btnOk.currWidth = 0;
                btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                btnOk.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                btnOk.Image = ( (System.Drawing.Image)( resources.GetObject( "btnOk.Image" ) ) );
                btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btnOk.Location = new System.Drawing.Point( 0, 4 );
                btnOk.Name = "btnOk";
                btnOk.NewFont = null;
                btnOk.NewSize = 0F;
                btnOk.Size = new System.Drawing.Size( 105, 26 );
                btnOk.TabIndex = 5;
                btnOk.Text = "Đă&ng ký";
                btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btnOk.UseVisualStyleBackColor = true;
                // 
                // ifS2008_Label16
                // 
                ifS2008_Label16.app1 = null;
                ifS2008_Label16.AutoSize = true;
                ifS2008_Label16.currHeight = 0;
                ifS2008_Label16.currWidth = 0;
                ifS2008_Label16.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label16.Location = new System.Drawing.Point( 6, 10 );
                ifS2008_Label16.Name = "ifS2008_Label16";
                ifS2008_Label16.NewFont = null;
                ifS2008_Label16.NewSize = 0F;
                ifS2008_Label16.Size = new System.Drawing.Size( 131, 17 );
                ifS2008_Label16.TabIndex = 13;
                ifS2008_Label16.Text = "Đường dẫn lưu file :";
                // 
                // txtFileName
                // 
                txtFileName.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
                txtFileName.app1 = null;
                txtFileName.booAlowSendTabByKeyArrow = true;
                txtFileName.currHeight = 0;
                txtFileName.currWidth = 0;
                txtFileName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtFileName.FormName = "";
                txtFileName.isUpper = false;
                txtFileName.keyName = "F3";
                txtFileName.keyNameOpenForm = "F9";
                txtFileName.keyPressActive = true;
                txtFileName.Location = new System.Drawing.Point( 143, 4 );
                txtFileName.Name = "txtFileName";
                txtFileName.NewFont = null;
                txtFileName.NewSize = 0F;
                txtFileName.onlyInputNumber = false;
                txtFileName.ReadOnly = true;
                txtFileName.RegExNot = "";
                txtFileName.Size = new System.Drawing.Size( 398, 26 );
                txtFileName.strToolTip = null;
                txtFileName.TabIndex = 12;
                // 
                // pnlOnline
                // 
                pnlOnline.Controls.Add(btnThoat);
                pnlOnline.Controls.Add(btnCapNhatOnline);
                pnlOnline.Controls.Add(txtTenDonVi);
                pnlOnline.Controls.Add(txtMaQHNS);
                pnlOnline.Controls.Add(ifS2008_Label18);
                pnlOnline.Controls.Add(ifS2008_Label17);
                pnlOnline.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlOnline.Location = new System.Drawing.Point( 0, 0 );
                pnlOnline.Name = "pnlOnline";
                pnlOnline.Size = new System.Drawing.Size( 649, 105 );
                pnlOnline.TabIndex = 17;
                // 
                // btnThoat
                // 
                btnThoat.Location = new System.Drawing.Point( 211, 60 );
                btnThoat.Name = "btnThoat";
                btnThoat.Size = new System.Drawing.Size( 102, 26 );
                btnThoat.TabIndex = 5;
                btnThoat.Text = "Thoát";
                btnThoat.UseVisualStyleBackColor = true;
                // 
                // btnCapNhatOnline
                // 
                btnCapNhatOnline.Location = new System.Drawing.Point( 103, 60 );
                btnCapNhatOnline.Name = "btnCapNhatOnline";
                btnCapNhatOnline.Size = new System.Drawing.Size( 102, 26 );
                btnCapNhatOnline.TabIndex = 4;
                btnCapNhatOnline.Text = "Cập nhật";
                btnCapNhatOnline.UseVisualStyleBackColor = true;
                // 
                // txtTenDonVi
                // 
                txtTenDonVi.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
                txtTenDonVi.app1 = null;
                txtTenDonVi.booAlowSendTabByKeyArrow = true;
                txtTenDonVi.currHeight = 0;
                txtTenDonVi.currWidth = 0;
                txtTenDonVi.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtTenDonVi.FormName = "";
                txtTenDonVi.isUpper = false;
                txtTenDonVi.keyName = "F3";
                txtTenDonVi.keyNameOpenForm = "F9";
                txtTenDonVi.keyPressActive = true;
                txtTenDonVi.Location = new System.Drawing.Point( 103, 31 );
                txtTenDonVi.Name = "txtTenDonVi";
                txtTenDonVi.NewFont = null;
                txtTenDonVi.NewSize = 0F;
                txtTenDonVi.onlyInputNumber = false;
                txtTenDonVi.ReadOnly = true;
                txtTenDonVi.RegExNot = "";
                txtTenDonVi.Size = new System.Drawing.Size( 543, 26 );
                txtTenDonVi.strToolTip = null;
                txtTenDonVi.TabIndex = 3;
                // 
                // txtMaQHNS
                // 
                txtMaQHNS.app1 = null;
                txtMaQHNS.booAlowSendTabByKeyArrow = true;
                txtMaQHNS.currHeight = 0;
                txtMaQHNS.currWidth = 0;
                txtMaQHNS.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtMaQHNS.FormName = "";
                txtMaQHNS.isUpper = false;
                txtMaQHNS.keyName = "F3";
                txtMaQHNS.keyNameOpenForm = "F9";
                txtMaQHNS.keyPressActive = true;
                txtMaQHNS.Location = new System.Drawing.Point( 103, 3 );
                txtMaQHNS.Name = "txtMaQHNS";
                txtMaQHNS.NewFont = null;
                txtMaQHNS.NewSize = 0F;
                txtMaQHNS.onlyInputNumber = false;
                txtMaQHNS.RegExNot = "";
                txtMaQHNS.Size = new System.Drawing.Size( 243, 26 );
                txtMaQHNS.strToolTip = null;
                txtMaQHNS.TabIndex = 2;
                // 
                // ifS2008_Label18
                // 
                ifS2008_Label18.app1 = null;
                ifS2008_Label18.AutoSize = true;
                ifS2008_Label18.currHeight = 0;
                ifS2008_Label18.currWidth = 0;
                ifS2008_Label18.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label18.Location = new System.Drawing.Point( 13, 35 );
                ifS2008_Label18.Name = "ifS2008_Label18";
                ifS2008_Label18.NewFont = null;
                ifS2008_Label18.NewSize = 0F;
                ifS2008_Label18.Size = new System.Drawing.Size( 75, 17 );
                ifS2008_Label18.TabIndex = 1;
                ifS2008_Label18.Text = "Tên đơn vị";
                // 
                // ifS2008_Label17
                // 
                ifS2008_Label17.app1 = null;
                ifS2008_Label17.AutoSize = true;
                ifS2008_Label17.currHeight = 0;
                ifS2008_Label17.currWidth = 0;
                ifS2008_Label17.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label17.Location = new System.Drawing.Point( 13, 8 );
                ifS2008_Label17.Name = "ifS2008_Label17";
                ifS2008_Label17.NewFont = null;
                ifS2008_Label17.NewSize = 0F;
                ifS2008_Label17.Size = new System.Drawing.Size( 71, 17 );
                ifS2008_Label17.TabIndex = 0;
                ifS2008_Label17.Text = "Mã QHNS";
                // 
                // ifS2008_Panel5
                // 
                ifS2008_Panel5.Controls.Add(chkOnline);
                ifS2008_Panel5.Controls.Add(chkOffline);
                ifS2008_Panel5.Location = new System.Drawing.Point( 3, 3 );
                ifS2008_Panel5.Name = "ifS2008_Panel5";
                ifS2008_Panel5.Size = new System.Drawing.Size( 167, 36 );
                ifS2008_Panel5.TabIndex = 1;
                // 
                // chkOnline
                // 
                chkOnline.AutoSize = true;
                chkOnline.Location = new System.Drawing.Point( 80, 9 );
                chkOnline.Name = "chkOnline";
                chkOnline.Size = new System.Drawing.Size( 70, 21 );
                chkOnline.TabIndex = 1;
                chkOnline.TabStop = true;
                chkOnline.Text = "Online";
                chkOnline.UseVisualStyleBackColor = true;
                // 
                // chkOffline
                // 
                chkOffline.AutoSize = true;
                chkOffline.Location = new System.Drawing.Point( 4, 10 );
                chkOffline.Name = "chkOffline";
                chkOffline.Size = new System.Drawing.Size( 70, 21 );
                chkOffline.TabIndex = 0;
                chkOffline.TabStop = true;
                chkOffline.Text = "Offline";
                chkOffline.UseVisualStyleBackColor = true;
                // 
                // btn_OpenFile
                // 
                btn_OpenFile.app1 = null;
                btn_OpenFile.currHeight = 0;
                btn_OpenFile.currWidth = 0;
                btn_OpenFile.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                btn_OpenFile.Location = new System.Drawing.Point( 356, 7 );
                btn_OpenFile.Name = "btn_OpenFile";
                btn_OpenFile.NewFont = null;
                btn_OpenFile.NewSize = 0F;
                btn_OpenFile.Size = new System.Drawing.Size( 71, 23 );
                btn_OpenFile.TabIndex = 1;
                btn_OpenFile.Text = "&Browse";
                btn_OpenFile.UseVisualStyleBackColor = true;
                // 
                // btn_LuuCapDuoi
                // 
                btn_LuuCapDuoi.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                btn_LuuCapDuoi.app1 = null;
                btn_LuuCapDuoi.currHeight = 0;
                btn_LuuCapDuoi.currWidth = 0;
                btn_LuuCapDuoi.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                btn_LuuCapDuoi.Image = ( (System.Drawing.Image)( resources.GetObject( "btn_LuuCapDuoi.Image" ) ) );
                btn_LuuCapDuoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btn_LuuCapDuoi.Location = new System.Drawing.Point( 362, 298 );
                btn_LuuCapDuoi.Name = "btn_LuuCapDuoi";
                btn_LuuCapDuoi.NewFont = null;
                btn_LuuCapDuoi.NewSize = 0F;
                btn_LuuCapDuoi.Size = new System.Drawing.Size( 82, 23 );
                btn_LuuCapDuoi.TabIndex = 3;
                btn_LuuCapDuoi.Text = "&Thực hiện";
                btn_LuuCapDuoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btn_LuuCapDuoi.UseVisualStyleBackColor = true;
                // 
                // pn_LinkDowload
                // 
                pn_LinkDowload.Controls.Add(lblPortDowload);
                pn_LinkDowload.Controls.Add(txtPortDowload);
                pn_LinkDowload.Controls.Add(btnConnectServer);
                pn_LinkDowload.Controls.Add(listView_Files);
                pn_LinkDowload.Controls.Add(lblRecive);
                pn_LinkDowload.Controls.Add(pb_wait_nhan);
                pn_LinkDowload.Controls.Add(ifS2008_Label9);
                pn_LinkDowload.Controls.Add(txtPass_Dow);
                pn_LinkDowload.Controls.Add(cbb_GIAOTHUC);
                pn_LinkDowload.Controls.Add(txtUse_Dow);
                pn_LinkDowload.Controls.Add(ifS2008_Label4);
                pn_LinkDowload.Controls.Add(ifS2008_Label5);
                pn_LinkDowload.Controls.Add(txt_linkDowloadFiles);
                pn_LinkDowload.Controls.Add(ifS2008_Label3);
                pn_LinkDowload.Controls.Add(lblGiaoThuc);
                pn_LinkDowload.Location = new System.Drawing.Point( 8, 72 );
                pn_LinkDowload.Name = "pn_LinkDowload";
                pn_LinkDowload.Size = new System.Drawing.Size( 434, 220 );
                pn_LinkDowload.TabIndex = 2;
                // 
                // lblPortDowload
                // 
                lblPortDowload.app1 = null;
                lblPortDowload.AutoSize = true;
                lblPortDowload.currHeight = 0;
                lblPortDowload.currWidth = 0;
                lblPortDowload.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblPortDowload.Location = new System.Drawing.Point( 5, 197 );
                lblPortDowload.Name = "lblPortDowload";
                lblPortDowload.NewFont = null;
                lblPortDowload.NewSize = 0F;
                lblPortDowload.Size = new System.Drawing.Size( 55, 17 );
                lblPortDowload.TabIndex = 9;
                lblPortDowload.Text = "PORT :";
                // 
                // txtPortDowload
                // 
                txtPortDowload.app1 = null;
                txtPortDowload.booAlowSendTabByKeyArrow = true;
                txtPortDowload.currHeight = 0;
                txtPortDowload.currWidth = 0;
                txtPortDowload.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtPortDowload.FormName = "";
                txtPortDowload.isUpper = false;
                txtPortDowload.keyName = "F3";
                txtPortDowload.keyNameOpenForm = "F9";
                txtPortDowload.keyPressActive = true;
                txtPortDowload.Location = new System.Drawing.Point( 104, 194 );
                txtPortDowload.Name = "txtPortDowload";
                txtPortDowload.NewFont = null;
                txtPortDowload.NewSize = 0F;
                txtPortDowload.onlyInputNumber = true;
                txtPortDowload.RegExNot = "";
                txtPortDowload.Size = new System.Drawing.Size( 243, 20 );
                txtPortDowload.strToolTip = null;
                txtPortDowload.TabIndex = 3;
                // 
                // btnConnectServer
                // 
                btnConnectServer.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                btnConnectServer.app1 = null;
                btnConnectServer.currHeight = 0;
                btnConnectServer.currWidth = 0;
                btnConnectServer.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                btnConnectServer.Image = ( (System.Drawing.Image)( resources.GetObject( "btnConnectServer.Image" ) ) );
                btnConnectServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btnConnectServer.Location = new System.Drawing.Point( 356, 30 );
                btnConnectServer.Name = "btnConnectServer";
                btnConnectServer.NewFont = null;
                btnConnectServer.NewSize = 0F;
                btnConnectServer.Size = new System.Drawing.Size( 71, 23 );
                btnConnectServer.TabIndex = 5;
                btnConnectServer.Text = "&Kết nối";
                btnConnectServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btnConnectServer.UseVisualStyleBackColor = true;
                // 
                // listView_Files
                // 
                listView_Files.Location = new System.Drawing.Point( 104, 114 );
                listView_Files.Name = "listView_Files";
                listView_Files.Size = new System.Drawing.Size( 243, 74 );
                listView_Files.TabIndex = 4;
                listView_Files.UseCompatibleStateImageBehavior = false;
                listView_Files.View = System.Windows.Forms.View.Tile;
                // 
                // lblRecive
                // 
                lblRecive.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                lblRecive.app1 = null;
                lblRecive.AutoSize = true;
                lblRecive.currHeight = 0;
                lblRecive.currWidth = 0;
                lblRecive.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblRecive.Location = new System.Drawing.Point( 353, 166 );
                lblRecive.Name = "lblRecive";
                lblRecive.NewFont = null;
                lblRecive.NewSize = 0F;
                lblRecive.Size = new System.Drawing.Size( 94, 17 );
                lblRecive.TabIndex = 8;
                lblRecive.Text = "Đang nhận ...";
                lblRecive.Visible = false;
                // 
                // pb_wait_nhan
                // 
                pb_wait_nhan.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                pb_wait_nhan.Location = new System.Drawing.Point( 356, 182 );
                pb_wait_nhan.Name = "pb_wait_nhan";
                pb_wait_nhan.Size = new System.Drawing.Size( 32, 32 );
                pb_wait_nhan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                pb_wait_nhan.TabIndex = 7;
                pb_wait_nhan.TabStop = false;
                pb_wait_nhan.Visible = false;
                // 
                // ifS2008_Label9
                // 
                ifS2008_Label9.app1 = null;
                ifS2008_Label9.AutoSize = true;
                ifS2008_Label9.currHeight = 0;
                ifS2008_Label9.currWidth = 0;
                ifS2008_Label9.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label9.Location = new System.Drawing.Point( 4, 10 );
                ifS2008_Label9.Name = "ifS2008_Label9";
                ifS2008_Label9.NewFont = null;
                ifS2008_Label9.NewSize = 0F;
                ifS2008_Label9.Size = new System.Drawing.Size( 77, 17 );
                ifS2008_Label9.TabIndex = 4;
                ifS2008_Label9.Text = "Giao thức :";
                // 
                // txtPass_Dow
                // 
                txtPass_Dow.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                txtPass_Dow.app1 = null;
                txtPass_Dow.booAlowSendTabByKeyArrow = true;
                txtPass_Dow.currHeight = 0;
                txtPass_Dow.currWidth = 0;
                txtPass_Dow.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtPass_Dow.FormName = "";
                txtPass_Dow.isUpper = false;
                txtPass_Dow.keyName = "F3";
                txtPass_Dow.keyNameOpenForm = "F9";
                txtPass_Dow.keyPressActive = true;
                txtPass_Dow.Location = new System.Drawing.Point( 104, 88 );
                txtPass_Dow.Name = "txtPass_Dow";
                txtPass_Dow.NewFont = null;
                txtPass_Dow.NewSize = 0F;
                txtPass_Dow.onlyInputNumber = false;
                txtPass_Dow.PasswordChar = '*';
                txtPass_Dow.RegExNot = "";
                txtPass_Dow.Size = new System.Drawing.Size( 243, 20 );
                txtPass_Dow.strToolTip = null;
                txtPass_Dow.TabIndex = 3;
                // 
                // cbb_GIAOTHUC
                // 
                cbb_GIAOTHUC.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                cbb_GIAOTHUC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cbb_GIAOTHUC.FormattingEnabled = true;
                cbb_GIAOTHUC.keyPressActive = true;
                cbb_GIAOTHUC.Location = new System.Drawing.Point( 104, 5 );
                cbb_GIAOTHUC.Name = "cbb_GIAOTHUC";
                cbb_GIAOTHUC.Size = new System.Drawing.Size( 74, 24 );
                cbb_GIAOTHUC.Sorted = true;
                cbb_GIAOTHUC.TabIndex = 0;
                // 
                // txtUse_Dow
                // 
                txtUse_Dow.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                txtUse_Dow.app1 = null;
                txtUse_Dow.booAlowSendTabByKeyArrow = true;
                txtUse_Dow.currHeight = 0;
                txtUse_Dow.currWidth = 0;
                txtUse_Dow.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txtUse_Dow.FormName = "";
                txtUse_Dow.isUpper = false;
                txtUse_Dow.keyName = "F3";
                txtUse_Dow.keyNameOpenForm = "F9";
                txtUse_Dow.keyPressActive = true;
                txtUse_Dow.Location = new System.Drawing.Point( 104, 62 );
                txtUse_Dow.Name = "txtUse_Dow";
                txtUse_Dow.NewFont = null;
                txtUse_Dow.NewSize = 0F;
                txtUse_Dow.onlyInputNumber = false;
                txtUse_Dow.RegExNot = "";
                txtUse_Dow.Size = new System.Drawing.Size( 243, 20 );
                txtUse_Dow.strToolTip = null;
                txtUse_Dow.TabIndex = 2;
                // 
                // ifS2008_Label4
                // 
                ifS2008_Label4.app1 = null;
                ifS2008_Label4.currHeight = 0;
                ifS2008_Label4.currWidth = 0;
                ifS2008_Label4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label4.Location = new System.Drawing.Point( 5, 114 );
                ifS2008_Label4.Name = "ifS2008_Label4";
                ifS2008_Label4.NewFont = null;
                ifS2008_Label4.NewSize = 0F;
                ifS2008_Label4.Size = new System.Drawing.Size( 93, 35 );
                ifS2008_Label4.TabIndex = 1;
                ifS2008_Label4.Text = "File .zip/Folder trên server :";
                // 
                // ifS2008_Label5
                // 
                ifS2008_Label5.app1 = null;
                ifS2008_Label5.AutoSize = true;
                ifS2008_Label5.currHeight = 0;
                ifS2008_Label5.currWidth = 0;
                ifS2008_Label5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label5.Location = new System.Drawing.Point( 5, 95 );
                ifS2008_Label5.Name = "ifS2008_Label5";
                ifS2008_Label5.NewFont = null;
                ifS2008_Label5.NewSize = 0F;
                ifS2008_Label5.Size = new System.Drawing.Size( 52, 17 );
                ifS2008_Label5.TabIndex = 1;
                ifS2008_Label5.Text = "PASS :";
                // 
                // txt_linkDowloadFiles
                // 
                txt_linkDowloadFiles.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                txt_linkDowloadFiles.app1 = null;
                txt_linkDowloadFiles.booAlowSendTabByKeyArrow = true;
                txt_linkDowloadFiles.currHeight = 0;
                txt_linkDowloadFiles.currWidth = 0;
                txt_linkDowloadFiles.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txt_linkDowloadFiles.FormName = "";
                txt_linkDowloadFiles.isUpper = false;
                txt_linkDowloadFiles.keyName = "F3";
                txt_linkDowloadFiles.keyNameOpenForm = "F9";
                txt_linkDowloadFiles.keyPressActive = true;
                txt_linkDowloadFiles.Location = new System.Drawing.Point( 104, 32 );
                txt_linkDowloadFiles.Name = "txt_linkDowloadFiles";
                txt_linkDowloadFiles.NewFont = null;
                txt_linkDowloadFiles.NewSize = 0F;
                txt_linkDowloadFiles.onlyInputNumber = false;
                txt_linkDowloadFiles.RegExNot = "";
                txt_linkDowloadFiles.Size = new System.Drawing.Size( 243, 20 );
                txt_linkDowloadFiles.strToolTip = null;
                txt_linkDowloadFiles.TabIndex = 1;
                // 
                // ifS2008_Label3
                // 
                ifS2008_Label3.app1 = null;
                ifS2008_Label3.AutoSize = true;
                ifS2008_Label3.currHeight = 0;
                ifS2008_Label3.currWidth = 0;
                ifS2008_Label3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label3.Location = new System.Drawing.Point( 5, 67 );
                ifS2008_Label3.Name = "ifS2008_Label3";
                ifS2008_Label3.NewFont = null;
                ifS2008_Label3.NewSize = 0F;
                ifS2008_Label3.Size = new System.Drawing.Size( 54, 17 );
                ifS2008_Label3.TabIndex = 1;
                ifS2008_Label3.Text = "USER :";
                // 
                // lblGiaoThuc
                // 
                lblGiaoThuc.app1 = null;
                lblGiaoThuc.AutoSize = true;
                lblGiaoThuc.currHeight = 0;
                lblGiaoThuc.currWidth = 0;
                lblGiaoThuc.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                lblGiaoThuc.Location = new System.Drawing.Point( 5, 35 );
                lblGiaoThuc.Name = "lblGiaoThuc";
                lblGiaoThuc.NewFont = null;
                lblGiaoThuc.NewSize = 0F;
                lblGiaoThuc.Size = new System.Drawing.Size( 44, 17 );
                lblGiaoThuc.TabIndex = 1;
                lblGiaoThuc.Text = "URL :";
                // 
                // pn_SendFile_CapDuoi
                // 
                pn_SendFile_CapDuoi.Controls.Add(btn_OpenFile);
                pn_SendFile_CapDuoi.Controls.Add(txt_PathSendFile_CapDuoi);
                pn_SendFile_CapDuoi.Controls.Add(ifS2008_Label6);
                pn_SendFile_CapDuoi.Location = new System.Drawing.Point( 8, 33 );
                pn_SendFile_CapDuoi.Name = "pn_SendFile_CapDuoi";
                pn_SendFile_CapDuoi.Size = new System.Drawing.Size( 434, 33 );
                pn_SendFile_CapDuoi.TabIndex = 1;
                // 
                // txt_PathSendFile_CapDuoi
                // 
                txt_PathSendFile_CapDuoi.app1 = null;
                txt_PathSendFile_CapDuoi.booAlowSendTabByKeyArrow = true;
                txt_PathSendFile_CapDuoi.currHeight = 0;
                txt_PathSendFile_CapDuoi.currWidth = 0;
                txt_PathSendFile_CapDuoi.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                txt_PathSendFile_CapDuoi.FormName = "";
                txt_PathSendFile_CapDuoi.isUpper = false;
                txt_PathSendFile_CapDuoi.keyName = "F3";
                txt_PathSendFile_CapDuoi.keyNameOpenForm = "F9";
                txt_PathSendFile_CapDuoi.keyPressActive = true;
                txt_PathSendFile_CapDuoi.Location = new System.Drawing.Point( 104, 9 );
                txt_PathSendFile_CapDuoi.Name = "txt_PathSendFile_CapDuoi";
                txt_PathSendFile_CapDuoi.NewFont = null;
                txt_PathSendFile_CapDuoi.NewSize = 0F;
                txt_PathSendFile_CapDuoi.onlyInputNumber = false;
                txt_PathSendFile_CapDuoi.ReadOnly = true;
                txt_PathSendFile_CapDuoi.RegExNot = "";
                txt_PathSendFile_CapDuoi.Size = new System.Drawing.Size( 243, 20 );
                txt_PathSendFile_CapDuoi.strToolTip = null;
                txt_PathSendFile_CapDuoi.TabIndex = 0;
                // 
                // ifS2008_Label6
                // 
                ifS2008_Label6.app1 = null;
                ifS2008_Label6.AutoSize = true;
                ifS2008_Label6.currHeight = 0;
                ifS2008_Label6.currWidth = 0;
                ifS2008_Label6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label6.Location = new System.Drawing.Point( 5, 12 );
                ifS2008_Label6.Name = "ifS2008_Label6";
                ifS2008_Label6.NewFont = null;
                ifS2008_Label6.NewSize = 0F;
                ifS2008_Label6.Size = new System.Drawing.Size( 131, 17 );
                ifS2008_Label6.TabIndex = 1;
                ifS2008_Label6.Text = "Đường dẫn lưu file :";
                // 
                // ifS2008_Label7
                // 
                ifS2008_Label7.app1 = null;
                ifS2008_Label7.AutoSize = true;
                ifS2008_Label7.currHeight = 0;
                ifS2008_Label7.currWidth = 0;
                ifS2008_Label7.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label7.Location = new System.Drawing.Point( 13, 9 );
                ifS2008_Label7.Name = "ifS2008_Label7";
                ifS2008_Label7.NewFont = null;
                ifS2008_Label7.NewSize = 0F;
                ifS2008_Label7.Size = new System.Drawing.Size( 94, 13 );
                ifS2008_Label7.TabIndex = 4;
                ifS2008_Label7.Text = "Kiểu nhận số liệu :";
                // 
                // cbb_SendType_data_CapDuoi
                // 
                cbb_SendType_data_CapDuoi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cbb_SendType_data_CapDuoi.FormattingEnabled = true;
                cbb_SendType_data_CapDuoi.keyPressActive = true;
                cbb_SendType_data_CapDuoi.Location = new System.Drawing.Point( 112, 6 );
                cbb_SendType_data_CapDuoi.Name = "cbb_SendType_data_CapDuoi";
                cbb_SendType_data_CapDuoi.Size = new System.Drawing.Size( 143, 24 );
                cbb_SendType_data_CapDuoi.Sorted = true;
                cbb_SendType_data_CapDuoi.TabIndex = 0;
                // 
                // ifS2008_ButtonText1
                // 
                ifS2008_ButtonText1.app1 = null;
                ifS2008_ButtonText1.currHeight = 0;
                ifS2008_ButtonText1.currWidth = 0;
                ifS2008_ButtonText1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_ButtonText1.Location = new System.Drawing.Point( 356, 7 );
                ifS2008_ButtonText1.Name = "ifS2008_ButtonText1";
                ifS2008_ButtonText1.NewFont = null;
                ifS2008_ButtonText1.NewSize = 0F;
                ifS2008_ButtonText1.Size = new System.Drawing.Size( 71, 23 );
                ifS2008_ButtonText1.TabIndex = 1;
                ifS2008_ButtonText1.Text = "&Browse";
                ifS2008_ButtonText1.UseVisualStyleBackColor = true;
                // 
                // ifS2008_Button1
                // 
                ifS2008_Button1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_Button1.app1 = null;
                ifS2008_Button1.currHeight = 0;
                ifS2008_Button1.currWidth = 0;
                ifS2008_Button1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Button1.Image = ( (System.Drawing.Image)( resources.GetObject( "ifS2008_Button1.Image" ) ) );
                ifS2008_Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ifS2008_Button1.Location = new System.Drawing.Point( 362, 298 );
                ifS2008_Button1.Name = "ifS2008_Button1";
                ifS2008_Button1.NewFont = null;
                ifS2008_Button1.NewSize = 0F;
                ifS2008_Button1.Size = new System.Drawing.Size( 82, 23 );
                ifS2008_Button1.TabIndex = 3;
                ifS2008_Button1.Text = "&Thực hiện";
                ifS2008_Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                ifS2008_Button1.UseVisualStyleBackColor = true;
                // 
                // ifS2008_Panel1
                // 
                ifS2008_Panel1.Controls.Add(ifS2008_Label1);
                ifS2008_Panel1.Controls.Add(ifS2008_TextBox1);
                ifS2008_Panel1.Controls.Add(ifS2008_Button2);
                ifS2008_Panel1.Controls.Add(listView1);
                ifS2008_Panel1.Controls.Add(ifS2008_Label2);
                ifS2008_Panel1.Controls.Add(ifS2008_PictureBox1);
                ifS2008_Panel1.Controls.Add(ifS2008_Label8);
                ifS2008_Panel1.Controls.Add(ifS2008_TextBox2);
                ifS2008_Panel1.Controls.Add(ifS2008_ComboBox1);
                ifS2008_Panel1.Controls.Add(ifS2008_TextBox3);
                ifS2008_Panel1.Controls.Add(ifS2008_Label10);
                ifS2008_Panel1.Controls.Add(ifS2008_Label11);
                ifS2008_Panel1.Controls.Add(ifS2008_TextBox4);
                ifS2008_Panel1.Controls.Add(ifS2008_Label12);
                ifS2008_Panel1.Controls.Add(ifS2008_Label13);
                ifS2008_Panel1.Location = new System.Drawing.Point( 8, 72 );
                ifS2008_Panel1.Name = "ifS2008_Panel1";
                ifS2008_Panel1.Size = new System.Drawing.Size( 434, 220 );
                ifS2008_Panel1.TabIndex = 2;
                // 
                // ifS2008_Label1
                // 
                ifS2008_Label1.app1 = null;
                ifS2008_Label1.AutoSize = true;
                ifS2008_Label1.currHeight = 0;
                ifS2008_Label1.currWidth = 0;
                ifS2008_Label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label1.Location = new System.Drawing.Point( 5, 197 );
                ifS2008_Label1.Name = "ifS2008_Label1";
                ifS2008_Label1.NewFont = null;
                ifS2008_Label1.NewSize = 0F;
                ifS2008_Label1.Size = new System.Drawing.Size( 55, 17 );
                ifS2008_Label1.TabIndex = 9;
                ifS2008_Label1.Text = "PORT :";
                // 
                // ifS2008_TextBox1
                // 
                ifS2008_TextBox1.app1 = null;
                ifS2008_TextBox1.booAlowSendTabByKeyArrow = true;
                ifS2008_TextBox1.currHeight = 0;
                ifS2008_TextBox1.currWidth = 0;
                ifS2008_TextBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_TextBox1.FormName = "";
                ifS2008_TextBox1.isUpper = false;
                ifS2008_TextBox1.keyName = "F3";
                ifS2008_TextBox1.keyNameOpenForm = "F9";
                ifS2008_TextBox1.keyPressActive = true;
                ifS2008_TextBox1.Location = new System.Drawing.Point( 104, 194 );
                ifS2008_TextBox1.Name = "ifS2008_TextBox1";
                ifS2008_TextBox1.NewFont = null;
                ifS2008_TextBox1.NewSize = 0F;
                ifS2008_TextBox1.onlyInputNumber = true;
                ifS2008_TextBox1.RegExNot = "";
                ifS2008_TextBox1.Size = new System.Drawing.Size( 243, 20 );
                ifS2008_TextBox1.strToolTip = null;
                ifS2008_TextBox1.TabIndex = 3;
                // 
                // ifS2008_Button2
                // 
                ifS2008_Button2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_Button2.app1 = null;
                ifS2008_Button2.currHeight = 0;
                ifS2008_Button2.currWidth = 0;
                ifS2008_Button2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Button2.Image = ( (System.Drawing.Image)( resources.GetObject( "ifS2008_Button2.Image" ) ) );
                ifS2008_Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                ifS2008_Button2.Location = new System.Drawing.Point( 356, 30 );
                ifS2008_Button2.Name = "ifS2008_Button2";
                ifS2008_Button2.NewFont = null;
                ifS2008_Button2.NewSize = 0F;
                ifS2008_Button2.Size = new System.Drawing.Size( 71, 23 );
                ifS2008_Button2.TabIndex = 5;
                ifS2008_Button2.Text = "&Kết nối";
                ifS2008_Button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                ifS2008_Button2.UseVisualStyleBackColor = true;
                // 
                // listView1
                // 
                listView1.Location = new System.Drawing.Point( 104, 114 );
                listView1.Name = "listView1";
                listView1.Size = new System.Drawing.Size( 243, 74 );
                listView1.TabIndex = 4;
                listView1.UseCompatibleStateImageBehavior = false;
                listView1.View = System.Windows.Forms.View.Tile;
                // 
                // ifS2008_Label2
                // 
                ifS2008_Label2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_Label2.app1 = null;
                ifS2008_Label2.AutoSize = true;
                ifS2008_Label2.currHeight = 0;
                ifS2008_Label2.currWidth = 0;
                ifS2008_Label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label2.Location = new System.Drawing.Point( 353, 166 );
                ifS2008_Label2.Name = "ifS2008_Label2";
                ifS2008_Label2.NewFont = null;
                ifS2008_Label2.NewSize = 0F;
                ifS2008_Label2.Size = new System.Drawing.Size( 94, 17 );
                ifS2008_Label2.TabIndex = 8;
                ifS2008_Label2.Text = "Đang nhận ...";
                ifS2008_Label2.Visible = false;
                // 
                // ifS2008_PictureBox1
                // 
                ifS2008_PictureBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_PictureBox1.Location = new System.Drawing.Point( 356, 182 );
                ifS2008_PictureBox1.Name = "ifS2008_PictureBox1";
                ifS2008_PictureBox1.Size = new System.Drawing.Size( 32, 32 );
                ifS2008_PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                ifS2008_PictureBox1.TabIndex = 7;
                ifS2008_PictureBox1.TabStop = false;
                ifS2008_PictureBox1.Visible = false;
                // 
                // ifS2008_Label8
                // 
                ifS2008_Label8.app1 = null;
                ifS2008_Label8.AutoSize = true;
                ifS2008_Label8.currHeight = 0;
                ifS2008_Label8.currWidth = 0;
                ifS2008_Label8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label8.Location = new System.Drawing.Point( 4, 10 );
                ifS2008_Label8.Name = "ifS2008_Label8";
                ifS2008_Label8.NewFont = null;
                ifS2008_Label8.NewSize = 0F;
                ifS2008_Label8.Size = new System.Drawing.Size( 77, 17 );
                ifS2008_Label8.TabIndex = 4;
                ifS2008_Label8.Text = "Giao thức :";
                // 
                // ifS2008_TextBox2
                // 
                ifS2008_TextBox2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_TextBox2.app1 = null;
                ifS2008_TextBox2.booAlowSendTabByKeyArrow = true;
                ifS2008_TextBox2.currHeight = 0;
                ifS2008_TextBox2.currWidth = 0;
                ifS2008_TextBox2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_TextBox2.FormName = "";
                ifS2008_TextBox2.isUpper = false;
                ifS2008_TextBox2.keyName = "F3";
                ifS2008_TextBox2.keyNameOpenForm = "F9";
                ifS2008_TextBox2.keyPressActive = true;
                ifS2008_TextBox2.Location = new System.Drawing.Point( 104, 88 );
                ifS2008_TextBox2.Name = "ifS2008_TextBox2";
                ifS2008_TextBox2.NewFont = null;
                ifS2008_TextBox2.NewSize = 0F;
                ifS2008_TextBox2.onlyInputNumber = false;
                ifS2008_TextBox2.PasswordChar = '*';
                ifS2008_TextBox2.RegExNot = "";
                ifS2008_TextBox2.Size = new System.Drawing.Size( 243, 20 );
                ifS2008_TextBox2.strToolTip = null;
                ifS2008_TextBox2.TabIndex = 3;
                // 
                // ifS2008_ComboBox1
                // 
                ifS2008_ComboBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                ifS2008_ComboBox1.FormattingEnabled = true;
                ifS2008_ComboBox1.keyPressActive = true;
                ifS2008_ComboBox1.Location = new System.Drawing.Point( 104, 5 );
                ifS2008_ComboBox1.Name = "ifS2008_ComboBox1";
                ifS2008_ComboBox1.Size = new System.Drawing.Size( 74, 24 );
                ifS2008_ComboBox1.Sorted = true;
                ifS2008_ComboBox1.TabIndex = 0;
                // 
                // ifS2008_TextBox3
                // 
                ifS2008_TextBox3.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_TextBox3.app1 = null;
                ifS2008_TextBox3.booAlowSendTabByKeyArrow = true;
                ifS2008_TextBox3.currHeight = 0;
                ifS2008_TextBox3.currWidth = 0;
                ifS2008_TextBox3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_TextBox3.FormName = "";
                ifS2008_TextBox3.isUpper = false;
                ifS2008_TextBox3.keyName = "F3";
                ifS2008_TextBox3.keyNameOpenForm = "F9";
                ifS2008_TextBox3.keyPressActive = true;
                ifS2008_TextBox3.Location = new System.Drawing.Point( 104, 62 );
                ifS2008_TextBox3.Name = "ifS2008_TextBox3";
                ifS2008_TextBox3.NewFont = null;
                ifS2008_TextBox3.NewSize = 0F;
                ifS2008_TextBox3.onlyInputNumber = false;
                ifS2008_TextBox3.RegExNot = "";
                ifS2008_TextBox3.Size = new System.Drawing.Size( 243, 20 );
                ifS2008_TextBox3.strToolTip = null;
                ifS2008_TextBox3.TabIndex = 2;
                // 
                // ifS2008_Label10
                // 
                ifS2008_Label10.app1 = null;
                ifS2008_Label10.currHeight = 0;
                ifS2008_Label10.currWidth = 0;
                ifS2008_Label10.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label10.Location = new System.Drawing.Point( 5, 114 );
                ifS2008_Label10.Name = "ifS2008_Label10";
                ifS2008_Label10.NewFont = null;
                ifS2008_Label10.NewSize = 0F;
                ifS2008_Label10.Size = new System.Drawing.Size( 93, 35 );
                ifS2008_Label10.TabIndex = 1;
                ifS2008_Label10.Text = "File .zip/Folder trên server :";
                // 
                // ifS2008_Label11
                // 
                ifS2008_Label11.app1 = null;
                ifS2008_Label11.AutoSize = true;
                ifS2008_Label11.currHeight = 0;
                ifS2008_Label11.currWidth = 0;
                ifS2008_Label11.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label11.Location = new System.Drawing.Point( 5, 95 );
                ifS2008_Label11.Name = "ifS2008_Label11";
                ifS2008_Label11.NewFont = null;
                ifS2008_Label11.NewSize = 0F;
                ifS2008_Label11.Size = new System.Drawing.Size( 52, 17 );
                ifS2008_Label11.TabIndex = 1;
                ifS2008_Label11.Text = "PASS :";
                // 
                // ifS2008_TextBox4
                // 
                ifS2008_TextBox4.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
                ifS2008_TextBox4.app1 = null;
                ifS2008_TextBox4.booAlowSendTabByKeyArrow = true;
                ifS2008_TextBox4.currHeight = 0;
                ifS2008_TextBox4.currWidth = 0;
                ifS2008_TextBox4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_TextBox4.FormName = "";
                ifS2008_TextBox4.isUpper = false;
                ifS2008_TextBox4.keyName = "F3";
                ifS2008_TextBox4.keyNameOpenForm = "F9";
                ifS2008_TextBox4.keyPressActive = true;
                ifS2008_TextBox4.Location = new System.Drawing.Point( 104, 32 );
                ifS2008_TextBox4.Name = "ifS2008_TextBox4";
                ifS2008_TextBox4.NewFont = null;
                ifS2008_TextBox4.NewSize = 0F;
                ifS2008_TextBox4.onlyInputNumber = false;
                ifS2008_TextBox4.RegExNot = "";
                ifS2008_TextBox4.Size = new System.Drawing.Size( 243, 20 );
                ifS2008_TextBox4.strToolTip = null;
                ifS2008_TextBox4.TabIndex = 1;
                // 
                // ifS2008_Label12
                // 
                ifS2008_Label12.app1 = null;
                ifS2008_Label12.AutoSize = true;
                ifS2008_Label12.currHeight = 0;
                ifS2008_Label12.currWidth = 0;
                ifS2008_Label12.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label12.Location = new System.Drawing.Point( 5, 67 );
                ifS2008_Label12.Name = "ifS2008_Label12";
                ifS2008_Label12.NewFont = null;
                ifS2008_Label12.NewSize = 0F;
                ifS2008_Label12.Size = new System.Drawing.Size( 54, 17 );
                ifS2008_Label12.TabIndex = 1;
                ifS2008_Label12.Text = "USER :";
                // 
                // ifS2008_Label13
                // 
                ifS2008_Label13.app1 = null;
                ifS2008_Label13.AutoSize = true;
                ifS2008_Label13.currHeight = 0;
                ifS2008_Label13.currWidth = 0;
                ifS2008_Label13.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label13.Location = new System.Drawing.Point( 5, 35 );
                ifS2008_Label13.Name = "ifS2008_Label13";
                ifS2008_Label13.NewFont = null;
                ifS2008_Label13.NewSize = 0F;
                ifS2008_Label13.Size = new System.Drawing.Size( 44, 17 );
                ifS2008_Label13.TabIndex = 1;
                ifS2008_Label13.Text = "URL :";
                // 
                // ifS2008_Panel2
                // 
                ifS2008_Panel2.Controls.Add(ifS2008_ButtonText1);
                ifS2008_Panel2.Controls.Add(ifS2008_TextBox5);
                ifS2008_Panel2.Controls.Add(ifS2008_Label14);
                ifS2008_Panel2.Location = new System.Drawing.Point( 8, 33 );
                ifS2008_Panel2.Name = "ifS2008_Panel2";
                ifS2008_Panel2.Size = new System.Drawing.Size( 434, 33 );
                ifS2008_Panel2.TabIndex = 1;
                // 
                // ifS2008_TextBox5
                // 
                ifS2008_TextBox5.app1 = null;
                ifS2008_TextBox5.booAlowSendTabByKeyArrow = true;
                ifS2008_TextBox5.currHeight = 0;
                ifS2008_TextBox5.currWidth = 0;
                ifS2008_TextBox5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_TextBox5.FormName = "";
                ifS2008_TextBox5.isUpper = false;
                ifS2008_TextBox5.keyName = "F3";
                ifS2008_TextBox5.keyNameOpenForm = "F9";
                ifS2008_TextBox5.keyPressActive = true;
                ifS2008_TextBox5.Location = new System.Drawing.Point( 104, 9 );
                ifS2008_TextBox5.Name = "ifS2008_TextBox5";
                ifS2008_TextBox5.NewFont = null;
                ifS2008_TextBox5.NewSize = 0F;
                ifS2008_TextBox5.onlyInputNumber = false;
                ifS2008_TextBox5.ReadOnly = true;
                ifS2008_TextBox5.RegExNot = "";
                ifS2008_TextBox5.Size = new System.Drawing.Size( 243, 20 );
                ifS2008_TextBox5.strToolTip = null;
                ifS2008_TextBox5.TabIndex = 0;
                // 
                // ifS2008_Label14
                // 
                ifS2008_Label14.app1 = null;
                ifS2008_Label14.AutoSize = true;
                ifS2008_Label14.currHeight = 0;
                ifS2008_Label14.currWidth = 0;
                ifS2008_Label14.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label14.Location = new System.Drawing.Point( 5, 12 );
                ifS2008_Label14.Name = "ifS2008_Label14";
                ifS2008_Label14.NewFont = null;
                ifS2008_Label14.NewSize = 0F;
                ifS2008_Label14.Size = new System.Drawing.Size( 131, 17 );
                ifS2008_Label14.TabIndex = 1;
                ifS2008_Label14.Text = "Đường dẫn lưu file :";
                // 
                // ifS2008_Label15
                // 
                ifS2008_Label15.app1 = null;
                ifS2008_Label15.AutoSize = true;
                ifS2008_Label15.currHeight = 0;
                ifS2008_Label15.currWidth = 0;
                ifS2008_Label15.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
                ifS2008_Label15.Location = new System.Drawing.Point( 13, 9 );
                ifS2008_Label15.Name = "ifS2008_Label15";
                ifS2008_Label15.NewFont = null;
                ifS2008_Label15.NewSize = 0F;
                ifS2008_Label15.Size = new System.Drawing.Size( 94, 13 );
                ifS2008_Label15.TabIndex = 4;
                ifS2008_Label15.Text = "Kiểu nhận số liệu :";
                // 
                // ifS2008_ComboBox2
                // 
                ifS2008_ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                ifS2008_ComboBox2.FormattingEnabled = true;
                ifS2008_ComboBox2.keyPressActive = true;
                ifS2008_ComboBox2.Location = new System.Drawing.Point( 112, 6 );
                ifS2008_ComboBox2.Name = "ifS2008_ComboBox2";
                ifS2008_ComboBox2.Size = new System.Drawing.Size( 143, 24 );
                ifS2008_ComboBox2.Sorted = true;
                ifS2008_ComboBox2.TabIndex = 0;
                // 
                // frmDangKy
                // 
                BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ) );
                ClientSize = new System.Drawing.Size( 655, 153 );
                Controls.Add(tableLayoutPanel1);
                Controls.Add(pnlTrash);
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                Name = "frmDangKy";
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                Text = "Đăng ký";
                FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDangKy_FormClosing);
                pnlTrash.ResumeLayout(false);
                pnlTrash.PerformLayout();
                pnlTEN_DONVI.ResumeLayout(false);
                pnlTEN_DONVI.PerformLayout();
                pnlSerial.ResumeLayout(false);
                pnlSerial.PerformLayout();
                tableLayoutPanel1.ResumeLayout(false);
                ifS2008_Panel3.ResumeLayout(false);
                pnlOffline.ResumeLayout(false);
                pnlOffline.PerformLayout();
                pnlBtn.ResumeLayout(false);
                pnlOnline.ResumeLayout(false);
                pnlOnline.PerformLayout();
                ifS2008_Panel5.ResumeLayout(false);
                ifS2008_Panel5.PerformLayout();
                pn_LinkDowload.ResumeLayout(false);
                pn_LinkDowload.PerformLayout();
                ( (System.ComponentModel.ISupportInitialize)( pb_wait_nhan ) ).EndInit();
                pn_SendFile_CapDuoi.ResumeLayout(false);
                pn_SendFile_CapDuoi.PerformLayout();
                ifS2008_Panel1.ResumeLayout(false);
                ifS2008_Panel1.PerformLayout();
                ( (System.ComponentModel.ISupportInitialize)( ifS2008_PictureBox1 ) ).EndInit();
                ifS2008_Panel2.ResumeLayout(false);
                ifS2008_Panel2.PerformLayout();
                ResumeLayout(false);
        }

        #endregion

        private IFS2008_Label lblMASO_DV_SDNS;
        private IFS2008_Label lblSerial;
        private IFS2008_Label lblTenDonVi;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel pnlTrash;
        private IFS2008_Panel pnlTEN_DONVI;
        private IFS2008_Panel pnlSerial;
        private IFS2008_Panel pnlBtn;
        private System.Windows.Forms.Panel pnlOffline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IFS2008_Panel ifS2008_Panel3;
        private IFS2008_Panel pnlOnline;
        private IFS2008_Panel ifS2008_Panel5;
        private System.Windows.Forms.RadioButton chkOnline;
        private System.Windows.Forms.RadioButton chkOffline;
        private IFS2008_Label ifS2008_Label17;
        private IFS2008_Label ifS2008_Label16;
        private IFS2008_Label ifS2008_Label18;
        private IFS2008_Panel pn_LinkDowload;
        private System.Windows.Forms.ListView listView_Files;
        private IFS2008_Label lblRecive;
        private IFS2008_PictureBox pb_wait_nhan;
        private IFS2008_Label ifS2008_Label9;
        private IFS2008_Label ifS2008_Label5;
        private IFS2008_Label ifS2008_Label4;
        private IFS2008_Label ifS2008_Label3;
        private IFS2008_Label lblGiaoThuc;
        private IFS2008_Panel pn_SendFile_CapDuoi;
        private IFS2008_Label ifS2008_Label6;
        private IFS2008_Label ifS2008_Label7;
        private IFS2008_ButtonText ifS2008_ButtonText1;
        private IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Label ifS2008_Label1;
        private System.Windows.Forms.ListView listView1;
        private IFS2008_Label ifS2008_Label2;
        private IFS2008_PictureBox ifS2008_PictureBox1;
        private IFS2008_Label ifS2008_Label8;
        private IFS2008_Label ifS2008_Label10;
        private IFS2008_Label ifS2008_Label11;
        private IFS2008_Label ifS2008_Label12;
        private IFS2008_Label ifS2008_Label13;
        private IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Label ifS2008_Label14;
        private IFS2008_Label ifS2008_Label15;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.Button btnCapNhatOnline;

        private IFS2008_Button btnOk;
        private IFS2008_Button btnCancel;
        private WELTADOR2008_TextBox txtSerial1;
        private WELTADOR2008_TextBox txtSerial2;
        private WELTADOR2008_TextBox txtSerial3;
        private WELTADOR2008_TextBox txtSerial5;
        private WELTADOR2008_TextBox txtSerial4;
        public WELTADOR2008_TextBox txtFileName;
        private WELTADOR2008_TextBox txtTenDonVi;
        private WELTADOR2008_TextBox txtMaQHNS;
        private WELTADOR2008_cbbListview_Label cbbTenDonVi;
        public bool isDonViTHBC = false;
        private WELTADOR2008_TextBox txtMASO_DV_SDNS;
        private IFS2008_ButtonText btn_OpenFile;
        private IFS2008_Button btn_LuuCapDuoi;
        private IFS2008_Label lblPortDowload;
        private WELTADOR2008_TextBox txtPortDowload;
        private IFS2008_Button btnConnectServer;
        private WELTADOR2008_TextBox txtUse_Dow;
        private WELTADOR2008_TextBox txt_linkDowloadFiles;
        private IFS2008_ComboBox cbb_GIAOTHUC;
        private WELTADOR2008_TextBox txtPass_Dow;
        private WELTADOR2008_TextBox txt_PathSendFile_CapDuoi;
        private IFS2008_ComboBox cbb_SendType_data_CapDuoi;
        private WELTADOR2008_TextBox ifS2008_TextBox1;
        private IFS2008_Button ifS2008_Button1;
        private IFS2008_Button ifS2008_Button2;
        private WELTADOR2008_TextBox ifS2008_TextBox2;
        private IFS2008_ComboBox ifS2008_ComboBox1;
        private WELTADOR2008_TextBox ifS2008_TextBox3;
        private WELTADOR2008_TextBox ifS2008_TextBox4;
        private WELTADOR2008_TextBox ifS2008_TextBox5;
        private IFS2008_ComboBox ifS2008_ComboBox2;
        private IFS2008_ButtonText bttBrowse;
    }
}
