/*
 * Declares a delegate type that returns nothing and whose only argument is the sender object, with
 * no event arguments.
 */
namespace TelbeLio.Delegates
{
    public delegate void CheckParentHandle(object sender);
}
