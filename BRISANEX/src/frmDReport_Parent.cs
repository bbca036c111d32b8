using System.Windows.Forms;
using TelbeLio;

namespace DynamicReport
{
    /// <summary>
    /// Base of the report windows; OpenFormByName opens one of them by name as a child of the
    /// main window.
    /// </summary>
    public class frmDReport_Parent : frmParent
    {
        public static void OpenFormByName(string strFormName, Form frmMdiParent)
        {
            BRISANEX.ChildForms.OpenByName("DynamicReport." + strFormName, frmMdiParent);
        }
    }
}
