using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IFS;
using IFS2008_DataAccess;
using IFS2008_Util;
using Npgsql;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Log in: checks the user against USERS of the working year's database, sets the session
    /// (frmMain's user fields, frmParent's shared state) and lets frmMain build the menus, the
    /// status bar and the year list.
    /// </summary>
    public partial class frmLogin : frmParent
    {
        /// <summary>
        /// Folder of the unit type's catalogue files (DM_LHDV.GHI_CHU), set by frmMain.setStrLHDV.
        /// </summary>
        public static string m_strTenTM_theoLHDV = "";

        private TextBox txtUser = new TextBox();
        private TextBox txtPassword = new TextBox();
        private Button btnLogin = new Button();
        private Button btnClose = new Button();

        public frmLogin()
        {
            this.Name = "frmLogin";
            this.Text = "Đăng nhập";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(300, 120);
            Label lblUser = new Label();
            lblUser.Text = "Tên đăng nhập";
            lblUser.SetBounds(12, 15, 100, 20);
            Label lblPassword = new Label();
            lblPassword.Text = "Mật khẩu";
            lblPassword.SetBounds(12, 45, 100, 20);
            txtUser.Name = "txtUser";
            txtUser.SetBounds(118, 12, 170, 22);
            txtPassword.Name = "txtPassword";
            txtPassword.SetBounds(118, 42, 170, 22);
            txtPassword.UseSystemPasswordChar = true;
            btnLogin.Name = "btnLogin";
            btnLogin.Text = "Đăng &nhập";
            btnLogin.SetBounds(118, 80, 82, 26);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            btnClose.Name = "btnClose";
            btnClose.Text = "&Thoát";
            btnClose.SetBounds(206, 80, 82, 26);
            btnClose.Click += delegate { Close(); };
            this.Controls.AddRange(new Control[] { lblUser, txtUser, lblPassword, txtPassword, btnLogin, btnClose });
            this.AcceptButton = btnLogin;
        }

        /// <summary>
        /// The database the log in goes to (the working year's).
        /// </summary>
        public string defaultDb
        {
            get { return getDatabaseName(frmMain.m_strCon); }
        }

        private static string getDatabaseName(string strCon)
        {
            foreach (string part in strCon.Split(';'))
            {
                if (part.StartsWith("Database="))
                    return part.Substring(9);
            }
            return "";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtUser = new DataTable();
                using (NpgsqlConnection conn = new NpgsqlConnection(frmMain.m_strCon))
                using (NpgsqlCommand cmd = new NpgsqlCommand("select \"USER_ID\", \"USER_NAME\" from \"USERS\" where \"USER_ID\" = @uid and \"PASSWORD\" = @pwd", conn))
                {
                    cmd.Parameters.AddWithValue("uid", txtUser.Text.Trim());
                    cmd.Parameters.AddWithValue("pwd", Md5Utils.MD5Str(txtPassword.Text));
                    new NpgsqlDataAdapter(cmd).Fill(dtUser);
                }
                if (dtUser.Rows.Count == 0)
                {
                    alert.showDialog("Tên đăng nhập hoặc mật khẩu không đúng.", alertStyle.Error);
                    txtPassword.Focus();
                    return;
                }
                login(dtUser.Rows[0]["USER_ID"].ToString(), dtUser.Rows[0]["USER_NAME"].ToString(), txtPassword.Text);
                Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        private void login(string strUserID, string strUserName, string strPassword)
        {
            frmMain main = (frmMain)this.MdiParent;
            string strDb = defaultDb;
            if (frmPrivateCommand.isRestoreBeforeLogin)
            {
                frmPrivateCommand.isRestoreBeforeLogin = false;
                restoreDatabase();
            }
            frmMain.m_strUserID = strUserID;
            frmMain.m_strUser = strUserName;
            frmMain.m_strUserPass = strPassword;

            // The unit whose year database this is.
            string strTenDonVi = "";
            using (NpgsqlConnection conn = new NpgsqlConnection(frmMain.m_strConDBSYS))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select dv.\"MA_DONVI\", dv.\"TEN_DONVI\" from \"DONVI\" dv, \"DM_DB\" db where dv.\"MA_DB\" = db.\"MA_DB\" and upper(db.\"TEN_DB\") = upper(@db) order by dv.\"MA_DONVI\"", conn))
            {
                cmd.Parameters.AddWithValue("db", strDb);
                DataTable dt = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    frmMain.m_strMaDV = dt.Rows[0][0].ToString();
                    strTenDonVi = dt.Rows[0][1].ToString();
                }
            }

            frmParent.m_strCon = frmMain.m_strCon;
            frmParent.m_strConDBSYS = frmMain.m_strConDBSYS;
            frmParent.m_strMaDV = frmMain.m_strMaDV;
            frmParent.m_strMaDVthanhvien = frmMain.m_strMaDVthanhvien;
            frmParent.m_strXMLPath = frmMain.m_strXMLPath;
            frmParent.m_strLanguage = frmMain.m_strLanguage;
            frmParent.m_htHeaderDgr_vi = frmMain.m_htHeaderDgr_vi;
            frmParent.m_htHeaderDgr_en = frmMain.m_htHeaderDgr_en;
            // The working year is the year in the database's name (IFS<year>).
            if (strDb.Length == 7 && strDb.ToUpper().StartsWith("IFS"))
                frmParent.m_strNamBC = strDb.Substring(3);
            m_getData = new CGetData(frmParent.m_strCon);
            m_updateData = new CUpdateData(frmParent.m_strCon);
            m_strVersionBeforeUpdate = null;

            using (NpgsqlConnection conn = new NpgsqlConnection(frmMain.m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand("update \"USERS\" set \"IS_WORKING\" = true, \"CLIENT_IP\" = @ip, \"CLIENT_TENMAY\" = @may, \"MA_DONVI\" = @dv where \"USER_ID\" = @uid", conn))
            {
                cmd.Parameters.AddWithValue("ip", frmMain.ipLocalhost);
                cmd.Parameters.AddWithValue("may", Environment.MachineName);
                cmd.Parameters.AddWithValue("dv", frmMain.m_strMaDV);
                cmd.Parameters.AddWithValue("uid", strUserID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            CSupportMethod.insertToLOG(this.Name, strUserID, EventsForLog.DangNhap);

            frmMain.getBIEN_HT(m_getData, frmParent.m_htBienht);
            main.getArrNhomquyen(strUserID);
            frmParent.m_arrNhomquyen = frmMain.m_arrNhomquyen;
            main.setStrLHDV(frmMain.m_strMaDV);
            main.createDtFormName();
            main.createDtHeaderDgr();
            main.LoadMenu();
            main.setStatusLabel(strUserName, strTenDonVi, strDb, "Số liệu năm " + frmParent.m_strNamBC);
            if (main.tuanDelegate != null)
                main.tuanDelegate(strUserName);
            main.startRemoteClient(strDb);
            if (frmPrivateCommand.isBackupBeforeLogin)
            {
                frmPrivateCommand.isBackupBeforeLogin = false;
                main.RunBackupDatabase();
            }
            checkNewVersion();
        }

        /// <summary>
        /// Restores the working year's database from the backup archive the user chooses (a
        /// pg_dump archive as the program's backups write), in place of what it holds.
        /// </summary>
        private void restoreDatabase()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Backup (*.zip)|*.zip|All files (*.*)|*.*";
                dlg.InitialDirectory = Application.StartupPath;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                BackupRestoreDB backupDB = new BackupRestoreDB();
                backupDB.setConfig(frmMain.m_strCon);
                backupDB.createFileConfig();
                string strPg_restore = Path.Combine(Path.GetDirectoryName(backupDB.strPathPg_dump), Path.GetFileName(backupDB.strPathPg_dump).Replace("pg_dump", "pg_restore"));
                if (!backupDB.createNewProcessCaller(this, strPg_restore, string.Format(@"-h {0} -p {1} -U {2} -d ""{3}"" --clean --if-exists --single-transaction ""{4}""",
                    backupDB.strServer, backupDB.strPort, backupDB.strUser, backupDB.strDatabaseName, dlg.FileName), true))
                    alert.showDialog("Không phục hồi được dữ liệu từ file " + dlg.FileName, alertStyle.Error);
            }
        }

        /// <summary>
        /// Asks the update server for its newest installer: the file version.txt beside the
        /// installers holds its file name (GARMERO_Setup_12.0.3.0.exe). When the version in that
        /// name is newer than the program's, the menu's online update downloads it; an unreachable
        /// server leaves nothing to download.
        /// </summary>
        private static void checkNewVersion()
        {
            frmUpdateGarmeroOnline.newVersion = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://updates.example/update/version.txt");
                request.Timeout = 10000;
                string strFile;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    strFile = reader.ReadToEnd().Trim();
                }
                string strVersion = Regex.Match(strFile, @"\d+(\.\d+)+").Value;
                if (strVersion != "" && frmUpdateGarmeroOnline.compareVersion(strVersion, frmMain.m_strVersion.Split('@')[0]) > 0)
                    frmUpdateGarmeroOnline.newVersion = strFile;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
            }
        }

        /// <summary>
        /// Compares the database's VERSION (BIEN_HT) with the program's version ("12.0.2.8@date"):
        /// 0 when the database is older or has none, 1 when they are the same, 2 when the database
        /// is newer than the program.
        /// </summary>
        public static int isOldVersion(string strCurVersion)
        {
            Version dbVersion;
            if (!Version.TryParse(getDbVersion().Trim(), out dbVersion))
                return 0;
            int i = strCurVersion.IndexOf('@');
            Version curVersion = new Version(i < 0 ? strCurVersion : strCurVersion.Substring(0, i));
            int cmp = dbVersion.CompareTo(curVersion);
            return cmp < 0 ? 0 : cmp == 0 ? 1 : 2;
        }

        /// <summary>
        /// How many connections are open on the working year's database, this one included. The
        /// program's own idle pooled connections are closed first so that they do not count.
        /// </summary>
        public static int countCurrentConnections()
        {
            NpgsqlConnection.ClearAllPools();
            return new CGetData(frmParent.m_strCon).GetDataAsInt("select count(*) from pg_stat_activity where datname = current_database()");
        }

        /// <summary>
        /// True when the address answers within 10 seconds.
        /// </summary>
        public static bool checkInternetConnected(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 10000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
