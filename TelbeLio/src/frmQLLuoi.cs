/*
 * Lets the user edit a grid's column headers, visibility and widths in a separate grid, and copies
 * the edits back on OK. SetData must run first: it keeps the source grid and adds one row per
 * source column, keyed by the column's Name. btnOK_Click looks each source column up by that name
 * and writes the edited header, visibility and width back. Cancel closes without touching the
 * source grid.
 */
using System;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Grid manager (the grid's "edit header" menu): lists the columns of a grid with their
    /// header text, visibility and width; OK writes the changes back to the grid.
    /// </summary>
    public class frmQLLuoi : Form
    {
        private WELTADOR2008_DataGridView dgrSource;
        private DataGridView dgrColumns = new DataGridView();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmQLLuoi()
        {
            this.Name = "frmQLLuoi";
            this.Text = "Quản lý lưới";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.ShowInTaskbar = false;
            dgrColumns.Name = "dgrColumns";
            dgrColumns.SetBounds(8, 8, 444, 310);
            // With rows fixed, the row list stays one-for-one with the source columns that SetData
            // read.
            dgrColumns.AllowUserToAddRows = false;
            dgrColumns.AllowUserToDeleteRows = false;
            dgrColumns.Columns.Add("NAME", "Cột");
            // NAME is read-only because btnOK_Click uses it to find the source column; an edited
            // name would find no column.
            dgrColumns.Columns["NAME"].ReadOnly = true;
            dgrColumns.Columns.Add("HEADER", "Tiêu đề");
            dgrColumns.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "VISIBLE", HeaderText = "Hiện" });
            dgrColumns.Columns.Add("WIDTH", "Độ rộng");
            btnOK.Name = "btnOK";
            btnOK.Text = "&Đồng ý";
            btnOK.SetBounds(290, 326, 78, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "&Thoát";
            btnCancel.SetBounds(374, 326, 78, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { dgrColumns, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        public void SetData(WELTADOR2008_DataGridView dgr)
        {
            dgrSource = dgr;
            dgrColumns.Rows.Clear();
            foreach (DataGridViewColumn col in dgr.Columns)
            {
                dgrColumns.Rows.Add(col.Name, col.HeaderText, col.Visible, col.Width);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, such as a box just ticked, so its new value is
            // read below.
            dgrColumns.EndEdit();
            foreach (DataGridViewRow row in dgrColumns.Rows)
            {
                DataGridViewColumn col = dgrSource.Columns[row.Cells["NAME"].Value.ToString()];
                col.HeaderText = Convert.ToString(row.Cells["HEADER"].Value);
                col.Visible = Convert.ToBoolean(row.Cells["VISIBLE"].Value);
                int width;
                // A width that does not parse or is not positive keeps the old width: "abc" or "0"
                // change nothing, while "120" sets 120.
                if (int.TryParse(Convert.ToString(row.Cells["WIDTH"].Value), out width) && width > 0)
                    col.Width = width;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
