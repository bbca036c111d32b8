/*
 * Opens the system settings window from the menu in a logged-in session on a fresh TestDb, and
 * checks what it loads, what it saves and when it refuses to save. WithSettings supplies each
 * test's setting: a Dialogs object answering OK, a login, cleared login messages so a test sees
 * only the window's own, the window opened, and the session always ended. Values are set straight
 * on controls found by name anywhere in the form, and PickSection and Save pump messages so the
 * window's handlers run before the asserts read the databases and frmParent's static settings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRISANEX;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The system settings window (frmQL_BIENHT), opened from the menu by the logged-in
    /// administrator, on databases made from the shipped schema.
    /// </summary>
    public class SettingsTests
    {
        private static frmQL_BIENHT OpenSettings(frmMain main)
        {
            // Takes the first MenuStrip among the main window's controls, rather than a named
            // field.
            MenuStrip menu = main.Controls.OfType<MenuStrip>().First();
            ((ToolStripMenuItem)menu.Items["HETHONG"]).DropDownItems["QL_BIENHT"].PerformClick();
            Ui.Pump(200);
            // Single needs exactly one open settings window, so a test that opens it again must
            // first close the one it has.
            return main.MdiChildren.OfType<frmQL_BIENHT>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Picks a section in the list on the left, as a click on it does.
        /// </summary>
        private static void PickSection(frmQL_BIENHT f, string key)
        {
            ListView list = Find<ListView>(f, "lviewHT");
            // Cleared first so that only the picked item is selected and the window shows that
            // section alone.
            list.SelectedItems.Clear();
            // Items[key] looks the item up by name; a missing key gives null and the test throws
            // here.
            list.Items[key].Selected = true;
            Ui.Pump(50);
        }

        private static void Save(frmQL_BIENHT f)
        {
            Find<Button>(f, "btnSave").PerformClick();
            // The pump lets the save and its message box finish before the asserts read the
            // database.
            Ui.Pump(200);
        }

        /// <summary>
        /// Runs body in a logged-in session with the settings window open; dialogs are answered.
        /// </summary>
        private static void WithSettings(TestDb db, Action<frmMain, frmQL_BIENHT, Dialogs> body)
        {
            Ui.Run(() =>
            {
                using (Dialogs d = new Dialogs(DialogResult.OK))
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        // Drops the messages raised by logging in, so each body sees only those
                        // from the settings window.
                        d.Messages.Clear();
                        body(main, OpenSettings(main), d);
                    }
                    finally
                    {
                        Session.End(main);
                    }
                }
            });
        }

        [Fact]
        public void Each_tab_shows_the_stored_values_and_the_window_stays_unregistered()
        {
            using (TestDb db = new TestDb())
            {
                WithSettings(db, (main, f, d) =>
                {
                    Assert.Equal("01", Find<Control>(f, "txtDONVI__MA_DONVI").Text);
                    Assert.Equal("Đơn vị thử", Find<Control>(f, "txtDONVI__TEN_DONVI").Text);
                    Assert.Equal("1 - Việt Nam đồng", Find<Control>(f, "cbbDM_TTE").Text);
                    Assert.Equal(".", Find<Control>(f, "cbb_BIEN_HT__NUMBER_SEPARATOR").Text);
                    Assert.Equal("-", Find<Control>(f, "cbbBIEN_HT__DINHDANG_SOAM").Text);
                    Assert.Equal("1 - Bình quân cả kì dự trữ (Theo từng tháng)", Find<Control>(f, "cbbBIEN_HT__DEFA_PPTINHGV_VTHH").Text);
                    Assert.True(Find<RadioButton>(f, "rd_TINH_KH_TRON_THANG_1").Checked);
                    Assert.Equal("12", Find<Control>(f, "cbb_BIEN_HT__DEFAULT_MONTH_HM").Text);
                    Assert.Equal(22m, Convert.ToDecimal(Find<IFS2008_TextBoxNumber>(f, "txtBIEN_HT__SNLVT1T").Value));
                    Assert.Equal("Người lập biểu", Find<Control>(f, "txt_ChucDanh_Vung1").Text);
                    Assert.Equal("0 - Không dùng", Find<Control>(f, "cbb__AUTO_BACKUP_TYPE").Text);
                    // No licence can be read: no licence number, the unit name stays editable.
                    Assert.Equal("", Find<Control>(f, "txtDONVI__MASO_DV_SDNS").Text);
                    Assert.False(Find<TextBox>(f, "txtDONVI__TEN_DONVI").ReadOnly);
                    // The message joins the recorded texts, so a failure shows which ones
                    // appeared.
                    Assert.True(d.Messages.Count == 0, string.Join("|", d.Messages));
                });
            }
        }

        [Fact]
        public void A_stored_negative_format_beside_the_two_values_still_opens_the_window()
        {
            using (TestDb db = new TestDb())
            {
                // The combo's own text of its second item, then a value it does not hold.
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = '(  )' where \"TEN_BIEN\" = 'DINHDANG_SOAM'");
                WithSettings(db, (main, f, d) =>
                {
                    // The stored '(  )' matches the second item's text, so index 1 is selected.
                    Assert.Equal(1, Find<ComboBox>(f, "cbbBIEN_HT__DINHDANG_SOAM").SelectedIndex);
                    Assert.Equal("12", Find<Control>(f, "cbb_BIEN_HT__DEFAULT_MONTH_HM").Text);
                    // The window reads the server from the saved connection and leaves no plain copy.
                    Assert.True(File.Exists(frmMain.m_strIFSConfigFile));
                    Assert.False(File.Exists(frmMain.m_strConfigFile));
                    // Closed before reopening, since OpenSettings expects a single settings
                    // window.
                    f.Close();
                    TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = 'x' where \"TEN_BIEN\" = 'DINHDANG_SOAM'");
                    f = OpenSettings(main);
                    // 'x' matches no item, so nothing is selected (-1); the window still opens and
                    // the other fields still load, as '12' shows.
                    Assert.Equal(-1, Find<ComboBox>(f, "cbbBIEN_HT__DINHDANG_SOAM").SelectedIndex);
                    Assert.Equal("12", Find<Control>(f, "cbb_BIEN_HT__DEFAULT_MONTH_HM").Text);
                    Assert.True(d.Messages.Count == 0, string.Join("|", d.Messages));
                });
            }
        }

        [Fact]
        public void Saving_two_tabs_writes_the_rows_and_the_session_variables()
        {
            using (TestDb db = new TestDb())
            {
                WithSettings(db, (main, f, d) =>
                {
                    // The unit name is typed on the tab shown at open, its section not clicked; the
                    // default values are saved whichever sections are picked.
                    Find<Control>(f, "txtDONVI__TEN_DONVI").Text = "Đơn vị mới";
                    // Index 1 is saved as '()', without the spaces of the '(  )' that selects it
                    // on load.
                    Find<ComboBox>(f, "cbbBIEN_HT__DINHDANG_SOAM").SelectedIndex = 1;
                    PickSection(f, "TSCD");
                    Find<RadioButton>(f, "rd_TINH_KH_TRON_THANG_0").Checked = true;
                    // Setting SelectedItem to the string "6" works because the combo's items are
                    // strings.
                    Find<ComboBox>(f, "cbb_BIEN_HT__DEFAULT_MONTH_HM").SelectedItem = "6";
                    Save(f);
                    Assert.Contains("Cập nhật hoàn thành", d.Messages);
                    Assert.Equal("()", db.Scalar("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'DINHDANG_SOAM'"));
                    Assert.Equal("0", db.Scalar("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'TINH_KH_TRON_THANG'"));
                    Assert.Equal("6", db.Scalar("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'DEFAULT_MONTH_HM'"));
                    // The unit name lives in the system database's DONVI, not in the year
                    // database.
                    Assert.Equal("Đơn vị mới", new IFS2008_DataAccess.CGetData(db.SysCon).GetDataAsString("select \"TEN_DONVI\" from \"DONVI\" where \"MA_DONVI\" = '01'"));
                    // The save also refreshes frmParent's static settings table, so the other
                    // forms see the new values without logging in again.
                    Assert.Equal("()", frmParent.m_htBienht["DINHDANG_SOAM"]);
                    Assert.Equal("0", frmParent.m_htBienht["TINH_KH_TRON_THANG"]);
                });
            }
        }

        [Fact]
        public void A_code_lookup_fills_its_text_box_from_the_catalogue()
        {
            using (TestDb db = new TestDb())
            {
                // Two catalogue rows, so the lookup has to pick TU out of more than one.
                TestDb.Execute(db.YearDb, "insert into \"DM_NVU\" (\"MA_NVU\", \"TEN_NVU\") values ('TU', 'Tạm ứng'), ('TC', 'Thực chi')");
                // The captions of the lookup's columns, as frmHeaderDgrManage keeps them.
                DataTable header = new DataTable("HeaderDgr");
                foreach (string col in new[] { "MA_CTU", "TEN_FIELD", "TEN_FIELD_VI", "TEN_FIELD_EN" })
                    header.Columns.Add(col);
                header.Rows.Add("", "MA_NVU", "Mã nghiệp vụ", "Code");
                header.Rows.Add("", "TEN_NVU", "Tên nghiệp vụ", "Name");
                Directory.CreateDirectory(frmMain.m_strXMLPath);
                string file = frmMain.m_strXMLPath + "HeaderDgr.xml";
                // Written with its schema so the columns can be rebuilt when the file is read; the
                // finally below deletes the file.
                header.WriteXml(file, XmlWriteMode.WriteSchema);
                try
                {
                    WithSettings(db, (main, f, d) =>
                    {
                        PickSection(f, "GTND");
                        // Polls for the search window because it is modal and the click that opens
                        // it does not return until it closes.
                        Timer pick = new Timer();
                        pick.Interval = 100;
                        pick.Tick += delegate
                        {
                            Form search = Application.OpenForms.OfType<frmSearch2>().FirstOrDefault();
                            if (search == null || !search.Visible)
                                return;
                            pick.Stop();
                            DataGridView grid = Find<DataGridView>(search, "dgrData");
                            // Finds the row holding TU in any cell, whatever the column order.
                            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => "TU".Equals(c.Value)));
                            grid.CurrentCell = row.Cells[0];
                            // Space goes to whichever control inside the search window has focus,
                            // here the grid with TU as its current row.
                            Keyboard.Press(search, Keys.Space);
                            Find<Button>(search, "btnSelect").PerformClick();
                        };
                        pick.Start();
                        Find<Button>(f, "btnSearch1_DM_NVU").PerformClick();
                        pick.Dispose();
                        // Only the first field gets the picked code TU; the second stays empty.
                        Assert.Equal("TU", Find<Control>(f, "txtNVU1__TEN_NVU").Text);
                        Assert.Equal("", Find<Control>(f, "txtNVU2__TEN_NVU").Text);
                    });
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void Saving_is_refused_with_a_required_field_empty_or_another_window_open()
        {
            using (TestDb db = new TestDb())
            {
                WithSettings(db, (main, f, d) =>
                {
                    PickSection(f, "TTDV");
                    Find<Control>(f, "txtDONVI__TEN_DONVI").Text = "";
                    Save(f);
                    // Exactly one message, and DONVI below keeps the seeded name.
                    Assert.Equal(new[] { "Tên đơn vị không được để trống" }, d.Messages.ToArray());
                    Assert.Equal("Đơn vị thử", new IFS2008_DataAccess.CGetData(db.SysCon).GetDataAsString("select \"TEN_DONVI\" from \"DONVI\" where \"MA_DONVI\" = '01'"));

                    d.Messages.Clear();
                    // The name is valid again, so the second refusal comes only from the other MDI
                    // child being open.
                    Find<Control>(f, "txtDONVI__TEN_DONVI").Text = "Đơn vị mới";
                    Form other = new Form();
                    other.MdiParent = main;
                    other.Show();
                    Save(f);
                    Assert.Equal(new[] { "Xin vui lòng đóng các cửa sổ trước khi lưu thông tin" }, d.Messages.ToArray());
                    Assert.Equal("Đơn vị thử", new IFS2008_DataAccess.CGetData(db.SysCon).GetDataAsString("select \"TEN_DONVI\" from \"DONVI\" where \"MA_DONVI\" = '01'"));
                });
            }
        }
    }
}
