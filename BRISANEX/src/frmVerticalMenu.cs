using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_Util;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// The main menu as a tree, in a child window that frmMain sizes to its work area;
    /// double-clicking an item opens its form through frmMain.OpenFormByName. The tree follows
    /// the rights frmMain.LoadMenu gave the menu: hidden items are left out, disabled ones greyed.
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
            frmMain main = this.MdiParent as frmMain;
            if (main != null)
                followMenu(tvMenu.Nodes, main.mainMenu.Items, true, true);
        }

        /// <summary>
        /// Leaves out the nodes whose menu item is hidden and greys those whose item (or a parent)
        /// is disabled, taking their Tag so that a double click opens nothing. Below the top
        /// level, frmMain.FillmenuItems made one item per node, in the same order.
        /// </summary>
        private static void followMenu(TreeNodeCollection nodes, ToolStripItemCollection items, bool blTop, bool blEnabled)
        {
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                ToolStripItem item = blTop ? items[nodes[i].Name] : items[i];
                if (item == null || !item.Available)
                {
                    nodes.RemoveAt(i);
                    continue;
                }
                bool blItemEnabled = blEnabled && item.Enabled;
                if (!blItemEnabled)
                {
                    nodes[i].ForeColor = SystemColors.GrayText;
                    nodes[i].Tag = null;
                }
                if (item is ToolStripMenuItem)
                    followMenu(nodes[i].Nodes, ((ToolStripMenuItem)item).DropDownItems, false, blItemEnabled);
            }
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
