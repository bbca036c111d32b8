using System;
using System.Windows.Forms;
using IFS;

namespace BRISANEX
{
    /// <summary>
    /// Opens a window of this program by its full type name as a child of the main window, or
    /// brings it forward when it is open already.
    /// </summary>
    internal static class ChildForms
    {
        internal static void OpenByName(string strTypeName, Form frmMdiParent)
        {
            try
            {
                Type type = typeof(ChildForms).Assembly.GetType(strTypeName, true);
                foreach (Form child in frmMdiParent.MdiChildren)
                {
                    if (child.GetType() == type)
                    {
                        child.Activate();
                        return;
                    }
                }
                Form f = (Form)Activator.CreateInstance(type);
                f.MdiParent = frmMdiParent;
                f.Show();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
