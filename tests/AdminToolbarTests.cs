/*
 * Drives frmMain's administrator toolbar end to end against a TestDb. Each test logs in with
 * Session.LoggedIn, clicks a toolbar button by its name, and takes the MDI child it opened. It
 * then edits that window's grid through the type helper as a user would, saves, and checks where
 * the program reads the edit back: a database query, frmParent's header tables, or the menu after
 * a new login. All UI work runs inside Ui.Run and a Dialogs scope whose Messages the tests
 * inspect. Each test ends its session in a finally block, so a failed assertion still closes
 * frmMain.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The administrator's toolbar windows of frmMain: report catalogue, column headers, menu
    /// management and the vertical menu, each checked where the program reads its edit back.
    /// </summary>
    public class AdminToolbarTests
    {
        private static void clickToolbar(frmMain main, string strButton)
        {
            ((ToolStrip)main.Controls["mainToolbar"]).Items[strButton].PerformClick();
        }

        /// <summary>
        /// First throws when no open child has type T, so a toolbar click that opened no window
        /// fails the test here rather than through a null reference later.
        /// </summary>
        private static T child<T>(frmMain main) where T : Form
        {
            return (T)main.MdiChildren.First(f => f is T);
        }

        /// <summary>
        /// Types a value into a grid cell (or ticks a check box cell) and leaves it, as a user does.
        /// </summary>
        private static void type(DataGridView dgr, DataGridViewCell cell, object value)
        {
            dgr.CurrentCell = cell;
            dgr.BeginEdit(true);
            // BeginEdit(true) gives text cells an editing control, while check box cells get none;
            // that is why the else branch writes the value through IDataGridViewEditingCell
            // instead.
            if (dgr.EditingControl != null)
                dgr.EditingControl.Text = value.ToString();
            else
                ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = value;
            // Marking the cell dirty before EndEdit makes the grid commit the new value to the
            // cell, as a keystroke would; EndEdit then leaves edit mode.
            dgr.NotifyCurrentCellDirty(true);
            dgr.EndEdit();
        }

        /// <summary>
        /// A test database whose administrator is also in the developers' group (DEV), for whom
        /// frmMain shows the column header and menu buttons.
        /// </summary>
        private static TestDb devDb()
        {
            TestDb db = new TestDb();
            // Runs on the year database before login, so the admin account is already in group '2'
            // when the session starts.
            TestDb.Execute(db.YearDb, "insert into \"POS_GROUP\" values ('2', 'DEV'); insert into \"USER_POSGROUP\" values ('admin', '2')");
            return db;
        }

        [Fact]
        public void Report_catalogue_hides_a_report_for_the_working_year()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            clickToolbar(main, "tbbtnDMBC");
                            DynamicReport.frmDM_BAOCAO f = child<DynamicReport.frmDM_BAOCAO>(main);
                            // The catalogue lists exactly three report groups, in this order; row
                            // 1, the second group, is the one ticked below.
                            Assert.Equal(new[] { "Báo cáo tài chính", "Chứng từ kế toán", "Sổ kế toán" },
                                f.dgrBaoCao.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TEN_NHOMBIEU"].Value.ToString()));
                            // Ticking AN marks the group hidden; saving must store that for the
                            // working year, since the query below reads HIDE_DMBC for that year.
                            type(f.dgrBaoCao, f.dgrBaoCao.Rows[1].Cells["AN"], true);
                            ((Button)f.Controls["btnSave"]).PerformClick();
                            // The query joins admin's remaining group keys in key order, leaving
                            // out those hidden for the year taken from frmParent.m_strNamBC; only
                            // the two unticked groups may remain.
                            Assert.Contains("Đã lưu danh mục báo cáo.", d.Messages);
                            // The settings window's list of report groups (frmQL_BIENHT) leaves the hidden one out.
                            Assert.Equal("BCTC,SKT", db.Scalar("select string_agg(\"MA_NHOMBIEU\", ',' order by \"MA_NHOMBIEU\") from \"CHUC_DANH_BAOCAO\" where \"USER_ID\" = 'admin' and \"MA_NHOMBIEU\" not in "
                                + "(select \"KEY\" from \"HIDE_DMBC\" where \"NAM\" = " + Convert.ToInt32(frmParent.m_strNamBC) + ")"));
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
            }
        }

        [Fact]
        public void Column_header_saved_is_the_one_frmMain_loads()
        {
            // XML\HeaderDgr.xml as the program ships it, with one column.
            string strFile = frmMain.m_strXMLPath + "HeaderDgr.xml";
            // Columns added without a type are strings, like every value in the row; WriteSchema
            // stores these column definitions in the file together with the data.
            DataTable dt = new DataTable("HeaderDgr");
            foreach (string col in new[] { "MA_CTU", "TEN_FIELD", "TEN_FIELD_VI", "TEN_FIELD_EN", "NGU_DUNG", "IS_SHOW", "IS_SHOW_TMP", "VI_TRI" })
                dt.Columns.Add(col);
            dt.Rows.Add("", "SO_TIEN_TEST", "Tiền", "Money", "", "1", "1", "1");
            // The file is written before login and outside the try below; the finally deletes it
            // so that later tests do not load this header.
            Directory.CreateDirectory(frmMain.m_strXMLPath);
            dt.WriteXml(strFile, XmlWriteMode.WriteSchema);
            using (TestDb db = devDb())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            clickToolbar(main, "tbbtnColHeader");
                            frmHeaderDgrManage f = child<frmHeaderDgrManage>(main);
                            DataGridView dgr = f.dgrHeader;
                            // Checks the starting state before any edit: the caption from the file
                            // is already loaded into frmParent's Vietnamese table.
                            Assert.Equal("Tiền", frmParent.m_htHeaderDgr_vi["SO_TIEN_TEST"]);
                            type(dgr, dgr.Rows[0].Cells["TEN_FIELD_VI"], "Số tiền");
                            // The grid's last row is the file's last header: no new (*) row, which Mono's grid cannot add.
                            type(dgr, dgr.Rows[dgr.Rows.Count - 1].Cells["TEN_FIELD_EN"], "Amount");
                            ((Button)f.Controls["btnSave"]).PerformClick();
                            Assert.Contains("Đã lưu tiêu đề cột.", d.Messages);
                            // A single row after the save shows that no empty row was written. The
                            // two hashtables show that frmParent now holds the saved captions.
                            Assert.Equal(1, frmMain.m_dtHeaderDgr.Rows.Count);
                            Assert.Equal("Số tiền", frmParent.m_htHeaderDgr_vi["SO_TIEN_TEST"]);
                            Assert.Equal("Amount", frmParent.m_htHeaderDgr_en["SO_TIEN_TEST"]);
                        }
                        finally
                        {
                            Session.End(main);
                            File.Delete(strFile);
                        }
                    }
                });
            }
        }

        [Fact]
        public void Menu_items_renamed_and_added_show_at_the_next_login()
        {
            using (TestDb db = devDb())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.Yes))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            clickToolbar(main, "tbbtnMenuManage");
                            frmMenuManage f = child<frmMenuManage>(main);
                            // The row is found by its MA_MENU value, not by position, so the test
                            // does not depend on the order of the menu rows.
                            DataGridViewRow row = f.dgrMenu.Rows.Cast<DataGridViewRow>().First(r => "UPDATEONLINE".Equals(r.Cells["MA_MENU"].Value));
                            type(f.dgrMenu, row.Cells["TEN_MENU"], "Cập nhật qua mạng");
                            // A new row, another way to a form the administrator may open.
                            ((Button)f.Controls["btnAdd"]).PerformClick();
                            // btnAdd leaves the new row current. Its cells are filled key first,
                            // then the caption, then the form to open, and last the parent menu
                            // HETHONG.
                            row = f.dgrMenu.CurrentRow;
                            foreach (string[] cell in new[] { new[] { "MA_MENU", "SLGOC_HT" }, new[] { "TEN_MENU", "Bảng kê tạm ứng" }, new[] { "MODULE_PATH", "frmSLGOC" }, new[] { "PARENT", "HETHONG" } })
                                type(f.dgrMenu, row.Cells[cell[0]], cell[1]);
                            ((Button)f.Controls["btnSave"]).PerformClick();
                            // Logging out and in again rebuilds the main menu, so the assertions
                            // below see what a fresh login shows.
                            clickToolbar(main, "tbbtnLogout");
                            clickToolbar(main, "tbbtnLogin");
                            Session.Login(main, "admin", "admin");
                            MenuStrip menu = (MenuStrip)main.Controls["mainMenu"];
                            ToolStripItemCollection items = ((ToolStripMenuItem)menu.Items["HETHONG"]).DropDownItems;
                            Assert.Equal("Cập nhật qua mạng", items["UPDATEONLINE"].Text);
                            // Available is checked instead of Visible: Visible is false while the
                            // HETHONG drop-down is closed, but Available reflects the item's own
                            // setting.
                            Assert.True(items["SLGOC_HT"].Available);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
            }
        }

        [Fact]
        public void Vertical_menu_shows_the_menu_and_opens_a_form_on_double_click()
        {
            using (TestDb db = new TestDb())
            {
                // The administrators may not see the trigger window, nor open the settings.
                TestDb.Execute(db.YearDb, "update \"POSONFORM\" set \"POS_VIEW\" = -1 where \"FORMNAME\" = 'frmCreateTrigger'; "
                    + "update \"POSONFORM\" set \"POS_VIEW\" = 0 where \"FORMNAME\" = 'frmQL_BIENHT'");
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            main.openVerticalMenu();
                            TreeView tv = child<frmVerticalMenu>(main).tvMenu;
                            MenuStrip menu = (MenuStrip)main.Controls["mainMenu"];
                            // The top-level tree nodes must match the main menu's items in both
                            // name and order.
                            Assert.Equal(menu.Items.Cast<ToolStripItem>().Select(i => i.Name), tv.Nodes.Cast<TreeNode>().Select(n => n.Name));
                            ToolStripItemCollection items = ((ToolStripMenuItem)menu.Items["HETHONG"]).DropDownItems;
                            // Each available HETHONG item becomes its text (a dash for a
                            // separator) followed by Enabled. Each node becomes its text followed
                            // by whether it has a Tag. For example, a disabled item "X" gives
                            // "XFalse" and must match a node "X" with no Tag, so only enabled
                            // items may carry a Tag.
                            Assert.Equal(items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => (i is ToolStripSeparator ? "-" : i.Text) + i.Enabled),
                                tv.Nodes["HETHONG"].Nodes.Cast<TreeNode>().Select(n => n.Text + (n.Tag != null)));
                            // With POS_VIEW 0 for frmQL_BIENHT, the settings item must be
                            // disabled.
                            Assert.False(items["QL_BIENHT"].Enabled);
                            // OnNodeMouseDoubleClick is protected, so it is reached through
                            // reflection. Calling it raises NodeMouseDoubleClick as a real
                            // double-click on the node would.
                            MethodInfo doubleClick = typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                            foreach (string strNode in new[] { "QL_BIENHT", "UPDATEONLINE" })
                                doubleClick.Invoke(tv, new object[] { new TreeNodeMouseClickEventArgs(tv.Nodes["HETHONG"].Nodes[strNode], MouseButtons.Left, 2, 0, 0) });
                            // The disabled settings node must open nothing, while the enabled
                            // update node opens frmUpdateGarmeroOnline as an MDI child.
                            Assert.DoesNotContain(main.MdiChildren, f => f is frmQL_BIENHT);
                            Assert.Contains(main.MdiChildren, f => f is frmUpdateGarmeroOnline);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
            }
        }
    }
}
