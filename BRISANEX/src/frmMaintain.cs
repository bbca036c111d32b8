/*
 * Runs VACUUM ANALYZE on the database named by frmParent.m_strCon when Bảo trì is pressed, reports
 * completion in the status label or hands any error to ExceptionHandler, and keeps a static flag
 * for whether the form is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IFS;
using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Database maintenance (tray menu): VACUUM ANALYZE of the working year's database.
    /// </summary>
    public class frmMaintain : Form
    {
        /// <summary>
        /// Set true on Shown and false on FormClosed; with several instances open, it holds
        /// whichever event came last.
        /// </summary>
        public static bool isformShow = false;
        private Button btnRun = new Button();
        private Label lblStatus = new Label();

        public frmMaintain()
        {
            this.Name = "frmMaintain";
            this.Text = "Bảo trì dữ liệu";
            this.ClientSize = new System.Drawing.Size(340, 90);
            lblStatus.SetBounds(12, 12, 316, 30);
            btnRun.Name = "btnRun";
            btnRun.Text = "&Bảo trì";
            btnRun.SetBounds(248, 52, 80, 26);
            btnRun.Click += new EventHandler(btnRun_Click);
            this.Controls.Add(lblStatus);
            this.Controls.Add(btnRun);
            this.Shown += delegate { isformShow = true; };
            this.FormClosed += delegate { isformShow = false; };
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The status text changes only when this call returns without throwing.
                new CUpdateData(frmParent.m_strCon).ExcuteNonQuery2("VACUUM ANALYZE", CommandType.Text, null, null, null);
                lblStatus.Text = "Đã bảo trì dữ liệu.";
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
