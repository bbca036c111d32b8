namespace TelbeLio
{
    partial class ListForUpdate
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListForUpdate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSearch = new IFS2008_Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblSearchOn = new IFS2008_Label();
            this.txtSearch = new WELTADOR2008_TextBox();
            this.lblNote = new IFS2008_Label();
            this.lblColumnForSearch = new IFS2008_Label();
            this.dgrData = new WELTADOR2008_DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgrData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.app1 = null;
            this.btnSearch.currHeight = 0;
            this.btnSearch.currWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.ImageIndex = 0;
            this.btnSearch.ImageList = this.imgList;
            this.btnSearch.Location = new System.Drawing.Point(329, 22);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NewFont = null;
            this.btnSearch.NewSize = 0F;
            this.btnSearch.Size = new System.Drawing.Size(74, 25);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Timkiem.ico");
            // 
            // lblSearchOn
            // 
            this.lblSearchOn.app1 = null;
            this.lblSearchOn.AutoSize = true;
            this.lblSearchOn.currHeight = 0;
            this.lblSearchOn.currWidth = 0;
            this.lblSearchOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSearchOn.Location = new System.Drawing.Point(3, 7);
            this.lblSearchOn.Name = "lblSearchOn";
            this.lblSearchOn.NewFont = null;
            this.lblSearchOn.NewSize = 0F;
            this.lblSearchOn.Size = new System.Drawing.Size(57, 13);
            this.lblSearchOn.TabIndex = 2;
            this.lblSearchOn.Text = "Tìm cột :";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.app1 = null;
            this.txtSearch.currHeight = 0;
            this.txtSearch.currWidth = 0;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.keyPressActive = true;
            this.txtSearch.Location = new System.Drawing.Point(5, 25);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NewFont = null;
            this.txtSearch.NewSize = 0F;
            this.txtSearch.Size = new System.Drawing.Size(319, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.app1 = null;
            this.lblNote.AutoSize = true;
            this.lblNote.currHeight = 0;
            this.lblNote.currWidth = 0;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNote.Location = new System.Drawing.Point(202, 7);
            this.lblNote.Name = "lblNote";
            this.lblNote.NewFont = null;
            this.lblNote.NewSize = 0F;
            this.lblNote.Size = new System.Drawing.Size(198, 13);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "Nhấn Tab = chuyển sang tìm ở cột khác";
            // 
            // lblColumnForSearch
            // 
            this.lblColumnForSearch.app1 = null;
            this.lblColumnForSearch.AutoSize = true;
            this.lblColumnForSearch.currHeight = 0;
            this.lblColumnForSearch.currWidth = 0;
            this.lblColumnForSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColumnForSearch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblColumnForSearch.Location = new System.Drawing.Point(55, 7);
            this.lblColumnForSearch.Name = "lblColumnForSearch";
            this.lblColumnForSearch.NewFont = null;
            this.lblColumnForSearch.NewSize = 0F;
            this.lblColumnForSearch.Size = new System.Drawing.Size(0, 13);
            this.lblColumnForSearch.TabIndex = 2;
            // 
            // dgrData
            // 
            this.dgrData.AllowUserToAddRows = false;
            this.dgrData.AllowUserToResizeRows = false;
            this.dgrData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrData.booEnableSaveWidthColumn = false;
            this.dgrData.ColReadonlyName = "READONLY";
            this.dgrData.ColSplitsName = "SPLITS";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 216, 228, 248);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrData.GridColor = System.Drawing.Color.FromArgb(255, 61, 149, 255);
            this.dgrData.isBeginEdit = false;
            this.dgrData.Location = new System.Drawing.Point(3, 51);
            this.dgrData.Name = "dgrData";
            this.dgrData.ReadOnly = true;
            this.dgrData.RowHeadersVisible = false;
            this.dgrData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgrData.Size = new System.Drawing.Size(403, 236);
            this.dgrData.TabIndex = 7;
            this.dgrData.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrData_RowEnter);
            this.dgrData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgrData_KeyDown);
            this.dgrData.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrData_CellEnter);
            // 
            // ListForUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 216, 228, 248);
            this.Controls.Add(this.dgrData);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblColumnForSearch);
            this.Controls.Add(this.lblSearchOn);
            this.Controls.Add(this.btnSearch);
            this.Name = "ListForUpdate";
            this.Size = new System.Drawing.Size(409, 290);
            this.Load += new System.EventHandler(this.ListForUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IFS2008_Button btnSearch;
        private IFS2008_Label lblSearchOn;
        private WELTADOR2008_TextBox txtSearch;
        private IFS2008_Label lblNote;
        private IFS2008_Label lblColumnForSearch;
        private WELTADOR2008_DataGridView dgrData;
        private System.Windows.Forms.ImageList imgList;
    }
}
