/*
 * Shows a small command window where a typed phrase is matched exactly by DoWork and dispatched to
 * one action: opening a form on the main MDI window, starting a helper program, adding or removing
 * a report marker file, or running database maintenance. The Load handler takes the main window
 * from Tag and fills the autocomplete list, and the OK button clears the static before-login flags
 * and hands the raw text to DoWork. Database commands put a key in strUpdate, run updateDB on a
 * worker thread, and block on a modal frmWaiting until updateDB closes it through Invoke and
 * reports the result. Most branches then close this form; an unknown phrase or a thrown exception
 * shows an alert and leaves the form open so the user can retype.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using IFS;
using TelbeLio;
using IFS2008_DataAccess;
using IFS2008_Util;

namespace BRISANEX
{
    public class frmPrivateCommand : Form
    {
        /// <summary>
        /// Main window taken from Tag in the Load handler. It stays null when Tag is not set, and
        /// then the branches that test it skip their action but still close this form.
        /// </summary>
        private frmMain fmain;
        /// <summary>
        /// Modal waiting dialog, created on the UI thread by each database command and closed from
        /// onDone. It is replaced on every such command.
        /// </summary>
        private frmWaiting dialogWating;
        /// <summary>
        /// Set only by the "Backup before Login" command, just before a fresh frmLogin is opened,
        /// and cleared by every OK click. It is static, so the value outlives this form, which
        /// closes right after setting it.
        /// </summary>
        public static bool isBackupBeforeLogin;
        /// <summary>
        /// Counterpart of isBackupBeforeLogin for the "Restore before Login" command, with the same
        /// lifetime and reset rules.
        /// </summary>
        public static bool isRestoreBeforeLogin;
        /// <summary>
        /// When true, updateDB neither closes the waiting dialog nor shows a result message, and
        /// the caller must handle both. Nothing in this file sets it, so it stays false unless
        /// another class changes it.
        /// </summary>
        public bool isCapNhatDB;
        /// <summary>
        /// Result of the most recent updateDB run. It is reset to false at the start of each run
        /// and stays false for keys that have no case in updateDB.
        /// </summary>
        public bool isSuccess;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtCmd;
        /// <summary>
        /// Key handed from DoWork to updateDB. It must be assigned before the worker thread starts,
        /// and it must match a case label in updateDB. For most commands the key is the command
        /// without its "Update " prefix, but "Update Override Quyen BC - Admin" maps to "Quyen BC -
        /// Admin".
        /// </summary>
        public System.String strUpdate = "";

        public frmPrivateCommand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller must set Tag to the main window before the form loads. A Tag of any other
        /// type makes the cast below throw. The autocomplete list only offers suggestions, because
        /// DoWork still receives whatever text was typed.
        /// </summary>
        public void frmPrivateCommand_Load(System.Object sender, System.EventArgs e)
        {
            // Lets Enter in the text box run the command, the same as clicking OK.
            this.AcceptButton = this.btnOK;

            if (this.Tag != null)
            {
                this.fmain = (frmMain)this.Tag;
            }

            // Suggest mode shows a drop-down of matches without completing the text inline, so a
            // partial entry is passed on exactly as typed.
            this.txtCmd.AutoCompleteMode = AutoCompleteMode.Suggest;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            // "Update Database Sql" and "Update LUONG" are accepted by DoWork but are not in this
            // list, so they run only when typed in full.
            col.AddRange(new string[] { "Config Full",
                                        "View Tables",
                                        "Run Sqlscript",
                                        "Manage Menus",
                                        "DReport Normal",
                                        "DReport Faster",
                                        "Export to Excel",
                                        "Import from Excel",
                                        "TCP View",
                                        "Backup before Login",
                                        "Restore before Login",
                                        "TeamViewer",
                                        "TeamViewer - Help",
                                        "Update KTCB",
                                        "Update CTBC",
                                        "Update Override Quyen BC - Admin",
                                        "Update VTHH",
                                        "Update CCDC",
                                        "Update TSCD",
                                        "Update DB All",
                                        "Update Excel",
                                        "Update LAST ID",
                                        "BackupSLGocCTKT",
                                        "BackupSLGocTSCD",
                                        "BackupSLGocVTHH" }); ;
            this.txtCmd.AutoCompleteCustomSource = col;
            this.txtCmd.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
        /// <summary>
        /// Clears both static flags first, so a backup or restore choice from an earlier command
        /// cannot carry over into the next login. The text is not trimmed, so "Config Full " with a
        /// trailing space falls through to the default branch.
        /// </summary>
        public void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            isBackupBeforeLogin = false;
            isRestoreBeforeLogin = false;

            this.DoWork(this.txtCmd.Text);
        }
        /// <summary>
        /// Matches strCmd with a case-sensitive switch, so "config full" is treated as invalid. Any
        /// exception from a branch, such as a file error in the DReport cases, is caught at the
        /// bottom and shown as an error alert, and the form is not closed in that case.
        /// </summary>
        public void DoWork(System.String strCmd)
        {
            try
            {
                // Shared warning for every branch that needs a logged-in user. Login is detected
                // only by frmMain.m_strUser being non-empty.
                const string strLoginFristAndThenSelectTable = "Cần phải đăng nhập để xác định Database trước khi mở form này.";

                switch (strCmd)
                {
                    case "Config Full":
                        if (this.fmain != null)
                        {
                            // Opens the configuration form through the main window, passing
                            // "configFull" as its second argument.
                            this.fmain.OpenFormByName("frmConfig", "configFull");
                        }
                        this.Close();
                        break;
                    // Closes an open login form and opens a new one with the backup flag raised,
                    // so the new login form starts with the flag already in place.
                    case "Backup before Login":
                        if (this.fmain != null)
                        {

                            // The loop breaks at the first child named frmLogin, so at most one
                            // login form is closed. If none is open, the loop simply ends.
                            Form[] oForms = this.fmain.MdiChildren;
                            for (int i = 0; i < oForms.Length; i++)
                            {
                                Form oForm = oForms[i];
                                if (oForm.Name == "frmLogin")
                                {
                                    oForm.Close();
                                    break;
                                }
                            }

                            // Set before OpenFormByName, so the flag already holds when the new
                            // login form is created.
                            frmPrivateCommand.isBackupBeforeLogin = true;
                            this.fmain.OpenFormByName("frmLogin");
                        }
                        this.Close();
                        break;
                    // Same sequence as "Backup before Login", but it raises the restore flag
                    // instead.
                    case "Restore before Login":
                        if (this.fmain != null)
                        {
                            Form[] oForms = this.fmain.MdiChildren;
                            for (int i = 0; i < oForms.Length; i++)
                            {
                                Form oForm = oForms[i];
                                if (oForm.Name == "frmLogin")
                                {
                                    oForm.Close();
                                    break;
                                }
                            }

                            frmPrivateCommand.isRestoreBeforeLogin = true;
                            this.fmain.OpenFormByName("frmLogin");
                        }
                        this.Close();
                        break;
                    case "TCP View":
                        #region TCPVIEW
                        // Runs only when the main window is known. Start failures, such as a
                        // missing executable under PostgreSQL_Bin, go to ExceptionHandler.Process
                        // instead of the outer alert, and the form closes either way.
                        if (this.fmain != null)
                        {
                            try
                            {
                                // Bắt đầu chạy TCPView
                                Process oTCPView = new Process();
                                oTCPView.StartInfo.FileName = Application.StartupPath + @"\PostgreSQL_Bin\TCPView.exe";
                                oTCPView.Start();
                            }
                            catch (System.Exception ex)
                            {
                                ExceptionHandler.Process(ex);
                            }
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same launch pattern as TCP View, using the setup program in the SupportApps
                    // folder.
                    case "TeamViewer":
                        #region TeamViewer
                        if (this.fmain != null)
                        {
                            try
                            {
                                Process oTeamViewer = new Process();
                                oTeamViewer.StartInfo.FileName = Application.StartupPath + @"\SupportApps\TeamViewer_Setup.exe";
                                oTeamViewer.Start();
                            }
                            catch (System.Exception ex)
                            {
                                ExceptionHandler.Process(ex);
                            }
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same launch pattern, but it starts a text file path in SupportApps instead
                    // of an executable.
                    case "TeamViewer - Help":
                        #region TeamViewer - Help
                        if (this.fmain != null)
                        {
                            try
                            {
                                Process oTeamViewer_Help = new Process();
                                oTeamViewer_Help.StartInfo.FileName = Application.StartupPath + @"\SupportApps\TeamViewer_Huongdan.txt";
                                oTeamViewer_Help.Start();
                            }
                            catch (System.Exception ex)
                            {
                                ExceptionHandler.Process(ex);
                            }
                        }
                        this.Close();
                        #endregion
                        break;
                    // Needs both the main window and a logged-in user. The catalogue form is
                    // opened through DANHMUC.frmDANHMUC_Parent with this form's ParentForm, not
                    // through fmain.
                    case "View Tables":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            DANHMUC.frmDANHMUC_Parent.OpenFormByName("frmDM_ALL", this.ParentForm);
                        }
                        // This is a separate test, not an else. With a user logged in but no main
                        // window, neither branch runs, so the form closes without a message.
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Uses the same two-check guard as View Tables and opens the SQL script form
                    // through the main window.
                    case "Run Sqlscript":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            this.fmain.OpenFormByName("frmRunSqlCommand");
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Not offered by the autocomplete list, so it runs only when typed exactly.
                    case "Update Database Sql":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            this.fmain.OpenFormByName("frmUpdateDatabase");
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Uses the same guard and opens the menu management form.
                    case "Manage Menus":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            this.fmain.OpenFormByName("frmMenuManage");
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // The two DReport commands only change whether CheckQAD.xml exists in the
                    // startup folder. Normal deletes it if it is there and opens no form.
                    case "DReport Normal":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            string oldPath = Application.StartupPath + @"\" + "CheckQAD.xml";
                            if (System.IO.File.Exists(oldPath))
                            {
                                System.IO.File.Delete(oldPath);
                            }
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // m_strXMLPath is joined with the file name without a separator, so it has to
                    // end with one for the file to land inside that folder. If the copy in the XML
                    // folder is missing, empty files are created there and in the startup folder,
                    // the second only if absent. If the copy exists, it is copied to the startup
                    // folder only when no file is there yet, and an existing file is never
                    // overwritten.
                    case "DReport Faster":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            string oldPath = Application.StartupPath + @"\" + "CheckQAD.xml";
                            string newPath = frmMain.m_strXMLPath + "CheckQAD.xml";

                            if (!System.IO.File.Exists(newPath))
                            {
                                System.IO.File.Create(newPath);
                                if (!System.IO.File.Exists(oldPath))
                                {
                                    System.IO.File.Create(oldPath);
                                }
                            }
                            else
                            {
                                if (!System.IO.File.Exists(oldPath))
                                {
                                    System.IO.File.Copy(newPath, oldPath);
                                }
                            }
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Uses the same guard as the other form commands and opens the Excel export
                    // form.
                    case "Export to Excel":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            this.fmain.OpenFormByName("frmExportDataToExcel");
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Uses the same guard and opens the Excel import form.
                    case "Import from Excel":
                        if (this.fmain != null && frmMain.m_strUser != "")
                        {
                            this.fmain.OpenFormByName("frmImportDataFromExcel");
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    #region Update only
                    // Unlike the form commands, this one does not test fmain. The key is stored
                    // before the thread starts because updateDB reads it. ShowDialog then blocks
                    // here on the UI thread until updateDB closes the dialog through onDone, and
                    // only then does this form close.
                    case "Update KTCB":
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "KTCB";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    case "Update CTBC":
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "CTBC";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // The key differs from the command text, and the waiting message is fixed text
                    // instead of being built from the key.
                    case "Update Override Quyen BC - Admin":
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "Quyen BC - Admin";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - Quyen BC";
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        break;
                    // Same thread-and-wait pattern as Update KTCB, keyed as "VTHH".
                    case "Update VTHH":
                        #region Update VTHH
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "VTHH";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    case "Update LUONG":
                        #region Update LUONG
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "LUONG";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same pattern, keyed as "CCDC".
                    case "Update CCDC":
                        #region Update CCDC
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "CCDC";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same pattern, keyed as "TSCD".
                    case "Update TSCD":
                        #region Update TSCD
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "TSCD";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    // Runs the full chain in updateDB, which is described at its "DB All" case.
                    case "Update DB All":
                        #region Update DB All
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "DB All";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same pattern, keyed as "Excel", which maps to updateByExcel.
                    case "Update Excel":
                        #region Update Excel
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "Excel";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    // Same pattern. It only rebuilds the LIST_ID counters through
                    // getStrUpdateLastId.
                    case "Update LAST ID":
                        #region Update LAST ID
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "LAST ID";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    #endregion
                    #region BackupNew
                    // The three Backup commands use the same thread-and-wait pattern. The key
                    // equals the command text, and each key maps to its own backup class in
                    // updateDB.
                    case "BackupSLGocCTKT":
                        #region BackupSLGocCTKT
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "BackupSLGocCTKT";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    case "BackupSLGocTSCD":
                        #region BackupSLGocTSCD
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "BackupSLGocTSCD";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    case "BackupSLGocVTHH":
                        #region BackupSLGocVTHH
                        if (frmMain.m_strUser != "")
                        {
                            strUpdate = "BackupSLGocVTHH";
                            System.Threading.Thread thread = new System.Threading.Thread(this.updateDB);
                            thread.Start();
                            this.dialogWating = new frmWaiting();
                            this.dialogWating.Message = "Đang cập nhật DB - " + strUpdate;
                            this.dialogWating.ShowDialog();
                        }
                        if (frmMain.m_strUser == "")
                        {
                            alert.showDialog(strLoginFristAndThenSelectTable, alertStyle.warning);
                        }
                        this.Close();
                        #endregion
                        break;
                    #endregion
                    // Leaves the form open so the user can correct the text.
                    default:
                        alert.showDialog("Command Invalid.", alertStyle.warning);
                        break;
                }

            }
            catch (System.Exception ex)
            {
                // Shows the exception message from any branch. Because the break is skipped, the
                // form stays open.
                alert.showDialog(ex.Message, alertStyle.error);
            }
        }
        /// <summary>
        /// Runs on the UI thread through Invoke from updateDB. The null check covers a run in which
        /// no dialog has been created. Closing the dialog makes its ShowDialog call in DoWork
        /// return.
        /// </summary>
        private void onDone()
        {
            if (this.dialogWating != null)
            {
                this.dialogWating.Close();
            }
        }
        /// <summary>
        /// Runs on a worker thread started by DoWork and chooses its work from strUpdate. The
        /// single-area cases pass "&gt;=" to the frmLogin update methods, while "DB All" passes an
        /// empty string to the same methods.
        /// </summary>
        public void updateDB()
        {
            isSuccess = false;
            // One CUpdateData on frmParent.m_strCon serves every case that runs raw SQL here.
            CUpdateData dbUpdate = new CUpdateData(frmParent.m_strCon);
            switch (strUpdate)
            {
                case "KTCB":
                    // isSuccess comes only from updateCSDL. The follow-up call to the
                    // autoUpdateCTU_DT02 database function has its failure swallowed, so it never
                    // changes the result.
                    isSuccess = frmLogin.updateCSDL(">=");
                    try
                    {
                        dbUpdate.UpdateBySql("select * from autoUpdateCTU_DT02();");
                    }
                    catch (System.Exception)
                    { }
                    break;
                case "CTBC":
                    isSuccess = frmLogin.updateCTBC(">=");
                    break;
                case "Quyen BC - Admin":
                    // Passes true, unlike the string arguments the other update methods take.
                    isSuccess = frmLogin.updateQuyenBCAdmin(true);
                    break;
                case "VTHH":
                    isSuccess = frmLogin.updateVTHH(">=");
                    break;
                case "CCDC":
                    isSuccess = frmLogin.updateCCDC(">=");
                    break;
                case "TSCD":
                    isSuccess = frmLogin.updateTSCD(">=");
                    break;
                // Each step runs only if every earlier step succeeded. For example, if updateVTHH
                // returns false, then CCDC, TSCD, Excel, CTBC and the LIST_ID rebuild are skipped,
                // and isSuccess ends false. This chain does not call autoUpdateCTU_DT02, which
                // only the KTCB case runs.
                case "DB All":
                    isSuccess = frmLogin.updateCSDL("");
                    if (isSuccess) isSuccess = frmLogin.updateQuyenBCAdmin(true);
                    if (isSuccess) isSuccess = frmLogin.updateVTHH("");
                    if (isSuccess) isSuccess = frmLogin.updateCCDC("");
                    if (isSuccess) isSuccess = frmLogin.updateTSCD("");
                    if (isSuccess) isSuccess = frmLogin.updateByExcel("");
                    if (isSuccess) isSuccess = frmLogin.updateCTBC("");
                    if (isSuccess)
                    {
                        // The LIST_ID rebuild runs last, after all data updates, so the counters
                        // reflect any rows those updates added.
                        string strUpdLastId = getStrUpdateLastId();
                        isSuccess = dbUpdate.UpdateBySql(strUpdLastId);
                    }
                    break;
                case "Excel":
                    isSuccess = frmLogin.updateByExcel(">=");
                    break;
                case "LAST ID":
                    string strUpdateLastId = getStrUpdateLastId();
                    // The whole generated script goes to the database in one UpdateBySql call, and
                    // its boolean result becomes isSuccess.
                    isSuccess = dbUpdate.UpdateBySql(strUpdateLastId);
                    break;
                case "BackupSLGocCTKT":
                    // Each backup case builds its own class and takes that class's boolean result.
                    // The TSCD class uses a differently named method.
                    BackupSLGocCTKT oBack1 = new BackupSLGocCTKT();
                    isSuccess = oBack1.BackupSLGoc();
                    break;
                case "BackupSLGocTSCD":
                    BackupSLGocTSCD oBack2 = new BackupSLGocTSCD();
                    isSuccess = oBack2.BackupSLGocHM();
                    break;
                case "BackupSLGocVTHH":
                    BackupSLGocVTHH oBack3 = new BackupSLGocVTHH();
                    isSuccess = oBack3.BackupSLGoc();
                    break;
                // Unknown keys leave isSuccess false, so the error message is shown when the
                // dialog is handled here.
                default:
                    break;
            }

            // When isCapNhatDB is true the dialog is neither closed nor answered here, so the
            // caller has to read isSuccess and close it.
            if (!this.isCapNhatDB)
            {
                // The waiting dialog belongs to the UI thread, so onDone is marshalled through
                // Invoke rather than called from this worker thread. Closing the dialog ends its
                // ShowDialog call in DoWork, which then goes on to Close.
                MethodInvoker invoker = new MethodInvoker(onDone);
                // Invoke blocks the worker thread until onDone has run on the UI thread, so the
                // dialog is closed before the result message appears.
                this.Invoke(invoker);
                // The message is chosen only by isSuccess, whatever the key was.
                if (isSuccess)
                {
                    alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.", alertStyle.information);
                }
                else
                {
                    alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.", alertStyle.error);
                }
            }
        }
        /// <summary>
        /// Builds one batch of UPDATE statements, one per LIST_ID row, each setting LASTID to the
        /// highest key in the matching table, or 0 when that table is empty. The key column varies
        /// by table, for example UNIQUEID for FD_FLD and FD_2, LOG_ID for LOG and ID for
        /// REGIS_YEAR. The local builder named strUpdate hides the field of the same name, and the
        /// field is not changed here.
        /// </summary>
        private string getStrUpdateLastId()
        {
            System.Text.StringBuilder strUpdate = new System.Text.StringBuilder("");
            // An empty table gives NULL from max, so the CASE on count turns that into 0. For
            // example, PR_KEY values 5, 9 and 12 in CTKT give LASTID 12, and no rows gives 0.
            // Identifiers are double-quoted, so the upper-case names are matched exactly.
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_FLD\") > 0 THEN (select max(\"UNIQUEID\") from \"FD_FLD\") ELSE 0 END) where \"TABLES\" = 'FD_FLD';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_1\") > 0 THEN (select max(\"PR_KEY\") from \"FD_1\") ELSE 0 END) where \"TABLES\" = 'FD_1';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"FD_2\") > 0 THEN (select max(\"UNIQUEID\") from \"FD_2\") ELSE 0 END) where \"TABLES\" = 'FD_2';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT\") ELSE 0 END) where \"TABLES\" = 'CTKT';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT_CT\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT_CT\") ELSE 0 END) where \"TABLES\" = 'CTKT_CT';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTKT_NN\") > 0 THEN (select max(\"PR_KEY\") from \"CTKT_NN\") ELSE 0 END) where \"TABLES\" = 'CTKT_NN';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_DT01\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_DT01\") ELSE 0 END) where \"TABLES\" = 'CTU_DT01';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_DT02\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_DT02\") ELSE 0 END) where \"TABLES\" = 'CTU_DT02' ;\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"SLGOC\") > 0 THEN (select max(\"PR_KEY\") from \"SLGOC\") ELSE 0 END) where \"TABLES\" = 'SLGOC';\n");
            // Tables that are not keyed by PR_KEY or UNIQUEID name their own column here. A table
            // added to this list needs its real key column, and LIST_ID rows with no statement
            // keep their current LASTID.
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"LOG\") > 0 THEN (select max(\"LOG_ID\") from \"LOG\") ELSE 0 END) where \"TABLES\" = 'LOG';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"NGUON_SL\") > 0 THEN (select max(\"NGUONSL_ID\") from \"NGUON_SL\") ELSE 0 END) where \"TABLES\" = 'NGUON_SL';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"POS_GROUP\") > 0 THEN (select max(\"POSGROUP_ID\") from \"POS_GROUP\") ELSE 0 END) where \"TABLES\" = 'POS_GROUP';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"REGIS_YEAR\") > 0 THEN (select max(\"ID\") from \"REGIS_YEAR\") ELSE 0 END) where \"TABLES\" = 'REGIS_YEAR';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_NXHH\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_NXHH\") ELSE 0 END) where \"TABLES\" = 'CTU_NXHH';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"HDON_NX\") > 0 THEN (select max(\"PR_KEY\") from \"HDON_NX\") ELSE 0 END) where \"TABLES\" = 'HDON_NX';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTU_NXCCDC\") > 0 THEN (select max(\"PR_KEY\") from \"CTU_NXCCDC\") ELSE 0 END) where \"TABLES\" = 'CTU_NXCCDC';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"HDON_NXCCDC\") > 0 THEN (select max(\"PR_KEY\") from \"HDON_NXCCDC\") ELSE 0 END) where \"TABLES\" = 'HDON_NXCCDC';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"TSCD\") > 0 THEN (select max(\"PR_KEY\") from \"TSCD\") ELSE 0 END) where \"TABLES\" = 'TSCD';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"NGIATSCD\") > 0 THEN (select max(\"PR_KEY\") from \"NGIATSCD\") ELSE 0 END) where \"TABLES\" = 'NGIATSCD';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTBL\") > 0 THEN (select max(\"PR_KEY\") from \"CTBL\") ELSE 0 END) where \"TABLES\" = 'CTBL';\n");
            strUpdate.Append("update \"LIST_ID\" set \"LASTID\" = (select CASE WHEN (select count('') from \"CTBL_NN\") > 0 THEN (select max(\"PR_KEY\") from \"CTBL_NN\") ELSE 0 END) where \"TABLES\" = 'CTBL_NN';\n");
            // The statements are joined by ";\n" into a single string, which the callers pass to
            // UpdateBySql as one batch.
            return strUpdate.ToString();
        }

        /// <summary>
        /// Closes the form without running any command.
        /// </summary>
        private void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, but the key is still passed on to the base handler. If
        /// converting the key name or the base call throws, the key is reported as not handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeysConverter kc = new KeysConverter();
            try
            {
                // The key value is rebuilt from its name through KeysConverter on every key press
                // before it is compared.
                if (keyData == (Keys)kc.ConvertFromString("Escape"))
                {
                    this.Close();
                }
                return base.ProcessDialogKey(keyData);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Standard designer cleanup. InitializeComponent never assigns components, so normally
        /// only the base Dispose does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the command box above the OK and Exit buttons, with tab order text box 0, OK 1
        /// and Exit 2. It wires both Click handlers and the Load handler that sets up autocomplete
        /// and reads Tag. The window is a fixed tool window centred on the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtCmd = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(306, 29);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(387, 29);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtCmd
            // 
            this.txtCmd.Location = new System.Drawing.Point(12, 4);
            this.txtCmd.Name = "txtCmd";
            this.txtCmd.Size = new System.Drawing.Size(450, 20);
            this.txtCmd.TabIndex = 0;
            // 
            // frmPrivateCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(474, 57);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCmd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPrivateCommand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Private Command";
            this.Load += new System.EventHandler(this.frmPrivateCommand_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
