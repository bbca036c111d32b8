using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Group box of the library.
    /// </summary>
    public class IFS2008_GroupBox : GroupBox
    {
    }
}
