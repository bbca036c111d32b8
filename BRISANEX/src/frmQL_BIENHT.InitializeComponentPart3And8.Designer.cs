namespace BRISANEX
{
    partial class frmQL_BIENHT
    {
        /// <summary>
        /// Lays out the remaining unit fields and the fixed-asset, inventory and default values
        /// tabs (between Part2 and Part4).
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lblDONVI__KETOAN_TRUONG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__KETOAN_TRUONG.Location = new System.Drawing.Point(460, 59);
            this.lblDONVI__KETOAN_TRUONG.Name = "lblDONVI__KETOAN_TRUONG";
            this.lblDONVI__KETOAN_TRUONG.Size = new System.Drawing.Size(110, 17);
            this.lblDONVI__KETOAN_TRUONG.TabIndex = 101;
            this.lblDONVI__KETOAN_TRUONG.Text = "Kế toán trưởng";
            // 
            // txtDONVI__TEN_GIAMDOC_TTDV
            // 
            this.txtDONVI__TEN_GIAMDOC_TTDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_GIAMDOC_TTDV.keyPressActive = true;
            this.txtDONVI__TEN_GIAMDOC_TTDV.Location = new System.Drawing.Point(558, 23);
            this.txtDONVI__TEN_GIAMDOC_TTDV.MaxLength = 30;
            this.txtDONVI__TEN_GIAMDOC_TTDV.Name = "txtDONVI__TEN_GIAMDOC_TTDV";
            this.txtDONVI__TEN_GIAMDOC_TTDV.Size = new System.Drawing.Size(220, 24);
            this.txtDONVI__TEN_GIAMDOC_TTDV.TabIndex = 1;
            // 
            // lblDONVI__TEN_GIAMDOC_TTDV
            // 
            this.lblDONVI__TEN_GIAMDOC_TTDV.AutoSize = true;
            this.lblDONVI__TEN_GIAMDOC_TTDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_GIAMDOC_TTDV.Location = new System.Drawing.Point(460, 27);
            this.lblDONVI__TEN_GIAMDOC_TTDV.Name = "lblDONVI__TEN_GIAMDOC_TTDV";
            this.lblDONVI__TEN_GIAMDOC_TTDV.Size = new System.Drawing.Size(130, 17);
            this.lblDONVI__TEN_GIAMDOC_TTDV.TabIndex = 102;
            this.lblDONVI__TEN_GIAMDOC_TTDV.Text = "Thủ trưởng đơn vị";
            // 
            // tabCTQL
            // 
            this.tabCTQL.Location = new System.Drawing.Point(4, 29);
            this.tabCTQL.Margin = new System.Windows.Forms.Padding(4);
            this.tabCTQL.Name = "tabCTQL";
            this.tabCTQL.Size = new System.Drawing.Size(961, 731);
            this.tabCTQL.TabIndex = 4;
            this.tabCTQL.Text = "Chương trình quản lý";
            this.tabCTQL.UseVisualStyleBackColor = true;
            // 
            // tabTSCD
            // 
            this.tabTSCD.Controls.Add(this.ifS2008_GroupBox1);
            this.tabTSCD.Controls.Add(this.cbbDEFAULT_HAOMON);
            this.tabTSCD.Controls.Add(this.lblDEFAULT_HAOMON);
            this.tabTSCD.Controls.Add(this.cbb_BIEN_HT__DEFAULT_MONTH_HM);
            this.tabTSCD.Controls.Add(this.ifS2008_Label18);
            this.tabTSCD.Location = new System.Drawing.Point(4, 29);
            this.tabTSCD.Margin = new System.Windows.Forms.Padding(4);
            this.tabTSCD.Name = "tabTSCD";
            this.tabTSCD.Size = new System.Drawing.Size(961, 731);
            this.tabTSCD.TabIndex = 3;
            this.tabTSCD.Text = "Tài sản cố định";
            this.tabTSCD.UseVisualStyleBackColor = true;
            // 
            // cbbDEFAULT_HAOMON
            // 
            this.cbbDEFAULT_HAOMON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDEFAULT_HAOMON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbDEFAULT_HAOMON.FormattingEnabled = true;
            this.cbbDEFAULT_HAOMON.Items.AddRange(new object[] {
            "Tính hao mòn",
            "Tính khấu hao"});
            this.cbbDEFAULT_HAOMON.keyPressActive = true;
            this.cbbDEFAULT_HAOMON.Location = new System.Drawing.Point(232, 20);
            this.cbbDEFAULT_HAOMON.Name = "cbbDEFAULT_HAOMON";
            this.cbbDEFAULT_HAOMON.Size = new System.Drawing.Size(200, 25);
            this.cbbDEFAULT_HAOMON.Sorted = false;
            this.cbbDEFAULT_HAOMON.TabIndex = 0;
            this.cbbDEFAULT_HAOMON.SelectedIndexChanged += new System.EventHandler(this.cbbDEFAULT_HAOMON_SelectedIndexChanged);
            // 
            // lblDEFAULT_HAOMON
            // 
            this.lblDEFAULT_HAOMON.AutoSize = true;
            this.lblDEFAULT_HAOMON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDEFAULT_HAOMON.Location = new System.Drawing.Point(12, 24);
            this.lblDEFAULT_HAOMON.Name = "lblDEFAULT_HAOMON";
            this.lblDEFAULT_HAOMON.Size = new System.Drawing.Size(160, 17);
            this.lblDEFAULT_HAOMON.TabIndex = 1;
            this.lblDEFAULT_HAOMON.Text = "Cách tính giá trị hao mòn";
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Controls.Add(this.rd_TINH_KH_TRON_THANG_0);
            this.ifS2008_GroupBox1.Controls.Add(this.rd_TINH_KH_TRON_THANG_1);
            this.ifS2008_GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(12, 90);
            this.ifS2008_GroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(420, 85);
            this.ifS2008_GroupBox1.TabIndex = 4;
            this.ifS2008_GroupBox1.TabStop = false;
            this.ifS2008_GroupBox1.Text = "Cách tính khấu hao";
            // 
            // cbb_BIEN_HT__DEFAULT_MONTH_HM
            // 
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.FormattingEnabled = true;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.keyPressActive = true;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Location = new System.Drawing.Point(232, 55);
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Name = "cbb_BIEN_HT__DEFAULT_MONTH_HM";
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Size = new System.Drawing.Size(56, 25);
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Sorted = false;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.TabIndex = 2;
            // 
            // ifS2008_Label18
            // 
            this.ifS2008_Label18.AutoSize = true;
            this.ifS2008_Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label18.Location = new System.Drawing.Point(12, 59);
            this.ifS2008_Label18.Name = "ifS2008_Label18";
            this.ifS2008_Label18.Size = new System.Drawing.Size(200, 17);
            this.ifS2008_Label18.TabIndex = 3;
            this.ifS2008_Label18.Text = "Số tháng hiển thị trên lưới";
            // 
            // rd_TINH_KH_TRON_THANG_0
            // 
            this.rd_TINH_KH_TRON_THANG_0.AutoSize = true;
            this.rd_TINH_KH_TRON_THANG_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_TINH_KH_TRON_THANG_0.keyPressActive = true;
            this.rd_TINH_KH_TRON_THANG_0.Location = new System.Drawing.Point(15, 25);
            this.rd_TINH_KH_TRON_THANG_0.Name = "rd_TINH_KH_TRON_THANG_0";
            this.rd_TINH_KH_TRON_THANG_0.Size = new System.Drawing.Size(260, 21);
            this.rd_TINH_KH_TRON_THANG_0.TabIndex = 0;
            this.rd_TINH_KH_TRON_THANG_0.Text = "Tính khấu hao theo số ngày sử dụng";
            this.rd_TINH_KH_TRON_THANG_0.UseVisualStyleBackColor = true;
            // 
            // rd_TINH_KH_TRON_THANG_1
            // 
            this.rd_TINH_KH_TRON_THANG_1.AutoSize = true;
            this.rd_TINH_KH_TRON_THANG_1.Checked = true;
            this.rd_TINH_KH_TRON_THANG_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_TINH_KH_TRON_THANG_1.keyPressActive = true;
            this.rd_TINH_KH_TRON_THANG_1.Location = new System.Drawing.Point(15, 52);
            this.rd_TINH_KH_TRON_THANG_1.Name = "rd_TINH_KH_TRON_THANG_1";
            this.rd_TINH_KH_TRON_THANG_1.Size = new System.Drawing.Size(260, 21);
            this.rd_TINH_KH_TRON_THANG_1.TabIndex = 1;
            this.rd_TINH_KH_TRON_THANG_1.TabStop = true;
            this.rd_TINH_KH_TRON_THANG_1.Text = "Tính khấu hao tròn tháng";
            this.rd_TINH_KH_TRON_THANG_1.UseVisualStyleBackColor = true;
            // 
            // tabVTHH
            // 
            this.tabVTHH.Controls.Add(this.GB_APGIAPXTD);
            this.tabVTHH.Controls.Add(this.GB_CachTinhgia);
            this.tabVTHH.Controls.Add(this.ifS2008_GroupBox4);
            this.tabVTHH.Location = new System.Drawing.Point(4, 29);
            this.tabVTHH.Margin = new System.Windows.Forms.Padding(4);
            this.tabVTHH.Name = "tabVTHH";
            this.tabVTHH.Size = new System.Drawing.Size(961, 731);
            this.tabVTHH.TabIndex = 2;
            this.tabVTHH.Text = "Vật tư hàng hóa";
            this.tabVTHH.UseVisualStyleBackColor = true;
            // 
            // GB_APGIAPXTD
            // 
            this.GB_APGIAPXTD.Controls.Add(this.rd_APGIAPXTD_False);
            this.GB_APGIAPXTD.Controls.Add(this.rd_APGIAPXTD_True);
            this.GB_APGIAPXTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_APGIAPXTD.Location = new System.Drawing.Point(12, 275);
            this.GB_APGIAPXTD.Margin = new System.Windows.Forms.Padding(4);
            this.GB_APGIAPXTD.Name = "GB_APGIAPXTD";
            this.GB_APGIAPXTD.Size = new System.Drawing.Size(420, 85);
            this.GB_APGIAPXTD.TabIndex = 2;
            this.GB_APGIAPXTD.TabStop = false;
            this.GB_APGIAPXTD.Text = "Áp giá phiếu xuất tự động";
            this.GB_APGIAPXTD.Visible = false;
            // 
            // rd_APGIAPXTD_False
            // 
            this.rd_APGIAPXTD_False.AutoSize = true;
            this.rd_APGIAPXTD_False.Checked = true;
            this.rd_APGIAPXTD_False.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_APGIAPXTD_False.keyPressActive = true;
            this.rd_APGIAPXTD_False.Location = new System.Drawing.Point(15, 52);
            this.rd_APGIAPXTD_False.Name = "rd_APGIAPXTD_False";
            this.rd_APGIAPXTD_False.Size = new System.Drawing.Size(120, 21);
            this.rd_APGIAPXTD_False.TabIndex = 1;
            this.rd_APGIAPXTD_False.TabStop = true;
            this.rd_APGIAPXTD_False.Text = "Không áp giá";
            this.rd_APGIAPXTD_False.UseVisualStyleBackColor = true;
            // 
            // rd_APGIAPXTD_True
            // 
            this.rd_APGIAPXTD_True.AutoSize = true;
            this.rd_APGIAPXTD_True.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_APGIAPXTD_True.keyPressActive = true;
            this.rd_APGIAPXTD_True.Location = new System.Drawing.Point(15, 25);
            this.rd_APGIAPXTD_True.Name = "rd_APGIAPXTD_True";
            this.rd_APGIAPXTD_True.Size = new System.Drawing.Size(120, 21);
            this.rd_APGIAPXTD_True.TabIndex = 0;
            this.rd_APGIAPXTD_True.Text = "Có áp giá";
            this.rd_APGIAPXTD_True.UseVisualStyleBackColor = true;
            // 
            // GB_CachTinhgia
            // 
            this.GB_CachTinhgia.Controls.Add(this.pn_TinhTrungBinh);
            this.GB_CachTinhgia.Controls.Add(this.pn_TinhTheoThang);
            this.GB_CachTinhgia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_CachTinhgia.Location = new System.Drawing.Point(12, 170);
            this.GB_CachTinhgia.Margin = new System.Windows.Forms.Padding(4);
            this.GB_CachTinhgia.Name = "GB_CachTinhgia";
            this.GB_CachTinhgia.Size = new System.Drawing.Size(420, 95);
            this.GB_CachTinhgia.TabIndex = 1;
            this.GB_CachTinhgia.TabStop = false;
            this.GB_CachTinhgia.Text = "Tính trung bình";
            // 
            // pn_TinhTrungBinh
            // 
            this.pn_TinhTrungBinh.Controls.Add(this.rd_GiaChoTungkho);
            this.pn_TinhTrungBinh.Controls.Add(this.rd_GiaChung);
            this.pn_TinhTrungBinh.Location = new System.Drawing.Point(6, 20);
            this.pn_TinhTrungBinh.Margin = new System.Windows.Forms.Padding(4);
            this.pn_TinhTrungBinh.Name = "pn_TinhTrungBinh";
            this.pn_TinhTrungBinh.Size = new System.Drawing.Size(400, 65);
            this.pn_TinhTrungBinh.TabIndex = 0;
            // 
            // rd_GiaChoTungkho
            // 
            this.rd_GiaChoTungkho.AutoSize = true;
            this.rd_GiaChoTungkho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_GiaChoTungkho.keyPressActive = true;
            this.rd_GiaChoTungkho.Location = new System.Drawing.Point(9, 34);
            this.rd_GiaChoTungkho.Name = "rd_GiaChoTungkho";
            this.rd_GiaChoTungkho.Size = new System.Drawing.Size(200, 21);
            this.rd_GiaChoTungkho.TabIndex = 1;
            this.rd_GiaChoTungkho.Text = "Tính giá cho từng kho";
            this.rd_GiaChoTungkho.UseVisualStyleBackColor = true;
            // 
            // rd_GiaChung
            // 
            this.rd_GiaChung.AutoSize = true;
            this.rd_GiaChung.Checked = true;
            this.rd_GiaChung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_GiaChung.keyPressActive = true;
            this.rd_GiaChung.Location = new System.Drawing.Point(9, 7);
            this.rd_GiaChung.Name = "rd_GiaChung";
            this.rd_GiaChung.Size = new System.Drawing.Size(200, 21);
            this.rd_GiaChung.TabIndex = 0;
            this.rd_GiaChung.TabStop = true;
            this.rd_GiaChung.Text = "Tính giá chung cho tất cả các kho";
            this.rd_GiaChung.UseVisualStyleBackColor = true;
            // 
            // pn_TinhTheoThang
            // 
            this.pn_TinhTheoThang.Controls.Add(this.rd_tinhtheongay);
            this.pn_TinhTheoThang.Controls.Add(this.rd_Tinhtheothang);
            this.pn_TinhTheoThang.Location = new System.Drawing.Point(6, 20);
            this.pn_TinhTheoThang.Margin = new System.Windows.Forms.Padding(4);
            this.pn_TinhTheoThang.Name = "pn_TinhTheoThang";
            this.pn_TinhTheoThang.Size = new System.Drawing.Size(400, 65);
            this.pn_TinhTheoThang.TabIndex = 1;
            this.pn_TinhTheoThang.Visible = false;
            // 
            // rd_tinhtheongay
            // 
            this.rd_tinhtheongay.AutoSize = true;
            this.rd_tinhtheongay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_tinhtheongay.keyPressActive = true;
            this.rd_tinhtheongay.Location = new System.Drawing.Point(9, 34);
            this.rd_tinhtheongay.Name = "rd_tinhtheongay";
            this.rd_tinhtheongay.Size = new System.Drawing.Size(200, 21);
            this.rd_tinhtheongay.TabIndex = 1;
            this.rd_tinhtheongay.Text = "Tính theo ngày";
            this.rd_tinhtheongay.UseVisualStyleBackColor = true;
            // 
            // rd_Tinhtheothang
            // 
            this.rd_Tinhtheothang.AutoSize = true;
            this.rd_Tinhtheothang.Checked = true;
            this.rd_Tinhtheothang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_Tinhtheothang.keyPressActive = true;
            this.rd_Tinhtheothang.Location = new System.Drawing.Point(9, 7);
            this.rd_Tinhtheothang.Name = "rd_Tinhtheothang";
            this.rd_Tinhtheothang.Size = new System.Drawing.Size(200, 21);
            this.rd_Tinhtheothang.TabIndex = 0;
            this.rd_Tinhtheothang.TabStop = true;
            this.rd_Tinhtheothang.Text = "Tính theo tháng";
            this.rd_Tinhtheothang.UseVisualStyleBackColor = true;
            // 
            // ifS2008_GroupBox4
            // 
            this.ifS2008_GroupBox4.Controls.Add(this.rbnoGroup);
            this.ifS2008_GroupBox4.Controls.Add(this.cbbBIEN_HT__DEFA_HHOA_SP);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label33);
            this.ifS2008_GroupBox4.Controls.Add(this.rbGroup);
            this.ifS2008_GroupBox4.Controls.Add(this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH);
            this.ifS2008_GroupBox4.Controls.Add(this.ifS2008_Label32);
            this.ifS2008_GroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_GroupBox4.Location = new System.Drawing.Point(12, 12);
            this.ifS2008_GroupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox4.Name = "ifS2008_GroupBox4";
            this.ifS2008_GroupBox4.Size = new System.Drawing.Size(620, 150);
            this.ifS2008_GroupBox4.TabIndex = 0;
            this.ifS2008_GroupBox4.TabStop = false;
            this.ifS2008_GroupBox4.Text = "Phương pháp tính giá";
            // 
            // rbnoGroup
            // 
            this.rbnoGroup.AutoSize = true;
            this.rbnoGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnoGroup.keyPressActive = true;
            this.rbnoGroup.Location = new System.Drawing.Point(170, 25);
            this.rbnoGroup.Name = "rbnoGroup";
            this.rbnoGroup.Size = new System.Drawing.Size(120, 21);
            this.rbnoGroup.TabIndex = 1;
            this.rbnoGroup.Text = "Không nhóm";
            this.rbnoGroup.UseVisualStyleBackColor = true;
            this.rbnoGroup.CheckedChanged += new System.EventHandler(this.rbnoGroup_CheckedChanged);
            // 
            // cbbBIEN_HT__DEFA_HHOA_SP
            // 
            this.cbbBIEN_HT__DEFA_HHOA_SP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_HHOA_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbBIEN_HT__DEFA_HHOA_SP.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_HHOA_SP.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_HHOA_SP.Location = new System.Drawing.Point(220, 100);
            this.cbbBIEN_HT__DEFA_HHOA_SP.Name = "cbbBIEN_HT__DEFA_HHOA_SP";
            this.cbbBIEN_HT__DEFA_HHOA_SP.Size = new System.Drawing.Size(380, 25);
            this.cbbBIEN_HT__DEFA_HHOA_SP.Sorted = false;
            this.cbbBIEN_HT__DEFA_HHOA_SP.TabIndex = 5;
            // 
            // ifS2008_Label33
            // 
            this.ifS2008_Label33.AutoSize = true;
            this.ifS2008_Label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label33.Location = new System.Drawing.Point(12, 104);
            this.ifS2008_Label33.Name = "ifS2008_Label33";
            this.ifS2008_Label33.Size = new System.Drawing.Size(190, 17);
            this.ifS2008_Label33.TabIndex = 4;
            this.ifS2008_Label33.Text = "Giá hàng hóa, sản phẩm";
            // 
            // rbGroup
            // 
            this.rbGroup.AutoSize = true;
            this.rbGroup.Checked = true;
            this.rbGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGroup.keyPressActive = true;
            this.rbGroup.Location = new System.Drawing.Point(15, 25);
            this.rbGroup.Name = "rbGroup";
            this.rbGroup.Size = new System.Drawing.Size(120, 21);
            this.rbGroup.TabIndex = 0;
            this.rbGroup.TabStop = true;
            this.rbGroup.Text = "Theo nhóm";
            this.rbGroup.UseVisualStyleBackColor = true;
            this.rbGroup.CheckedChanged += new System.EventHandler(this.rbGroup_CheckedChanged);
            // 
            // cbbBIEN_HT__DEFA_PPTINHGV_VTHH
            // 
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.FormattingEnabled = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.keyPressActive = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Location = new System.Drawing.Point(220, 62);
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Name = "cbbBIEN_HT__DEFA_PPTINHGV_VTHH";
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Size = new System.Drawing.Size(380, 25);
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Sorted = false;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.TabIndex = 3;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndexChanged += new System.EventHandler(this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH_SelectedIndexChanged);
            // 
            // ifS2008_Label32
            // 
            this.ifS2008_Label32.AutoSize = true;
            this.ifS2008_Label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label32.Location = new System.Drawing.Point(12, 66);
            this.ifS2008_Label32.Name = "ifS2008_Label32";
            this.ifS2008_Label32.Size = new System.Drawing.Size(190, 17);
            this.ifS2008_Label32.TabIndex = 2;
            this.ifS2008_Label32.Text = "Phương pháp tính giá xuất";
            // 
            // tabGTND
            // 
            this.tabGTND.Controls.Add(this.cbbDM_LHDV);
            this.tabGTND.Controls.Add(this.lblDM_LHDV);
            this.tabGTND.Controls.Add(this.ifS2008_GroupBox2);
            this.tabGTND.Controls.Add(this.ifS2008_GroupBox3);
            this.tabGTND.Controls.Add(this.cbbDM_TTE);
            this.tabGTND.Controls.Add(this.lblDM_TTE);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_HINHTHUC_SOKT);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_THUE_GTGT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THUE_GTGT);
            this.tabGTND.Controls.Add(this.ifS2008_Label4);
            this.tabGTND.Controls.Add(this.cbbBIEB_HT__DECIMAL_SYMBOL);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_NGUONVON);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_NGUONVON);
            this.tabGTND.Controls.Add(this.lbl_BIEN_HT__NUMBER_SEPARATOR);
            this.tabGTND.Controls.Add(this.cbb_BIEN_HT__NUMBER_SEPARATOR);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_MADUAN);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_MADUAN);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_NAM_LUYKE);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_NAM_LUYKE);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THANG_HT);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DEFA_THANG_HT);
            this.tabGTND.Controls.Add(this.ifS2008_Label9);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_NAM_HT);
            this.tabGTND.Controls.Add(this.ifS2008_Label1);
            this.tabGTND.Controls.Add(this.cbbBIEN_HT__DINHDANG_SOAM);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DINHDANG_SOAM);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__SUDUNG_NNMIENBAC);
            this.tabGTND.Controls.Add(this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE);
            this.tabGTND.Controls.Add(this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_DUYET_CTU);
            this.tabGTND.Controls.Add(this.ifS2008_Label51);
            this.tabGTND.Controls.Add(this.cbbTK_CCDC);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_TAMUNG);
            this.tabGTND.Controls.Add(this.txtNVU1__TEN_NVU);
            this.tabGTND.Controls.Add(this.btnSearch1_DM_NVU);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_THUCCHI);
            this.tabGTND.Controls.Add(this.txtNVU2__TEN_NVU);
            this.tabGTND.Controls.Add(this.btnSearch2_DM_NVU);
            this.tabGTND.Controls.Add(this.lblBIEN_HT__DEFA_MACHUONG);
            this.tabGTND.Controls.Add(this.txtBIEN_HT__DEFA_MACHUONG);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_MAUCT_MOI);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_CLK);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_CTMT);
            this.tabGTND.Controls.Add(this.ck_BIEN_HT__SUDUNG_PHONGBAN);
            this.tabGTND.Controls.Add(this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI);
            this.tabGTND.Controls.Add(this.ck_BIEN_HT__DEFAULT_MAU_TUHCM);
            this.tabGTND.Location = new System.Drawing.Point(4, 29);
            this.tabGTND.Margin = new System.Windows.Forms.Padding(4);
            this.tabGTND.Name = "tabGTND";
            this.tabGTND.Size = new System.Drawing.Size(961, 731);
            this.tabGTND.TabIndex = 1;
            this.tabGTND.Text = "Giá trị ngầm định";
            this.tabGTND.UseVisualStyleBackColor = true;
            this.tabGTND.Click += new System.EventHandler(this.tabGTND_Click);
            // 
            // ck_BIEN_HT__DEFAULT_MAU_TUHCM
            // 
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.AutoSize = true;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.keyPressActive = true;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Location = new System.Drawing.Point(431, 595);
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Name = "ck_BIEN_HT__DEFAULT_MAU_TUHCM";
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Size = new System.Drawing.Size(300, 21);
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.TabIndex = 27;
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.Text = "Sử dụng mẫu in của TP. Hồ Chí Minh";
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM.UseVisualStyleBackColor = true;
            // 
            // cbbTK_CCDC
            // 
            this.cbbTK_CCDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTK_CCDC.FormattingEnabled = true;
            this.cbbTK_CCDC.keyPressActive = true;
            this.cbbTK_CCDC.Location = new System.Drawing.Point(232, 440);
            this.cbbTK_CCDC.Name = "cbbTK_CCDC";
            this.cbbTK_CCDC.Size = new System.Drawing.Size(132, 25);
            this.cbbTK_CCDC.Sorted = false;
            this.cbbTK_CCDC.TabIndex = 14;
            // 
            // ifS2008_Label51
            // 
            this.ifS2008_Label51.AutoSize = true;
            this.ifS2008_Label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label51.Location = new System.Drawing.Point(12, 444);
            this.ifS2008_Label51.Name = "ifS2008_Label51";
            this.ifS2008_Label51.Size = new System.Drawing.Size(200, 17);
            this.ifS2008_Label51.TabIndex = 13;
            this.ifS2008_Label51.Text = "TK nội bộ công cụ dụng cụ";
            // 
            // ck_BIEN_HT__SUDUNG_PHONGBAN
            // 
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.AutoSize = true;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.keyPressActive = true;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Location = new System.Drawing.Point(431, 505);
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Name = "ck_BIEN_HT__SUDUNG_PHONGBAN";
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Size = new System.Drawing.Size(300, 21);
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.TabIndex = 25;
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.Text = "Sử dụng phòng ban";
            this.ck_BIEN_HT__SUDUNG_PHONGBAN.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__SUDUNG_CTMT
            // 
            this.ckBIEN_HT__SUDUNG_CTMT.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_CTMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__SUDUNG_CTMT.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_CTMT.Location = new System.Drawing.Point(431, 475);
            this.ckBIEN_HT__SUDUNG_CTMT.Name = "ckBIEN_HT__SUDUNG_CTMT";
            this.ckBIEN_HT__SUDUNG_CTMT.Size = new System.Drawing.Size(300, 21);
            this.ckBIEN_HT__SUDUNG_CTMT.TabIndex = 24;
            this.ckBIEN_HT__SUDUNG_CTMT.Text = "Sử dụng chương trình mục tiêu";
            this.ckBIEN_HT__SUDUNG_CTMT.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__SUDUNG_CLK
            // 
            this.ckBIEN_HT__SUDUNG_CLK.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_CLK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__SUDUNG_CLK.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_CLK.Location = new System.Drawing.Point(431, 445);
            this.ckBIEN_HT__SUDUNG_CLK.Name = "ckBIEN_HT__SUDUNG_CLK";
            this.ckBIEN_HT__SUDUNG_CLK.Size = new System.Drawing.Size(300, 21);
            this.ckBIEN_HT__SUDUNG_CLK.TabIndex = 23;
            this.ckBIEN_HT__SUDUNG_CLK.Text = "Sử dụng cấp - loại - khoản";
            this.ckBIEN_HT__SUDUNG_CLK.UseVisualStyleBackColor = true;
            // 
            // ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI
            // 
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.AutoSize = true;
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.keyPressActive = true;
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Location = new System.Drawing.Point(431, 535);
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Name = "ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI";
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Size = new System.Drawing.Size(300, 21);
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.TabIndex = 26;
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Text = "Sử dụng định khoản đồng thời";
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__DEFA_NAM_LUYKE
            // 
            this.txtBIEN_HT__DEFA_NAM_LUYKE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_NAM_LUYKE.Location = new System.Drawing.Point(232, 338);
            this.txtBIEN_HT__DEFA_NAM_LUYKE.Mask = "0000";
            this.txtBIEN_HT__DEFA_NAM_LUYKE.Name = "txtBIEN_HT__DEFA_NAM_LUYKE";
            this.txtBIEN_HT__DEFA_NAM_LUYKE.Size = new System.Drawing.Size(56, 24);
            this.txtBIEN_HT__DEFA_NAM_LUYKE.TabIndex = 10;
            // 
            // txtBIEN_HT__DEFA_NAM_HT
            // 
            this.txtBIEN_HT__DEFA_NAM_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__DEFA_NAM_HT.Location = new System.Drawing.Point(711, 331);
            this.txtBIEN_HT__DEFA_NAM_HT.Mask = "0000";
            this.txtBIEN_HT__DEFA_NAM_HT.Name = "txtBIEN_HT__DEFA_NAM_HT";
            this.txtBIEN_HT__DEFA_NAM_HT.Size = new System.Drawing.Size(56, 24);
            this.txtBIEN_HT__DEFA_NAM_HT.TabIndex = 12;
            // 
            // cbbBIEN_HT__DEFA_NGUONVON
            // 
            this.cbbBIEN_HT__DEFA_NGUONVON.AcceptNull = true;
            this.cbbBIEN_HT__DEFA_NGUONVON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cbbBIEN_HT__DEFA_NGUONVON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbBIEN_HT__DEFA_NGUONVON.isOpenForm = false;
            this.cbbBIEN_HT__DEFA_NGUONVON.keyHotLsv = "F9";
            this.cbbBIEN_HT__DEFA_NGUONVON.keyName = "F3";
            this.cbbBIEN_HT__DEFA_NGUONVON.listviewColWidth1 = 70;
            this.cbbBIEN_HT__DEFA_NGUONVON.Location = new System.Drawing.Point(232, 236);
            this.cbbBIEN_HT__DEFA_NGUONVON.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBIEN_HT__DEFA_NGUONVON.Name = "cbbBIEN_HT__DEFA_NGUONVON";
            this.cbbBIEN_HT__DEFA_NGUONVON.Size = new System.Drawing.Size(132, 25);
            this.cbbBIEN_HT__DEFA_NGUONVON.TabIndex = 8;
            // 
            // btnSearch1_DM_NVU
            // 
            this.btnSearch1_DM_NVU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch1_DM_NVU.Location = new System.Drawing.Point(368, 524);
            this.btnSearch1_DM_NVU.Name = "btnSearch1_DM_NVU";
            this.btnSearch1_DM_NVU.Size = new System.Drawing.Size(33, 25);
            this.btnSearch1_DM_NVU.TabIndex = 18;
            this.btnSearch1_DM_NVU.Text = "...";
            this.btnSearch1_DM_NVU.UseVisualStyleBackColor = true;
            this.btnSearch1_DM_NVU.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // btnSearch2_DM_NVU
            // 
            this.btnSearch2_DM_NVU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch2_DM_NVU.Location = new System.Drawing.Point(368, 559);
            this.btnSearch2_DM_NVU.Name = "btnSearch2_DM_NVU";
            this.btnSearch2_DM_NVU.Size = new System.Drawing.Size(33, 25);
            this.btnSearch2_DM_NVU.TabIndex = 20;
            this.btnSearch2_DM_NVU.Text = "...";
            this.btnSearch2_DM_NVU.UseVisualStyleBackColor = true;
            this.btnSearch2_DM_NVU.Click += new System.EventHandler(this.btnSearch_MA_Click);
            // 
            // txtNVU2__TEN_NVU
            // 
            this.txtNVU2__TEN_NVU.app1 = null;
            this.txtNVU2__TEN_NVU.booAlowSendTabByKeyArrow = true;
            this.txtNVU2__TEN_NVU.currHeight = 0;
            this.txtNVU2__TEN_NVU.currWidth = 0;
            this.txtNVU2__TEN_NVU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtNVU2__TEN_NVU.FormName = "";
            this.txtNVU2__TEN_NVU.isUpper = false;
            this.txtNVU2__TEN_NVU.keyName = "F3";
            this.txtNVU2__TEN_NVU.keyNameOpenForm = "F10";
            this.txtNVU2__TEN_NVU.keyPressActive = true;
        }

        /// <summary>
        /// Lays out the rest of the payroll tab: rates, allowances and their labels (between Part7
        /// and Part9).
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.txtBIEN_HT__HS_KPCD.TabIndex = 36;
            this.txtBIEN_HT__HS_KPCD.Text = "0.00";
            this.txtBIEN_HT__HS_KPCD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__HS_KPCD.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // chkKMCP6004
            // 
            this.chkKMCP6004.AutoSize = true;
            this.chkKMCP6004.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKMCP6004.keyPressActive = true;
            this.chkKMCP6004.Location = new System.Drawing.Point(493, 486);
            this.chkKMCP6004.Name = "chkKMCP6004";
            this.chkKMCP6004.Size = new System.Drawing.Size(300, 21);
            this.chkKMCP6004.TabIndex = 3;
            this.chkKMCP6004.Text = "(6004) Lương cán bộ công chức dôi ra";
            this.chkKMCP6004.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__KPCD_CQ
            // 
            this.txtBIEN_HT__KPCD_CQ._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__KPCD_CQ._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__KPCD_CQ._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__KPCD_CQ.DecimalDigits = 2;
            this.txtBIEN_HT__KPCD_CQ.DecimalSeparator = ".";
            this.txtBIEN_HT__KPCD_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__KPCD_CQ.GroupSeparator = " ";
            this.txtBIEN_HT__KPCD_CQ.Location = new System.Drawing.Point(201, 393);
            this.txtBIEN_HT__KPCD_CQ.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__KPCD_CQ.Name = "txtBIEN_HT__KPCD_CQ";
            this.txtBIEN_HT__KPCD_CQ.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__KPCD_CQ.TabIndex = 34;
            this.txtBIEN_HT__KPCD_CQ.Text = "0.00";
            this.txtBIEN_HT__KPCD_CQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__KPCD_CQ.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // chkKMCP6003
            // 
            this.chkKMCP6003.AutoSize = true;
            this.chkKMCP6003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKMCP6003.keyPressActive = true;
            this.chkKMCP6003.Location = new System.Drawing.Point(493, 456);
            this.chkKMCP6003.Name = "chkKMCP6003";
            this.chkKMCP6003.Size = new System.Drawing.Size(300, 21);
            this.chkKMCP6003.TabIndex = 2;
            this.chkKMCP6003.Text = "(6003) Lương hợp đồng dài hạn";
            this.chkKMCP6003.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__HS_BHTN
            // 
            this.txtBIEN_HT__HS_BHTN._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__HS_BHTN._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__HS_BHTN._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__HS_BHTN.DecimalDigits = 2;
            this.txtBIEN_HT__HS_BHTN.DecimalSeparator = ".";
            this.txtBIEN_HT__HS_BHTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__HS_BHTN.GroupSeparator = " ";
            this.txtBIEN_HT__HS_BHTN.Location = new System.Drawing.Point(201, 358);
            this.txtBIEN_HT__HS_BHTN.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__HS_BHTN.Name = "txtBIEN_HT__HS_BHTN";
            this.txtBIEN_HT__HS_BHTN.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__HS_BHTN.TabIndex = 32;
            this.txtBIEN_HT__HS_BHTN.Text = "0.00";
            this.txtBIEN_HT__HS_BHTN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__HS_BHTN.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__HS_BHTN.TextChanged += new System.EventHandler(this.txtBIEN_HT__HS_BHTN_TextChanged);
            // 
            // chkKMCP6002
            // 
            this.chkKMCP6002.AutoSize = true;
            this.chkKMCP6002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKMCP6002.keyPressActive = true;
            this.chkKMCP6002.Location = new System.Drawing.Point(493, 426);
            this.chkKMCP6002.Name = "chkKMCP6002";
            this.chkKMCP6002.Size = new System.Drawing.Size(300, 21);
            this.chkKMCP6002.TabIndex = 1;
            this.chkKMCP6002.Text = "(6002) Lương tập sự, công chức dự bị";
            this.chkKMCP6002.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__BHTN_CQ
            // 
            this.txtBIEN_HT__BHTN_CQ._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__BHTN_CQ._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__BHTN_CQ._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__BHTN_CQ.DecimalDigits = 2;
            this.txtBIEN_HT__BHTN_CQ.DecimalSeparator = ".";
            this.txtBIEN_HT__BHTN_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__BHTN_CQ.GroupSeparator = " ";
            this.txtBIEN_HT__BHTN_CQ.Location = new System.Drawing.Point(201, 324);
            this.txtBIEN_HT__BHTN_CQ.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__BHTN_CQ.Name = "txtBIEN_HT__BHTN_CQ";
            this.txtBIEN_HT__BHTN_CQ.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__BHTN_CQ.TabIndex = 30;
            this.txtBIEN_HT__BHTN_CQ.Text = "0.00";
            this.txtBIEN_HT__BHTN_CQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__BHTN_CQ.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // chkKMCP6001
            // 
            this.chkKMCP6001.AutoSize = true;
            this.chkKMCP6001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKMCP6001.keyPressActive = true;
            this.chkKMCP6001.Location = new System.Drawing.Point(493, 396);
            this.chkKMCP6001.Name = "chkKMCP6001";
            this.chkKMCP6001.Size = new System.Drawing.Size(300, 21);
            this.chkKMCP6001.TabIndex = 0;
            this.chkKMCP6001.Text = "(6001) Lương ngạch bậc theo quỹ lương";
            this.chkKMCP6001.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__HS_BHYT
            // 
            this.txtBIEN_HT__HS_BHYT._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__HS_BHYT._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__HS_BHYT._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__HS_BHYT.DecimalDigits = 2;
            this.txtBIEN_HT__HS_BHYT.DecimalSeparator = ".";
            this.txtBIEN_HT__HS_BHYT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__HS_BHYT.GroupSeparator = " ";
            this.txtBIEN_HT__HS_BHYT.Location = new System.Drawing.Point(201, 291);
            this.txtBIEN_HT__HS_BHYT.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__HS_BHYT.Name = "txtBIEN_HT__HS_BHYT";
            this.txtBIEN_HT__HS_BHYT.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__HS_BHYT.TabIndex = 28;
            this.txtBIEN_HT__HS_BHYT.Text = "0.00";
            this.txtBIEN_HT__HS_BHYT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__HS_BHYT.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // txtBIEN_HT__BHYT_CQ
            // 
            this.txtBIEN_HT__BHYT_CQ._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__BHYT_CQ._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__BHYT_CQ._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__BHYT_CQ.DecimalDigits = 2;
            this.txtBIEN_HT__BHYT_CQ.DecimalSeparator = ".";
            this.txtBIEN_HT__BHYT_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__BHYT_CQ.GroupSeparator = " ";
            this.txtBIEN_HT__BHYT_CQ.Location = new System.Drawing.Point(201, 258);
            this.txtBIEN_HT__BHYT_CQ.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__BHYT_CQ.Name = "txtBIEN_HT__BHYT_CQ";
            this.txtBIEN_HT__BHYT_CQ.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__BHYT_CQ.TabIndex = 26;
            this.txtBIEN_HT__BHYT_CQ.Text = "0.00";
            this.txtBIEN_HT__BHYT_CQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__BHYT_CQ.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // ifS2008_Label41
            // 
            this.ifS2008_Label41.AutoSize = true;
            this.ifS2008_Label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label41.Location = new System.Drawing.Point(415, 463);
            this.ifS2008_Label41.Name = "ifS2008_Label41";
            this.ifS2008_Label41.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label41.TabIndex = 0;
            this.ifS2008_Label41.Text = "(%)";
            // 
            // ifS2008_Label40
            // 
            this.ifS2008_Label40.AutoSize = true;
            this.ifS2008_Label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label40.Location = new System.Drawing.Point(415, 429);
            this.ifS2008_Label40.Name = "ifS2008_Label40";
            this.ifS2008_Label40.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label40.TabIndex = 0;
            this.ifS2008_Label40.Text = "(%)";
            // 
            // ifS2008_Label39
            // 
            this.ifS2008_Label39.AutoSize = true;
            this.ifS2008_Label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label39.Location = new System.Drawing.Point(415, 396);
            this.ifS2008_Label39.Name = "ifS2008_Label39";
            this.ifS2008_Label39.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label39.TabIndex = 0;
            this.ifS2008_Label39.Text = "(%)";
            // 
            // ifS2008_Label38
            // 
            this.ifS2008_Label38.AutoSize = true;
            this.ifS2008_Label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label38.Location = new System.Drawing.Point(415, 361);
            this.ifS2008_Label38.Name = "ifS2008_Label38";
            this.ifS2008_Label38.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label38.TabIndex = 0;
            this.ifS2008_Label38.Text = "(%)";
            // 
            // ifS2008_Label37
            // 
            this.ifS2008_Label37.AutoSize = true;
            this.ifS2008_Label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label37.Location = new System.Drawing.Point(415, 327);
            this.ifS2008_Label37.Name = "ifS2008_Label37";
            this.ifS2008_Label37.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label37.TabIndex = 0;
            this.ifS2008_Label37.Text = "(%)";
            // 
            // ifS2008_Label36
            // 
            this.ifS2008_Label36.AutoSize = true;
            this.ifS2008_Label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label36.Location = new System.Drawing.Point(415, 294);
            this.ifS2008_Label36.Name = "ifS2008_Label36";
            this.ifS2008_Label36.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label36.TabIndex = 0;
            this.ifS2008_Label36.Text = "(%)";
            // 
            // ifS2008_Label35
            // 
            this.ifS2008_Label35.AutoSize = true;
            this.ifS2008_Label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label35.Location = new System.Drawing.Point(415, 261);
            this.ifS2008_Label35.Name = "ifS2008_Label35";
            this.ifS2008_Label35.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label35.TabIndex = 0;
            this.ifS2008_Label35.Text = "(%)";
            // 
            // ifS2008_Label34
            // 
            this.ifS2008_Label34.AutoSize = true;
            this.ifS2008_Label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label34.Location = new System.Drawing.Point(415, 193);
            this.ifS2008_Label34.Name = "ifS2008_Label34";
            this.ifS2008_Label34.Size = new System.Drawing.Size(29, 17);
            this.ifS2008_Label34.TabIndex = 0;
            this.ifS2008_Label34.Text = "(%)";
            // 
            // txtBIEN_HT__GTGC
            // 
            this.txtBIEN_HT__GTGC._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__GTGC._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._0;
            this.txtBIEN_HT__GTGC._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__GTGC.DecimalDigits = 0;
            this.txtBIEN_HT__GTGC.DecimalSeparator = ".";
            this.txtBIEN_HT__GTGC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__GTGC.GroupSeparator = " ";
            this.txtBIEN_HT__GTGC.Location = new System.Drawing.Point(201, 460);
            this.txtBIEN_HT__GTGC.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__GTGC.Name = "txtBIEN_HT__GTGC";
            this.txtBIEN_HT__GTGC.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__GTGC.TabIndex = 38;
            this.txtBIEN_HT__GTGC.Text = "0";
            this.txtBIEN_HT__GTGC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__GTGC.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // txtBIEN_HT__SNLVT1T
            // 
            this.txtBIEN_HT__SNLVT1T._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__SNLVT1T._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._0;
            this.txtBIEN_HT__SNLVT1T._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__SNLVT1T.DecimalDigits = 0;
            this.txtBIEN_HT__SNLVT1T.DecimalSeparator = ".";
            this.txtBIEN_HT__SNLVT1T.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__SNLVT1T.GroupSeparator = " ";
            this.txtBIEN_HT__SNLVT1T.Location = new System.Drawing.Point(201, 55);
            this.txtBIEN_HT__SNLVT1T.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__SNLVT1T.Name = "txtBIEN_HT__SNLVT1T";
            this.txtBIEN_HT__SNLVT1T.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__SNLVT1T.TabIndex = 22;
            this.txtBIEN_HT__SNLVT1T.Text = "0";
            this.txtBIEN_HT__SNLVT1T.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__SNLVT1T.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // txtBIEN_HT__MLTT
            // 
            this.txtBIEN_HT__MLTT._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__MLTT._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._0;
            this.txtBIEN_HT__MLTT._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__MLTT.DecimalDigits = 0;
            this.txtBIEN_HT__MLTT.DecimalSeparator = ".";
            this.txtBIEN_HT__MLTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__MLTT.GroupSeparator = " ";
            this.txtBIEN_HT__MLTT.Location = new System.Drawing.Point(201, 22);
            this.txtBIEN_HT__MLTT.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__MLTT.Name = "txtBIEN_HT__MLTT";
            this.txtBIEN_HT__MLTT.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__MLTT.TabIndex = 20;
            this.txtBIEN_HT__MLTT.Text = "0";
            this.txtBIEN_HT__MLTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__MLTT.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            // 
            // ifS2008_Label31
            // 
            this.ifS2008_Label31.AutoSize = true;
            this.ifS2008_Label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label31.Location = new System.Drawing.Point(5, 463);
            this.ifS2008_Label31.Name = "ifS2008_Label31";
            this.ifS2008_Label31.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label31.TabIndex = 0;
            this.ifS2008_Label31.Text = "Giảm trừ gia cảnh";
            // 
            // ifS2008_Label30
            // 
            this.ifS2008_Label30.AutoSize = true;
            this.ifS2008_Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label30.Location = new System.Drawing.Point(5, 429);
            this.ifS2008_Label30.Name = "ifS2008_Label30";
            this.ifS2008_Label30.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label30.TabIndex = 0;
            this.ifS2008_Label30.Text = "KPCĐ nhân viên đóng";
            // 
            // ifS2008_Label29
            // 
            this.ifS2008_Label29.AutoSize = true;
            this.ifS2008_Label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label29.Location = new System.Drawing.Point(5, 396);
            this.ifS2008_Label29.Name = "ifS2008_Label29";
            this.ifS2008_Label29.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label29.TabIndex = 0;
            this.ifS2008_Label29.Text = "KPCĐ đơn vị đóng";
            // 
            // ifS2008_Label28
            // 
            this.ifS2008_Label28.AutoSize = true;
            this.ifS2008_Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label28.Location = new System.Drawing.Point(5, 361);
            this.ifS2008_Label28.Name = "ifS2008_Label28";
            this.ifS2008_Label28.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label28.TabIndex = 0;
            this.ifS2008_Label28.Text = "BHTN nhân viên đóng";
            // 
            // ifS2008_Label27
            // 
            this.ifS2008_Label27.AutoSize = true;
            this.ifS2008_Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label27.Location = new System.Drawing.Point(5, 327);
            this.ifS2008_Label27.Name = "ifS2008_Label27";
            this.ifS2008_Label27.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label27.TabIndex = 0;
            this.ifS2008_Label27.Text = "BHTN đơn vị đóng";
            // 
            // ifS2008_Label26
            // 
            this.ifS2008_Label26.AutoSize = true;
            this.ifS2008_Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label26.Location = new System.Drawing.Point(5, 294);
            this.ifS2008_Label26.Name = "ifS2008_Label26";
            this.ifS2008_Label26.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label26.TabIndex = 0;
            this.ifS2008_Label26.Text = "BHYT nhân viên đóng";
            // 
            // ifS2008_Label25
            // 
            this.ifS2008_Label25.AutoSize = true;
            this.ifS2008_Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label25.Location = new System.Drawing.Point(5, 261);
            this.ifS2008_Label25.Name = "ifS2008_Label25";
            this.ifS2008_Label25.Size = new System.Drawing.Size(150, 17);
            this.ifS2008_Label25.TabIndex = 0;
            this.ifS2008_Label25.Text = "BHYT đơn vị đóng";
            // 
            // ifS2008_Label24
            // 
            this.ifS2008_Label24.app1 = null;
            this.ifS2008_Label24.AutoSize = true;
            this.ifS2008_Label24.currHeight = 0;
            this.ifS2008_Label24.currWidth = 0;
            this.ifS2008_Label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label24.Location = new System.Drawing.Point(5, 193);
        }
    }
}
