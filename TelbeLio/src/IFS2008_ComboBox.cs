using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// ComboBox of the library: while keyPressActive is set, Enter moves the focus to the next
    /// control, as in the other IFS2008 input controls.
    /// </summary>
    public class IFS2008_ComboBox : ComboBox
    {
        private bool keypress = true;

        public bool keyPressActive
        {
            get { return keypress; }
            set { keypress = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (keypress && e.KeyChar == (char)13 && this.Parent != null)
            {
                e.Handled = true;
                this.Parent.SelectNextControl(this, true, true, true, true);
            }
        }
    }
}
