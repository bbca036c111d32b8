using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Grid column of number cells (DataGridViewTextboxNumberCell).
    /// </summary>
    public class DataGridViewTextboxNumberColumn : DataGridViewColumn
    {
        public DataGridViewTextboxNumberColumn()
            : base(new DataGridViewTextboxNumberCell())
        {
        }
    }
}
