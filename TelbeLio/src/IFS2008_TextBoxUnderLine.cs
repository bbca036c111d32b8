/*
 * Puts one text box inside a user control that draws a dotted underline below it and re-raises the
 * box's key-up, focus and text events with the user control as sender. Painting also walks up the
 * parents to a type whose name after the last dot begins with "frm" and gives the text box that
 * container's BackColor. The properties forward text, length, font, colour, alignment and
 * read-only state to the inner box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class IFS2008_TextBoxUnderLine : UserControl
    {
        private bool _ReadOnly;

        public IFS2008_TextBoxUnderLine()
        {
            InitializeComponent();
            // Wired after InitializeComponent, because the box only exists once that call has run.
            ifS2008_TextBox1.TextChanged += this.ifS2008_TextBox1_TextChanged;
            ifS2008_TextBox1.KeyUp += this.ifS2008_TextBox1_KeyUp;
            ifS2008_TextBox1.LostFocus += this.ifS2008_TextBox1_LostFocus;
            ifS2008_TextBox1.GotFocus += this.ifS2008_TextBox1_GotFocus;
        }

        private void ifS2008_TextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (this._KeyUp != null)
            {
                // The KeyEventArgs is dropped, so key data does not reach subscribers of _KeyUp.
                this._KeyUp(this, new EventArgs());
            }
        }

        private void ifS2008_TextBox1_GotFocus(object sender, EventArgs e)
        {
            if (this._GotFocus != null)
            {
                this._GotFocus(this, new EventArgs());
            }
        }

        private void ifS2008_TextBox1_LostFocus(object sender, EventArgs e)
        {
            if (this._LostFocus != null)
            {
                this._LostFocus(this, new EventArgs());
            }
        }

        private void ifS2008_TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this._TextChanged != null)
            {
                // Passes the box's own EventArgs through unchanged.
                this._TextChanged(this, e);
            }
        }

        public event EventHandler _TextChanged;

        public event EventHandler _KeyUp;

        public event EventHandler _LostFocus;

        public event EventHandler _GotFocus;

        private void IFS2008_TextBoxDot_Paint(object sender, PaintEventArgs e)
        {
            
                #region "Draw line dot"
                // The Graphics comes from the handle, not from e, and both it and the pen are
                // disposed explicitly below.
                Graphics g = Graphics.FromHwnd(this.Handle);
                Pen p = new Pen(Color.Black, 1);
                int height = ifS2008_TextBox1.Height;
                int x1 = ifS2008_TextBox1.Left;
                // Short stroke 5 pixels above the box's bottom, from its Left to x 5. With Left 0
                // and height 14, it spans (0,9) to (5,9).
                Point pt1 = new Point(x1, height - 5);
                Point pt2 = new Point(5, height - 5);
                g.DrawLine(p, pt1, pt2);
                int intCount = 0;
                // Dashes run from i+3 to i+6 at y equal to the box height, on every other 3-pixel
                // step. So i=0 draws 3 to 6, i=3 is skipped, and i=6 draws 9 to 12.
                for (int i = 0; i < ifS2008_TextBox1.Width; i = i + 3)
                {
                    if ((intCount % 2) == 0)
                    {
                        pt1 = new Point(i + 3, height);
                        pt2 = new Point(i + 6, height);
                        g.DrawLine(p, pt1, pt2);
                    }
                    intCount++;
                }
                p.Dispose();
                g.Dispose();
                #endregion
                Control t;
                t = null;
                string typename = "";
                // Starts at this.Parent and climbs. Breaking on null means no ancestor matched,
                // and t stays null.
                do
                {
                    if (t == null)
                        t = this.Parent;
                    else
                        t = t.Parent;

                    if (t == null)
                        break;

                    typename = t.GetType().ToString();


                    // Shortens the name to the three characters after the last dot before the
                    // comparison with "frm".
                    if (typename.LastIndexOf(".") != -1 && typename.Length >= 3)
                        typename = typename.Substring(typename.LastIndexOf(".") + 1, 3);
               }
                while (typename.Equals("frm") != true);



                // Reapplied on every paint, so a BackColor set through setBackColor is replaced
                // whenever such an ancestor is found.
                if (t != null)
                    ifS2008_TextBox1.BackColor = t.BackColor;
        }

        #region "property"

        private bool isTransparent_ = true;
        public bool isTransparent
        {
            get { return isTransparent_; }
            set { isTransparent_ = value; }
        }
        public string setText
        {
            get { return ifS2008_TextBox1.Text; }
            set { ifS2008_TextBox1.Text = value; }
        }

        public int setMaxLength
        {
            get { return ifS2008_TextBox1.MaxLength; }
            set { ifS2008_TextBox1.MaxLength = value; }
        }

        public Font setFont
        {
            get { return ifS2008_TextBox1.Font; }
            set { ifS2008_TextBox1.Font = value; }
        }

        public Color setBackColor
        {
            get { return ifS2008_TextBox1.BackColor; }
            set { ifS2008_TextBox1.BackColor = value; }
        }

        public HorizontalAlignment setTextAlign
        {
            get { return ifS2008_TextBox1.TextAlign; }
            set { ifS2008_TextBox1.TextAlign = value; }
        }

        private bool keyup = true;
        public bool keyupActive
        {
            get { return this.keyup; }
            set { this.keyup = value; }
        }

        /// <summary>
        /// Stored here and pushed to the inner box. Reading returns the stored copy, not the box's
        /// current flag.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this._ReadOnly;
            }
            set
            {
                this._ReadOnly = value;
                ifS2008_TextBox1.ReadOnly = value;
            }
        }
        #endregion

        /// <summary>
        /// Control.Focus is only hidden, so the redirect to the inner box happens only through this
        /// type.
        /// </summary>
        public bool Focus()
        {
            return ifS2008_TextBox1.Focus();
        }

        /// <summary>
        /// Focuses the inner box before selecting all its text.
        /// </summary>
        public void SelectAll()
        {
            this.ifS2008_TextBox1.Focus();
            this.ifS2008_TextBox1.SelectAll();
        }


    }
}
