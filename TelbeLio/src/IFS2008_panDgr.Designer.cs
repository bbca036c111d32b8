namespace TelbeLio
{
    partial class IFS2008_panDgr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panDgr = new IFS2008_Panel();
            this.pbxDow = new IFS2008_PictureBox();
            this.pbxUp = new IFS2008_PictureBox();
            this.dgr = new WELTADOR2008_DataGridView();
            this.panDgr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr)).BeginInit();
            this.SuspendLayout();
            // 
            // panDgr
            // 
            this.panDgr.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.panDgr.Controls.Add(this.pbxDow);
            this.panDgr.Controls.Add(this.pbxUp);
            this.panDgr.Controls.Add(this.dgr);
            this.panDgr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDgr.Location = new System.Drawing.Point(0, 0);
            this.panDgr.Name = "panDgr";
            this.panDgr.Size = new System.Drawing.Size(455, 241);
            this.panDgr.TabIndex = 94;
            // 
            // pbxDow
            // 
            this.pbxDow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbxDow.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pbxDow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxDow.Image = Resource.down2;
            this.pbxDow.Location = new System.Drawing.Point(95, 0);
            this.pbxDow.Name = "pbxDow";
            this.pbxDow.Size = new System.Drawing.Size(150, 5);
            this.pbxDow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxDow.TabIndex = 94;
            this.pbxDow.TabStop = false;
            this.pbxDow.MouseLeave += new System.EventHandler(this.pbxDow_MouseLeave);
            this.pbxDow.Click += new System.EventHandler(this.pbxDow_Click);
            this.pbxDow.MouseEnter += new System.EventHandler(this.pbxDow_MouseEnter);
            // 
            // pbxUp
            // 
            this.pbxUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbxUp.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pbxUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxUp.Image = Resource.up2;
            this.pbxUp.Location = new System.Drawing.Point(251, 0);
            this.pbxUp.Name = "pbxUp";
            this.pbxUp.Size = new System.Drawing.Size(150, 5);
            this.pbxUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxUp.TabIndex = 94;
            this.pbxUp.TabStop = false;
            this.pbxUp.MouseLeave += new System.EventHandler(this.pbxUp_MouseLeave);
            this.pbxUp.Click += new System.EventHandler(this.pbxUp_Click);
            this.pbxUp.MouseEnter += new System.EventHandler(this.pbxUp_MouseEnter);
            // 
            // dgr
            // 
            this.dgr.AcceptLostfocus = true;
            this.dgr.AllowUserToAddRows = false;
            this.dgr.AllowUserToDeleteRows = false;
            this.dgr.AllowUserToResizeRows = false;
            this.dgr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgr.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgr.booAllowAddRowByHotKey = true;
            this.dgr.booAllowAutoAddRows = true;
            this.dgr.booAllowDeleteValueOnCell = true;
            this.dgr.booAllowSelectNextCellWhenReadonly = true;
            this.dgr.booEnableSaveWidthColumn = true;
            this.dgr.booKeepFootRow = false;
            this.dgr.ClearNumberFormatCols = false;
            this.dgr.ColReadonlyName = "READONLY";
            this.dgr.ColSplitsName = "SPLITS";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgr.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgr.GridColor = System.Drawing.Color.FromArgb(61, 149, 255);
            this.dgr.isBeginEdit = false;
            this.dgr.IsChildDGV = false;
            this.dgr.Location = new System.Drawing.Point(0, 5);
            this.dgr.Name = "dgr";
            this.dgr.ReadOnly = true;
            this.dgr.RowHeadersVisible = false;
            this.dgr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgr.Size = new System.Drawing.Size(455, 236);
            this.dgr.TabIndex = 93;
            // 
            // IFS2008_panDgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panDgr);
            this.Name = "IFS2008_panDgr";
            this.Size = new System.Drawing.Size(455, 241);
            this.panDgr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IFS2008_Panel panDgr;
        private IFS2008_PictureBox pbxDow;
        private IFS2008_PictureBox pbxUp;
        public WELTADOR2008_DataGridView dgr;
    }
}
