/*
 * Declares a parameterless delegate type that returns nothing, in the Delegates namespace.
 */
namespace TelbeLio.Delegates
{
    public delegate void delegateForDgr();
}
