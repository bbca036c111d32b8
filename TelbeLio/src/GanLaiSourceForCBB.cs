/*
 * Declares a delegate type that passes a sender object together with a DataTable and returns
 * nothing.
 */
using System.Data;

namespace TelbeLio
{
    public delegate void GanLaiSourceForCBB(object sender, DataTable dtTable);
}
