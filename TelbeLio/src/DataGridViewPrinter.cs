using IFS2008_Util;

namespace TelbeLio
{
    /// <summary>
    /// Title helper of the search windows; the conversion is CSupportMethod's.
    /// </summary>
    public static class DataGridViewPrinter
    {
        public static string convertTiengViet(string strText)
        {
            return CSupportMethod.convertTiengViet(strText);
        }
    }
}
