/*
 * Declares a delegate type that takes only the sender and returns nothing; ICbblv's
 * keyDownWELTADOR event has this type.
 */
namespace TelbeLio.Delegates
{
    public delegate void keydownEventHandle(object sender);
}
