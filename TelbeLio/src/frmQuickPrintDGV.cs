/*
 * Dialog for quick printing of a grid. On load it lists each visible column of the source grid as
 * a row holding a tick, the header text and the hidden column name. On Print the rows are split
 * into the header titles of ticked columns and the names of unticked ones, and both lists go to
 * CUtil.QuickPrintDgr along with the title and the all-rows choice. The list is built from the
 * grid passed to the two-argument constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    public class frmQuickPrintDGV : frmParent
    {
        /// <summary>
        /// Source grid; its visible columns become rows of dgrCol, and it is the grid handed to the
        /// print call.
        /// </summary>
        private WELTADOR2008_DataGridView dgr;
        private IContainer components;
        private IFS2008_GroupBox gbType;
        private IFS2008_RadioButton rbSelection;
        private IFS2008_RadioButton rbAll;
        private WELTADOR2008_DataGridView dgrCol;
        private IFS2008_Button btnPrint;
        private IFS2008_Button btnExit;
        private IFS2008_Label lblTitle;
        private WELTADOR2008_TextBox txtTitle;
        private IFS2008_CheckBox cbCheckAll;

        public frmQuickPrintDGV()
        {
            this.InitializeComponent();
            this.dgrCol.CellEnter += new DataGridViewCellEventHandler(dgrCol_CellEnter);
            this.ShowInTaskbar = false;
        }
        private void dgrCol_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Puts the entered cell straight into edit mode, so a click on a tick box can change
            // it without a separate step to start editing.
            this.dgrCol.BeginEdit(false);
        }

        public frmQuickPrintDGV(WELTADOR2008_DataGridView dgrSource, string strTitle)
        {
            this.InitializeComponent();
            this.dgr = dgrSource;
            this.txtTitle.Text = strTitle;
            this.ShowInTaskbar = false;
        }

        private void frmQuickPrintDGV_Load(object sender, EventArgs e)
        {
            this.AcceptButton = this.btnPrint;
            this.CancelButton = this.btnExit;
            loadDgrCol();
            if (this.dgrCol.Rows.Count > 0)
            {
                this.dgrCol.CurrentCell = null;
            }
        }
        private void loadDgrCol()
        {
            dgrCol.Columns.Clear();
            dgrCol.Rows.Clear();
            DataGridViewCheckBoxColumn check=new DataGridViewCheckBoxColumn();
            check.HeaderText="";
            dgrCol.Columns.Add(check);
            dgrCol.Columns.Add("headercol", "Tiêu đề cột");
            dgrCol.Columns.Add("namecol","name");
            // Column 0 holds the tick, column 1 the header text the user sees, and column 2 the
            // column Name, hidden but read by btnPrint_Click.
            dgrCol.Columns[0].Width = 30;
            dgrCol.Columns[1].Width = 288;
            dgrCol.Columns[2].Visible = false;
            dgrCol.CellEnter += new DataGridViewCellEventHandler(dgrCol_CellEnter);
            for (int i=0;i<dgr.Columns.Count;i++)
            {
                // Hidden source columns get no row, so they reach neither list at print time; each
                // listed column starts ticked.
                if (dgr.Columns[i].Visible) 
                    dgrCol.Rows.Add(new object[] { true, dgr.Columns[i].HeaderText, dgr.Columns[i].Name });
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
           
            ArrayList arUnVisibleColumn = new ArrayList();
            ArrayList arColTitle = new ArrayList();
            for (int i = 0; i < this.dgrCol.Rows.Count; i++)
            {
                // With three listed columns and only the second unticked, arColTitle gets two
                // header titles (null as "") and arUnVisibleColumn gets the second column's name.
                if ((bool)this.dgrCol[0, i].Value == true)
                {
                    if (this.dgrCol[1, i].Value == null)
                        arColTitle.Add("");
                    else
                        arColTitle.Add(this.dgrCol[1, i].Value.ToString());
                }
                else
                {
                    arUnVisibleColumn.Add(this.dgrCol[2, i].Value.ToString());
                }

            }
            // rbSelection starts checked, so unless the user picks rbAll the all-rows argument is
            // false.
            CUtil.QuickPrintDgr(this.dgr, new DataGridView(), this.txtTitle.Text, "", this.rbAll.Checked, arUnVisibleColumn, arColTitle);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgrCol.Rows.Count; i++)
            {
                // Overwrites every row's tick with the check box state, discarding individual
                // choices.
                this.dgrCol[0, i].Value = this.cbCheckAll.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.gbType = new IFS2008_GroupBox();
            this.rbSelection = new IFS2008_RadioButton();
            this.rbAll = new IFS2008_RadioButton();
            this.dgrCol = new WELTADOR2008_DataGridView();
            this.btnPrint = new IFS2008_Button();
            this.btnExit = new IFS2008_Button();
            this.lblTitle = new IFS2008_Label();
            this.txtTitle = new WELTADOR2008_TextBox();
            this.cbCheckAll = new IFS2008_CheckBox();
            this.gbType.SuspendLayout();
            ((ISupportInitialize)(this.dgrCol)).BeginInit();
            this.SuspendLayout();
            // 
            // gbType
            // 
            this.gbType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbType.Controls.Add(this.rbSelection);
            this.gbType.Controls.Add(this.rbAll);
            this.gbType.Location = new Point(3, 32);
            this.gbType.Name = "gbType";
            this.gbType.Size = new Size(315, 33);
            this.gbType.TabIndex = 3;
            this.gbType.TabStop = false;
            // 
            // rbSelection
            // 
            this.rbSelection.AutoSize = true;
            this.rbSelection.Checked = true;
            this.rbSelection.Location = new Point(95, 11);
            this.rbSelection.Name = "rbSelection";
            this.rbSelection.Size = new Size(137, 17);
            this.rbSelection.TabIndex = 3;
            this.rbSelection.TabStop = true;
            this.rbSelection.Text = "In các dòng được chọn";
            this.rbSelection.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new Point(9, 11);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new Size(64, 17);
            this.rbAll.TabIndex = 2;
            this.rbAll.Text = "In tất cả";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // dgrCol
            // 
            this.dgrCol.AllowUserToAddRows = false;
            this.dgrCol.AllowUserToResizeRows = false;
            this.dgrCol.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgrCol.ColReadonlyName = "READONLY";
            this.dgrCol.ColSplitsName = "SPLITS";
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = Color.FromArgb(255, 0, 0, 0);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = Color.FromArgb(255, 255, 255, 255);
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgrCol.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgrCol.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 255, 255, 255);
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = Color.FromArgb(255, 0, 0, 0);
            cellStyle.SelectionBackColor = Color.FromArgb(255, 216, 228, 248);
            cellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0, 0);
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgrCol.DefaultCellStyle = cellStyle;
            this.dgrCol.GridColor = Color.FromArgb(255, 61, 149, 255);
            this.dgrCol.Location = new Point(0, 72);
            this.dgrCol.Name = "dgrCol";
            this.dgrCol.RowHeadersVisible = false;
            this.dgrCol.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrCol.Size = new Size(322, 358);
            this.dgrCol.TabIndex = 6;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.app1 = null;
            this.btnPrint.currHeight = 0;
            this.btnPrint.currWidth = 0;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = Resource.print;
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(147, 436);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NewFont = null;
            this.btnPrint.NewSize = 0F;
            this.btnPrint.Size = new Size(79, 24);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "In tài liệu";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.app1 = null;
            this.btnExit.currHeight = 0;
            this.btnExit.currWidth = 0;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = Resource.Exit;
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(232, 436);
            this.btnExit.Name = "btnExit";
            this.btnExit.NewFont = null;
            this.btnExit.NewSize = 0F;
            this.btnExit.Size = new Size(79, 24);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Đóng";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.app1 = null;
            this.lblTitle.AutoSize = true;
            this.lblTitle.currHeight = 0;
            this.lblTitle.currWidth = 0;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(3, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.NewFont = null;
            this.lblTitle.NewSize = 0F;
            this.lblTitle.Size = new Size(44, 13);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Tiêu đề";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.app1 = null;
            this.txtTitle.currHeight = 0;
            this.txtTitle.currWidth = 0;
            this.txtTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.keyPressActive = true;
            this.txtTitle.Location = new Point(74, 10);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NewFont = null;
            this.txtTitle.NewSize = 0F;
            this.txtTitle.Size = new Size(244, 20);
            this.txtTitle.TabIndex = 0;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Checked = true;
            this.cbCheckAll.CheckState = CheckState.Checked;
            this.cbCheckAll.Location = new Point(6, 441);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new Size(126, 17);
            this.cbCheckAll.TabIndex = 10;
            this.cbCheckAll.Text = "Chọn/Bỏ chọn tất cả";
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // frmQuickPrintDGV
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(322, 466);
            this.Controls.Add(this.cbCheckAll);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgrCol);
            this.Controls.Add(this.gbType);
            this.Name = "frmQuickPrintDGV";
            this.Text = "In danh sách";
            this.Load += new EventHandler(this.frmQuickPrintDGV_Load);
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            ((ISupportInitialize)(this.dgrCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
