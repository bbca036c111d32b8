using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Numeric up-down of the library (decimal places of the settings window).
    /// </summary>
    public class IFS2008_NumericUpDown : NumericUpDown
    {
    }
}
