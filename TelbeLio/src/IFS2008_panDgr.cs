/*
 * Hosts a read-only grid that slides beneath a companion control. The down strip shows the
 * companion and moves the grid below it, and the up strip hides the companion and moves the grid
 * to its place. referGb must be called first, and each layout method recomputes sizes via getSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace TelbeLio
{
    public partial class IFS2008_panDgr : UserControl
    {


        /// <summary>
        /// Set by referGb. The layout methods use it, and Parent, without null checks.
        /// </summary>
        Control ctr = null;

        public int DefaultTop =0;
        public int DefaultLeft = 0;
        public int DefaultHeight = 0;
        public int DefaultWidth = 0;

        public int ShowDetailTop = 0;
        public int ShowDetailHeight = 0;

       

        

       
        public IFS2008_panDgr()
        {
            InitializeComponent();
        }

        public void referGb(Control ctr)
        {
            this.ctr = ctr;
        }

        /// <summary>
        /// With parent height 500 and ctr at Top 20, Height 100: DefaultHeight is 450,
        /// ShowDetailTop is 123 and ShowDetailHeight is 344.
        /// </summary>
        public void getSize()
        {
            DefaultTop = ctr.Top;
            DefaultLeft = ctr.Left;
            DefaultHeight = this.Parent.Height - ctr.Top - 30;
            DefaultWidth = this.Parent.Width - ctr.Left;

            ShowDetailTop = ctr.Top + ctr.Height + 3;
            ShowDetailHeight = DefaultHeight - ctr.Height - 6;
        }

        public void HideDetail()
        {
            getSize();


            ctr.Visible = false;
            this.Top = DefaultTop;
            this.Height = DefaultHeight;


        }

        public void ShowDetail()
        {

            getSize();
            ctr.Visible = true;

            this.Top = ShowDetailTop;
            this.Height = ShowDetailHeight;
        }


        public void visibleChanged()
        {
            getSize();
            // With parent width 800 and ctr.Left 10, DefaultWidth is 790 and ctr becomes 780 wide.
            // Top is left unchanged.
            ctr.Width = DefaultWidth-ctr.Left;
            this.Width = DefaultWidth;
            this.Height = ShowDetailHeight;
        }

        

        private void pbxDow_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void pbxUp_Click(object sender, EventArgs e)
        {
            HideDetail();            
        }

        private void pbxDow_MouseEnter(object sender, EventArgs e)
        {
            this.pbxDow.BackColor = SystemColors.ControlLight;
        }

        private void pbxDow_MouseLeave(object sender, EventArgs e)
        {
            this.pbxDow.BackColor = SystemColors.ActiveBorder;
        }

        private void pbxUp_MouseEnter(object sender, EventArgs e)
        {
            this.pbxUp.BackColor = SystemColors.ControlLight;
        }

        private void pbxUp_MouseLeave(object sender, EventArgs e)
        {
            this.pbxUp.BackColor = SystemColors.ActiveBorder;
        }
    }
}
