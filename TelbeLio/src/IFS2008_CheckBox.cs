/*
 * A CheckBox that moves focus with the keyboard and records changes for polling. An Enter key
 * press is replayed as a synthetic Tab keystroke through user32, so focus moves to the next
 * control. The Up arrow is replayed as Shift+Tab and the Down arrow as Tab. A Checked change sets
 * a flag that isChangeValue reports once and then clears. Two properties switch parts of this off:
 * keyPressActive turns off the Enter handling, and HandledOnCheckChanged turns off the event and
 * the flag together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TelbeLio
{
    class win32
    {
        /// <summary>
        /// Declares user32 GetKeyState, which reports the up/down and toggle state of one virtual
        /// key.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll",
        CharSet = System.Runtime.InteropServices.CharSet.Auto,
        ExactSpelling = true)]
        public static extern short GetKeyState(int keyCode);
    }

    public class IFS2008_CheckBox : CheckBox
    {
        /// <summary>
        /// Synthesizes a keystroke into the system input queue; dwFlags 0 presses the key and 2
        /// releases it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for keyPressActive; it starts true, so Enter moves focus by default.
        /// </summary>
        private bool keypress = true ;
        public IFS2008_CheckBox()
        {
            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(IFS2008_CheckBox_KeyPress);
        }

        void IFS2008_CheckBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyPressActive)
            {
                // Character 13 is the carriage return that Enter produces in a KeyPress event.
                if (e.KeyChar.Equals((char)13))
                {
                    // Flag 0 is key down and flag 2 is key up; sending both makes Windows see a
                    // full Tab press, so focus moves to the next control in tab order. Without
                    // user32 (Mono) it moves there at once.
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

        /// <summary>
        /// Runs before the control handles arrow keys; returning true consumes the key, so the
        /// checkbox and its container never see it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up)
            {
                // Shift is pressed before Tab and released after it, so Windows reads the sequence
                // as Shift+Tab and moves focus backwards.
                keybd_event((byte)Keys.LShiftKey, 0x45, 0, (UIntPtr)0);
                keybd_event((byte)Keys.Tab, 0x45, 0, (UIntPtr)0);
                keybd_event((byte)Keys.Tab, 0x45, (uint)2, (UIntPtr)0); 
                keybd_event((byte)Keys.LShiftKey, 0x45, (uint)2, (UIntPtr)0); 
                return true;
            }
            if (keyData == Keys.Down)
            {
                keybd_event((byte)Keys.Tab, 0, (uint)0, (UIntPtr)0);
                keybd_event((byte)Keys.Tab, 0, (uint)2, (UIntPtr)0);
                return true;
            }
            // Any key other than Up and Down gets the normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
             base.OnKeyDown(e);
            
        }

        public bool keyPressActive
        {
            get { return keypress; }
            set { keypress = value; }
        }

        bool isCheckedChanged = false;
        /// <summary>
        /// Reads and clears the flag. After one change the first call returns true and later calls
        /// return false until Checked changes again.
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
        bool _HandledOnCheckChanged = false;
        public bool HandledOnCheckChanged { get { return _HandledOnCheckChanged; } set { _HandledOnCheckChanged = value; } }
        /// <summary>
        /// With HandledOnCheckChanged set, Checked still changes but no CheckedChanged event is
        /// raised and the flag stays clear, so code can change the value silently.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (_HandledOnCheckChanged == false)
            {
                base.OnCheckedChanged(e);
                isCheckedChanged = true;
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
