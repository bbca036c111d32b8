using System;
using System.Collections;
using System.Windows.Forms;
using IFS2008_Util;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// The main menu as a tree, in a child window that frmMain sizes to its work area;
    /// double-clicking an item opens its form through frmMain.OpenFormByName.
    /// </summary>
    public class frmVerticalMenu : frmParent
    {
        public TreeView tvMenu = new TreeView();

        public frmVerticalMenu()
        {
            this.Name = "frmVerticalMenu";
            this.Text = "Menu";
            tvMenu.Name = "tvMenu";
            tvMenu.Dock = DockStyle.Fill;
            tvMenu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(tvMenu_NodeMouseDoubleClick);
            this.Controls.Add(tvMenu);
            this.Load += new EventHandler(frmVerticalMenu_Load);
        }

        private void frmVerticalMenu_Load(object sender, EventArgs e)
        {
            CSupportMethod.createTreeviewMenu(frmMain.m_strLanguage, frmMain.m_strCon, tvMenu, false, true, true, frmMain.m_strLHDV);
        }

        private void tvMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ArrayList arrTag = e.Node.Tag as ArrayList;
            frmMain main = this.MdiParent as frmMain;
            if (arrTag != null && main != null && arrTag[0].ToString().StartsWith("frm"))
                main.OpenFormByName(arrTag[0].ToString(), arrTag[3].ToString());
        }
    }
}
