/*
 * A dialog with a read-only box showing the installation ID from setContent and a box for the
 * serial. OK hands the trimmed serial to clsSerial.setSerial and closes with DialogResult.OK.
 * Cancel or Esc closes with DialogResult.Cancel and passes nothing on.
 */
using System;
using System.Windows.Forms;

namespace BRISANEX
{
    /// <summary>
    /// Asks for the serial of this installation: shows its ID; OK stores the serial typed in.
    /// </summary>
    public class frmRegister : Form
    {
        private TextBox txtID = new TextBox();
        private TextBox txtSerial = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmRegister()
        {
            this.Name = "frmRegister";
            this.Text = "Đăng ký sử dụng";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(360, 110);
            Label lblID = new Label();
            lblID.Text = "Mã cài đặt";
            lblID.SetBounds(12, 15, 90, 20);
            Label lblSerial = new Label();
            lblSerial.Text = "Số đăng ký";
            lblSerial.SetBounds(12, 45, 90, 20);
            txtID.ReadOnly = true;
            txtID.SetBounds(108, 12, 240, 22);
            txtSerial.SetBounds(108, 42, 240, 22);
            btnOK.Text = "&Đồng ý";
            btnOK.SetBounds(180, 74, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "&Thoát";
            btnCancel.SetBounds(268, 74, 80, 26);
            // A button's DialogResult closes the modal dialog without a click handler;
            // CancelButton below makes Esc do the same.
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { lblID, txtID, lblSerial, txtSerial, btnOK, btnCancel });
            // Enter runs btnOK_Click, so the serial is passed on as a click would.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the installation ID the serial is asked for.
        /// </summary>
        public void setContent(string strID)
        {
            txtID.Text = strID;
            // Clearing the box keeps a reused dialog from showing a serial typed for an earlier
            // ID.
            txtSerial.Text = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsSerial.setSerial(txtSerial.Text.Trim());
            // Setting DialogResult closes the modal dialog, so the caller sees OK only once
            // setSerial has returned.
            this.DialogResult = DialogResult.OK;
        }
    }
}
