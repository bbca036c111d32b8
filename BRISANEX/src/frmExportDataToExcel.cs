using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DANHMUC;
using IFS;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Console command "Export to Excel": writes the checked tables of the working year's
    /// database to a spreadsheet file (clsExcel2), one sheet per table named after it, with the
    /// column names in the first row; frmImportDataFromExcel reads it back.
    /// </summary>
    public class frmExportDataToExcel : frmParent
    {
        public CheckedListBox clbTables = new CheckedListBox();
        public TextBox txtFile = new TextBox();
        private Button btnBrowse = new Button();
        private Button btnExport = new Button();

        public frmExportDataToExcel()
        {
            this.Name = "frmExportDataToExcel";
            this.Text = "Xuất dữ liệu ra Excel";
            this.ClientSize = new System.Drawing.Size(420, 420);
            clbTables.Name = "clbTables";
            clbTables.CheckOnClick = true;
            clbTables.SetBounds(8, 8, 404, 340);
            clbTables.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtFile.Name = "txtFile";
            txtFile.SetBounds(8, 356, 370, 22);
            txtFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.SetBounds(382, 355, 30, 24);
            btnBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnExport.Name = "btnExport";
            btnExport.Text = "&Xuất";
            btnExport.SetBounds(332, 386, 80, 26);
            btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExport.Click += new EventHandler(btnExport_Click);
            this.Controls.Add(clbTables);
            this.Controls.Add(txtFile);
            this.Controls.Add(btnBrowse);
            this.Controls.Add(btnExport);
            this.Load += new EventHandler(frmExportDataToExcel_Load);
        }

        private void frmExportDataToExcel_Load(object sender, EventArgs e)
        {
            foreach (object table in frmDM_ALL.getTableNames(m_getData))
                clbTables.Items.Add(table.ToString());
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel (*.xls)|*.xls";
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (clbTables.CheckedItems.Count == 0)
            {
                alert.showDialog("Hãy chọn bảng cần xuất.", alertStyle.Warning);
                return;
            }
            if (txtFile.Text.Trim() == "")
            {
                alert.showDialog("Hãy chọn file cần xuất.", alertStyle.Warning);
                return;
            }
            try
            {
                DataSet ds = new DataSet();
                foreach (object table in clbTables.CheckedItems)
                    ds.Tables.Add(getTableAsText(table.ToString()));
                clsExcel2 xls = new clsExcel2();
                // NULL is written as its own mark, so that the import gives NULL back, not "".
                xls.booIsAllowNullValue = true;
                if (xls.saveDataToExcel(txtFile.Text, ds, true))
                {
                    xls.flush();
                    alert.showDialog("Xuất thành công !", alertStyle.Infomation);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// The table's rows with each value as the database's own text for it (dates as
        /// yyyy-mm-dd, decimals with a point), so that the import reads them back unchanged
        /// whatever the regional formats.
        /// </summary>
        private DataTable getTableAsText(string strTable)
        {
            string strFrom = " from \"" + strTable.Replace("\"", "\"\"") + "\"";
            StringBuilder cols = new StringBuilder();
            foreach (DataColumn col in m_getData.GetDataTableBySql("select *" + strFrom + " limit 0").Columns)
            {
                string strCol = "\"" + col.ColumnName.Replace("\"", "\"\"") + "\"";
                cols.Append(cols.Length > 0 ? ", " : "").Append(strCol).Append("::text as ").Append(strCol);
            }
            DataTable dt = m_getData.GetDataTableBySql("select " + cols + strFrom);
            dt.TableName = strTable;
            return dt;
        }
    }
}
