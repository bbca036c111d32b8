using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Progress bar of the library (download progress).
    /// </summary>
    public class IFS2008_ProgressBar : ProgressBar
    {
    }
}
