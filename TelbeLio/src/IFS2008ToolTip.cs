/*
 * Shows a picture balloon with a yellow text label next to a control, sized to fit its text and
 * placed inside the control's form. Setting SetToolTipText sizes it through reSize. Show walks up
 * from the control's container with GetParentForm, summing container offsets into iX and iY, then
 * picks one of four positions and images. isEnd, which stops that walk, is cleared only by Hide,
 * so a Hide must come between one walk and the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class IFS2008ToolTip : UserControl
    {
        private Control m_controlParent;
        private bool m_blShow = false;
        /// <summary>
        /// iX and iY hold the summed Locations of the containers between the anchored control and
        /// its form; Show adds them to the control's own Location only when ishasContainer is set.
        /// </summary>
        int iX;
        int iY;
        bool ishasContainer = false;
        /// <summary>
        /// Stops the recursive walk once a Form has been reached.
        /// </summary>
        bool isEnd = false;
        /// <summary>
        /// Keeps the recursive calls of one walk from reseeding iX and iY; Show clears it first.
        /// </summary>
        bool isSeeded = false;

        public IFS2008ToolTip()
        {
            InitializeComponent();

            ptBox.Click += new EventHandler(ptBox_Click);
            lbContent.Click += new EventHandler(lbContent_Click);
        }

        void lbContent_Click(object sender, EventArgs e)
        {
            Hide();
        }

        void ptBox_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Changes Width and Height by how much the label's size changed, with 5 extra pixels of
        /// height. For example, at the designer Width of 153, a 500-pixel-wide line exceeds 3 ×
        /// 153, so Width becomes 229 and the label 209. Then 500 / 209 gives 2 rows with a
        /// remainder, so 3 rows of the font's height.
        /// </summary>
        private void reSize(String strContent)
        {
            Size currentSize = TextRenderer.MeasureText(strContent, lbContent.Font);
            int lbHeight = lbContent.Height;
            if (currentSize.Width > Width * 3)
            {
                Width = Width + Width / 2;
            }
            lbContent.Width = Width - 20;
            int tempWidth = lbContent.Width;
            int maxWidth = lbContent.Width;
            int newHeight = 0;
            // A measured height above one font line means the text has line breaks. Each line is
            // put in the auto-sized label in turn to add up heights and find the widest line.
            // AutoSize is turned off again so the explicit size set below holds.
            if (currentSize.Height / lbContent.Font.Height > 1)
            {
                String[] arrStr = strContent.Split('\n');
                lbContent.AutoSize = true;
                foreach (String oneString in arrStr)
                {
                    lbContent.Text = oneString;
                    newHeight += lbContent.Height;
                    if (maxWidth < lbContent.Width)
                    {
                        maxWidth = lbContent.Width;
                    }
                }
                lbContent.AutoSize = false;
            }
            else
            {
                int row = (int)(currentSize.Width / lbContent.Width);
                if (currentSize.Width % lbContent.Width != 0)
                {
                    row++;
                }
                newHeight = row * lbContent.Font.Height;
                // Trades rows for width while half the height exceeds a third of the label width,
                // widening maxWidth by a share of itself for each row dropped, and never goes
                // below one row.
                while (newHeight / 2 > lbContent.Width / 3 && row > 1)
                {
                    row--;
                    newHeight = row * lbContent.Font.Height;
                    maxWidth = maxWidth + maxWidth / row;
                }
            }

            lbContent.Text = strContent;
            lbContent.Height = newHeight;
            lbContent.Width = maxWidth;
            Width = Width + lbContent.Width - tempWidth;
            Height = Height + lbContent.Height - lbHeight + 5;
        }

        public System.Windows.Forms.Control SetForControl
        {
            get
            {
                return m_controlParent;
            }
            set
            {
                m_controlParent = value;
            }
        }

        public bool blIsShow
        {
            get
            {
                return m_blShow;
            }
            set
            {
                m_blShow = value;
            }
        }

        public string SetToolTipText
        {
            get
            {
                return lbContent.Text;
            }
            set
            {
                lbContent.Text = value;
                reSize(value);
            }
        }

        public new void Show()
        {
            if (m_controlParent != null)
            {
                ishasContainer = false;
                isSeeded = false;
                Control FormParent = GetParentForm(m_controlParent.Parent);
                this.Parent = FormParent;

                FormParent.Click += new EventHandler(FormParent_Click);

                int FormHeight = FormParent.Height;
                int FormWidth = FormParent.Width;
                int iControlX = m_controlParent.Location.X;
                int iControlY = m_controlParent.Location.Y;
                int iControlHeight = m_controlParent.Height;
                int iControlWidth = m_controlParent.Width;
                if (ishasContainer)
                {
                    iControlX += iX;
                    iControlY += iY;
                }
                // The balloon goes below the control if it and a 20-pixel margin fit above the
                // form's bottom edge, otherwise above it. It is left-aligned with the control if
                // it fits the form's width, otherwise its right edge meets the control's right
                // edge.
                if (FormHeight - (iControlY + iControlHeight + Height + 20) >= 0)
                {
                    if (FormWidth - (iControlX + Width) >= 0)
                    {
                        this.Location = new Point(iControlX, iControlY + iControlHeight);
                        ptBox.Image = Resource.SMART_PNG01;
                    }
                    else
                    {
                        this.Location = new Point(iControlX - Width + iControlWidth, iControlY + iControlHeight);
                        ptBox.Image = Resource.SMART02_PNG;
                    }

                }
                else
                {
                    if (FormWidth - (iControlX + Width) >= 0)
                    {
                        this.Location = new Point(iControlX, iControlY - Height);
                        ptBox.Image = Resource.SMART04_PNG;
                    }
                    else
                    {
                        this.Location = new Point(iControlX - Width + iControlWidth, iControlY - Height);
                        ptBox.Image = Resource.SMART03_PNG;
                    }
                }

                FormParent.Controls.Add(this);
            }
            this.BringToFront();
            this.Visible = true;
            // Clears the horizontal offset left by this walk; the next Show seeds it afresh.
            iX = 0;
        }

        void FormParent_Click(object sender, EventArgs e)
        {
            Hide();
        }

        public void TextBoxToolTip_LostFocus(Object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// A failed cast to Form throws and is swallowed, which is how a container is told from a
        /// form. Each container's parent Location is added to iX and iY. Example: a control in a
        /// panel at (10,20) inside a group box at (5,5) seeds (10,20), adds (5,5) to give (15,25),
        /// and recurses on the group box. That call finds its parent is a form and returns it.
        /// </summary>
        Control GetParentForm(Control parent)
        {
            bool isMdiChild = false;
            if (!isSeeded)
            {
                isSeeded = true;
                iX = parent.Location.X;
                iY = parent.Location.Y;
            }
            try
            {
                if (((Form)parent).IsMdiChild)
                {
                    isMdiChild = true;
                }
                isEnd = true;
            }
            catch { }

            Control parent1 = parent;
            parent1.Name = parent.Name;
            if (parent1.Parent != null && !isEnd)
            {
                ishasContainer = true;
                try
                {
                    if (((Form)parent1.Parent).IsMdiChild)
                    {
                        isMdiChild = true;

                    }
                    isEnd = true;
                }
                catch
                {
                    iX += parent1.Parent.Location.X;
                    iY += parent1.Parent.Location.Y;
                }
                if (!isEnd)
                {
                    parent1 = GetParentForm(parent1.Parent);
                    ishasContainer = true;
                }
                else
                {
                    // Both branches end at the form: a non-MDI form goes through one more call
                    // that returns it at once, and an MDI child is returned directly.
                    if (!isMdiChild)
                    {
                        parent1 = GetParentForm(parent1.Parent);
                    }
                    else
                    {
                        parent1 = parent1.Parent;
                    }
                }
            }
            return parent1;
        }

        public void TextBoxToolTip_GotFocus(Object sender, EventArgs e)
        {
            if (blIsShow)
            {
                SetForControl = (Control)sender;
                Show();
            }
            else Hide();
        }

        public new void Hide()
        {
            // Clearing isEnd lets the next GetParentForm walk climb past containers again.
            isEnd = false;
            base.Hide();
        }
    }
}
