namespace TelbeLio
{
    partial class frmSearch2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch2));
            this.btnAdd = new IFS2008_Button();
            this.lv1 = new ListForUpdateSearch2();
            this.btnUpdate = new IFS2008_Button();
            this.btnClose = new IFS2008_Button();
            this.btnSelect = new IFS2008_Button();
            this.btnList = new IFS2008_Button();
            this.lbHelp = new IFS2008_Label();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.app1 = null;
            this.btnAdd.currHeight = 0;
            this.btnAdd.currWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = Resource.Add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(212, 364);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NewFont = null;
            this.btnAdd.NewSize = 0F;
            this.btnAdd.Size = new System.Drawing.Size(14, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "&Thêm mới";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lv1
            // 
            this.lv1._btnSearch_Image = ((System.Drawing.Image)(resources.GetObject("lv1._btnSearch_Image")));
            this.lv1._btnSearch_Text = "&Tìm kiếm";
            this.lv1._lblColumnForSearch = "";
            this.lv1._lblNote = "";
            this.lv1._lblSearchOn = "Từ khóa:";
            this.lv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lv1.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.lv1.Location = new System.Drawing.Point(2, 1);
            this.lv1.Name = "lv1";
            this.lv1.Size = new System.Drawing.Size(409, 349);
            this.lv1.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.app1 = null;
            this.btnUpdate.currHeight = 0;
            this.btnUpdate.currWidth = 0;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Image = Resource.edit2;
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(228, 364);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.NewFont = null;
            this.btnUpdate.NewSize = 0F;
            this.btnUpdate.Size = new System.Drawing.Size(10, 24);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "&Sửa";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = Resource.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(331, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "T&hoát";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelect.app1 = null;
            this.btnSelect.currHeight = 0;
            this.btnSelect.currWidth = 0;
            this.btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Image = Resource.a37;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(252, 364);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.NewFont = null;
            this.btnSelect.NewSize = 0F;
            this.btnSelect.Size = new System.Drawing.Size(75, 24);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "&Chọn";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnList.app1 = null;
            this.btnList.currHeight = 0;
            this.btnList.currWidth = 0;
            this.btnList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnList.Image = Resource.view;
            this.btnList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnList.Location = new System.Drawing.Point(237, 364);
            this.btnList.Name = "btnList";
            this.btnList.NewFont = null;
            this.btnList.NewSize = 0F;
            this.btnList.Size = new System.Drawing.Size(13, 24);
            this.btnList.TabIndex = 4;
            this.btnList.Text = "&Danh sách";
            this.btnList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnList.UseVisualStyleBackColor = true;
            this.btnList.Visible = false;
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // lbHelp
            // 
            this.lbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHelp.app1 = null;
            this.lbHelp.currHeight = 0;
            this.lbHelp.currWidth = 0;
            this.lbHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHelp.Location = new System.Drawing.Point(2, 353);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.NewFont = null;
            this.lbHelp.NewSize = 0F;
            this.lbHelp.Size = new System.Drawing.Size(248, 37);
            this.lbHelp.TabIndex = 5;
            this.lbHelp.Text = ".........";
            // 
            // frmSearch2
            // 
            this.AllowReSizeForm = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 394);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lv1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Name = "frmSearch2";
            this.Text = "frmSearch2";
            this.Load += new System.EventHandler(this.frmSearch2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearch2_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private ListForUpdateSearch2 lv1;
        private IFS2008_Button btnAdd;
        private IFS2008_Button btnUpdate;
        private IFS2008_Button btnClose;
        private IFS2008_Button btnList;
        public IFS2008_Button btnSelect;
        private IFS2008_Label lbHelp;
    }
}
