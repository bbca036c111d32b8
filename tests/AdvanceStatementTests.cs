/*
 * Drives the advance-payment statement window end to end against a seeded 2018 year database. Each
 * test opens the window through WithForm, fills in or loads a statement with the helpers, and
 * clicks buttons as a user would. It then checks both the grids and the database rows those clicks
 * leave. Saved writes statement columns straight into SLGOC, so tests of opening, deleting,
 * balancing and printing start from an existing statement without going through the form. Dialogs
 * is built with the answer to give and collects the messages shown while it is in scope; WhenShown
 * drives modal windows, and Printed reads reports back as text.
 */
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
using CrystalDecisions.Windows.Forms;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    /// <summary>
    /// The advance-payment statements (frmSLGOC) on the seeded vouchers of 2018 (db/year/05_slgoc.sql):
    /// two advances on 008211 (TU01 10.000.000 item 6501, TU02 5.000.000 item 6549, both under
    /// 6500) and three payments on 6111 (PC01 4.000.000 and PC02 3.000.000 item 6501, PC03
    /// 2.000.000 item 6549), task KB2.1.
    /// </summary>
    public class AdvanceStatementTests
    {
        private const string Filter = "31/03/2018@01/01/2018@31/03/2018@KB2.1@{0}@6111@-@-@-@-@-@Quý 1@-@";

        /// <summary>
        /// Logs in, sets the working year 2018 and the number format Program.Main sets (decimal
        /// comma, thousands dot), opens frmSLGOC from the menu and runs the test.
        /// </summary>
        private static void WithForm(TestDb db, Action<frmMain, Form> test)
        {
            Ui.Run(() =>
            {
                frmMain main = Session.LoggedIn(db);
                // The thread culture is kept here and restored in finally, so the vi-VN number
                // format set below does not carry into later tests run on the same thread.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
                    // Set before the menu click so the working year is already in place when
                    // frmSLGOC opens.
                    frmParent.m_strNamBC = "2018";
                    Session.ClickMenu(main, "SLGOC");
                    test(main, Session.Child<frmSLGOC>(main));
                }
                finally
                {
                    // Ends the session even when an assertion inside test throws, and does so
                    // before the culture is put back.
                    Session.End(main);
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        /// <summary>
        /// The payments with these keys approved on statement number so, as a save leaves them.
        /// </summary>
        private static void Saved(TestDb db, string so, string keys, string accounts)
        {
            // Sets the statement number, the date 31/03/2018, the approval flag and the filter on
            // the listed PR_KEYs only. keys is spliced in as a comma list such as "5003, 5004",
            // and accounts fills the filter's account field.
            TestDb.Execute(db.YearDb, "update \"SLGOC\" set \"SO_BKKB\" = '" + so + "', \"NGAY_BKKB\" = '2018-03-31', \"DUYET_TTKB\" = true, \"DIEUKIEN_LOC\" = '"
                + string.Format(Filter, accounts) + "' where \"PR_KEY\" in (" + keys + ")");
        }

        private static T C<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, not just direct children. When no control has the name,
            // indexing [0] on the empty result throws, so a renamed control fails the test at
            // once.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Click(Control parent, string name)
        {
            C<Button>(parent, name).PerformClick();
            Ui.Pump(50);
        }

        /// <summary>
        /// Runs act once on the window of that name when the code shows it (a modal one).
        /// </summary>
        private static System.Windows.Forms.Timer WhenShown(string name, Action<Form> act)
        {
            // A Windows Forms timer ticks through the thread's message loop, which keeps running
            // while a modal dialog is shown. That lets a tick reach the dialog that the triggering
            // click is blocked on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = new List<Form>(EnumerateOpenForms()).Find(f => f.Name == name && f.Visible);
                if (form != null)
                {
                    // Stopped before act runs, so a window that stays open or is shown again is
                    // not acted on a second time.
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
            // Callers dispose the returned timer in a using block, which ends the polling if the
            // window never appeared.
            return timer;
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            // Copies Application.OpenForms, a non-generic collection, into a typed sequence so
            // callers can use List.Find and FindLast on a snapshot.
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        /// <summary>
        /// What the last opened preview prints: its report exported as the stand-in writes it.
        /// </summary>
        private static string Printed()
        {
            // FindLast takes the preview added to OpenForms most recently.
            Form preview = new List<Form>(EnumerateOpenForms()).FindLast(f => f.Name == "frmPrintPreview");
            ReportDocument doc = (ReportDocument)C<CrystalReportViewer>(preview, "crvViewer").ReportSource;
            string file = Path.GetTempFileName();
            // The report is exported to a temporary file and read back as text. Tests then search
            // that text for lines such as "Report: <name>" and "<PARAM> (NumberParameter) =
            // <value>".
            doc.ExportToDisk(ExportFormatType.PortableDocFormat, file);
            string text = File.ReadAllText(file);
            File.Delete(file);
            // Closing the preview here keeps the next Printed call from finding this one again.
            preview.Close();
            return text;
        }

        /// <summary>
        /// Fills the filter of a new statement as a user types it and goes on to its rows.
        /// </summary>
        private static void NewStatement(Form form, string kmcp, string loaiKhoan)
        {
            // btn_TTTU begins a new statement, the filter fields are then typed in, and
            // btnContinue loads the matching payments into dgr.
            Click(form, "btn_TTTU");
            C<Control>(form, "dtSLGOC__NGAY_BKKB").Text = "31/03/2018";
            C<Control>(form, "dtTungay").Text = "01/01/2018";
            C<Control>(form, "dtDenngay").Text = "31/03/2018";
            C<Control>(form, "txtNVU__TEN_NVU").Text = "KB2.1";
            C<Control>(form, "txtDM_TK__MA_TK").Text = "008211";
            C<Control>(form, "txtSLGOC__TK_NO").Text = "6111";
            // An empty item or kind code leaves that part of the filter off, which is how the
            // first test gets all three payments.
            C<Control>(form, "txtDM_KMCP__MA_KMCP").Text = kmcp;
            C<Control>(form, "txtDM_LOAIKHOAN__MA_LOAIKHOAN").Text = loaiKhoan;
            Click(form, "btnContinue");
        }

        /// <summary>
        /// The advance balance shown for an item: the SODUTAMUNG cell of its row in dgr_Rut.
        /// </summary>
        private static decimal Balance(Form form, string kmcp)
        {
            foreach (DataGridViewRow row in C<DataGridView>(form, "dgr_Rut").Rows)
            {
                // Compares KMCP_NO as text, and the first matching row wins. The SODUTAMUNG text
                // goes through CUtil.removeSepaNumber and is then parsed under the vi-VN culture
                // set in WithForm.
                if (row.Cells["KMCP_NO"].Value.ToString() == kmcp)
                    return decimal.Parse(CUtil.removeSepaNumber(row.Cells["SODUTAMUNG"].Value.ToString()));
            }
            // -1 marks an item with no row, which the carry-over test asserts for 6501 once that
            // advance is used up.
            return -1;
        }

        [Fact]
        public void New_statement_from_filtered_vouchers_is_saved_on_its_rows()
        {
            using (TestDb db = new TestDb())
            {
                WithForm(db, (main, form) =>
                {
                    NewStatement(form, "", "");
                    DataGridView dgr = C<DataGridView>(form, "dgr");
                    // All three seeded payments on 6111 under task KB2.1 pass the unfiltered
                    // search.
                    Assert.Equal(3, dgr.Rows.Count);
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        Click(form, "btnCheckAll");
                        // Unticks the third row, PC03, so only PC01 and PC02 are saved.
                        dgr["DUYET_TTKB", 2].Value = false;
                        Click(form, "btnGhilai");
                        // Under Mono a paint that failed while the rows were rebound ends in the
                        // main window's question whether to quit.
                        Assert.Equal(new[] { "Đã ghi lại thành công" }, d.Messages);
                    }
                    // After the save the grid is rebound to the saved rows only, so PC03 drops
                    // out.
                    Assert.Equal(new object[] { "PC01", "PC02" }, new[] { dgr["SO_CTU", 0].Value, dgr["SO_CTU", 1].Value });
                    Assert.Equal(2, dgr.Rows.Count);
                });
                // PR_KEYs 5003 and 5004 are PC01 and PC02. The like pattern checks that the stored
                // filter starts with the typed dates, task and both accounts, in the same layout
                // as Filter.
                Assert.Equal("5003,5004", db.Scalar("select string_agg(\"PR_KEY\"::text, ',' order by \"PR_KEY\") from \"SLGOC\" where \"SO_BKKB\" = '1' and \"NGAY_BKKB\" is not null and \"DUYET_TTKB\""
                    + " and \"DIEUKIEN_LOC\" like '31/03/2018@01/01/2018@31/03/2018@KB2.1@008211@6111@%'"));
            }
        }

        [Fact]
        public void Saving_with_no_row_ticked_is_refused()
        {
            using (TestDb db = new TestDb())
            {
                WithForm(db, (main, form) =>
                {
                    NewStatement(form, "", "");
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        Click(form, "btnGhilai");
                        Assert.Equal(new[] { "Phải chọn ít nhất 1 bản ghi" }, d.Messages);
                    }
                });
                // No row carries a statement number, so the refused save wrote nothing.
                Assert.Equal(0L, db.Scalar("select count(*) from \"SLGOC\" where \"SO_BKKB\" is not null"));
            }
        }

        [Fact]
        public void Filter_takes_children_of_a_parent_item_and_the_kind_after_its_dot()
        {
            using (TestDb db = new TestDb())
            {
                WithForm(db, (main, form) =>
                {
                    DataGridView dgr = C<DataGridView>(form, "dgr");
                    // 6500 is the parent of both 6501 and 6549, and 341 is the kind after the dot
                    // in 340.341, so all three payments match.
                    NewStatement(form, "6500", "340.341");
                    Assert.Equal(3, dgr.Rows.Count);
                    // The child item 6549 narrows the result to PC03, its only payment.
                    NewStatement(form, "6549", "");
                    Assert.Equal("PC03", dgr.Rows[0].Cells["SO_CTU"].Value);
                    Assert.Equal(1, dgr.Rows.Count);
                    using (Dialogs d = new Dialogs(DialogResult.OK))
                    {
                        // A kind with no matching payments shows the empty-result message instead
                        // of rows.
                        NewStatement(form, "", "340.999");
                        Assert.Equal(new[] { "Không có dữ liệu" }, d.Messages);
                    }
                });
            }
        }

        [Fact]
        public void Saved_statement_opens_with_its_filter_and_rows()
        {
            using (TestDb db = new TestDb())
            {
                // Statement 1 holding PC01 and PC02 exists before the window opens, so it is
                // listed in dgrSoBangKe.
                Saved(db, "1", "5003, 5004", "008211");
                WithForm(db, (main, form) =>
                {
                    DataGridView list = C<DataGridView>(form, "dgrSoBangKe");
                    Assert.Equal(1, list.Rows.Count);
                    Assert.Equal("Quý 1", list.Rows[0].Cells["DIEN_GIAI"].Value);
                    // Opening the listed statement brings back the task KB2.1 stored in its filter
                    // string, together with its two rows.
                    Click(form, "btnUpdate");
                    Assert.Equal("KB2.1", C<Control>(form, "txtNVU__TEN_NVU").Text);
                    DataGridView dgr = C<DataGridView>(form, "dgr");
                    Assert.Equal(2, dgr.Rows.Count);
                    Assert.Equal("PC01", dgr.Rows[0].Cells["SO_CTU"].Value);
                });
            }
        }

        [Fact]
        public void Deleting_a_statement_clears_its_rows_and_removes_its_voucher()
        {
            using (TestDb db = new TestDb())
            {
                Saved(db, "1", "5003, 5004, 5005", "008211");
                // Seeds settlement voucher TTTU1 in the shape the balance test shows a save
                // writing: a CTKT header, two CTKT_NN lines, and two SLGOC rows pointing at both
                // of them, plus one CTKT_BX entry.
                TestDb.Execute(db.YearDb, "insert into \"CTKT\" (\"PR_KEY\", \"SO_CTU\", \"NGAY_CTU\", \"GHI_CHU\") values (900, 'TTTU1', '2018-04-05', 'TTTU');"
                    + "insert into \"CTKT_NN\" (\"PR_KEY\", \"FR_KEY\") values (901, 900), (902, 900);"
                    + "insert into \"SLGOC\" (\"PR_KEY\", \"CTKT_ID\", \"CTKT_NN_ID\", \"SO_CTU\") values (903, 900, 901, 'TTTU1'), (904, 900, 902, 'TTTU1');"
                    + "insert into \"CTKT_BX\" (\"MA_CTU\", \"MA_LOAI_CTU\") values ('C2-03', '1')");
                WithForm(db, (main, form) =>
                {
                    using (Dialogs d = new Dialogs(DialogResult.Yes))
                    {
                        // Answering Yes to the confirmation lets btnUpdateNull go ahead; the list
                        // is empty afterwards.
                        Click(form, "btnUpdateNull");
                        Assert.Equal(new[] { "Bạn có chắc muốn xóa bảng kê này?", "Bảng kê đã được xóa" }, d.Messages);
                    }
                    Assert.Equal(0, C<DataGridView>(form, "dgrSoBangKe").Rows.Count);
                });
                // No SLGOC row keeps a statement number, date or filter once the statement is
                // deleted.
                Assert.Equal(0L, db.Scalar("select count(*) from \"SLGOC\" where \"SO_BKKB\" is not null or \"NGAY_BKKB\" is not null or \"DIEUKIEN_LOC\" <> ''"));
                Assert.Equal(0L, db.Scalar("select count(*) from \"CTKT\""));
                // Both the voucher lines and the SLGOC links to the voucher are gone.
                Assert.Equal(0L, db.Scalar("select (select count(*) from \"CTKT_NN\") + (select count(*) from \"SLGOC\" where \"CTKT_ID\" is not null)"));
                Assert.Equal(0L, db.Scalar("select count(*) from \"CTKT_BX\""));
            }
        }

        [Fact]
        public void Advance_balance_of_2018_writes_the_settlement_voucher()
        {
            using (TestDb db = new TestDb())
            {
                Saved(db, "1", "5003, 5004, 5005", "008211");
                WithForm(db, (main, form) =>
                {
                    // Opens statement 1, sets the settlement date and saves. The save writes
                    // voucher TTTU1 dated 2018-04-05, checked below.
                    Click(form, "btnUpdate");
                    C<Control>(form, "dtSLGOC_NGAY_TTKB").Text = "05/04/2018";
                    using (new Dialogs(DialogResult.OK))
                        Click(form, "btnGhilai");
                    Click(form, "btnContinue_to_tab3");
                    // With no earlier statement to carry, the balance shown is the whole advance
                    // on each item: 10.000.000 on 6501 and 5.000.000 on 6549.
                    Assert.Equal(10000000m, Balance(form, "6501"));
                    Assert.Equal(5000000m, Balance(form, "6549"));
                });
                object ctkt = db.Scalar("select \"PR_KEY\" from \"CTKT\" where \"SO_CTU\" = 'TTTU1' and \"MA_CTU\" = 'KHAC' and \"GHI_CHU\" = 'TTTU' and \"NN_1N\" = 1 and \"NGAY_CTU\" = '2018-04-05'");
                Assert.NotNull(ctkt);
                // LIST_ID's last id for CTKT.PR_KEY must equal the new voucher's key, so the key
                // counter moves with the insert.
                Assert.Equal(ctkt, db.Scalar("select \"LASTID\" from \"LIST_ID\" where \"TABLES\" = 'CTKT' and \"FIELD_NAME\" = 'PR_KEY'"));
                // 7.000.000 paid on 6501 (PC01 4.000.000 + PC02 3.000.000) and 2.000.000 on 6549
                // each give one negative 008211 line and one positive 008212 line, listed here by
                // amount.
                Assert.Equal("-7000000.00 008211|-2000000.00 008211|2000000.00 008212|7000000.00 008212", db.Scalar(
                    "select string_agg(\"SO_TIEN\" || ' ' || \"TK_CO\", '|' order by \"SO_TIEN\") from \"CTKT_NN\" where \"FR_KEY\" = " + ctkt + " and \"MA_NVU\" = 'KB8.1'"));
                // The same four lines appear in SLGOC as credit rows tied both to the voucher and
                // to existing CTKT_NN rows.
                Assert.Equal("-7000000.00 008211|-2000000.00 008211|2000000.00 008212|7000000.00 008212", db.Scalar(
                    "select string_agg(\"SO_TIEN\" || ' ' || \"TK_CO\", '|' order by \"SO_TIEN\") from \"SLGOC\" where \"SO_CTU\" = 'TTTU1' and \"CTKT_ID\" = " + ctkt
                    + " and \"NO_CO\" = 'C' and \"USER_NAME\" = 'Quản trị' and \"CTKT_NN_ID\" in (select \"PR_KEY\" from \"CTKT_NN\")"));
            }
        }

        [Fact]
        public void Balance_carries_earlier_statements_and_sets_overspending_against_the_other_sub_item()
        {
            using (TestDb db = new TestDb())
            {
                // Statement 1 pays 12.000.000 on 6501, 2.000.000 more than its advance; the rest
                // comes out of the advance on 6549, the "other" sub-item of the same parent 6500.
                TestDb.Execute(db.YearDb, "insert into \"SLGOC\" (\"PR_KEY\", \"SO_CTU\", \"NGAY_CTU\", \"MA_NVU\", \"TK_NO\", \"TK_CO\", \"SO_TIEN\", \"NVON_NO\", \"CHUONG_NO\", \"LOAIKHOAN_NO\", \"KMCP_NO\")"
                    + " values (5101, 'PC04', '2018-03-28', 'KB2.1', '6111', '1111', 5000000, '12', '422', '341', '6501')");
                // PC04 joins PC01 and PC02 in statement 1; statement 2 holds PC03 alone.
                Saved(db, "1", "5003, 5004, 5101", "008211");
                Saved(db, "2", "5005", "008211");
                WithForm(db, (main, form) =>
                {
                    // Unticking the first listed statement and ticking the second makes btnUpdate
                    // open statement 2.
                    DataTable list = (DataTable)C<DataGridView>(form, "dgrSoBangKe").DataSource;
                    list.Rows[0]["CHON"] = false;
                    list.Rows[1]["CHON"] = true;
                    Click(form, "btnUpdate");
                    Click(form, "btnContinue_to_tab3");
                    // 6549's 5.000.000 advance less the 2.000.000 carried from statement 1's
                    // overspend on 6501 leaves 3.000.000.
                    Assert.Equal(3000000m, Balance(form, "6549"));
                    // 6501's advance is fully used, so the item has no row and Balance returns -1.
                    Assert.Equal(-1m, Balance(form, "6501"));
                });
            }
        }

        [Fact]
        public void Statement_and_payment_request_print_through_the_supplement_dialog()
        {
            using (TestDb db = new TestDb())
            {
                // Statement 2 pays 2.000.000 on 6549, whose advance of 5.000.000 is still open;
                // 7.000.000 of the 10.000.000 on 6501 went on statement 1.
                Saved(db, "1", "5003, 5004", "008211");
                Saved(db, "2", "5005", "008211");
                WithForm(db, (main, form) =>
                {
                    DataTable list = (DataTable)C<DataGridView>(form, "dgrSoBangKe").DataSource;
                    list.Rows[0]["CHON"] = false;
                    list.Rows[1]["CHON"] = true;
                    Click(form, "btnUpdate");
                    Click(form, "btnContinue_to_tab3");
                    Assert.Equal(5000000m, Balance(form, "6549"));
                    C<RadioButton>(form, "rd_Giay_DNTTTU").Checked = true;
                    // tbnXem shows frmBoXungSoLieuGoc modally, so WhenShown presses its btnDongY
                    // from the timer while the click is still running.
                    using (WhenShown("frmBoXungSoLieuGoc", f => ((Button)f.Controls["btnDongY"]).PerformClick()))
                        Click(form, "tbnXem");
                    string request = Printed();
                    Assert.Contains("Report: GIAYDENGHITHANHTOAN2", request);
                    Assert.Contains("SO (StringParameter) = 2", request);
                    Assert.Contains("SO_TAMUNG (NumberParameter) = 5000000", request);
                    // CHENH_LECH is the advance less the payment: 5.000.000 − 2.000.000 =
                    // 3.000.000.
                    Assert.Contains("CHENH_LECH (NumberParameter) = 3000000", request);
                    // The detail row shows item, chapter, kind, source, advance and payment in the
                    // order KMCP, CHUONG, LOAIKHOAN, NVON, separated by padded bars.
                    Assert.Matches(@"6549 +\| 422 +\| 341 +\| 12 +\| 5000000 +\| 2000000", request);
                    C<RadioButton>(form, "rd_BKCTTTTU").Checked = true;
                    using (WhenShown("frmBoXungSoLieuGoc", f => ((Button)f.Controls["btnDongY"]).PerformClick()))
                        Click(form, "tbnXem");
                    string text = Printed();
                    Assert.Contains("Report: Bangkechungtuthanhtoan1", text);
                    Assert.Contains("TEN_DONVI (StringParameter) = Đơn vị thử", text);
                    Assert.Contains("TONG_TIEN (NumberParameter) = 2000000", text);
                    // The text is lower-cased first, so the check does not depend on the case of
                    // the parameter name or of the amount in words.
                    Assert.Contains("tien_chu (stringparameter) = hai triệu", text.ToLower());
                    Assert.Contains("Data: CHI_TIET (1 rows)", text);
                });
            }
        }

        [Fact]
        public void Supplementary_forms_C203_C302_and_TU_keep_their_entries_and_print()
        {
            using (TestDb db = new TestDb())
            {
                // Statement 1 takes all three payments and has two advance accounts in its filter.
                Saved(db, "1", "5003, 5004, 5005", "008211,009211");
                // With SUDUNG_MAUCT_MOI set to False, the test expects the C2-03, C3-02 and TU
                // options to be visible.
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'SUDUNG_MAUCT_MOI'");
                WithForm(db, (main, form) =>
                {
                    Click(form, "btnUpdate");
                    Click(form, "btnContinue_to_tab3");
                    // Each entry holds the radio button, the form code stored in CTKT_BX, and the
                    // report name expected in the print.
                    foreach (string[] print in new[] { new[] { "rd_Giay_DNTTTU_C203", "C2-03", "GiayDeNghiThanhToanTamUngC203" },
                        new[] { "rd_Giay_DNTTTU_C302", "C3-02", "GiayDeNghiThanhToanTamUngC302" } })
                    {
                        Assert.True(C<RadioButton>(form, print[0]).Visible, print[0]);
                        C<RadioButton>(form, print[0]).Checked = true;
                        Click(form, "tbnXem");
                        // These two options leave frmBX open as a child of main after the click
                        // returns, so it can be looked up there.
                        Form bx = Session.Child<frmBX>(main);
                        Click(bx, "btnXem");
                        string text = Printed();
                        Assert.Contains("Report: " + print[2], text);
                        Assert.Contains("tien_chu (stringparameter) = chín triệu", text.ToLower());
                        // 9.000.000 is all three payments (4 + 3 + 2 million), and 15.000.000 is
                        // both advances (10 + 5 million).
                        Assert.Contains("SO_THANHTOAN (NumberParameter) = 9000000", text);
                        Assert.Contains("SO_TAMUNG (NumberParameter) = 15000000", text);
                        // Exactly one CTKT_BX row with that form code and the entered unit data
                        // exists after printing.
                        Assert.Equal(1L, db.Scalar("select count(*) from \"CTKT_BX\" where \"MA_CTU\" = '" + print[1] + "' and \"MA_LOAI_CTU\" = '1' and \"TEN_DONVI\" = 'Đơn vị thử' and \"MA_CAPNS\" = '2'"));
                        bx.Close();
                    }
                    Assert.True(C<RadioButton>(form, "rd_GIAY_DNTTTUVDT").Visible);
                    C<RadioButton>(form, "rd_GIAY_DNTTTUVDT").Checked = true;
                    // The TU option shows frmBX modally, so the timer presses btnXem and closes
                    // the window.
                    using (WhenShown("frmBX", f => { C<Button>(f, "btnXem").PerformClick(); f.Close(); }))
                        Click(form, "tbnXem");
                    Assert.Contains("Report: GiayDeNghiThanhToanTU", Printed());
                    Assert.Equal(1L, db.Scalar("select count(*) from \"CTKT_BX\" where \"MA_CTU\" = 'C2-06' and \"MA_LOAI_CTU\" = '1'"));
                });
            }
        }
    }
}
