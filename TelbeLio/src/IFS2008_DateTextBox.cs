/*
 * Turns a masked text box into a date entry field with the pattern dd/mm/yyyy, or mm/dd/yyyy when
 * the shared static _Language is anything other than "vi". Click, key and focus handlers move the
 * selection between the day, month and year segments, and Enter and the arrow keys send synthetic
 * Tab keystrokes to move focus. When focus leaves, a two-digit year is widened to four digits, and
 * the date is checked against calendar rules and optional year limits. Alerts are silenced while
 * the owning form is inactive or closing. Properties convert between the displayed text, a
 * year/month/day string and DateTime.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IFS2008_DataAccess;
namespace TelbeLio
{
    public class IFS2008_DateTextBox : IFS2008_MaskedTextBox
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Win32 call that injects keyboard events into the input stream. OnKeyDown and OnKeyPress
        /// use it to simulate Tab or Shift+Tab, so focus moves as if the user had pressed those
        /// keys.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        /// <summary>
        /// Set Ngôn ngữ vi quy định ngày/tháng/năm
        /// Ngược lại set ngôn ngữ en là tháng/ngày/năm
        /// </summary>
        public static string _Language = "vi";
        private string _name = "vi";
        /// <summary>
        /// Set Ngôn ngữ
        /// </summary>
        public string Language
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The argument is null when an empty field is accepted under AllowNull, and otherwise the
        /// entered DateTime, as raised by checkDateValidate().
        /// </summary>
        public delegate void DateTimeChangerEventHandler(Object obj);
        public event DateTimeChangerEventHandler DateTimeChangerEventArgs;
        /// <summary>
        /// giá trị ngày tháng mặc đinh
        /// </summary>
        public bool displayDateDefault
        {
            get { return valueDefaultDate; }
            // Writing true immediately replaces Text with today's date, with the day and month
            // zero-padded and ordered by the static _Language. Writing false clears the field.
            // Example: day 5 of month 3 is written "05/03/" followed by the year under "vi".
            set
            {
                valueDefaultDate = value;
                if (displayDateDefault)
                {
                    string strday = DateTime.Now.Day.ToString();
                    string strmonth = DateTime.Now.Month.ToString();
                    if (strday.Length == 1) { strday = "0" + strday; }
                    if (strmonth.Length == 1) { strmonth = "0" + strmonth; }
                    // The comparison is exact and case-sensitive, so any other value, even "VI",
                    // gives month-first order, and it affects every instance because _Language is
                    // static.
                    if (_Language.Equals("vi"))
                    {
                        Text = string.Format("{0}/{1}/{2}", strday, strmonth, DateTime.Now.Year);
                    }
                    else
                    {
                        Text = string.Format("{0}/{1}/{2}", strmonth, strday, DateTime.Now.Year);
                    }
                }
                else if (!displayDateDefault)
                {
                    Text = "";
                }
            }
        }
        /// <summary>
        /// Gán giá trị ngày tháng theo kiểu Date theo kiểu database
        /// </summary>
        public string Text_DateDatabaseType
        {
            // Splits the display on slashes and reorders the parts to year/month/day. Example:
            // "vi" text "05/11/2009" and month-first text "11/05/2009" both give "2009/11/05". The
            // parts pass through unpadded and unchecked. When the field holds only slashes and
            // spaces, today's date is returned in the same year/MM/dd shape rather than an empty
            // string.
            get
            {
                string strtmp = Text.Replace(strDateSperator, "/");
                if (!strtmp.Replace(" ", "").Equals("//"))
                {
                    string[] strdate = strtmp.Split('/');
                    if (_Language.Equals("vi"))
                    {
                        return string.Format("{0}/{1}/{2}", strdate[2], strdate[1], strdate[0]);
                    }
                    else
                    {
                        return string.Format("{0}/{1}/{2}", strdate[2], strdate[0], strdate[1]);
                    }
                }
                else
                {
                    string strday = DateTime.Now.Day.ToString();
                    string strmonth = DateTime.Now.Month.ToString();
                    if (strday.Length == 1) { strday = "0" + strday; }
                    if (strmonth.Length == 1) { strmonth = "0" + strmonth; }
                    if (_Language.Equals("vi"))
                    {
                        return string.Format("{0}/{1}/{2}", DateTime.Now.Year, strmonth, strday);
                    }
                    else
                    {
                        return string.Format("{0}/{1}/{2}", DateTime.Now.Year, strmonth, strday);
                    }
                }
            }
            // Expects value in year/month/day order, pads a one-digit day or month, and writes the
            // date back in display order. Example: "2009/1/5" becomes "05/01/2009" under "vi". A
            // value made only of slashes and spaces puts today's date into the field instead.
            set
            {
                if (!Text_DateDatabaseType.Equals(""))
                {
                    string strtmp = value.Replace(strDateSperator, "/");
                    if (!strtmp.Replace(" ", "").Equals("//"))
                    {
                        string[] date = strtmp.Split('/');
                        string strda = date[2];
                        string strmonth = date[1];
                        if (date[2].Length == 1) { strda = "0" + date[2]; }
                        if (date[1].Length == 1) { strmonth = "0" + date[1]; }
                        if (_Language.Equals("vi"))
                        {
                            Text = string.Format("{0}/{1}/{2}", strda, strmonth, date[0]);
                        }
                        else
                        {
                            Text = string.Format("{0}/{1}/{2}", strmonth, strda, date[0]);
                        }
                    }
                    else
                    {
                        string strda = DateTime.Now.Day.ToString();
                        string strmonth = DateTime.Now.Month.ToString();
                        if (strda.Length == 1) { strda = "0" + strda; }
                        if (strmonth.Length == 1) { strmonth = "0" + strmonth; }
                        if (_Language.Equals("vi"))
                        {
                            Text = string.Format("{0}/{1}/{2}", strda, strmonth, DateTime.Now.Year);
                        }
                        else
                        {
                            Text = string.Format("{0}/{1}/{2}", strmonth, strda, DateTime.Now.Year);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gán giá trị ngày tháng theo kiểu DateTime
        /// </summary>
        public DateTime Date_DatabaseType
        {
            // Returns DateTime.Now until all ten characters of the mask are present. Otherwise it
            // parses through FullDateDatabaseType, which takes the day/month order from index_ngay
            // and falls back to DateTime.Now for an impossible date such as day 31 of month 4.
            get 
            { 
                
                if (Text.Length < 10)
                    return DateTime.Now;
                return Convert.ToDateTime(FullDateDatabaseType()); 
            }
            // Drops the time of day and writes a zero-padded date in display order. Example: day 5
            // of month 11 becomes "05/11/yyyy" under "vi" and "11/05/yyyy" otherwise.
            set 
            {
                string strmonth = value.Month.ToString();
                string strda = value.Day.ToString();
                string stryear = value.Year.ToString();
                if (strmonth.Length == 1) { strmonth = "0" + strmonth; }
                if (strda.Length == 1) { strda = "0" + strda; }
                if (_Language.Equals("vi"))
                {
                    Text = string.Format("{0}/{1}/{2}", strda, strmonth, stryear);
                }
                else
                {
                    Text = string.Format("{0}/{1}/{2}",strmonth, strda, stryear);
                }
            }

        }
        /// <summary>
        /// Kiểm tra ngày tháng không rỗng
        /// </summary>
        public bool isTextNull
        {
            get
            {
                // True only when nothing but separators and whitespace is left, so a single typed
                // digit in any segment makes this false.
                if (Text.Replace(strDateSperator, "/").Replace("/", "").Trim().Equals(""))
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Ngày tháng năm phải nhỏ hơn hoặc bằng ngày tháng năm hiện tại
        /// </summary>
        bool setCheckYearNow_ = false;
        /// <summary>
        /// Get True or False Checked Ngày tháng năm phải nhỏ hơn hoặc bằng năm hiện tại
        /// </summary>
        public bool setCheckYearNow
        {
            get { return setCheckYearNow_; }
            set { setCheckYearNow_ = value; }
        }
        /// <summary>
        /// Ngày tháng năm phải bằng năm báo cáo
        /// </summary>
        bool setCheckYearNowEqual_ = false;
        /// <summary>
        /// Get True or False Checked Ngày tháng năm phải bằng năm báo cáo
        /// </summary>
        public bool setCheckYearNowEqual
        {
            get { return setCheckYearNowEqual_; }
            set { setCheckYearNowEqual_ = value; }
        }
        /// <summary>
        /// Vô hiệu hóa sự kiện tự động qua field tiếp theo
        /// </summary>
        bool keyPressActive_ = true;
        /// <summary>
        /// Get/Set Vô hiệu hóa sự kiện tự động qua field tiếp theo
        /// </summary>
        public bool keyPressActive
        {
            // Read by OnKeyPress: when false, Enter sends only a Tab release rather than a full
            // Tab keystroke.
            get { return keyPressActive_; }
            set { keyPressActive_ = value; }
        }


        /// <summary>
        /// Position of the day and month within the split text (0 = first part, 1 = second part).
        /// OnVisibleChanged sets them from _Language, and Date, Month and FullDateDatabaseType read
        /// them.
        /// </summary>
        protected int index_ngay = 0;
        protected int index_thang = 1;
        /// <summary>
        /// Every parse first replaces this separator with "/" before splitting, so all the parsing
        /// code works on one separator.
        /// </summary>
        string strDateSperator = "/";
        /// <summary>
        /// Holds the last date built by FullDateDatabaseType or OnCreateControl.
        /// </summary>
        private DateTime thisDate = new DateTime();
        public IFS2008_DateTextBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Designer constructor: the container takes ownership, so disposing the container also
        /// disposes this box.
        /// </summary>
        public IFS2008_DateTextBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///

            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// hàm thay đổi ngày/tháng theo kiểu ngày/tháng/năm
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int FullDate(int index)
        {
            // Returns the numeric part at index, with a blank part read as 0. Example:
            // "05/11/2009" with index 1 gives 11, and "  /11/2009" with index 0 gives 0.
            string[] date = Text.Replace(strDateSperator, "/").Split('/');
            if (date[index].Trim().Equals("")) { date[index] = "0"; }
            return Convert.ToInt32(date[index]);
        }
        /// <summary>
        /// hàm thay đổi ngày/tháng theo kiểu database
        /// </summary>
        /// <returns></returns>
        private DateTime FullDateDatabaseType()
        {
            // Follows index_ngay, not _Language, so the order is the one set at the last
            // visibility change. Only the DateTime constructor sits in the try block, so an
            // impossible combination such as day 30 of month 2 yields DateTime.Now.
            string[] date = Text.Replace(strDateSperator, "/").Split('/');
            int ngay;
            int thang;
            int nam;
            if (index_ngay == 0)
            {
                ngay = Convert.ToInt32(date[0]);
                thang = Convert.ToInt32(date[1]);
                nam = Convert.ToInt32(date[2]);
            }
            else
            {
                ngay = Convert.ToInt32(date[1]);
                thang = Convert.ToInt32(date[0]);
                nam = Convert.ToInt32(date[2]);
            }
            try
            {
                thisDate = new DateTime(nam, thang, ngay);
            }
            catch (Exception)
            {
                thisDate = DateTime.Now;
            }
            return thisDate;
        }
        /// <summary>
        /// When true, OnCreateControl rewrites the text at creation time, either to today's date or
        /// to empty. When false, text assigned earlier is kept.
        /// </summary>
        public bool isSetTextAuto = true;
        /// <summary>
        /// nhay tu dong khi an phim tab
        /// </summary>
        private void getPostionStr()
        {

            // Selects the whole segment around the caret: positions 0-2 select the day characters
            // 0-1, positions 3-5 the month characters 3-4, and later positions the year from
            // character 6. Because clicks and arrow keys call this, typing replaces a full
            // segment.
            int postion = this.SelectionStart;
            if (postion <= 2) { this.Select(0, 2); return; }
            if (postion > 2 && postion < 6) { this.Select(3, 2); return; }
            this.Select(6, 5);
        }
        /// <summary>
        /// nhay tu dong khi an phim enter
        /// </summary>
        private void getPostionStrKey()
        {
            // Moves the selection only when the caret sits exactly on a segment boundary, which is
            // where it lands after a segment fills up. At 2 it jumps to the month, at 5 to the
            // year, and at 0 or 10 it reselects the current segment. Any other position is left
            // alone, so typing within a segment continues.
            switch (this.SelectionStart)
            {
                case 0: getPostionStr(); break;
                case 2: this.Select(3, 2); break;
                case 5: this.Select(6, 5); break;
                case 10: getPostionStr(); break;
            }
        }
        /// <summary>
        /// ham kiem tra nhan vic xu li dau vao cua nam 2 so
        /// </summary>
        public void twoValueEnd()
        {
            string strtmp = Text.Replace(strDateSperator, "/");
            // Length 8 means a two-character year (dd/mm/yy). Years 01-50 get the prefix 20 and
            // 51-99 get 19, so "05/03/24" becomes "05/03/2024" and "05/03/87" becomes
            // "05/03/1987". Year 00 is left as it is.
            if (strtmp.Length == 8)
            {
                string[] date = strtmp.Split('/');
                string strYear = strtmp.Substring(6, 2);
                if (Convert.ToInt32(strYear) > 0 && Convert.ToInt32(strYear) <= 50)
                {
                    Text = string.Format("{0}/{1}/20{2}", date[0], date[1], strYear);
                }
                else if (Convert.ToInt32(strYear) > 50 && Convert.ToInt32(strYear) <= 99)
                {
                    Text = string.Format("{0}/{1}/19{2}", date[0], date[1], strYear);
                }
                this.Select(6, 5);
            }
            else if (strtmp.Length == 6)
            {
                string[] date = strtmp.Split('/');
                if (!date[0].Trim().Equals("") && !date[1].Trim().Equals(""))
                    Text = string.Format("{0}/{1}/{2}", date[0], date[1], DateTime.Now.Year);
            }
        }
        /// <summary>
        /// Kiểm tra năm so với năm hiện tại và năm báo cáo
        /// </summary>
        public bool checkYearValidate()
        {
            // The year is the third part in both orders. A blank or non-numeric year makes the
            // conversion throw, which is why OnLeave calls this only for ten-character, non-empty
            // text.
            string strtmp = Text.Replace(strDateSperator, "/");
            int strYear = Convert.ToInt32(strtmp.Split('/')[2]);
            // Each failed check refocuses the box, shows an error alert, selects the day segment
            // and returns false. The current-year limit is tested before the report-year match, so
            // at most one alert appears.
            if (setCheckYearNow)
            {
                if (strYear > DateTime.Now.Year)
                {
                    Focus();
                    alert.showDialog("Năm phải nhỏ hơn hoặc bằng năm hiện tại", alertStyle.Error);
                    Select(0, 2);
                    return false;
                }
            }
            if (setCheckYearNowEqual && (strYear != Convert.ToInt32(frmParent.m_strNamBC)))
            {
                Focus();
                alert.showDialog("Năm phải bằng năm báo cáo", alertStyle.Error);
                Select(0, 2);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check Ngày tháng ok
        /// </summary>
        /// <returns></returns>
        public bool checkDateValidate()
        {
            // Removing "_", the mask's prompt character, makes unfilled positions count as blank.
            // This is the version with side effects: it sets isValidate and raises
            // DateTimeChangerEventArgs, and OnLeave, OnLostFocus and OnCreateControl call it.
            string[] strtmp = Text.Replace(strDateSperator, "/").Replace("_", "").Split('/');

            // A fully empty field passes only when AllowNull is true, and subscribers then receive
            // null instead of a date.
            if (AllowNull && strtmp[0].Trim().Equals("") && strtmp[1].Trim().Equals("") && strtmp[2].Trim().Equals(""))
            {
                if (DateTimeChangerEventArgs != null)
                    DateTimeChangerEventArgs(null);
                isValidate = true;
                return true;
            }
            // Blank parts become 0, which the range check rejects, so a partly filled date fails.
            // Example: "05/  /2009" gives month 0.
            if (strtmp[0].Trim().Equals("")) { strtmp[0] = "0"; }
            if (strtmp[1].Trim().Equals("")) { strtmp[1] = "0"; }
            if (strtmp[2].Trim().Equals("")) { strtmp[2] = "0"; }
            int ngay;
            int thang;
            // Reads the order from _Language directly rather than from index_ngay/index_thang.
            int nam; if (_Language.Equals("vi"))
            {
                ngay = Convert.ToInt32(strtmp[0]);
                thang = Convert.ToInt32(strtmp[1]);
                nam = Convert.ToInt32(strtmp[2]);
            }
            else
            {
                ngay = Convert.ToInt32(strtmp[1]);
                thang = Convert.ToInt32(strtmp[0]);
                nam = Convert.ToInt32(strtmp[2]);
            }

            // The alert appears only while isShowAlert is set, and the day segment is selected in
            // either case so it can be corrected.
            if (!checkDateValidate(ngay, thang, nam))
            {
                if (isShowAlert)
                {
                    this.Focus();
                    alert.showDialog("Ngày tháng không hợp lệ", alertStyle.Error);
                }
                isValidate = false;
                this.Select(0, 2); return false;
            }
            // Subscribers get Date_DatabaseType, which is DateTime.Now whenever the text is
            // shorter than ten characters.
            if (DateTimeChangerEventArgs != null)
                DateTimeChangerEventArgs(Date_DatabaseType);

            isValidate = true; return true;
        }
        /// <summary>
        /// Kiểm tra tính hợp lệ của nhập ngày tháng
        /// </summary>
        /// <param name="ngay"></param>
        /// <param name="thang"></param>
        /// <returns></returns>
        bool checkDateValidate(int ngay, int thang, int nam)
        {
            bool daybien = false;
            string strtmp = Text.Replace(strDateSperator, "/");
            // Besides the numeric ranges, the year as typed must be at least four characters, so
            // "05/03/24" fails until twoValueEnd has widened it.
            if (nam < 1 || nam > 9999 || strtmp.Split('/')[2].Length < 4 || ngay < 1 || ngay > 31 || thang < 1 || thang > 12) { return daybien; }
            switch (thang)
            {
                case 2:
                    // February follows the Gregorian leap rule: 29 days when the year divides by 4
                    // but not by 100, or divides by 400. So 2000 allows day 29 while 1900 allows
                    // only 28. April, June, September and November allow 30 days and every other
                    // month 31.
                    if (nam % 4 == 0 && (nam % 100 != 0 || nam % 400 == 0))
                    {
                        if (ngay > 0 && ngay <= 29) daybien = true;
                    }
                    else
                    {
                        if (ngay > 0 && ngay <= 28) daybien = true;
                    }
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    if (ngay > 0 && ngay <= 30) { daybien = true; }
                    break;
                default:
                    if (ngay > 0 && ngay <= 31) { daybien = true; }
                    break;
            }
            return daybien;
        }
        /// <summary>
        /// Kiểm tra nội dung thay đổi
        /// </summary>
        bool isTextChanged = false;
        /// <summary>
        /// Read-and-reset: returns true once after any text change, including text set from code,
        /// and false afterwards until the text changes again. Example: two calls after one edit
        /// give true, then false.
        /// </summary>
        public bool isChangeValue()
        {
            if (isTextChanged)
            {
                isTextChanged = false;
                return true;
            }
            return false;
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click selects the whole segment under the caret rather than leaving a bare caret.
            getPostionStr();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Up sends Shift+Tab (press Shift, press and release Tab, release Shift) so focus
            // moves to the previous control. Down sends a Tab press so it moves to the next one.
            // The base handler has already run.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    keybd_event(0xA0, 0x45, 0, (UIntPtr)0);
                    //Shift
                    keybd_event(0x09, 0x45, 0, (UIntPtr)0);
                    //Tab
                    keybd_event(0x09, 0x45, 2, (UIntPtr)0);
                    //Tab
                    keybd_event(0xA0, 0x45, 2, (UIntPtr)0);
                    break;
                case Keys.Down:
                    keybd_event(0x09, 0, 0, (UIntPtr)0);//'Tab
                    break;
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            isTextChanged = true;
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Runs before the key-specific moves, so the cases below see the selection it may
            // already have changed.
            getPostionStrKey();
            int postion;
            switch (e.KeyValue)
            {
                // Space jumps to the year segment.
                case 32://'SPACE
                    this.Select(6, 4);
                    break;
                // Left arrow from position 9 returns to the month, and from 4 or 1 to the day.
                // Other positions keep the default caret move.
                case 37://'LeftArrow
                    postion = this.SelectionStart;
                    if (postion == 9)
                    {
                        this.Select(3, 2);
                        break;
                    }
                    if (postion == 4 || postion == 1)
                    {
                        this.Select(0, 2);
                        break;
                    }
                    break;
                case 38://'UpArrow
                    getPostionStr();
                    break;
                case 39://'RightArrow
                    getPostionStr();
                    break;
                // Down selects the segment that contains the caret: up to 3 the day, up to 6 the
                // month, and up to 10 the year.
                case 40://'DownArrow
                    postion = this.SelectionStart;
                    if (postion <= 3) { this.Select(0, 2); break; }
                    if (postion <= 6) { this.Select(3, 2); break; }
                    if (postion <= 10) { this.Select(6, 4); break; }
                    break;
                // For other keys: when only one day digit is present, the caret is placed after it
                // so the second digit follows. When the trimmed text has nine characters and the
                // caret is at 0, it moves to 1.
                default:
                    if (this.Text.Substring(0, 2).Trim().Length == 1)
                    {
                        this.DeselectAll();
                        this.SelectionStart = 1;
                        break;
                    }
                    if (this.Text.ToString().Trim().Length == 9 && this.SelectionStart == 0)
                    {
                        this.DeselectAll();
                        this.SelectionStart = 1;
                    }
                    break;
            }

        }
        /// <summary>
        /// When true, taking focus neither raises GotFocus through the base handler nor selects the
        /// day segment.
        /// </summary>
        public bool boolHandlerGostFocus = false;
        protected override void OnGotFocus(EventArgs e)
        {
            if (!boolHandlerGostFocus)
            {
                base.OnGotFocus(e);
                this.Select(0, 2);
            }
        }
        public bool boolHandlerLeave = false;
        protected override void OnLeave(EventArgs e)
        {
            // Widening the year first lets "dd/mm/yy" pass the four-digit check. Leave is raised
            // only when AllowNoValidate is true and the date validates, and the short-circuit
            // skips validation entirely while AllowNoValidate is false. Year limits are checked
            // afterwards for any complete, non-empty text.
            if (!boolHandlerLeave)
            {
                twoValueEnd();
                if (AllowNoValidate && (checkDateValidate()))
                {
                    base.OnLeave(e);

                }
                if (!isTextNull && this.Text.Length == 10)
                    checkYearValidate();
            }
        }
        public bool boolHandlerLostFocus = false;
        protected override void OnLostFocus(EventArgs e)
        {
            // Validates with alerts off, then sets isShowAlert back to true whatever it held
            // before. LostFocus is raised only for a valid date.
            if (!boolHandlerLostFocus && AllowNoValidate)
            {
                isShowAlert = false;
                if (checkDateValidate())
                {
                    base.OnLostFocus(e);

                }
                isShowAlert = true;
            }
        }
        /// <summary>
        /// Sets the segment order used by Date, Month and FullDateDatabaseType from the static
        /// _Language. Until the first visibility change the fields keep their day-first defaults.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (_Language.Equals("vi"))
            {
                index_ngay = 0;
                index_thang = 1;
            }
            else
            {
                index_ngay = 1;
                index_thang = 0;
            }
        }
        /// <summary>
        /// Backing field for displayDateDefault. It starts true, and OnCreateControl reads it to
        /// choose between today's date and an empty field.
        /// </summary>
        private bool valueDefaultDate = true;
        /// <summary>
        /// Hàm trả về giá trị thứ ngày
        /// </summary>
        public int Date
        {
            // Date and Month read the part chosen by index_ngay/index_thang, so under month-first
            // order Date reads the second part. A blank part gives 0.
            get { return FullDate(index_ngay); }
        }
        /// <summary>
        /// Hàm trả về giá trị tháng
        /// </summary>
        public int Month
        {
            get { return FullDate(index_thang); }
        }
        /// <summary>
        /// Hàm trả về giá trị năm
        /// </summary>
        public int Year
        {
            get { return FullDate(2); }
            set
            {
                // The new year is written by substituting the year part's text inside Text with
                // the digits of value.
                string[] strArrYear = Text.Replace(strDateSperator, "/").Split('/');
                Text = Text.Replace(strArrYear[2], value.ToString());
            }
        }

        /// <summary>
        /// Kiểm tra ngày tháng có hợp lệ
        /// </summary>
        bool isValidate_ = true;
        /// <summary>
        /// Result of the last check, written by checkDateValidate() and IsValidate.
        /// </summary>
        public bool isValidate
        {
            get
            {
                return isValidate_;
            }
            set
            {
                isValidate_ = value;
            }
        }
        /// <summary>
        /// Kiểm tra Ngay thang nam
        /// </summary>
        public bool IsValidate
        {
            get
            {
                // Same parsing and calendar check as checkDateValidate(), but it raises no event
                // and shows no alert. It still records isValidate and, on failure, selects the day
                // segment.
                string[] strtmp = Text.Replace(strDateSperator, "/").Replace("_", "").Split('/');

                if (AllowNull && strtmp[0].Trim().Equals("") && strtmp[1].Trim().Equals("") && strtmp[2].Trim().Equals(""))
                {
                    isValidate = true;
                    return true;
                }
                if (strtmp[0].Trim().Equals("")) { strtmp[0] = "0"; }
                if (strtmp[1].Trim().Equals("")) { strtmp[1] = "0"; }
                if (strtmp[2].Trim().Equals("")) { strtmp[2] = "0"; }
                int ngay = 0;
                int thang = 0;
                int nam = 0;
                if (_Language.Equals("vi"))
                {
                    ngay = Convert.ToInt32(strtmp[0]);
                    thang = Convert.ToInt32(strtmp[1]);
                    nam = Convert.ToInt32(strtmp[2]);
                }
                else
                {
                    ngay = Convert.ToInt32(strtmp[1]);
                    thang = Convert.ToInt32(strtmp[0]);
                    nam = Convert.ToInt32(strtmp[2]);
                }
                if (checkDateValidate(ngay, thang, nam))
                {
                    isValidate = true;
                    return true;

                }
                else
                {
                    isValidate = false;
                    this.Select(0, 2); return false;
                }

            }

        }
        /// <summary>
        /// Hàm trả về giá trị ngày thàng năm không được null.
        /// </summary>
        public DateTime GetValue2()
        {
            // An empty field gives DateTime.Now here, while GetValueDefaul gives the fixed value
            // from GetdateTimeNull, which a caller can compare against to detect an empty field.
            if (isTextNull)
            {
                return DateTime.Now;
            }
            else
            {
                return Date_DatabaseType;
            }
        }
        public DateTime GetValueDefaul()
        {
            if (isTextNull)
            {
                return GetdateTimeNull();
            }
            else
            {
                return Date_DatabaseType;
            }
        }
        private DateTime GetdateTimeNull()
        { return new DateTime(1970, 1, 1); }
        /// <summary>
        /// Kiểm tra nếu text rỗng thì gán AllowNull bằng false(Nghĩa là bọc bên ngoài điều kiện #region Check Validate)
        /// </summary>
        bool AllowNull_ = true;
        public bool AllowNull
        {
            get
            {
                // When true, an entirely empty field passes checkDateValidate() and IsValidate.
                // When false it fails, read as day 0.
                return AllowNull_;
            }
            set
            {
                AllowNull_ = value;
            }
        }
        /// <summary>
        /// Gates validation on focus loss: OnLeave and OnLostFocus skip checkDateValidate() while
        /// it is false. The owning form's Deactivate sets it false, and Activated and the end of
        /// OnCreateControl set it true.
        /// </summary>
        private bool AllowNoValidate_ = true;
        /// <summary>
        /// Kiểm tra ngày tháng trong textBox có bình thường không
        /// </summary>
        public bool AllowNoValidate
        {
            get
            {
                return AllowNoValidate_;
            }
            set
            {
                AllowNoValidate_ = value;
            }
        }
        /// <summary>
        /// Decides whether checkDateValidate() and ValidateIFS show an error dialog. It is cleared
        /// during OnLostFocus, OnCreateControl, form deactivation and form closing.
        /// </summary>
        public bool isShowAlert = true;
        private void IFS2008_DateTextBox_Activated(object sender, EventArgs e)
        {
            AllowNoValidate = true;
            isShowAlert = true;

        }

        private void IFS2008_DateTextBox_Deactivate(object sender, EventArgs e)
        {
            // While the form is inactive, leaving the box neither validates nor alerts, so
            // switching to another window does not raise a dialog.
            AllowNoValidate = false;
            isShowAlert = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The form's events are hooked only if the box is already on a form when it is
            // created.
            if (FindForm() != null)
            {
                FindForm().FormClosing += new FormClosingEventHandler(IFS2008_DateTextBox_FormClosing);

                FindForm().Deactivate += new EventHandler(IFS2008_DateTextBox_Deactivate);

                FindForm().Activated += new EventHandler(IFS2008_DateTextBox_Activated);

            }

            // Alerts are off while the initial text is set, so the validation in the condition
            // stays silent. With isSetTextAuto, a valid non-empty text is replaced by today's date
            // when displayDateDefault is true, and the field is cleared in every other case.
            // Alerts and validation are switched back on afterwards.
            isShowAlert = false;
            if (isSetTextAuto)
            {
                if (displayDateDefault && checkDateValidate() && !isTextNull)
                {
                    thisDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                    string strday = thisDate.Day.ToString();
                    string strmonth = thisDate.Month.ToString();
                    if (strday.Length == 1) { strday = "0" + strday; }
                    if (strmonth.Length == 1) { strmonth = "0" + strmonth; }
                    if (_Language.Equals("vi"))
                    {
                        Text = string.Format("{0}/{1}/{2}", strday, strmonth, thisDate.Year);
                    }
                    else
                    {
                        Text = string.Format("{0}/{1}/{2}", strmonth, strday, thisDate.Year);
                    }
                }
                else
                {
                    Text = "";
                }
            }
            isShowAlert = true;
            AllowNoValidate = true;
        }

        private void IFS2008_DateTextBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once closing is not cancelled, alerts go off, so validation triggered as focus
            // leaves during the close stays silent.
            if (!e.Cancel)
            {
                this.isShowAlert = false;
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Enter (character 13) moves focus on like Tab. The Tab press is sent only with
            // keyPressActive, but the Tab release is sent in both cases.
            if (e.KeyChar == 13)
            {
                // Without user32 (Mono) the focus moves on at once, after the year is completed.
                try
                {
                    if (keyPressActive)
                    {
                        keybd_event(0x09, 0, 0, (UIntPtr)0);//'Tab
                    }
                    keybd_event(0x09, 0, 2, (UIntPtr)0);
                }
                catch (TypeLoadException)
                {
                    if (keyPressActive)
                    {
                        twoValueEnd();
                        this.FindForm().SelectNextControl(this, true, true, true, true);
                    }
                }
                // Runs after the synthetic keystroke as well, so a two-digit year typed before
                // Enter is completed either way.
                twoValueEnd();
            }
        }
        /// <summary>
        /// Kiểm tra ngày tháng và báo lỗi nếu không hợp lệ
        /// </summary>
        public bool ValidateIFS()
        {
            // Runs the silent IsValidate check. On failure it alerts when isShowAlert is set and
            // returns focus and the day selection to the box. Unlike checkDateValidate() it never
            // raises DateTimeChangerEventArgs.
            bool valid = IsValidate;
            if (!valid)
            {
                if (isShowAlert)
                {
                    alert.showDialog("Ngày tháng không hợp lệ", alertStyle.Error);
                }
                this.Focus();
                this.Select(0, 2);
            }
            return valid;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The mask requires digits at positions 0-1, 3-4 and 6-9 with literal slashes at 2 and 5.
        /// This gives the ten-character text that the length checks and fixed selection offsets in
        /// this class rely on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Mask = "00/00/0000";
            this.ValidatingType = typeof(System.DateTime);
        }
    }
}
