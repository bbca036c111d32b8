using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Grid column of date cells (DataGridViewDateTextBoxCell).
    /// </summary>
    public class DataGridViewDateTextBoxColumn : DataGridViewColumn
    {
        public DataGridViewDateTextBoxColumn()
            : base(new DataGridViewDateTextBoxCell())
        {
        }
    }
}
