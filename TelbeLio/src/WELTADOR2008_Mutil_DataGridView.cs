using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Master grid bound to the parent table of a DataSet relation; childBindingSource, set by
    /// WELTADOR2008_DataGridView when the data is bound, follows the rows of the current parent.
    /// </summary>
    public class WELTADOR2008_Mutil_DataGridView : WELTADOR2008_DataGridView
    {
        public BindingSource childBindingSource { get; set; }
    }
}
