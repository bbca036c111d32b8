using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRISANEX;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The advance-payment statements (frmSLGOC) on the seeded vouchers of 2018 (db/year/05_slgoc.sql):
    /// two advances on 008211 (TU01 10.000.000 item 6501, TU02 5.000.000 item 6549) and three
    /// payments on 6111 (PC01 4.000.000 and PC02 3.000.000 item 6501, PC03 2.000.000 item 6549).
    /// </summary>
    public class AdvanceStatementTests
    {
        /// <summary>
        /// Logs in, sets the working year 2018 and the program's number format (decimal comma,
        /// thousands dot, as Program.Main sets it), opens frmSLGOC from the menu and runs the test.
        /// </summary>
        private static void WithForm(Action<TestDb, frmMain, Form> test)
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    try
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
                        frmParent.m_strNamBC = "2018";
                        Session.ClickMenu(main, "SLGOC");
                        Form form = Session.Child<frmSLGOC>(main);
                        test(db, main, form);
                    }
                    finally
                    {
                        Session.End(main);
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                });
            }
        }

        private static T C<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Click(Control parent, string name)
        {
            C<Button>(parent, name).PerformClick();
            Ui.Pump(50);
        }

        /// <summary>
        /// Fills the filter of a new statement as a user types it and goes on to its rows.
        /// </summary>
        private static void NewStatement(Form form, string accounts)
        {
            Click(form, "btn_TTTU");
            C<Control>(form, "dtSLGOC__NGAY_BKKB").Text = "31/03/2018";
            C<Control>(form, "dtTungay").Text = "01/01/2018";
            C<Control>(form, "dtDenngay").Text = "31/03/2018";
            C<Control>(form, "txtNVU__TEN_NVU").Text = "KB2.1";
            C<Control>(form, "txtDM_TK__MA_TK").Text = accounts;
            C<Control>(form, "txtSLGOC__TK_NO").Text = "6111";
            Click(form, "btnContinue");
        }

        [Fact]
        public void New_statement_from_filtered_vouchers_is_saved_on_its_rows()
        {
            WithForm((db, main, form) =>
            {
                NewStatement(form, "008211");
                DataGridView dgr = C<DataGridView>(form, "dgr");
                Assert.Equal(3, dgr.Rows.Count);
                using (Dialogs d = new Dialogs(DialogResult.OK))
                {
                    Click(form, "btnCheckAll");
                    Click(form, "btnGhilai");
                    Assert.Contains("Đã ghi lại thành công", d.Messages);
                }
                Assert.Equal(3L, db.Scalar("select count(*) from \"SLGOC\" where \"SO_BKKB\" = '1' and \"NGAY_BKKB\" is not null and \"DUYET_TTKB\" and \"DIEUKIEN_LOC\" like '31/03/2018@01/01/2018@31/03/2018@KB2.1@008211@6111@%'"));
            });
        }
    }
}
