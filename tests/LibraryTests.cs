/*
 * Drives the library's controls the way a user would, on a small accounts-and-vouchers window
 * (frmVouchers) backed by a seeded year database. WithSession opens that database, points
 * frmParent's shared connection and XML folder at it, runs each test body on the UI thread with
 * message dialogs answered, then disposes the library windows and clears the connection again.
 * Test bodies create frmVouchers and call Show, whose Load queries fill the lookup and the grid,
 * then type, click and press keys and assert on text, values, focus and events. Modal windows are
 * worked through WhenShown handlers around the key press or call that opens them. Tests that
 * change shared static state (header captions, system variables, the wording flag) put it back in
 * finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// A caller's window built on the library (the README's example): a lookup of accounts, a
    /// date box and a grid of vouchers, filled through the window's own data access.
    /// </summary>
    public class frmVouchers : frmParent
    {
        /// <summary>
        /// Account lookup, filled on Load with DM_TK's codes and names; public so that tests can
        /// type into it and read its picks.
        /// </summary>
        public WELTADOR2008_cbbListview cbbTK = new WELTADOR2008_cbbListview();
        /// <summary>
        /// Date box placed after the lookup; the lookup tests expect focus to land here once an
        /// item is picked.
        /// </summary>
        public IFS2008_DateTextBox txtNgay = new IFS2008_DateTextBox();
        /// <summary>
        /// Voucher grid, bound on Load to CTKT with SO_TIEN named as a number column.
        /// </summary>
        public WELTADOR2008_DataGridView dgr = new WELTADOR2008_DataGridView();

        /// <summary>
        /// Only lays out the controls; no data is read until the form is shown, so every test calls
        /// Show before reading the lookup or the grid.
        /// </summary>
        public frmVouchers()
        {
            Name = "frmVouchers";
            cbbTK.Name = "cbbTK";
            cbbTK.SetBounds(8, 8, 120, 21);
            txtNgay.Name = "txtNgay";
            txtNgay.SetBounds(136, 8, 80, 20);
            dgr.Name = "dgr";
            dgr.SetBounds(8, 36, 560, 300);
            Controls.AddRange(new Control[] { cbbTK, txtNgay, dgr });
            // Runs on first Show and queries through the window's m_getData, which is why
            // frmVouchers is only created inside WithSession.
            Load += delegate
            {
                // Ordered by code, so 111 is item 0 and 112 item 1; the lookup tests rely on these
                // indexes.
                cbbTK.dataTable = m_getData.GetDataTableBySql("select \"MA_TK\", \"TEN_TK\" from \"DM_TK\" order by 1");
                // Ordered by voucher number, so row 0 is PC02 (30 500, 6 March 2024) and row 1 is
                // PT01 (1 250 000, 5 March 2024), the rows the grid and export asserts read.
                dgr.dataBinding(m_getData.GetDataTableBySql("select \"SO_CTU\", \"NGAY_CTU\", \"SO_TIEN\" from \"CTKT\" order by 1"),
                    new ArrayList { "SO_TIEN" }, true, false);
            };
        }
    }

    public class LibraryTests
    {
        /// <summary>
        /// Subclass that adds nothing, so a grid bound to it holds a table whose type is not
        /// exactly DataTable, as a designer's typed data set gives.
        /// </summary>
        private class TypedTable : DataTable
        {
        }

        /// <summary>
        /// A session on a year database with two accounts and two vouchers, as log in leaves it
        /// for the library (frmParent's connection and XML folder); the action runs on the UI
        /// thread with the message dialogs answered, and the session ends after it.
        /// </summary>
        private static void WithSession(Action<Dialogs> action)
        {
            // The seeded rows are picked for the filter test: voucher 1 (PC02) debits 6612,
            // credits 112 and carries budget item 6001, whose parent is 6000; voucher 2 (PT01)
            // debits 111 and credits 511 with no budget item.
            using (TestDb db = new TestDb())
            {
                // Only these rows: the seed's catalogues are left out.
                TestDb.Execute(db.YearDb, "delete from \"DM_TK\"; delete from \"DM_KMCP\";"
                    + "insert into \"DM_TK\" (\"MA_TK\", \"TEN_TK\") values ('111', 'Tiền mặt'), ('112', 'Tiền gửi ngân hàng');"
                    + "insert into \"CTKT\" (\"PR_KEY\", \"SO_CTU\", \"NGAY_CTU\", \"SO_TIEN\", \"MA_TK\", \"DIEN_GIAI\", \"NN_1N\") values"
                    + " (1, 'PC02', '2024-03-06', 30500, '112', 'Chi mua văn phòng phẩm', 1), (2, 'PT01', '2024-03-05', 1250000, '111', 'Thu tiền', 1);"
                    + "insert into \"CTKT_NN\" (\"PR_KEY\", \"FR_KEY\", \"TK_NO\", \"TK_CO\", \"KMCP_NO\", \"SO_TIEN\") values (1, 1, '6612', '112', '6001', 30500), (2, 2, '111', '511', null, 1250000);"
                    + "insert into \"DM_KMCP\" (\"MA_KMCP\", \"TEN_KMCP\", \"PARENT\") values ('6000', 'Chi thường xuyên', null), ('6001', 'Tiền lương', '6000')");
                // Everything the library reads through frmParent's connection now goes to this
                // year database; it is set back to null in the finally below.
                frmParent.m_strCon = db.YearCon;
                // Creates the XML folder and drops any header.resx, so a session never starts from
                // grid header settings a previous test saved.
                Directory.CreateDirectory(frmParent.m_strXMLPath);
                File.Delete(frmParent.m_strXMLPath + "header.resx");
                try
                {
                    // The body runs on the UI thread, where the controls and their key handling
                    // live.
                    Ui.Run(() =>
                    {
                        // Dialogs answers each message box with OK and keeps its text in Messages,
                        // which tests assert on.
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            // The finally disposes the windows even when an assert fails, so a
                            // failed test leaves no open forms behind.
                            try
                            {
                                action(d);
                            }
                            finally
                            {
                                // ToList takes a copy first, because disposing a form removes it
                                // from Application.OpenForms and enumerating the live collection
                                // while it changes would throw.
                                foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                                {
                                    // Only frmParent windows are disposed here; a plain Form a
                                    // test creates (as in the utilities test) is disposed by that
                                    // test.
                                    if (f is frmParent)
                                        f.Dispose();
                                }
                            }
                        }
                    });
                }
                finally
                {
                    // Clearing the connection keeps later code from reaching a database that no
                    // longer exists once TestDb is disposed.
                    frmParent.m_strCon = null;
                }
            }
        }

        /// <summary>
        /// Follows one grid through captions, column types, formatting, cell editing, rows added
        /// and deleted, sorting of a typed table, and the master grid's navigation buttons.
        /// </summary>
        [Fact]
        public void Grid_shows_headers_numbers_and_dates_and_edits_rows()
        {
            WithSession(d =>
            {
                // The caption hashtable is shared static state; the entry gives SO_CTU its header
                // and is removed in the finally so other tests see the table unchanged.
                frmParent.m_htHeaderDgr_vi["SO_CTU"] = "Số chứng từ";
                try
                {
                    frmVouchers f = new frmVouchers();
                    f.Show();
                    WELTADOR2008_DataGridView dgr = f.dgr;
                    // The caption comes from m_htHeaderDgr_vi, keyed by column name.
                    Assert.Equal("Số chứng từ", dgr.Columns["SO_CTU"].HeaderText);
                    // SO_TIEN gets the number column because it is in the list passed to
                    // dataBinding.
                    Assert.IsType<DataGridViewTextboxNumberColumn>(dgr.Columns["SO_TIEN"]);
                    // NGAY_CTU is not in that list yet still gets the date column.
                    Assert.IsType<DataGridViewDateTextBoxColumn>(dgr.Columns["NGAY_CTU"]);
                    // Ctrl+Shift+F11 opens frmQLLuoi; the handler renames row 2 of its column
                    // list, the third query column SO_TIEN, and confirms with OK.
                    using (new WhenShown<frmQLLuoi>(q =>
                    {
                        DataGridView columns = (DataGridView)q.Controls["dgrColumns"];
                        columns["HEADER", 2].Value = "Số tiền";
                        ((Button)q.Controls["btnOK"]).PerformClick();
                    }))
                    {
                        Keyboard.Press(dgr, Keys.Control | Keys.Shift | Keys.F11);
                    }
                    // The caption typed in frmQLLuoi is now the grid's header.
                    Assert.Equal("Số tiền", dgr.Columns["SO_TIEN"].HeaderText);
                    // Numbers show with "." between thousands: 30500 becomes "30.500".
                    Assert.Equal("30.500", dgr["SO_TIEN", 0].FormattedValue);
                    Assert.Equal("1.250.000", dgr["SO_TIEN", 1].FormattedValue);
                    // Dates show as dd/MM/yyyy.
                    Assert.Equal("06/03/2024", dgr["NGAY_CTU", 0].FormattedValue);

                    // A date typed into the date cell, a number into the number cell.
                    dgr.CurrentCell = dgr["NGAY_CTU", 1];
                    // BeginEdit(true) puts the date cell in a masked text box showing row 1's
                    // 05/03/2024.
                    dgr.BeginEdit(true);
                    Assert.Equal("05/03/2024", dgr.EditingControl.Text);
                    ((MaskedTextBox)dgr.EditingControl).SelectAll();
                    // With the text selected, typing 07042024 fills the mask's day, month and year
                    // to 07/04/2024.
                    Keyboard.Type(dgr.EditingControl, "07042024");
                    dgr.EndEdit();
                    // The cell stores a DateTime, not the typed text.
                    Assert.Equal(new DateTime(2024, 4, 7), dgr["NGAY_CTU", 1].Value);
                    dgr.CurrentCell = dgr["SO_TIEN", 1];
                    dgr.BeginEdit(true);
                    Keyboard.Type(dgr.EditingControl, "45000");
                    dgr.EndEdit();
                    // The number cell stores the grouped text "45.000" as its value.
                    Assert.Equal("45.000", dgr["SO_TIEN", 1].Value);

                    // Alt+Delete adds a row to the bound table; a row deleted from it leaves.
                    Keyboard.Press(dgr, Keys.Delete | Keys.Alt);
                    // Alt+Delete has added a row: 2 rows become 3, both in the bound table and in
                    // the grid.
                    DataTable table = (DataTable)dgr.DataSource;
                    // Table and grid counts agree at 3.
                    Assert.Equal(3, table.Rows.Count);
                    Assert.Equal(3, dgr.Rows.Count);
                    // Deleting PC02 from the table removes its grid row, leaving PT01 first.
                    table.Rows[0].Delete();
                    Assert.Equal(2, dgr.Rows.Count);
                    Assert.Equal("PT01", dgr["SO_CTU", 0].Value);

                    // A grid bound to a typed table, as a designer's data set makes, shows a
                    // sorted copy after a click on a number column's header.
                    TypedTable typed = new TypedTable();
                    // Merge copies the schema and rows into the typed table.
                    typed.Merge(table);
                    WELTADOR2008_DataGridView typedGrid = new WELTADOR2008_DataGridView { DataSource = typed, NumberColumnsName = new ArrayList { "SO_TIEN" } };
                    f.Controls.Add(typedGrid);
                    // Row index -1 gives the header cell's rectangle; the click lands at its
                    // centre.
                    System.Drawing.Rectangle header = typedGrid.GetCellDisplayRectangle(typedGrid.Columns["SO_TIEN"].Index, -1, false);
                    Mouse.Click(typedGrid, new System.Drawing.Point(header.X + header.Width / 2, header.Y + header.Height / 2));
                    // After the sort the grid's DataSource is a different object from the typed
                    // table it was given.
                    Assert.NotSame(typed, typedGrid.DataSource);

                    // The master grid walked with its buttons.
                    WELTADOR2008_Mutil_DataGridView2 master = new WELTADOR2008_Mutil_DataGridView2 { Dock = DockStyle.None };
                    // The buttons walk the master grid's rows.
                    EVBELIO_btnGoToForMutilDgr buttons = new EVBELIO_btnGoToForMutilDgr();
                    f.Controls.AddRange(new Control[] { master, buttons });
                    // A copy, so the master grid does not share rows with the voucher grid.
                    master.dataBinding(table.Copy());
                    // The buttons and the grid refer to each other: the buttons move the grid's
                    // current row and the grid updates the buttons.
                    buttons.referDgr(master);
                    master.referDgr(buttons);
                    // From row 0, Next moves to row 1, the last of the copy's two visible rows, so
                    // Next is then disabled.
                    master.CurrentCell = master[0, 0];
                    ((Button)buttons.Controls.Find("btnNext", true)[0]).PerformClick();
                    Assert.Equal(1, master.CurrentCell.RowIndex);
                    Assert.False(buttons.Controls.Find("btnNext", true)[0].Enabled);
                }
                finally
                {
                    frmParent.m_htHeaderDgr_vi.Remove("SO_CTU");
                }
            });
        }

        /// <summary>
        /// Covers picking in the account lookup by typing, its events, picking in code, the variant
        /// with a name label, and the tick list of codes and names.
        /// </summary>
        [Fact]
        public void Lookups_fill_from_sql_filter_by_typing_and_pick_an_item()
        {
            WithSession(d =>
            {
                frmVouchers f = new frmVouchers();
                f.Show();
                WELTADOR2008_cbbListview cbb = f.cbbTK;
                List<string> events = new List<string>();
                // Events are recorded as text so the asserts below can tell which fired and with
                // what.
                cbb.selectedIndexChange += delegate { events.Add("change " + cbb.Index); };
                cbb.getValue += delegate { events.Add("value " + cbb.Text); };
                // Two accounts are seeded, so two items.
                Assert.Equal(2, cbb.Count);

                // An unknown code opens the list on the nearest code; Enter there picks it.
                cbb.cbbTextBox.Focus();
                // 113 is not an account; Enter opens the list with item 0 (111) selected.
                Keyboard.Type(cbb.cbbTextBox, "113");
                Keyboard.Press(cbb.cbbTextBox, Keys.Enter);
                Assert.True(cbb.m_lv.Items[0].Selected);
                // Enter in the list picks 111, fills its name, raises getValue and moves focus to
                // the date box.
                Keyboard.Press(cbb.m_lv, Keys.Enter);
                Assert.Equal("111", cbb.Text);
                Assert.Equal("Tiền mặt", cbb.col2ListviewValue);
                Assert.Contains("value 111", events);
                Assert.True(f.txtNgay.Focused);

                // A known code typed in full is taken as it is.
                cbb.cbbTextBox.Focus();
                // SelectAll so the typed 112 replaces the 111 already there.
                cbb.cbbTextBox.SelectAll();
                Keyboard.Type(cbb.cbbTextBox, "112");
                Keyboard.Press(cbb.cbbTextBox, Keys.Enter);
                // A known code typed in full is taken at once: index 1 and selectedIndexChange
                // fire.
                Assert.Equal(1, cbb.Index);
                Assert.Equal("Tiền gửi ngân hàng", cbb.col2ListviewValue);
                Assert.Contains("change 1", events);
                // An unknown code gives -1.
                Assert.Equal(-1, cbb.GetSelectedIndex("999"));

                // The lookup with its name label.
                WELTADOR2008_cbbListview_Label cbbl = new WELTADOR2008_cbbListview_Label();
                f.Controls.Add(cbbl);
                // Bound to the same DM_TK query as the window's own lookup.
                cbbl.dataTable = f.m_getData.GetDataTableBySql("select \"MA_TK\", \"TEN_TK\" from \"DM_TK\" order by 1");
                cbbl.cbbTextBox.Focus();
                Keyboard.Type(cbbl.cbbTextBox, "112");
                Keyboard.Press(cbbl.cbbTextBox, Keys.Enter);
                Assert.Equal("112", cbbl.Text);
                Assert.Equal("Tiền gửi ngân hàng", cbbl.col2ListviewValue);
                // A row chosen in code goes through the lookup, which tells of the change.
                bool told = false;
                cbbl.selectedIndexChange += delegate { told = true; };
                // Setting SelectedIndex in code updates the text and raises selectedIndexChange
                // just as a typed pick does.
                cbbl.SelectedIndex = 0;
                Assert.Equal("111", cbbl.Text);
                Assert.True(told);

                // The tick list of IDs and names.
                ListViewShowID_Name lst = new ListViewShowID_Name();
                f.Controls.Add(lst);
                // Builds the tick list from the label lookup's table with "Mã" and "Tên" as
                // captions and MA_TK as the key.
                lst._CreatItems(cbbl.dataTable, "Mã", "Tên", "MA_TK");
                // Ticks the items whose codes appear in the comma-separated "112".
                lst._CheckedItems("112", ',');
                // The ticked codes come back joined with the same separator.
                Assert.Equal("112", lst.GetCheckedItems(','));
            });
        }
    
        /// <summary>
        /// Checks a spreadsheet written and read back, the print preview's Excel button, escaping
        /// of "&amp;", reading a sheet by name, quick print, and PDF export from the report viewer.
        /// </summary>
        [Fact]
        public void Grid_data_exports_to_excel_prints_and_exports_a_report()
        {
            // A fresh temporary folder per run, named with a GUID in "N" form (32 hex digits
            // without hyphens), removed in the finally.
            string dir = Path.Combine(Path.GetTempPath(), "garmero_lib_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                WithSession(d =>
                {
                    frmVouchers f = new frmVouchers();
                    f.Show();
                    DataTable table = (DataTable)f.dgr.DataSource;

                    // Through the spreadsheet program: written, saved, read back.
                    clsExcel2 xls = new clsExcel2();
                    // Writes the grid's table to a spreadsheet; flush ends the write before the
                    // file is opened again.
                    Assert.True(xls.saveExcelFile(Path.Combine(dir, "ctkt.xls"), table, true));
                    xls.flush();
                    clsExcel2 back = new clsExcel2(Path.Combine(dir, "ctkt.xls"));
                    Assert.True(back.setCurrentSheet(0, false));
                    // Column C is SO_TIEN, the third query column; it comes back grouped as
                    // "1.250.000".
                    Assert.Equal("1.250.000", back.getValue(2, "C"));
                    back.flush();

                    // CommonDialogs answers the save dialog with preview.xls and records print job
                    // titles in Printed.
                    using (CommonDialogs cd = new CommonDialogs(Path.Combine(dir, "preview.xls")))
                    {
                        // The print preview's Excel button saves its table as a spreadsheet.
                        frmIFSPrintPreviewDialog preview = new frmIFSPrintPreviewDialog();
                        preview.Document = new System.Drawing.Printing.PrintDocument();
                        preview.tbSource = table;
                        preview.Show();
                        // Finds the preview's tool strip whose first item is the Excel button and
                        // clicks it.
                        foreach (Control c in preview.Controls)
                        {
                            if (c is ToolStrip && ((ToolStrip)c).Items[0].Text == "Excel")
                                ((ToolStrip)c).Items[0].PerformClick();
                        }
                        preview.Close();
                        // The export's success message was shown and answered through Dialogs.
                        Assert.Contains("Xuất thành công !", d.Messages);
                        // The file is an XML spreadsheet with typed Data cells holding the voucher
                        // numbers.
                        Assert.Contains("<Data ss:Type=\"String\">PC02</Data>", File.ReadAllText(Path.Combine(dir, "preview.xls")));
                        // A value with an ampersand leaves the file well-formed XML.
                        DataTable amp = table.Copy();
                        // Puts an ampersand in a value that the writer must escape.
                        amp.Rows[0]["SO_CTU"] = "PC&01";
                        Assert.True(new clsExcel2().saveDataToExcel(Path.Combine(dir, "amp.xls"), amp, true));
                        // LoadXml throws on XML that is not well-formed, which fails the test;
                        // Trim removes whitespace before the declaration that would also make it
                        // throw.
                        new System.Xml.XmlDocument().LoadXml(File.ReadAllText(Path.Combine(dir, "amp.xls")).Trim());
                        // A sheet read back by name is the one that getValue and find read.
                        DataSet two = new DataSet();
                        foreach (DataTable sheetTable in new[] { table.Copy(), amp.Copy() })
                        {
                            // Names follow the count before the add: Sheet1 for the plain copy,
                            // Sheet2 for the one with PC&01.
                            sheetTable.TableName = "Sheet" + (two.Tables.Count + 1);
                            two.Tables.Add(sheetTable);
                        }
                        Assert.True(new clsExcel2().saveDataToExcel(Path.Combine(dir, "two.xls"), two, true));
                        clsExcel2 sheet = new clsExcel2 { strFilePath = Path.Combine(dir, "two.xls") };
                        // Loads Sheet2 by name; getValue and find then read that sheet, so the
                        // escaped value comes back as PC&01.
                        Assert.True(sheet.loadDataOnExcelFile("Sheet2"));
                        Assert.Equal("PC&01", sheet.getValue(1, "SO_CTU"));
                        Assert.Equal(1, sheet.find("PT01", 0, 0));

                        // Quick print of the grid under the title the user typed.
                        frmQuickPrintDGV print = new frmQuickPrintDGV(f.dgr, "Danh sách chứng từ");
                        print.Show();
                        ((Button)print.Controls["btnPrint"]).PerformClick();
                        // The print job carries the title, as CommonDialogs recorded.
                        Assert.Equal(new[] { "Danh sách chứng từ" }, cd.Printed);
                        print.Close();

                        // A report exported from the viewer as PDF.
                        cd.SavePath = Path.Combine(dir, "report.pdf");
                        CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        rd.SetDataSource(table);
                        EVBELIO_CrystalReportViewer viewer = new EVBELIO_CrystalReportViewer();
                        f.Controls.Add(viewer);
                        viewer.ReportSource = rd;
                        // The export click is called directly; the PDF holds the voucher number
                        // PT01 as text.
                        viewer.btExport_Click(null, EventArgs.Empty);
                        Assert.Contains("PT01", File.ReadAllText(cd.SavePath));
                    }
                });
            }
            finally
            {
                // Recursive delete clears everything the test wrote, even after a failed assert.
                Directory.Delete(dir, true);
            }
        }
    
        /// <summary>
        /// Covers the F3 search from the lookup, multi-pick with check boxes across searches,
        /// picking search columns, and the search box over grids bound to plain and typed tables.
        /// </summary>
        [Fact]
        public void Search_dialogs_find_rows_by_typed_text_and_return_the_picked_ones()
        {
            WithSession(d =>
            {
                frmVouchers f = new frmVouchers();
                f.Show();

                // F3 in the lookup opens the search; Tab moves it to the names, where the typed
                // words (any case) narrow the list.
                int found = 0;
                // The handler searches names for "TIỀN G": of "Tiền mặt" and "Tiền gửi ngân hàng"
                // only the second matches, so found is 1 and Chọn returns 112.
                using (new WhenShown<frmSearch2>(s =>
                {
                    ListForUpdateSearch2 lv = (ListForUpdateSearch2)s.Controls["lv1"];
                    lv.txtSearch.Focus();
                    Keyboard.Press(lv.txtSearch, Keys.Tab);
                    Keyboard.Type(lv.txtSearch, "TIỀN G");
                    Keyboard.Press(lv.txtSearch, Keys.Enter);
                    found = ((DataGridView)lv.Controls.Find("dgrData", true)[0]).Rows.Count;
                    ((Button)s.Controls["btnSelect"]).PerformClick();
                }))
                {
                    f.cbbTK.cbbTextBox.Focus();
                    // F3 in the lookup's text box opens frmSearch2, which the handler above works.
                    Keyboard.Press(f.cbbTK.cbbTextBox, Keys.F3);
                }
                Assert.Equal(1, found);
                Assert.Equal("112", f.cbbTK.Text);

                // With check boxes, Space or a click in the row's header ticks rows, which stay
                // ticked through searches; Chọn returns every ticked one.
                TextBox caller = new TextBox();
                f.Controls.Add(caller);
                ArrayList picked;
                using (new WhenShown<frmSearch2>(s =>
                {
                    ListForUpdateSearch2 lv = (ListForUpdateSearch2)s.Controls["lv1"];
                    DataGridView grid = (DataGridView)s.Controls.Find("dgrData", true)[0];
                    // Space ticks row 0, which is 111.
                    grid.CurrentCell = grid[0, 0];
                    Keyboard.Press(s, Keys.Space);
                    // After searching "1" then "2", only 112 is left in row 0; 111 stays ticked
                    // though hidden.
                    foreach (string word in new[] { "1", "2" })
                    {
                        lv.txtSearch.Text = word;
                        ((Button)lv.Controls.Find("btnSearch", true)[0]).PerformClick();
                    }
                    Assert.Equal("112", grid[0, 0].Value);
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                    // A click in row 0's header ticks 112.
                    Mouse.Click(grid, new System.Drawing.Point(grid.RowHeadersWidth / 2, cell.Y + cell.Height / 2));
                    ((Button)s.Controls["btnSelect"]).PerformClick();
                }))
                {
                    // true asks for check boxes; the result lists every ticked code.
                    picked = Searcher.search(caller, f.cbbTK.dataTable, true);
                }
                Assert.Equal(new ArrayList { "111", "112" }, picked);
                // The caller's text gets the picked codes joined by commas.
                Assert.Equal("111,112", caller.Text);
                // No message box was shown along the way.
                Assert.Empty(d.Messages);

                // The columns a search window shows are picked in frmAddColumnSearch.
                frmSearch search = new frmSearch();
                search.dgrData.dataBinding(f.cbbTK.dataTable.Copy());
                search.Show();
                // Built over search's grid with MA_TK and TEN_TK as its columns; OK leaves MA_TK
                // shown and TEN_TK hidden.
                frmAddColumnSearch columns = new frmAddColumnSearch("MA_TK", ',', ref search.dgrData, "Cột", "MA_TK", "TEN_TK") { frmSearch = search };
                columns.Show();
                ((Button)columns.Controls["btnOK"]).PerformClick();
                Assert.True(search.dgrData.Columns["MA_TK"].Visible);
                Assert.False(search.dgrData.Columns["TEN_TK"].Visible);

                // The search box over a grid's rows.
                ListForUpdateSearch1 list = new ListForUpdateSearch1();
                f.Controls.Add(list);
                // Caption "Số" for SO_CTU; SO_CTU is also the column searched and returned.
                list._loadData(f.dgr, new Hashtable { { "SO_CTU", "Số" } }, new Hashtable { { "SO_CTU", 100 } }, "SO_CTU", "SO_CTU");
                // "pt" matches PT01 whatever the case.
                list.Search("pt", f.dgr, 0);
                Assert.Equal(new ArrayList { "PT01" }, list.GetMulltiSelectedROW());
                // ... also over a grid bound to a typed table, as a designer's data set makes.
                TypedTable typed = new TypedTable();
                // The typed copy of the voucher table.
                typed.Merge((DataTable)f.dgr.DataSource);
                WELTADOR2008_DataGridView typedGrid = new WELTADOR2008_DataGridView { DataSource = typed };
                ListForUpdateSearch1 typedList = new ListForUpdateSearch1();
                f.Controls.AddRange(new Control[] { typedGrid, typedList });
                typedList._loadData(typedGrid, new Hashtable { { "SO_CTU", "Số" } }, new Hashtable { { "SO_CTU", 100 } }, "SO_CTU", "SO_CTU");
                // The same search finds PT01 in a grid bound to the typed table.
                typedList.Search("pt", typedGrid, 0);
                Assert.Equal(new ArrayList { "PT01" }, typedList.GetMulltiSelectedROW());
            });
        }
    
        /// <summary>
        /// Types into the voucher filter and runs the query its search builds, checking the PR_KEY
        /// values it returns.
        /// </summary>
        [Fact]
        public void Voucher_filter_builds_the_where_clause_of_the_users_choices()
        {
            WithSession(d =>
            {
                frmVouchers f = new frmVouchers();
                UcLocCTKT uc = new UcLocCTKT();
                // The filter queries through the window's own data access.
                uc.m_getData = f.m_getData;
                f.Controls.Add(uc);
                f.Show();

                // Debit account 111, dates from 1 to 5 March, amounts from 1 000 000.
                Keyboard.Type(uc.txtSLGOC__TK_NO, "111");
                uc.txtCTKT__NGAY_CTU_1.SelectAll();
                Keyboard.Type(uc.txtCTKT__NGAY_CTU_1, "01032024");
                uc.txtCTKT__NGAY_CTU_2.SelectAll();
                Keyboard.Type(uc.txtCTKT__NGAY_CTU_2, "05032024");
                Keyboard.Type(uc.txtCTKT__SO_TIEN_1, "1000000");
                // The amount box groups as it is typed.
                Assert.Equal("1.000.000", uc.txtCTKT__SO_TIEN_1.Text);
                Assert.Equal(new ArrayList { 2 }, f.m_getData.GetColAsArrayList(uc.search()));

                // Account 112 on either side; then a budget item, which takes its children.
                uc.clear();
                // Either-side mode: 112 is voucher 1's credit account, and voucher 2 has no 112 on
                // either side, so only PR_KEY 1.
                uc.rbTK_NOCO.Checked = true;
                // The dates are emptied so no date bound applies.
                uc.txtCTKT__NGAY_CTU_1.Text = uc.txtCTKT__NGAY_CTU_2.Text = "";
                Keyboard.Type(uc.txtSLGOC__TK_NO, "112");
                Assert.Equal(new ArrayList { 1 }, f.m_getData.GetColAsArrayList(uc.search()));
                uc.clear();
                // 6000 is the parent of 6001, voucher 1's budget item, so the filter finds voucher
                // 1 through the child.
                Keyboard.Type(uc.txtDM_KMCP__MA_KMCP, "6000");
                Assert.Equal(new ArrayList { 1 }, f.m_getData.GetColAsArrayList(uc.search()));
            });
        }
    
        /// <summary>
        /// Covers number boxes, date boxes, the date picker, plain text boxes, Enter/Up/Down
        /// navigation and a masked box.
        /// </summary>
        [Fact]
        public void Text_boxes_format_numbers_and_take_only_valid_dates()
        {
            WithSession(d =>
            {
                frmVouchers f = new frmVouchers();
                IFS2008_TextBoxNumberUnderline money = new IFS2008_TextBoxNumberUnderline();
                IFS2008_TextBoxNumber rate = new IFS2008_TextBoxNumber { _NumOfAfterDigitDecimal = ApterDecimal.s2, AllowSoAm = false };
                IFS2008_DateTextBoxUnderLine dateLine = new IFS2008_DateTextBoxUnderLine();
                faDateTimePicker picker = new faDateTimePicker();
                IFS2008_TextBoxUnderLine note = new IFS2008_TextBoxUnderLine();
                IFS2008_MaskedTextBox code = new IFS2008_MaskedTextBox { Mask = "000-00" };
                // Stacks the extra controls 24 pixels apart below the grid, the first at 364.
                int top = 340;
                foreach (Control c in new Control[] { money, rate, dateLine, picker, note, code })
                {
                    c.Top = top += 24;
                    f.Controls.Add(c);
                }
                f.Show();

                // Thousands and decimals with the session's separators; "-" turns the sign where
                // negatives are allowed.
                IFS2008_TextBoxNumber box = money.TextBoxNumberIFS;
                box.AllowSoAm = true;
                box.Focus();
                // The trailing "-" flips the sign once negatives are allowed: 1234567 becomes
                // -1.234.567 and Value is -1234567.
                Keyboard.Type(box, "1234567-");
                Assert.Equal("-1.234.567", money.setText);
                Assert.Equal(-1234567m, box.Value);
                rate.Focus();
                // Two decimals with "," as the decimal mark; with negatives off the "-" does
                // nothing, so "12,5-" shows "12,50".
                Keyboard.Type(rate, "12,5-");
                Assert.Equal("12,50", rate.Text);

                // dd/MM/yyyy: a valid date is taken, an impossible one refused on leaving.
                f.txtNgay.Focus();
                f.txtNgay.SelectAll();
                // 29/02/2024 is valid in a leap year; Enter takes it and moves focus on.
                Keyboard.Type(f.txtNgay, "29022024");
                Keyboard.Press(f.txtNgay, Keys.Enter);
                Assert.Equal(new DateTime(2024, 2, 29), f.txtNgay.Date_DatabaseType);
                Assert.False(f.txtNgay.Focused);
                f.txtNgay.Focus();
                f.txtNgay.SelectAll();
                // 31 February does not exist, so IsValidate is false.
                Keyboard.Type(f.txtNgay, "31022023");
                Assert.False(f.txtNgay.IsValidate);
                // Leaving the bad date raises the message "Ngày tháng không hợp lệ", collected by
                // Dialogs.
                dateLine.DateText.Focus();
                Assert.Contains("Ngày tháng không hợp lệ", d.Messages);
                Keyboard.Type(dateLine.DateText, "05032024");
                Assert.Equal(new DateTime(2024, 3, 5), dateLine.Date_DatabaseType);

                // The picker reports the typed date, and a bad one as not valid.
                IFS2008_DateTextBox pickerText = (IFS2008_DateTextBox)picker.Controls.Find("txtDateTime", true)[0];
                pickerText.Focus();
                Keyboard.Type(pickerText, "07042024");
                // Focus leaves the picker before its date is read.
                note.Focus();
                Assert.Equal(new DateTime(2024, 4, 7), picker.GetDateTime());
                pickerText.Focus();
                pickerText.SelectAll();
                // Day 32 makes the picker report its date as not valid.
                Keyboard.Type(pickerText, "32042024");
                note.Focus();
                Assert.False(picker.IsValidDate);

                // Plain boxes: typed text, Enter or Down to the next field (Up back), a mask.
                string changed = null;
                // Records the text passed on by the plain box's text-changed event.
                note._TextChanged += delegate { changed = note.setText; };
                note.Focus();
                Keyboard.Type(note.Controls[0], "Ghi chú");
                Assert.Equal("Ghi chú", changed);
                // Enter moves to the next field, the masked box.
                Keyboard.Press(note.Controls[0], Keys.Enter);
                Assert.True(code.Focused);
                note.Controls[0].Focus();
                // Up then Down comes back to the masked box.
                Keyboard.Press(note.Controls[0], Keys.Up);
                Keyboard.Press(note.Controls[0], Keys.Down);
                Assert.True(code.Focused);
                Keyboard.Type(code, "12345");
                // The mask 000-00 puts the dash in: 12345 shows as 123-45.
                Assert.Equal("123-45", code.Text);
            });
        }
    
        /// <summary>
        /// Checks that each toolbar button raises its event and how group rights disable or hide
        /// buttons.
        /// </summary>
        [Fact]
        public void Toolbar_buttons_raise_the_forms_events_as_permissions_allow()
        {
            WithSession(d =>
            {
                frmVouchers f = new frmVouchers();
                IFS2008_ToolStrip_Standard toolbar = new IFS2008_ToolStrip_Standard();
                f.Controls.Add(toolbar);
                List<string> raised = new List<string>();
                toolbar.tbbtnAdd_Click += delegate { raised.Add("add"); };
                toolbar.tbbtnEdit_Click += delegate { raised.Add("edit"); };
                toolbar.tbbtnDel_Click += delegate { raised.Add("delete"); };
                toolbar.tbbtnSave_Click += delegate { raised.Add("save"); };
                toolbar.tbbtnPrint_Click += delegate { raised.Add("print"); };
                toolbar.tbbtnExit_Click += delegate { raised.Add("exit"); };
                f.Show();
                // The Add button's caption carries its & shortcut.
                Assert.Equal("&Thêm mới", toolbar.tbbtnAdd.Text);
                foreach (ToolStripButton b in new[] { toolbar.tbbtnAdd, toolbar.tbbtnEdit, toolbar.tbbtnDel, toolbar.tbbtnSave, toolbar.tbbtnPrint, toolbar.tbbtnExit })
                    b.PerformClick();
                Assert.Equal(new[] { "add", "edit", "delete", "save", "print", "exit" }, raised);

                // Rights of the user's group: no deleting, no printing; Search follows Add/Edit/Copy.
                // The rights apply at the form's next change of a button.
                toolbar.htQuyen = new Hashtable { { "tbbtnDel", "0" }, { "tbbtnPrint", "-1" } };
                toolbar.tbbtnAdd.Enabled = false;
                Assert.False(toolbar.tbbtnDel.Enabled);
                Assert.False(toolbar.tbbtnPrint.Available);
                // Search is still enabled while Edit and Copy are.
                Assert.True(toolbar.tbbtnSearch.Enabled);
                toolbar.tbbtnEdit.Enabled = toolbar.tbbtnCopy.Enabled = false;
                // With Add, Edit and Copy all disabled, Search is disabled too.
                Assert.False(toolbar.tbbtnSearch.Enabled);
            });
        }
    
        /// <summary>
        /// Covers amounts in words, name lookup, window places kept in a file, removal of old
        /// report files, tool tips and small controls.
        /// </summary>
        [Fact]
        public void Utilities_spell_amounts_find_names_keep_window_places_and_clear_old_files()
        {
            // The wording flag and the system variables are static; both are saved here and put
            // back in the finally.
            int wording = Dichso.m_blSDungNgonNhuMB;
            Hashtable bienht = (Hashtable)frmParent.m_htBienht.Clone();
            string tmp = Path.Combine(Path.GetTempPath(), "garmero_lib_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            try
            {
                WithSession(d =>
                {
                    // The database name is taken from the session's connection; the upsert
                    // overwrites any seeded values of these variables.
                    TestDb.Execute(new NpgsqlConnectionStringBuilder(frmParent.m_strCon).Database,
                        "insert into \"BIEN_HT\" (\"TEN_BIEN\", \"GIA_TRI\") values ('SUDUNG_NNMIENBAC', 'False'), ('DEFA_DONVI_TT', 'VND') on conflict (\"TEN_BIEN\") do update set \"GIA_TRI\" = excluded.\"GIA_TRI\";"
                        + "insert into \"DM_CBO\" (\"MA_CBO\", \"TEN_CBO\") values ('CB01', 'Nguyễn Văn An')");

                    // The southern wording, as the unit's system variable chooses.
                    Dichso.m_blSDungNgonNhuMB = -1;
                    // -1 is set first, before the amount is put into words.
                    CUtil util = new CUtil();
                    // Double spaces are collapsed before comparing, so the assert does not depend
                    // on spacing between words.
                    Assert.Equal("Một triệu hai trăm năm mươi ngàn một trăm lẻ năm Việt Nam đồng./.", util.CHUYENSO("1250105").Replace("  ", " "));
                    // A fraction's leading zero is spoken: 1,05 is not read as 1,5.
                    Assert.Equal("Một phẩy không năm Việt Nam đồng./.", Dichso.DIchso(1.05m).Replace("  ", " "));
                    // The inserted SUDUNG_NNMIENBAC value has reached the shared system variables
                    // by this point.
                    Assert.Equal("False", frmParent.m_htBienht["SUDUNG_NNMIENBAC"]);
                    // Looks up the name in DM_CBO for code CB01.
                    Assert.Equal("Nguyễn Văn An", util.TIMTEN("DM_CBO", "CB01"));

                    // A window opens again where it was closed; the places are kept in the file.
                    frmVouchers f = new frmVouchers();
                    f.Show();
                    // Moved after Show so the saved place is this point.
                    f.Location = new System.Drawing.Point(120, 64);
                    f.Close();
                    // Writes the places of closed windows into LocationForm.resx in the XML
                    // folder.
                    CUtil.WriteLocationOfForm();
                    using (System.Resources.ResourceReader reader = new System.Resources.ResourceReader(frmParent.m_strXMLPath + "LocationForm.resx"))
                    {
                        foreach (DictionaryEntry entry in reader)
                        {
                            // The DicLocation entry maps a form name to values whose first item is
                            // its location.
                            if ("DicLocation".Equals(entry.Key))
                                Assert.Equal(new System.Drawing.Point(120, 64), ((Dictionary<string, object[]>)entry.Value)["frmVouchers"][0]);
                        }
                    }
                    // A new window of the same name opens at the saved place.
                    f = new frmVouchers();
                    f.Show();
                    Assert.Equal(new System.Drawing.Point(120, 64), f.Location);

                    // Reports older than a day are removed from the temporary folder.
                    foreach (string name in new[] { "old.rpt", "new.rpt", "old.txt" })
                        File.WriteAllText(Path.Combine(tmp, name), "");
                    // Last access three days back marks these two files as old.
                    File.SetLastAccessTime(Path.Combine(tmp, "old.rpt"), DateTime.Now.AddDays(-3));
                    File.SetLastAccessTime(Path.Combine(tmp, "old.txt"), DateTime.Now.AddDays(-3));
                    // Only "rpt" files last accessed before a day ago go: old.rpt is removed,
                    // new.rpt is recent and old.txt has another extension.
                    CUtil.EmptyFileInFolder(tmp, false, null, "rpt", DateTime.Now.AddDays(-1));
                    // Sorted by name, since GetFiles returns files in no set order.
                    Assert.Equal(new[] { "new.rpt", "old.txt" }, Array.ConvertAll(Directory.GetFiles(tmp), Path.GetFileName).OrderBy(n => n));

                    // Tool tips: the plain one on a control, the balloon on a field's focus.
                    IFS2008_ToolTip tip = new IFS2008_ToolTip();
                    // Plain tool tip set and read back on the date box.
                    tip.SetToolTip(f.txtNgay, "Ngày chứng từ");
                    Assert.Equal("Ngày chứng từ", tip.GetToolTip(f.txtNgay));
                    IFS2008ToolTip balloon = new IFS2008ToolTip { SetToolTipText = "Nhập mã tài khoản", blIsShow = true };
                    f.cbbTK.cbbTextBox.GotFocus += balloon.TextBoxToolTip_GotFocus;
                    f.cbbTK.cbbTextBox.LostFocus += balloon.TextBoxToolTip_LostFocus;
                    // The date box takes focus first so that focusing the lookup raises GotFocus.
                    f.txtNgay.Focus();
                    f.cbbTK.cbbTextBox.Focus();
                    // The balloon is shown on the lookup's focus and placed on the form.
                    Assert.True(balloon.Visible);
                    Assert.Same(f, balloon.Parent);
                    f.txtNgay.Focus();
                    // Losing focus hides it.
                    Assert.False(balloon.Visible);

                    // Buttons get their shortcut letter; a label shows a grouped number; check and
                    // radio boxes tell a change once and move on with Enter.
                    IFS2008_Button save = new IFS2008_Button { Text = "Lưu" };
                    IFS2008_Label total = new IFS2008_Label();
                    IFS2008_CheckBox check = new IFS2008_CheckBox();
                    IFS2008_RadioButton radio = new IFS2008_RadioButton { Checked = true };
                    Form g = new Form();
                    g.Controls.AddRange(new Control[] { save, total, check, radio });
                    g.Show();
                    // The button's caption gets "&" before its first letter.
                    Assert.Equal("&Lưu", save.Text);
                    // Grouping on with "." as the thousands separator.
                    total.isNumber(true, ".");
                    total.Text = "1234567";
                    Assert.Equal("1.234.567", total.Text);
                    total.Text = "-0,5";
                    // A negative fraction is left as typed.
                    Assert.Equal("-0,5", total.Text);
                    check.Checked = true;
                    // isChangeValue reports the change once; the second call is false.
                    Assert.True(check.isChangeValue());
                    Assert.False(check.isChangeValue());
                    check.Focus();
                    // Enter moves from the check box to the radio button, then on again.
                    Keyboard.Press(check, Keys.Enter);
                    Assert.True(radio.Focused);
                    Keyboard.Press(radio, Keys.Enter);
                    Assert.False(radio.Focused);
                    // g is a plain Form, which WithSession does not dispose.
                    g.Dispose();
                });
            }
            finally
            {
                // Refills the same hashtable instance rather than replacing it, since m_htBienht
                // is shared static state.
                Dichso.m_blSDungNgonNhuMB = wording;
                frmParent.m_htBienht.Clear();
                foreach (DictionaryEntry entry in bienht)
                    frmParent.m_htBienht.Add(entry.Key, entry.Value);
                // Removes the temporary folder and its files.
                Directory.Delete(tmp, true);
            }
        }
    }
}
