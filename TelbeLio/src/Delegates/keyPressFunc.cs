/*
 * Declares a delegate type that returns nothing and takes the sender object as its single
 * argument.
 */
namespace TelbeLio.Delegates
{
    public delegate void keyPressFunc(object sender);
}
