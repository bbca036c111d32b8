/*
 * Builds a fixed dialog in code where the user types or browses to a .sql file and runs it.
 * Browsing fills the text box, and the update button checks that the file exists, reads it whole,
 * hands the text to the inherited m_updateData object, then reports success or passes any
 * exception to ExceptionHandler.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IFS;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Console command "Update Database Sql": runs an SQL update file (by default one of the
    /// program's Update folder) on the working year's database.
    /// </summary>
    public class frmUpdateDatabase : frmParent
    {
        /// <summary>
        /// Public, so code outside the form can preset the path before the user presses the update
        /// button.
        /// </summary>
        public TextBox txtFile = new TextBox();
        private Button btnBrowse = new Button();
        private Button btnUpdate = new Button();

        public frmUpdateDatabase()
        {
            this.Name = "frmUpdateDatabase";
            this.Text = "Cập nhật cơ sở dữ liệu từ file SQL";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(480, 76);
            txtFile.Name = "txtFile";
            txtFile.SetBounds(8, 10, 430, 22);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.SetBounds(442, 9, 30, 24);
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Text = "&Cập nhật";
            btnUpdate.SetBounds(372, 42, 100, 26);
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.Controls.Add(txtFile);
            this.Controls.Add(btnBrowse);
            this.Controls.Add(btnUpdate);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "SQL (*.sql)|*.sql";
                // The dialog starts in the Update subfolder next to the running executable.
                dlg.InitialDirectory = Path.Combine(Application.StartupPath, "Update");
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // File.Exists returns false for an empty or malformed path, so a blank box gives this
            // warning instead of an exception.
            if (!File.Exists(txtFile.Text))
            {
                alert.showDialog("Không tìm thấy file " + txtFile.Text, alertStyle.Warning);
                return;
            }
            try
            {
                // The entire file goes out as a single text command, not split into statements.
                m_updateData.ExcuteNonQuery2(File.ReadAllText(txtFile.Text), CommandType.Text, null, null, null);
                alert.showDialog("Cơ sở dữ liệu đã được cập nhật thành công.", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                // A failure while reading or executing lands here, so the success message above is
                // skipped.
                ExceptionHandler.Process(ex);
            }
        }
    }
}
