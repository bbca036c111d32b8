using System.Windows.Forms;
using TelbeLio;

namespace DANHMUC
{
    /// <summary>
    /// Base of the catalogue windows; OpenFormByName opens one of them by name as a child of the
    /// main window.
    /// </summary>
    public class frmDANHMUC_Parent : frmParent
    {
        public static void OpenFormByName(string strFormName, Form frmMdiParent)
        {
            BRISANEX.ChildForms.OpenByName("DANHMUC." + strFormName, frmMdiParent);
        }
    }
}
