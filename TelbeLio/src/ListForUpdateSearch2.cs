using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// The search list of frmSearch2: ListForUpdate over a DataTable, with a check box in each row's
    /// header when m_blIsShowCheckbox is set, so several rows can be picked (Space ticks the current
    /// row, a click in the header ticks that row).
    /// </summary>
    public class ListForUpdateSearch2 : ListForUpdate
    {
        public bool m_blIsShowCheckbox = false;
        // The ticked IDs (first column). Every search binds the grid anew, so the ticks are kept
        // here and drawn in the row headers, which no search or key move takes for a column.
        private ArrayList arrCheckedValue = new ArrayList();
        private DataTable dtData = new DataTable();

        public ListForUpdateSearch2()
        {
            dgrData.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgrData_RowPostPaint);
            dgrData.MouseClick += new MouseEventHandler(dgrData_MouseClick);
        }

        public WELTADOR2008_TextBox txtSearch
        {
            get { return (WELTADOR2008_TextBox)this.Controls.Find("txtSearch", true)[0]; }
        }

        private WELTADOR2008_DataGridView dgrData
        {
            get { return (WELTADOR2008_DataGridView)this.Controls.Find("dgrData", true)[0]; }
        }

        /// <summary>
        /// True while the user types a key word: Enter then searches instead of picking a row.
        /// </summary>
        public bool _blSearching
        {
            get { return txtSearch.Focused && txtSearch.Text.Trim().Length > 0; }
        }

        /// <summary>
        /// The IDs (first column) to show ticked.
        /// </summary>
        public ArrayList ArrCheckedValue
        {
            set
            {
                arrCheckedValue = new ArrayList(value ?? new ArrayList());
                dgrData.Invalidate();
            }
        }

        public new void _loadData(DataTable dtable, Hashtable htbColumnSelect_AndNewCaption, Hashtable htbWidth, string ColumnID, string ColumnName)
        {
            dtData = dtable;
            if (m_blIsShowCheckbox)
            {
                dgrData.RowHeadersVisible = true;
                dgrData.RowHeadersWidth = 24;
            }
            base._loadData(dtable, htbColumnSelect_AndNewCaption, htbWidth, ColumnID, ColumnName);
        }

        /// <summary>
        /// With check boxes, the IDs of the ticked rows, in the table's order, whether the last
        /// search shows them or not; otherwise the selected rows'.
        /// </summary>
        public new ArrayList GetMulltiSelectedROW()
        {
            if (!m_blIsShowCheckbox)
                return base.GetMulltiSelectedROW();
            ArrayList arrResult = new ArrayList();
            foreach (DataRow row in dtData.Rows)
            {
                if (arrCheckedValue.Contains(Convert.ToString(row[0])))
                    arrResult.Add(Convert.ToString(row[0]));
            }
            return arrResult;
        }

        /// <summary>
        /// Ticks or unticks the current row.
        /// </summary>
        public void SetCheckedRow()
        {
            if (m_blIsShowCheckbox && dgrData.CurrentRow != null)
                setCheckedRow(dgrData.CurrentRow.Index);
        }

        private void setCheckedRow(int rowIndex)
        {
            object id = dgrData[0, rowIndex].Value;
            if (id == null)
                return;
            if (arrCheckedValue.Contains(id.ToString()))
                arrCheckedValue.Remove(id.ToString());
            else
                arrCheckedValue.Add(id.ToString());
            dgrData.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// A click in a row's header ticks or unticks that row.
        /// </summary>
        private void dgrData_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgrData.HitTest(e.X, e.Y);
            if (m_blIsShowCheckbox && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
                setCheckedRow(hit.RowIndex);
        }

        private void dgrData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!m_blIsShowCheckbox)
                return;
            object id = dgrData[0, e.RowIndex].Value;
            Rectangle box = new Rectangle(e.RowBounds.Left + (dgrData.RowHeadersWidth - 13) / 2, e.RowBounds.Top + (e.RowBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, id != null && arrCheckedValue.Contains(id.ToString()) ? ButtonState.Checked : ButtonState.Normal);
        }
    }
}
