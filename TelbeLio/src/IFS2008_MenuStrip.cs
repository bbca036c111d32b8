using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Menu strip of the main window.
    /// </summary>
    public class IFS2008_MenuStrip : MenuStrip
    {
    }
}
