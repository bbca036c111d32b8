/*
 * Declares a delegate like openFormHandle that also passes a WinForms Form instance after the form
 * name.
 */
using System.Windows.Forms;

namespace TelbeLio.Delegates
{
    public delegate void openFormHandleNew(object sender, string frmName,Form frm);
}
