using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Picture box of the library.
    /// </summary>
    public class IFS2008_PictureBox : PictureBox
    {
    }
}
