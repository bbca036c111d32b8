using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelbeLio
{
    /// <summary>
    /// Editing control of DataGridViewTextboxNumberCell: the number box inside the grid. The grid
    /// creates it through DataGridViewTextboxNumberCell.EditType.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class DataGridViewTextBoxNumberEditingControl : IFS2008_TextBoxNumber, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set by the cell from its ColumnIndex; not part of IDataGridViewEditingControl.
        /// </summary>
        public int EditingControlColIndex { get; set; }

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// The formatted text of the number, as the cell stores it.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set
            {
                if (value is string)
                    this.Text = (string)value;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        /// <summary>
        /// Keeps every key in the box, so the arrows move the caret; leaving the cell goes through
        /// CheckOnkeyTabSender.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                this.SelectAll();
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditingControlDataGridView != null && this.Focused)
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
