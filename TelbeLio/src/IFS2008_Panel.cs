using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Panel of the library; the forms and controls lay their fields out on it.
    /// </summary>
    public class IFS2008_Panel : Panel
    {
    }
}
