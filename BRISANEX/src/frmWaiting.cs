using System.Drawing;
using System.Windows.Forms;

namespace BRISANEX
{
    /// <summary>
    /// "Please wait" dialog: shown with ShowDialog while a worker thread runs; the worker's
    /// completion closes or disposes it on the UI thread.
    /// </summary>
    public class frmWaiting : Form
    {
        private Label lblMessage = new Label();
        private ProgressBar pgbWaiting = new ProgressBar();

        public frmWaiting()
        {
            this.Name = "frmWaiting";
            this.Text = "";
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 80);
            lblMessage.SetBounds(12, 12, 336, 24);
            pgbWaiting.SetBounds(12, 44, 336, 20);
            pgbWaiting.Style = ProgressBarStyle.Marquee;
            this.Controls.Add(lblMessage);
            this.Controls.Add(pgbWaiting);
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }
}
