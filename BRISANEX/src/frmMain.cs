/*
 * Runs the program's main MDI window. It finds the PostgreSQL databases, opens the sign-in or
 * settings child, builds permission-filtered menus, dispatches menu commands and handles sign-out,
 * exit and backups. At load, showConfig calls getConnect, which decrypts the settings, fills
 * m_arrstrCon and derives a system connection string and a working-year connection string.
 * showConfig then tests the connection and may start a local database service. Public methods such
 * as LoadMenu and setStatusLabel set up the signed-in state in static fields that Logout clears,
 * and many of these statics are mirrored into frmParent so other forms share the same connections,
 * year, month and settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Client;
using DynamicReport;
using IFS;
using TelbeLio;
using IFS2008_DataAccess;
using BRISANEX.Properties;
using IFS2008_Util;
using KETOAN;
using Npgsql;
using System.Net;
using System.ServiceProcess;
using System.Xml;
using System.Net.Sockets;
using System.Linq;

namespace BRISANEX
{
    public partial class frmMain : Form
    {

        #region Khai báo biến

        /// <summary>
        /// Set to true by the closing paths below (FormClosed and a confirmed FormClosing); nothing
        /// in this file sets it back to false.
        /// </summary>
        public static bool isExit = false;
        /// <summary>
        /// Ends with the directory separator, so icon file names are appended directly, as in
        /// pathIcon + "checked.ico".
        /// </summary>
        public static string pathIcon = Path.Combine(Application.StartupPath, "Icons") + Path.DirectorySeparatorChar;
        /// <summary>
        /// These three folder paths are built with a literal backslash and end with one, so file
        /// names are simply appended, as the constructor does with "Config.xml"; they assume
        /// Windows path syntax.
        /// </summary>
        public static string m_strXMLPath = Application.StartupPath + @"\XML\";
        public static string m_strBaobieuPath = Application.StartupPath + @"\Baobieu\";
        public static string m_strBackupPath = Application.StartupPath + @"\Backup\";
        /// <summary>
        /// Set in the constructor. m_strIFSConfigFile is the encrypted settings file, and
        /// m_strConfigFile is the plain XML that getConnect decrypts into, reads and then deletes.
        /// </summary>
        public static string m_strConfigFile = "";
        public static string m_strIFSConfigFile = "";
        /// <summary>
        /// Holds the connection to the working-year database chosen by dbdefault. getConnect builds
        /// it after m_strConDBSYS, which keeps the database named in the settings file and serves
        /// the DONVI, DM_DB and DM_LHDV lookups.
        /// </summary>
        public static string m_strCon = ""; // Câu kết nối csdl
        public static string m_strConDBSYS = ""; // Câu kết nối csdl
        /// <summary>
        /// m_strLHDV is filled by setStrLHDV from DONVI.MA_LHDV. It selects the version string and
        /// caption text in setStatusLabel and MenuItem_Click.
        /// </summary>
        public static string m_strMaDV = "";
        public static string m_strLHDV = "";

        /// <summary>
        /// Filled by LoadMenu with one row per menu of the signed-in user, holding the highest
        /// permission values over all of that user's groups; getQuyenMenu reads its VIEW column.
        /// </summary>
        public static DataTable m_dtQuyen = new DataTable();
        /// <summary>
        /// Rebuilt by createDtFormName as an outline of enabled menu entries with MODULE_PATH,
        /// TEN_MENU and TEN_MENU_EN: parents followed by their descendants, with blank rows between
        /// top-level groups.
        /// </summary>
        public static DataTable m_dtFormName = new DataTable();

        /// <summary>
        /// The ID goes into SQL through escapeSql. An empty m_strUser means nobody is signed in,
        /// which the status label handlers and FormClosing test; Logout clears all three fields.
        /// </summary>
        public static string m_strUserID = "";
        public static string m_strUserPass = "";
        public static string m_strUser = "";
        public static string m_strSysDb = "IFSSYS";
        /// <summary>
        /// Switched by the English and Vietnamese menu commands and passed to createTreeviewMenu,
        /// so a change shows only when LoadMenu runs again.
        /// </summary>
        public static string m_strLanguage = "vi"; // en - vi
        /// <summary>
        /// Filled element by element in getConnect. Slot 1 is later replaced with the year database
        /// from dbdefault, and slot 0 is compared with ipLocalhost to decide whether the server is
        /// this machine.
        /// </summary>
        public static string[] m_arrstrCon = new string[5]; // 0 - dbServer, 1 - dbName, 2 - dbUser, 3 - dbPass,4-dbPort

        // Các biến lưu thông tin tên cột bảng bieu
        public static string m_strHeaderDgrFile = "";
        public static string m_strFormTitleFile = "";
        /// <summary>
        /// Replaced by createDtHeaderDgr. The two hashtables below map column 1 of each row (the
        /// field name) to columns 2 and 3 (the Vietnamese and English captions).
        /// </summary>
        public static DataTable m_dtHeaderDgr = new DataTable(); // MA_CTU - TEN_FIELD - TEN_FIELD_VI - TEN_FIELD_EN - NGU_DUNG - IS_SHOW - IS_SHOW_TMP - VI_TRI
        public static Hashtable m_htHeaderDgr_vi = new Hashtable(); // Luu ten vi
        public static Hashtable m_htHeaderDgr_en = new Hashtable(); // Luu ten en
        /// <summary>
        /// Keyed by MODULE_PATH for forms whose path starts with frm. createDtFormName overwrites
        /// entries but never clears these dictionaries, so keys from an earlier sign-in stay.
        /// </summary>
        public static Dictionary<string, string> m_dictFormTitle_vi = new Dictionary<string, string>(); // save ten form tieng viet
        public static Dictionary<string, string> m_dictFormTitle_en = new Dictionary<string, string>(); // save ten form tieng anh

        /// <summary>
        /// Key handed to CSupportMethod.DecryptFile when getConnect turns the .ifs file into
        /// readable XML.
        /// </summary>
        public static string m_strPassToEncrypt = "ENCRYPTION_PASSWORD";
        /// <summary>
        /// Names of the signed-in user's permission groups from getArrNhomquyen. setStatusLabel
        /// looks for "DEV" and "Admin" to decide which developer and report-catalogue toolbar
        /// buttons to show.
        /// </summary>
        public static ArrayList m_arrNhomquyen = new ArrayList();
        /// <summary>
        /// Maps a public form type name to the name of the assembly that defines it.
        /// getHtableAllForms builds it once, it is shared with frmParent, and OpenFormByName looks
        /// forms up in it.
        /// </summary>
        public static Hashtable m_htAllForms = new Hashtable();
        /// <summary>
        /// Indexes of rows in m_dtFormName whose DISABLED value was "1", collected by
        /// createDtFormName before that column is dropped.
        /// </summary>
        public static ArrayList m_arrHideRowIndex = new ArrayList();
        /// <summary>
        /// Maps each accented Vietnamese letter to its plain base letter. It is static and filled
        /// once; createDtFormName uses it to strip accents from form titles.
        /// </summary>
        public static Hashtable m_htConvertTiengViet = new Hashtable();
        public static string ipLocalhost = ""; // Bien ipv4 cua may tinh

        public static string m_strPasssa = "SA_PASSWORD";
        /// <summary>
        /// Both version strings have the form version@suffix. setStatusLabel shows only the part
        /// before '@', and the RunFileSql command passes the full value to frmLogin.isOldVersion.
        /// </summary>
        public static string m_strVersion = "";
        public static string m_strVersionIMASTC = "";
        public static string m_strMaSP = "IFIS.01";
        public static string m_strMaDVthanhvien = ""; // Don vi duoc dang ky cho su dung don vi thanh vien
        /// <summary>
        /// Set by showConfig from the configured server address. Only when it is true does a
        /// refused connection lead to an attempt to start the local database service.
        /// </summary>
        public static bool m_isDbLocal = true; // Kiem tra xem du lieu db la o tren may local hay may chu
        /// <summary>
        /// Reset to false on every tagged menu click and set to true only when the clicked item is
        /// named TMDVTH, before the matching form opens.
        /// </summary>
        public static bool isDVBCTH = false;
        private static string m_strDbVersion = "9.0.0.0";
        /// <summary>
        /// Horizontal offset used by ShowForm; children are moved only when it exceeds 10, and then
        /// to xmain + 10.
        /// </summary>
        public static int xmain = 0;
        
        /// <summary>
        /// Taken from the window bounds in frmMain_Load; the height keeps 120 pixels back.
        /// </summary>
        public static int IRectangWith = 0;
        public static int IRectangHeight = 0;

        /// <summary>
        /// Set in frmMain_Load to the window height minus the menu, toolbar and status bar heights
        /// and a 40 pixel margin.
        /// </summary>
        public static int m_heightChildForm;

        /// <summary>
        /// The one wait dialog shared by all background jobs. Each job creates a new dialog and
        /// onDone closes whichever is current, so only one job should run at a time.
        /// </summary>
        private frmWaiting dialogWating;
        /// <summary>
        /// Created by getConnect on m_strCon and replaced in loadDataForCbbUser from
        /// frmParent.m_strCon. Backup, closing and BIEN_HT reloads query through it, so those calls
        /// fail while it is still null.
        /// </summary>
        private CGetData m_getdata;
        private string strMonth;
        private string strYear;
        private BackupRestoreDB backupDB;
        private frmVerticalMenu fChildLeft;
        /// <summary>
        /// Last User element found by WriteXML, which then replaces it with a fresh element.
        /// </summary>
        private XmlNode currentNode;
        /// <summary>
        /// Created by startRemoteClient; Logout closes it, and FormClosing asks it to back up.
        /// </summary>
        public Client.ClientForm frmClient;
        /// <summary>
        /// The stored instance is reused by trayMaintainDB_Click while frmMaintain.isformShow
        /// reports the window as open.
        /// </summary>
        private frmMaintain frmMaintain;
        private frmGetFolderDataRoot frmGetFolderDataRoot_;

        #endregion
        /// <summary>
        /// setStatusLabel builds the caption as mainTitle1 + year + mainTitle2 + " - " + year. The
        /// year handlers rely on the caption ending in those four year digits.
        /// </summary>
        public string mainTitle1 = "GARMERO ";
        public string mainTitle2 = "";
        /// <summary>
        /// Assemblies that getHtableAllForms managed to load; OpenFormByName searches this list by
        /// simple assembly name.
        /// </summary>
        List<Assembly> _listAssembly = new List<Assembly>();

        #region Tạo hàm tạo
        /// <summary>
        /// When true, FormClosed exits the application and cleans temporary files. FormClosing and
        /// Autoexambackup set it to false to skip that block for one close, and FormClosed then
        /// sets it back.
        /// </summary>
        private bool HandledClose = true;

        /// <summary>
        /// Set to false when BackupDatabase fails; nothing in this file sets it back to true.
        /// </summary>
        private bool booIsOk = true;
        private bool boolIsFinish = true;
        /// <summary>
        /// frmMain_Load adds loadDataForCbbUser to this multicast delegate. That handler ignores
        /// the user name argument, and adding it twice would run it twice per invocation.
        /// </summary>
        public delegate void tuanDelegateHandle(String userName);
        public tuanDelegateHandle tuanDelegate;

        /// <summary>
        /// Unit name set by setStatusLabel; StatusLabel2 returns to it when the mouse leaves the
        /// label.
        /// </summary>
        private String _tenDonvi = "";
        /// <summary>
        /// Filled by setStrLHDV from DM_LHDV.TEN_LHDV; setStatusLabel turns it into plain letters
        /// for the caption.
        /// </summary>
        private String m_strTenLHDV = "";

        /// <summary>
        /// biến xác định xem có đang dừng trên menu label <Tên database> không
        /// </summary>
        private bool _isStatusLabel2_MouseEnter = false;

        /// <summary>
        /// Wires events, fixes the settings file paths, hides the developer toolbar items, fills
        /// the accent table and indexes all forms. Any exception is shown in a dialog and the
        /// window is still created, possibly only partly set up.
        /// </summary>
        public frmMain()
        {
            try
            {
                InitializeComponent();

                // STATUS LABLEL2
                StatusLabel2.MouseEnter += new EventHandler(StatusLabel2_MouseEnter);
                StatusLabel2.MouseLeave += new EventHandler(StatusLabel2_MouseLeave);

                // ExceptionHandler raises this event from whatever thread hit the error, so the
                // handler below marshals it to the UI thread.
                ExceptionHandler.OnThrowException += new ThrowException(ExceptionHandler_OnThrowException);
                Text = "Ke toan hanh chinh su nghiep";
                this.FormClosed += new FormClosedEventHandler(frmMain_FormClosed);
                this.MdiChildActivate += new EventHandler(frmMain_MdiChildActivate);
                this.SizeChanged += new EventHandler(frmMain_SizeChanged);
                this.tscbbMonth.SelectedIndexChanged += new EventHandler(this.tscbbMonth_SelectedIndexChanged);
                this.tscbbYear.SelectedIndexChanged += new EventHandler(this.tscbbYear_SelectedIndexChanged);

                // These paths must be set before frmMain_Load runs showConfig, which reads
                // m_strIFSConfigFile and lets getConnect decrypt into m_strConfigFile.
                m_strConfigFile = m_strXMLPath + "Config.xml";
                m_strIFSConfigFile = m_strXMLPath + "Config.ifs";
                m_strHeaderDgrFile = m_strXMLPath + "HeaderDgr.xml";
                m_strFormTitleFile = m_strXMLPath + "FormTitle.xml";

                #region set visible' toolbar item is false
                // The developer, report catalogue and logout buttons start hidden or disabled.
                // setStatusLabel turns them on according to the user's groups, and Logout turns
                // them off again.
                tbbtnOpenMenuForm.Visible = false;
                tsbSepa1.Visible = false;
                tbbtnDMBC.Visible = false;
                tsbSepa2.Visible = false;
                tbbtnColHeader.Visible = false;
                sepaColHeader.Visible = false;
                tbbtnMenuManage.Visible = false;
                sepaMenuManage.Visible = false;
                tbbtnLogout.Enabled = false;
                #endregion

                // The table is static and Hashtable.Add throws on a duplicate key, so it is filled
                // only while empty; without this check a second frmMain would fail here.
                if (m_htConvertTiengViet.Keys.Count == 0)
                {
                    String[] arrItem = new String[] { "áàảãạăắằẳẵặâấầẩẫậ", "éèẻẽẹêếềểễệ", "íìỉĩị", "óòỏõọôốồổỗộơớờởỡợ",
                    "ưứừửữựúùủũụ", "ýỳỷỹỵ", 
                    "ÁÀẢÃẠĂẮẰẲẴẶÂẤẦẨẪẬ", "ÉÈẺẼẸÊẾỀỂỄỆ", "ÍÌỈĨỊ", "ÓÒỎÕỌÔỐỒỔỖỘƠỚỜỞỠỢ",
                    "ƯỨỪỬỮỰÚÙỦŨỤ", "ÝỲỶỸỴ",
                    "đ", "Đ"
                    };
                    String[] arrReplace = new String[] {"a", "e", "i", "o", "u", "y", "A", "E", "I", "O", "U", "Y", "d", "D" };
                    // Each string in arrItem pairs with the entry at the same index in arrReplace,
                    // so every letter of group i maps to arrReplace[i]; for example, each letter
                    // of the first group maps to "a". A letter listed in two groups would make Add
                    // throw.
                    for (int i = 0; i < arrItem.Length; i++)
                    {
                        for (int j = 0; j < arrItem[i].Length; j++)
                        {
                            m_htConvertTiengViet.Add(arrItem[i][j].ToString(), arrReplace[i]);
                        }
                    }
                }

                // frmParent receives the same Hashtable object, so both classes look forms up in
                // one index.
                m_htAllForms = getHtableAllForms();
                frmParent.m_htAllForms = m_htAllForms;
                // Background shown before sign-in. SetBackGroundTheoNam swaps it for a
                // year-specific image afterwards, and Logout restores this one.
                this.BackgroundImage = Resources.Nen2505_chuaLogin;
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Critical);
            }
        }

        #endregion

        #region Các hàm xử lý


        /// <summary>
        /// hàm xử lý điều kiện hiển thị trên menu label <Tên database>
        /// </summary>
        private void StatusLabel2_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the flag stops the Pause key from showing the database name. The label goes
            // back to the unit name, or to empty when nobody is signed in, which undoes what
            // getDBName wrote.
            _isStatusLabel2_MouseEnter = false;
            if (String.Equals(m_strUser, ""))
            {
                StatusLabel2.Text = "";
                return;
            }

            StatusLabel2.Text = _tenDonvi;
        }

        /// <summary>
        /// hàm xử lý điều kiện hiển thị trên menu label <Tên database>
        /// </summary>
        private void StatusLabel2_MouseEnter(object sender, EventArgs e)
        {
            // While this flag stays true, ProcessDialogKey lets the Pause key call getDBName.
            _isStatusLabel2_MouseEnter = true;
        }

        /// <summary>
        /// hàm xử lý hiển thị tên database
        /// </summary>
        private void getDBName()
        {
            // Before sign-in the label shows frmLogin.defaultDb, and only when the active child is
            // that login form; otherwise the label is left unchanged.
            if (String.Equals(m_strUser, ""))
            {
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "frmLogin")
                {
                    StatusLabel2.Text = "DB Name : " + ((frmLogin)this.ActiveMdiChild).defaultDb;
                }
                return;
            }

            // Cuts the name out of m_strCon between "Database=" (9 characters) and ";Uid=". For
            // "Server=h;Database=IFS2019;Uid=u;..." the start is just after "Database=" and the
            // length runs to the semicolon, giving IFS2019. This assumes Database= comes before
            // ;Uid= in the string.
            StatusLabel2.Text = "DB Name : " + m_strCon.Substring(m_strCon.IndexOf("Database=") + 9,
                m_strCon.IndexOf(";Uid=") - (m_strCon.IndexOf("Database=") + 9));
        }
        /// <summary>
        /// Called from ExceptionHandler. Off the UI thread it posts crossExceptionHandler with
        /// BeginInvoke, so the failing thread does not wait for the dialog; on the UI thread it
        /// calls it directly.
        /// </summary>
        private void ExceptionHandler_OnThrowException(Exception ex)
        {
            // Kiem tra xem thread gui su kien co phai cung thread voi main UI khong
            if (this.InvokeRequired)
            {
                ThrowException dele = new ThrowException(this.crossExceptionHandler);

                this.BeginInvoke(dele, new object[] { ex });
            }
            else
            {
                crossExceptionHandler(ex);
            }
        }

        private void crossExceptionHandler(Exception ex)
        {
            // A PostgreSQL numeric field overflow, matched on its exact message text, is not
            // shown; every other exception gets a critical dialog with its stack trace.
            if (ex.Message != "ERROR: 22003: numeric field overflow")
            {
                alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Critical);
            }
        }

        /// <summary>
        /// Rebuilds the year and month toolbar combo boxes, restores the last saved choice from
        /// defaultUser.xml, then copies the selection into frmParent. The REGIS_YEAR query only
        /// chooses between two cases: with any rows the lists get fixed ranges, with none they hold
        /// just the current year and month.
        /// </summary>
        private void loadDataForCbbUser(String userName)
        {
            // Replaces m_getdata with a reader on frmParent.m_strCon, the connection that other
            // methods in this class then share.
            m_getdata = new CGetData(frmParent.m_strCon);
            String strSql = "select \"ID\", \"LASTYEAR\" from \"REGIS_YEAR\" order by \"LASTYEAR\" DESC";
            DataTable userDataTable = m_getdata.GetDataTableBySql(strSql);
            // Turning sorting off keeps the items in the order they are added below.
            this.tscbbYear.Sorted = false;
            this.tscbbMonth.Sorted = false;
            this.tscbbYear.Items.Clear();
            this.tscbbMonth.Items.Clear();

            if (userDataTable.Rows.Count > 0)
            {
                // The year range depends on the current working year: below 2018 it is 2009 to
                // 2017, otherwise 2018 and 2019. Convert.ToInt16 throws when m_strNamBC is empty
                // or not a number, and nothing in this method catches that.
                if (Convert.ToInt16(frmParent.m_strNamBC) < 2018)
                {
                    for (int i = 2009; i <= 2017; i++)
                    {
                        if (!tscbbYear.Items.Contains(i.ToString()))
                            tscbbYear.Items.Add(i.ToString());
                    }
                }
                else
                    for (int i = 2018; i <= 2019; i++)
                    {
                        if (!tscbbYear.Items.Contains(i.ToString()))
                            tscbbYear.Items.Add(i.ToString());
                    }
                // Months are two-digit strings, so 7 becomes "07" and 12 stays "12".
                for (int i = 1; i < 13; i++)
                {
                    if (i <= 9)
                    {
                        if (!tscbbMonth.Items.Contains("0" + i.ToString()))
                            tscbbMonth.Items.Add("0" + i.ToString());
                    }
                    else
                    {
                        if (!tscbbMonth.Items.Contains(i.ToString()))
                            tscbbMonth.Items.Add(i.ToString());
                    }
                }

                DataSet ds = new DataSet();
                try
                {
                    // Without the saved file, the first year is selected and the method returns at
                    // once. The month then stays unselected and the copy into frmParent at the end
                    // is skipped; the same early return happens when the file has no User rows.
                    if (!File.Exists(m_strXMLPath + ("defaultUser.xml")))
                    {
                        tscbbYear.SelectedIndex = 0;
                        return;
                    }
                    #region Kiểm tra năm, tháng làm việc
                    // WriteXML stores the choice as a User element with Thang and Nam attributes,
                    // which ReadXml turns into the User table's columns.
                    ds.ReadXml(m_strXMLPath + ("defaultUser.xml"));
                    DataTable dtbLoaiKT = ds.Tables["User"];
                    if (dtbLoaiKT == null || dtbLoaiKT.Rows.Count == 0)
                    {
                        return;
                    }

                    // When the saved year is in the list, the combo is set to frmParent.m_strNamBC
                    // rather than to the saved value. Any change of selection here raises
                    // tscbbYear_SelectedIndexChanged, which rewrites defaultUser.xml and updates
                    // frmParent before this method finishes.
                    for (int i = 0; i < dtbLoaiKT.Rows.Count; i++)
                    {
                        if (dtbLoaiKT.Rows[i]["Nam"].ToString() != "")
                        {
                            try
                            {
                                if (tscbbYear.Items.Contains(dtbLoaiKT.Rows[i]["Nam"].ToString()))
                                {
                                    tscbbYear.Text = frmParent.m_strNamBC;
                                }
                                else
                                {
                                    if (tscbbYear.Items.Count > 0)
                                        tscbbYear.SelectedIndex = 0;
                                }
                            }
                            catch (Exception)
                            {
                                tscbbYear.Text = dtbLoaiKT.Rows[i]["Nam"].ToString();
                            }
                        }
                        else
                        {
                            tscbbYear.SelectedIndex = 0;
                        }
                    }
                    // The saved month is applied as text; a blank value selects the first month
                    // instead.
                    for (int i = 0; i < dtbLoaiKT.Rows.Count; i++)
                    {
                        if (dtbLoaiKT.Rows[i]["Thang"].ToString() != "")
                        {
                            tscbbMonth.Text = dtbLoaiKT.Rows[i]["Thang"].ToString();
                        }
                        else
                        {
                            tscbbMonth.SelectedIndex = 0;
                        }
                    }
                    #endregion
                }
                catch (Exception)
                {
                    // A file that cannot be read falls back to the first year and the first month.
                    if (tscbbYear.Items.Count > 0)
                        tscbbYear.SelectedIndex = 0;
                    tscbbMonth.SelectedIndex = 0;
                }
            }
            else
            {
                // With no REGIS_YEAR rows, the lists hold only today's year and month, and the
                // month is not zero-padded, so July appears as "7".
                tscbbYear.Items.Add(DateTime.Now.Year.ToString() == "" ? "" : DateTime.Now.Year.ToString());
                tscbbMonth.Items.Add(DateTime.Now.Month.ToString() == "" ? "" : DateTime.Now.Month.ToString());

                try
                {
                    tscbbMonth.SelectedIndex = 0;
                    tscbbYear.SelectedIndex = 0;
                }
                catch (Exception)
                {
                    if (tscbbYear.Items.Count > 0)
                        tscbbYear.SelectedIndex = 0;
                }
            }
            // Copies the chosen year and month into frmParent. When the year changed, the
            // caption's last four characters are swapped, so "... - 2018" becomes "... - 2019".
            String strOldYear = frmParent.m_strNamBC;
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;

            if (strOldYear != frmParent.m_strNamBC)
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 4) + frmParent.m_strNamBC;
            }   
        }
        /// <summary>
        /// Chooses the working-year database name: IFS2008 by default, or IFS plus the last
        /// non-empty Nam saved in defaultUser.xml, so Nam 2019 gives IFS2019. If that database is
        /// missing on the server, the first unit database with the older naming found in the system
        /// tables is used instead.
        /// </summary>
        private String dbdefault()
        {
            // Lấy database của năm làm việc theo lần đăng nhập trước trên máy tính
            String strDB = "IFS2008";
            DataSet ds = new DataSet();
            try
            {
                // The File.Exists result is not used. A missing file makes ReadXml throw, the
                // catch below swallows the exception, and the default name stays.
                File.Exists(m_strXMLPath + ("defaultUser.xml"));
                ds.ReadXml(m_strXMLPath + ("defaultUser.xml"));
                DataTable dtbLoaiKT = ds.Tables["User"];
                if (dtbLoaiKT == null || dtbLoaiKT.Rows.Count == 0)
                {
                    return strDB;
                }

                for (int i = 0; i < dtbLoaiKT.Rows.Count; i++)
                {
                    if (dtbLoaiKT.Rows[i]["Nam"].ToString() != "")
                    {
                        try
                        {
                            strDB = "IFS" + dtbLoaiKT.Rows[i]["Nam"].ToString();
                        }
                        catch (Exception)
                        {
                            tscbbYear.Text = dtbLoaiKT.Rows[i]["Nam"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
           
            // Kiểm tra tồn tại database mặc định
            string[] arrstrCon = new String[5];
            // arrstrCon becomes the very array m_arrstrCon, so writing slot 1 also changes the
            // shared connection parts before the existence check.
            arrstrCon = m_arrstrCon;
            arrstrCon[1] = strDB;

            // Asks CSupportMethod.checkDBIsExist, through the postgres database, whether strDB
            // exists with the current server, user and port.
            if (!CSupportMethod.checkDBIsExist("postgres",strDB, arrstrCon))
            {
                // Lấy database theo định dạng phiên bản cũ (trước 2018)
                string strSql ="select db.\"TEN_DB\" from \"DONVI\" dv, \"DM_DB\" db  where dv.\"MA_DB\" = db.\"MA_DB\" AND (SUBSTRING(\"TEN_DB\",1,3)<>'IFS' or (SUBSTRING(\"TEN_DB\",1,3)='IFS' and SUBSTRING(\"TEN_DB\",4,7)<'2018')) ";
                // The query keeps names not starting with IFS, and IFS names whose text after the
                // prefix sorts below '2018', for example IFS2015. It reads the system database
                // through m_strConDBSYS; with no ORDER BY, the first matching row is whichever the
                // server returns first.
                CGetData m_getData = new CGetData(m_strConDBSYS);
                DataTable dtDB = m_getData.GetDataTableBySql(strSql);
                if (dtDB.Rows.Count > 0)
                {
                    // If no row matches, the missing year database name is returned unchanged.
                    strDB = dtDB.Rows[0]["TEN_DB"].ToString().Trim();
                }
            }
            return strDB;
        }
        /// <summary>
        /// Runs once when the window loads. It applies the regional settings, finds this machine's
        /// IPv4 address, runs the connection check and sign-in form through showConfig, sets the
        /// status bar icons and texts and a first year list, and writes the local database info
        /// file. Any exception ends the method in the dialog below and skips the remaining steps.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Version strings carry a suffix after '@'; only the part before it is shown in
                // the status bar.
                m_strVersion = "12.0.2.8@31/07/2019";
                m_strVersionIMASTC = "12.0.2.8@31/07/2019";
                // The year combo stays disabled until setStatusLabel runs after sign-in.
                tscbbYear.Enabled = false;
                // Form localization
                try
                {
                    // Thiết lập vùng, ngôn ngữ
                    string strCmd = "control.exe intl.cpl,, /f:\"" + Application.StartupPath + "\\locale.xml\"";
                    // Runs control.exe with the regional options applet and /f: pointing at
                    // locale.xml beside the program, which applies the regional settings stored in
                    // that file. A failure only shows an error, and loading goes on.
                    frmBackupDatabase.runCMD(strCmd);
                }
                catch (Exception ex)
                {
                    alert.showDialog("Lỗi cài đặt Region, " + ex.ToString(), alertStyle.Error);
                }
                // Lấy địa chỉ IP của máy tính chạy chương trình
                ipLocalhost = "127.0.0.1";
                IPAddress[] addr = Dns.GetHostAddresses(Dns.GetHostName());
                for (int i = 0; i < addr.Length; i++)
                {
                    if (addr[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipLocalhost = addr[i].ToString();
                        break;
                    }
                }

                // loadDataForCbbUser reads frmParent.m_strCon and frmParent.m_strNamBC, so
                // invoking tuanDelegate only works once those are set.
                tuanDelegate += new tuanDelegateHandle(loadDataForCbbUser);

                // showConfig runs before the status bar is set up and opens frmLogin or frmConfig
                // as a child. It can block for up to 60 seconds while waiting for the local
                // database service.
                showConfig();
                // For example, a window 800 pixels tall with a 24 pixel menu, a 39 pixel toolbar
                // and a 22 pixel status bar gives 800 - 85 - 40 = 675.
                m_heightChildForm = Height - (mainMenu.Height + mainToolbar.Height + statusBar.Height) - 40;
                mainToolbar.Width = 1500;

                //Icon trạng thái thanh trạng thái
                StatusLabel1.Image = Image.FromFile(@pathIcon + "nguoixanh.gif");
                // Image.FromFile throws when an icon file is missing from the Icons folder. That
                // ends this method in the catch and skips saveDB_Info.
                StatusLabel2.Image = Image.FromFile(@pathIcon + "Icon2.ico");
                StatusLabel3.Image = Image.FromFile(@pathIcon + "dinhmuc.ico");
                StatusLabel4.Image = Image.FromFile(@pathIcon + "table.ico");
                StatusLabel5.Image = Image.FromFile(@pathIcon + "planer1.ico");

                StatusLabel1.Width = 180;
                StatusLabel2.Width = 330;
                StatusLabel3.Width = 220;
                StatusLabel4.Width = 150;
                StatusLabel5.Width = 100;
                StatusLabel1.Text = "";
                StatusLabel2.Text = "";
                

                // Kiểm tra xem có phải SV hay trên local
                string tamStr = m_arrstrCon[0] == ipLocalhost ? "localhost" : m_arrstrCon[0];
                StatusLabel3.Text = (tamStr == "127.0.0.1" ? "localhost" : tamStr) + " (Port: " + m_arrstrCon[4] + ")";

                StatusLabel4.Text = "";
                // Day and month go through CSupportMethod.convertDate1, and the four-digit year is
                // appended after a slash.
                StatusLabel5.Text = CSupportMethod.convertDate1(System.DateTime.Now.Day + "/" +
                    System.DateTime.Now.Month) + '/' + System.DateTime.Now.Year;
                IRectangWith = this.Bounds.Width;
                IRectangHeight = this.Bounds.Height - 120;
                m_strMaDVthanhvien = "";

                // A first list of the years 2008 to 2019, added as integers; loadDataForCbbUser
                // later clears it and adds strings instead.
                tscbbYear.Items.Clear();
                for (int i = 2008; i < 2020; i++)
                {
                    tscbbYear.Items.Add(i);
                }

                // luu thong tin co so du lieu
                // luu vao file xml
                saveDB_Info();
                
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message + "\n" + ex.StackTrace, alertStyle.Critical);
            }
        }

        #region frmMain_MdiChildActivate

        /// <summary> 
        /// Gọi cửa sổ hiện tại đang MDI
        /// </summary>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Marks the active child in the WINDOW menu. Every menu item there gets the plain
            // child icon, then the one whose Name equals the active form's Name gets the checked
            // icon, so item names must match form names. The icons are reloaded from disk on each
            // activation.
            if (this.ActiveMdiChild != null && mainMenu.Items.ContainsKey("WINDOW"))
            {
                ToolStripMenuItem wsMenu = (ToolStripMenuItem)this.mainMenu.Items["WINDOW"];

                // set back image is null
                foreach (ToolStripItem tsmItem in wsMenu.DropDownItems)
                {
                    if (tsmItem.GetType() == typeof(ToolStripMenuItem))
                        tsmItem.Image = Image.FromFile(pathIcon + "mdiChild.ico"); 
                }

                if (wsMenu.DropDownItems.ContainsKey(this.ActiveMdiChild.Name))
                {
                    ((ToolStripMenuItem)wsMenu.DropDownItems[this.ActiveMdiChild.Name]).Image = Image.FromFile(pathIcon + "checked.ico");
                }
            }
        }
        #endregion

        /// <summary>
        /// Phuong thuc lay BIEN_HT cho vao htAble, phai la tham chieu SET bien trong phuong thuc
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="htBienht"></param>
        public static void getBIEN_HT(CGetData getData, Hashtable htBienht)
        {
            // Empties the given table and refills it from BIEN_HT; when a name occurs twice, the
            // first value read wins.
            htBienht.Clear();
            String strSql = "select \"TEN_BIEN\", \"GIA_TRI\" from \"BIEN_HT\"";
            DataTable dtBienHT = getData.GetDataTableBySql(strSql);
            for (int i = 0; i < dtBienHT.Rows.Count; i++)
            {
                if (!htBienht.Contains(dtBienHT.Rows[i][0].ToString()))
                    htBienht.Add(dtBienHT.Rows[i][0].ToString(), dtBienHT.Rows[i][1].ToString());
            }
            // The Hashtable indexer returns null for a missing key, so BIEN_HT must contain
            // NUMBER_SEPARATOR and DECIMAL_SYMBOL, or ToString throws here.
            frmParent.m_strSepaNumber = htBienht["NUMBER_SEPARATOR"].ToString();
            frmParent.m_strDecimal = htBienht["DECIMAL_SYMBOL"].ToString();
        }

        /// <summary>
        /// Decides which child opens first. Without the encrypted settings file the user is sent to
        /// frmConfig; otherwise getConnect loads the connection, and a successful test open leads
        /// to frmLogin. A refused connection to a local server triggers an attempt to start the
        /// database service and a second open; for a remote server, or when that attempt fails,
        /// frmConfig opens. Only NpgsqlException is caught here, so other errors reach the catch in
        /// frmMain_Load.
        /// </summary>
        internal void showConfig()
        {
            String strThongBao = "Bạn hãy thiết lập kết nối tới Database";
            if (!File.Exists(m_strIFSConfigFile))
            {
                alert.showDialog(strThongBao, alertStyle.Warning);
                frmConfig fConfig = new frmConfig();
                // checkForm activates an already open child with the same Name, so at most one
                // frmConfig is shown.
                if (!this.checkForm(fConfig))
                {
                    fConfig.MdiParent = this;
                    fConfig.Show();
                }
            }
            else
            {
                getConnect();
                // m_isDbLocal decides below whether a failed connection can be answered by
                // starting a service on this machine.
                if (CSupportMethod.IsLocalIpAddress(m_arrstrCon[0]))
                {
                    m_isDbLocal = true;
                }
                else
                {
                    m_isDbLocal = false;
                }
                
                NpgsqlConnection conn = new NpgsqlConnection(m_strCon);
                try
                {
                    // The open only proves that the settings work; the finally block closes the
                    // connection again.
                    conn.Open();// Kiểm tra xem form config có đúng hay không bằng cách kết nối tạm
                    frmLogin fLogin = new frmLogin();

                    fLogin.MdiParent = this;
                    fLogin.Show();
                }
                catch (NpgsqlException)
                {
                    if(m_isDbLocal)
                    {
                        bool isRunService = false;
                        try
                        {
                            bool isSuccess = true;
                            // Looks for the service by name; i stays -1 when it is absent.
                            ServiceController[] services = ServiceController.GetServices();
                            int i = -1;
                            for (int j = 0; j < services.Length; j++)
                            {
                                if (services[j].ServiceName == "ServiceDataIFS")
                                {
                                    i = j;
                                    // A stopped or paused service is started and given up to 60
                                    // seconds to reach Running. WaitForStatus throws on timeout
                                    // and Start throws when the service cannot start, and either
                                    // case marks the attempt as failed. A service that is already
                                    // running is left as it is, and the retry still happens.
                                    if (services[j].Status == ServiceControllerStatus.Stopped ||
                                        services[j].Status == ServiceControllerStatus.Paused)
                                    {
                                        try
                                        {
                                            services[j].Start();
                                            services[j].WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
                                        }
                                        catch (Exception)
                                        {
                                            isSuccess = false;
                                        }
                                    }
                                    break;
                                }
                            }
                            // Each outcome also updates the tray status item through
                            // loadStausService.
                            if(i == -1)
                            {
                                loadStausService("Service không tồn tại", "UnKnow"); 
                                alert.showDialog("Không tồn tại Service cho Database trên máy tính này hoặc thông số kết nối (IP, Port) bị sai.", alertStyle.Error);
                            }
                            else if (!isSuccess)
                            {
                                loadStausService("Service đang dừng", "Stopped");
                                alert.showDialog("Service cho Database trên máy tính này chưa chạy được, bạn hãy khởi động lại máy tính hoặc kết nối đến Database trên máy tính khác.", alertStyle.Error);
                            }
                            else
                            {
                                // This second open can still throw. The empty catch below swallows
                                // it and isRunService stays false, so the user is sent to
                                // frmConfig.
                                conn.Open();
                                isRunService = true;
                                frmLogin fLogin = new frmLogin();

                                fLogin.MdiParent = this;
                                fLogin.Show();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (!isRunService)
                        {
                            alert.showDialog(strThongBao, alertStyle.Warning);
                            frmConfig fConfig = new frmConfig();
                            if (!this.checkForm(fConfig))
                            {
                                fConfig.MdiParent = this;
                                fConfig.Show();
                            }
                        }
                    }
                    else
                    {
                        alert.showDialog(strThongBao, alertStyle.Warning);
                        frmConfig fConfig = new frmConfig();
                        if (!this.checkForm(fConfig))
                        {
                            fConfig.MdiParent = this;
                            fConfig.Show();
                        }
                    }
                }
                finally
                {
                    // Closes the connection only if one of the open attempts succeeded.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Ham lay chuoi ket noi tu file .ifs
        /// </summary>
        private void getConnect()
        {
            // Decrypts the settings into a plain XML file and reads the Server, Database, Uid, Pwd
            // and Port elements into m_arrstrCon. It then builds m_strConDBSYS, swaps in the year
            // database from dbdefault and builds m_strCon; the finally block deletes the plain
            // file again.
            XmlTextReader reader = null;
            try
            {
                if (File.Exists(m_strIFSConfigFile))
                {
                    //Giải mã file
                    CSupportMethod.DecryptFile(m_strIFSConfigFile, m_strConfigFile, m_strPassToEncrypt);

                    // With XmlResolver cleared, the reader resolves no external resources
                    // referenced by the file.
                    reader = new XmlTextReader(m_strConfigFile);
                    reader.XmlResolver = null;
                    // Each branch checks the element name at the current node. ReadElementString
                    // moves past the element it reads, so only non-matching nodes need the
                    // explicit Read. A missing element leaves its slot with the previous value,
                    // which is null at start.
                    while (!reader.EOF)
                    {
                        if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Server")
                        {
                            m_arrstrCon[0] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Database")
                        {
                            m_arrstrCon[1] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Uid")
                        {
                            m_arrstrCon[2] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Pwd")
                        {
                            m_arrstrCon[3] = reader.ReadElementString();
                        }
                        else if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Port")
                        {
                            m_arrstrCon[4] = reader.ReadElementString() ?? "";
                        }
                        else reader.Read();
                    }
                
                    // Built before slot 1 is replaced, so this string keeps the database named in
                    // the settings file.
                    m_strConDBSYS = CSupportMethod.createConnectionString(m_arrstrCon);

                    // A refused connection leaves the year's name that dbdefault set; showConfig tells of it.
                    try { m_arrstrCon[1] = dbdefault(); } catch (NpgsqlException) { }
                    // Uses the same parts but with the year database, for example IFS2019 when the
                    // last saved year was 2019.
                    m_strCon = CSupportMethod.createConnectionString(m_arrstrCon);
                    m_getdata = new CGetData(m_strCon);
                }
                
            }
            catch (Exception ex)
            {
                // Errors such as a failed decryption or malformed XML go to
                // ExceptionHandler.Process, and the connection strings keep whatever they held
                // before.
                ExceptionHandler.Process(ex);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                //Xóa file sau khi đã lấy dữ liệu
                if (File.Exists(m_strIFSConfigFile) && File.Exists(m_strConfigFile))
                {
                    File.Delete(m_strConfigFile);
                }
            }
        }
        #region openFormByName
        /// <summary>
        /// Opens a form as a plain MDI child with no parameter.
        /// </summary>
        public void OpenFormByName(String strFormName)
        {
            OpenFormByName(strFormName, null);
        }
        /// <summary>
        /// Opens a form by its type name through reflection: m_htAllForms gives the assembly name,
        /// _listAssembly gives the loaded Assembly, and CreateInstance builds namespace.typeName. A
        /// name missing from the index, an assembly that was not loaded, or a type that is not
        /// found all end in an exception, which is shown in an error dialog.
        /// </summary>
        public void OpenFormByName(String strFormName, Object objParam)
        {
            try
            {
                String strListAssembly = m_htAllForms[strFormName].ToString();

                Assembly assemblyInfo = null;

                // The assembly is matched on the name from the index before the two special names
                // below are changed, so only the namespace passed to CreateInstance differs.
                foreach (Assembly asm in _listAssembly)
                {
                    if (asm.GetName().Name == strListAssembly)
                    {
                        assemblyInfo = asm;
                        break;
                    }
                }
                
                // Forms from these two assemblies are created in the BRISANEX namespace.
                if(strListAssembly == "GARMERO" || strListAssembly == "GARMERO2009")
                {
                    strListAssembly = "BRISANEX";
                }
                
                Form f = (Form)assemblyInfo.CreateInstance(strListAssembly + "." + strFormName);

                if (objParam == null)
                {
                    if (!this.checkForm(f))
                    {
                        f.MdiParent = this;
                        f.Show();
                    }
                }
                else
                {
                    // The parameter "showType:Dialog" opens a modal dialog with the parameter in
                    // Tag and no taskbar button, even when the same form is already open. Any
                    // other parameter is stored in the Tag of a new MDI child; MenuItem_Click
                    // passes the menu's module path here.
                    if (objParam.ToString().Trim() == "showType:Dialog")
                    {
                        f.Tag = objParam;
                        f.ShowInTaskbar = false;
                        f.ShowDialog();
                    }
                    else if (!this.checkForm(f))
                    {
                        f.MdiParent = this;
                        f.Tag = objParam;
                        f.Show();
                    }
                }

            }
            catch (Exception e)
            {
                alert.showDialog("Có lỗi xảy ra, không thể mở form này. \n" + e.Message, alertStyle.Error);
            }

        }
        #endregion
        /// <summary>
        /// Returns true and brings the existing child forward when a child with the same Name is
        /// already open, so callers show the new instance only when it returns false.
        /// </summary>
        private bool checkForm(Form frmCheck)
        {
            bool isOpen = false;
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.Name == frmCheck.Name)
                {
                    isOpen = true;
                    frm.Activate();
                    break;
                }
            }
            return isOpen;
        }

        ///<summary>
        ///    <para>Ham tao mot bang ma hash goi la m_htAllForms chua tat ca ten form co trong Assembly Main</para>
        ///</summary>
        /// <history>
        /// <create source="" user="" date="09/03/2012" desc="" />
        /// </history>
        #region hàm tạo hashtable với key = tên form và value = "Assembly name"
        private Hashtable getHtableAllForms()
        {
            // Builds the form index: it loads each listed assembly by name, skips any that cannot
            // be found, then records every public type that derives from Form within four
            // inheritance levels.
            Hashtable htblForms = new Hashtable();
            _listAssembly.Clear();
            // Duyet theo danh sach assembly
            List<String> listAssemblies = new List<String>();
            listAssemblies.Add("GARMERO");
            listAssemblies.Add("KETOAN");
            listAssemblies.Add("TSCD");
            listAssemblies.Add("VTHH");
            listAssemblies.Add("CCDC");
            listAssemblies.Add("DANHMUC");
            listAssemblies.Add("DynamicReport");
            listAssemblies.Add("TONGHOP_SOLIEU");
            listAssemblies.Add("CONGNO");
            listAssemblies.Add("LUONG");

            for (int i = 0; i < listAssemblies.Count; i++)
            {
                // Only FileNotFoundException is ignored. Other load errors, such as a
                // ReflectionTypeLoadException from GetTypes below, reach the constructor's catch
                // and leave the index empty.
                try { _listAssembly.Add(Assembly.Load(listAssemblies[i])); } catch (FileNotFoundException) { }
            }

            foreach (Assembly asm in _listAssembly)
            {
                Type[] info = asm.GetTypes();

                foreach (Type t in info)
                {
                    if (t.IsPublic)
                    {
                        Type type = t.BaseType;

                        // type is the base class of t, so the four tests cover everything from t
                        // deriving from Form directly to Form being its fourth ancestor. For t :
                        // frmParent : Form, type is frmParent and type.BaseType is Form.
                        if (type != null && type != typeof(Object))
                        {
                            if ((type == typeof(Form))
                                || (type.BaseType == typeof(Form))
                                || (type.BaseType != null && type.BaseType.BaseType == typeof(Form))
                                || (type.BaseType != null && type.BaseType.BaseType != null && type.BaseType.BaseType.BaseType == typeof(Form)))
                            {
                                // Hashtable.Add throws if two assemblies define a form with the
                                // same type name, which aborts the whole index.
                                htblForms.Add(t.Name, asm.GetName().Name);
                            }
                        }
                    }
                }
            }
            return htblForms;
        }
        #endregion

        #region Các hàm phục vụ đổ dữ liệu vào các control như DombobBox

        /// <summary>
        /// Ham dinh dang gia tri chuoi truoc khi dua vao cau lenh SQL
        /// </summary>
        private static String escapeSql(String value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        public void getArrNhomquyen(String uid)
        {
            // The list is replaced by the query result, so an unknown user ID leaves it empty.
            m_arrNhomquyen.Clear();
            String strSql = "select \"POSGROUP_NAME\" from \"USER_POSGROUP\" upg, \"POS_GROUP\" pg WHERE upg.\"POSGROUP_ID\" = pg.\"POSGROUP_ID\" AND \"USER_ID\" = '" + escapeSql(uid) + "'";
            CGetData getdata = new CGetData(m_strCon);
            m_arrNhomquyen = getdata.GetColAsArrayList(strSql);
        }

        /// <summary>
        /// Create a m_dtHeaderDgr datatable info header of dgr
        /// </summary>
        public void createDtHeaderDgr()
        {
            // Loads the saved column captions. A missing file, or a file that does not read back
            // as a DataTable, keeps the previous table and hashtables.
            if (File.Exists(m_strHeaderDgrFile))
            {
                DataTable dt = (DataTable)CSupportMethod.ReadObjectFromXmlFile(m_strHeaderDgrFile, typeof(DataTable));
                if (dt != null)
                {
                    m_dtHeaderDgr.Clear();
                    m_htHeaderDgr_vi.Clear();
                    m_htHeaderDgr_en.Clear();
                    m_dtHeaderDgr = dt.Copy();
                    // The first row for a field name sets both captions. Later rows for the same
                    // name overwrite a caption only when theirs is not blank, so the last
                    // non-blank caption wins.
                    for (int i = 0; i < m_dtHeaderDgr.Rows.Count; i++)
                    {
                        String strTenFld = m_dtHeaderDgr.Rows[i][1].ToString();
                        if (!m_htHeaderDgr_vi.ContainsKey(strTenFld))
                        {
                            m_htHeaderDgr_vi.Add(strTenFld, m_dtHeaderDgr.Rows[i][2].ToString());
                            m_htHeaderDgr_en.Add(strTenFld, m_dtHeaderDgr.Rows[i][3].ToString());
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(m_dtHeaderDgr.Rows[i][2].ToString().Trim()))
                            {
                                m_htHeaderDgr_vi[strTenFld] = m_dtHeaderDgr.Rows[i][2].ToString();
                            }
                            if (!String.IsNullOrEmpty(m_dtHeaderDgr.Rows[i][3].ToString().Trim()))
                            {
                                m_htHeaderDgr_en[strTenFld] = m_dtHeaderDgr.Rows[i][3].ToString();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Create a m_dtFormName datatable save module path, ten menu vi and ten menu en
        /// </summary>
        public void createDtFormName()
        {
            // Builds m_dtFormName as a menu outline and fills the form title dictionaries. It
            // reads enabled menus with a module path ordered by PARENT and SO_TT, drops repeated
            // module paths, groups children under each top-level menu in dsTmp and expands deeper
            // levels. It then merges everything back under the parents, with blank separator rows
            // between groups.
            indexMenu = 0;
            try
            {
                CGetData cGet = new CGetData(m_strCon);
                m_dtFormName.Rows.Clear();
                String sql = "select \"MODULE_PATH\", \"TEN_MENU\", \"TEN_MENU_EN\", \"MA_MENU\", \"PARENT\", \"DISABLED\" from \"MENUS\" " +
                    "where \"MODULE_PATH\" is not null and \"MODULE_PATH\" <> '' and \"DISABLED\" = 0 ";
                // sql1 keeps only module paths starting with frm and is used later for the title
                // dictionaries; it is taken from sql before the ORDER BY is appended.
                String sql1 = sql + " and \"MODULE_PATH\" like 'frm%'";
                sql += " order by \"PARENT\", \"SO_TT\"";
                m_dtFormName = cGet.GetDataTableBySql(sql).Copy();

                ArrayList arrMN = new ArrayList();
                ArrayList arrIndex = new ArrayList();

                // Keeps the first row for each MODULE_PATH and records the positions of repeats;
                // for example, paths A, B, A, C, B give positions 2 and 4.
                for (int i = 0; i < m_dtFormName.Rows.Count; i++)
                {
                    if (!arrMN.Contains(m_dtFormName.Rows[i]["MODULE_PATH"].ToString()))
                    {
                        arrMN.Add(m_dtFormName.Rows[i]["MODULE_PATH"].ToString());
                    }
                    else
                    {
                        arrIndex.Add(i);
                    }
                }

                try
                {
                    // Removing from the highest position down keeps the lower recorded positions
                    // valid, so position 4 goes before position 2.
                    for (int i = arrIndex.Count - 1; i >= 0; i--)
                    {
                        m_dtFormName.Rows.RemoveAt(Convert.ToInt32(arrIndex[i].ToString()));
                    }
                }
                catch (Exception)
                {

                }

                DataSet dsTmp = new DataSet();
                // Top-level menus are rows whose PARENT is null or empty. Each one gets a table in
                // dsTmp, named after its MA_MENU, holding its direct children.
                DataTable dtParent = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] is null or [PARENT] = ''", "");
                for (int i = 0; i < dtParent.Rows.Count; i++)
                {
                    String strMaMenu = dtParent.Rows[i]["MA_MENU"].ToString();
                    DataTable dt = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + strMaMenu + "'", "");

                    dt.TableName = strMaMenu;
                    if (!dsTmp.Tables.Contains(strMaMenu))
                    {
                        dsTmp.Tables.Add(dt);

                        // indexMenu is the insertion cursor used by the recursive helpers and must
                        // start at 0 for each top-level menu.
                        indexMenu = 0;
                        addChildMenu_toDtFormName(m_dtFormName, dsTmp, strMaMenu);
                    }
                }

                // Merges the children back, with index pointing just after the current parent in
                // dtResult. With parents P1 and P2, P1's children c1 and c2 go to positions 1 and
                // 2, a blank row goes to 3 before P2, and index jumps twice to 5, just past P2.
                int index = 1;
                DataTable dtResult = dtParent.Copy();
                for (int i = 0; i < dtParent.Rows.Count; i++)
                {
                    DataRow[] rows = new DataRow[dsTmp.Tables[dtParent.Rows[i]["MA_MENU"].ToString()].Rows.Count];
                    dsTmp.Tables[dtParent.Rows[i]["MA_MENU"].ToString()].Rows.CopyTo(rows, 0);
                    for (int j = 0; j < rows.Length; j++)
                    {
                        DataRow row = dtResult.NewRow();
                        row.ItemArray = rows[j].ItemArray;
                        dtResult.Rows.InsertAt(row, index);
                        index++;
                    }

                    // No blank separator follows the last top-level menu.
                    if (i == dtParent.Rows.Count - 1) break;
                    DataRow row1 = dtResult.NewRow();
                    dtResult.Rows.InsertAt((DataRow)row1, index);
                    index++;
                    index++;
                }

                m_dtFormName = dtResult.Copy();
                m_arrHideRowIndex.Clear();
                for (int i = 0; i < m_dtFormName.Rows.Count; i++)
                {
                    if (String.Equals(m_dtFormName.Rows[i]["DISABLED"].ToString(), "1"))
                    {
                        m_arrHideRowIndex.Add(i);
                    }
                }
                // Only MODULE_PATH, TEN_MENU and TEN_MENU_EN stay in the final table.
                if (m_dtFormName.Columns.Contains("MA_MENU"))
                {
                    m_dtFormName.Columns.Remove("MA_MENU");
                }
                if (m_dtFormName.Columns.Contains("PARENT"))
                {
                    m_dtFormName.Columns.Remove("PARENT");
                }
                if (m_dtFormName.Columns.Contains("DISABLED"))
                {
                    m_dtFormName.Columns.Remove("DISABLED");
                }
                
                DataTable dtSql1 = cGet.GetDataTableBySql(sql1).Copy();
                for (int i = 0; i < dtSql1.Rows.Count; i++)
                {
                    // StringBuilder.Replace swaps every occurrence of the accented letter at once,
                    // so a title like "Sổ cái" becomes "So cai" in one pass.
                    StringBuilder strB = new StringBuilder(dtSql1.Rows[i][1].ToString());
                    for (int j = 0; j < strB.Length; j++)
                    {
                        if (m_htConvertTiengViet.ContainsKey(strB[j].ToString()))
                        {
                            strB.Replace(strB[j].ToString(), m_htConvertTiengViet[strB[j].ToString()].ToString());
                        }
                    }
                    // Vietnamese titles are stored without accents and English titles as they are,
                    // both keyed by MODULE_PATH.
                    m_dictFormTitle_vi[dtSql1.Rows[i][0].ToString()] = strB.ToString();
                    m_dictFormTitle_en[dtSql1.Rows[i][0].ToString()] = dtSql1.Rows[i][2].ToString();
                }
                // When present, frmDM_BAOCAO gets a fixed title, whatever the MENUS table says.
                if (m_dictFormTitle_vi.ContainsKey("frmDM_BAOCAO") &&
                    !"Danh muc bao cao".Equals(m_dictFormTitle_vi["frmDM_BAOCAO"]))
                {
                    m_dictFormTitle_vi["frmDM_BAOCAO"] = "Danh muc bao cao";
                }

            }
            catch (Exception ex) { alert.showDialog(ex.ToString(), alertStyle.Error); }
        }
        /// <summary>
        /// Shared insertion cursor for the two helpers below: the row position in the current
        /// top-level table where the next descendant goes. It advances with every inserted row.
        /// </summary>
        private int indexMenu = 0;
        /// <summary>
        /// Inserts the children of each row of a top-level table directly below that row, using
        /// indexMenu as the position. Rows are addressed as indexMenu + i, so the cursor moves past
        /// rows inserted earlier. A row whose MA_MENU already has its own table in dsFormName is
        /// not expanded again.
        /// </summary>
        private void addChildMenu_toDtFormName(DataTable m_dtFormName, DataSet dsFormName, String parentName)
        {
            if (dsFormName.Tables.Contains(parentName) && dsFormName.Tables[parentName].Rows.Count > 0)
            {
                for (int i = 0; i < dsFormName.Tables[parentName].Rows.Count; i++)
                {
                    if (dsFormName.Tables[parentName].Rows.Count > indexMenu + i)
                    {
                        String subParentName = dsFormName.Tables[parentName].Rows[indexMenu + i]["MA_MENU"].ToString();
                        DataTable dtTmp = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + subParentName + "'", "");
                        dtTmp.TableName = subParentName;

                        if (!dsFormName.Tables.Contains(subParentName))
                        {
                            addChildMenu_toDtFormName(m_dtFormName, dsFormName, subParentName);
                            if (dtTmp.Rows.Count > 0)
                            {
                                indexMenu += i;
                                for (int j = 0; j < dtTmp.Rows.Count; j++)
                                {
                                    indexMenu++;
                                    DataRow row = dsFormName.Tables[parentName].NewRow();
                                    row.ItemArray = dtTmp.Rows[j].ItemArray;
                                    dsFormName.Tables[parentName].Rows.InsertAt((DataRow)row, indexMenu);
                                    addChildMenu_toDtFormName2(m_dtFormName, dsFormName, dsFormName.Tables[parentName], parentName, indexMenu);
                                }
                                if (i == 1)
                                {
                                    indexMenu--;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts every child of the row at index directly after the last inserted row and
        /// recurses into each child before its next sibling, which gives depth-first order. For X
        /// with children a and b, where a has a child a1, the rows become X, a, a1, b. The
        /// recursion follows PARENT links, so MENUS must contain no cycle.
        /// </summary>
        private void addChildMenu_toDtFormName2(DataTable m_dtFormName, DataSet dsFormName, DataTable dtFormName, String parentNameRoot, int index)
        {
            String strMaMenu = dtFormName.Rows[index]["MA_MENU"].ToString();
            DataTable dtChild = CSupportMethod.SelectDataTable(m_dtFormName, "[PARENT] = '" + strMaMenu + "'", "");
            dtChild.TableName = strMaMenu;

            if (dtChild.Rows.Count > 0)
            {
                for (int i = 0; i < dtChild.Rows.Count; i++)
                {
                    indexMenu++;
                    DataRow row = dsFormName.Tables[parentNameRoot].NewRow();
                    row.ItemArray = dtChild.Rows[i].ItemArray;
                    dsFormName.Tables[parentNameRoot].Rows.InsertAt((DataRow)row, indexMenu);
                    addChildMenu_toDtFormName2(m_dtFormName, dsFormName, dsFormName.Tables[parentNameRoot], parentNameRoot, indexMenu);
                }
            }
        }

        public static String getQuyenMenu(DataTable dtQuyen, String strMaMenu)
        {
            // Returns "-1" when no permission row exists for the menu or the lookup fails;
            // otherwise it returns the VIEW value of the first matching row, such as "0" or "1".
            String temp = "-1";
            try
            {
                // Matches MA_MENU in m_dtQuyen as LoadMenu filled it.
                DataRow[] rows = dtQuyen.Select("MA_MENU = '" + strMaMenu + "'");

                if (rows.Length != 0)
                {
                    DataRow row = (DataRow)rows.GetValue(0);
                    if (row.ItemArray.Length != 0)
                        temp = row["VIEW"].ToString();
                }
            }
            catch (Exception ex) { alert.showDialog(ex.Message, alertStyle.Error); }
            return temp;
        }

        /// <summary>
        /// Recursively turns the children of a tree node into drop-down items. Each node adds
        /// exactly one entry, a separator for the text "-" or a menu item, so DropDownItems
        /// positions match node positions; the separator hiding below relies on this. Permissions
        /// then hide or disable each item, and three feature switches in BIEN_HT can hide specific
        /// forms.
        /// </summary>
        public void FillmenuItems(TreeNode parentNode, ToolStripMenuItem parentItem)
        {
            try
            {
                // The permission value -1 is compared using the culture's negative sign.
                String m_strNegative = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign;
                for (int i = 0; i < parentNode.Nodes.Count; i++)
                {
                    TreeNode childNode = parentNode.Nodes[i];
                    if (childNode.Text == "-")
                    {
                        parentItem.DropDownItems.Add(new ToolStripSeparator());
                    }
                    else
                    {
                        // The node's Tag holds, in order, the form short name, the shortcut key
                        // text, the icon file name and the module path. The menu item keeps only
                        // the short name and the module path, which MenuItem_Click reads back.
                        ArrayList arrTag = (ArrayList)childNode.Tag;

                        // Set keycode for menu
                        KeysConverter converter = new KeysConverter();

                        Image img;
                        string path = pathIcon + arrTag[2].ToString();
                        // A missing icon file gives an item without an image instead of an
                        // exception.
                        if (File.Exists(path))
                        {
                            img = Image.FromFile(path);
                        }
                        else
                        {
                            img = null;
                        }

                        ToolStripMenuItem Item = new ToolStripMenuItem(childNode.Text, img,
                            new EventHandler(MenuItem_Click), childNode.Name);

                        // Shortcut text such as "Ctrl+F5" is parsed by KeysConverter; an empty
                        // value leaves the item without a shortcut.
                        if (!String.Equals(arrTag[1].ToString(), ""))
                            Item.ShortcutKeys = (Keys)converter.ConvertFromString(arrTag[1].ToString());

                        ArrayList array = new ArrayList();
                        array.Add(arrTag[0].ToString());
                        array.Add(arrTag[3].ToString());
                        Item.Tag = array;

                        //Set quyen menu tren loginform
                        FillmenuItems(childNode, Item);
                        // Children are filled before the item is added, and the permission lookup
                        // uses the item's Name, which is the node's Name.
                        parentItem.DropDownItems.Add(Item);
                        String temp = getQuyenMenu(m_dtQuyen, Item.Name);
                        // VIEW -1 hides and disables the item and also hides the separator just
                        // before it. VIEW 0 leaves the item visible but disabled, and any other
                        // value leaves it usable.
                        if (String.Equals(temp, m_strNegative + "1"))
                        {
                            parentItem.DropDownItems[Item.Name].Enabled = false;
                            parentItem.DropDownItems[Item.Name].Visible = false;
                            if (i > 0 && parentItem.DropDownItems[i - 1].GetType() == typeof(ToolStripSeparator))
                                parentItem.DropDownItems[i - 1].Visible = false;
                        }
                        else if (String.Equals(temp, "0"))
                        {
                            parentItem.DropDownItems[Item.Name].Enabled = false;
                        }

                        if (Item.Tag != null)
                        {
                            if (String.Equals(((ArrayList)Item.Tag)[0].ToString(), "frmDUYET_CTU") ||
                                String.Equals(((ArrayList)Item.Tag)[0].ToString(), "frmDuyetCTU_CCDC") ||
                                String.Equals(((ArrayList)Item.Tag)[0].ToString(), "frmDuyetCTU_HHOA"))
                            {
                                // The approval forms stay only when BIEN_HT SUDUNG_DUYET_CTU is
                                // "true" in any letter case; this check queries the database once
                                // for each such item.
                                if (!String.Equals(new CGetData(m_strCon).GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_DUYET_CTU'").ToLower(), "true"))
                                {
                                    parentItem.DropDownItems[Item.Name].Enabled = false;
                                    parentItem.DropDownItems[Item.Name].Visible = false;
                                }
                            }
                        }

                        if (Item.Tag != null)
                        {
                            if (String.Equals(((ArrayList)Item.Tag)[0].ToString(), "frmDM_DONVI"))
                            {
                                // The member unit form needs SUDUNG_DONVI_THANHVIEN set to true.
                                if (!String.Equals(new CGetData(m_strCon).GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_DONVI_THANHVIEN'").ToLower(), "true"))
                                {
                                    parentItem.DropDownItems[Item.Name].Enabled = false;
                                    parentItem.DropDownItems[Item.Name].Visible = false;
                                }
                            }
                        }
                        if (Item.Tag != null)
                        {
                            if (String.Equals(((ArrayList)Item.Tag)[0].ToString(), "frmLog"))
                            {
                                // The log viewer needs SUDUNG_LOG set to true.
                                if (!String.Equals(new CGetData(m_strCon).GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'SUDUNG_LOG'").ToLower(), "true"))
                                {
                                    parentItem.DropDownItems[Item.Name].Enabled = false;
                                    parentItem.DropDownItems[Item.Name].Visible = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { alert.showDialog(ex.Message, alertStyle.Error); }
        }

        /// <summary>
        /// Rebuilds the main menu for the signed-in user. It loads the permissions, removes the old
        /// drop-down menus, builds a tree of menus with createTreeviewMenu, and turns each root
        /// into a top-level item whose branches FillmenuItems fills. m_strUserID and m_strCon must
        /// be set first.
        /// </summary>
        public void LoadMenu()
        {
            try
            {
                CGetData cDt = new CGetData(m_strCon);
                String m_strNegative = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign;
                // Takes the maximum of each permission column over all of the user's groups, so
                // the most generous group wins: a user in one group with VIEW 0 and another with
                // VIEW 1 gets 1.
                String strSql = "select \"MA_MENU\", \"FORMNAME\", max(\"POS_VIEW\") as \"VIEW\", max(\"POS_ADD\") as \"ADD\", max(\"POS_EDIT\") as \"EDIT\", max(\"POS_DEL\") as \"DEL\", " +
                    "max(\"POS_P1\") as \"P1\", max(\"POS_P2\") as \"P2\", max(\"POS_P3\") as \"P3\", max(\"POS_P4\") as \"P4\", max(\"POS_P5\") as \"P5\" from \"POSONFORM\" pof, \"USER_POSGROUP\" upg, " +
                    "\"MENUS\" menu where pof.\"POSGROUP_ID\" = upg.\"POSGROUP_ID\" and pof.\"FORMNAME\" = menu.\"MODULE_PATH\" and \"USER_ID\" = '" + escapeSql(m_strUserID) +
                    "'  group by \"FORMNAME\", \"MA_MENU\", \"TEN_MENU\", \"TEN_MENU_EN\"";

                m_dtQuyen = cDt.GetDataTableBySql(strSql).Copy();

                // Walks backwards so RemoveAt does not shift items still to be checked. Only items
                // whose type derives directly from ToolStripDropDownItem, such as
                // ToolStripMenuItem, are removed, leaving other kinds of items in the bar.
                for (int i = mainMenu.Items.Count - 1; i >= 0; i--)
                {
                    if (mainMenu.Items[i].GetType().BaseType == typeof(ToolStripDropDownItem))
                        mainMenu.Items.RemoveAt(i);
                }

                TreeView tView = new TreeView();
                CSupportMethod.createTreeviewMenu(m_strLanguage, m_strCon, tView, false, true, true, m_strLHDV);

                for (int i = 0; i < tView.Nodes.Count; i++)
                {
                    TreeNode childNode = tView.Nodes[i];
                    // Top-level items get the empty Menu_Click handler, so clicking one only opens
                    // its drop-down.
                    ToolStripMenuItem Item = new ToolStripMenuItem(childNode.Text, null, new EventHandler(Menu_Click), childNode.Name);
                    mainMenu.Items.Add(Item);
                    String temp = getQuyenMenu(m_dtQuyen, Item.Name);
                    if (String.Equals(temp, m_strNegative + "1"))
                    {
                        mainMenu.Items[Item.Name].Enabled = false;
                        mainMenu.Items[Item.Name].Visible = false;
                    }
                    else if (String.Equals(temp, "0"))
                    {
                        mainMenu.Items[Item.Name].Enabled = false;
                    }

                    FillmenuItems(childNode, Item);
                }

                // After sign-in, the LOGIN command is disabled wherever it sits in the menu tree.
                ToolStripItem[] itm = mainMenu.Items.Find("LOGIN", true);
                if (itm.Length != 0)
                {
                    itm[0].Enabled = false;
                }

            }
            catch (Exception ex) { alert.showDialog(ex.Message, alertStyle.Error); }
        }

        #endregion

        private void Menu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches a menu command from the item's Tag, where entry 0 is the short name and entry
        /// 1 the module path. A module path starting with *runFile: is checked first and starts a
        /// program; otherwise a short name starting with frm opens a form, and fixed short names
        /// run built-in commands.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;

            #region các menu không cần tag
            if (m.Tag == null)
            {
                return;
            }
            #endregion
            String strShortName = ((ArrayList)m.Tag)[0].ToString();
            String strModulePath = ((ArrayList)m.Tag)[1].ToString();
            // isDVBCTH is reset on every tagged click, so it is true only after a click on the
            // TMDVTH item and until the next click.
            isDVBCTH = false;
            if (m.Name == "TMDVTH")
            {
                isDVBCTH = true;
            }
            if (strModulePath.StartsWith("*runFile:"))
            {
                // The file name is the text after the first colon, resolved against the program
                // folder; for example, "*runFile:Tool.exe" gives StartupPath\Tool.exe. Two setup
                // programs are taken from the SupportApps folder beside XML instead. A failure to
                // start is ignored.
                String path = Application.StartupPath + "\\" + strModulePath.Substring(strModulePath.IndexOf(":") + 1);
                if (strModulePath.Contains("*runFile:TeamViewer_Setup.exe"))
                {
                    // String.Replace swaps every occurrence of XML in the path, not only the last
                    // folder name.
                    path = m_strXMLPath.Replace("XML", "SupportApps") + strModulePath.Substring(strModulePath.IndexOf(":") + 1);
                }
                if (strModulePath.Contains("*runFile:UltraViewer_setup.exe"))
                {
                    path = m_strXMLPath.Replace("XML", "SupportApps") + strModulePath.Substring(strModulePath.IndexOf(":") + 1);
                }
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = path;
                    pr.Start();
                }
                catch (Exception) { }
            }
            else if (strShortName.StartsWith("frm"))
            {
                // The module path goes along as the form parameter, so a path equal to
                // "showType:Dialog" opens the form modally.
                OpenFormByName(strShortName, ((ArrayList)m.Tag)[1].ToString());
            }
            else if (String.Equals(strShortName, "EXIT"))
            {
                Close();
            }
            else if (String.Equals(strShortName, "LOGOUT"))
            {
                LogoutProcess();
            }
            else if (String.Equals(strShortName, "English"))
            {
                // Only the stored language changes; menus and captions pick it up the next time
                // they are built.
                m_strLanguage = "en";
            }
            else if (String.Equals(strShortName, "Vietnamese"))
            {
                m_strLanguage = "vi";
            }
            else if (String.Equals(strShortName, "CLOSEALL"))
            {
                // Closes the MDI children first, then the forms owned by this window.
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }

                foreach (Form f in this.OwnedForms)
                {
                    f.Close();
                }
            }
            else if (String.Equals(strShortName, "RunFileSql")) // Khởi tạo theo file sql
            {
                // Database update command, with BIEN_HT IS_UPDATE_DB acting as a shared lock.
                // "false" means no update is running, so this machine sets the flag and starts.
                // "true" is accepted only when countCurrentConnections reports exactly one
                // connection, and the flag is treated as left over; with two or more connections
                // the user is warned and the program closes. Any other flag value does nothing.
                String strIS_UPDATE_DB = new CGetData(m_strCon).GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'IS_UPDATE_DB';").ToLower();
                String strCurVersion = "";
                // Unit type "2" is checked against m_strVersionIMASTC; every other type is checked
                // against m_strVersion.
                if (frmParent.m_strLHDV == "1")
                {
                    strCurVersion = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "2")
                {
                    strCurVersion = m_strVersionIMASTC;
                }
                else if (frmParent.m_strLHDV == "3")
                {
                    strCurVersion = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "4")
                {
                    strCurVersion = m_strVersion;
                }
                else if (frmParent.m_strLHDV == "5")
                {
                    strCurVersion = m_strVersion;
                }
                else
                {
                    strCurVersion = m_strVersion;
                }
                int temp2 = frmLogin.isOldVersion(strCurVersion);
                // Only the results 0 and 1 from frmLogin.isOldVersion allow the update.
                if (temp2 == 0 || temp2 == 1)
                {
                    if (strIS_UPDATE_DB == "false")
                    {
                        updateDB_Temp(false);
                    }
                    else if (strIS_UPDATE_DB == "true")
                    {
                        int test = frmLogin.countCurrentConnections();
                        if (test == 1)
                        {
                            updateDB_Temp(true);
                        }
                        else if(test >= 2)
                        {
                            alert.showDialog("Có một máy tính khác đang chạy Cập nhật cơ sở dữ liệu, bạn hãy thoát khỏi chương trình, chờ một thời gian rồi chạy lại chương trình.", alertStyle.Critical);
                            Close();
                        }
                    }
                }
            }
            else if (String.Equals(strShortName, "NhatkyUpdate"))
            {
                try
                {
                    // Opens the update log as .doc, or the .xls path when no .doc exists. If
                    // neither exists, the start fails and ExceptionHandler reports it.
                    String strPath = Application.StartupPath + "\\NhatkyUpdate.doc";
                    if (!File.Exists(strPath))
                    {
                        strPath = Application.StartupPath + "\\NhatkyUpdate.xls";
                    }
                    Process pr = new Process();
                    pr.StartInfo.FileName = strPath;
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
            else if (String.Equals(strShortName, "OpenHelp"))
            {
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = Application.StartupPath + "\\Help GARMERO 8.chm";
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
            else if (String.Equals(strShortName, "LietkeCtu_VTHH"))
            {
                // The job runs on a new thread while ShowDialog blocks here. The worker closes the
                // dialog through Invoke, which the dialog's message loop processes, so the close
                // can only happen after dialogWating has been assigned and shown.
                Thread t = new Thread(LietkeCtu_VTHH);
                t.Start();
                dialogWating = new frmWaiting();
                dialogWating.Message = "Đang liệt kê CTừ kế toán-VTHH...";
                dialogWating.ShowDialog();
            }
            else if (String.Equals(strShortName, "LietkeCtu_KTCB"))
            {
                Thread t = new Thread(LietkeCtu_KTCB);
                t.Start();
                dialogWating = new frmWaiting();
                dialogWating.Message = "Đang liệt kê CTừ kế toán-KTCB...";
                dialogWating.ShowDialog();
            }
            else if (String.Equals(strShortName, "OpenREP_MA"))
            {
                try
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = Application.StartupPath + "\\ToolUpdateApp.exe";
                    pr.Start();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }
            }
        }

        #region Hàm liệt kê chứng từ và cập nhật CSDL
        /// <summary>
        /// Runs on a worker thread: it calls BackupSLGoc, closes the wait dialog on the UI thread,
        /// then reports success or failure. On an exception, the dialog is closed the same way
        /// before the error is passed on.
        /// </summary>
        private void LietkeCtu_VTHH()
        {
            try
            {
                BackupSLGocVTHH resetSLGocVTHH = new BackupSLGocVTHH();
                bool israde = resetSLGocVTHH.BackupSLGoc();
                MethodInvoker m = new MethodInvoker(onDone);
                this.Invoke(m);
                if (israde)
                {
                    alert.showDialog("Đã hoàn thành quá trình liệt kê CTừ kế toán - VTHH", alertStyle.Warning);
                }
                else
                {
                    alert.showDialog("Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - VTHH", alertStyle.Error);
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new MethodInvoker(onDone));
                ExceptionHandler.Process(ex);
            }
        }
        private void LietkeCtu_KTCB()
        {
            try
            {
                CUpdateData up = new CUpdateData(m_strCon);
                // Runs the database function chuanHoaDuLieuKTCB in one statement; the result of
                // UpdateBySql decides which message appears.
                bool israde = up.UpdateBySql("SELECT chuanHoaDuLieuKTCB();");
                MethodInvoker m = new MethodInvoker(onDone);
                this.Invoke(m);
                if (israde)
                {
                    alert.showDialog("Đã hoàn thành quá trình liệt kê CTừ kế toán - KTCB", alertStyle.Warning);
                }
                else
                {
                    alert.showDialog("Có lỗi xảy ra trong quá trình liệt kê CTừ kế toán - KTCB", alertStyle.Error);
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new MethodInvoker(onDone));
                ExceptionHandler.Process(ex);
            }
        }
        /// <summary>
        /// Starts the database update behind the wait dialog, setting the lock flag to True first
        /// unless it is already true. If starting fails, the flag is set back to False so other
        /// machines are not blocked.
        /// </summary>
        private void updateDB_Temp(bool isUpdateTrue)
        {
            CUpdateData cud = new CUpdateData(m_strCon);
            try
            {
                if (!isUpdateTrue)
                {
                    cud.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'True' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
                }
                Thread t = new Thread(updateDB);
                t.Start();
                dialogWating = new frmWaiting();
                dialogWating.Message = "Đang cập nhật cơ sở dữ liệu ...";
                dialogWating.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                cud.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
            }
        }

        /// <summary>
        /// Closes the current wait dialog; background jobs call it through Invoke so it runs on the
        /// UI thread.
        /// </summary>
        private void onDone()
        {
            if (dialogWating != null)
                dialogWating.Close();
        }

        /// <summary>
        /// Runs on a worker thread. The update steps run in order and stop at the first one that
        /// returns false, so later steps are skipped. autoUpdateCTU_DT02 runs afterwards whatever
        /// the outcome, with its errors ignored, and the wait dialog closes before the result
        /// message. The IS_UPDATE_DB lock is then set back to False.
        /// </summary>
        private void updateDB()
        {
            bool temp = frmLogin.updateCSDL(">=");
            if (temp)
            {
                temp = frmLogin.updateQuyenBCAdmin(false);
            }
            if (temp)
            {
                temp = frmLogin.updateVTHH(">=");
            }
            if (temp)
            {
                temp = frmLogin.updateCCDC(">=");
            }
            if (temp)
            {
                temp = frmLogin.updateTSCD(">=");
            }
            if (temp)
            {
                temp = frmLogin.updateByExcel(">=");
            }
            if (temp)
            {
                temp = frmLogin.updateCTBC(">=");
            }

            CUpdateData cud = new CUpdateData(frmParent.m_strCon);
            try
            {
                cud.UpdateBySql("select * from autoUpdateCTU_DT02();");
            }
            catch (Exception)
            { }
            MethodInvoker m = new MethodInvoker(onDone);
            this.Invoke(m);
            if (temp)
            {
                alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.\nBạn hãy đăng xuất ra và đăng nhập lại để chương trình nhận thay đổi.", alertStyle.Warning);
            }
            else
            {
                alert.showDialog("Có lỗi xảy ra, cơ sở dữ liệu chưa được cập nhật.", alertStyle.Error);
            }

            cud.UpdateBySql("update \"BIEN_HT\" set \"GIA_TRI\" = 'False' where \"TEN_BIEN\" = 'IS_UPDATE_DB';");
        }
        #endregion

        // Logout neu dang lam viec
        private void LogoutProcess()
        {
            // Asks for confirmation, mentioning that open windows will close when there are any,
            // and logs out only on Yes.
            String openchildForms = "";
            if (this.MdiChildren.Length > 0)
            {
                openchildForms = "Tất cả các cửa sổ sẽ được tự động đóng lại sau khi đăng xuất.\n";
            }

            if (DialogResult.Yes == alert.showDialog(openchildForms + "Có phải bạn muốn đăng xuất?", alertStyle.Alert))
            {
                this.Logout();
            }
        }

        /// <summary>
        /// Dang xuat (không đóng chương trình)
        /// </summary>
        public void Logout()
        {
            // Signs out without closing the program. It marks the user as not working in USERS,
            // clears the client address, machine name and unit, and writes a sign-out log entry.
            // It then closes every child, removes the menus, and resets the caption, status labels
            // and toolbar to the signed-out state; a database error is shown, but the local reset
            // still runs.
            this.BackgroundImage = Resources.Nen2505_chuaLogin;
            #region Logout db
            try
            {
                CUpdateData cud = new CUpdateData(m_strCon);
                String strSql = "update \"USERS\" set \"IS_WORKING\" = false ";
                strSql += ",\"CLIENT_IP\" = '', \"CLIENT_TENMAY\" = '', \"MA_DONVI\" = null";
                strSql += " where \"USER_ID\" = '" + escapeSql(m_strUserID) + "'";
                // The update uses the user ID before it is cleared a few lines below, so this
                // statement must come first.
                cud.ExcuteNonQuery2(strSql, CommandType.Text, null, null, null);
                CSupportMethod.insertToLOG("", "", EventsForLog.DangXuat);
            }
            catch (Exception ex) { alert.showDialog(ex.Message, alertStyle.Error); }
            #endregion
            if (this.MdiChildren.Length > 0)
            {
                foreach (Form childForm in this.MdiChildren)
                {
                    childForm.Close();
                }
            }
            delMenuOnLogout();
            this.Text = "Ke toan hanh chinh su nghiep";
            // Empty user fields mark the signed-out state that the status label handlers and
            // FormClosing test.
            m_strUser = m_strUserPass = m_strUserID = "";
            StatusLabel1.Text = "";
            StatusLabel2.Text = _tenDonvi = "";
            StatusLabel4.Text = "";
            tbbtnLogout.Enabled = false;
            tbbtnLogin.Enabled = true;
            tbbtnConfig.Enabled = true;
            tbbtnDMBC.Visible = false;
            tsbSepa2.Visible = false;
            tbbtnColHeader.Visible = false;
            sepaColHeader.Visible = false;
            tbbtnMenuManage.Visible = false;
            sepaMenuManage.Visible = false;
            tscbbYear.Enabled = false;
            // The remote client form is detached from its events and closed if it still exists.
            if (frmClient != null && !frmClient.IsDisposed)
            {
                frmClient.removeEvents();
                frmClient.Close();
            }
        }

        /// <summary>
        /// Shows the signed-in state, building the caption, background, status labels and toolbar
        /// from the unit type, the working year and the user's groups. The caption ends in " - "
        /// plus the year, for example mainTitle1 + "2019" + mainTitle2 + " - 2019"; the year
        /// handlers later rewrite its last four characters.
        /// </summary>
        public void setStatusLabel(String strUser, String donvi, String dbname, String strSolieuDB)
        {
            mainTitle2 = CSupportMethod.convertTiengViet(m_strTenLHDV);
            
            String tamversion ="";

            if(m_strLHDV=="1")
            {
              // Takes the version text before '@'; a version string without '@' would make
              // Substring throw.
              tamversion = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));  
              this.Text = mainTitle1 + frmParent.m_strNamBC + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            else if(m_strLHDV=="2")
            {
                tamversion = m_strVersionIMASTC.Substring(0, m_strVersion.IndexOf("@"));
                // Unit type "2" puts a different name in place of the first caption word.
                this.Text = mainTitle1.Replace("GARMERO", "IMASTC") + frmParent.m_strNamBC + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            else if (m_strLHDV == "3")
            {
                tamversion = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1 + frmParent.m_strNamBC + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            else
            {
                tamversion = m_strVersion.Substring(0, m_strVersion.IndexOf("@"));
                this.Text = mainTitle1 + frmParent.m_strNamBC + mainTitle2 + " - " + frmParent.m_strNamBC;
            }
            SetBackGroundTheoNam(frmParent.m_strNamBC);


            StatusLabel1.Text = "Người sử dụng : " + strUser;
            StatusLabel2.Text = _tenDonvi = donvi ?? "";
            StatusLabel4.Text = strSolieuDB;
            StatusLabel6.Text = "Phiên bản  " + tamversion;
            // The expiry text comes from UnitReaderInstance.GetUnitIdDate, which is given the XML
            // folder path.
            StatusLabel7.Text = "Hết hạn ngày  " + UnitReaderInstance.GetUnitIdDate(frmMain.m_strXMLPath);
            tbbtnLogout.Enabled = true;
            tbbtnLogin.Enabled = false;
            tbbtnConfig.Enabled = false;
            tscbbYear.Enabled = true;
            // DEV members get the column header and menu management buttons; DEV or Admin members
            // get the report catalogue button.
            if (m_arrNhomquyen.Contains("DEV"))
            {
                tbbtnColHeader.Visible = true;
                sepaColHeader.Visible = true;
                tbbtnMenuManage.Visible = true;
                sepaMenuManage.Visible = true;
            }
            else
            {
                tbbtnColHeader.Visible = false;
                sepaColHeader.Visible = false;
                tbbtnMenuManage.Visible = false;
                sepaMenuManage.Visible = false;
            }
            if (m_arrNhomquyen.Contains("DEV") || m_arrNhomquyen.Contains("Admin"))
            {
                tbbtnDMBC.Visible = true;
                tsbSepa2.Visible = true;
            }
            else
            {
                tbbtnDMBC.Visible = false;
                tsbSepa2.Visible = false;
            }
        }

        /// <summary>
        /// Picks the background for the working year. The database name is read as the value of the
        /// second ';'-separated part of frmParent.m_strCon, so "Server=h;Database=THBCQTTC2018;..."
        /// gives THBCQTTC2018, which forces the THBC image whatever the year. Years other than 2018
        /// and 2019 keep the current image.
        /// </summary>
        private void SetBackGroundTheoNam(String nam)
        {
            String temp = frmParent.m_strCon.Split(';')[1].Split('=')[1];
            if (temp == "THBCQTTC2018")
            {
                nam = "THBC";
            }
            if (nam == "2018")
            {
                this.BackgroundImage = Resources.Nen0704_2018;
            }
            else if (nam == "2019")
            {
                this.BackgroundImage = Resources.Nen0704_2019;
            }
            else if (nam == "THBC")
            {
                this.BackgroundImage = Resources.Nen0704_THBC;
            }
        }

        /// <summary>
        /// Ham lay ra m_strLHDV dua vao m_strMaDV
        /// </summary>
        /// <param name="strMaDV">m_strMaDV</param>
        public void setStrLHDV(String strMaDV)
        {
            // Looks up the unit type in the system database and stores it both here and in
            // frmParent. The follow-up DM_LHDV query fills frmLogin.m_strTenTM_theoLHDV and the
            // type name only when both columns come back.
            CGetData cDt = new CGetData(m_strConDBSYS);
            m_strLHDV = frmParent.m_strLHDV = cDt.GetDataAsString("select \"MA_LHDV\" from \"DONVI\" where \"MA_DONVI\" = '" + escapeSql(strMaDV) + "'");

            try
            {
                ArrayList arr = cDt.GetRowAsArrayList("select \"GHI_CHU\", \"TEN_LHDV\" from \"DM_LHDV\" where \"MA_LHDV\" = '" + escapeSql(m_strLHDV) + "';");
                if (arr.Count > 1)
                {
                    frmLogin.m_strTenTM_theoLHDV = arr[0].ToString();
                    m_strTenLHDV = arr[1].ToString();
                }
            }
            catch (Exception ex)
            {
                // When DM_LHDV lacks the GHI_CHU column, detected from PostgreSQL's error text,
                // the column is added, types 1, 2 and 5 get new names and notes, and the entry
                // named 'Loại hình khác' is deleted. The type name stays unset for this call.
                CUpdateData cu = new CUpdateData(m_strConDBSYS);
                if (ex.Message.Contains("column \"GHI_CHU\" does not exist"))
                {
                    String strSql = "alter table \"DM_LHDV\" add column \"GHI_CHU\" varchar(100);\n";
                    strSql += "delete from \"DM_LHDV\" where \"TEN_LHDV\" = 'Loại hình khác';\n";
                    strSql += "update \"DM_LHDV\" set \"TEN_LHDV\" = 'HCSN - Theo QÐ số 19/2006/QÐ-BTC', \"GHI_CHU\" = 'QD19' where \"MA_LHDV\" = '1';";
                    strSql += "update \"DM_LHDV\" set \"TEN_LHDV\" = 'HCSN - Theo QÐ số 2345/2007/QÐ-BTC', \"GHI_CHU\" = 'QD2345' where \"MA_LHDV\" = '2'; ";
                    strSql += "update \"DM_LHDV\" set \"TEN_LHDV\" = 'HCSN - Kế toán chủ đầu tư', \"GHI_CHU\" = 'QD214' where \"MA_LHDV\" = '5';";    
                    cu.UpdateBySql(strSql);
                }
            }
        }

        private void delMenuOnLogout()
        {
            // Unlike LoadMenu, this removes every top-level item, not only drop-down menus.
            this.mainMenu.Items.Clear();
        }

        #region FormClosed

        /// <summary>
        /// Đóng form
        /// </summary>
        private void frmMain_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // On a normal close, marks the exit, disposes the tray menu and asks the application
            // to exit, then saves form locations and deletes temporary rpt files older than one
            // day. Application.Exit returns after closing the forms, so this cleanup still runs.
            // When HandledClose is false, this one close skips all of that, and the flag is reset
            // for the next close.
            if (HandledClose)
            {
                isExit = true;
                trayContextMenu.Dispose();
                Application.Exit();

                #region EmptyFileInFold

                try
                {
                    CUtil.WriteLocationOfForm();
                    CUtil.EmptyFileInFolder(Path.GetTempPath(), false, null, "rpt", DateTime.Now.AddDays(-1));
                }
                catch { }

                #endregion
            }
            HandledClose = true;
        }

        #endregion

        #region BackUp

        /// <summary>
        /// Runs BackupDatabase on a BackgroundWorker while a modal wait dialog blocks the UI;
        /// RunWorkerCompleted closes the dialog on the UI thread once the worker ends.
        /// </summary>
        public void RunBackupDatabase()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            dialogWating = new frmWaiting();
            dialogWating.Message = "Đang tạo dữ liệu dự phòng....";
            dialogWating.StartPosition = FormStartPosition.CenterParent;
            try
            {
                bw.RunWorkerAsync();
                dialogWating.ShowDialog();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Backup dữ liệu
        /// </summary>
        /// <param name="strFilePath">strFilePath</param>
        private void BackupDatabase(string strFilePath)
        {
            // Builds a pg_dump call from the current connection with host, port, user, custom
            // archive format (-F c), large objects (-b), verbose output and the target file;
            // createNewProcessCaller starts it. Any failure sets booIsOk to false.
            try
            {
                backupDB = new BackupRestoreDB();
                backupDB.setConfig(m_strCon);
                backupDB.createFileConfig();
                // The file name is the database name plus a timestamp from createFileName, placed
                // in the given folder.
                String strFile = createFileName(backupDB.strDatabaseName);
                strFilePath = Path.Combine(strFilePath, strFile);
                String strContent = string.Format(@"-h {0} -p {1} -U {2} -F c -b -v -f ""{3}"" ""{4}"""
                    , backupDB.strServer, backupDB.strPort, backupDB.strUser, strFilePath, backupDB.strDatabaseName);
                backupDB.createNewProcessCaller(this, backupDB.strPathPg_dump, strContent, true);
            }
            catch { booIsOk = false; }
        }

        private string addZero(string strInput)
        {
            // Pads one-character numbers to two characters, so "5" becomes "05"; longer strings
            // are returned unchanged.
            if (strInput.Length >= 2)
            {
                return strInput;
            }
            return "0" + strInput;
        }

        private string createFileName(String DB_Name)
        {
            // Produces name__ddMMyyyy__HHmmss.zip from the current local time, with each part
            // padded by addZero.
            String strResult = DB_Name;
            try
            {
                strResult += "__" + addZero(DateTime.Now.Day.ToString());
                strResult += addZero(DateTime.Now.Month.ToString());
                strResult += DateTime.Now.Year.ToString();
                strResult += "__" + addZero(DateTime.Now.Hour.ToString());
                strResult += addZero(DateTime.Now.Minute.ToString());
                strResult += addZero(DateTime.Now.Second.ToString());
                strResult += ".zip";
            }
            catch (Exception) { }
            return strResult;
        }



        private void onDone(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// backup
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string outputdir = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");
            outputdir = AppDomain.CurrentDomain.BaseDirectory;  //CHuyen ve thu muc backup trong chuong trinh
            BackupDatabase(outputdir);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the worker ends, whether or not the backup succeeded.
            this.dialogWating.Close();
        }
        #endregion
        /// <summary>
        /// Grants the built-in Administrators group full control of the configured backup folder,
        /// inherited by files and subfolders one level down (NoPropagateInherit). It does nothing
        /// when the folder does not exist.
        /// </summary>
        private void SetPermissionBackupFolder()
        {
            string outputdir = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");
            // Folder ACLs are Windows' own; Mono has none to set (PlatformNotSupportedException).
            if (Directory.Exists(outputdir) && Environment.OSVersion.Platform != PlatformID.Unix)
            {
                DirectoryInfo DirInfo = new DirectoryInfo(outputdir);
                System.Security.AccessControl.DirectorySecurity DirSec = DirInfo.GetAccessControl();
                // The program always runs elevated (Program.Main), so the administrators' right
                // serves every user of it; other local users get none.
                DirSec.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier(
                    System.Security.Principal.WellKnownSidType.BuiltinAdministratorsSid, null),
            System.Security.AccessControl.FileSystemRights.FullControl,
                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                    System.Security.AccessControl.PropagationFlags.NoPropagateInherit,
            System.Security.AccessControl.AccessControlType.Allow));
                // SetAccessControl writes the changed rule set back to the folder, which requires
                // the right to change its permissions.
                DirInfo.SetAccessControl(DirSec);
            }
        }
        /// <summary>
        /// Handles every close request. It asks for confirmation and cancels on No. On Yes it may
        /// run the remote backup or the minimum backup-date check, then ends the message loop,
        /// logging out first when someone is signed in. Any exception is logged without a message
        /// and does not cancel the close.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs before the question. If it throws, for example while m_getdata is still
                // null, the catch below is reached with the close not cancelled, so the window
                // closes without asking.
                SetPermissionBackupFolder();
                string strmessage = string.Empty;
                if(("").Equals(m_strUserID))
                {
                    strmessage = "Có phải bạn muốn thoát khỏi chương trình ?";
                }
                else{
                    strmessage = "Có phải bạn muốn đăng xuất và thoát khỏi chương trình ?";
                }
                if (DialogResult.No == alert.showDialog(strmessage, alertStyle.Alert))
                {
                    e.Cancel = true;
                }
                else
                {
                    string remoteuser = string.Empty;
                    string autoBackupType = string.Empty;
                    if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_TYPE"))
                    {
                        autoBackupType = frmParent.m_htBienht["AUTO_BACKUP_TYPE"].ToString();
                    }
                    if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_USER"))
                    {
                        remoteuser = frmParent.m_htBienht["AUTO_BACKUP_USER"].ToString();
                    }

                    // The remote backup is offered only when AUTO_BACKUP_TYPE is "1" and the
                    // signed-in user's name equals AUTO_BACKUP_USER; otherwise Autoexambackup
                    // runs.
                    if ("1".Equals(autoBackupType) && remoteuser.Equals(m_strUser))
                    {
                        if (alert.showDialog("Bạn có muốn sao lưu dữ liệu không ?", alertStyle.Alert) == DialogResult.Yes)
                        {
                            frmClient.backup();
                            string outputdir = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='AUTO_BACKUP_FOLDER'");
                            if (outputdir.Length > 0)
                            {
                                alert.showDialog("Chương trình đã tự động backup dữ liệu vào thư mục:\n "
                                + outputdir + "\n"
                                + " Bạn cần kiểm tra lại thư mục trên máy chủ,\n"
                                + " để đảm bảo dữ liệu đã được backup.", alertStyle.Warning);

                            }
                            // Skips the exit and cleanup block in FormClosed for this close.
                            HandledClose = false;
                        }
                    }
                    else
                    {
                        Autoexambackup();
                    }
                    // ExitThread ends this thread's message loop; when someone is signed in,
                    // Logout runs first to clear the USERS row.
                    if (("").Equals(m_strUserID))
                    {
                        isExit = true;
                        Application.ExitThread();
                        e.Cancel = false;
                    }
                    else
                    {
                        isExit = true;
                        Logout();
                        Application.ExitThread();
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception ex)
            {
               ExceptionHandler.ProcessNotShowMessage(ex);
            }
        }
        /// <summary>
        /// Kiểm tra ngày sao lưu dữ liệu tối thiểu
        /// </summary>
        #region Autoexambackup
        private void Autoexambackup()
        {
            // Reads DATE_BACKUP_MIN from BIEN_HT. When it is empty or cannot be read, today's date
            // is inserted as dd/MM/yyyy and HandledClose is set to false, so the following
            // FormClosed skips its exit block. A stored value is split on '/' into day, month and
            // year; int.Parse throws on non-numeric parts, and an impossible date makes the
            // DateTime constructor throw, both ending in the FormClosing catch.
            string sDate = "";
            CUpdateData get = new CUpdateData(m_strCon);
            try
            {
                sDate = m_getdata.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\"='DATE_BACKUP_MIN'");
            }
            catch (Exception ex)
            {
                //Select not find date=insert date isnow
                sDate = "";
            }
            if (sDate.Length > 0)
            {
                string[] datemin = sDate.Split('/');
                if (datemin.Length > 2)
                {
                    //convert date
                    DateTime dateMin = new DateTime(int.Parse(datemin[2]), int.Parse(datemin[1]), int.Parse(datemin[0]));

                    DateTime dateBill = new DateTime(int.Parse(DateTime.Now.Year.ToString()), int.Parse(DateTime.Now.Month.ToString()), int.Parse(DateTime.Now.Day.ToString()));
                    dateBill.AddDays(-10);
                }
            }
            else
            {
                DateTime dateNow = new DateTime(int.Parse(DateTime.Now.Year.ToString()), int.Parse(DateTime.Now.Month.ToString()), int.Parse(DateTime.Now.Day.ToString()));
                get.InsertBySql("insert into \"BIEN_HT\"(\"TEN_BIEN\",\"GIA_TRI\") values('DATE_BACKUP_MIN','" + dateNow.ToString("dd/MM/yyyy") + "')");
                HandledClose = false;
            }
        }
        #endregion
        #region Quản lý menu
        private void btnMenuManage_Click(object sender, EventArgs e)
        {
            // Opens the menu manager once; a second click brings the open one forward.
            frmMenuManage f = new frmMenuManage();
            if (!checkForm(f))
            {
                f.MdiParent = this;
                f.Show();
            }
        }
        #endregion

        #region HeaderDgrManage
        private void ifS2008_Button1_Click(object sender, EventArgs e)
        {
            frmHeaderDgrManage fHeaderDgrManage = new frmHeaderDgrManage();
            if (!checkForm(fHeaderDgrManage))
            {
                fHeaderDgrManage.MdiParent = this;
                fHeaderDgrManage.Show();
            }
        }
        #endregion

        /// <summary>
        /// Ham mo cua so fVerticalMenu
        /// </summary>
        public void openVerticalMenu()
        {
            // Sizes the menu form to the window width minus 15 pixels, and to the window height
            // minus the bars and a 40 pixel margin.
            frmVerticalMenu fVerticalMenu = new frmVerticalMenu();
            if (!checkForm(fVerticalMenu))
            {
                fVerticalMenu.MdiParent = this;
                fVerticalMenu.Size = new Size(this.Width - 15, this.Height - statusBar.Height - mainMenu.Height - mainToolbar.Height - 40);
                fVerticalMenu.Show();
            }
        }

        private void tbbtnOpenMenuForm_Click(object sender, EventArgs e)
        {
            fChildLeft = new frmVerticalMenu();
            if (!checkForm(fChildLeft))
            {
                fChildLeft.MdiParent = this;
                fChildLeft.Size = new Size(this.Width - 15, this.Height - statusBar.Height - mainMenu.Height - mainToolbar.Height - 40);
                fChildLeft.Show();
            }
        }

        private void tbbtnLogin_Click(object sender, EventArgs e)
        {
            frmLogin f = new frmLogin();
            if (!checkForm(f))
            {
                f.MdiParent = this;
                f.Show();
            }
        }
        /// <summary>
        /// Method show lai form khi changelocation form cha
        /// </summary>
        public void ShowForm()
        {
            // Moves every child other than the vertical menu and the login form to x = xmain + 10,
            // keeping its vertical position, but only when xmain is above 10. Each such child must
            // be a frmParent, or the cast throws.
            Form[] ChildForm = this.MdiChildren;
            int maxheight = this.Bounds.Height;
            foreach (Form child in ChildForm)
            {
                if (child.Name != "frmVerticalMenu" && child.Name != "frmLogin")
                {
                    if (xmain > 10)
                    {
                        ((frmParent)child).ShowLocation(new Point(xmain + 10, child.Location.Y));
                    }
                }
            }
        }

        private void tbbtnConfig_Click(object sender, EventArgs e)
        {
            // frmConfig is opened through the reflection index like any menu form.
            this.OpenFormByName("frmConfig");
        }

        private void tbbtnDMBC_Click(object sender, EventArgs e)
        {
            // The report catalogue opens through DynamicReport's own form opener, with this window
            // passed along.
            DynamicReport.frmDReport_Parent.OpenFormByName("frmDM_BAOCAO", this);
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // The maximum child size is the window size minus 15 by 115 pixels, with the width
            // capped to the screen's working area minus 5; a 1936 pixel window on a 1920 pixel
            // work area gives 1915. Maximized frmParent children are resized to it. For other
            // children the as cast gives null, and the empty catch skips the resulting
            // NullReferenceException.
            Rectangle workArea = Screen.PrimaryScreen.WorkingArea;
            TelbeLio.frmParent.m_MaximunSized = new Size(this.Width - 15, this.Height - 115);
            if (TelbeLio.frmParent.m_MaximunSized.Width >= workArea.Width)
                TelbeLio.frmParent.m_MaximunSized.Width = workArea.Width - 5;
            TelbeLio.frmParent.m_PointMaximunDialog = new Point(workArea.X, workArea.Y + 75);
            foreach (Form f in this.MdiChildren)
            {
                try
                {
                    frmParent fp = f as frmParent;
                    if (fp.Parent != null || fp.IsShowPreview == false)
                    {
                        if (fp.booIsMaximized)
                            fp.Size = TelbeLio.frmParent.m_MaximunSized;
                    }
                }
                catch 
                { 
                }
            }
        }

        private void tbbtnLogout_Click(object sender, EventArgs e)
        {
            LogoutProcess();
        }

        private void tbbtnColHeader_Click(object sender, EventArgs e)
        {
            frmHeaderDgrManage fHeaderDgrManage = new frmHeaderDgrManage();
            if (!checkForm(fHeaderDgrManage))
            {
                fHeaderDgrManage.MdiParent = this;
                fHeaderDgrManage.Show();
            }
        }

        private void tbbtnMenuManage_Click(object sender, EventArgs e)
        {
            OpenFormByName("frmMenuManage");
        }

        /// <summary>
        /// Runs on every change of the year selection, including changes made in code by
        /// loadDataForCbbUser. It prepares the year's rules through frmRegisWorkYear, saves month
        /// and year to defaultUser.xml and copies them to frmParent; when the year changed, it also
        /// rewrites the caption's last four characters and the background.
        /// </summary>
        private void tscbbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmRegisWorkYear.AddQuyTacKC(tscbbYear.Text); 
            frmRegisWorkYear.AddReportToHideDMBC(tscbbYear.Text);
            this.WriteXML(tscbbMonth.Text, tscbbYear.Text);
            String strOldYear = frmParent.m_strNamBC;
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;
            if (strOldYear != frmParent.m_strNamBC)
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 4) + frmParent.m_strNamBC;
                SetBackGroundTheoNam(frmParent.m_strNamBC);
            }   
        }

        private void tscbbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves and copies the month the same way; the caption carries only the year, so it
            // stays.
            this.WriteXML(tscbbMonth.Text, tscbbYear.Text);
            frmParent.m_strNamBC = tscbbYear.Text;
            frmParent.m_strThangBC = tscbbMonth.Text;
        }

        /// <summary>
        /// Handles three keys before normal processing. Ctrl+Shift+Alt+F12 opens frmPrivateCommand
        /// with this window as its parameter, F1 opens the help file at the active child's topic or
        /// at its start, and Pause shows the database name while the mouse is over StatusLabel2. An
        /// exception makes the method report the key as not handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeysConverter converter = new KeysConverter();
            try
            {
                if (keyData == (Keys)converter.ConvertFromString("Ctrl+Shift+Alt+F12"))
                {
                    // The parameter is not the "showType:Dialog" text, so the form opens as an MDI
                    // child with this window in its Tag.
                    OpenFormByName("frmPrivateCommand", this);
                }
                if (keyData == (Keys)converter.ConvertFromString("F1"))
                {
                    if (this.ActiveMdiChild == null)
                    {
                        System.Windows.Forms.Help.ShowHelp(this, "Help GARMERO 8.CHM", HelpNavigator.Topic);
                    }
                    else
                    {
                        String path = "";
                        // CSupportMethod.getHelpPath maps the active child's Name to a help topic.
                        path = CSupportMethod.getHelpPath(this.ActiveMdiChild.Name);
                        System.Windows.Forms.Help.ShowHelp(this, "Help GARMERO 8.CHM", HelpNavigator.Topic, path);
                    }
                }
                if (keyData == (Keys)converter.ConvertFromString("Pause"))
                {
                    if (_isStatusLabel2_MouseEnter == true)
                        getDBName();
                }
                return base.ProcessDialogKey(keyData);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Acts only for a server on this machine. It tests the system database connection and
        /// writes the object ID and unit name of each unit database that exists in pg_database to
        /// dbInfo.xml. When DM_DB and DONVI each hold exactly one row, it adds a sample unit with
        /// database IFS2018. Any error is ignored.
        /// </summary>
        private void saveDB_Info()
        {
            bool isLocal = CSupportMethod.IsLocalIpAddress(m_arrstrCon[0]);
            if (isLocal)
            {
                try
                {
                    DbConnection dbConn = new NpgsqlConnection(m_strConDBSYS);
                    dbConn.Open();
                    dbConn.Close();

                    CGetData cget = new CGetData(m_strConDBSYS);
                    // The subquery pairs each unit with its database name, and the join with
                    // pg_database keeps only databases that exist, returning their oid under the
                    // column name TEN_DB.
                    String sql = "select \"oid\" as \"TEN_DB\",\"TEN_DONVI\" from (select \"DM_DB\".\"TEN_DB\",\"TEN_DONVI\" from \"DONVI\",\"DM_DB\"" +
                        "where  \"DONVI\".\"MA_DB\" = \"DM_DB\".\"MA_DB\") as DB,\"pg_database\"" +
                        "where \"TEN_DB\" = \"datname\"";
                    DataTable dt = cget.GetDataTableBySql(sql);
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);
                    ds.WriteXml(m_strXMLPath + "dbInfo.xml");
                    String strChk = "select * from \"DM_DB\"";
                    String strChk1 = "select * from \"DONVI\"";
                    DataTable dtChk = cget.GetDataTableBySql(strChk);
                    DataTable dtChk1 = cget.GetDataTableBySql(strChk1);

                    if (dtChk.Rows.Count == 1 && dtChk1.Rows.Count == 1)
                    {
                        CUpdateData cup = new CUpdateData(m_strConDBSYS);
                        ArrayList arrStr = new ArrayList();
                        // Order matters: the unit is inserted with database code 01, its database
                        // row 02 is added, and then the unit is pointed at 02.
                        arrStr.Add("insert into \"DONVI\" (\"MA_DONVI\",\"TEN_DONVI\", \"MA_DB\", \"MA_LHDV\", \"TEN_DONVI_CQ\") values ('02' , N'Đơn vị mẫu' ,'01' ,'1', N'Cơ quan chủ quản mẫu 32')");
                        arrStr.Add("insert into \"DM_DB\" (\"MA_DONVI\", \"MA_DB\", \"TEN_DB\") values ('02' , '02' , 'IFS2018')");
                        arrStr.Add("update \"DONVI\" set \"MA_DB\" = '02' where \"MA_DONVI\" = '02'");
                        foreach (String strSQL in arrStr)
                        {
                            cup.UpdateBySql(strSQL);
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Saves the working month and year into defaultUser.xml as attributes of one User element
        /// under the root. A missing file is created with a UTF-8 declaration, a Root element and
        /// the User element. Otherwise an absent User element is appended first, and the last User
        /// element is then replaced by a new one with the given values; other errors, such as a
        /// missing XML folder, are ignored.
        /// </summary>
        private void WriteXML(String Month, String Year)
        {
            String fileName = frmMain.m_strXMLPath + ("defaultUser.xml");

            try
            {
                XmlDocument objXmlDocument = new XmlDocument();
                // With no resolver, loading ignores external references in the file.
                objXmlDocument.XmlResolver = null;
                try
                {
                    objXmlDocument.Load(fileName);
                    bool IsUser = false;
                    for (int i = 0; i < objXmlDocument.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (objXmlDocument.DocumentElement.ChildNodes[i].Name == "User")
                        {
                            IsUser = true;
                        }
                    }
                    /*Tao 1 node gan vao cal, chua ton tai thi lên tao*/
                    if (!IsUser)
                    {
                        objXmlDocument.Load(fileName);
                        XmlElement objRoot = objXmlDocument.DocumentElement;
                        XmlElement objAuthorNode = objXmlDocument.CreateElement("User");
                        objRoot.AppendChild(objAuthorNode);
                        objAuthorNode.SetAttribute("Thang", Month);
                        objAuthorNode.SetAttribute("Nam", Year);
                        objXmlDocument.Save(fileName);
                    }
                    #region Kiểm tra và ghi lại năm, tháng làm việc
                    DataSet DataSetExisting = new DataSet();

                    DataSetExisting.ReadXml(fileName);
                    DataSetExisting.Tables["User"].Select();
                    // Thay node User cũ bằng node mới
                    try
                    {
                        objXmlDocument.Load(fileName);
                        XmlNode root = objXmlDocument.DocumentElement;

                        for (int i = 0; i < objXmlDocument.DocumentElement.ChildNodes.Count; i++)
                        {
                            if (objXmlDocument.DocumentElement.ChildNodes[i].Name == "User")
                            {
                                currentNode = objXmlDocument.DocumentElement.ChildNodes[i];
                            }
                        }

                        XmlElement updatedSalaryNode = objXmlDocument.CreateElement("User");
                        root.AppendChild(updatedSalaryNode);
                        updatedSalaryNode.SetAttribute("Thang", Month);
                        updatedSalaryNode.SetAttribute("Nam", Year);
                        // ReplaceChild moves the element just appended into the old element's
                        // place, leaving one element where the old one was.
                        objXmlDocument.DocumentElement.ReplaceChild(updatedSalaryNode, currentNode);
                        objXmlDocument.Save(fileName);
                    }
                    catch (Exception) { }
                    #endregion
                }
                catch (FileNotFoundException)
                {
                    // XmlDocument.Load raised FileNotFoundException, so the file is written from
                    // scratch and then loaded again to add the User element.
                    XmlTextWriter textWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    textWriter.WriteStartElement("Root");
                    textWriter.Close();
                    objXmlDocument.Load(fileName);
                    XmlElement objRoot = objXmlDocument.DocumentElement;
                    XmlElement objAuthorNode = objXmlDocument.CreateElement("User");
                    objRoot.AppendChild(objAuthorNode);
                    objAuthorNode.SetAttribute("Thang", Month);
                    objAuthorNode.SetAttribute("Nam", Year);
                    objXmlDocument.Save(fileName);
                }

            }
            catch (Exception) { }
        }

        public void startRemoteClient(String dbName)
        {
            // Creates the remote backup client and gives it reloadBIEN_HT as its reload callback
            // and the database name. It applies the current settings, shows the client minimized
            // and returns focus to the main window.
            frmClient = new Client.ClientForm();
            frmClient.reloadData_ = new Client.reloadData(reloadBIEN_HT);
            frmClient.strBDName = dbName;
            reloadBIEN_HT();
            frmClient.WindowState = FormWindowState.Minimized;
            frmClient.Show();
            this.Activate();
        }
        public void reloadBIEN_HT()
        {
            // Sets the client's flags from frmParent.m_htBienht as it is now, then reloads that
            // table from BIEN_HT, so values changed in the database affect the flags only on the
            // next call. Only the user whose name matches AUTO_BACKUP_USER gets file access and
            // may cancel warnings.
            String remoteUser = "";
            if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_USER"))
            {
                remoteUser = frmParent.m_htBienht["AUTO_BACKUP_USER"].ToString();
            }
            if (frmParent.m_htBienht.ContainsKey("AUTO_BACKUP_SAVEFILE_ONSERVER"))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws for
                // any other text.
                frmClient.booIsAllowDelFile = Convert.ToBoolean(frmParent.m_htBienht["AUTO_BACKUP_SAVEFILE_ONSERVER"].ToString());
            }
            if (m_strUser.Equals(remoteUser))
            {
                frmClient.booIsAllowGetFile = true;
                Client.FrmWarning.booIsAllowCancel = true;
            }
            else
            {
                frmClient.booIsAllowGetFile = false;
                Client.FrmWarning.booIsAllowCancel = false;
            }
            getBIEN_HT(m_getdata, frmParent.m_htBienht);
        }
        private void btnHuongDan_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the system's default handler.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.youtube.com/channel/CHANNEL_ID/featured"));
        }

        private void trayMaintainDB_Click(object sender, EventArgs e)
        {

            // frmMaintain.isformShow tells whether a maintenance window is open; if so, the stored
            // instance is brought forward instead of a new one being created.
            if (!BRISANEX.frmMaintain.isformShow)
            {
                frmMaintain = new frmMaintain();
                frmMaintain.StartPosition = FormStartPosition.CenterScreen;
                frmMaintain.Show();
            }
            else
            {
                frmMaintain.Activate();
                frmMaintain.Show();
            }

        }
        private void trayExitApp_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing for open forms, so the exit confirmation still
            // appears.
            trayContextMenu.Dispose();
            Application.Exit();
        }

        private void loadStausService(string strStatus, string type)
        {
            // The icon is chosen by a substring of type: Stopped gives the stop image, Running the
            // running image, and anything else the question mark.
            trayStatusService.Text = strStatus;
            if (type.Contains("Stopped"))
            {
                trayStatusService.Image = Resources.stop;
            }
            else
            {
                if (type.Contains("Running"))
                {
                    trayStatusService.Image = Resources.showteam;
                }
                else
                {
                    trayStatusService.Image = Resources.Question;
                }
            }
        }

        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the tray menu.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                trayContextMenu.Show();
            }
        }

        /// <summary>
        /// Checks whether the local database server answers. It reads the port from the
        /// postgresql.conf of one of two data folders under the install path stored in the
        /// registry, swaps the server and port in a copy of m_strCon, tries to open it, and sets
        /// the tray status accordingly. If neither config file exists, the status is set to
        /// unknown.
        /// </summary>
        private void initStatusService()
        {
            int count = 0;
            string dbConnection = m_strCon;
            string port = "";
            string str = "";
            // The first and fifth ';'-separated parts of m_strCon are taken as the server and port
            // entries, so the string must keep that order.
            string old_server = dbConnection.Split(';')[0];
            string old_port = dbConnection.Split(';')[4];
            dbConnection = dbConnection.Replace(old_server, "Server=localhost");
            String dibpath = CSupportMethod.ReadRegistryKey("LM", "SOFTWARE\\GARMERO", "Parth");
            if (File.Exists(dibpath + "\\DB_GARMERO\\data\\postgresql.conf"))
            {
                try
                {
                    StreamReader reader = new StreamReader(dibpath + "\\DB_GARMERO\\data\\postgresql.conf");
                    while (reader.Read() != -1)
                    {
                        count++;
                        str = reader.ReadLine();
                        if (count > 57)
                        {
                            if (str.IndexOf("ort = ") != -1)
                            {
                                port = str.Substring(6, 4);
                                count = 0;
                                break;
                            }
                        }
                    }
                    reader.Close();
                    dbConnection = dbConnection.Replace(old_port, "Port=" + port);
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                if (File.Exists(dibpath + "\\DB_GARMERO2009\\data\\postgresql.conf"))
                {
                    try
                    {
                        StreamReader reader = new StreamReader(dibpath + "\\DB_GARMERO2009\\data\\postgresql.conf");
                        while (reader.Read() != -1)
                        {
                            count++;
                            str = reader.ReadLine();
                            if (count > 57)
                            {
                                if (str.IndexOf("ort = ") != -1)
                                {
                                    port = str.Substring(6, 4);
                                    count = 0;
                                    break;
                                }
                            }
                        }
                        reader.Close();
                        dbConnection = dbConnection.Replace(old_port, "Port=" + port);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    loadStausService("Service không tồn tại", "UnKnow");
                    return;
                }
            }
            // A successful open shows the service as running; any failure shows it as stopped.
            NpgsqlConnection conn = new NpgsqlConnection(dbConnection);
            try
            {
                conn.Open();
                loadStausService("Service đang chạy", "Running");
            }
            catch
            {
                loadStausService("Service đang dừng", "Stopped");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        private void trayGetFolderBase_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as the maintenance window: the static isformShow flag
            // decides between a new window and the stored one.
            if (!frmGetFolderDataRoot.isformShow)
            {
                frmGetFolderDataRoot_ = new frmGetFolderDataRoot();
                frmGetFolderDataRoot_.StartPosition = FormStartPosition.CenterScreen;
                frmGetFolderDataRoot_.Show();
            }
            else
            {

                frmGetFolderDataRoot_.Activate();
                frmGetFolderDataRoot_.Show();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick shows frmParent.messageThongBaoHetHan in a critical dialog.
            alert.showDialog(frmParent.messageThongBaoHetHan
                , alertStyle.Critical);
        }
        #endregion



    }
}
