using System;
using System.Windows.Forms;

namespace TelbeLio.Delegates
{
    /// <summary>
    /// delegate cho tinh nang focus len textbox
    /// </summary>
    /// <param name="sender">the sender is a lsv focus textbox relevance</param>
    public delegate void setFocusForDgrHandle(object sender, EventArgs e, Keys key);
}
