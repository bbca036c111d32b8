/*
 * Declares a delegate type that passes the sender and a form name string and returns nothing.
 */
namespace TelbeLio.Delegates
{
    public delegate void openFormHandle(object sender, string frmName);
}
