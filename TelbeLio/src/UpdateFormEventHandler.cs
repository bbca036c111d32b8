/*
 * Declares a delegate type with the same signature as SelectChangerEventHandler: it takes one
 * ArrayList named SelectedIDs and returns nothing.
 */
namespace TelbeLio
{
    public delegate void UpdateFormEventHandler(System.Collections.ArrayList SelectedIDs);
}
