// Stand-in for the FarsiLibrary.Win date picker, used by TelbeLio/src/faDateTimePicker.cs
// (the calendar button next to its date text box). FADatePickerConverter is a small control that
// shows the selected date (Gregorian, or Persian year/month/day) with a drop-down arrow; a click
// opens a month calendar, and picking a day sets SelectedDateTime.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarsiLibrary.Win.Enums;

namespace FarsiLibrary.Win.Enums
{
    public enum CalendarTypes
    {
        Gregorian,
        Persian
    }

    /// <summary>Placement of the date text. Only Center is used by the project; Near and Far complete it.</summary>
    public enum TextAlignment
    {
        Near,
        Center,
        Far
    }

    public enum ThemeTypes
    {
        Office2007,
        Office2007Black,
        Office2007Blue
    }
}

namespace FarsiLibrary.Win
{
    /// <summary>Colours of the picker for each theme.</summary>
    internal static class ThemeColors
    {
        public static void Get(ThemeTypes theme, out Color back, out Color fore, out Color border)
        {
            switch (theme)
            {
                case ThemeTypes.Office2007Black:
                    back = Color.FromArgb(83, 83, 83); fore = Color.White; border = Color.FromArgb(45, 45, 45);
                    break;
                case ThemeTypes.Office2007Blue:
                    back = Color.FromArgb(221, 234, 251); fore = Color.FromArgb(21, 66, 139); border = Color.FromArgb(101, 147, 207);
                    break;
                default:
                    back = Color.FromArgb(240, 240, 240); fore = Color.Black; border = Color.FromArgb(160, 160, 160);
                    break;
            }
        }
    }
}

namespace FarsiLibrary.Win.Controls
{
    public class FADatePickerConverter : Control
    {
        private const int ButtonWidth = 18;

        private DateTime selectedDateTime = DateTime.Today;
        private bool isNull;
        private CalendarTypes calendarType = CalendarTypes.Gregorian;
        private ThemeTypes theme = ThemeTypes.Office2007;
        private TextAlignment horizontal = TextAlignment.Near;
        private TextAlignment vertical = TextAlignment.Center;
        private string stringLanguage = "";
        private ToolStripDropDown dropDown;
        private MonthCalendar calendar;
        private bool settingCalendar;

        public FADatePickerConverter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Size = new Size(120, 21);
            ApplyTheme();
        }

        /// <summary>Raised when SelectedDateTime changes to a different value.</summary>
        public event EventHandler SelectedDateTimeChanged;

        public DateTime SelectedDateTime
        {
            get { return selectedDateTime; }
            set
            {
                bool changed = value != selectedDateTime || isNull;
                selectedDateTime = value;
                isNull = false;
                Invalidate();
                if (changed)
                    OnSelectedDateTimeChanged(EventArgs.Empty);
            }
        }

        /// <summary>True when no date is shown; setting SelectedDateTime clears it.</summary>
        public bool IsNull
        {
            get { return isNull; }
            set { isNull = value; Invalidate(); }
        }

        /// <summary>Calendar used for the shown text. The drop-down month view is always Gregorian.</summary>
        public CalendarTypes CalendarType
        {
            get { return calendarType; }
            set { calendarType = value; Invalidate(); }
        }

        /// <summary>Culture name used to format Gregorian dates; empty means the current culture.</summary>
        public string StringLanguage
        {
            get { return stringLanguage; }
            set { stringLanguage = value ?? ""; Invalidate(); }
        }

        public ThemeTypes Theme
        {
            get { return theme; }
            set { theme = value; ApplyTheme(); }
        }

        public TextAlignment TextHorizontalAlignment
        {
            get { return horizontal; }
            set { horizontal = value; Invalidate(); }
        }

        public TextAlignment TextVerticalAlignment
        {
            get { return vertical; }
            set { vertical = value; Invalidate(); }
        }

