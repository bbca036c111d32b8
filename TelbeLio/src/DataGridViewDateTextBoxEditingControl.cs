using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TelbeLio
{

    /// <summary>
    /// Hidden from the toolbox and designer. The grid creates it through
    /// DataGridViewDateTextBoxCell.EditType.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class DataGridViewDateTextBoxEditingControl :
        IFS2008_DateTextBox,
       IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;
        private int colIndex;

        public DataGridViewDateTextBoxEditingControl()
        {
            this.TextAlign = HorizontalAlignment.Center;
            this.isShowAlert = false;
        }


        // Implements theIDataGridViewEditingControl.EditingControlFormattedValue 
        // property.
        public object EditingControlFormattedValue
        {
            // Empty or invalid text yields "" here instead of throwing. isShowAlert is cleared on
            // every read.
            get
            {
                twoValueEnd();
                this.isShowAlert = false;
                if (!isTextNull)
                {
                    if (checkDateValidate())
                    {
                        return Date_DatabaseType.ToShortDateString();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Non-string values are ignored and leave the current date unchanged. An
                // unparsable string raises FormatException to the caller.
                if (value is String)
                {
                    try
                    {
                        // This will throw an exception of the string is 
                        // null, empty, or not in the format of a date.
                        Date_DatabaseType =
                            DateTime.Parse((string)value);
                    }
                    catch (FormatException e)
                    {
                        throw e;
                    }
                }
            }
        }

        // Implements theIDataGridViewEditingControl. 
        //GetEditingControlFormattedValue method.
        public object
            GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        // Implements the
        // IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
        public void ApplyCellStyleToEditingControl(
           DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;

        }

        // Implements theIDataGridViewEditingControl.EditingControlRowIndex 
        // property.
        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

         /// <summary>
         /// This is not part of IDataGridViewEditingControl. The cell sets it from its ColumnIndex
         /// before initialization.
         /// </summary>
         public int EditingControlColIndex
        {
            get
            {
                return colIndex;
            }
            set
            {
                colIndex = value;
            }
        }
        // Implements the 
        // IDataGridViewEditingControl.EditingControlWantsInputKey method.
        public bool EditingControlWantsInputKey(
           Keys key, bool dataGridViewWantsInputKey)
        {
           // Returning true for every key keeps arrow, Home, End and other navigation keys inside
           // the box instead of letting the grid move the current cell.
           return true;
        }

        // Implements the 
        // IDataGridViewEditingControl.PrepareEditingControlForEdit method.
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        // Implements the
        // IDataGridViewEditingControl.RepositionEditingControlOnValueChange 
        // property.
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The control keeps the position the grid gave it when its value changes.
                return false;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingControlDataGridView property.
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }

        // Implements the IDataGridViewEditingControl.
        // EditingControlValueChanged property.
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        // Implements the 
        // IDataGridViewEditingControl.EditingPanelCursor property.
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }


        // When the visibility changes, flag the value as changed and mark the
        // owning DataGridView's current cell as dirty.
        protected override void OnVisibleChanged(EventArgs e)
        {
            // When the grid has columns, every show or hide marks the current cell dirty, so
            // entering edit mode alone already counts as a change. Mono shows the control before
            // the grid hands itself on.
            if (this.EditingControlDataGridView != null && this.EditingControlDataGridView.ColumnCount != 0)
            {
                valueChanged = true;
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnVisibleChanged(e);
        }
    }


}
