/*
 * A grid text-box cell for numbers that stores its value as the text a
 * DataGridViewTextBoxNumberEditingControl produces. Both editing and storing go through the field
 * m_ctr: InitializeEditingControl points it at the grid's live editor, getConfigControl copies the
 * column template's number settings onto it and loads the cell's value, and SetValue parses an
 * incoming value into it and stores its Text back.
 */
using System;
using System.Windows.Forms;

namespace TelbeLio
{
    public class DataGridViewTextboxNumberCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        /// <summary>
        /// The column's template cell keeps its own instance, and getConfigControl reads the
        /// column's number settings from that instance.
        /// </summary>
        public DataGridViewTextBoxNumberEditingControl m_ctr = new DataGridViewTextBoxNumberEditingControl();

        public DataGridViewTextboxNumberCell()
            : base()
        {

            this.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
           DataGridViewCellStyle dataGridViewCellStyle)
        {
            // This must come before getConfigControl, which writes to m_ctr, so that the settings
            // reach the editor the grid is showing.
            m_ctr= this.DataGridView.EditingControl as DataGridViewTextBoxNumberEditingControl;
            
            m_ctr.EditingControlColIndex = this.ColumnIndex;
            getConfigControl();
            base.InitializeEditingControl(rowIndex, initialFormattedValue,
                dataGridViewCellStyle);
            // A null value starts the editor at 0; otherwise the value's text goes through
            // ReplaceSotheoHeThong and Convert.ToDecimal.
            if (this.Value == null)
            {
                m_ctr.Value = 0m;
            }
            else
            {
                m_ctr.Value =
                  Convert.ToDecimal(IFS2008_TextBoxNumber.ReplaceSotheoHeThong(this.Value.ToString()));
            }
        }
        void getConfigControl()
        {
            // ColumnIndex is -1 when the cell is not in a grid column, and then nothing is copied.
            if (this.ColumnIndex != -1)
            {
                if (this.DataGridView.Columns[this.ColumnIndex].CellTemplate != null)
                {
                    DataGridViewTextBoxNumberEditingControl ctr
                      = ((DataGridViewTextboxNumberCell)this.DataGridView.Columns
                        [this.ColumnIndex].CellTemplate).m_ctr;
                    m_ctr.TypeTextBoxNumBer=TypeTextBox.None;
                    m_ctr.MaxLengthDecimalTypeTexBoxNumber =
                        ctr.MaxLengthDecimalTypeTexBoxNumber;
                    m_ctr._NumOfAfterDigitDecimal =
                        ctr._NumOfAfterDigitDecimal;
                    m_ctr.TypeTextBoxNumBer = ctr.TypeTextBoxNumBer;
                    m_ctr.IsShowMessage = ctr.IsShowMessage;
                    // On the grid's last row, a read-only cell gets OverDecimal.s17 as its maximum
                    // length instead of the template's.
                    if (this.RowIndex != this.DataGridView.RowCount - 1)
                    {
                        m_ctr._MaxLength = ctr._MaxLength;
                    }
                    else
                    {
                        if (this.ReadOnly == true)
                        {
                            m_ctr._MaxLength = OverDecimal.s17;
                        }
                        else
                        {
                            m_ctr._MaxLength = ctr._MaxLength;
                        }
                    }
                    // This also loads the cell's current value into the control, with null or
                    // DBNull becoming 0.
                    if (this.Value != DBNull.Value && this.Value != null)
                    {
                        m_ctr.Text = this.Value.ToString();
                    }
                    else
                    {
                        m_ctr.Value = 0m;
                    }
                    
                }
            }
            
        }

        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewTextBoxNumberEditingControl);
            }
           
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Null or DBNull is stored as an empty string. A string has its separators removed and is
        /// parsed as a decimal, and an empty result clears the control. Any other value goes to the
        /// control unchanged. In every case the control's formatted Text is what gets stored.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            string svalue = "";
            if (value != DBNull.Value&&value!=null)
            {
                try
                {
                    // This runs first so that the control formats the number with the column's
                    // digits and length. It also loads the old cell value, which the lines below
                    // replace.
                    getConfigControl();
                    if(value.GetType()== typeof(string))
                    {
                        svalue = CUtil.removeSepaNumber(value.ToString().Trim());
                        if (!svalue.ToString().Equals(""))
                        {
                            decimal a= 0;
                            a = decimal.Parse(svalue);
                            m_ctr.Value = a;
                        }
                        else
                        {
                            m_ctr.Text = "";
                        }

                        svalue = m_ctr.Text;
                    }
                    else
                    {
                        m_ctr.Value = value;
                    }
                    svalue = m_ctr.Text;
                }
                catch (Exception ex)
                {
                    // A parse failure or any other exception stores "0" and writes the exception
                    // text to the console.
                    svalue = "0";
                    Console.WriteLine(ex.ToString());
                }
            }
            return base.SetValue(rowIndex, svalue);
        }
    }
}
