using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// Print preview of the accounting reports.
    /// </summary>
    public class frmPrintPreview : frmParent
    {
        /// <summary>
        /// Turns a number written with the program's separators into text that decimal.Parse
        /// reads.
        /// </summary>
        public static string ReplaceSotheoHeThong(string strNumber)
        {
            return IFS2008_TextBoxNumber.ReplaceSotheoHeThong(strNumber);
        }
    }
}
