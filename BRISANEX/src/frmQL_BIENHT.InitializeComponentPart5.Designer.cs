namespace BRISANEX
{
    using System.Windows.Forms;
    using System;
    using TelbeLio;
    using System.Drawing;
    using IFS2008_Util;
    using IFS2008_DataAccess;
    using Npgsql;

    public partial class frmQL_BIENHT : frmParent
    {
        private void InitializeComponentPart5()
        {
            this.txtBIEN_HT__DEFA_TP_DGVND.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_DGVND.TabIndex = 9;
            this.txtBIEN_HT__DEFA_TP_DGVND.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_DGVND.TypeTextBoxNumBer = TelbeLio.TypeTextBox.TextTP;
            this.txtBIEN_HT__DEFA_TP_DGVND.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_DGVND.Location = new System.Drawing.Point(152, 158);
            this.nudBIEN_HT__DEFA_TP_DGVND.Margin = new System.Windows.Forms.Padding(4);
            this.nudBIEN_HT__DEFA_TP_DGVND.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_DGVND.Name = "nudBIEN_HT__DEFA_TP_DGVND";
            this.nudBIEN_HT__DEFA_TP_DGVND.Size = new System.Drawing.Size(69, 23);
            this.nudBIEN_HT__DEFA_TP_DGVND.TabIndex = 2;
            this.nudBIEN_HT__DEFA_TP_DGVND.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_DGVND_ValueChanged);
            // 
            // txtBIEN_HT__DEFA_TP_DGNTE
            // 
            this.txtBIEN_HT__DEFA_TP_DGNTE._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_DGNTE._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_DGNTE._MaxLength = TelbeLio.OverDecimal.DEFAULT;
            this.txtBIEN_HT__DEFA_TP_DGNTE._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal.DEFAULTMAX;
            this.txtBIEN_HT__DEFA_TP_DGNTE._NumOfGroup = TelbeLio.NumofGroup.DEFAULTMIN;
            this.txtBIEN_HT__DEFA_TP_DGNTE._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_DGNTE.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.app1 = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_DGNTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_DGNTE.FormName = "";
            this.txtBIEN_HT__DEFA_TP_DGNTE.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_DGNTE.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_DGNTE.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(248, 121);
            this.txtBIEN_HT__DEFA_TP_DGNTE.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TP_DGNTE.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_DGNTE.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Name = "txtBIEN_HT__DEFA_TP_DGNTE";
            this.txtBIEN_HT__DEFA_TP_DGNTE.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_DGNTE.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_DGNTE.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_DGNTE.Required = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(164, 25);
            this.txtBIEN_HT__DEFA_TP_DGNTE.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TabIndex = 7;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_DGNTE.TypeTextBoxNumBer = TelbeLio.TypeTextBox.TextTP;
            this.txtBIEN_HT__DEFA_TP_DGNTE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(152, 125);
            this.nudBIEN_HT__DEFA_TP_DGNTE.Margin = new System.Windows.Forms.Padding(4);
            this.nudBIEN_HT__DEFA_TP_DGNTE.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_DGNTE.Name = "nudBIEN_HT__DEFA_TP_DGNTE";
            this.nudBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(69, 23);
            this.nudBIEN_HT__DEFA_TP_DGNTE.TabIndex = 1;
            this.nudBIEN_HT__DEFA_TP_DGNTE.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_DGNTE_ValueChanged);
            // 
            // lblBIEN_HT__DEFA_TP_DGVND
            // 
            this.lblBIEN_HT__DEFA_TP_DGVND.app1 = null;
            this.lblBIEN_HT__DEFA_TP_DGVND.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_DGVND.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_DGVND.Location = new System.Drawing.Point(8, 162);
            this.lblBIEN_HT__DEFA_TP_DGVND.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TP_DGVND.Name = "lblBIEN_HT__DEFA_TP_DGVND";
            this.lblBIEN_HT__DEFA_TP_DGVND.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_DGVND.NewSize = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.Size = new System.Drawing.Size(90, 17);
            this.lblBIEN_HT__DEFA_TP_DGVND.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_DGVND.Text = "Đơn giá VND";
            // 
            // lblBIEN_HT__DEFA_TP_DGNTE
            // 
            this.lblBIEN_HT__DEFA_TP_DGNTE.app1 = null;
            this.lblBIEN_HT__DEFA_TP_DGNTE.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_DGNTE.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_DGNTE.Location = new System.Drawing.Point(8, 129);
            this.lblBIEN_HT__DEFA_TP_DGNTE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TP_DGNTE.Name = "lblBIEN_HT__DEFA_TP_DGNTE";
            this.lblBIEN_HT__DEFA_TP_DGNTE.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_DGNTE.NewSize = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Size = new System.Drawing.Size(112, 17);
            this.lblBIEN_HT__DEFA_TP_DGNTE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_DGNTE.Text = "Đơn giá ngoại tệ";
            // 
            // ifS2008_GroupBox2
            // 
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_TSCD);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_LUONG);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_VTHH);
            this.ifS2008_GroupBox2.Controls.Add(this.ckBIEN_HT__DEFA_PH_KTCB);
            this.ifS2008_GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_GroupBox2.Location = new System.Drawing.Point(616, 1);
            this.ifS2008_GroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox2.Name = "ifS2008_GroupBox2";
            this.ifS2008_GroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox2.Size = new System.Drawing.Size(189, 123);
            this.ifS2008_GroupBox2.TabIndex = 14;
            this.ifS2008_GroupBox2.TabStop = false;
            this.ifS2008_GroupBox2.Text = "Các phân hệ sử dụng";
            this.ifS2008_GroupBox2.Visible = false;
            // 
            // ckBIEN_HT__DEFA_PH_TSCD
            // 
            this.ckBIEN_HT__DEFA_PH_TSCD.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_TSCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__DEFA_PH_TSCD.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_TSCD.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_TSCD.Location = new System.Drawing.Point(15, 73);
            this.ckBIEN_HT__DEFA_PH_TSCD.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__DEFA_PH_TSCD.Name = "ckBIEN_HT__DEFA_PH_TSCD";
            this.ckBIEN_HT__DEFA_PH_TSCD.Size = new System.Drawing.Size(127, 21);
            this.ckBIEN_HT__DEFA_PH_TSCD.TabIndex = 2;
            this.ckBIEN_HT__DEFA_PH_TSCD.Text = "Tài sản cố định";
            this.ckBIEN_HT__DEFA_PH_TSCD.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_LUONG
            // 
            this.ckBIEN_HT__DEFA_PH_LUONG.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_LUONG.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_LUONG.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_LUONG.Location = new System.Drawing.Point(15, 97);
            this.ckBIEN_HT__DEFA_PH_LUONG.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__DEFA_PH_LUONG.Name = "ckBIEN_HT__DEFA_PH_LUONG";
            this.ckBIEN_HT__DEFA_PH_LUONG.Size = new System.Drawing.Size(70, 21);
            this.ckBIEN_HT__DEFA_PH_LUONG.TabIndex = 3;
            this.ckBIEN_HT__DEFA_PH_LUONG.Text = "Lương";
            this.ckBIEN_HT__DEFA_PH_LUONG.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_VTHH
            // 
            this.ckBIEN_HT__DEFA_PH_VTHH.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_VTHH.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_VTHH.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_VTHH.Location = new System.Drawing.Point(15, 48);
            this.ckBIEN_HT__DEFA_PH_VTHH.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__DEFA_PH_VTHH.Name = "ckBIEN_HT__DEFA_PH_VTHH";
            this.ckBIEN_HT__DEFA_PH_VTHH.Size = new System.Drawing.Size(131, 21);
            this.ckBIEN_HT__DEFA_PH_VTHH.TabIndex = 1;
            this.ckBIEN_HT__DEFA_PH_VTHH.Text = "Vật tư hàng hóa";
            this.ckBIEN_HT__DEFA_PH_VTHH.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__DEFA_PH_KTCB
            // 
            this.ckBIEN_HT__DEFA_PH_KTCB.AutoSize = true;
            this.ckBIEN_HT__DEFA_PH_KTCB.HandledOnCheckChanged = false;
            this.ckBIEN_HT__DEFA_PH_KTCB.keyPressActive = true;
            this.ckBIEN_HT__DEFA_PH_KTCB.Location = new System.Drawing.Point(15, 23);
            this.ckBIEN_HT__DEFA_PH_KTCB.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__DEFA_PH_KTCB.Name = "ckBIEN_HT__DEFA_PH_KTCB";
            this.ckBIEN_HT__DEFA_PH_KTCB.Size = new System.Drawing.Size(126, 21);
            this.ckBIEN_HT__DEFA_PH_KTCB.TabIndex = 0;
            this.ckBIEN_HT__DEFA_PH_KTCB.Text = "Kế toán cơ bản";
            this.ckBIEN_HT__DEFA_PH_KTCB.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__DEFA_TK_PHATSINH_NTHT
            // 
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.app1 = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.currHeight = 0;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.currWidth = 0;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.FormName = "";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.isUpper = false;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyName = "F3";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Location = new System.Drawing.Point(235, 492);
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.MaxLength = 50;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Name = "txtBIEN_HT__DEFA_TK_PHATSINH_NTHT";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewFont = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewSize = 0;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.RegExNot = "";
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Size = new System.Drawing.Size(132, 24);
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.strToolTip = null;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.TabIndex = 12;
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Visible = false;
            // 
            // txtBIEN_HT__DEFA_MACHUONG
            // 
            this.txtBIEN_HT__DEFA_MACHUONG.app1 = null;
            this.txtBIEN_HT__DEFA_MACHUONG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_MACHUONG.currHeight = 0;
            this.txtBIEN_HT__DEFA_MACHUONG.currWidth = 0;
            this.txtBIEN_HT__DEFA_MACHUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtBIEN_HT__DEFA_MACHUONG.FormName = "";
            this.txtBIEN_HT__DEFA_MACHUONG.isUpper = false;
            this.txtBIEN_HT__DEFA_MACHUONG.keyName = "F3";
            this.txtBIEN_HT__DEFA_MACHUONG.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_MACHUONG.keyPressActive = true;
            this.txtBIEN_HT__DEFA_MACHUONG.Location = new System.Drawing.Point(644, 519);
            this.txtBIEN_HT__DEFA_MACHUONG.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_MACHUONG.Name = "txtBIEN_HT__DEFA_MACHUONG";
            this.txtBIEN_HT__DEFA_MACHUONG.NewFont = null;
            this.txtBIEN_HT__DEFA_MACHUONG.NewSize = 0;
            this.txtBIEN_HT__DEFA_MACHUONG.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_MACHUONG.RegExNot = "";
            this.txtBIEN_HT__DEFA_MACHUONG.Size = new System.Drawing.Size(69, 24);
            this.txtBIEN_HT__DEFA_MACHUONG.strToolTip = null;
            this.txtBIEN_HT__DEFA_MACHUONG.TabIndex = 8;
            this.txtBIEN_HT__DEFA_MACHUONG.Visible = false;
            // 
            // lblBIEN_HT__DEFA_TK_PHATSINH_NTHT
            // 
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.app1 = null;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.currHeight = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.currWidth = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Location = new System.Drawing.Point(13, 470);
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Name = "lblBIEN_HT__DEFA_TK_PHATSINH_NTHT";
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewFont = null;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.NewSize = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Size = new System.Drawing.Size(199, 53);
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text = "Các TK khi phát sinh bằng ngoại tệ hạch toán theo tỷ giá hạch toán";
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT.Visible = false;
            // 
            // lblBIEN_HT__DEFA_NAM_LUYKE
            // 
            this.lblBIEN_HT__DEFA_NAM_LUYKE.app1 = null;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.AutoSize = true;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.currHeight = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.currWidth = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Location = new System.Drawing.Point(11, 342);
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Name = "lblBIEN_HT__DEFA_NAM_LUYKE";
            this.lblBIEN_HT__DEFA_NAM_LUYKE.NewFont = null;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.NewSize = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Size = new System.Drawing.Size(156, 17);
            this.lblBIEN_HT__DEFA_NAM_LUYKE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_NAM_LUYKE.Text = "B.Cáo lấy lũy kế từ năm";
            // 
            // lblBIEN_HT__DEFA_MADUAN
            // 
            this.lblBIEN_HT__DEFA_MADUAN.app1 = null;
            this.lblBIEN_HT__DEFA_MADUAN.AutoSize = true;
            this.lblBIEN_HT__DEFA_MADUAN.currHeight = 0;
            this.lblBIEN_HT__DEFA_MADUAN.currWidth = 0;
            this.lblBIEN_HT__DEFA_MADUAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_MADUAN.Location = new System.Drawing.Point(11, 310);
            this.lblBIEN_HT__DEFA_MADUAN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_MADUAN.Name = "lblBIEN_HT__DEFA_MADUAN";
            this.lblBIEN_HT__DEFA_MADUAN.NewFont = null;
            this.lblBIEN_HT__DEFA_MADUAN.NewSize = 0;
            this.lblBIEN_HT__DEFA_MADUAN.Size = new System.Drawing.Size(137, 17);
            this.lblBIEN_HT__DEFA_MADUAN.TabIndex = 0;
            this.lblBIEN_HT__DEFA_MADUAN.Text = "Mã dự án ngầm định";
            // 
            // lblBIEN_HT__DEFA_NGUONVON
            // 
            this.lblBIEN_HT__DEFA_NGUONVON.app1 = null;
            this.lblBIEN_HT__DEFA_NGUONVON.AutoSize = true;
            this.lblBIEN_HT__DEFA_NGUONVON.currHeight = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.currWidth = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_NGUONVON.Location = new System.Drawing.Point(11, 241);
            this.lblBIEN_HT__DEFA_NGUONVON.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_NGUONVON.Name = "lblBIEN_HT__DEFA_NGUONVON";
            this.lblBIEN_HT__DEFA_NGUONVON.NewFont = null;
            this.lblBIEN_HT__DEFA_NGUONVON.NewSize = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.Size = new System.Drawing.Size(173, 17);
            this.lblBIEN_HT__DEFA_NGUONVON.TabIndex = 0;
            this.lblBIEN_HT__DEFA_NGUONVON.Text = "Nguồn kinh phí ngầm định";
            // 
            // lblBIEN_HT__DEFA_TKTHUE_GTGT_RA
            // 
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.app1 = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.AutoSize = true;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.currHeight = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.currWidth = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Location = new System.Drawing.Point(12, 207);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Name = "lblBIEN_HT__DEFA_TKTHUE_GTGT_RA";
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.NewFont = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.NewSize = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Size = new System.Drawing.Size(147, 17);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text = "TK thuế GTGT đầu ra";
            // 
            // cbbBIEN_HT__DEFA_THUE_GTGT
            // 
            this.cbbBIEN_HT__DEFA_THUE_GTGT.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_THUE_GTGT.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Location = new System.Drawing.Point(232, 95);
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Name = "cbbBIEN_HT__DEFA_THUE_GTGT";
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Size = new System.Drawing.Size(371, 25);
            this.cbbBIEN_HT__DEFA_THUE_GTGT.Sorted = true;
            this.cbbBIEN_HT__DEFA_THUE_GTGT.TabIndex = 3;
            // 
            // lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO
            // 
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.app1 = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.AutoSize = true;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.currHeight = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.currWidth = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Location = new System.Drawing.Point(11, 171);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Name = "lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO";
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.NewFont = null;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.NewSize = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Size = new System.Drawing.Size(157, 17);
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text = "TK thuế GTGT đầu vào";
            // 
            // lblBIEN_HT__DEFA_THUE_GTGT
            // 
            this.lblBIEN_HT__DEFA_THUE_GTGT.app1 = null;
            this.lblBIEN_HT__DEFA_THUE_GTGT.AutoSize = true;
            this.lblBIEN_HT__DEFA_THUE_GTGT.currHeight = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.currWidth = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_THUE_GTGT.Location = new System.Drawing.Point(11, 98);
            this.lblBIEN_HT__DEFA_THUE_GTGT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_THUE_GTGT.Name = "lblBIEN_HT__DEFA_THUE_GTGT";
            this.lblBIEN_HT__DEFA_THUE_GTGT.NewFont = null;
            this.lblBIEN_HT__DEFA_THUE_GTGT.NewSize = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Size = new System.Drawing.Size(141, 17);
            this.lblBIEN_HT__DEFA_THUE_GTGT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_THUE_GTGT.Text = "Thuế GTGT áp dụng";
            // 
            // cbbBIEN_HT__DEFA_HINHTHUC_SOKT
            // 
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Location = new System.Drawing.Point(232, 63);
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Name = "cbbBIEN_HT__DEFA_HINHTHUC_SOKT";
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Size = new System.Drawing.Size(371, 25);
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.Sorted = true;
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT.TabIndex = 2;
            // 
            // lblBIEN_HT__DEFA_HINHTHUC_SOKT
            // 
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.app1 = null;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.AutoSize = true;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.currHeight = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.currWidth = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Location = new System.Drawing.Point(11, 66);
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Name = "lblBIEN_HT__DEFA_HINHTHUC_SOKT";
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.NewFont = null;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.NewSize = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Size = new System.Drawing.Size(138, 17);
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.TabIndex = 0;
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT.Text = "Hình thức sổ kế toán";
            // 
            // cbbDM_TTE
            // 
            this.cbbDM_TTE.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_TTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbDM_TTE.FormattingEnabled = true;
            this.cbbDM_TTE.keyPressActive = true;
            this.cbbDM_TTE.Location = new System.Drawing.Point(232, 31);
            this.cbbDM_TTE.Margin = new System.Windows.Forms.Padding(4);
            this.cbbDM_TTE.Name = "cbbDM_TTE";
            this.cbbDM_TTE.Size = new System.Drawing.Size(371, 25);
            this.cbbDM_TTE.Sorted = true;
            this.cbbDM_TTE.TabIndex = 1;
            // 
            // lblDM_TTE
            // 
            this.lblDM_TTE.app1 = null;
            this.lblDM_TTE.AutoSize = true;
            this.lblDM_TTE.currHeight = 0;
            this.lblDM_TTE.currWidth = 0;
            this.lblDM_TTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblDM_TTE.Location = new System.Drawing.Point(11, 34);
            this.lblDM_TTE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDM_TTE.Name = "lblDM_TTE";
            this.lblDM_TTE.NewFont = null;
            this.lblDM_TTE.NewSize = 0;
            this.lblDM_TTE.Size = new System.Drawing.Size(147, 17);
            this.lblDM_TTE.TabIndex = 0;
            this.lblDM_TTE.Text = "Đơn vị tiền tệ áp dụng";
            // 
            // cbbDM_LHDV
            // 
            this.cbbDM_LHDV.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbDM_LHDV.FormattingEnabled = true;
            this.cbbDM_LHDV.keyPressActive = true;
            this.cbbDM_LHDV.Location = new System.Drawing.Point(232, -2);
            this.cbbDM_LHDV.Margin = new System.Windows.Forms.Padding(4);
            this.cbbDM_LHDV.Name = "cbbDM_LHDV";
            this.cbbDM_LHDV.Size = new System.Drawing.Size(371, 25);
            this.cbbDM_LHDV.Sorted = true;
            this.cbbDM_LHDV.TabIndex = 0;
            this.cbbDM_LHDV.Visible = false;
            // 
            // lblDM_LHDV
            // 
            this.lblDM_LHDV.app1 = null;
            this.lblDM_LHDV.AutoSize = true;
            this.lblDM_LHDV.currHeight = 0;
            this.lblDM_LHDV.currWidth = 0;
            this.lblDM_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblDM_LHDV.Location = new System.Drawing.Point(11, 1);
            this.lblDM_LHDV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDM_LHDV.Name = "lblDM_LHDV";
            this.lblDM_LHDV.NewFont = null;
            this.lblDM_LHDV.NewSize = 0;
            this.lblDM_LHDV.Size = new System.Drawing.Size(160, 17);
            this.lblDM_LHDV.TabIndex = 0;
            this.lblDM_LHDV.Text = "Chế độ kế toán áp dụng";
            this.lblDM_LHDV.Visible = false;
            // 
            // tabTTChung
            // 
            this.tabTTChung.Controls.Add(this.lblDONVI__MA_DIABAN_HC);
            this.tabTTChung.Controls.Add(this.txtDONVI__MA_DIABAN_HC);
            this.tabTTChung.Controls.Add(this.cbbDM_HLDV__TEN_LHDV);
            this.tabTTChung.Controls.Add(this.txtDONVI__MASO_DV_SDNS);
            this.tabTTChung.Controls.Add(this.lblDONVI__MASO_DV_SDNS);
            this.tabTTChung.Controls.Add(this.lblDONVI__TK_NGANSACH_KB);
            this.tabTTChung.Controls.Add(this.lblDM_HLDV__TEN_LHDV);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_KHOBAC);
            this.tabTTChung.Controls.Add(this.txtDONVI__TK_NGANSACH_KB);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_KHOBAC);
            this.tabTTChung.Controls.Add(this.btnFolder);
            this.tabTTChung.Controls.Add(this.pbDONVI__LOGO_PATH);
            this.tabTTChung.Controls.Add(this.txtDONVI__MASOTHUE_VAT);
            this.tabTTChung.Controls.Add(this.txtDONVI__MA_DONVI);
            this.tabTTChung.Controls.Add(this.txtDONVI__EMAIL);
            this.tabTTChung.Controls.Add(this.txtDONVI__FAX);
            this.tabTTChung.Controls.Add(this.txtDONVI__SO_DT);
            this.tabTTChung.Controls.Add(this.txtDONVI__TINH_TP);
            this.tabTTChung.Controls.Add(this.txtDONVI__QUAN_HUYEN);
            this.tabTTChung.Controls.Add(this.txtDONVI__THUMUC);
            this.tabTTChung.Controls.Add(this.txtDONVI__DIACHI);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_DONVI_CQ);
            this.tabTTChung.Controls.Add(this.txtDONVI__TEN_DONVI);
            this.tabTTChung.Controls.Add(this.lblDONVI__MASOTHUE_VAT);
            this.tabTTChung.Controls.Add(this.lblDONVI__FAX);
            this.tabTTChung.Controls.Add(this.ifS2008_Label12);
            this.tabTTChung.Controls.Add(this.lblDONVI__LOGO_PATH);
            this.tabTTChung.Controls.Add(this.lblDONVI__THUMUC);
            this.tabTTChung.Controls.Add(this.lblDONVI__MA_DONVI);
            this.tabTTChung.Controls.Add(this.lblDONVI__EMAIL);
            this.tabTTChung.Controls.Add(this.ifS2008_Label7);
            this.tabTTChung.Controls.Add(this.ifS2008_Label6);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_DONVI_CQ);
            this.tabTTChung.Controls.Add(this.lblDONVI__DIACHI);
            this.tabTTChung.Controls.Add(this.lblDONVI__TEN_DONVI);
            this.tabTTChung.Location = new System.Drawing.Point(4, 29);
            this.tabTTChung.Margin = new System.Windows.Forms.Padding(4);
            this.tabTTChung.Name = "tabTTChung";
            this.tabTTChung.Padding = new System.Windows.Forms.Padding(4);
            this.tabTTChung.Size = new System.Drawing.Size(961, 731);
            this.tabTTChung.TabIndex = 0;
            this.tabTTChung.Text = "Thông tin đơn vị";
            this.tabTTChung.UseVisualStyleBackColor = true;
            // 
            // lblDONVI__MA_DIABAN_HC
            // 
            this.lblDONVI__MA_DIABAN_HC.app1 = null;
            this.lblDONVI__MA_DIABAN_HC.AutoSize = true;
            this.lblDONVI__MA_DIABAN_HC.currHeight = 0;
            this.lblDONVI__MA_DIABAN_HC.currWidth = 0;
            this.lblDONVI__MA_DIABAN_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MA_DIABAN_HC.Location = new System.Drawing.Point(361, 105);
            this.lblDONVI__MA_DIABAN_HC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__MA_DIABAN_HC.Name = "lblDONVI__MA_DIABAN_HC";
            this.lblDONVI__MA_DIABAN_HC.NewFont = null;
            this.lblDONVI__MA_DIABAN_HC.NewSize = 0;
            this.lblDONVI__MA_DIABAN_HC.Size = new System.Drawing.Size(78, 17);
            this.lblDONVI__MA_DIABAN_HC.TabIndex = 90;
            this.lblDONVI__MA_DIABAN_HC.Text = "Mã địa bàn";
            // 
            // txtDONVI__MA_DIABAN_HC
            // 
            this.txtDONVI__MA_DIABAN_HC.app1 = null;
            this.txtDONVI__MA_DIABAN_HC.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MA_DIABAN_HC.currHeight = 0;
            this.txtDONVI__MA_DIABAN_HC.currWidth = 0;
            this.txtDONVI__MA_DIABAN_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MA_DIABAN_HC.FormName = "";
            this.txtDONVI__MA_DIABAN_HC.isUpper = false;
            this.txtDONVI__MA_DIABAN_HC.keyName = "F3";
            this.txtDONVI__MA_DIABAN_HC.keyNameOpenForm = "F10";
            this.txtDONVI__MA_DIABAN_HC.keyPressActive = true;
            this.txtDONVI__MA_DIABAN_HC.Location = new System.Drawing.Point(468, 101);
            this.txtDONVI__MA_DIABAN_HC.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__MA_DIABAN_HC.MaxLength = 20;
            this.txtDONVI__MA_DIABAN_HC.Name = "txtDONVI__MA_DIABAN_HC";
            this.txtDONVI__MA_DIABAN_HC.NewFont = null;
            this.txtDONVI__MA_DIABAN_HC.NewSize = 0;
            this.txtDONVI__MA_DIABAN_HC.onlyInputNumber = false;
            this.txtDONVI__MA_DIABAN_HC.RegExNot = "";
            this.txtDONVI__MA_DIABAN_HC.Size = new System.Drawing.Size(161, 24);
            this.txtDONVI__MA_DIABAN_HC.strToolTip = null;
            this.txtDONVI__MA_DIABAN_HC.TabIndex = 6;
            // 
            // cbbDM_HLDV__TEN_LHDV
            // 
            this.cbbDM_HLDV__TEN_LHDV.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDM_HLDV__TEN_LHDV.FormattingEnabled = true;
            this.cbbDM_HLDV__TEN_LHDV.keyPressActive = true;
            this.cbbDM_HLDV__TEN_LHDV.Location = new System.Drawing.Point(172, 390);
            this.cbbDM_HLDV__TEN_LHDV.Margin = new System.Windows.Forms.Padding(4);
            this.cbbDM_HLDV__TEN_LHDV.Name = "cbbDM_HLDV__TEN_LHDV";
            this.cbbDM_HLDV__TEN_LHDV.Size = new System.Drawing.Size(172, 28);
            this.cbbDM_HLDV__TEN_LHDV.Sorted = true;
            this.cbbDM_HLDV__TEN_LHDV.TabIndex = 3;
            this.cbbDM_HLDV__TEN_LHDV.Visible = false;
            // 
            // txtDONVI__MASO_DV_SDNS
            // 
            this.txtDONVI__MASO_DV_SDNS.app1 = null;
            this.txtDONVI__MASO_DV_SDNS.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MASO_DV_SDNS.currHeight = 0;
            this.txtDONVI__MASO_DV_SDNS.currWidth = 0;
            this.txtDONVI__MASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MASO_DV_SDNS.FormName = "";
            this.txtDONVI__MASO_DV_SDNS.isUpper = false;
            this.txtDONVI__MASO_DV_SDNS.keyName = "F3";
            this.txtDONVI__MASO_DV_SDNS.keyNameOpenForm = "F10";
            this.txtDONVI__MASO_DV_SDNS.keyPressActive = true;
            this.txtDONVI__MASO_DV_SDNS.Location = new System.Drawing.Point(172, 101);
            this.txtDONVI__MASO_DV_SDNS.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__MASO_DV_SDNS.MaxLength = 50;
            this.txtDONVI__MASO_DV_SDNS.Name = "txtDONVI__MASO_DV_SDNS";
            this.txtDONVI__MASO_DV_SDNS.NewFont = null;
            this.txtDONVI__MASO_DV_SDNS.NewSize = 0;
            this.txtDONVI__MASO_DV_SDNS.onlyInputNumber = false;
            this.txtDONVI__MASO_DV_SDNS.ReadOnly = true;
            this.txtDONVI__MASO_DV_SDNS.RegExNot = "";
            this.txtDONVI__MASO_DV_SDNS.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__MASO_DV_SDNS.strToolTip = null;
            this.txtDONVI__MASO_DV_SDNS.TabIndex = 5;
            // 
            // lblDONVI__MASO_DV_SDNS
            // 
            this.lblDONVI__MASO_DV_SDNS.app1 = null;
            this.lblDONVI__MASO_DV_SDNS.currHeight = 0;
            this.lblDONVI__MASO_DV_SDNS.currWidth = 0;
            this.lblDONVI__MASO_DV_SDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MASO_DV_SDNS.Location = new System.Drawing.Point(24, 96);
            this.lblDONVI__MASO_DV_SDNS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__MASO_DV_SDNS.Name = "lblDONVI__MASO_DV_SDNS";
            this.lblDONVI__MASO_DV_SDNS.NewFont = null;
            this.lblDONVI__MASO_DV_SDNS.NewSize = 0;
            this.lblDONVI__MASO_DV_SDNS.Size = new System.Drawing.Size(140, 38);
            this.lblDONVI__MASO_DV_SDNS.TabIndex = 85;
            this.lblDONVI__MASO_DV_SDNS.Text = "Mã đơn vị có quan hệ với NS";
            // 
            // lblDONVI__TK_NGANSACH_KB
            // 
            this.lblDONVI__TK_NGANSACH_KB.app1 = null;
            this.lblDONVI__TK_NGANSACH_KB.AutoSize = true;
            this.lblDONVI__TK_NGANSACH_KB.currHeight = 0;
            this.lblDONVI__TK_NGANSACH_KB.currWidth = 0;
            this.lblDONVI__TK_NGANSACH_KB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TK_NGANSACH_KB.Location = new System.Drawing.Point(25, 271);
            this.lblDONVI__TK_NGANSACH_KB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__TK_NGANSACH_KB.Name = "lblDONVI__TK_NGANSACH_KB";
            this.lblDONVI__TK_NGANSACH_KB.NewFont = null;
            this.lblDONVI__TK_NGANSACH_KB.NewSize = 0;
            this.lblDONVI__TK_NGANSACH_KB.Size = new System.Drawing.Size(87, 17);
            this.lblDONVI__TK_NGANSACH_KB.TabIndex = 83;
            this.lblDONVI__TK_NGANSACH_KB.Text = "Số tài khoản";
            // 
            // lblDM_HLDV__TEN_LHDV
            // 
            this.lblDM_HLDV__TEN_LHDV.app1 = null;
            this.lblDM_HLDV__TEN_LHDV.currHeight = 0;
            this.lblDM_HLDV__TEN_LHDV.currWidth = 0;
            this.lblDM_HLDV__TEN_LHDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDM_HLDV__TEN_LHDV.Location = new System.Drawing.Point(24, 391);
            this.lblDM_HLDV__TEN_LHDV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDM_HLDV__TEN_LHDV.Name = "lblDM_HLDV__TEN_LHDV";
            this.lblDM_HLDV__TEN_LHDV.NewFont = null;
            this.lblDM_HLDV__TEN_LHDV.NewSize = 0;
            this.lblDM_HLDV__TEN_LHDV.Size = new System.Drawing.Size(140, 22);
            this.lblDM_HLDV__TEN_LHDV.TabIndex = 86;
            this.lblDM_HLDV__TEN_LHDV.Text = "Tên loại hình đơn vị";
            this.lblDM_HLDV__TEN_LHDV.Visible = false;
            // 
            // lblDONVI__TEN_KHOBAC
            // 
            this.lblDONVI__TEN_KHOBAC.app1 = null;
            this.lblDONVI__TEN_KHOBAC.AutoSize = true;
            this.lblDONVI__TEN_KHOBAC.currHeight = 0;
            this.lblDONVI__TEN_KHOBAC.currWidth = 0;
            this.lblDONVI__TEN_KHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_KHOBAC.Location = new System.Drawing.Point(353, 235);
            this.lblDONVI__TEN_KHOBAC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__TEN_KHOBAC.Name = "lblDONVI__TEN_KHOBAC";
            this.lblDONVI__TEN_KHOBAC.NewFont = null;
            this.lblDONVI__TEN_KHOBAC.NewSize = 0;
            this.lblDONVI__TEN_KHOBAC.Size = new System.Drawing.Size(87, 17);
            this.lblDONVI__TEN_KHOBAC.TabIndex = 84;
            this.lblDONVI__TEN_KHOBAC.Text = "Tên kho bạc";
            // 
            // txtDONVI__TK_NGANSACH_KB
            // 
            this.txtDONVI__TK_NGANSACH_KB.app1 = null;
            this.txtDONVI__TK_NGANSACH_KB.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TK_NGANSACH_KB.currHeight = 0;
            this.txtDONVI__TK_NGANSACH_KB.currWidth = 0;
            this.txtDONVI__TK_NGANSACH_KB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TK_NGANSACH_KB.FormName = "";
            this.txtDONVI__TK_NGANSACH_KB.isUpper = false;
            this.txtDONVI__TK_NGANSACH_KB.keyName = "F3";
            this.txtDONVI__TK_NGANSACH_KB.keyNameOpenForm = "F10";
            this.txtDONVI__TK_NGANSACH_KB.keyPressActive = true;
            this.txtDONVI__TK_NGANSACH_KB.Location = new System.Drawing.Point(172, 268);
            this.txtDONVI__TK_NGANSACH_KB.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__TK_NGANSACH_KB.MaxLength = 50;
            this.txtDONVI__TK_NGANSACH_KB.Name = "txtDONVI__TK_NGANSACH_KB";
            this.txtDONVI__TK_NGANSACH_KB.NewFont = null;
            this.txtDONVI__TK_NGANSACH_KB.NewSize = 0;
            this.txtDONVI__TK_NGANSACH_KB.onlyInputNumber = false;
            this.txtDONVI__TK_NGANSACH_KB.RegExNot = "";
            this.txtDONVI__TK_NGANSACH_KB.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__TK_NGANSACH_KB.strToolTip = null;
            this.txtDONVI__TK_NGANSACH_KB.TabIndex = 15;
            // 
            // txtDONVI__TEN_KHOBAC
            // 
            this.txtDONVI__TEN_KHOBAC.app1 = null;
            this.txtDONVI__TEN_KHOBAC.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_KHOBAC.currHeight = 0;
            this.txtDONVI__TEN_KHOBAC.currWidth = 0;
            this.txtDONVI__TEN_KHOBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_KHOBAC.FormName = "";
            this.txtDONVI__TEN_KHOBAC.isUpper = false;
            this.txtDONVI__TEN_KHOBAC.keyName = "F3";
            this.txtDONVI__TEN_KHOBAC.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_KHOBAC.keyPressActive = true;
            this.txtDONVI__TEN_KHOBAC.Location = new System.Drawing.Point(468, 235);
            this.txtDONVI__TEN_KHOBAC.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__TEN_KHOBAC.MaxLength = 100;
            this.txtDONVI__TEN_KHOBAC.Name = "txtDONVI__TEN_KHOBAC";
            this.txtDONVI__TEN_KHOBAC.NewFont = null;
            this.txtDONVI__TEN_KHOBAC.NewSize = 0;
            this.txtDONVI__TEN_KHOBAC.onlyInputNumber = false;
            this.txtDONVI__TEN_KHOBAC.RegExNot = "";
            this.txtDONVI__TEN_KHOBAC.Size = new System.Drawing.Size(161, 24);
            this.txtDONVI__TEN_KHOBAC.strToolTip = null;
            this.txtDONVI__TEN_KHOBAC.TabIndex = 13;
            // 
            // btnFolder
            // 
            this.btnFolder.app1 = null;
            this.btnFolder.currHeight = 0;
            this.btnFolder.currWidth = 0;
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.Location = new System.Drawing.Point(633, 299);
            this.btnFolder.Margin = new System.Windows.Forms.Padding(4);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.NewFont = null;
            this.btnFolder.NewSize = 0;
            this.btnFolder.Size = new System.Drawing.Size(33, 28);
            this.btnFolder.TabIndex = 10;
            this.btnFolder.Text = "...";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Visible = false;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // pbDONVI__LOGO_PATH
            // 
            this.pbDONVI__LOGO_PATH.ContextMenuStrip = this.ClearImage;
            this.pbDONVI__LOGO_PATH.Location = new System.Drawing.Point(660, 25);
            this.pbDONVI__LOGO_PATH.Margin = new System.Windows.Forms.Padding(4);
            this.pbDONVI__LOGO_PATH.Name = "pbDONVI__LOGO_PATH";
            this.pbDONVI__LOGO_PATH.Size = new System.Drawing.Size(119, 101);
            this.pbDONVI__LOGO_PATH.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDONVI__LOGO_PATH.TabIndex = 4;
            this.pbDONVI__LOGO_PATH.TabStop = false;
            this.pbDONVI__LOGO_PATH.Visible = false;
            this.pbDONVI__LOGO_PATH.DoubleClick += new System.EventHandler(this.pbDONVI__LOGO_PATH_DoubleClick);
            // 
            // ClearImage
            // 
            this.ClearImage.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.ClearImage.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ClearImage_});
        }
    }
}
