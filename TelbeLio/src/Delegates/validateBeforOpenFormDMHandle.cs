/*
 * Declares a delegate type that takes a sender and EventArgs and returns a bool; when several
 * handlers are attached, invoking it yields only the last handler's result.
 */
using System;
using System.Windows.Forms;

namespace TelbeLio.Delegates
{
    public delegate bool validateBeforOpenFormDMHandle(object sender, EventArgs e);
}
