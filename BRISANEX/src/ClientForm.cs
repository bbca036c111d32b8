using System;
using System.IO;
using System.Windows.Forms;
using BRISANEX;
using IFS;
using TelbeLio;

namespace Client
{
    /// <summary>
    /// Asks the client to read the system variables again (frmMain.reloadBIEN_HT).
    /// </summary>
    internal delegate void reloadData();

    /// <summary>
    /// Automatic-backup client, started minimized after log in: at the time of BIEN_HT
    /// AUTO_BACKUP_TIME it warns the user (FrmWarning) and, when this user is the one allowed to
    /// fetch the backup (booIsAllowGetFile), backs the working year's database up with pg_dump
    /// into AUTO_BACKUP_FOLDER.
    /// </summary>
    public class ClientForm : Form
    {
        internal reloadData reloadData_;
        public string strBDName = "";
        public bool booIsAllowGetFile = false;
        /// <summary>
        /// When set, the earlier backups of the database are deleted from the folder once a new
        /// one is made.
        /// </summary>
        public bool booIsAllowDelFile = false;
        private Timer timerBackup = new Timer();
        private string strLastBackup = "";

        public ClientForm()
        {
            this.Name = "ClientForm";
            this.Text = "Sao lưu tự động";
            this.ShowInTaskbar = false;
            timerBackup.Interval = 30000;
            timerBackup.Tick += new EventHandler(timerBackup_Tick);
            timerBackup.Start();
        }

        private void timerBackup_Tick(object sender, EventArgs e)
        {
            if (!frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_TIME"))
                return;
            // frmQL_BIENHT saves "@HH:mm" (every day) or the weekday ("T2".."T7", "CN") + "@HH:mm".
            string strNow = DateTime.Now.ToString("HH:mm");
            string strDay = DateTime.Now.DayOfWeek == DayOfWeek.Sunday ? "CN" : "T" + ((int)DateTime.Now.DayOfWeek + 1);
            string strTime = frmParent.m_htBienht["AUTO_BACKUP_TIME"].ToString().Trim();
            if ((strTime != "@" + strNow && strTime != strDay + "@" + strNow) || strLastBackup == strNow)
                return;
            strLastBackup = strNow;
            if (FrmWarning.confirm() && booIsAllowGetFile)
                backup();
        }

        /// <summary>
        /// Stops the timer; the main window calls it at log out.
        /// </summary>
        public void removeEvents()
        {
            timerBackup.Stop();
            timerBackup.Tick -= new EventHandler(timerBackup_Tick);
        }

        /// <summary>
        /// Backs the database up into AUTO_BACKUP_FOLDER as &lt;db&gt;__ddMMyyyy__HHmmss.zip (a
        /// pg_dump custom-format archive). False when it failed or no folder is set.
        /// </summary>
        public bool backup()
        {
            try
            {
                if (reloadData_ != null)
                    reloadData_();
                string strFolder = frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_FOLDER") ? frmParent.m_htBienht["AUTO_BACKUP_FOLDER"].ToString() : "";
                if (strFolder.Trim() == "")
                    return false;
                Directory.CreateDirectory(strFolder);
                BackupRestoreDB backupDB = new BackupRestoreDB();
                backupDB.setConfig(frmParent.m_strCon);
                backupDB.createFileConfig();
                string strFile = Path.Combine(strFolder, backupDB.strDatabaseName + "__" + DateTime.Now.ToString("ddMMyyyy__HHmmss") + ".zip");
                bool ok = backupDB.createNewProcessCaller(this, backupDB.strPathPg_dump, string.Format(@"-h {0} -p {1} -U {2} -F c -b -f ""{3}"" ""{4}""",
                    backupDB.strServer, backupDB.strPort, backupDB.strUser, strFile, backupDB.strDatabaseName), true);
                if (ok && booIsAllowDelFile)
                {
                    foreach (string file in Directory.GetFiles(strFolder, backupDB.strDatabaseName + "__*.zip"))
                    {
                        if (file != strFile)
                            File.Delete(file);
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
