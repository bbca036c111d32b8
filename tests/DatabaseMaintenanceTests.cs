/*
 * Tests of database update and upkeep. Each test builds a TestDb and reaches frmMain, logged in or
 * only started, then drives the RUNFILESQL, CAPNHATDB or LIETKE_* menu items or the private
 * console. Afterwards it checks BIEN_HT values, schema objects and table rows. Command opens the
 * console with Ctrl+Shift+Alt+F12 and types a command into it. Several actions report from a
 * worker thread, so Answered holds the test until a new message has been recorded and no form
 * named alert is open; only then are database values read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRISANEX;
using Npgsql;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARMERO.Tests
{
    /// <summary>
    /// Database update and maintenance: the menu's RunFileSql, frmCapNhatDatabase, the private
    /// command console and the re-listing of vouchers.
    /// </summary>
    public class DatabaseMaintenanceTests
    {
        /// <summary>
        /// The message texts the asserts compare against. Updated is expected after a completed
        /// update, NotUpdated after a failed one, and LogInFirst when a console command that needs
        /// a database is given before login.
        /// </summary>
        private const string Updated = "Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.";
        private const string NotUpdated = "Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.";
        private const string LogInFirst = "Cần phải đăng nhập để xác định Database trước khi mở form này.";

        /// <summary>
        /// Reads one BIEN_HT value by name. The name is pasted into the SQL text, and the result is
        /// cast to string, so it must come back as text or null.
        /// </summary>
        private static string Bien(TestDb db, string strTen)
        {
            return (string)db.Scalar("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = '" + strTen + "'");
        }

        [Fact]
        public void RunFileSql_brings_an_older_database_to_the_program_version()
        {
            // A module's update file between the database's version and the program's.
            string strVTHH = Path.Combine(Path.Combine(Application.StartupPath, "Update"), "VTHH");
            Directory.CreateDirectory(strVTHH);
            File.WriteAllText(Path.Combine(strVTHH, "12.0.2.5.sql"), "insert into \"BIEN_HT\" (\"TEN_BIEN\", \"GIA_TRI\") values ('VTHH_12025', '1');");
            using (TestDb db = new TestDb())
            {
                // Setting VERSION back and dropping autoUpdateCTU_DT02 gives the update work to
                // do. The asserts check that both came back.
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = '12.0.2.0' where \"TEN_BIEN\" = 'VERSION'; drop function autoUpdateCTU_DT02();");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Session.ClickMenu(main, "RUNFILESQL");
                            // Answered(d, 0) holds the test until the first message is recorded
                            // and its dialog has closed.
                            Assert.True(Answered(d, 0));
                            Assert.Equal(Updated, d.Messages[0]);
                        }
                        // The flag is reset once the message is answered.
                        Assert.True(Ui.WaitFor(() => Bien(db, "IS_UPDATE_DB") == "False", 3000));
                        Assert.Equal("12.0.2.8", Bien(db, "VERSION"));
                        Assert.Equal("1", Bien(db, "VTHH_12025"));
                        // PostgreSQL folds unquoted identifiers to lower case, which is why the
                        // created function is looked up in pg_proc as autoupdatectu_dt02.
                        Assert.Equal(1L, db.Scalar("select count(*) from pg_proc where proname = 'autoupdatectu_dt02'"));
                    }
                    finally
                    {
                        Session.End(main);
                        Directory.Delete(strVTHH, true);
                    }
                });
            }
        }

        [Fact]
        public void RunFileSql_under_way_elsewhere_is_refused_while_another_connection_is_open()
        {
            using (TestDb db = new TestDb())
            {
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = 'True' where \"TEN_BIEN\" = 'IS_UPDATE_DB'; update \"BIEN_HT\" set \"GIA_TRI\" = '12.0.2.7' where \"TEN_BIEN\" = 'VERSION';");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        // A second open connection to the year database. The Dialogs scope answers
                        // No, which keeps frmMain open after its close prompt.
                        using (NpgsqlConnection other = new NpgsqlConnection(db.YearCon))
                        using (Dialogs d = new Dialogs(DialogResult.No))
                        {
                            other.Open();
                            Session.ClickMenu(main, "RUNFILESQL");
                            Ui.Pump(200);
                            // The refusal, then the main window's closing, which the user cancels.
                            Assert.Equal(2, d.Messages.Count);
                            Assert.StartsWith("Có một máy tính khác đang chạy Cập nhật cơ sở dữ liệu", d.Messages[0]);
                            Assert.Equal("12.0.2.7", Bien(db, "VERSION"));
                        }
                        // The other connection is closed by its using block by now, so the same
                        // menu item runs the update and leaves IS_UPDATE_DB at False.
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Session.ClickMenu(main, "RUNFILESQL");
                            Assert.True(Answered(d, 0));
                            Assert.Equal(Updated, d.Messages[0]);
                        }
                        Assert.True(Ui.WaitFor(() => Bien(db, "IS_UPDATE_DB") == "False", 3000));
                        Assert.Equal("12.0.2.8", Bien(db, "VERSION"));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void CapNhatDatabase_sets_the_number_format_and_runs_the_console_updates()
        {
            using (TestDb db = new TestDb())
            {
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = ',' where \"TEN_BIEN\" = 'NUMBER_SEPARATOR';"
                    + "update \"BIEN_HT\" set \"GIA_TRI\" = '.' where \"TEN_BIEN\" = 'DECIMAL_SYMBOL';"
                    + "update \"BIEN_HT\" set \"GIA_TRI\" = '12.0.2.7' where \"TEN_BIEN\" = 'VERSION';"
                    + "update \"POSONFORM\" set \"POS_EDIT\" = 0 where \"FORMNAME\" = 'frmSLGOC';"
                    + "delete from \"SLGOC\"; insert into \"SLGOC\" (\"PR_KEY\") values (40);");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Session.ClickMenu(main, "CAPNHATDB");
                            Ui.Pump(100);
                            Assert.Equal(new[] { "Cập nhật cơ sở dữ liệu thành công." }, d.Messages);
                        }
                        Assert.Equal(".", Bien(db, "NUMBER_SEPARATOR"));
                        Assert.Equal(",", Bien(db, "DECIMAL_SYMBOL"));
                        Assert.Equal("12.0.2.8", Bien(db, "VERSION"));
                        // The expected values are typed to match what Scalar returns, a short for
                        // POS_EDIT and an int for LASTID. Assert.Equal on boxed values also
                        // compares types, so a plain 1 would not match a short.
                        Assert.Equal((short)1, db.Scalar("select \"POS_EDIT\" from \"POSONFORM\" where \"FORMNAME\" = 'frmSLGOC'"));
                        Assert.Equal(40, db.Scalar("select \"LASTID\" from \"LIST_ID\" where \"TABLES\" = 'SLGOC'"));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Console_answers_unknown_commands_outside_programs_and_commands_before_log_in()
        {
            using (TestDb db = new TestDb())
            {
                Ui.Run(() =>
                {
                    // Session.Start leaves frmMain showing the login form without logging in.
                    // Commands that need a database are therefore refused.
                    frmMain main = Session.Start(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            // An unknown command shows its text and leaves the console open, so
                            // the console is closed before the next commands are sent.
                            Command(main, "Show Everything");
                            Assert.Equal(new[] { "Command Invalid." }, d.Messages);
                            Assert.NotNull(Session.Child<frmPrivateCommand>(main));
                            d.Messages.Clear();
                            Session.Child<frmPrivateCommand>(main).Close();
                            // Each of these four is refused with LogInFirst, and the console does
                            // not stay open afterwards.
                            foreach (string strCmd in new[] { "View Tables", "Run Sqlscript", "Update KTCB", "BackupSLGocVTHH" })
                                Command(main, strCmd);
                            Assert.Equal(new[] { LogInFirst, LogInFirst, LogInFirst, LogInFirst }, d.Messages);
                            Assert.Null(Session.Child<frmPrivateCommand>(main));
                            d.Messages.Clear();
                            // TeamViewer is not beside the program: the error is shown and the
                            // console closes.
                            Command(main, "TeamViewer");
                            // Only the arrival of some message and the closing of the console are
                            // checked here, not the message's text.
                            Assert.True(Ui.WaitFor(() => d.Messages.Count > 0, 3000));
                            Assert.Null(Session.Child<frmPrivateCommand>(main));
                        }
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Console_Config_Full_and_Restore_before_Login()
        {
            using (TestDb db = new TestDb())
            {
                // A backup of the kind the program writes, holding a row deleted since.
                string strArchive = Path.Combine(Path.GetTempPath(), db.YearDb + "__01012017__000000.zip");
                TestDb.Execute(db.YearDb, "insert into \"DM_TTE\" values ('USD', 'Đô la')");
                // pg_dump in custom format (-F c) writes the archive while the USD row exists. The
                // row is then deleted, so only a restore can bring it back, which the final assert
                // checks. EnvironmentVariables takes effect only with UseShellExecute false, and
                // that is how the password reaches pg_dump.
                ProcessStartInfo info = new ProcessStartInfo("pg_dump", "-h localhost -U garmero -F c -f \"" + strArchive + "\" " + db.YearDb);
                info.UseShellExecute = false;
                info.EnvironmentVariables["PGPASSWORD"] = TestDb.Password;
                Process.Start(info).WaitForExit();
                TestDb.Execute(db.YearDb, "delete from \"DM_TTE\" where \"MA_NTE\" = 'USD'");
                Ui.Run(() =>
                {
                    frmMain main = Session.Start(db);
                    try
                    {
                        Command(main, "Config Full");
                        Assert.NotNull(Session.Child<frmConfig>(main));
                        // This login form is kept so the test can check that Restore before Login
                        // disposes it and opens a new one.
                        frmLogin login = Session.Child<frmLogin>(main);
                        Command(main, "Restore before Login");
                        Assert.True(login.IsDisposed);
                        Assert.NotNull(Session.Child<frmLogin>(main));
                        // isRestoreBeforeLogin is static and lives across tests. The command sets
                        // it and logging in clears it, and the finally block also resets it so a
                        // failing test does not leave it set.
                        Assert.True(frmPrivateCommand.isRestoreBeforeLogin);
                        // With CommonDialogs holding the archive path, logging in as admin
                        // performs the restore. After that m_strUser reads Quản trị.
                        using (new Dialogs(DialogResult.OK))
                        using (new CommonDialogs(strArchive))
                            Session.Login(main, "admin", "admin");
                        Assert.False(frmPrivateCommand.isRestoreBeforeLogin);
                        Assert.Equal("Quản trị", frmMain.m_strUser);
                    }
                    finally
                    {
                        frmPrivateCommand.isRestoreBeforeLogin = false;
                        Session.End(main);
                        File.Delete(strArchive);
                    }
                });
                Assert.Equal("Đô la", db.Scalar("select \"TEN_NTE\" from \"DM_TTE\" where \"MA_NTE\" = 'USD'"));
            }
        }

        [Fact]
        public void Console_opens_the_table_sql_and_menu_windows()
        {
            using (TestDb db = new TestDb())
            {
                // An SQL file for Update Database Sql. The FROM_FILE row it inserts shows that the
                // file ran.
                string strFile = Path.Combine(Path.GetTempPath(), "garmero_update_" + db.YearDb + ".sql");
                File.WriteAllText(strFile, "insert into \"BIEN_HT\" (\"TEN_BIEN\", \"GIA_TRI\") values ('FROM_FILE', '1');");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Command(main, "View Tables");
                            DANHMUC.frmDM_ALL tables = Session.Child<DANHMUC.frmDM_ALL>(main);
                            tables.lstTables.SelectedItem = "BIEN_HT";
                            // dgrData shows one row more than the table holds, the grid's row for
                            // new entries, hence the minus one. dgrMenu below is compared without
                            // it.
                            Assert.Equal(Convert.ToInt32(db.Scalar("select count(*) from \"BIEN_HT\"")), tables.dgrData.RowCount - 1);

                            Command(main, "Run Sqlscript");
                            frmRunSqlCommand sql = Session.Child<frmRunSqlCommand>(main);
                            // An update is run first, then a select on the same window. The select
                            // must list SUDUNG_LOG in the first cell of dgrResult.
                            sql.txtSql.Text = "update \"BIEN_HT\" set \"GIA_TRI\" = 'x' where \"TEN_BIEN\" = 'SUDUNG_LOG'";
                            ((Button)sql.Controls["btnRun"]).PerformClick();
                            Assert.Equal("x", Bien(db, "SUDUNG_LOG"));
                            sql.txtSql.Text = "select \"TEN_BIEN\" from \"BIEN_HT\" where \"GIA_TRI\" = 'x'";
                            ((Button)sql.Controls["btnRun"]).PerformClick();
                            Assert.Equal("SUDUNG_LOG", sql.dgrResult.Rows[0].Cells[0].Value);

                            Command(main, "Update Database Sql");
                            frmUpdateDatabase update = Session.Child<frmUpdateDatabase>(main);
                            update.txtFile.Text = strFile;
                            ((Button)update.Controls["btnUpdate"]).PerformClick();
                            Assert.Equal("1", Bien(db, "FROM_FILE"));

                            Command(main, "Manage Menus");
                            Assert.Equal(Convert.ToInt32(db.Scalar("select count(*) from \"MENUS\"")), Session.Child<frmMenuManage>(main).dgrMenu.RowCount);
                            // Across all four windows, exactly these two messages appear, in this
                            // order.
                            Assert.Equal(new[] { "Đã thực hiện xong câu lệnh.", "Cơ sở dữ liệu đã được cập nhật thành công." }, d.Messages);
                        }
                    }
                    finally
                    {
                        Session.End(main);
                        File.Delete(strFile);
                    }
                });
            }
        }

        [Fact]
        public void Console_DReport_commands_switch_CheckQAD()
        {
            using (TestDb db = new TestDb())
            {
                // CheckQAD.xml exists in two places, beside the program and under m_strXMLPath.
                // Both are deleted first so the test sees only what the commands create. DReport
                // Faster writes both files, and DReport Normal removes only the one beside the
                // program.
                string strStartup = Path.Combine(Application.StartupPath, "CheckQAD.xml");
                string strXml = frmMain.m_strXMLPath + "CheckQAD.xml";
                File.Delete(strStartup);
                File.Delete(strXml);
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        Command(main, "DReport Faster");
                        Assert.True(File.Exists(strStartup) && File.Exists(strXml));
                        Command(main, "DReport Normal");
                        Assert.False(File.Exists(strStartup));
                        Assert.True(File.Exists(strXml));
                    }
                    finally
                    {
                        Session.End(main);
                        File.Delete(strXml);
                    }
                });
            }
        }

        [Fact]
        public void Console_exports_tables_to_Excel_and_imports_them_back()
        {
            using (TestDb db = new TestDb())
            {
                string strFile = Path.Combine(Path.GetTempPath(), "garmero_export_" + db.YearDb + ".xls");
                // The rows are chosen to test the round trip: angle brackets in Vietnamese text, a
                // null name, and a CTKT row carrying a timestamp, a decimal and a boolean.
                TestDb.Execute(db.YearDb, "insert into \"DM_TTE\" values ('USD', 'Đô la <Mỹ>'), ('EUR', null);"
                    + "insert into \"CTKT\" (\"PR_KEY\", \"SO_CTU\", \"NGAY_CTU\", \"SO_TIEN\", \"DA_DUYET\") values (7, '01', '2017-01-05 08:30', 1234.5, true);");
                // The CTKT row is captured as whole-row text, so the final compare checks every
                // column. nTTE is the DM_TTE row count, which the import message must repeat.
                string strBefore = (string)db.Scalar("select string_agg(c::text, ';') from \"CTKT\" c");
                object nTTE = db.Scalar("select count(*) from \"DM_TTE\"");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Command(main, "Export to Excel");
                            frmExportDataToExcel export = Session.Child<frmExportDataToExcel>(main);
                            export.clbTables.SetItemChecked(export.clbTables.Items.IndexOf("DM_TTE"), true);
                            export.clbTables.SetItemChecked(export.clbTables.Items.IndexOf("CTKT"), true);
                            export.txtFile.Text = strFile;
                            ((Button)export.Controls["btnExport"]).PerformClick();
                            // Both tables are emptied between export and import, so the imported
                            // counts and values can come only from the file.
                            TestDb.Execute(db.YearDb, "delete from \"DM_TTE\"; delete from \"CTKT\";");

                            Command(main, "Import from Excel");
                            frmImportDataFromExcel import = Session.Child<frmImportDataFromExcel>(main);
                            import.txtFile.Text = strFile;
                            foreach (string strTable in new[] { "DM_TTE", "CTKT" })
                            {
                                import.cbbTable.SelectedItem = strTable;
                                ((Button)import.Controls["btnImport"]).PerformClick();
                            }
                            Assert.Equal(new[] { "Xuất thành công !", "Đã nhập " + nTTE + " dòng vào bảng DM_TTE.", "Đã nhập 1 dòng vào bảng CTKT." }, d.Messages);
                        }
                        Assert.Equal("Đô la <Mỹ>", db.Scalar("select \"TEN_NTE\" from \"DM_TTE\" where \"MA_NTE\" = 'USD'"));
                        Assert.Equal(DBNull.Value, db.Scalar("select \"TEN_NTE\" from \"DM_TTE\" where \"MA_NTE\" = 'EUR'"));
                        Assert.Equal(strBefore, db.Scalar("select string_agg(c::text, ';') from \"CTKT\" c"));
                    }
                    finally
                    {
                        Session.End(main);
                        File.Delete(strFile);
                    }
                });
            }
        }

        [Fact]
        public void Console_imports_a_workbook_read_through_Excel()
        {
            using (TestDb db = new TestDb())
            {
                string strFile = Path.Combine(Path.GetTempPath(), "garmero_book_" + db.YearDb + ".xls");
                // The workbook is built through Excel interop: one sheet named DM_TTE with a
                // header row and one data row, saved to strFile by Close(true, ...). Excel cells
                // are indexed from 1, hence r + 1 and c + 1.
                Excel.Workbook book = new Excel.Application().Workbooks.Add(Missing.Value);
                Excel.Worksheet sheet = (Excel.Worksheet)book.Sheets[1];
                sheet.Name = "DM_TTE";
                string[,] cells = { { "MA_NTE", "TEN_NTE" }, { "JPY", "Yên" } };
                for (int r = 0; r < 2; r++)
                    for (int c = 0; c < 2; c++)
                        ((Excel.Range)sheet.Cells[r + 1, c + 1]).Value2 = cells[r, c];
                book.Close(true, strFile, null);
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Command(main, "Import from Excel");
                            frmImportDataFromExcel import = Session.Child<frmImportDataFromExcel>(main);
                            import.txtFile.Text = strFile;
                            import.cbbTable.SelectedItem = "DM_TTE";
                            ((Button)import.Controls["btnImport"]).PerformClick();
                            Assert.Equal(new[] { "Đã nhập 1 dòng vào bảng DM_TTE." }, d.Messages);
                        }
                        Assert.Equal("Yên", db.Scalar("select \"TEN_NTE\" from \"DM_TTE\" where \"MA_NTE\" = 'JPY'"));
                    }
                    finally
                    {
                        Session.End(main);
                        File.Delete(strFile);
                    }
                });
            }
        }

        [Fact]
        public void Console_update_commands_bring_each_part_up_to_date()
        {
            using (TestDb db = new TestDb())
            {
                TestDb.Execute(db.YearDb, "update \"BIEN_HT\" set \"GIA_TRI\" = '12.0.2.7' where \"TEN_BIEN\" = 'VERSION';"
                    + "update \"POSONFORM\" set \"POS_DEL\" = 0 where \"FORMNAME\" = 'frmSLGOC';"
                    + "insert into \"CTU_DT01\" (\"PR_KEY\", \"MA_CHUONG\") values (1, '622');"
                    + "insert into \"CTU_DT02\" (\"PR_KEY\", \"FR_KEY\") values (1, 1);"
                    + "insert into \"CTKT\" (\"PR_KEY\") values (12);");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        string[] commands = { "Update KTCB", "Update Override Quyen BC - Admin", "Update LAST ID", "Update CTBC",
                            "Update VTHH", "Update CCDC", "Update TSCD", "Update Excel", "Update DB All", "Update LUONG" };
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            foreach (string strCmd in commands)
                            {
                                // n is the message count before this command, so Answered waits
                                // for this command's own message.
                                int n = d.Messages.Count;
                                Command(main, strCmd);
                                Assert.True(Answered(d, n), strCmd);
                            }
                            // "Update LUONG" is accepted but no update stands behind it.
                            Assert.Equal(NotUpdated, d.Messages[commands.Length - 1]);
                            // The LUONG message, at index 9 of ten, is checked and then removed.
                            // Each of the nine earlier commands must have shown Updated.
                            d.Messages.RemoveAt(commands.Length - 1);
                            Assert.All(d.Messages, m => Assert.Equal(Updated, m));
                        }
                        // A table of LAST ID missing: both commands fail with the message.
                        TestDb.Execute(db.YearDb, "drop table \"CTBL_NN\";");
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            // Each command is awaited before the next one is typed. Its message is
                            // the first and then the second in the list.
                            Command(main, "Update LAST ID");
                            Assert.True(Answered(d, 0));
                            Command(main, "Update DB All");
                            Assert.True(Answered(d, 1));
                            Assert.Equal(new[] { NotUpdated, NotUpdated }, d.Messages);
                        }
                        Assert.Equal("12.0.2.8", Bien(db, "VERSION"));
                        Assert.Equal("622", db.Scalar("select \"MA_CHUONG\" from \"CTU_DT02\""));
                        Assert.Equal((short)1, db.Scalar("select \"POS_DEL\" from \"POSONFORM\" where \"FORMNAME\" = 'frmSLGOC'"));
                        Assert.Equal(12, db.Scalar("select \"LASTID\" from \"LIST_ID\" where \"TABLES\" = 'CTKT'"));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        [Fact]
        public void Console_BackupSLGoc_commands_rebuild_each_module()
        {
            using (TestDb db = new TestDb())
            {
                // Every SLGOC row is cleared first. The vouchers are then added, together with a
                // TSCD row, its CTHMTSCD line and a stale SLGOC row 90 pointing at that asset.
                TestDb.Execute(db.YearDb, "delete from \"SLGOC\";" + VoucherData
                    + "insert into \"TSCD\" (\"PR_KEY\", \"SO_THE\", \"MA_CHUONG\") values (1, 'TS01', '622');"
                    + "insert into \"CTHMTSCD\" (\"FR_KEY\", \"NAM\", \"TKNO_GTHM\", \"TKCO_GTHM\", \"GT_HM_KY\") values (1, 2017, '466', '214', 1200);"
                    + "insert into \"SLGOC\" (\"PR_KEY\", \"TSCD_ID\", \"SO_TIEN\") values (90, 1, 1);");
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            foreach (string strCmd in new[] { "BackupSLGocCTKT", "BackupSLGocTSCD", "BackupSLGocVTHH" })
                            {
                                int n = d.Messages.Count;
                                Command(main, strCmd);
                                Assert.True(Answered(d, n), strCmd);
                            }
                            Assert.All(d.Messages, m => Assert.Equal(Updated, m));
                        }
                        // The asset's SLGOC row is expected to take its accounts 466 and 214 and
                        // the amount 1200 from CTHMTSCD, and to carry the asset's MA_CHUONG 622 as
                        // CHUONG_NO.
                        Assert.Equal("2017-12-31 466 214 1200.00 622", db.Scalar("select to_char(\"NGAY_CTU\", 'YYYY-MM-DD') || ' ' || \"TK_NO\" || ' ' || \"TK_CO\" || ' ' "
                            + "|| \"SO_TIEN\" || ' ' || \"CHUONG_NO\" from \"SLGOC\" where \"TSCD_ID\" = 1"));
                        // A count of four fits two voucher lines, one receipt line and one asset
                        // row.
                        Assert.Equal(4L, db.Scalar("select count(*) from \"SLGOC\""));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        /// <summary>
        /// An accounting voucher of two lines and an inventory receipt of one, with an SLGOC row
        /// left from a line since deleted.
        /// </summary>
        private const string VoucherData =
            "insert into \"CTKT\" (\"PR_KEY\", \"MA_CTU\", \"SO_CTU\", \"NGAY_CTU\", \"HO_TEN\") values (1, 'PT', '01', '2017-01-05', 'Nguyễn Văn A');"
            + "insert into \"CTKT_NN\" (\"PR_KEY\", \"FR_KEY\", \"DIEN_GIAI\", \"SO_TIEN\", \"TK_NO\", \"TK_CO\") values (10, 1, 'Dòng 1', 100, '111', '511'), (11, 1, 'Dòng 2', 50, '111', '512');"
            + "insert into \"SLGOC\" (\"PR_KEY\", \"CTKT_ID\", \"CTKT_NN_ID\", \"SO_TIEN\") values (99, 1, 9, 1);"
            + "insert into \"CTU_NXHH\" (\"PR_KEY\", \"MA_CTU\", \"SO_CTU\", \"NGAY_CTU\", \"MA_DTPN\") values (1, 'PN', 'N01', '2017-02-01', 'NCC1');"
            + "insert into \"HDON_NX\" (\"PR_KEY\", \"FR_KEY\", \"MA_VTU\", \"SO_LUONG\", \"TIEN_HANG\", \"TKNO_TVON\", \"TKCO_TVON\") values (5, 1, 'VT1', 2, 300, '152', '331');";

        [Fact]
        public void Relisting_vouchers_from_the_menu_rebuilds_their_SLGOC_rows()
        {
            using (TestDb db = new TestDb())
            {
                TestDb.Execute(db.YearDb, VoucherData);
                Ui.Run(() =>
                {
                    frmMain main = Session.LoggedIn(db);
                    try
                    {
                        using (Dialogs d = new Dialogs(DialogResult.OK))
                        {
                            Session.ClickMenu(main, "LIETKE_VTHH");
                            Assert.True(Answered(d, 0));
                            Session.ClickMenu(main, "LIETKE_KTCB");
                            Assert.True(Answered(d, 1));
                            // Dropping these two functions makes the second round of both menu
                            // items fail, so the last two messages are the error texts. The rows
                            // checked below therefore come from the first round.
                            TestDb.Execute(db.YearDb, "drop function backupSLGocVTHH(); drop function chuanHoaDuLieuKTCB();");
                            Session.ClickMenu(main, "LIETKE_VTHH");
                            Assert.True(Answered(d, 2));
                            Session.ClickMenu(main, "LIETKE_KTCB");
                            Assert.True(Answered(d, 3));
                            Assert.Equal(new[] { "Đã hoàn thành quá trình liệt kê CTừ kế toán - VTHH", "Đã hoàn thành quá trình liệt kê CTừ kế toán - KTCB",
                                "Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - VTHH", "Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - KTCB" }, d.Messages);
                        }
                        // The receipt line's row takes the header's SO_CTU, NGAY_CTU and MA_DTPN,
                        // the last as DTPN_NO, together with the line's item, accounts and
                        // TIEN_HANG.
                        Assert.Equal("N01 2017-02-01 VT1 152 331 300.00 NCC1", db.Scalar("select \"SO_CTU\" || ' ' || to_char(\"NGAY_CTU\", 'YYYY-MM-DD') || ' ' || \"MA_VTU\" || ' ' "
                            + "|| \"TK_NO\" || ' ' || \"TK_CO\" || ' ' || \"SO_TIEN\" || ' ' || \"DTPN_NO\" from \"SLGOC\" where \"HDNX_ID\" = 5"));
                        Assert.Equal("PT 01 Nguyễn Văn A Dòng 1 100.00 111 511; PT 01 Nguyễn Văn A Dòng 2 50.00 111 512", db.Scalar("select string_agg(\"MA_CTU\" || ' ' || \"SO_CTU\" || ' ' "
                            + "|| \"HO_TEN\" || ' ' || \"DIEN_GIAI\" || ' ' || \"SO_TIEN\" || ' ' || \"TK_NO\" || ' ' || \"TK_CO\", '; ' order by \"CTKT_NN_ID\") from \"SLGOC\" where \"CTKT_ID\" = 1"));
                    }
                    finally
                    {
                        Session.End(main);
                    }
                });
            }
        }

        /// <summary>
        /// Pumps until more than n messages were answered and the last one's dialog, which the
        /// program's worker thread shows, is gone.
        /// </summary>
        private static bool Answered(Dialogs d, int n)
        {
            // True only once Messages holds more than n entries and no open form is named alert,
            // with 10000 ms allowed. For example, Answered(d, 1) needs a second message and that
            // message's dialog to be gone.
            return Ui.WaitFor(() =>
            {
                if (d.Messages.Count <= n)
                    return false;
                foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f.Name == "alert")
                        return false;
                }
                return true;
            }, 10000);
        }

        /// <summary>
        /// Ctrl+Shift+Alt+F12 on the main window, the command typed into the console and OK
        /// pressed.
        /// </summary>
        private static void Command(frmMain main, string strCmd)
        {
            // ProcessDialogKey is protected, so reflection calls it with the key chord that brings
            // up frmPrivateCommand. The console is then looked up among main's children before its
            // txtCmd is filled.
            typeof(frmMain).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { Keys.Control | Keys.Shift | Keys.Alt | Keys.F12 });
            frmPrivateCommand console = Session.Child<frmPrivateCommand>(main);
            console.Controls["txtCmd"].Text = strCmd;
            ((Button)console.Controls["btnOK"]).PerformClick();
            Ui.Pump(50);
        }
    }
}
