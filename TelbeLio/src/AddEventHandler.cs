/*
 * Declares a parameterless delegate type that returns nothing, for use as an event handler.
 */
namespace TelbeLio
{
    public delegate void AddEventHandler();
}
