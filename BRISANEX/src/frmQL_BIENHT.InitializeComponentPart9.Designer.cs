namespace BRISANEX
{
    partial class frmQL_BIENHT
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQL_BIENHT));
            // 
            // ifS2008_Label24
            // 
            this.ifS2008_Label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label24.Name = "ifS2008_Label24";
            this.ifS2008_Label24.NewFont = null;
            this.ifS2008_Label24.NewSize = 0F;
            this.ifS2008_Label24.Size = new System.Drawing.Size(148, 17);
            this.ifS2008_Label24.TabIndex = 0;
            this.ifS2008_Label24.Text = "BHXH nhân viên đóng";
            // 
            // ifS2008_Label23
            // 
            this.ifS2008_Label23.app1 = null;
            this.ifS2008_Label23.AutoSize = true;
            this.ifS2008_Label23.currHeight = 0;
            this.ifS2008_Label23.currWidth = 0;
            this.ifS2008_Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label23.Location = new System.Drawing.Point(5, 103);
            this.ifS2008_Label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label23.Name = "ifS2008_Label23";
            this.ifS2008_Label23.NewFont = null;
            this.ifS2008_Label23.NewSize = 0F;
            this.ifS2008_Label23.Size = new System.Drawing.Size(124, 17);
            this.ifS2008_Label23.TabIndex = 0;
            this.ifS2008_Label23.Text = "BHXH đơn vị đóng";
            // 
            // ifS2008_Label22
            // 
            this.ifS2008_Label22.app1 = null;
            this.ifS2008_Label22.AutoSize = true;
            this.ifS2008_Label22.currHeight = 0;
            this.ifS2008_Label22.currWidth = 0;
            this.ifS2008_Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label22.Location = new System.Drawing.Point(5, 64);
            this.ifS2008_Label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label22.Name = "ifS2008_Label22";
            this.ifS2008_Label22.NewFont = null;
            this.ifS2008_Label22.NewSize = 0F;
            this.ifS2008_Label22.Size = new System.Drawing.Size(192, 17);
            this.ifS2008_Label22.TabIndex = 0;
            this.ifS2008_Label22.Text = "Số ngày làm việc trong tháng";
            // 
            // ifS2008_Label21
            // 
            this.ifS2008_Label21.app1 = null;
            this.ifS2008_Label21.AutoSize = true;
            this.ifS2008_Label21.currHeight = 0;
            this.ifS2008_Label21.currWidth = 0;
            this.ifS2008_Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label21.Location = new System.Drawing.Point(5, 25);
            this.ifS2008_Label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label21.Name = "ifS2008_Label21";
            this.ifS2008_Label21.NewFont = null;
            this.ifS2008_Label21.NewSize = 0F;
            this.ifS2008_Label21.Size = new System.Drawing.Size(127, 17);
            this.ifS2008_Label21.TabIndex = 0;
            this.ifS2008_Label21.Text = "Mức lương tối thiểu";
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Folder2.ico");
            this.imageListTreeView.Images.SetKeyName(1, "checked.ico");
            this.imageListTreeView.Images.SetKeyName(2, "table.ico");
            this.imageListTreeView.Images.SetKeyName(3, "a27.ico");
            this.imageListTreeView.Images.SetKeyName(4, "calendarBlue.gif");
            this.imageListTreeView.Images.SetKeyName(5, "Icon2.ico");
            this.imageListTreeView.Images.SetKeyName(6, "a53.ico");
            this.imageListTreeView.Images.SetKeyName(7, "the.ico");
            this.imageListTreeView.Images.SetKeyName(8, "Add1.ico");
            // 
            // lviewHT
            // 
            this.lviewHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lviewHT.LargeImageList = this.imageListTreeView;
            this.lviewHT.Location = new System.Drawing.Point(0, 0);
            this.lviewHT.Margin = new System.Windows.Forms.Padding(4);
            this.lviewHT.Name = "lviewHT";
            this.lviewHT.Size = new System.Drawing.Size(119, 728);
            this.lviewHT.SmallImageList = this.imageListTreeView;
            this.lviewHT.TabIndex = 91;
            this.lviewHT.UseCompatibleStateImageBehavior = false;
            this.lviewHT.SelectedIndexChanged += new System.EventHandler(this.lviewHT_SelectedIndexChanged);
            // 
            // ifS2008_CheckBox1
            // 
            this.ifS2008_CheckBox1.AutoSize = true;
            this.ifS2008_CheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_CheckBox1.HandledOnCheckChanged = false;
            this.ifS2008_CheckBox1.keyPressActive = true;
            this.ifS2008_CheckBox1.Location = new System.Drawing.Point(11, 59);
            this.ifS2008_CheckBox1.Name = "ifS2008_CheckBox1";
            this.ifS2008_CheckBox1.Size = new System.Drawing.Size(100, 17);
            this.ifS2008_CheckBox1.TabIndex = 21;
            this.ifS2008_CheckBox1.Text = "Tài sản cố định";
            this.ifS2008_CheckBox1.UseVisualStyleBackColor = true;
            // 
            // ifS2008_CheckBox2
            // 
            this.ifS2008_CheckBox2.AutoSize = true;
            this.ifS2008_CheckBox2.HandledOnCheckChanged = false;
            this.ifS2008_CheckBox2.keyPressActive = true;
            this.ifS2008_CheckBox2.Location = new System.Drawing.Point(11, 79);
            this.ifS2008_CheckBox2.Name = "ifS2008_CheckBox2";
            this.ifS2008_CheckBox2.Size = new System.Drawing.Size(56, 17);
            this.ifS2008_CheckBox2.TabIndex = 22;
            this.ifS2008_CheckBox2.Text = "Lương";
            this.ifS2008_CheckBox2.UseVisualStyleBackColor = true;
            // 
            // ifS2008_CheckBox3
            // 
            this.ifS2008_CheckBox3.AutoSize = true;
            this.ifS2008_CheckBox3.HandledOnCheckChanged = false;
            this.ifS2008_CheckBox3.keyPressActive = true;
            this.ifS2008_CheckBox3.Location = new System.Drawing.Point(11, 39);
            this.ifS2008_CheckBox3.Name = "ifS2008_CheckBox3";
            this.ifS2008_CheckBox3.Size = new System.Drawing.Size(102, 17);
            this.ifS2008_CheckBox3.TabIndex = 20;
            this.ifS2008_CheckBox3.Text = "Vật tư hàng hóa";
            this.ifS2008_CheckBox3.UseVisualStyleBackColor = true;
            // 
            // ifS2008_CheckBox4
            // 
            this.ifS2008_CheckBox4.AutoSize = true;
            this.ifS2008_CheckBox4.HandledOnCheckChanged = false;
            this.ifS2008_CheckBox4.keyPressActive = true;
            this.ifS2008_CheckBox4.Location = new System.Drawing.Point(11, 19);
            this.ifS2008_CheckBox4.Name = "ifS2008_CheckBox4";
            this.ifS2008_CheckBox4.Size = new System.Drawing.Size(99, 17);
            this.ifS2008_CheckBox4.TabIndex = 19;
            this.ifS2008_CheckBox4.Text = "Kế toán cơ bản";
            this.ifS2008_CheckBox4.UseVisualStyleBackColor = true;
            // 
            // frmQL_BIENHT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(1076, 727);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lviewHT);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tcQLBHT);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmQL_BIENHT";
            this.Text = "`";
            this.Load += new System.EventHandler(this.frmQL_BIENHT_Load);
            this.tabLCKhac.ResumeLayout(false);
            this.ifS2008_GroupBox6.ResumeLayout(false);
            this.ifS2008_GroupBox6.PerformLayout();
            this.gbUpdateHidden.ResumeLayout(false);
            this.gbUpdateHidden.PerformLayout();
            this.gbChucdanh.ResumeLayout(false);
            this.gbChucdanh.PerformLayout();
            this.tabTSCD.ResumeLayout(false);
            this.tabTSCD.PerformLayout();
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.tabVTHH.ResumeLayout(false);
            this.tabVTHH.PerformLayout();
            this.GB_APGIAPXTD.ResumeLayout(false);
            this.GB_APGIAPXTD.PerformLayout();
            this.GB_CachTinhgia.ResumeLayout(false);
            this.pn_TinhTrungBinh.ResumeLayout(false);
            this.pn_TinhTrungBinh.PerformLayout();
            this.pn_TinhTheoThang.ResumeLayout(false);
            this.pn_TinhTheoThang.PerformLayout();
            this.ifS2008_GroupBox4.ResumeLayout(false);
            this.ifS2008_GroupBox4.PerformLayout();
            this.tabGTND.ResumeLayout(false);
            this.tabGTND.PerformLayout();
            this.ifS2008_GroupBox3.ResumeLayout(false);
            this.ifS2008_GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_TIEN_VND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_TIEN_NTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_SOLUONG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_DGVND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_DGNTE)).EndInit();
            this.ifS2008_GroupBox2.ResumeLayout(false);
            this.ifS2008_GroupBox2.PerformLayout();
            this.tabTTChung.ResumeLayout(false);
            this.tabTTChung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDONVI__LOGO_PATH)).EndInit();
            this.ClearImage.ResumeLayout(false);
            this.tcQLBHT.ResumeLayout(false);
            this.tabTienich.ResumeLayout(false);
            this.GB_BACKUP.ResumeLayout(false);
            this.GB_BACKUP.PerformLayout();
            this.pn_PathFileBackup.ResumeLayout(false);
            this.pn_PathFileBackup.PerformLayout();
            this.pn_NguoiSuDungBackUp.ResumeLayout(false);
            this.pn_NguoiSuDungBackUp.PerformLayout();
            this.pn_BackUp_theoNgay.ResumeLayout(false);
            this.pn_BackUp_theoNgay.PerformLayout();
            this.pn_BackUptheoTuan.ResumeLayout(false);
            this.pn_BackUptheoTuan.PerformLayout();
            this.tabLUONG.ResumeLayout(false);
            this.tabLUONG.PerformLayout();
            this.ifS2008_GroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHAIBAOHSL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
