/*
 * Fills a drop-down list with the working year's tables. On import, it loads the sheet named after
 * the chosen table into clsExcel2's workbook data set and inserts the rows one by one through
 * m_updateData. The file and the table are checked before anything is read, and the workbook is
 * flushed after every attempt that gets past those checks. The count shown at the end holds only
 * the rows whose insert returned true.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DANHMUC;
using IFS;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Console command "Import from Excel": adds to the chosen table of the working year's
    /// database the rows of the spreadsheet's sheet named after it (clsExcel2), whose first row
    /// holds the column names, as frmExportDataToExcel writes it.
    /// </summary>
    public class frmImportDataFromExcel : frmParent
    {
        public TextBox txtFile = new TextBox();
        public ComboBox cbbTable = new ComboBox();
        private Button btnBrowse = new Button();
        private Button btnImport = new Button();

        public frmImportDataFromExcel()
        {
            this.Name = "frmImportDataFromExcel";
            this.Text = "Nhập dữ liệu từ Excel";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(480, 106);
            txtFile.Name = "txtFile";
            txtFile.SetBounds(8, 10, 430, 22);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.SetBounds(442, 9, 30, 24);
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            cbbTable.Name = "cbbTable";
            // DropDownList limits the choice to the tables listed on load, so the sheet name
            // looked up is always one of those table names.
            cbbTable.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbTable.SetBounds(8, 42, 280, 22);
            btnImport.Name = "btnImport";
            btnImport.Text = "&Nhập";
            btnImport.SetBounds(392, 72, 80, 26);
            btnImport.Click += new EventHandler(btnImport_Click);
            this.Controls.Add(txtFile);
            this.Controls.Add(btnBrowse);
            this.Controls.Add(cbbTable);
            this.Controls.Add(btnImport);
            this.Load += new EventHandler(frmImportDataFromExcel_Load);
        }

        private void frmImportDataFromExcel_Load(object sender, EventArgs e)
        {
            foreach (object table in frmDM_ALL.getTableNames(m_getData))
                cbbTable.Items.Add(table.ToString());
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx|*.*|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // File.Exists is also false for an empty path, so a blank field stops here.
            if (!File.Exists(txtFile.Text))
            {
                alert.showDialog("Không tìm thấy file " + txtFile.Text, alertStyle.Warning);
                return;
            }
            if (cbbTable.SelectedItem == null)
            {
                alert.showDialog("Hãy chọn bảng cần nhập.", alertStyle.Warning);
                return;
            }
            string strTable = cbbTable.SelectedItem.ToString();
            clsExcel2 xls = new clsExcel2();
            xls.strFilePath = txtFile.Text;
            // Matches the export setting, so cells written as NULL come back as NULL rather than
            // as empty text.
            xls.booIsAllowNullValue = true;
            try
            {
                if (!xls.loadDataOnExcelFile(strTable))
                {
                    alert.showDialog("Không đọc được trang tính " + strTable + " của file.", alertStyle.Warning);
                    return;
                }
                int n = 0;
                // Each row is inserted on its own. A false return is only left out of the count
                // and the loop goes on, while an exception stops at that row and the count message
                // is not shown.
                foreach (DataRow row in xls.dsExcelWorkBook.Tables[strTable].Rows)
                {
                    // Cells go as text; the database reads each as its column's type.
                    Hashtable ht = new Hashtable();
                    foreach (DataColumn col in row.Table.Columns)
                        ht.Add(col.ColumnName, row[col]);
                    // For example, three sheet rows of which one insert returns false give "Đã
                    // nhập 2 dòng".
                    if (m_updateData.Insert(strTable, ht))
                        n++;
                }
                alert.showDialog("Đã nhập " + n + " dòng vào bảng " + strTable + ".", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
            finally
            {
                // Runs on every path once the workbook object exists, including the early return
                // for an unreadable sheet.
                xls.flush();
            }
        }
    }
}
