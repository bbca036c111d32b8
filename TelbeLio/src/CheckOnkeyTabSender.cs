/*
 * Declares a delegate like CheckOnkeyTab that also passes the sender object before the Keys value.
 */
using System.Windows.Forms;

namespace TelbeLio
{
    public delegate void CheckOnkeyTabSender(object Sender, Keys keyData);
}
