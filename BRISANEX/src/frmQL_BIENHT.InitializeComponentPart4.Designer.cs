using System;
using System.Windows.Forms;
using System.Drawing;
using IFS2008_DataAccess;
using TelbeLio;
using KETOAN;
using DynamicReport;
using System.Data.SqlTypes;


namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {


        #region [ Các hàm override ]

        #region [ Vẽ giao diện Form]

        /// <summary>
        /// Decimal-place spinners stop at 4, the same as the read-only preview boxes' decimal
        /// limit.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtNVU2__TEN_NVU.Location = new System.Drawing.Point(233, 559);
            this.txtNVU2__TEN_NVU.Margin = new System.Windows.Forms.Padding(4);
            this.txtNVU2__TEN_NVU.MaxLength = 50;
            this.txtNVU2__TEN_NVU.Name = "txtNVU2__TEN_NVU";
            this.txtNVU2__TEN_NVU.NewFont = null;
            this.txtNVU2__TEN_NVU.NewSize = 0F;
            this.txtNVU2__TEN_NVU.onlyInputNumber = false;
            this.txtNVU2__TEN_NVU.RegExNot = "";
            this.txtNVU2__TEN_NVU.Size = new System.Drawing.Size(132, 24);
            this.txtNVU2__TEN_NVU.strToolTip = null;
            this.txtNVU2__TEN_NVU.TabIndex = 16;
            this.txtNVU2__TEN_NVU.Visible = false;
            // 
            // txtNVU1__TEN_NVU
            // 
            this.txtNVU1__TEN_NVU.app1 = null;
            this.txtNVU1__TEN_NVU.booAlowSendTabByKeyArrow = true;
            this.txtNVU1__TEN_NVU.currHeight = 0;
            this.txtNVU1__TEN_NVU.currWidth = 0;
            this.txtNVU1__TEN_NVU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtNVU1__TEN_NVU.FormName = "";
            this.txtNVU1__TEN_NVU.isUpper = false;
            this.txtNVU1__TEN_NVU.keyName = "F3";
            this.txtNVU1__TEN_NVU.keyNameOpenForm = "F10";
            this.txtNVU1__TEN_NVU.keyPressActive = true;
            this.txtNVU1__TEN_NVU.Location = new System.Drawing.Point(233, 524);
            this.txtNVU1__TEN_NVU.Margin = new System.Windows.Forms.Padding(4);
            this.txtNVU1__TEN_NVU.MaxLength = 50;
            this.txtNVU1__TEN_NVU.Name = "txtNVU1__TEN_NVU";
            this.txtNVU1__TEN_NVU.NewFont = null;
            this.txtNVU1__TEN_NVU.NewSize = 0F;
            this.txtNVU1__TEN_NVU.onlyInputNumber = false;
            this.txtNVU1__TEN_NVU.RegExNot = "";
            this.txtNVU1__TEN_NVU.Size = new System.Drawing.Size(132, 24);
            this.txtNVU1__TEN_NVU.strToolTip = null;
            this.txtNVU1__TEN_NVU.TabIndex = 14;
            this.txtNVU1__TEN_NVU.Visible = false;
            // 
            // lblBIEN_HT__DEFA_THUCCHI
            // 
            this.lblBIEN_HT__DEFA_THUCCHI.app1 = null;
            this.lblBIEN_HT__DEFA_THUCCHI.currHeight = 0;
            this.lblBIEN_HT__DEFA_THUCCHI.currWidth = 0;
            this.lblBIEN_HT__DEFA_THUCCHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_THUCCHI.Location = new System.Drawing.Point(12, 559);
            this.lblBIEN_HT__DEFA_THUCCHI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_THUCCHI.Name = "lblBIEN_HT__DEFA_THUCCHI";
            this.lblBIEN_HT__DEFA_THUCCHI.NewFont = null;
            this.lblBIEN_HT__DEFA_THUCCHI.NewSize = 0F;
            this.lblBIEN_HT__DEFA_THUCCHI.Size = new System.Drawing.Size(209, 34);
            this.lblBIEN_HT__DEFA_THUCCHI.TabIndex = 32;
            this.lblBIEN_HT__DEFA_THUCCHI.Text = "Nghiệp vụ thực chi";
            this.lblBIEN_HT__DEFA_THUCCHI.Visible = false;
            // 
            // lblBIEN_HT__DEFA_TAMUNG
            // 
            this.lblBIEN_HT__DEFA_TAMUNG.app1 = null;
            this.lblBIEN_HT__DEFA_TAMUNG.currHeight = 0;
            this.lblBIEN_HT__DEFA_TAMUNG.currWidth = 0;
            this.lblBIEN_HT__DEFA_TAMUNG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_TAMUNG.Location = new System.Drawing.Point(12, 523);
            this.lblBIEN_HT__DEFA_TAMUNG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TAMUNG.Name = "lblBIEN_HT__DEFA_TAMUNG";
            this.lblBIEN_HT__DEFA_TAMUNG.NewFont = null;
            this.lblBIEN_HT__DEFA_TAMUNG.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TAMUNG.Size = new System.Drawing.Size(209, 34);
            this.lblBIEN_HT__DEFA_TAMUNG.TabIndex = 30;
            this.lblBIEN_HT__DEFA_TAMUNG.Text = "Nghiệp vụ tạm ứng";
            this.lblBIEN_HT__DEFA_TAMUNG.Visible = false;
            // 
            // rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE
            // 
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.AutoSize = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.keyPressActive = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Location = new System.Drawing.Point(309, 407);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Margin = new System.Windows.Forms.Padding(4);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Name = "rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE";
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Size = new System.Drawing.Size(58, 21);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.TabIndex = 13;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.TabStop = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Text = "Nam";
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.UseVisualStyleBackColor = true;
            // 
            // rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE
            // 
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.AutoSize = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.keyPressActive = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Location = new System.Drawing.Point(235, 407);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Margin = new System.Windows.Forms.Padding(4);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Name = "rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE";
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Size = new System.Drawing.Size(53, 21);
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.TabIndex = 12;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.TabStop = true;
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Text = "Bắc";
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.UseVisualStyleBackColor = true;
            // 
            // lblBIEN_HT__SUDUNG_NNMIENBAC
            // 
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.app1 = null;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.currHeight = 0;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.currWidth = 0;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Location = new System.Drawing.Point(12, 407);
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Name = "lblBIEN_HT__SUDUNG_NNMIENBAC";
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.NewFont = null;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.NewSize = 0F;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Size = new System.Drawing.Size(149, 22);
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.TabIndex = 26;
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.Text = "Số tiền viết bằng chữ";
            this.lblBIEN_HT__SUDUNG_NNMIENBAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBIEN_HT__DINHDANG_SOAM
            // 
            this.lblBIEN_HT__DINHDANG_SOAM.app1 = null;
            this.lblBIEN_HT__DINHDANG_SOAM.AutoSize = true;
            this.lblBIEN_HT__DINHDANG_SOAM.currHeight = 0;
            this.lblBIEN_HT__DINHDANG_SOAM.currWidth = 0;
            this.lblBIEN_HT__DINHDANG_SOAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DINHDANG_SOAM.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblBIEN_HT__DINHDANG_SOAM.Location = new System.Drawing.Point(391, 378);
            this.lblBIEN_HT__DINHDANG_SOAM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DINHDANG_SOAM.Name = "lblBIEN_HT__DINHDANG_SOAM";
            this.lblBIEN_HT__DINHDANG_SOAM.NewFont = null;
            this.lblBIEN_HT__DINHDANG_SOAM.NewSize = 0F;
            this.lblBIEN_HT__DINHDANG_SOAM.Size = new System.Drawing.Size(165, 17);
            this.lblBIEN_HT__DINHDANG_SOAM.TabIndex = 18;
            this.lblBIEN_HT__DINHDANG_SOAM.Text = "Hiển thị định dạng số âm";
            // 
            // cbbBIEN_HT__DINHDANG_SOAM
            // 
            this.cbbBIEN_HT__DINHDANG_SOAM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbBIEN_HT__DINHDANG_SOAM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbBIEN_HT__DINHDANG_SOAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DINHDANG_SOAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DINHDANG_SOAM.FormattingEnabled = true;
            this.cbbBIEN_HT__DINHDANG_SOAM.keyPressActive = true;
            this.cbbBIEN_HT__DINHDANG_SOAM.Location = new System.Drawing.Point(232, 372);
            this.cbbBIEN_HT__DINHDANG_SOAM.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DINHDANG_SOAM.Name = "cbbBIEN_HT__DINHDANG_SOAM";
            this.cbbBIEN_HT__DINHDANG_SOAM.Size = new System.Drawing.Size(133, 25);
            this.cbbBIEN_HT__DINHDANG_SOAM.Sorted = true;
            this.cbbBIEN_HT__DINHDANG_SOAM.TabIndex = 11;
            this.cbbBIEN_HT__DINHDANG_SOAM.SelectedIndexChanged += new System.EventHandler(this.cbbBIEN_HT__DINHDANG_SOAM_SelectedIndexChanged);
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(12, 372);
            this.ifS2008_Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(209, 34);
            this.ifS2008_Label1.TabIndex = 23;
            this.ifS2008_Label1.Text = "Định dạng số âm trên báo cáo";
            // 
            // cbbBIEN_HT__DEFA_MADUAN
            // 
            this.cbbBIEN_HT__DEFA_MADUAN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbBIEN_HT__DEFA_MADUAN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbBIEN_HT__DEFA_MADUAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_MADUAN.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_MADUAN.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_MADUAN.Location = new System.Drawing.Point(232, 304);
            this.cbbBIEN_HT__DEFA_MADUAN.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_MADUAN.Name = "cbbBIEN_HT__DEFA_MADUAN";
            this.cbbBIEN_HT__DEFA_MADUAN.Size = new System.Drawing.Size(132, 25);
            this.cbbBIEN_HT__DEFA_MADUAN.Sorted = true;
            this.cbbBIEN_HT__DEFA_MADUAN.TabIndex = 9;
            // 
            // cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA
            // 
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Location = new System.Drawing.Point(233, 201);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Name = "cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA";
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Size = new System.Drawing.Size(132, 25);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Sorted = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.TabIndex = 6;
            // 
            // cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO
            // 
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Location = new System.Drawing.Point(232, 166);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Name = "cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO";
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Size = new System.Drawing.Size(132, 25);
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Sorted = true;
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.TabIndex = 5;
            // 
            // ckBIEN_HT__SUDUNG_MAUCT_MOI
            // 
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Checked = true;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.HandledOnCheckChanged = false;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Location = new System.Drawing.Point(431, 565);
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Name = "ckBIEN_HT__SUDUNG_MAUCT_MOI";
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Size = new System.Drawing.Size(405, 21);
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.TabIndex = 30;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Text = "Sử dụng mẫu chứng từ kho bạc theo QĐ 120/2008/QĐ-BTC";
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.UseVisualStyleBackColor = true;
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI.Visible = false;
            // 
            // ifS2008_Label9
            // 
            this.ifS2008_Label9.app1 = null;
            this.ifS2008_Label9.AutoSize = true;
            this.ifS2008_Label9.currHeight = 0;
            this.ifS2008_Label9.currWidth = 0;
            this.ifS2008_Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_Label9.Location = new System.Drawing.Point(600, 335);
            this.ifS2008_Label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label9.Name = "ifS2008_Label9";
            this.ifS2008_Label9.NewFont = null;
            this.ifS2008_Label9.NewSize = 0F;
            this.ifS2008_Label9.Size = new System.Drawing.Size(104, 17);
            this.ifS2008_Label9.TabIndex = 17;
            this.ifS2008_Label9.Text = "Năm hạch toán";
            // 
            // lblBIEN_HT__DEFA_THANG_HT
            // 
            this.lblBIEN_HT__DEFA_THANG_HT.app1 = null;
            this.lblBIEN_HT__DEFA_THANG_HT.AutoSize = true;
            this.lblBIEN_HT__DEFA_THANG_HT.currHeight = 0;
            this.lblBIEN_HT__DEFA_THANG_HT.currWidth = 0;
            this.lblBIEN_HT__DEFA_THANG_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_THANG_HT.Location = new System.Drawing.Point(388, 336);
            this.lblBIEN_HT__DEFA_THANG_HT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_THANG_HT.Name = "lblBIEN_HT__DEFA_THANG_HT";
            this.lblBIEN_HT__DEFA_THANG_HT.NewFont = null;
            this.lblBIEN_HT__DEFA_THANG_HT.NewSize = 0F;
            this.lblBIEN_HT__DEFA_THANG_HT.Size = new System.Drawing.Size(116, 17);
            this.lblBIEN_HT__DEFA_THANG_HT.TabIndex = 17;
            this.lblBIEN_HT__DEFA_THANG_HT.Text = "Tháng hạch toán";
            // 
            // cbbBIEN_HT__DEFA_THANG_HT
            // 
            this.cbbBIEN_HT__DEFA_THANG_HT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_THANG_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEN_HT__DEFA_THANG_HT.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_THANG_HT.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_THANG_HT.Location = new System.Drawing.Point(535, 330);
            this.cbbBIEN_HT__DEFA_THANG_HT.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_THANG_HT.Name = "cbbBIEN_HT__DEFA_THANG_HT";
            this.cbbBIEN_HT__DEFA_THANG_HT.Size = new System.Drawing.Size(56, 25);
            this.cbbBIEN_HT__DEFA_THANG_HT.Sorted = true;
            this.cbbBIEN_HT__DEFA_THANG_HT.TabIndex = 16;
            // 
            // lbl_BIEN_HT__NUMBER_SEPARATOR
            // 
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.app1 = null;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.currHeight = 0;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.currWidth = 0;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Location = new System.Drawing.Point(13, 270);
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Name = "lbl_BIEN_HT__NUMBER_SEPARATOR";
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.NewFont = null;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.NewSize = 0F;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Size = new System.Drawing.Size(220, 32);
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.TabIndex = 14;
            this.lbl_BIEN_HT__NUMBER_SEPARATOR.Text = "Ký tự phân cách số tiền cập nhật ";
            // 
            // ckBIEN_HT__SUDUNG_DUYET_CTU
            // 
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Checked = true;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.HandledOnCheckChanged = false;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Location = new System.Drawing.Point(395, 411);
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Margin = new System.Windows.Forms.Padding(4);
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Name = "ckBIEN_HT__SUDUNG_DUYET_CTU";
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Size = new System.Drawing.Size(251, 21);
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.TabIndex = 19;
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.Text = "Sử dụng chức năng duyệt chứng từ";
            this.ckBIEN_HT__SUDUNG_DUYET_CTU.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label4
            // 
            this.ifS2008_Label4.app1 = null;
            this.ifS2008_Label4.AutoSize = true;
            this.ifS2008_Label4.currHeight = 0;
            this.ifS2008_Label4.currWidth = 0;
            this.ifS2008_Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_Label4.Location = new System.Drawing.Point(13, 138);
            this.ifS2008_Label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label4.Name = "ifS2008_Label4";
            this.ifS2008_Label4.NewFont = null;
            this.ifS2008_Label4.NewSize = 0F;
            this.ifS2008_Label4.Size = new System.Drawing.Size(108, 17);
            this.ifS2008_Label4.TabIndex = 13;
            this.ifS2008_Label4.Text = "Kí tự thập phân ";
            // 
            // cbb_BIEN_HT__NUMBER_SEPARATOR
            // 
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Enabled = false;
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.FormattingEnabled = true;
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.keyPressActive = true;
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Location = new System.Drawing.Point(232, 270);
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Margin = new System.Windows.Forms.Padding(4);
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Name = "cbb_BIEN_HT__NUMBER_SEPARATOR";
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Size = new System.Drawing.Size(132, 25);
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Sorted = true;
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.TabIndex = 8;
            // 
            // cbbBIEB_HT__DECIMAL_SYMBOL
            // 
            this.cbbBIEB_HT__DECIMAL_SYMBOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Enabled = false;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbBIEB_HT__DECIMAL_SYMBOL.FormattingEnabled = true;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.keyPressActive = true;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Location = new System.Drawing.Point(232, 132);
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Name = "cbbBIEB_HT__DECIMAL_SYMBOL";
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Size = new System.Drawing.Size(132, 25);
            this.cbbBIEB_HT__DECIMAL_SYMBOL.Sorted = true;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.TabIndex = 4;
            this.cbbBIEB_HT__DECIMAL_SYMBOL.SelectedIndexChanged += new System.EventHandler(this.cbbBIEB_HT__DECIMAL_SYMBOL_SelectedIndexChanged);
            // 
            // lblBIEN_HT__DEFA_MACHUONG
            // 
            this.lblBIEN_HT__DEFA_MACHUONG.app1 = null;
            this.lblBIEN_HT__DEFA_MACHUONG.AutoSize = true;
            this.lblBIEN_HT__DEFA_MACHUONG.currHeight = 0;
            this.lblBIEN_HT__DEFA_MACHUONG.currWidth = 0;
            this.lblBIEN_HT__DEFA_MACHUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBIEN_HT__DEFA_MACHUONG.Location = new System.Drawing.Point(452, 523);
            this.lblBIEN_HT__DEFA_MACHUONG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_MACHUONG.Name = "lblBIEN_HT__DEFA_MACHUONG";
            this.lblBIEN_HT__DEFA_MACHUONG.NewFont = null;
            this.lblBIEN_HT__DEFA_MACHUONG.NewSize = 0F;
            this.lblBIEN_HT__DEFA_MACHUONG.Size = new System.Drawing.Size(148, 17);
            this.lblBIEN_HT__DEFA_MACHUONG.TabIndex = 0;
            this.lblBIEN_HT__DEFA_MACHUONG.Text = "Mã chương ngầm định";
            this.lblBIEN_HT__DEFA_MACHUONG.Visible = false;
            // 
            // ifS2008_GroupBox3
            // 
            this.ifS2008_GroupBox3.Controls.Add(this.txtBIEN_HT__DEFA_TP_TIEN_NTE);
            this.ifS2008_GroupBox3.Controls.Add(this.nudBIEN_HT__DEFA_TP_TIEN_VND);
            this.ifS2008_GroupBox3.Controls.Add(this.txtBIEN_HT__DEFA_TP_TIEN_VND);
            this.ifS2008_GroupBox3.Controls.Add(this.nudBIEN_HT__DEFA_TP_TIEN_NTE);
            this.ifS2008_GroupBox3.Controls.Add(this.txtBIEN_HT__DEFA_TP_SOLUONG);
            this.ifS2008_GroupBox3.Controls.Add(this.nudBIEN_HT__DEFA_TP_SOLUONG);
            this.ifS2008_GroupBox3.Controls.Add(this.lblBIEN_HT__DEFA_TP_TIEN_VND);
            this.ifS2008_GroupBox3.Controls.Add(this.lblBIEN_HT__DEFA_TP_TIEN_NTE);
            this.ifS2008_GroupBox3.Controls.Add(this.lblBIEN_HT__DEFA_TP_SOLUONG);
            this.ifS2008_GroupBox3.Controls.Add(this.txtBIEN_HT__DEFA_TP_DGVND);
            this.ifS2008_GroupBox3.Controls.Add(this.nudBIEN_HT__DEFA_TP_DGVND);
            this.ifS2008_GroupBox3.Controls.Add(this.txtBIEN_HT__DEFA_TP_DGNTE);
            this.ifS2008_GroupBox3.Controls.Add(this.nudBIEN_HT__DEFA_TP_DGNTE);
            this.ifS2008_GroupBox3.Controls.Add(this.lblBIEN_HT__DEFA_TP_DGVND);
            this.ifS2008_GroupBox3.Controls.Add(this.lblBIEN_HT__DEFA_TP_DGNTE);
            this.ifS2008_GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ifS2008_GroupBox3.Location = new System.Drawing.Point(383, 132);
            this.ifS2008_GroupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox3.Name = "ifS2008_GroupBox3";
            this.ifS2008_GroupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox3.Size = new System.Drawing.Size(423, 192);
            this.ifS2008_GroupBox3.TabIndex = 15;
            this.ifS2008_GroupBox3.TabStop = false;
            this.ifS2008_GroupBox3.Text = "Giá trị thập phân";
            // 
            // txtBIEN_HT__DEFA_TP_TIEN_NTE
            // 
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._MaxLength = ((TelbeLio.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._NumOfAfterDigitDecimal = ((TelbeLio.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._NumOfGroup = ((TelbeLio.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.app1 = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.FormName = "";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Location = new System.Drawing.Point(248, 55);
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Name = "txtBIEN_HT__DEFA_TP_TIEN_NTE";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Required = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Size = new System.Drawing.Size(164, 25);
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.TabIndex = 11;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.TypeTextBoxNumBer = TelbeLio.TypeTextBox.IFS2;
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudBIEN_HT__DEFA_TP_TIEN_VND
            // 
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.Location = new System.Drawing.Point(152, 89);
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.Margin = new System.Windows.Forms.Padding(4);
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.Name = "nudBIEN_HT__DEFA_TP_TIEN_VND";
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.Size = new System.Drawing.Size(69, 23);
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.TabIndex = 4;
            this.nudBIEN_HT__DEFA_TP_TIEN_VND.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_TIEN_VND_ValueChanged);
            // 
            // txtBIEN_HT__DEFA_TP_TIEN_VND
            // 
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._MaxLength = ((TelbeLio.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._NumOfAfterDigitDecimal = ((TelbeLio.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._NumOfGroup = ((TelbeLio.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_TIEN_VND._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.app1 = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.FormName = "";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Location = new System.Drawing.Point(248, 88);
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Name = "txtBIEN_HT__DEFA_TP_TIEN_VND";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Required = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Size = new System.Drawing.Size(164, 25);
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.TabIndex = 13;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.TypeTextBoxNumBer = TelbeLio.TypeTextBox.IFS2;
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudBIEN_HT__DEFA_TP_TIEN_NTE
            // 
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Location = new System.Drawing.Point(152, 57);
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Margin = new System.Windows.Forms.Padding(4);
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Name = "nudBIEN_HT__DEFA_TP_TIEN_NTE";
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Size = new System.Drawing.Size(69, 23);
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.TabIndex = 3;
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_TIEN_NTE_ValueChanged);
            // 
            // txtBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.txtBIEN_HT__DEFA_TP_SOLUONG._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_SOLUONG._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_SOLUONG._MaxLength = ((TelbeLio.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._NumOfAfterDigitDecimal = ((TelbeLio.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._NumOfGroup = ((TelbeLio.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_SOLUONG._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.app1 = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_SOLUONG.FormName = "";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(248, 21);
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TP_SOLUONG.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Name = "txtBIEN_HT__DEFA_TP_SOLUONG";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Required = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(164, 25);
            this.txtBIEN_HT__DEFA_TP_SOLUONG.strToolTip = null;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 5;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TabStop = false;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.TypeTextBoxNumBer = TelbeLio.TypeTextBox.IFS2;
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(152, 25);
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Margin = new System.Windows.Forms.Padding(4);
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Name = "nudBIEN_HT__DEFA_TP_SOLUONG";
            this.nudBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(69, 23);
            this.nudBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 0;
            this.nudBIEN_HT__DEFA_TP_SOLUONG.ValueChanged += new System.EventHandler(this.nudBIEN_HT__DEFA_TP_SOLUONG_ValueChanged);
            // 
            // lblBIEN_HT__DEFA_TP_TIEN_VND
            // 
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.app1 = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Location = new System.Drawing.Point(8, 94);
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Name = "lblBIEN_HT__DEFA_TP_TIEN_VND";
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Size = new System.Drawing.Size(69, 17);
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_VND.Text = "Tiền VND";
            // 
            // lblBIEN_HT__DEFA_TP_TIEN_NTE
            // 
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.app1 = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Location = new System.Drawing.Point(8, 62);
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Name = "lblBIEN_HT__DEFA_TP_TIEN_NTE";
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Size = new System.Drawing.Size(91, 17);
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE.Text = "Tiền ngoại tệ";
            // 
            // lblBIEN_HT__DEFA_TP_SOLUONG
            // 
            this.lblBIEN_HT__DEFA_TP_SOLUONG.app1 = null;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.AutoSize = true;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.currHeight = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.currWidth = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Location = new System.Drawing.Point(8, 28);
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Name = "lblBIEN_HT__DEFA_TP_SOLUONG";
            this.lblBIEN_HT__DEFA_TP_SOLUONG.NewFont = null;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.NewSize = 0F;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Size = new System.Drawing.Size(77, 17);
            this.lblBIEN_HT__DEFA_TP_SOLUONG.TabIndex = 0;
            this.lblBIEN_HT__DEFA_TP_SOLUONG.Text = "Thập phân";
            // 
            // txtBIEN_HT__DEFA_TP_DGVND
            // 
            this.txtBIEN_HT__DEFA_TP_DGVND._AllowCelling = false;
            this.txtBIEN_HT__DEFA_TP_DGVND._DecimalSeperate = '.';
            this.txtBIEN_HT__DEFA_TP_DGVND._GroupSeperate = ' ';
            this.txtBIEN_HT__DEFA_TP_DGVND._MaxLength = ((TelbeLio.OverDecimal)(17));
            this.txtBIEN_HT__DEFA_TP_DGVND._NumOfAfterDigitDecimal = ((TelbeLio.ApterDecimal)(0));
            this.txtBIEN_HT__DEFA_TP_DGVND._NumOfGroup = ((TelbeLio.NumofGroup)(3));
            this.txtBIEN_HT__DEFA_TP_DGVND._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__DEFA_TP_DGVND.AllowSoAm = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.app1 = null;
            this.txtBIEN_HT__DEFA_TP_DGVND.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__DEFA_TP_DGVND.Calculated = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.currHeight = 0;
            this.txtBIEN_HT__DEFA_TP_DGVND.currWidth = 0;
            this.txtBIEN_HT__DEFA_TP_DGVND.DecimalDigits = 0;
            this.txtBIEN_HT__DEFA_TP_DGVND.DecimalSeparator = ".";
            this.txtBIEN_HT__DEFA_TP_DGVND.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_TP_DGVND.FormName = "";
            this.txtBIEN_HT__DEFA_TP_DGVND.GroupSeparator = " ";
            this.txtBIEN_HT__DEFA_TP_DGVND.IsShow_Message = true;
            this.txtBIEN_HT__DEFA_TP_DGVND.isUpper = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.keyName = "F3";
            this.txtBIEN_HT__DEFA_TP_DGVND.keyNameOpenForm = "F10";
            this.txtBIEN_HT__DEFA_TP_DGVND.keyPressActive = true;
            this.txtBIEN_HT__DEFA_TP_DGVND.Location = new System.Drawing.Point(248, 155);
            this.txtBIEN_HT__DEFA_TP_DGVND.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__DEFA_TP_DGVND.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__DEFA_TP_DGVND.MaxLengthInteger = 17;
            this.txtBIEN_HT__DEFA_TP_DGVND.Name = "txtBIEN_HT__DEFA_TP_DGVND";
            this.txtBIEN_HT__DEFA_TP_DGVND.NewFont = null;
            this.txtBIEN_HT__DEFA_TP_DGVND.NewSize = 0;
            this.txtBIEN_HT__DEFA_TP_DGVND.onlyInputNumber = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.ReadOnly = true;
            this.txtBIEN_HT__DEFA_TP_DGVND.RegExNot = "";
            this.txtBIEN_HT__DEFA_TP_DGVND.Required = false;
            this.txtBIEN_HT__DEFA_TP_DGVND.Size = new System.Drawing.Size(164, 25);
        }

        #endregion
        #endregion
    }
}
