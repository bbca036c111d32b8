using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Tool strip of the library; IFS2008_ToolStrip_Standard builds on it.
    /// </summary>
    public class IFS2008_ToolStrip : ToolStrip
    {
    }
}
