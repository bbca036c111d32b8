/*
 * Declares a delegate type that receives the WinForms Keys value that was pressed and returns
 * nothing.
 */
using System.Windows.Forms;

namespace TelbeLio
{
    public delegate void CheckOnkeyTab(Keys keyData);
}
