/*
 * A registration dialog that records a unit's license either from a file picked on disk (offline)
 * or from a file downloaded by code from a license server (online). Init wires every handler after
 * InitializeComponent; the Load handler resolves the unit's database name and connection string,
 * then loadData fills the unit combo and the license path. OK, and the online update button that
 * calls the same handler, reads the unit number and name from the license data under
 * frmMain.m_strXMLPath. It classifies them with CheckRegister, runs the expiry rules in
 * checkTimeOutregistered, and on success writes both into the DONVI row. Downloaded files sit
 * under dir, which is deleted when the form is cancelled or closes, and m_strTEN_DB and m_strCon
 * are caches filled lazily by getTEN_DB and createStrCon.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.IO;
using System.Windows.Forms;
using IFS2008_Util;
using IFS2008_DataAccess;
using TelbeLio;
using System.Globalization;
using TelbeLio.Delegates;

namespace BRISANEX
{
    public partial class frmDangKy : Form
    {
        /// <summary>
        /// Behaves as a non-first-time open: the unit-name panel stays hidden and the serial panel
        /// is moved up into its place.
        /// </summary>
        public frmDangKy()
        {
            Init(false);
        }

        /// <summary>
        /// Passing true shows the unit-name panel and leaves the serial panel where the designer
        /// put it.
        /// </summary>
        public frmDangKy(bool booIsFirstTime)
        {
            Init(booIsFirstTime);
        }

        string linkDKOnline = "http://license.example/banquyen/";
        #region #Members
        /// <summary>
        /// Result of CheckRegister: None when reading fails, Demo when the unit number is empty,
        /// Registed for any other number.
        /// </summary>
        public enum enumState
        {
            None,
            Demo,
            Registed
        }
        /// <summary>
        /// Created once on demand by createCGetDataDBSYS on the system connection; getTEN_DB and
        /// loadData call that first so this is never used before it exists.
        /// </summary>
        protected IFS2008_DataAccess.CGetData m_getData;
        /// <summary>
        /// Replaced on every checkTimeOutregistered call with a reader on frmMain.m_strCon, used
        /// only to count SLGOC rows.
        /// </summary>
        protected IFS2008_DataAccess.CGetData m_getData1;
        /// <summary>
        /// Built with the form instance on the system connection string; chkOnline_CheckedChanged
        /// reads the unit code through it.
        /// </summary>
        protected IFS2008_DataAccess.CGetData m_getDataSYS = new CGetData(frmMain.m_strConDBSYS);


        protected const string strErrDBNotExits = "Database không tồn tại.";
        protected const string strErrFormatException = "Định dạng không đúng!";
        protected const string strErrSerial = "Mã đăng ký không đúng.";
        /// <summary>
        /// Created each time chkOnline_CheckedChanged runs; txtMaQHNS_TextChanged and
        /// onOpenReadCompleted download through it, so that handler must have run before they do.
        /// </summary>
        private WebClient wcl;
        string _m_strTEN_DONVI = "";
        string _m_strMASO_DV_SDNS = "";
        /// <summary>
        /// Static, so it is shared by all instances: set by checkTimeOutregistered to the days
        /// elapsed since the license end date, only when that count is above 1 and at most 30;
        /// otherwise the old value stays.
        /// </summary>
        public static double intconhethan;
        #endregion

        #region Properties
        public string m_strTEN_DONVI
        {
            get { return _m_strTEN_DONVI; }
            set
            {
                _m_strTEN_DONVI = value;
            }
        }
        public string strMASO_DV_SDNS
        {
            get { return _m_strMASO_DV_SDNS; }
            set
            {
                _m_strMASO_DV_SDNS = value;
            }
        }
        /// <summary>
        /// Connection string for the unit's own database, rebuilt by createStrCon before each use
        /// in Load, OK and checkTimeOut.
        /// </summary>
        string m_strCon = "";
        string _m_strMaDV = "";
        string m_strTEN_DB = "";
        public string m_strMaDV
        {
            get { return _m_strMaDV; }
            set
            {
                // Changing the unit invalidates the cached database name, so the next Load, OK or
                // checkTimeOut re-queries DM_DB for the new unit.
                _m_strMaDV = value;
                m_strTEN_DB = "";
            }
        }
        #endregion

        #region #Event
        /// <summary>
        /// KeyPress fires before the character is inserted, so a length of 4 means the key being
        /// typed becomes the fifth character. Boxes 1 to 4 then tab on. Box 5 enables and focuses
        /// OK only when the other four already hold 5 characters. Spaces are swallowed in every
        /// box.
        /// </summary>
        private void txtSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ')
            {
                TextBox txt = (TextBox)sender;
                // With a selection the key replaces text rather than extending it, so no tabbing
                // or enabling happens.
                if (txt.SelectedText.Length > 0)
                {
                    return;
                }
                else if (txt.Text.Length == 4)
                {
                    if (!txt.Name.Equals(txtSerial5.Name))
                    {
                        SendKeys.Send("{tab}");
                        return;
                    }
                    else
                    {
                        if (txtSerial1.Text.Length == 5 && txtSerial2.Text.Length == 5 && txtSerial3.Text.Length == 5 && txtSerial4.Text.Length == 5 && txtSerial5.Text.Length == 4)
                        {
                            btnOk.Enabled = true;
                            btnOk.Focus();
                            return;
                        }
                        else
                        {
                            btnOk.Enabled = false;
                            return;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs after each edit and is the final word on OK: it is enabled only when all five boxes
        /// hold exactly 5 characters, the designer's MaxLength.
        /// </summary>
        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            if (txtSerial1.Text.Length == 5 && txtSerial2.Text.Length == 5 && txtSerial3.Text.Length == 5 && txtSerial4.Text.Length == 5 && txtSerial5.Text.Length == 5)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        protected void cbbTenDonVi_selectedIndexChange(object sender, EventArgs e)
        {
            // The chosen unit name is kept trimmed in m_strTEN_DONVI, which loadData writes back
            // into the combo.
            m_strTEN_DONVI = cbbTenDonVi.Text.Trim();
        }

        private void Init(bool booIsFirstTime)
        {
            // Must come first, since every line below attaches to controls this call creates.
            InitializeComponent();

            //Thêm trình xử lý sự kiện cho form
            this.Load += new System.EventHandler(this.frmDangKy_Load);

            //Thêm trình xử lý sự kiện cho combo TenDonVi
            cbbTenDonVi.selectedIndexChange += new changeIndexHandle(this.cbbTenDonVi_selectedIndexChange);

            //Thêm trình xử lý sự kiện cho controls
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            chkOffline.CheckedChanged += new EventHandler(chkOffline_CheckedChanged);
            chkOnline.CheckedChanged += new EventHandler(chkOnline_CheckedChanged);
            btnThoat.Click += new EventHandler(btnCancel_Click);
            btnCapNhatOnline.Click += new EventHandler(btnCapNhatOnline_Clicked);
            txtMaQHNS.TextChanged += new EventHandler(txtMaQHNS_TextChanged);

            //Thêm trình xử lý sự kiện cho các ô mã đăng ký
            foreach (TextBox txt in new TextBox[] { txtSerial1, txtSerial2, txtSerial3, txtSerial4, txtSerial5 })
            {
                txt.KeyPress += new KeyPressEventHandler(txtSerial_KeyPress);
                txt.TextChanged += new EventHandler(txtSerial_TextChanged);
            }


            // When not first time, the serial panel takes the hidden unit-name panel's vertical
            // position.
            if (!booIsFirstTime)
            {
                pnlSerial.Top = pnlTEN_DONVI.Top;
            }
            else
            {
                pnlTEN_DONVI.Visible = true;
            }
            // The designer leaves both radios unchecked, so this change raises
            // chkOffline_CheckedChanged, already attached above, and the dialog opens on the
            // offline panel.
            chkOffline.Checked = true;

            // Goes through the m_strMaDV setter, which also clears the cached database name.
            m_strMaDV = frmParent.m_strMaDV;
        }
        // Written as frmUpdateGarmeroOnline writes C:/temp, so that Mono (MONO_IOMAP) creates and deletes the one folder.
        string dir = "C:/temp/GARMERO";
        /// <summary>
        /// Last local download target, read by btnCapNhatOnline_Clicked, so the update button acts
        /// on the most recently typed code.
        /// </summary>
        string pathOnline = "";
        /// <summary>
        /// Every edit of the code rebuilds the local path and server URL and, when the URL is
        /// reachable, downloads synchronously. It then overwrites Licenseimas plus the unit code
        /// plus .dat under frmMain.m_strXMLPath and shows the unit name read from the file. For
        /// code 1234567 and unit 01 the targets are C:/temp/GARMERO\1234567.garmero and
        /// Licenseimas01.dat. The local path uses the untrimmed text, the URL the trimmed text.
        /// </summary>
        void txtMaQHNS_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                pathOnline = string.Format(@"{0}\{1}.garmero", dir, txtMaQHNS.Text);
                url = string.Format("http://license.example/banquyen/{0}.garmero", txtMaQHNS.Text.Trim());
                if (frmLogin.checkInternetConnected(url))
                {
                    wcl.DownloadFile(url, pathOnline);
                    File.Copy(pathOnline, frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat", true);
                    txtTenDonVi.Text = IFS2008_Util.UnitReaderInstance.GetUnitIdNameFromTemp(pathOnline);
                }
                else
                {
                    txtTenDonVi.Text = "";
                }
            }
            catch (WebException ex)
            {
                // Only a timeout message brings up the no-Internet warning; any other WebException
                // just clears the unit name, and non-web exceptions leave this handler.
                if (ex.Message.Contains("The request was aborted: The operation has timed out."))
                {
                    alert.showDialog("Không có kết nối Internet.\nBạn hãy kết nối với Internet và thử lại.", alertStyle.Warning);
                }
                txtTenDonVi.Text = "";
            }

        }

        /// <summary>
        /// Runs the same registration as OK, with null sender and args, on the file from the last
        /// code edit; without that file it only warns.
        /// </summary>
        void btnCapNhatOnline_Clicked(object sender, EventArgs e)
        {
            txtFileName.Text = pathOnline;
            if (File.Exists(txtFileName.Text))
            {
                btnOk_Click(null, null);
            }
            else
            {
                alert.showDialog("File bản quyền không tồn tại.", alertStyle.Warning);
            }
        }

        /// <summary>
        /// Assigning text equal to the current text raises no TextChanged, so the handler is called
        /// directly to force a download attempt. If the text did change, the event has already run
        /// it once and the download happens twice.
        /// </summary>
        void chkOnline_CheckedChanged(object sender, EventArgs e)
        {
            wcl = new WebClient();
            pnlOffline.Visible = false;
            pnlOnline.Visible = true;
            string strSQL = "select \"MASO_DV_SDNS\" from \"DONVI\" where \"MA_DONVI\" = '" + EscapeSql(m_strMaDV) + "' ";
            txtMaQHNS.Text = m_getDataSYS.GetDataAsString(strSQL);
            txtMaQHNS_TextChanged(null, null);
        }

        /// <summary>
        /// The offline path only swaps panels; nothing is downloaded or read here.
        /// </summary>
        void chkOffline_CheckedChanged(object sender, EventArgs e)
        {
            pnlOffline.Visible = true;
            pnlOnline.Visible = false;
        }

        /// <summary>
        /// Completion callback for an asynchronous read of url. A 404 clears the unit name, other
        /// errors are ignored, and a finished, uncancelled read downloads the file again to dir and
        /// shows the unit name from it.
        /// </summary>
        void onOpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (GetHttpStatusCode(e.Error) == HttpStatusCode.NotFound)
                {
                    txtTenDonVi.Text = "";
                }
            }
            else if (!e.Cancelled)
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                string path = string.Format(@"{0}\{1}.garmero", dir, txtMaQHNS.Text);
                wcl.DownloadFile(url, path);
                txtTenDonVi.Text = IFS2008_Util.UnitReaderInstance.GetUnitIdNameFromTemp(path);
            }
        }

        /// <summary>
        /// Yields the HTTP status carried by a WebException's HttpWebResponse, and 0 for any other
        /// exception or response, a value onOpenReadCompleted never treats as NotFound.
        /// </summary>
        HttpStatusCode GetHttpStatusCode(Exception err)
        {
            if (err is WebException)
            {
                WebException we = (WebException)err;
                if (we.Response is HttpWebResponse)
                {
                    HttpWebResponse response = (HttpWebResponse)we.Response;
                    return response.StatusCode;
                }
            }
            return 0;
        }


        /// <summary>
        /// Recursive delete of the whole download folder; the existence check makes repeated calls,
        /// from Cancel and then FormClosing, harmless.
        /// </summary>
        void DeleteFileFromTemp()
        {
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Copies parts 0, 2, 3 and 4 of frmMain.m_arrstrCon and puts the given database name at
        /// index 1, so only the database differs from the main connection. The array must hold at
        /// least five entries.
        /// </summary>
        void createStrCon(string strTEN_DB)
        {
            string[] strStrCon = new string[5];
            strStrCon[0] = frmMain.m_arrstrCon[0];
            strStrCon[1] = strTEN_DB;
            strStrCon[2] = frmMain.m_arrstrCon[2];
            strStrCon[3] = frmMain.m_arrstrCon[3];
            strStrCon[4] = frmMain.m_arrstrCon[4];
            m_strCon = CSupportMethod.createConnectionString(strStrCon);
        }

        /// <summary>
        /// Trial expiry: reads NGAY_SETUP from the unit's BIEN_HT table as day/month/year and
        /// reports timeout once now is past setup plus 60 days. A value with fewer than three parts
        /// leaves the result false; a FormatException shows a dialog and also returns false.
        /// </summary>
        public bool checkTimeOut()
        {
            bool isTimeOut = false;
            try
            {
                if (m_strTEN_DB.CompareTo("") == 0)
                {
                    createStrCon(getTEN_DB());
                }
                else
                {
                    createStrCon(m_strTEN_DB);
                }
                CGetData getData = new CGetData(m_strCon);
                // The ~'^NAME$' PostgreSQL regex match, anchored at both ends, acts as an exact
                // name comparison.
                string strNgay_Setup = getData.GetDataAsString(string.Format(@"SELECT ""GIA_TRI"" FROM ""BIEN_HT"" WHERE ""TEN_BIEN"" ~'^{0}$'", "NGAY_SETUP"));
                string[] strTmpNgay_Setup = strNgay_Setup.Split('/');
                if (strTmpNgay_Setup.Length > 2)
                {
                    DateTime Ngay_Setup = new DateTime(int.Parse(strTmpNgay_Setup[2]), int.Parse(strTmpNgay_Setup[1]), int.Parse(strTmpNgay_Setup[0]));
                    DateTime NgayHetHan = Ngay_Setup.AddDays(60);

                    if (DateTime.Now > NgayHetHan)
                    {
                        isTimeOut = true;
                    }
                }
            }
            catch (FormatException fex)
            {
                alert.showDialog("Định dạng không đúng!\n" + fex.ToString(), alertStyle.Error);
            }
            return isTimeOut;
        }

        /// <summary>
        /// Expiry for a registered license, from three dates: dt1, parsed from the application
        /// version string, and the start and end dates read from the license data. Any one of the
        /// rules below can turn the result true, and none turns it back to false.
        /// </summary>
        public bool checkTimeOutregistered()
        {
            bool isTimeOut = false;
            try
            {
                createCGetDataDBSYS();
                m_getData1 = new CGetData(frmMain.m_strCon);
                // Takes the text after the first '@'; with no '@', IndexOf gives -1, so the whole
                // string is split. Parts are read as day/month/year.
                string[] strTmpVersion = frmMain.m_strVersion.Substring(frmMain.m_strVersion.IndexOf('@') + 1).Split('/');
                if (strTmpVersion.Length > 2)
                {
                    DateTime dt1 = new DateTime(int.Parse(strTmpVersion[2]), int.Parse(strTmpVersion[1]), int.Parse(strTmpVersion[0]));
                    string ngaybd = IFS2008_Util.UnitReaderInstance.GetUnitIdDateStart(frmMain.m_strXMLPath);
                    string[] time = IFS2008_Util.UnitReaderInstance.GetUnitIdDate(frmMain.m_strXMLPath).Split('/');
                    // Stays DateTime.MinValue if the end date has fewer than three parts or fails
                    // to build, since the catch below swallows that failure.
                    DateTime day2 = new DateTime(); //day2==ngay het han license
                    DateTime datenow = new DateTime();
                    DateTime daycuoinam = new DateTime();
                    if (time.Length > 2)
                    {
                        try
                        {
                            day2 = new DateTime(int.Parse(time[2]), int.Parse(time[1]), int.Parse(time[0]));
                            frmParent.LimitedDate = day2;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The success flag is ignored; an unparseable start date leaves datenow at
                    // DateTime.MinValue.
                    CheckStrInDateTimeFormat(ngaybd, out datenow);
                    TimeSpan ts11 = day2.Subtract(datenow);

                    // A license spanning 60 days or less counts as limited: end 50 days after
                    // start gives 50, so SLGOC is counted and 201 rows time out. If both dates
                    // fail to parse, the span is 0 and the count still applies.
                    if (ts11.TotalDays <= 60)
                    {
                        string sqlgocsl = "select count('*') as \"COUNT_ITEM\" from \"SLGOC\"";
                        int count = m_getData1.GetDataAsInt(sqlgocsl);
                        if (count > 200)
                            isTimeOut = true;
                    }
                    // Today's date at midnight, rebuilt from its year, month and day parts.
                    DateTime datenow1 = new DateTime(int.Parse(DateTime.Now.Year.ToString()), int.Parse(DateTime.Now.Month.ToString()), int.Parse(DateTime.Now.Day.ToString()));
                    TimeSpan ts12 = datenow1.Subtract(day2);
                    // Ended 10 days ago gives 10, stored in intconhethan; a license ending today
                    // or in the future gives 0 or less and stores nothing.
                    if (ts12.TotalDays > 1 && ts12.TotalDays <= 30)
                    {
                        intconhethan = ts12.TotalDays;
                    }
                    // A version date later than the license end date means this build is past the
                    // license period.
                    if (dt1 > day2)
                    {
                        isTimeOut = true;
                    }
                    // This unit type combined with a version string containing that literal always
                    // times out, whatever the dates.
                    if (frmParent.m_strLHDV == "2" && frmMain.m_strVersion.Contains("10.0.1.8"))
                    {
                        isTimeOut = true;
                    }
                }
            }
            catch (FormatException fex)
            {
                alert.showDialog("Định dạng không đúng!\n" + fex.ToString(), alertStyle.Error);
            }
            return isTimeOut;
        }

        /// <summary>
        /// Tries day-first, then month-first, then year-first, each with '/' and '-', in the
        /// invariant culture. The first match wins, so an ambiguous 03/04/yyyy is read as the 3rd
        /// of April. With no match it returns false and DateTime.MinValue.
        /// </summary>
        private bool CheckStrInDateTimeFormat(string str, out DateTime datetime)
        {
            datetime = DateTime.MinValue;
            if (DateTime.TryParseExact(str, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime)
                || DateTime.TryParseExact(str, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime))
                return true;
            if (DateTime.TryParseExact(str, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime)
                || DateTime.TryParseExact(str, "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime))
                return true;
            if (DateTime.TryParseExact(str, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime)
                || DateTime.TryParseExact(str, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime))
                return true;
            
            return false;
        }
        /// <summary>
        /// Looks up the unit's database name in DM_DB with an exact anchored match. It caches the
        /// name in m_strTEN_DB only when a row exists and returns "" otherwise, so a missing row
        /// makes every caller query again.
        /// </summary>
        string getTEN_DB()
        {
            string TEN_DB = "";
            try
            {
                createCGetDataDBSYS();
                DataTable dtb = m_getData.GetDataTableBySql(string.Format(@"SELECT ""TEN_DB"" FROM ""DM_DB"" WHERE ""MA_DONVI"" ~'^{0}$'", EscapeSql(m_strMaDV)));
                if (dtb.Rows.Count != 0)
                {
                    TEN_DB = dtb.Rows[0][0].ToString();
                    m_strTEN_DB = TEN_DB;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return TEN_DB;
        }

        void createCGetDataDBSYS()
        {
            if (m_getData == null)
            {
                m_getData = new CGetData(frmMain.m_strConDBSYS);
            }
        }

        /// <summary>
        /// Reads the unit number from the license data at frmMain.m_strXMLPath rather than from the
        /// serial boxes. Each exception ends in a dialog and a None result, never in a thrown
        /// error.
        /// </summary>
        public enumState CheckRegister(string strSerial)
        {
            enumState eState = enumState.None;
            try
            {
                this.strMASO_DV_SDNS = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(string.Format(@"{0}", frmMain.m_strXMLPath));

                // For this fixed number it warns the user and writes the license's unit name into
                // both TEN_DONVI and EMAIL of the DONVI row; a failed update is ignored and the
                // state is still decided below.
                if (string.Compare(this.strMASO_DV_SDNS, "0000000") == 0)
                {
                    alert.showDialog("Bạn đang sử dụng bản quyền dùng thử của Công ty Mẫu.\n Đơn vị liên hệ về số: 0900 000 000\n để nhận được sự hỗ trợ. Xin cảm ơn!", alertStyle.Warning);
                    CUpdateData update = new CUpdateData(frmMain.m_strConDBSYS);
                    Hashtable ht = new Hashtable();
                    string TEN_DONVI = IFS2008_Util.UnitReaderInstance.GetUnitIdName(frmMain.m_strXMLPath);
                    ht.Add("TEN_DONVI", TEN_DONVI);
                    ht.Add("EMAIL", TEN_DONVI);
                    try
                    {
                        update.Update("DONVI", ht, string.Format(@"""MA_DONVI"" ~'^{0}$'", EscapeSql(m_strMaDV)));
                    }
                    catch (Exception)
                    {
                    }
                }
                if (this.strMASO_DV_SDNS == "")
                {
                    eState = enumState.Demo;
                }
                else
                {
                    eState = enumState.Registed;
                }
                // An empty number, or one whose MD5 matches either listed digest, turns off the
                // parent's isValidBackup flag; other numbers leave the flag as it was.
                if (this.strMASO_DV_SDNS == "" || Md5Utils.MD5Str(strMASO_DV_SDNS) == "446937f47f50a7483f18a02e46d1577b" || Md5Utils.MD5Str(strMASO_DV_SDNS) == "d61a03969f8b55c06c0caadbd2c9c228")
                {
                    frmParent.isValidBackup = false;
                }
            }
            catch (NullReferenceException)
            {
                eState = enumState.None;
                alert.showDialog(strErrDBNotExits, alertStyle.Error);
            }
            catch (FormatException)
            {
                eState = enumState.None;
                alert.showDialog("Phần mền chưa được đăng ký!", alertStyle.Error);
            }
            catch (Exception ex)
            {
                eState = enumState.None;
                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Error);
            }
            return eState;
        }

        /// <summary>
        /// Makes sure m_getData exists, then delegates with the license data path.
        /// </summary>
        public enumState CheckRegister()
        {
            enumState eState = enumState.None;
            try
            {
                createCGetDataDBSYS();

                string strSerial = frmMain.m_strXMLPath;
                eState = CheckRegister(strSerial);
            }
            catch (NullReferenceException)
            {
                eState = enumState.None;
                alert.showDialog(strErrDBNotExits, alertStyle.Error);
            }
            catch (FormatException)
            {
                eState = enumState.None;
                alert.showDialog("Phần mền chưa được đăng ký!", alertStyle.Error);
            }
            catch (Exception ex)
            {
                eState = enumState.None;
                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Error);
            }
            return eState;
        }

        /// <summary>
        /// The unit list comes from DONVI ordered by code. For a registered unit the path box shows
        /// the per-unit license file when it exists, else the shared Licenseimas.dat; any failure
        /// in that step leaves the box unchanged.
        /// </summary>
        protected void loadData()
        {
            createCGetDataDBSYS();
            if (string.Compare(m_strMaDV, "") == 0)
            {
                // Falls back to the parent's unit when none is set; the setter clears the cached
                // database name.
                m_strMaDV = frmParent.m_strMaDV;
            }
            DataTable dtb = m_getData.GetDataTableBySql(@"SELECT ""MA_DONVI"", ""TEN_DONVI"" FROM ""DONVI"" ORDER BY ""MA_DONVI""");
            cbbTenDonVi.dataTable = dtb;
            cbbTenDonVi.Text = m_strTEN_DONVI;

            try
            {
                enumState eState = enumState.None;
                strMASO_DV_SDNS = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);

                if (string.Compare(this.strMASO_DV_SDNS, "") == 0)
                {
                    eState = enumState.Demo;
                }
                else
                {
                    eState = enumState.Registed;
                }
                if (eState == enumState.Registed)
                {
                    if (File.Exists(frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat"))
                    {
                        txtFileName.Text = frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat";
                    }
                    else
                    {
                        txtFileName.Text = frmMain.m_strXMLPath + "Licenseimas.dat";
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Builds the connection before loadData and hands the per-unit license file name to
        /// UnitReaderInstance.strFileName only when that file exists.
        /// </summary>
        public void frmDangKy_Load(object sender, EventArgs e)
        {
            if (m_strTEN_DB.CompareTo("") == 0)
            {
                createStrCon(getTEN_DB());
            }
            else
            {
                createStrCon(m_strTEN_DB);
            }
            if (File.Exists(frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat"))
            {
                string namelicense = "Licenseimas" + m_strMaDV + ".dat";
                IFS2008_Util.UnitReaderInstance.strFileName = namelicense;
            }
            loadData();
        }

        /// <summary>
        /// Also wired to the online panel's Thoat button, so both exits clear the download folder
        /// before closing.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            DeleteFileFromTemp();
            this.Close();
        }

        /// <summary>
        /// Registration runs in a fixed order: rebuild the connection, read number and name,
        /// classify, check expiry, and only then update DONVI. An expired license never reaches the
        /// update.
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
        {

            try
            {
                if (m_strTEN_DB.CompareTo("") == 0)
                {
                    createStrCon(getTEN_DB());
                }
                else
                {
                    createStrCon(m_strTEN_DB);
                }
                string maSoDvSdns = IFS2008_Util.UnitReaderInstance.GetUnitIdNumber(frmMain.m_strXMLPath);
                string tenDV = IFS2008_Util.UnitReaderInstance.GetUnitIdName(frmMain.m_strXMLPath);
                string strSerial = frmMain.m_strXMLPath;
                enumState eState = CheckRegister(strSerial);
                if (eState == enumState.Registed)
                {
                    #region Check timeout
                    if (checkTimeOutregistered())
                    {
                        // Yes keeps the dialog open so the user can supply another license; No
                        // closes it.
                        if (alert.showDialog("Bản quyền của đơn vị đã hết thời hạn sử dụng.\n Bạn có muốn đăng ký không?", alertStyle.YesNo) == DialogResult.Yes)
                        {
                            return;
                        }
                        else
                        {
                            Close();
                            return;
                        }
                    }
                    #endregion

                    CUpdateData updData = new CUpdateData(frmMain.m_strConDBSYS);
                    Hashtable ht = new Hashtable();
                    ht.Add("MASO_DV_SDNS", maSoDvSdns);
                    ht.Add("TEN_DONVI", tenDV);
                    ht.Add("EMAIL", tenDV);
                    // Writes the license number, and the unit name into both TEN_DONVI and EMAIL,
                    // for the current unit only.
                    bool bResult = updData.Update("DONVI", ht, string.Format(@"""MA_DONVI"" ~'^{0}$'", EscapeSql(m_strMaDV)));

                    ht = new Hashtable();
                    // The parent state changes and the form closes only when the update reports
                    // success; a false result leaves everything as it was with no message.
                    if (bResult)
                    {
                        frmParent.eRegState = eunmRegState.Registed;
                        // Units flagged isDonViTHBC close without the success message.
                        if (!isDonViTHBC)
                        {
                            alert.showDialog("Bạn đã đăng ký thành công.", alertStyle.Information);
                        }
                        Close();
                    }
                }
                else
                {
                    // Demo and None still record a parent state before the wrong-serial error is
                    // shown.
                    switch (eState)
                    {
                        case enumState.None:
                            frmParent.eRegState = eunmRegState.NoneRegister;
                            break;
                        case enumState.Demo:
                            frmParent.eRegState = eunmRegState.RegisterTrial;
                            break;
                    }
                    alert.showDialog(strErrSerial, alertStyle.Error);
                }
            }
            catch (NullReferenceException)
            {
                alert.showDialog(strErrDBNotExits, alertStyle.Error);
            }
            catch (FormatException)
            {
                alert.showDialog(strErrFormatException, alertStyle.Error);
            }
            catch (Exception ex)
            {
                alert.showDialog("Lỗi:\n" + ex.ToString(), alertStyle.Error);
            }
        }

        #endregion

        #region #Function

        /// <summary>
        /// Both set by the file dialog's FileOk handler: the chosen file and its folder with the
        /// file name removed.
        /// </summary>
        string strFilePath = string.Empty;
        string strFolderPath = string.Empty;

        /// <summary>
        /// Doubles each single quote so a value stays inside a quoted SQL literal, so O'Hara
        /// becomes O''Hara; null becomes "".
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void bttBrowse_Click(object sender, System.EventArgs e)
        {
            saveFileDialog.Filter = "File type|*.*";
            // The designer routes this dialog's FileOk event to saveFileDialog_FileOk.
            openFileDialog.ShowDialog();
        }
        /// <summary>
        /// Set by txtMaQHNS_TextChanged and read by onOpenReadCompleted, so both refer to the last
        /// code typed.
        /// </summary>
        string url = "";
        /// <summary>
        /// The chosen file overwrites both the per-unit and the shared license copies under
        /// frmMain.m_strXMLPath. For D:\lic\a.dat the folder kept is D:\lic\.
        /// </summary>
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            strFilePath = openFileDialog.FileName;
            string strFileName = new FileInfo(openFileDialog.FileName).Name;
            strFolderPath = strFilePath.Replace(strFileName, "");

            txtFileName.Text = strFilePath;

            File.Copy(strFilePath, frmMain.m_strXMLPath + "Licenseimas" + m_strMaDV + ".dat", true);
            File.Copy(strFilePath, frmMain.m_strXMLPath + "Licenseimas" + ".dat", true);
        }

        /// <summary>
        /// Resets attributes to Normal on the folder and on everything beneath it; the first
        /// failure ends the loop silently.
        /// </summary>
        public void NormalDirectory(string path)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                dir.Attributes = FileAttributes.Normal;

                FileSystemInfo[] fsis = dir.GetFileSystemInfos("*", SearchOption.AllDirectories);

                foreach (FileSystemInfo fsi in fsis)

                    fsi.Attributes = FileAttributes.Normal;
            }
            catch (Exception)
            {

            }
            return;
        }
        #endregion

        /// <summary>
        /// Runs however the form closes, so the download folder never outlives the dialog.
        /// </summary>
        private void frmDangKy_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeleteFileFromTemp();
        }
    }
}
