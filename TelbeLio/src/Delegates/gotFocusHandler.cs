/*
 * Declares a delegate type that returns nothing and takes only the sender object, with no event
 * arguments.
 */
namespace TelbeLio.Delegates
{
    public delegate void gotFocusHandler(object sender);
}
