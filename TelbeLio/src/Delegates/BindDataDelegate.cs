/*
 * Declares a parameterless delegate type that returns a DataTable; the GetDataTable event of the
 * label lookup interface has this type.
 */
using System.Data;

namespace TelbeLio.Delegates
{
    public delegate DataTable BindDataDelegate();
}
