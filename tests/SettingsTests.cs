using System;
using System.Linq;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The system settings window (frmQL_BIENHT), opened from the menu as the logged-in
    /// administrator.
    /// </summary>
    public class SettingsTests
    {
        private static frmQL_BIENHT OpenSettings(frmMain main)
        {
            MenuStrip menu = main.Controls.OfType<MenuStrip>().First();
            ((ToolStripMenuItem)menu.Items["HETHONG"]).DropDownItems["QL_BIENHT"].PerformClick();
            Ui.Pump(200);
            return main.MdiChildren.OfType<frmQL_BIENHT>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Each_tab_shows_the_stored_values()
        {
            using (TestDb db = new TestDb())
            {
                frmMain main = null;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        try { main = Session.LoggedIn(db); } catch (Exception ex) { throw new Exception(string.Join("|", d.Messages) + ex); }
                        try
                        {
                            try { new frmQL_BIENHT(); } catch (Exception ex) { throw new Exception("CTOR: " + ex); }
                            frmQL_BIENHT f = null;
                            try { f = OpenSettings(main); } catch (Exception ex) { throw new Exception("MSG: " + string.Join("|", d.Messages) + ex); }
                            Assert.Equal("01", Find<Control>(f, "txtDONVI__MA_DONVI").Text);
                            Assert.Equal(new string[0], d.Messages.ToArray());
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
