/*
 * Combines a masked date text box and a FarsiLibrary calendar picker in one control and keeps the
 * two in step. Typing raises the text box's change event. Its handler stores the date or null in
 * objCurrent, moves the calendar to it and raises DateValidEventArgs. Picking a date in the
 * calendar calls SetDateTime, which writes the text box, objCurrent and the calendar together.
 * SetLanguages holds language text shared by every instance.
 */
using System;
using System.Windows.Forms;
using FarsiLibrary.Win;
using FarsiLibrary.Win.Enums;
using FarsiLibrary.Win.Controls;

namespace TelbeLio
{
    /// <summary>
    /// A date text box with a calendar button beside it. GetDateTime returns null when the text is
    /// empty, and the last valid date otherwise; IsValidDate is false while the text is invalid.
    /// </summary>
    public class faDateTimePicker : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Null or a boxed DateTime; this is the only value GetDateTime reports.
        /// </summary>
        object objCurrent;
        private int _iWidth = 250;
        private int _iHeight = 230;
        private int _theme;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private FarsiLibrary.Win.Controls.FADatePickerConverter faDatePickerConverter1;
        private System.Windows.Forms.Panel panel1;
        private IFS2008_DateTextBox txtDateTime;

        public faDateTimePicker()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Copies the text box's static language code into the shared SetLanguages field before
            // the calendar is rebuilt.
            SetLanguages.strLanguage = IFS2008_DateTextBox._Language;
            SetLanguage();
            this.txtDateTime.DateTimeChangerEventArgs += new IFS2008_DateTextBox.DateTimeChangerEventHandler(txtDateTime_DateTimeChangerEventArgs);
            this.txtDateTime.Text = "";
            // Subscribed only after SetLanguage, because that call replaces
            // faDatePickerConverter1; a handler attached earlier would sit on the disposed
            // instance.
            this.faDatePickerConverter1.SelectedDateTimeChanged += new EventHandler(faDatePickerConverter1_SelectedDateTimeChanged);
            // Invalid-date messages start switched off; IsShowMessage turns them back on.
            this.txtDateTime.isShowAlert = false;

        }

        void faDatePickerConverter1_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            SetDateTime(this.faDatePickerConverter1.SelectedDateTime);
        }

        /// <summary>
        /// obj is expected to be null or a DateTime, since any other type fails the cast. Listeners
        /// are notified in both cases, so they should check IsValidDate or GetDateTime.
        /// </summary>
        void txtDateTime_DateTimeChangerEventArgs(object obj)
        {
            if (obj == null)
            {
                this.objCurrent = obj;
            }
            else
            {
                this.objCurrent = (DateTime)obj;
                this.faDatePickerConverter1.SelectedDateTime = (DateTime)obj;
            }
            if (DateValidEventArgs != null)
                DateValidEventArgs(this);
        }

        public delegate void DateValidEventHandler(faDateTimePicker sender);

        public event DateValidEventHandler DateValidEventArgs;
        public bool IsValidDate
        {
            get { return this.txtDateTime.isValidate; }
            set { this.txtDateTime.isValidate = value; }
        }

        public bool IsShowMessage
        {
            get { return this.txtDateTime.isShowAlert; }
            set { this.txtDateTime.isShowAlert = value; }
        }

        public int WidthCalendar
        {
            get { return this._iWidth; }
            set { this._iWidth = value; }
        }
        /// <summary>
        /// Read only by SetLanguage, which runs in the constructor, so setting this afterwards does
        /// not restyle the calendar. 1 and 2 pick the other two themes; any other value falls back
        /// to the same theme as 0.
        /// </summary>
        public int SetTheme
        {
            get { return this._theme; }
            set { this._theme = value; }
        }
        public int HeightCalendar
        {
            get { return this._iHeight; }
            set { this._iHeight = value; }
        }

        /// <summary>
        /// Replaces the calendar built in InitializeComponent with a fresh Gregorian one that has
        /// no null state, a theme taken from _theme, and a start date of today at midnight. Unlike
        /// the first instance, it is given no Dock setting.
        /// </summary>
        private void SetLanguage()
        {            
            this.faDatePickerConverter1.Dispose();
            this.faDatePickerConverter1 = null;
            this.faDatePickerConverter1 = new FADatePickerConverter();
            this.faDatePickerConverter1.CalendarType = CalendarTypes.Gregorian;
            this.faDatePickerConverter1.IsNull = false;
            this.faDatePickerConverter1.Name = "faDatePickerConverter1";
            this.faDatePickerConverter1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDatePickerConverter1.Location = new System.Drawing.Point(0, 0);
            this.faDatePickerConverter1.Size = new System.Drawing.Size(20, 20);
            this.faDatePickerConverter1.StringLanguage = "";
            this.faDatePickerConverter1.TabIndex = 22;
            switch (this._theme)
            {
                case 0:
                    this.faDatePickerConverter1.Theme = ThemeTypes.Office2007;
                    break;
                case 1:
                    this.faDatePickerConverter1.Theme = ThemeTypes.Office2007Black;
                    break;
                case 2:
                    this.faDatePickerConverter1.Theme = ThemeTypes.Office2007Blue;
                    break;
                default:
                    this.faDatePickerConverter1.Theme = ThemeTypes.Office2007;
                    break;
            }
            this.faDatePickerConverter1.SelectedDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
            // Removing before adding keeps the new instance in panel2 only once.
            this.panel2.Controls.Remove(this.faDatePickerConverter1);
            this.panel2.Controls.Add(this.faDatePickerConverter1);
        }

        /// <summary>
        /// Updates all three places so the text, the stored value and the calendar agree.
        /// </summary>
        public void SetDateTime(DateTime dateTime)
        {
            this.txtDateTime.Date_DatabaseType = dateTime;
            this.objCurrent = dateTime;
            this.faDatePickerConverter1.SelectedDateTime = dateTime;
        }

        /// <summary>
        /// The argument is ignored. Passing null selects this overload, because null cannot convert
        /// to DateTime. The stored value becomes null while the calendar shows the current moment.
        /// </summary>
        public void SetDateTime(object objNull)
        {
            this.txtDateTime.Text = "";
            this.objCurrent = null;
            this.faDatePickerConverter1.SelectedDateTime = DateTime.Now;
        }
        public object GetDateTime()
        {
            return this.objCurrent;
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.faDatePickerConverter1 = new FarsiLibrary.Win.Controls.FADatePickerConverter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDateTime = new IFS2008_DateTextBox(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.faDatePickerConverter1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(158, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 21);
            this.panel2.TabIndex = 0;
            // 
            // faDatePickerConverter1
            // 
            this.faDatePickerConverter1.CalendarType = FarsiLibrary.Win.Enums.CalendarTypes.Gregorian;
            this.faDatePickerConverter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faDatePickerConverter1.IsNull = false;
            this.faDatePickerConverter1.Location = new System.Drawing.Point(0, 0);
            this.faDatePickerConverter1.Name = "faDatePickerConverter1";
            this.faDatePickerConverter1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.faDatePickerConverter1.Size = new System.Drawing.Size(20, 21);
            this.faDatePickerConverter1.StringLanguage = "";
            this.faDatePickerConverter1.TabIndex = 0;
            this.faDatePickerConverter1.TextHorizontalAlignment = FarsiLibrary.Win.Enums.TextAlignment.Center;
            this.faDatePickerConverter1.TextVerticalAlignment = FarsiLibrary.Win.Enums.TextAlignment.Center;
            this.faDatePickerConverter1.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2007Blue;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDateTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 21);
            this.panel1.TabIndex = 1;
            // 
            // txtDateTime
            // 
            this.txtDateTime.Date_DatabaseType = new System.DateTime(2008, 9, 22, 0, 0, 0, 0);
            this.txtDateTime.displayDateDefault = true;
            this.txtDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDateTime.keyPressActive = true;
            this.txtDateTime.Language = "vi";
            this.txtDateTime.Location = new System.Drawing.Point(0, 0);
            this.txtDateTime.Mask = "00/00/0000";
            this.txtDateTime.Name = "txtDateTime";
            this.txtDateTime.Size = new System.Drawing.Size(158, 20);
            this.txtDateTime.TabIndex = 0;
            this.txtDateTime.Text = "22092008";
            this.txtDateTime.Text_DateDatabaseType = "2008/09/22";
            this.txtDateTime.ValidatingType = typeof(System.DateTime);
            // 
            // faDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "faDateTimePicker";
            this.Size = new System.Drawing.Size(178, 21);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }




    /// <summary>
    /// Static text shared by every picker: a language code plus error messages in two languages.
    /// </summary>
    public class SetLanguages
    {
        public static string strLanguage = "vi";
        public static string msgErrVN = "Sai định dạng ngày tháng";
        public static string msgErrEN = "Invalid DateTime";
    }
}
