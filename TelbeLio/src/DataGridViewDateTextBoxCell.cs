using System;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Grid cell whose values are DateTime and are edited through
    /// DataGridViewDateTextBoxEditingControl.
    /// </summary>
    public class DataGridViewDateTextBoxCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        public DataGridViewDateTextBoxEditingControl m_ctr = new DataGridViewDateTextBoxEditingControl();

        public DataGridViewDateTextBoxCell()
            : base()
        {

            this.Style.Alignment = DataGridViewContentAlignment.TopCenter;
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
           DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.m_ctr.EditingControlColIndex = this.ColumnIndex;
            getConfigControl();
            // The text box cell's own set-up is left out: under Mono it puts a plain text box in
            // place of the date box. ApplyCellStyleToEditingControl gives the font.
            m_ctr.isShowAlert = false;
            // From here on m_ctr is the grid's own editing control, so the flags set below and
            // later SetValue calls act on the box the user types in.
            m_ctr = this.DataGridView.EditingControl as DataGridViewDateTextBoxEditingControl;
            // A row index of -1, or a null or DBNull value, leaves the control without a date. Any
            // other value is cast straight to DateTime.
            if (this.RowIndex != -1 &&
                this.DataGridView[this.ColumnIndex, this.RowIndex].Value != null &&
                this.DataGridView[this.ColumnIndex, this.RowIndex].Value != System.DBNull.Value)
            {
                m_ctr.Date_DatabaseType = (DateTime)this.DataGridView[this.ColumnIndex, this.RowIndex].Value;

            }
            else
            {
                m_ctr.displayDateDefault = false;
            }
            // Auto text is switched off before the box is shown, or its creation puts today's
            // date over the cell's.
            m_ctr.isSetTextAuto = false;
            m_ctr.Visible = true;
        }
        void getConfigControl()
        {
            if (this.ColumnIndex != -1)
            {
                if (this.DataGridView.Columns[this.ColumnIndex].CellTemplate != null)
                {
                    DataGridViewDateTextBoxEditingControl ctr =
                        ((DataGridViewDateTextBoxCell)this.DataGridView.Columns[this.ColumnIndex]
                        .CellTemplate).m_ctr;
                }
            }
        }

        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewDateTextBoxEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(System.DateTime);
            }
        }

        /// <summary>
        /// New rows start as DBNull, so an untouched date cell stays empty.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return System.DBNull.Value;
            }
        }
        /// <summary>
        /// While this cell is in edit mode, the value argument is ignored and the stored value
        /// comes from the control's text. A valid date is stored as DateTime; empty or invalid text
        /// is stored as DBNull.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            if (this.DataGridView != null &&
                this.DataGridView.EditingControl != null &&
                this.DataGridView.IsCurrentCellInEditMode &&
                this.DataGridView.CurrentCellAddress.X == this.ColumnIndex &&
                this.DataGridView.CurrentCellAddress.Y == rowIndex)
            {
                // twoValueEnd runs before isTextNull and checkDateValidate are read, the same
                // order used in EditingControlFormattedValue.
                m_ctr.twoValueEnd();
                if (!m_ctr.isTextNull)
                {
                    if (m_ctr.checkDateValidate())
                    {
                        return base.SetValue(rowIndex, m_ctr.Date_DatabaseType);
                    }
                    else
                    {
                        return base.SetValue(rowIndex, DBNull.Value);
                    }
                }
                else
                {
                    return base.SetValue(rowIndex,DBNull.Value);
                }
            }
            else
            {
                return base.SetValue(rowIndex, value);
            }
        }
    }

}
