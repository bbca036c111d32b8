/*
 * Wraps a numeric text box in a user control that draws a dashed underline beneath it and
 * re-raises the box's focus, key-up and text events as its own. On every paint it also climbs the
 * parent chain to the first container whose type's short name starts with "frm". It then copies
 * that container's background colour into the inner box. The other properties pass reads and
 * writes straight to the inner box, and ReadOnly is also cached locally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class IFS2008_TextBoxNumberUnderline : UserControl
    {
        private bool _ReadOnly;

        public IFS2008_TextBoxNumberUnderline()
        {
            InitializeComponent();
            // Subscribed once, on the box created by InitializeComponent. Each handler re-raises
            // with this control as sender.
            TextBoxNumber.TextChanged += this.TextBoxNumber_TextChanged;
            TextBoxNumber.KeyUp += this.TextBoxNumber_KeyUp;
            TextBoxNumber.LostFocus += this.TextBoxNumber_LostFocus;
            TextBoxNumber.GotFocus += this.TextBoxNumber_GotFocus;
        }

        private void TextBoxNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (this._KeyUp != null)
            {
                // A fresh EventArgs replaces the KeyEventArgs, so subscribers cannot tell which
                // key was released.
                this._KeyUp(this, new EventArgs());
            }
        }

        private void TextBoxNumber_GotFocus(object sender, EventArgs e)
        {
            if (this._GotFocus != null)
            {
                this._GotFocus(this, new EventArgs());
            }
        }

        private void TextBoxNumber_LostFocus(object sender, EventArgs e)
        {
            if (this._LostFocus != null)
            {
                this._LostFocus(this, new EventArgs());
            }
        }

        private void TextBoxNumber_TextChanged(object sender, EventArgs e)
        {
            if (this._TextChanged != null)
            {
                // Unlike the other forwarders, this passes the original EventArgs through.
                this._TextChanged(this, e);
            }
        }

        public event EventHandler _TextChanged;

        public event EventHandler _KeyUp;

        public event EventHandler _LostFocus;

        public event EventHandler _GotFocus;

        private void IFS2008_TextBoxNumberUnderline_Paint(object sender, PaintEventArgs e)
        {
            
                #region "Draw Line Dot"
                // Draws on a Graphics made from the window handle rather than the one in e, and
                // disposes it and the pen itself.
                Graphics g = Graphics.FromHwnd(this.Handle);
                Pen p = new Pen(Color.Black, 1);
                int height = TextBoxNumber.Height;
                int x1 = TextBoxNumber.Left;
                // With the layout from InitializeComponent (Left 0, height 15), this segment runs
                // from (0,10) to (5,10).
                Point pt1 = new Point(x1, height - 5);
                Point pt2 = new Point(5, height - 5);
                g.DrawLine(p, pt1, pt2);
                int intCount = 0;


                // Steps of 3 pixels, drawing only on even steps, give 3-pixel dashes and 3-pixel
                // gaps along y equal to the box height. For a width of 141, i takes 47 values from
                // 0 to 138 and 24 dashes are drawn, the last from x 141 to 144.
                for (int i = 0; i < TextBoxNumber.Width; i = i + 3)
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
                do
                {
                    if (t == null)
                        t = this.Parent;
                    else
                        t = t.Parent;

                    if (t == null)
                        break;

                    typename = t.GetType().ToString();


                    // Keeps the three characters after the last dot, so "App.frmMain" becomes
                    // "frm" and ends the loop. A name without a dot is compared whole.
                    if (typename.LastIndexOf(".") != -1 && typename.Length >= 3)
                        typename = typename.Substring(typename.LastIndexOf(".") + 1, 3);
               }
                while (typename.Equals("frm") != true);



                // Runs on every paint, so whenever a matching ancestor exists it overrides any
                // colour set through setBackColor. With no match, t ends up null and the colour is
                // left alone.
                if (t != null)
                  TextBoxNumber.BackColor =t.BackColor;
         
            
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
            get { return TextBoxNumber.Text; }
            set
            {
                
                TextBoxNumber.Text = value;
            }
        }

        public object setValue
        {
            get { return TextBoxNumber.Value; }
            set { TextBoxNumber.Value = value; }
        }

        public int setMaxLength
        {
            get { return TextBoxNumber.MaxLength; }
            set { TextBoxNumber.MaxLength = value; }
        }

        public Font setFont
        {
            get { return TextBoxNumber.Font; }
            set { TextBoxNumber.Font = value; }
        }

        public Color setBackColor
        {
            get { return TextBoxNumber.BackColor; }
            set { TextBoxNumber.BackColor = value; }
        }

        public HorizontalAlignment setTextAlign
        {
            get { return TextBoxNumber.TextAlign; }
            set { TextBoxNumber.TextAlign = value; }
        }


        private bool keyup = true;
        public bool keyupActive
        {
            get { return this.keyup; }
            set { this.keyup = value; }
        }

        /// <summary>
        /// The getter returns the cached flag, so setting ReadOnly on the inner box directly leaves
        /// this value stale.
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
                TextBoxNumber.ReadOnly = value;
            }
        }
        public IFS2008_TextBoxNumber TextBoxNumberIFS
        {
            get { return TextBoxNumber; }
            // Assigning only swaps the field: the new box is not added to Controls, and the
            // constructor's event forwarding stays on the old box.
            set { TextBoxNumber = value; }
        }

        #endregion

        /// <summary>
        /// This hides Control.Focus rather than overriding it, so the redirect applies only when
        /// called through this class's type.
        /// </summary>
        public bool Focus()
        {
            return this.TextBoxNumber.Focus();
        }

        public void SelectAll()
        {
            this.TextBoxNumber.Focus();
            this.TextBoxNumber.SelectAll();
        }


    }
}
