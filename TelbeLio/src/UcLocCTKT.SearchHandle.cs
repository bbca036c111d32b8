/*
 * Adds to the partial UcLocCTKT user control a nested delegate type that takes no arguments and
 * returns a string.
 */
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class UcLocCTKT : UserControl
    {
        #region delegate
        public delegate string SearchHandle();
        #endregion
    }
}
