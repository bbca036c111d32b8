/*
 * Exercises the main window's backup and exit behaviour against a test database. It covers a
 * private command that backs up at login, the automatic backup on exit for a configured user, and
 * the exit question with its once-only DATE_BACKUP_MIN record. Two tray actions are also checked.
 * Archives are verified by running pg_restore --list on them, and tray actions are reached by
 * invoking their handlers through reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRISANEX;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// Issue 9: backup with pg_dump, the automatic-backup client, exit with the backup check.
    /// </summary>
    public class BackupTests
    {
        /// <summary>
        /// What pg_restore --list prints for the file (its table of contents); fails when the file
        /// is no pg_dump archive.
        /// </summary>
        private static string RestoreList(string file)
        {
            // Reading standard output to the end before WaitForExit keeps a long listing from
            // filling the pipe and stalling the child process.
            ProcessStartInfo info = new ProcessStartInfo("pg_restore", "--list \"" + file + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                string list = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit means pg_restore could not read the file as an archive.
                Assert.Equal(0, p.ExitCode);
                return list;
            }
        }

        private static Form MdiChild(frmMain main, string name)
        {
            foreach (Form f in main.MdiChildren)
            {
                if (f.Name == name)
                    return f;
            }
            // Returns null when no MDI child has the name, so a caller fails on its first member
            // access.
            return null;
        }

        /// <summary>
        /// Clicks a tray menu item of frmMain (its handler; the tray itself is not wired).
        /// </summary>
        private static void Tray(frmMain main, string handler)
        {
            // Looks up a private instance handler and calls it with a null sender and
            // EventArgs.Empty. A misspelt handler name makes GetMethod return null, and the Invoke
            // call then throws.
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void Backup_before_Login_writes_a_pg_dump_archive_beside_the_program()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    using (new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.Start(db);
                        try
                        {
                            // The command is entered before logging in, and the login that follows
                            // produces the archive checked below.
                            main.OpenFormByName("frmPrivateCommand", main);
                            Form cmd = MdiChild(main, "frmPrivateCommand");
                            cmd.Controls["txtCmd"].Text = "Backup before Login";
                            ((Button)cmd.Controls["btnOK"]).PerformClick();
                            Session.Login(main, "admin", "admin");
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
                // The archive is expected in the program's base directory, named after the year
                // database.
                string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, db.YearDb + "__*.zip");
                try
                {
                    Assert.Single(files);
                    // The name must end in two underscore-separated groups of digits, eight and
                    // then six.
                    Assert.Matches(@"__\d{8}__\d{6}\.zip$", files[0]);
                    Assert.Contains("TABLE public BIEN_HT", RestoreList(files[0]));
                }
                finally
                {
                    // Removes every match, even when the single-file assertion has failed.
                    foreach (string file in files)
                        File.Delete(file);
                }
            }
        }

        [Fact]
        public void Exit_of_the_backup_user_backs_up_through_the_client_into_AUTO_BACKUP_FOLDER()
        {
            // A GUID in the name gives each run its own folder, which is deleted in finally.
            string folder = Path.Combine(Path.GetTempPath(), "garmero_backup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (TestDb db = new TestDb())
            {
                // One CASE statement fills all three settings. The else branch can only reach
                // AUTO_BACKUP_FOLDER, because the where clause limits the update to these three
                // names.
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = case \"TEN_BIEN\" when 'AUTO_BACKUP_TYPE' then '1' "
                    + "when 'AUTO_BACKUP_USER' then 'Quản trị' else '" + folder + "' end "
                    + "where \"TEN_BIEN\" in ('AUTO_BACKUP_TYPE', 'AUTO_BACKUP_USER', 'AUTO_BACKUP_FOLDER')");
                try
                {
                    Ui.Run(() =>
                    {
                        // Yes answers the exit question, so closing the window goes ahead.
                        using (Dialogs d = new Dialogs(DialogResult.Yes))
                        {
                            frmMain main = Session.LoggedIn(db);
                            try
                            {
                                main.Close();
                                Assert.True(main.IsDisposed);
                                // One of the messages names the folder the backup went into.
                                Assert.Contains(d.Messages, m => m.Contains(folder));
                            }
                            finally
                            {
                                Session.End(main);
                            }
                        }
                    });
                    string[] files = Directory.GetFiles(folder, db.YearDb + "__*.zip");
                    Assert.Single(files);
                    Assert.Contains("TABLE public BIEN_HT", RestoreList(files[0]));
                    // Unlike the plain exit in the next test, this exit leaves no DATE_BACKUP_MIN
                    // row.
                    Assert.Equal(0L, db.Scalar("select count(*) from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'"));
                    // After the exit, admin is no longer marked as working.
                    Assert.Equal(false, db.Scalar("select \"IS_WORKING\" from \"USERS\" where \"USER_ID\" = 'admin'"));
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void Exit_asks_first_No_keeps_the_window_and_the_first_exit_writes_DATE_BACKUP_MIN_once()
        {
            using (TestDb db = new TestDb())
            {
                string count = "select count(*) from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'";
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.No))
                    {
                        frmMain main = Session.Start(db);
                        try
                        {
                            // Closing before login still asks the exit question, and No keeps the
                            // window open.
                            main.Close();
                            Assert.Contains("Có phải bạn muốn thoát khỏi chương trình ?", d.Messages);
                            Assert.False(main.IsDisposed);
                            // Changing Answer on the same Dialogs makes the next question get Yes.
                            d.Answer = DialogResult.Yes;
                            Session.Login(main, "admin", "admin");
                            main.Close();
                            Assert.True(main.IsDisposed);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
                Assert.Equal(1L, db.Scalar(count));
                // The row holds today's date in dd/MM/yyyy form.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), db.Scalar("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'DATE_BACKUP_MIN'"));
                Ui.Run(() =>
                {
                    using (new Dialogs(DialogResult.Yes))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            main.Close();
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
                // A second logged-in exit adds no further row.
                Assert.Equal(1L, db.Scalar(count));
                Assert.Equal(false, db.Scalar("select \"IS_WORKING\" from \"USERS\" where \"USER_ID\" = 'admin'"));
            }
        }

        [Fact]
        public void Tray_items_show_the_data_folder_and_maintain_the_year_database()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    using (new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            Tray(main, "trayGetFolderBase_Click");
                            Form folder = Application.OpenForms["frmGetFolderDataRoot"];
                            // The folder shown must equal the server's data_directory setting.
                            Assert.Equal(db.Scalar("show data_directory"), folder.Controls["txtFolder"].Text);
                            folder.Close();
                            Tray(main, "trayMaintainDB_Click");
                            Form maintain = Application.OpenForms["frmMaintain"];
                            ((Button)maintain.Controls["btnRun"]).PerformClick();
                            maintain.Close();
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
                // Running maintenance vacuums the year database, which shows as a set last_vacuum
                // for BIEN_HT.
                Assert.Equal(1L, db.Scalar("select count(*) from pg_stat_user_tables where relname = 'BIEN_HT' and last_vacuum is not null"));
            }
        }
    }
}
