using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;

namespace TelbeLio
{
    public class IFS2008_ToolTip : ToolTip
    {
        /// <summary>
        /// The initial font comes from the shared frmParent.m_Font, so that field must already be
        /// set when any instance is constructed.
        /// </summary>
        private Font font = frmParent.m_Font;
        /// <summary>
        /// The native font last sent to the tool tip's window; it is deleted when the next one
        /// replaces it, and at Dispose.
        /// </summary>
        private IntPtr hFont = IntPtr.Zero;
        public IFS2008_ToolTip()
        {
            InitializeComponent();
            this.IsBalloon = true;
            setFontToolTip(this, font);
        }
        public IFS2008_ToolTip (string title, ToolTipIcon icon)
        {
            InitializeComponent();
            // AutomaticDelay is set before AutoPopDelay because it also resets the other delays;
            // reversing the order would overwrite the 8000 ms value.
            this.AutomaticDelay = 100;
            this.AutoPopDelay = 8000;
            this.IsBalloon = true;
            this.ToolTipTitle = title;
            this.UseAnimation = true;
            this.UseFading = true;
            this.ToolTipIcon = icon;
            setFontToolTip(this, font);
        }

        public Font TooltipFont
        {
            get { return font; }
            // Setting this property applies the font to the native window at once, not just on the
            // next show.
            set { font = value; setFontToolTip(this, font); }
        }
        public void setFontToolTip (ToolTip tooltip, Font toolTipFont)
        {
            // Reads ToolTip's non-public Handle property through reflection, since ToolTip exposes
            // no public window handle, then sends WM_SETFONT straight to that native window. Each
            // call creates a new HFONT via ToHfont; the one it replaces is deleted. Under Mono the
            // tool tip has no native window (nor user32), so it keeps its own font.
            if (Type.GetType("Mono.Runtime") != null)
                return;
            IntPtr hOldFont = hFont;
            hFont = toolTipFont.ToHfont();
            Win32.SendMessage((IntPtr) typeof(ToolTip).InvokeMember("Handle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty, null, tooltip, null), Win32.WM_SETFONT, hFont, IntPtr.Zero);
            if (hOldFont != IntPtr.Zero)
                Win32.DeleteObject(hOldFont);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (hFont != IntPtr.Zero)
            {
                Win32.DeleteObject(hFont);
                hFont = IntPtr.Zero;
            }
        }
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    class Win32
    {
        public const UInt32 WM_SETFONT = 0x0030;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, UInt32 msg, 
           IntPtr wParam, IntPtr lParam);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
