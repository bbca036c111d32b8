/*
 * Tests of frmCreateTrigger, driven as a user would drive it. Each test logs into a fresh TestDb
 * and opens the form from the HETHONG menu. It then sets the form's controls by name and presses
 * OK inside a Dialogs scope, and the shown texts are compared through d.Messages. The first test
 * ticks CTKT and asks for update and delete triggers with its foreign keys removed. It then reads
 * the saved script, checks that CTKT_NN lost its foreign key, and follows child rows through an
 * update and a delete of their parent. The second test covers an unusable database entry, an empty
 * path, and an OK with no table ticked.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    public class CreateTriggerTests
    {
        /// <summary>
        /// Opens frmCreateTrigger from its menu item, as the administrator does.
        /// </summary>
        private static Form OpenFromMenu(frmMain main)
        {
            ((ToolStripMenuItem)main.mainMenu.Items["HETHONG"]).DropDownItems["CREATETRIGGER"].PerformClick();
            // The menu click opens the form as an MDI child of main, so the scan below looks for
            // it among main.MdiChildren. Null is returned when no frmCreateTrigger is open.
            Ui.Pump(100);
            foreach (Form f in main.MdiChildren)
            {
                if (f is frmCreateTrigger)
                    return f;
            }
            return null;
        }

        /// <summary>
        /// Clicks the tick image of the table's row in the list, as the user does.
        /// </summary>
        private static void Tick(Form form, string table)
        {
            // The row list is a ListView nested in the lvTable control. Each item's Tag is read as
            // a string and matched against the table name.
            ListView lv = (ListView)form.Controls["lvTable"].Controls["listView1"];
            foreach (ListViewItem item in lv.Items)
            {
                if ((string)item.Tag != table)
                    continue;
                // EnsureVisible scrolls the row into view so its Bounds.Y lies inside the list.
                // The move to x 5, three pixels below the row's top, comes before the click.
                // Because OnMouseMove and OnClick are protected on Control, reflection raises them
                // on the list. The loop goes on after a match, so every item tagged with the name
                // is clicked.
                item.EnsureVisible();
                MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                move.Invoke(lv, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, item.Bounds.Y + 3, 0) });
                click.Invoke(lv, new object[] { System.EventArgs.Empty });
            }
        }

        private static void Check(Form form, string name)
        {
            ((CheckBox)form.Controls[name]).Checked = true;
        }

        private static void PressOK(Form form)
        {
            ((Button)form.Controls["btnOK"]).PerformClick();
        }

        [Fact]
        public void Checked_table_gets_triggers_in_place_of_its_foreign_keys()
        {
            // CreateRoleSa is called before the TestDb exists, ahead of every database step in
            // this test.
            BaoCaoTongHopTests.CreateRoleSa();
            // GetTempFileName creates an empty file. Its path becomes the script target in
            // txtPath, is read back after the form has run, and is deleted once the database is
            // disposed.
            string path = Path.GetTempFileName();
            using (TestDb db = new TestDb())
            {
                // Parent keys 1 and 5 get children 10 and 11 under 1 and child 12 under 5. The
                // final asserts follow these rows through the new triggers.
                TestDb.Execute(db.YearDb, "INSERT INTO \"CTKT\" (\"PR_KEY\") VALUES (1), (5);"
                    + "INSERT INTO \"CTKT_NN\" (\"PR_KEY\", \"FR_KEY\") VALUES (10, 1), (11, 1), (12, 5);");
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        // Messages raised while logging in are dropped, so the assert sees only
                        // what the form showed.
                        d.Messages.Clear();
                        try
                        {
                            Form form = OpenFromMenu(main);
                            Tick(form, "CTKT");
                            Check(form, "chkUpdate");
                            Check(form, "chkDelete");
                            Check(form, "chkDeleteKey");
                            form.Controls["txtPath"].Text = path;
                            PressOK(form);
                            Assert.Equal(new[] { "Thành công" }, d.Messages);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
                // Worked through: the script holds both CREATE TRIGGER statements and CTKT_NN has
                // no foreign key left. Changing parent 1 to 2 moves children 10 and 11 to FR_KEY
                // 2, giving a count of 2. Deleting parent 2 then removes both, so string_agg over
                // the remaining keys yields just 12.
                string script = File.ReadAllText(path);
                Assert.Contains("CREATE TRIGGER \"tri_ctkt_update\"", script);
                Assert.Contains("CREATE TRIGGER \"tri_ctkt_delete\"", script);
                Assert.Equal(0L, db.Scalar("select count(*) from information_schema.table_constraints where constraint_type = 'FOREIGN KEY' and table_name = 'CTKT_NN'"));
                TestDb.Execute(db.YearDb, "UPDATE \"CTKT\" SET \"PR_KEY\" = 2 WHERE \"PR_KEY\" = 1;");
                Assert.Equal(2L, db.Scalar("select count(*) from \"CTKT_NN\" where \"FR_KEY\" = 2"));
                TestDb.Execute(db.YearDb, "DELETE FROM \"CTKT\" WHERE \"PR_KEY\" = 2;");
                Assert.Equal("12", db.Scalar("select string_agg(\"PR_KEY\"::text, ',') from \"CTKT_NN\"").ToString());
            }
            File.Delete(path);
        }

        [Fact]
        public void Missing_database_path_or_table_shows_the_codes_messages()
        {
            using (TestDb db = new TestDb())
            {
                // A DM_DB row for a database the form cannot use. Selecting it must show
                // lblMessage, disable btnOK and leave the table list empty.
                TestDb.Execute(db.SysDb, "INSERT INTO \"DM_DB\" VALUES ('98', '98', 'IFS_KHONGCO', 'DB sai')");
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        d.Messages.Clear();
                        try
                        {
                            Form form = OpenFromMenu(main);
                            ComboBox database = (ComboBox)form.Controls["cboDatabase"];
                            ListView tables = (ListView)form.Controls["lvTable"].Controls["listView1"];
                            database.SelectedValue = "IFS_KHONGCO";
                            Assert.True(form.Controls["lblMessage"].Visible);
                            Assert.False(form.Controls["btnOK"].Enabled);
                            Assert.Empty(tables.Items);
                            // Switching back to the year database hides the message again and
                            // fills the list.
                            database.SelectedValue = db.YearDb;
                            Assert.False(form.Controls["lblMessage"].Visible);
                            Assert.NotEmpty(tables.Items);
                            // Only chkUpdate is checked and no table is ticked. With txtPath still
                            // empty, the first OK stops at the path message and nothing else is
                            // shown.
                            Check(form, "chkUpdate");
                            PressOK(form);
                            Assert.Equal(new[] { "Chọn đường dẫn" }, d.Messages);
                            d.Messages.Clear();
                            // Once a path is set the run goes on. The update trigger for an empty
                            // table name fails with its error text, which ends in ": " with no
                            // name, and the success message still follows it.
                            form.Controls["txtPath"].Text = Path.GetTempFileName();
                            PressOK(form);
                            File.Delete(form.Controls["txtPath"].Text);
                            Assert.Equal(new[] { "Lỗi tạo Trigger update cho bảng: ", "Thành công" }, d.Messages);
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
