using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_Util;
using Npgsql;
using TelbeLio;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GARMERO.Tests
{
    /// <summary>
    /// Runs test code on one long-lived UI thread, as the program runs on one.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        private static Thread thread;

        /// <summary>
        /// A new UI thread is started when there is none, or when the program ended the last one
        /// (frmMain exits the application when it closes).
        /// </summary>
        public static void Run(Action action)
        {
            if (host == null || thread == null || !thread.IsAlive || host.IsDisposed)
            {
                if (thread != null && thread.IsAlive)
                {
                    // Under Mono the loop of a host that frmMain's Application.Exit closed goes
                    // on, and would take X events from the new thread (a scrolling text box then
                    // waits for its NoExpose forever).
                    thread.Abort();
                    thread.Join(5000);
                }
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread t = thread = new Thread(() =>
                {
                    host = new Form();
                    host.ShowInTaskbar = false;
                    host.Load += delegate { ready.Set(); };
                    host.WindowState = FormWindowState.Minimized;
                    Application.Run(host);
                });
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                ready.WaitOne();
            }
            Exception error = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null)
                throw new Exception("UI thread: " + error.Message, error);
        }

        /// <summary>
        /// Lets the message loop run for a while (timers, BeginInvoke, worker completions).
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps until the condition holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }

    /// <summary>
    /// Answers the program's message dialogs (alert, MessageBox) while it is in use, as a user
    /// would click, and keeps their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs(DialogResult answer)
        {
            Answer = answer;
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (f.Visible && f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        // Mono's MessageBox window keeps its text in a field of its own.
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Answer;
                    }
                    if (f.Name != "alert" || !f.Visible)
                        continue;
                    Messages.Add(f.Controls["lblMessage"].Text);
                    Button btn = (Button)(f.Controls["btn" + Answer] ?? f.Controls["btnOK"] ?? f.Controls["btnNo"]);
                    btn.PerformClick();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// A system database and a year database made from the shipped schema (db/sys, db/year), on
    /// the local server, as the role garmero that db/setup.sh creates.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public const string Host = "localhost";
        public const string User = "garmero";
        public const string Password = "garmero";
        public const string Port = "5432";
        public readonly string SysDb;
        public readonly string YearDb;
        private static int counter;

        public TestDb()
        {
            string tag = "t" + System.Diagnostics.Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref counter);
            SysDb = "garmero_sys_" + tag;
            YearDb = "garmero_year_" + tag;
            Create(SysDb, "sys");
            Create(YearDb, "year");
        }

        public string SysCon { get { return ConnectionString(SysDb); } }
        public string YearCon { get { return ConnectionString(YearDb); } }

        public static string ConnectionString(string db)
        {
            return CSupportMethod.createConnectionString(new string[] { Host, db, User, Password, Port });
        }

        private void Create(string db, string folder)
        {
            Execute("postgres", "DROP DATABASE IF EXISTS \"" + db + "\"");
            Execute("postgres", "CREATE DATABASE \"" + db + "\" ENCODING 'UTF8' TEMPLATE template0");
            string dir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db"), folder);
            string[] files = Directory.GetFiles(dir, "*.sql");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
                Execute(db, File.ReadAllText(file).Replace(":'yeardb'", "'" + YearDb + "'"));
        }

        public static void Execute(string db, string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString(db)))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(YearCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            NpgsqlConnection.ClearAllPools();
            foreach (string db in new string[] { SysDb, YearDb })
            {
                try { Execute("postgres", "DROP DATABASE IF EXISTS \"" + db + "\" WITH (FORCE)"); }
                catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// The program as a user starts it: a saved connection to the test databases, frmMain
    /// shown (its Load connects and opens frmLogin), then the log in of the seeded administrator.
    /// </summary>
    public static class Session
    {
        public static void SaveConfig(TestDb db)
        {
            Directory.CreateDirectory(frmMain.m_strXMLPath);
            string xml = frmMain.m_strXMLPath + "Config.xml";
            File.WriteAllText(xml, "<Config><Server>" + TestDb.Host + "</Server><Database>" + db.SysDb + "</Database><Uid>" + TestDb.User
                + "</Uid><Pwd>" + TestDb.Password + "</Pwd><Port>" + TestDb.Port + "</Port></Config>");
            CSupportMethod.EncryptFile(xml, frmMain.m_strXMLPath + "Config.ifs", frmMain.m_strPassToEncrypt);
            File.Delete(xml);
            File.Delete(frmMain.m_strXMLPath + "defaultUser.xml");
        }

        /// <summary>
        /// Starts frmMain on the test databases; returns it with frmLogin open.
        /// </summary>
        public static frmMain Start(TestDb db)
        {
            SaveConfig(db);
            frmMain main = new frmMain();
            main.Show();
            Ui.Pump(100);
            return main;
        }

        /// <summary>
        /// Types the user and password into frmLogin and presses its button.
        /// </summary>
        public static void Login(frmMain main, string user, string password)
        {
            frmLogin login = Child<frmLogin>(main);
            login.Controls["txtUser"].Text = user;
            login.Controls["txtPassword"].Text = password;
            ((Button)login.Controls["btnLogin"]).PerformClick();
            Ui.Pump(100);
        }

        /// <summary>
        /// Started and logged in as the seeded administrator.
        /// </summary>
        public static frmMain LoggedIn(TestDb db)
        {
            frmMain main = Start(db);
            Login(main, "admin", "admin");
            return main;
        }

        /// <summary>
        /// The menu item of MENUS.MA_MENU, clicked as a user clicks it.
        /// </summary>
        public static void ClickMenu(frmMain main, string maMenu)
        {
            ToolStripItem item = MenuItem(main.mainMenu.Items, maMenu);
            Xunit.Assert.True(item != null, "menu item " + maMenu);
            item.PerformClick();
            Ui.Pump(50);
        }

        /// <summary>
        /// The menu item of that name at any depth (Mono's Items.Find does not look into
        /// drop-downs).
        /// </summary>
        public static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = menu == null ? null : MenuItem(menu.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The open child window of that type, or null.
        /// </summary>
        public static T Child<T>(frmMain main) where T : Form
        {
            foreach (Form f in main.MdiChildren)
            {
                if (f is T && !f.IsDisposed)
                    return (T)f;
            }
            return null;
        }

        /// <summary>
        /// Disposes the main window and its children and resets the session.
        /// </summary>
        public static void End(frmMain main)
        {
            foreach (Form child in main.MdiChildren)
                child.Dispose();
            if (main.frmClient != null)
                main.frmClient.Dispose();
            main.Dispose();
            frmMain.m_strUserID = frmMain.m_strUser = frmMain.m_strCon = frmMain.m_strConDBSYS = "";
        }
    }
}
