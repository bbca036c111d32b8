using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Drop-down that hosts the list view of the cbbListview controls (CUtil.ShowPopup / ClosePopup).
    /// </summary>
    public class ToolStripDropDownMELREZO : ToolStripDropDown
    {
        public ToolStripDropDownMELREZO()
        {
            this.AutoSize = true;
            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;
        }
    }
}
