/*
 * Declares a delegate type that returns nothing and takes one WinForms Control argument, named
 * ControlOwner.
 */
using System.Windows.Forms;

namespace TelbeLio
{
    public delegate void OpenFormDMHandler(Control ControlOwner);
}
