/*
 * Hosts one date box filling a user control and draws a dashed underline beneath it directly on
 * the control's window. The line is black once all ten date characters are present, and otherwise
 * in the parent's background colour, which hides it. It is redrawn on Paint and on text changes,
 * and erased when Delete is released. Date properties, Focus and SelectAll forward to the inner
 * box, and Load copies the shared static _Language into the box's Language property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using IFS2008_DataAccess;
namespace TelbeLio
{
    public class IFS2008_DateTextBoxUnderLine : UserControl
    {
        private System.ComponentModel.IContainer components;
        public IFS2008_DateTextBox DateText;
        public static string _Language = "vi";
        public IFS2008_DateTextBoxUnderLine()
        {
            InitializeComponent();
            this.DateText.TextChanged += new EventHandler(DateText_TextChanged);
        }
        /// <summary>
        /// Requires Parent to be set by paint time, because the box takes the parent's background
        /// colour here.
        /// </summary>
        private void IFS2008_DateTextBoxUnderLine_Paint(object sender, PaintEventArgs e)
        {
            drawLine();
            this.DateText.BackColor = this.Parent.BackColor;
        }
        /// <summary>
        /// Draws a segment from the box's left edge to x = 5, five pixels above the box height,
        /// then dashes along its width. Example: with width 65 the loop runs i = 0, 3, ..., 63 and
        /// draws on every second step, giving 11 three-pixel dashes at y = height + 2 (x 3-6, 9-12,
        /// ..., 63-66).
        /// </summary>
        private void drawLine()
        {
            Graphics grap = Graphics.FromHwnd(this.Handle);
            Pen p;
            if (this.DateText.Text.Length == 10)
            {
                p = new Pen(Color.Black, 1);
            }
            else
            {
                p = new Pen(this.Parent != null ? this.Parent.BackColor : this.BackColor, 1);
            }
            int height = this.DateText.Height;
            int left = this.DateText.Left;
            Point p1 = new Point(left, height - 5);
            Point p2 = new Point(5, height - 5);
            grap.DrawLine(p, p1, p2);
            int count = 0;
            for (int i = 0; i < this.DateText.Width; i += 3)
            {
                if (count % 2 == 0)
                {
                    p1 = new Point(i + 3, height + 2);
                    p2 = new Point(i + 6, height + 2);
                    grap.DrawLine(p, p1, p2);
                }
                count++;
            }
            p.Dispose();
            grap.Dispose();
        }
        /// <summary>
        /// Releasing Delete repaints the same segments in the parent's background colour, so this
        /// handler also needs a parent.
        /// </summary>
        private void DateText_KeyUp(object sender, KeyEventArgs e)
        {
            Graphics grap = Graphics.FromHwnd(this.Handle);
            if (e.KeyData == Keys.Delete)
            {
                Pen p = new Pen(this.Parent.BackColor, 1);
                int height = this.DateText.Height;
                int left = this.DateText.Left;
                Point p1 = new Point(left, height - 5);
                Point p2 = new Point(5, height - 5);
                grap.DrawLine(p, p1, p2);
                int count = 0;
                for (int i = 0; i < this.DateText.Width; i += 3)
                {
                    if (count % 2 == 0)
                    {
                        p1 = new Point(i + 3, height + 2);
                        p2 = new Point(i + 6, height + 2);
                        grap.DrawLine(p, p1, p2);
                    }
                    count++;
                }
            }
        }
        private void DateText_TextChanged(object sender, EventArgs e)
        {
            drawLine();
        }
        /// <summary>
        /// Gán giá trị ngày tháng dưới dạng DateTime
        /// </summary>
        public DateTime Date_DatabaseType
        {
            get
            {
                return DateText.Date_DatabaseType;
            }
            set
            {
                DateText.Date_DatabaseType = value;
            }
        }
        /// <summary>
        /// Gán giá trị ngày thấng dưới dạng String
        /// </summary>
        public string Text_DateDatabaseType
        {
            get { return DateText.Text_DateDatabaseType; }
            set
            {
                DateText.Text_DateDatabaseType = value;
            }
        }
        /// <summary>
        /// Set lại màu background cho dateTextBox
        /// </summary>
        public Color setBackColor
        {
            get { return DateText.BackColor; }
            set { DateText.BackColor = value; }
        }
        /// <summary>
        /// Gán giá trị dưới dạng chuỗi
        /// </summary>
        public string setText
        {
            get { return DateText.Text; }
            set { DateText.Text = value; }
        }
        /// <summary>
        /// kiêm tra ngày tháng có là rỗng hay không?
        /// </summary>
        public bool isTextNull
        {
            get { return DateText.isTextNull; }
        }
        /// <summary>
        /// Lấy giá trị ngày
        /// </summary>
        public int Date
        {
            get { return DateText.Date; }
        }
        /// <summary>
        /// Lấy giá trị tháng
        /// </summary>
        public int Month
        {
            get { return DateText.Month; }
        }
        /// <summary>
        /// Lấy giá trị năm
        /// </summary>
        public int Year
        {
            get { return DateText.Year; }
        }
        /// <summary>
        /// ngôn ngữ sử dụng
        /// vi.Đề mặc
        /// en.tiếng anh
        /// </summary>
        public string Language
        {
            // Writes the static value shared by every underline control. It reaches the inner box
            // only when Load copies it.
            get { return _Language; }
            set { _Language = value; }
        }
        /// <summary>
        /// focut vào field ngày tháng
        /// </summary>
        /// <returns></returns>
        public bool Focus()
        {
            // Hides the non-virtual Control.Focus, so only calls made through this type reach the
            // inner box.
            return DateText.Focus();
        }
        /// <summary>
        /// select toàn bộ dữ liệu trong ngày tháng
        /// </summary>
        public void SelectAll()
        { DateText.Focus(); DateText.SelectAll(); }

        private bool valueDefaultDate = true;
        /// <summary>
        /// giá trị ngày tháng mặc đinh
        /// </summary>
        public bool displayDateDefault
        {
            get { return valueDefaultDate; }
            set
            {
                valueDefaultDate = value;
                // Today's date is filled in only when the year/month/day text starts with a slash,
                // which happens when the year part is blank. It is written without zero padding,
                // so day 5 of month 3 gives "5/3/" plus the year.
                if (Text_DateDatabaseType.Trim().Substring(0, 1).Equals("/") && displayDateDefault)
                {
                    if (_Language.Equals("vi"))
                    {
                        DateText.Text = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                    }
                    else
                    {
                        DateText.Text = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
                    }
                }
                else if (!displayDateDefault)
                {
                    DateText.Text = "";
                }
            }
        }

        private void IFS2008_DateTextBoxUnderLine_Load(object sender, EventArgs e)
        {
            DateText.Language = _Language;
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
        /// Several DateText setters below rewrite its Text, so the last of them decides the initial
        /// text, and DateText's OnCreateControl can replace it again.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DateText = new IFS2008_DateTextBox(this.components);
            this.SuspendLayout();
            // 
            // DateText
            // 
            this.DateText.AllowNoValidate = true;
            this.DateText.AllowNull = true;
            this.DateText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DateText.Date_DatabaseType = new System.DateTime(2009, 11, 20, 0, 0, 0, 0);
            this.DateText.displayDateDefault = true;
            this.DateText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateText.isValidate = true;
            this.DateText.keyPressActive = true;
            this.DateText.Language = "vi";
            this.DateText.Location = new System.Drawing.Point(0, 0);
            this.DateText.Mask = "00/00/0000";
            this.DateText.Name = "DateText";
            this.DateText.setCheckYearNow = false;
            this.DateText.setCheckYearNowEqual = false;
            this.DateText.Size = new System.Drawing.Size(65, 13);
            this.DateText.TabIndex = 0;
            this.DateText.Text = "20112009";
            this.DateText.Text_DateDatabaseType = "2009/11/20";
            this.DateText.ValidatingType = typeof(System.DateTime);
            this.DateText.Year = 2009;
            this.DateText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateText_KeyUp);
            this.DateText.TextChanged += new System.EventHandler(this.DateText_TextChanged);
            // 
            // IFS2008_DateTextBoxUnderLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.DateText);
            this.Name = "IFS2008_DateTextBoxUnderLine";
            this.Size = new System.Drawing.Size(65, 24);
            this.Load += new System.EventHandler(this.IFS2008_DateTextBoxUnderLine_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IFS2008_DateTextBoxUnderLine_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
