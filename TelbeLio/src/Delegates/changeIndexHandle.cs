/*
 * Declares a delegate type with the standard (sender, EventArgs) shape, used for the lookup
 * interfaces' selectedIndexChange, getValue and getNull events.
 */
using System;

namespace TelbeLio.Delegates
{
    public delegate void changeIndexHandle(object sender, EventArgs e);
}
