/*
 * Tests the working-year screen and the toolbar's year and month boxes by driving frmMain the way
 * a user would. Each test builds a fresh TestDb and runs its window work through Ui.Run on the
 * shared UI thread, inside a Dialogs that clicks OK on every message box and keeps its text.
 * Results are checked in three places: the database rows read through Scalar, the defaultUser.xml
 * the program writes, and the static frmParent fields. Session.End in each finally block disposes
 * the windows and clears the static session strings, so the next test starts from an empty
 * session.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// Issue 6: registering a working year (frmRegisWorkYear) and choosing the year and month on
    /// frmMain's toolbar.
    /// </summary>
    public class WorkingYearTests
    {
        /// <summary>
        /// Logs in on a database whose working year is 2019 (frmLogin takes it from a database
        /// named IFS2019), so the toolbar lists 2018 and 2019.
        /// </summary>
        private static frmMain LoggedIn(TestDb db)
        {
            // The field is static and outlives earlier tests, so it is set before every login
            // rather than once.
            frmParent.m_strNamBC = "2019";
            return Session.LoggedIn(db);
        }

        private static Form OpenRegisWorkYear(frmMain main)
        {
            ((ToolStripMenuItem)main.mainMenu.Items["HETHONG"]).DropDownItems["REGISYEAR"].PerformClick();
            // Single fails the test if the menu click opened no frmRegisWorkYear, or more than
            // one.
            return main.MdiChildren.Single(f => f.Name == "frmRegisWorkYear");
        }

        private static string Rows(TestDb db, string sql)
        {
            // string_agg over no rows yields DBNull, which Convert.ToString turns into "", so an
            // empty result compares as "" instead of throwing.
            return Convert.ToString(db.Scalar(sql));
        }

        private static DataRow DefaultUser()
        {
            DataSet ds = new DataSet();
            // The file is rewritten by the program whenever the year or month changes; the values
            // live in the first row of its "User" table.
            ds.ReadXml(frmMain.m_strXMLPath + "defaultUser.xml");
            return ds.Tables["User"].Rows[0];
        }

        [Fact]
        public void Registering_a_year_inserts_it_copies_last_years_rows_and_reloads_the_toolbar()
        {
            using (TestDb db = new TestDb())
            {
                frmMain main = null;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        try
                        {
                            main = LoggedIn(db);
                            // Right after login, before any year is registered, the month box
                            // holds no text.
                            Assert.Equal("", main.tscbbMonth.Text);
                            // The second save finds the year registered already.
                            for (int i = 0; i < 2; i++)
                            {
                                Form f = OpenRegisWorkYear(main);
                                ((ComboBox)f.Controls.Find("cbbLASTYEAR", true)[0]).SelectedItem = "2019";
                                ((Button)f.Controls.Find("btnSave", true)[0]).PerformClick();
                                // The window closes after a successful save, including the second
                                // save of the same year.
                                Assert.True(f.IsDisposed);
                            }
                            Assert.Empty(d.Messages);
                            // Two saves still give a single new row: ID 1 (2017) comes from the
                            // seeded schema, and ID 2 (2019) is the only one added.
                            Assert.Equal("1:2017,2:2019", Rows(db, "select string_agg(\"ID\" || ':' || \"LASTYEAR\", ',' order by \"ID\") from \"REGIS_YEAR\""));
                            // The hidden keys and closing rules expected here are the rows copied
                            // into year 2019.
                            Assert.Equal("B02-H,F02-1H", Rows(db, "select string_agg(\"KEY\", ',' order by \"KEY\") from \"HIDE_DMBC\" where \"NAM\" = 2019"));
                            Assert.Equal("511>911,611>911,642>911", Rows(db, "select string_agg(\"TK_NGUON\" || '>' || \"TK_DICH\", ',' order by \"TK_NGUON\") from \"QUYTAC_KC\" where \"NAM\" = 2019"));
                            // The toolbar reloaded the month the window wrote to defaultUser.xml.
                            Assert.Equal("01", DefaultUser()["Thang"]);
                            Assert.Equal("01", main.tscbbMonth.Text);
                            Assert.Equal("01", frmParent.m_strThangBC);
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
        public void Choosing_the_year_and_month_on_the_toolbar_keeps_them_and_the_next_start_opens_that_year()
        {
            using (TestDb db = new TestDb())
            {
                frmMain main = null;
                bool created = false;
                try
                {
                    Ui.Run(() =>
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            try
                            {
                                main = LoggedIn(db);
                                // The image is captured now so the test can check below that
                                // choosing a year replaced it.
                                Image background = main.BackgroundImage;
                                // Setting SelectedItem fires the same change handlers a user's
                                // pick would, which write defaultUser.xml and the frmParent
                                // fields.
                                main.tscbbMonth.SelectedItem = "05";
                                main.tscbbYear.SelectedItem = "2019";
                                Assert.Empty(d.Messages);
                                Assert.Equal("2019", DefaultUser()["Nam"]);
                                Assert.Equal("05", DefaultUser()["Thang"]);
                                Assert.Equal("2019", frmParent.m_strNamBC);
                                Assert.Equal("05", frmParent.m_strThangBC);
                                Assert.EndsWith(" 2019", main.Text);
                                Assert.NotSame(background, main.BackgroundImage);
                            }
                            finally
                            {
                                Session.End(main);
                            }
                        }
                    });

                    // The database of the chosen year; the next start connects to it.
                    created = Convert.ToInt32(db.Scalar("select count(*) from pg_database where datname = 'IFS2019'")) == 0;
                    // The flag records whether this test created IFS2019, so the finally block
                    // drops only a database it made itself.
                    if (created)
                        TestDb.Execute("postgres", "CREATE DATABASE \"IFS2019\" TEMPLATE template0");
                    Ui.Run(() =>
                    {
                        try
                        {
                            // No SaveConfig here, so this start reads the Config.ifs and
                            // defaultUser.xml left by the first run, where the year is now 2019.
                            main = new frmMain();
                            main.Show();
                            Ui.Pump(100);
                            Assert.Contains(";Database=IFS2019;", frmMain.m_strCon);
                        }
                        finally
                        {
                            Session.End(main);
                        }
                    });
                }
                finally
                {
                    // Dropped with FORCE, so connections still left open by the second start
                    // cannot block the drop.
                    if (created)
                        TestDb.Execute("postgres", "DROP DATABASE IF EXISTS \"IFS2019\" WITH (FORCE)");
                }
            }
        }
    }
}
