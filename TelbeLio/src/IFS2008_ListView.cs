using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// List view shown in the drop-down of the cbbListview controls.
    /// </summary>
    public class IFS2008_ListView : ListView
    {
    }
}
