using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Status strip of the main window.
    /// </summary>
    public class IFS2008_StatusStrip : StatusStrip
    {
    }
}
