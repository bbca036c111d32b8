/*
 * Declares a delegate type that returns nothing and takes one non-generic ArrayList parameter
 * named SelectedIDs.
 */
namespace TelbeLio
{
    public delegate void SelectChangerEventHandler(System.Collections.ArrayList SelectedIDs);
}
