using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// The search list of frmSearch2: ListForUpdate over a DataTable, with a check box column when
    /// m_blIsShowCheckbox is set, so several rows can be picked (Space ticks the current row).
    /// </summary>
    public class ListForUpdateSearch2 : ListForUpdate
    {
        private const string CHECK_COLUMN = "colChecked";
        public bool m_blIsShowCheckbox = false;
        private ArrayList arrCheckedValue = new ArrayList();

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
                arrCheckedValue = value ?? new ArrayList();
                applyCheckedValue();
            }
        }

        public new void _loadData(DataTable dtable, Hashtable htbColumnSelect_AndNewCaption, Hashtable htbWidth, string ColumnID, string ColumnName)
        {
            base._loadData(dtable, htbColumnSelect_AndNewCaption, htbWidth, ColumnID, ColumnName);
            if (m_blIsShowCheckbox && !dgrData.Columns.Contains(CHECK_COLUMN))
            {
                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                col.Name = CHECK_COLUMN;
                col.HeaderText = "";
                col.Width = 30;
                dgrData.Columns.Add(col);
            }
            applyCheckedValue();
        }

        /// <summary>
        /// With check boxes, the ticked rows' IDs; otherwise the selected rows'.
        /// </summary>
        public new ArrayList GetMulltiSelectedROW()
        {
            if (!m_blIsShowCheckbox)
                return base.GetMulltiSelectedROW();
            ArrayList arrResult = new ArrayList();
            foreach (DataGridViewRow row in dgrData.Rows)
            {
                if (Convert.ToBoolean(row.Cells[CHECK_COLUMN].Value) && row.Cells[0].Value != null)
                    arrResult.Add(row.Cells[0].Value.ToString());
            }
            return arrResult;
        }

        /// <summary>
        /// Ticks or unticks the current row.
        /// </summary>
        public void SetCheckedRow()
        {
            if (!m_blIsShowCheckbox || dgrData.CurrentRow == null)
                return;
            DataGridViewCell cell = dgrData.CurrentRow.Cells[CHECK_COLUMN];
            cell.Value = !Convert.ToBoolean(cell.Value);
        }

        private void applyCheckedValue()
        {
            if (!m_blIsShowCheckbox || !dgrData.Columns.Contains(CHECK_COLUMN))
                return;
            foreach (DataGridViewRow row in dgrData.Rows)
            {
                row.Cells[CHECK_COLUMN].Value = row.Cells[0].Value != null && arrCheckedValue.Contains(row.Cells[0].Value.ToString());
            }
        }
    }
}
