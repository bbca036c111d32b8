/*
 * Runs the main window from start to exit against a fresh TestDb in each test, clicking menus and
 * calling members by reflection, and reads results from frmMain's and frmParent's static fields
 * and from the databases. Dialogs objects answer message boxes and record their texts; changing
 * Answer inside the same scope gives the same prompt a different reply the second time. Connection
 * strings and the user ID are static and outlive a test, so each test ends its session in finally,
 * and the Exit test clears the connection strings itself because the window has already closed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The program's start: connection setup, log in, menus from the database, opening a form,
    /// log out, exit and the other commands of the main window.
    /// </summary>
    public class MainWindowTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            // GetMethod with a name alone throws when the name has overloads, so only methods with
            // a single overload can be called this way; here it reaches the protected
            // ProcessDialogKey.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        [Fact]
        public void Start_without_a_connection_asks_for_one_and_the_saved_one_leads_to_log_in()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    // With no saved connection, the start takes the path that asks for one.
                    File.Delete(frmMain.m_strXMLPath + "Config.ifs");
                    frmMain main = new frmMain();
                    try
                    {
                        // Fills txt0 to txt4 in order (host, system database, user, password,
                        // port), presses Save, then pumps messages so the window's reaction
                        // happens before the asserts.
                        Action<string> save = password =>
                        {
                            frmConfig config = Session.Child<frmConfig>(main);
                            string[] values = { TestDb.Host, db.SysDb, TestDb.User, password, TestDb.Port };
                            for (int i = 0; i < values.Length; i++)
                                config.Controls["txt" + i].Text = values[i];
                            ((Button)config.Controls["btnSave"]).PerformClick();
                            Ui.Pump(100);
                        };
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            main.Show();
                            // Lets the window's load run, so the connection prompt appears and is
                            // recorded.
                            Ui.Pump(200);
                            Assert.Contains("Bạn hãy thiết lập kết nối tới Database", d.Messages);
                            // A wrong password reaches the failed connection's message (Mono has no
                            // services to look for) and the connection window again.
                            d.Messages.Clear();
                            save("wrong");
                            Assert.Contains("Bạn hãy thiết lập kết nối tới Database", d.Messages);
                            // A failed connection leaves no plain config file.
                            Assert.False(File.Exists(frmMain.m_strConfigFile));
                            Assert.NotNull(Session.Child<frmConfig>(main));
                        }
                        Assert.NotNull(main.StatusLabel1.Image);
                        save(TestDb.Password);
                        string stored = File.ReadAllText(frmMain.m_strXMLPath + "Config.ifs");
                        // The saved connection does not hold the system database name as plain
                        // text.
                        Assert.DoesNotContain(db.SysDb, stored);
                        Assert.False(File.Exists(frmMain.m_strConfigFile));
                        // The trailing ';' makes the match cover the whole Database value, so a
                        // longer name that only starts with SysDb would not pass.
                        Assert.Contains("Database=" + db.SysDb + ";", frmMain.m_strConDBSYS);
                        // The year database comes from the unit's DM_DB row.
                        Assert.Contains("Database=" + db.YearDb + ";", frmMain.m_strCon);
                        Assert.NotNull(Session.Child<frmLogin>(main));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Log_in_sets_the_session_and_builds_the_menu_a_wrong_password_is_refused()
        {
            using (TestDb db = new TestDb())
            {
                // A group without a right on an item hides it (-1) or disables it (0).
                TestDb.Execute(db.YearDb, "update \"POSONFORM\" set \"POS_VIEW\" = -1 where \"FORMNAME\" = 'frmCreateTrigger';"
                    + "update \"POSONFORM\" set \"POS_VIEW\" = 0 where \"FORMNAME\" = 'frmDangKy'");
                Ui.Run(() =>
                {
                    // Stops at the login window, unlike LoggedIn, so the tests can log in by hand.
                    frmMain main = Session.Start(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Session.Login(main, "admin", "wrong");
                            Assert.Contains("Tên đăng nhập hoặc mật khẩu không đúng.", d.Messages);
                        }
                        // A refused login leaves the user ID empty and the login window open.
                        Assert.Equal("", frmMain.m_strUserID);
                        Assert.NotNull(Session.Child<frmLogin>(main));

                        Session.Login(main, "admin", "admin");
                        Assert.Null(Session.Child<frmLogin>(main));
                        Assert.Equal("admin", frmMain.m_strUserID);
                        Assert.Equal("01", frmParent.m_strMaDV);
                        // A successful login copies the connection and session values into
                        // frmParent's static fields, which the other forms read.
                        Assert.Equal(frmMain.m_strCon, frmParent.m_strCon);
                        Assert.Equal(".", frmParent.m_strSepaNumber);
                        Assert.Contains("Admin", frmParent.m_arrNhomquyen.ToArray());
                        Assert.Equal("Người sử dụng : Quản trị", main.StatusLabel1.Text);
                        // count(*) comes back as a 64-bit integer, so the expected value is
                        // written 1L; a boxed int would not compare equal.
                        Assert.Equal(1L, db.Scalar("select count(*) from \"USERS\" where \"USER_ID\" = 'admin' and \"IS_WORKING\""));
                        Assert.Equal("Hệ thống", main.mainMenu.Items["HETHONG"].Text);
                        // Traces the two updates above: -1 on frmCreateTrigger makes CREATETRIGGER
                        // unavailable, 0 on frmDangKy leaves DANGKY shown but disabled, and
                        // untouched REGISYEAR stays enabled.
                        Assert.False(Session.MenuItem(main.mainMenu.Items, "CREATETRIGGER").Available);
                        Assert.False(Session.MenuItem(main.mainMenu.Items, "DANGKY").Enabled);
                        Assert.True(Session.MenuItem(main.mainMenu.Items, "REGISYEAR").Enabled);
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Menu_opens_a_form_switches_language_closes_all_and_logs_out()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        Session.ClickMenu(main, "REGISYEAR");
                        Assert.NotNull(Session.Child<frmRegisWorkYear>(main));
                        // The Window menu marks its items when a window becomes active.
                        Assert.NotNull(Session.MenuItem(main.mainMenu.Items, "CLOSEALL").Image);
                        Session.ClickMenu(main, "English");
                        Assert.Equal("en", frmMain.m_strLanguage);
                        Session.ClickMenu(main, "Vietnamese");
                        Assert.Equal("vi", frmMain.m_strLanguage);
                        Session.ClickMenu(main, "CLOSEALL");
                        Assert.Empty(main.MdiChildren);

                        // Pause over the database label shows the database's name.
                        typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.StatusLabel2, new object[] { EventArgs.Empty });
                        // ProcessDialogKey is protected, so Call reaches it; the mouse-enter
                        // raised just before places the pointer over StatusLabel2 for the Pause
                        // key to act on.
                        Call(main, "ProcessDialogKey", Keys.Pause);
                        Assert.Equal("DB Name : " + db.YearDb, main.StatusLabel2.Text);

                        // The first logout prompt gets No and the user stays logged in; the same
                        // scope then answers Yes to the second prompt.
                        using (Dialogs d = new Dialogs(DialogResult.No))
                        {
                            Session.ClickMenu(main, "LOGOUT");
                            Assert.Equal("admin", frmMain.m_strUserID);
                            d.Answer = DialogResult.Yes;
                            Session.ClickMenu(main, "LOGOUT");
                        }
                        Assert.Equal("", frmMain.m_strUserID);
                        // Logging out empties the menu, clears the working flag of every user and
                        // writes exactly one DangXuat row to LOG.
                        Assert.Empty(main.mainMenu.Items);
                        Assert.Equal(0L, db.Scalar("select count(*) from \"USERS\" where \"IS_WORKING\""));
                        Assert.Equal(1L, db.Scalar("select count(*) from \"LOG\" where \"SU_KIEN\" = 'DangXuat'"));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Exit_asks_first_and_No_keeps_the_window_open()
        {
            using (TestDb db = new TestDb())
            {
                // Declared outside Ui.Run so the asserts below can check it after the loop has
                // returned.
                frmMain main = null;
                Ui.Run(() =>
                {
                    main = Session.LoggedIn(db);
                    using (Dialogs d = new Dialogs(DialogResult.No))
                    {
                        Session.ClickMenu(main, "EXIT");
                        Assert.Contains("Có phải bạn muốn đăng xuất và thoát khỏi chương trình ?", d.Messages);
                        Assert.False(main.IsDisposed);
                        d.Answer = DialogResult.Yes;
                        Session.ClickMenu(main, "EXIT");
                    }
                });
                // Yes closed and disposed the main window and cleared the working flag, without
                // going through Session.End.
                Assert.True(main.IsDisposed);
                Assert.Equal(0L, db.Scalar("select count(*) from \"USERS\" where \"IS_WORKING\""));
                // Exit skips Session.End, so the static connection strings are cleared here to
                // keep them out of the next test.
                frmMain.m_strCon = frmMain.m_strConDBSYS = "";
            }
        }
    }
}
