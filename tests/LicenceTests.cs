/*
 * Drives the licence registration window in a logged-in session on a fresh test database, and
 * checks that each way of registering is refused and leaves the unit row and the registration
 * state as they were. Every test runs through LoggedIn, whose Dialogs object answers OK to each
 * message box and records its text for the asserts. The registration state is static on frmParent
 * and licence files land in the program's XML folder, so LoggedIn deletes those files and resets
 * that state after each test; otherwise they would carry over into the next one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_DataAccess;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// Issue 7: licence registration (frmDangKy). The licence check stays in force: no file made
    /// here is accepted, and the licence server's host name resolves nowhere.
    /// </summary>
    public class LicenceTests
    {
        /// <summary>
        /// Joins the unit's licence number and name with '|', so one string comparison with
        /// UnitSeeded checks that both columns of unit '01' are unchanged.
        /// </summary>
        private const string Unit = "select \"MASO_DV_SDNS\" || '|' || \"TEN_DONVI\" from \"DONVI\" where \"MA_DONVI\" = '01'";
        /// <summary>
        /// What Unit returns on the seeded database; a test that still reads this after a refusal
        /// shows that nothing was written to DONVI.
        /// </summary>
        private const string UnitSeeded = "1000001|Đơn vị thử";

        /// <summary>
        /// A licence in plain text, naming the seeded unit: it is not made with the program's
        /// key, so it must not pass.
        /// </summary>
        private static string PlainLicence()
        {
            // Fixed name, so each call overwrites the same file and returns the same path.
            string path = Path.Combine(Path.GetTempPath(), "garmero_plain_licence.dat");
            // The number and name match the seeded unit, so a refusal comes from the file itself
            // and not from a unit mismatch.
            File.WriteAllText(path, "<License><UnitIdNumber>1000001</UnitIdNumber><UnitIdName>Đơn vị thử</UnitIdName>"
                + "<UnitIdDateStart>01/01/2019</UnitIdDateStart><UnitIdDate>31/12/2099</UnitIdDate></License>");
            return path;
        }

        private static void RemoveLicences()
        {
            // The pattern matches both Licenseimas.dat and numbered names such as
            // Licenseimas01.dat, which are the names the last test copies in.
            foreach (string f in Directory.GetFiles(frmMain.m_strXMLPath, "Licenseimas*.dat"))
                File.Delete(f);
            // Both fields are static and outlive the session, so they are reset here for the next
            // test.
            frmParent.eRegState = eunmRegState.None;
            frmParent.isValidBackup = true;
        }

        private static Form OpenDangKy(frmMain main)
        {
            ((ToolStripMenuItem)main.mainMenu.Items["HETHONG"]).DropDownItems["DANGKY"].PerformClick();
            // Single throws if the click opened no frmDangKy child or more than one.
            return main.MdiChildren.Single(f => f.Name == "frmDangKy");
        }

        private static T Find<T>(Form f, string name) where T : Control
        {
            // Searches the whole control tree; index [0] throws when no control has the name, so a
            // renamed control fails at the lookup.
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the test body logged in on a fresh database, answering the alerts.
        /// </summary>
        private static void LoggedIn(Action<frmMain, TestDb, Dialogs> body)
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    frmMain main = null;
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        try
                        {
                            main = Session.LoggedIn(db);
                            body(main, db, d);
                        }
                        finally
                        {
                            // Runs while Dialogs is still in scope, so a message box raised during
                            // logout is answered instead of blocking the message loop.
                            Session.End(main);
                            // Runs after End, so licence files the program wrote during the
                            // session are removed as well.
                            RemoveLicences();
                        }
                    }
                });
            }
        }

        [Fact]
        public void Opened_from_the_menu_it_lists_the_units_of_DONVI()
        {
            LoggedIn((main, db, d) =>
            {
                Form f = OpenDangKy(main);
                Assert.Same(main, f.MdiParent);
                WELTADOR2008_cbbListview_Label cbb = Find<WELTADOR2008_cbbListview_Label>(f, "cbbTenDonVi");
                Assert.Equal("01", cbb.dataTable.Rows[0]["MA_DONVI"]);
                Assert.Equal("Đơn vị thử", cbb.dataTable.Rows[0]["TEN_DONVI"]);
                Assert.Equal("", Find<TextBox>(f, "txtFileName").Text);
                Assert.Empty(d.Messages);
            });
        }

        [Fact]
        public void A_licence_file_that_is_not_valid_is_refused_and_nothing_is_registered()
        {
            LoggedIn((main, db, d) =>
            {
                Form f = OpenDangKy(main);
                string licence = PlainLicence();
                // Mono's open-file dialog: its file name box shows the dialog's FileName.
                Timer picker = new Timer();
                // Polls from the message loop because the open-file dialog is modal: PerformClick
                // on Browse does not return until the dialog closes.
                picker.Interval = 50;
                picker.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "DialogForm" && o.Visible);
                    if (dialog == null)
                        return;
                    // Stopped before acting, so a later tick cannot act a second time on the
                    // dialog while it closes.
                    picker.Stop();
                    dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "openFileDialog").Text = licence;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                };
                picker.Start();
                Find<Button>(f, "bttBrowse").PerformClick();
                // PerformClick has returned, so the dialog is closed and the timer is no longer
                // needed.
                picker.Dispose();
                Assert.Equal(licence, Find<TextBox>(f, "txtFileName").Text);

                Find<Button>(f, "btnOk").PerformClick();
                Assert.Equal(new[] { "Mã đăng ký không đúng." }, d.Messages);
                // The refused file leaves the state at RegisterTrial, while the online refusal
                // below leaves it at None.
                Assert.Equal(eunmRegState.RegisterTrial, frmParent.eRegState);
                Assert.Equal(UnitSeeded, new CGetData(db.SysCon).GetDataAsString(Unit));
                Assert.False(f.IsDisposed);
            });
        }

        [Fact]
        public void Online_with_the_licence_server_unreachable_leaves_the_name_empty_and_refuses()
        {
            LoggedIn((main, db, d) =>
            {
                Form f = OpenDangKy(main);
                // Online mode fills the licence number from the seeded unit but leaves the name
                // empty, which is what the test name ties to the unreachable server.
                Find<RadioButton>(f, "chkOnline").PerformClick();
                Assert.Equal("1000001", Find<TextBox>(f, "txtMaQHNS").Text);
                Assert.Equal("", Find<TextBox>(f, "txtTenDonVi").Text);

                Find<Button>(f, "btnCapNhatOnline").PerformClick();
                Assert.Equal(new[] { "File bản quyền không tồn tại." }, d.Messages);
                Assert.Equal(eunmRegState.None, frmParent.eRegState);
                Assert.Equal(UnitSeeded, new CGetData(db.SysCon).GetDataAsString(Unit));

                // Thoát deletes the temp folder that Online made, and closes the window.
                Assert.True(Directory.Exists("C:/temp/GARMERO"));
                Find<Button>(f, "btnThoat").PerformClick();
                Assert.False(Directory.Exists("C:/temp/GARMERO"));
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void An_empty_or_short_serial_keeps_OK_disabled()
        {
            LoggedIn((main, db, d) =>
            {
                Form f = OpenDangKy(main);
                Button ok = Find<Button>(f, "btnOk");
                string[] boxes = { "txtSerial1", "txtSerial2", "txtSerial3", "txtSerial4", "txtSerial5" };
                // Only the first box is filled, with four characters.
                Find<TextBox>(f, boxes[0]).Text = "AB12";
                Assert.False(ok.Enabled);
                foreach (string box in boxes)
                    Find<TextBox>(f, box).Text = "AB12C";
                Assert.True(ok.Enabled);
                Find<TextBox>(f, boxes[4]).Text = "";
                Assert.False(ok.Enabled);
            });
        }

        [Fact]
        public void After_login_the_status_bar_shows_no_expiry_date()
        {
            // The folder may not exist yet on a fresh run, and File.Copy needs it.
            Directory.CreateDirectory(frmMain.m_strXMLPath);
            // Both names get the same plain file, so whichever one is read at login fails the
            // check; LoggedIn deletes both afterwards.
            File.Copy(PlainLicence(), frmMain.m_strXMLPath + "Licenseimas.dat", true);
            File.Copy(PlainLicence(), frmMain.m_strXMLPath + "Licenseimas01.dat", true);
            LoggedIn((main, db, d) =>
            {
                // Trim removes padding, so only the caption is left and no date follows it.
                Assert.Equal("Hết hạn ngày", main.statusBar.Items["StatusLabel7"].Text.Trim());
            });
        }
    }
}
