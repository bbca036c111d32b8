/*
 * Declares a parameterless delegate type that returns nothing, in the TelbeLio namespace.
 */
namespace TelbeLio
{
    public delegate void ListItemEventHandler();
}
