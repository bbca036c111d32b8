/*
 * Lets the user tick which columns of a grid to show and passes the ticked set back to a search
 * form. The constructor fills lvColumn from the grid and pre-ticks the entries named in
 * strChecked, split on chSerpare. On OK the ticked entries are joined with commas and sent to
 * frmSearch.RefeshColumn. Cancel, or OK with no frmSearch set, only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
	public class frmAddColumnSearch : frmParent
	{
		/// <summary>
		/// Set by the caller after construction; while it stays null, OK closes the form without
		/// reporting the selection.
		/// </summary>
		public frmSearch frmSearch;
		private IContainer components;
		private IFS2008_Button btnCancel;
		private IFS2008_Button btnOK;
		private ListViewShowID_Name lvColumn;

		public frmAddColumnSearch(string strChecked,char chSerpare,ref WELTADOR2008_DataGridView dgr,string header, string ColumnID,string ColumnName)
		{
			InitializeComponent();
			this.SetData(strChecked, chSerpare,ref dgr,header,ColumnID,ColumnName);
			this.ShowInTaskbar=false;
		}
        private void frmAddColumnSearch_Load(object sender, EventArgs e)
        {
            this.Text = DataGridViewPrinter.convertTiengViet(this.Text);
            // Fits the form to the list plus 10 pixels; the designer list width of 276 gives a
            // width of 286.
            this.Width = this.lvColumn.Width + 10;
        }
		private void SetData(string strChecked, char ch, ref WELTADOR2008_DataGridView dgr,string header,string ColumnID,string ColumnName)
		{
            lvColumn._CreatItems(ref dgr, header, ColumnID);
			lvColumn._CheckedItems(strChecked, ch);
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
            if (this.frmSearch != null)
            {
                string strTemp = lvColumn.GetCheckedItems(',');
                this.frmSearch.RefeshColumn(strTemp);
            }
            this.Close();
		}


		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddColumnSearch));
			this.btnCancel = new IFS2008_Button();
			this.btnOK = new IFS2008_Button();
			this.lvColumn = new ListViewShowID_Name();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.app1 = null;
			this.btnCancel.currHeight = 0;
			this.btnCancel.currWidth = 0;
			this.btnCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Image = ((Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new Point(202, 286);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NewFont = null;
			this.btnCancel.NewSize = 0F;
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Hủy bỏ";
			this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.app1 = null;
			this.btnOK.currHeight = 0;
			this.btnOK.currWidth = 0;
			this.btnOK.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Image = ((Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnOK.Location = new Point(121, 286);
			this.btnOK.Name = "btnOK";
			this.btnOK.NewFont = null;
			this.btnOK.NewSize = 0F;
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Đồ&ng ý";
			this.btnOK.TextAlign = ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// lvColumn
			// 
			this.lvColumn.Location = new Point(1, 12);
			this.lvColumn.MaxlengthID = 15;
			this.lvColumn.Name = "lvColumn";
			this.lvColumn.Size = new Size(276, 268);
			this.lvColumn.TabIndex = 3;
			// 
			// frmAddColumnSearch
			// 
			this.AllowReSizeForm = false;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(291, 321);
			this.Controls.Add(this.lvColumn);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximumSize = new Size(299, 355);
			this.Name = "frmAddColumnSearch";
			this.Text = "Thêm bớt cột hiển thị";
			this.Load += new EventHandler(this.frmAddColumnSearch_Load);
			this.ResumeLayout(false);
		}
	}
}
