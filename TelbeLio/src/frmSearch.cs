using System;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Search window over a grid's data: frmAddColumnSearch sends it the columns to show,
    /// separated by commas.
    /// </summary>
    public class frmSearch : frmParent
    {
        public WELTADOR2008_DataGridView dgrData = new WELTADOR2008_DataGridView();

        public frmSearch()
        {
            this.Name = "frmSearch";
            this.Text = "Tìm kiếm";
            this.ClientSize = new System.Drawing.Size(600, 400);
            dgrData.Name = "dgrData";
            dgrData.Dock = DockStyle.Fill;
            this.Controls.Add(dgrData);
        }

        /// <summary>
        /// Shows only the listed columns, in the grid's order.
        /// </summary>
        public void RefeshColumn(string strColumns)
        {
            string[] arrColumns = strColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (DataGridViewColumn col in dgrData.Columns)
            {
                col.Visible = Array.IndexOf(arrColumns, col.Name) >= 0;
            }
        }
    }
}
