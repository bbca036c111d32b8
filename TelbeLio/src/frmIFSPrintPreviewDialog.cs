/*
 * Extends the standard print preview window with translated toolbar captions, its own print
 * button, and an optional spreadsheet export of tbSource. On Load it reaches the base class's
 * private tool strip by reflection, rebuilds its items in a fixed order, and hooks
 * Document.PrintPage. While previewing, each rendered page adds to TotalPage. The print button
 * offers that total as the default last page, sets IsPrinted and prints, after which the same
 * handler counts printed pages and stops at ToPage. Document and tbSource must be set before the
 * window loads, because Load reads both.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Diagnostics;
namespace TelbeLio
{
	/// <summary>
	/// Summary description for IFSPrintPreviewDialog.
	/// </summary>
	public class frmIFSPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog
	{
        /// <summary>
        /// Table written out by the export button; if it is still null at Load, no export button is
        /// created.
        /// </summary>
        public System.Data.DataTable tbSource=null;
        private int TotalPage;//Bien luu tong so trang de su dung.
        // De luc in nhu ki vong
        private bool IsPrinted; //Bien kiem tra xem them dang In hay la them dang XEM TRUOC
        private int NumBerCountPagePrinted;//Bien dem so trang in
        private System.ComponentModel.IContainer components;

		public frmIFSPrintPreviewDialog()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        private void IFSPrintPreviewDialog_Load(object sender, System.EventArgs e)
        {
            // Khoi tao bien
            this.TotalPage = 0;
            this.IsPrinted = false;

            // dang ki PrintPage de dem tong so trang
            this.Document.PrintPage+= new System.Drawing.Printing.PrintPageEventHandler(this.Document_PrintPage);
            // GetField returns null when the base class has no non-public instance field of that
            // name, which is checked next.
            System.Type type = typeof(System.Windows.Forms.PrintPreviewDialog);
            System.Reflection.FieldInfo field = type.GetField("toolStrip1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);			
            System.Reflection.FieldInfo printButtonField  = type.GetField("printButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Mono's preview has no such tool strip (its buttons are on a ToolBar of its own), so
            // the Excel button goes on a strip of its own there.
            if (field == null)
            {
                // Without the stock strip, only the export button is added, and the caption and
                // print-button rework below is skipped.
                if (this.tbSource != null)
                {
                    ToolStrip strip = new ToolStrip();
                    strip.Items.Add("Excel", null, btExcel_Click).ToolTipText = "Lưu ra Excel";
                    this.Controls.Add(strip);
                }
                return;
            }
            System.Windows.Forms.ToolStrip toolStrip1 = (System.Windows.Forms.ToolStrip)field.GetValue(this);            
            // The first stock item is taken to be the print button; only its image index is
            // reused.
            System.Windows.Forms.ToolStripButton printButton =(System.Windows.Forms.ToolStripButton) toolStrip1.Items[0];
            
            //Tao button print
            System.Windows.Forms.ToolStripButton printItem = new System.Windows.Forms.ToolStripButton();
            printItem.Text = "I&n";
            printItem.ImageIndex = printButton.ImageIndex;
            printItem.Click += new System.EventHandler(this.btPrint_Click);

            // The list starts with the new print button, and the loop then appends the stock items
            // from index 1 onward, so the stock print button is dropped.
            System.Collections.ArrayList arrListButton = new System.Collections.ArrayList();            
            arrListButton.Add(printItem);//0
            // Captions by stock item position; an empty entry keeps that item's own caption.
            string[] strNameManagerComponnet = new string[]{"I&n","Phóng to, nhỏ","","Một trang","Hai trang","Ba trang","Bốn trang","Sáu trang","","T&hoát","","&Trang",""};
            for(int i=1;i<toolStrip1.Items.Count;i++)
            {
                // Each pass renames the item before the one it appends.
                if (strNameManagerComponnet[i-1] != "")
                    toolStrip1.Items[i-1].Text=strNameManagerComponnet[i-1];
                arrListButton.Add(toolStrip1.Items[i]);
            }
            toolStrip1.Items[11].Text = strNameManagerComponnet[11];
            // Items are re-added by position with casts to the expected types. If the stock layout
            // differs, a cast throws InvalidCastException and the rest of Load does not run.
            toolStrip1.Items.Clear();
            toolStrip1.Items.Add((ToolStripButton)arrListButton[0]);
            toolStrip1.Items.Add((ToolStripSplitButton)arrListButton[1]);
            toolStrip1.Items.Add((ToolStripSeparator)arrListButton[2]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[3]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[4]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[5]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[6]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[7]);
            toolStrip1.Items.Add((ToolStripSeparator)arrListButton[8]);
            toolStrip1.Items.Add((ToolStripButton)arrListButton[9]);
            toolStrip1.Items.Add((ToolStripControlHost)arrListButton[10]);
            toolStrip1.Items.Add((ToolStripLabel)arrListButton[11]);

            if (this.tbSource != null)
            {
                ToolStripItem menuItem = toolStrip1.Items.Add("Excel");
                menuItem.Click += new System.EventHandler(btExcel_Click);
                menuItem.ToolTipText = "Lưu ra Excel";
                // Moves the export button to position 2, after the print and zoom buttons.
                toolStrip1.Items.Insert(2,menuItem);
            }
        }
        /// <summary>
        /// In preview mode every page only adds to TotalPage. When printing, the count starts at
        /// the first page the document emits, so with ToPage 3 the third page sets HasMorePages to
        /// false.
        /// </summary>
        private void Document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if( !this.IsPrinted)
            {
                // Tang so trang khi dang o che do xem truoc
                this.TotalPage ++ ;
                return;
            }
            // so trang da in tang
            this.NumBerCountPagePrinted ++;
            // neu so trang da la so trang cuoi thi khong in nua
            if( this.Document.PrinterSettings.ToPage <= this.NumBerCountPagePrinted )
                e.HasMorePages=false;
        }

        /// <summary>
        /// Exports a copy of tbSource to a chosen .xls file with clsExcel2, then tries to open it
        /// with the shell's default program. An empty table only shows a notice. A save error
        /// flushes the writer and shows its message; any other error is swallowed by the outer
        /// catch.
        /// </summary>
        private void btExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                clsExcel2 xls = new clsExcel2();
                SaveFileDialog sfDlg = new SaveFileDialog();
                sfDlg.Title = "Export";
                sfDlg.Filter = "Exel file (*.xls)|*.xls";

                if (sfDlg.ShowDialog() == DialogResult.OK)
                {
                    if (sfDlg.FileName != "")
                    {
                        try
                        {
                            DataTable table = this.tbSource.Copy();
                            if (table != null)
                            {
                                if (table.Rows.Count > 0)
                                {
                                    xls.saveDataToExcel(sfDlg.FileName, table,true);
                                    xls.flush();
                                    alert.showDialog("Xuất thành công !", alertStyle.ToolTipAlert);
                                    try
                                    {
                                        // A failure to open the saved file is ignored, since the
                                        // export has already succeeded.
                                        Process.Start(sfDlg.FileName);
                                    }
                                    catch
                                    {
                                    }
                                    return;
                                }
                                else
                                    alert.showDialog("Không có dữ liệu !", alertStyle.Infomation);
                            }
                        }
                        catch (Exception ex)
                        {
                            xls.flush();
                            alert.showDialog(ex.Message, alertStyle.Error);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The window caption becomes the print job's document name.
        /// </summary>
        private string getTileForm()
        {
            return this.Text;
        }

        private void btPrint_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.PrintDialog Dialog = new System.Windows.Forms.PrintDialog();
            Dialog.Document = this.Document;
            Dialog.AllowCurrentPage= true;
            Dialog.AllowPrintToFile = false;
            Dialog.AllowSelection = true;
            Dialog.AllowSomePages = true;
            Dialog.PrintToFile = false;
            Dialog.ShowHelp = false;
            Dialog.ShowNetwork = false;
            Dialog.PrinterSettings.FromPage = 0;
            // The last page defaults to the count gathered during preview, which is zero if no
            // page was rendered.
            Dialog.PrinterSettings.ToPage = this.TotalPage;
            if (Dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // Set before printing so Document_PrintPage counts printed pages instead of preview
            // pages; the counter is reset so each job starts from zero.
            this.IsPrinted = true;
            this.Document.PrinterSettings = Dialog.PrinterSettings;
            this.Document.DocumentName = this.getTileForm();
            this.NumBerCountPagePrinted = 0;
            this.Document.Print();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {   
            // Escape closes the window, and returning true stops further processing of the key.
            if (keyData == Keys.Escape)
            {
                // close the form
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // frmIFSPrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 605);
            this.Name = "frmIFSPrintPreviewDialog";
            this.Text = "PrintPreviewDialog";
            this.Load += new System.EventHandler(this.IFSPrintPreviewDialog_Load);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
