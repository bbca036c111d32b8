/*
 * Declares a delegate type that passes a sender object together with a text string and returns
 * nothing.
 */
namespace TelbeLio
{
    public delegate void GanLaiTextForCBB(object sender, string text);
}