        /// <summary>The shown text: empty when IsNull, else the date in the chosen calendar.</summary>
        private string DisplayText
        {
            get
            {
                if (isNull)
                    return "";
                if (calendarType == CalendarTypes.Persian)
                {
                    PersianCalendar pc = new PersianCalendar();
                    DateTime d = selectedDateTime < pc.MinSupportedDateTime ? pc.MinSupportedDateTime : selectedDateTime;
                    return string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}",
                        pc.GetYear(d), pc.GetMonth(d), pc.GetDayOfMonth(d));
                }
                return selectedDateTime.ToString("d", FormatCulture());
            }
        }

        protected virtual void OnSelectedDateTimeChanged(EventArgs e)
        {
            EventHandler handler = SelectedDateTimeChanged;
            if (handler != null)
                handler(this, e);
        }

        private CultureInfo FormatCulture()
        {
            if (stringLanguage.Length > 0)
            {
                try { return CultureInfo.GetCultureInfo(stringLanguage); }
                catch (ArgumentException) { }
            }
            return CultureInfo.CurrentCulture;
        }

        private void ApplyTheme()
        {
            Color back, fore, border;
            ThemeColors.Get(theme, out back, out fore, out border);
            BackColor = back;
            ForeColor = fore;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color back, fore, border;
            ThemeColors.Get(theme, out back, out fore, out border);
            Rectangle bounds = ClientRectangle;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;

            int buttonWidth = Math.Min(ButtonWidth, bounds.Width);
            bool rtl = RightToLeft == RightToLeft.Yes;
            Rectangle button = new Rectangle(rtl ? bounds.Left : bounds.Right - buttonWidth, bounds.Top, buttonWidth, bounds.Height);
            Rectangle textArea = new Rectangle(rtl ? button.Right : bounds.Left, bounds.Top, bounds.Width - buttonWidth, bounds.Height);

            if (textArea.Width > 4)
            {
                using (StringFormat format = new StringFormat())
                using (Brush brush = new SolidBrush(Enabled ? fore : SystemColors.GrayText))
                {
                    format.Alignment = ToStringAlignment(horizontal);
                    format.LineAlignment = ToStringAlignment(vertical);
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    Rectangle inner = Rectangle.Inflate(textArea, -2, 0);
                    e.Graphics.DrawString(DisplayText, Font, brush, inner, format);
                }
            }

            using (Pen pen = new Pen(border))
            {
                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                if (textArea.Width > 0)
                    e.Graphics.DrawLine(pen, rtl ? button.Right : button.Left, bounds.Top, rtl ? button.Right : button.Left, bounds.Bottom);
            }
            // Down arrow in the button.
            int cx = button.Left + button.Width / 2, cy = button.Top + button.Height / 2;
            Point[] arrow = { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (Brush arrowBrush = new SolidBrush(Enabled ? fore : SystemColors.GrayText))
                e.Graphics.FillPolygon(arrowBrush, arrow);
            if (Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -2, -2));
        }

        private static StringAlignment ToStringAlignment(TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Center: return StringAlignment.Center;
                case TextAlignment.Far: return StringAlignment.Far;
                default: return StringAlignment.Near;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                ShowCalendar();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.Space)
            {
                ShowCalendar();
                e.Handled = true;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>Opens the month calendar below the control; picking a day selects it and closes.</summary>
        private void ShowCalendar()
        {
            if (dropDown == null)
            {
                calendar = new MonthCalendar();
                calendar.MaxSelectionCount = 1;
                calendar.DateSelected += delegate (object s, DateRangeEventArgs args)
                {
                    if (settingCalendar)
                        return;
                    dropDown.Close();
                    // Keep the time of day of the current value; only the date is picked.
                    SelectedDateTime = args.Start.Date + selectedDateTime.TimeOfDay;
                };
                ToolStripControlHost host = new ToolStripControlHost(calendar);
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                dropDown = new ToolStripDropDown();
                dropDown.Padding = Padding.Empty;
                dropDown.Items.Add(host);
            }
            Color back, fore, border;
            ThemeColors.Get(theme, out back, out fore, out border);
            calendar.TitleBackColor = border;
            calendar.TitleForeColor = Color.White;
            settingCalendar = true;
            try
            {
                calendar.SetDate(isNull ? DateTime.Today : selectedDateTime.Date);
            }
            finally
            {
                settingCalendar = false;
            }
            dropDown.Show(this, new Point(RightToLeft == RightToLeft.Yes ? Width - calendar.Width : 0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Dispose();
                dropDown = null;
                calendar = null;
            }
            base.Dispose(disposing);
        }
    }
}
