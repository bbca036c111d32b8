/*
 * Declares a delegate type that receives a file path string and a non-generic Hashtable and
 * returns nothing.
 */
namespace TelbeLio
{
    public delegate void ExportToXLS_EventHandler(string filePath, System.Collections.Hashtable htbContainAllNewValue);
}
