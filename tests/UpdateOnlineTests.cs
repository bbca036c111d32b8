/*
 * Drives the online update form through the main window's menu and checks the messages it shows
 * and the files it leaves in the download folder. Each test logs in against a test database and
 * opens the update child form through clickDownload, which also presses that form's download
 * button. The first test serves a temporary folder through a local update server and rewrites its
 * version.txt for each case. Both tests share the fixed download folder, so each clears its own
 * leftovers before it starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRISANEX;
using Stubs;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// Online update (frmUpdateGarmeroOnline) from the menu, against the update server stand-in.
    /// The run points the server's host name, updates.example, at this machine (/etc/hosts), and
    /// joins C:\temp to /temp (see .ci/run).
    /// </summary>
    public class UpdateOnlineTests
    {
        private const string Installer = "GARMERO_Setup_12.0.3.0.exe";
        /// <summary>
        /// Named as newest in version.txt but never copied into the served folder, so its download
        /// has to fail.
        /// </summary>
        private const string Missing = "GARMERO_Setup_12.0.3.1.exe";
        /// <summary>
        /// Joined to file names by plain concatenation, so the trailing slash is required.
        /// </summary>
        private const string Download = "C:/temp/download/";

        private static void clickDownload(frmMain main)
        {
            // First throws if the menu click opened no update form, and the [0] index throws if no
            // button with that name is found among the nested controls.
            MenuStrip menu = (MenuStrip)main.Controls["mainMenu"];
            ((ToolStripMenuItem)menu.Items["HETHONG"]).DropDownItems["UPDATEONLINE"].PerformClick();
            Form f = main.MdiChildren.First(c => c is frmUpdateGarmeroOnline);
            ((Button)f.Controls.Find("ifS2008_ButtonText1", true)[0]).PerformClick();
        }

        [Fact]
        public void Log_in_finds_a_newer_version_that_the_download_brings_and_starts()
        {
            string folder = Path.Combine(Path.GetTempPath(), "update_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The served installer is UpdateInstaller.exe under the release name; the .installed
            // file beside the downloaded copy is taken as proof that it ran.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateInstaller.exe"), Path.Combine(folder, Installer));
            // Removes the marker from an earlier run so the wait below cannot pass on a stale
            // file.
            File.Delete(Download + Installer + ".installed");
            using (TestDb db = new TestDb())
            using (new UpdateServer(folder, "https://updates.example/update/"))
            {
                Ui.Run(() =>
                {
                    // The program's own version is no new one; a newer one that the server lacks
                    // is not downloaded.
                    foreach (string strNewest in new[] { "GARMERO_Setup_12.0.2.8.exe", Missing, Installer })
                    {
                        // The file is rewritten for every case, so each login reads a different
                        // newest name.
                        File.WriteAllText(Path.Combine(folder, "version.txt"), strNewest + "\n");
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            // A fresh login per case, ended in the finally block, so each case
                            // starts from a new session.
                            frmMain main = Session.LoggedIn(db);
                            try
                            {
                                clickDownload(main);
                                // The installer case comes last in the array, so the file compared
                                // after the loop is its download.
                                if (strNewest == Installer)
                                {
                                    Assert.True(Ui.WaitFor(() => File.Exists(Download + Installer + ".installed"), 30000));
                                    Assert.Contains("Download hoàn thành! Trình cài đặt sẽ tự động chạy ngay sau đây", d.Messages);
                                }
                                else if (strNewest == Missing)
                                {
                                    // The failure message arrives after the download attempt, so
                                    // the test polls for up to 30 seconds before comparing.
                                    Assert.True(Ui.WaitFor(() => d.Messages.Count > 0, 30000));
                                    Assert.Equal(new[] { "Download đã hủy bỏ." }, d.Messages);
                                }
                                else
                                    Assert.Equal(new[] { "Chưa có phiên bản mới" }, d.Messages);
                            }
                            finally
                            {
                                Session.End(main);
                            }
                        }
                    }
                });
            }
            // The downloaded copy must match the served file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, Installer)), File.ReadAllBytes(Download + Installer));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Unreachable_server_shows_the_message_and_downloads_nothing()
        {
            // Only files are deleted, so the final check sees only what this run downloaded.
            if (Directory.Exists(Download))
                Array.ForEach(Directory.GetFiles(Download), File.Delete);
            // No update server is started here, so the update host does not answer.
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        frmMain main = Session.LoggedIn(db);
                        try
                        {
                            clickDownload(main);
                            Assert.Contains("Kết nối mạng và đăng nhập lại để kiểm tra  bản cập nhật mới", d.Messages);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    }
                });
            }
            // Passes when the folder is missing or holds no files.
            Assert.False(Directory.Exists(Download) && Directory.GetFiles(Download).Length > 0);
        }
    }
}
