/*
 * A RadioButton with the same Enter-to-Tab focus movement and once-only change flag as the
 * checkbox control, but without arrow-key remapping. The change flag is set by mouse clicks, not
 * by CheckedChanged, so a click on a button that is already checked also counts. Selecting by
 * keyboard or from code does not set the flag. booHandeCheckedChanged stops the CheckedChanged
 * event from being raised without stopping the Checked change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TelbeLio
{
    public class IFS2008_RadioButton : RadioButton
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing field for keyPressActive; it starts true, so Enter moves focus by default.
        /// </summary>
        private bool keypress = true;
        public IFS2008_RadioButton()
        {
            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(IFS2008_RadioButton_KeyPress);
        }

        void IFS2008_RadioButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyPressActive)
            {
                // Character 13 is Enter; a Tab press and release are then synthesized.
                if (e.KeyChar.Equals((char)13))
                {
                    // Without user32 (Mono) the focus moves on at once.
                    try
                    {
                        keybd_event((byte)Keys.Tab, 0, (uint)0, (UIntPtr)0);
                        keybd_event((byte)Keys.Tab, 0, (uint)2, (UIntPtr)0);
                    }
                    catch (TypeLoadException)
                    {
                        this.FindForm().SelectNextControl(this, true, true, true, true);
                    }
                }
            }
        }

        

        public bool keyPressActive
        {
            get { return keypress; }
            set { keypress = value; }
        }

        bool isCheckedChanged = false;
        /// <summary>
        /// Returns true once after a mouse click and clears the flag, so a second call returns
        /// false.
        /// </summary>
        public bool isChangeValue()
        {
            if (isCheckedChanged == true)
            {
                isCheckedChanged = false;
                return true;
            }
            return false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            isCheckedChanged = true;
        }

        public bool booHandeCheckedChanged = false;
        /// <summary>
        /// While booHandeCheckedChanged is true, Checked still changes but handlers get no
        /// CheckedChanged event.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (booHandeCheckedChanged == false)
            {
                base.OnCheckedChanged(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
