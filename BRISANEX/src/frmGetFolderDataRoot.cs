/*
 * Asks the PostgreSQL server for its data directory when the window loads and opens that path with
 * the shell on request. The static isformShow is true from the window's first showing until it
 * closes, so other code can tell whether one is open.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using IFS;
using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Shows the data folder of the database server (tray menu) and opens it.
    /// </summary>
    public class frmGetFolderDataRoot : Form
    {
        public static bool isformShow = false;
        private TextBox txtFolder = new TextBox();
        private Button btnOpen = new Button();

        public frmGetFolderDataRoot()
        {
            this.Name = "frmGetFolderDataRoot";
            this.Text = "Thư mục dữ liệu";
            this.ClientSize = new System.Drawing.Size(420, 80);
            txtFolder.Name = "txtFolder";
            txtFolder.ReadOnly = true;
            txtFolder.SetBounds(12, 12, 396, 22);
            btnOpen.Name = "btnOpen";
            btnOpen.Text = "&Mở";
            btnOpen.SetBounds(328, 44, 80, 26);
            btnOpen.Click += new EventHandler(btnOpen_Click);
            this.Controls.Add(txtFolder);
            this.Controls.Add(btnOpen);
            this.Load += new EventHandler(frmGetFolderDataRoot_Load);
            this.Shown += delegate { isformShow = true; };
            this.FormClosed += delegate { isformShow = false; };
        }

        private void frmGetFolderDataRoot_Load(object sender, EventArgs e)
        {
            try
            {
                // show data_directory returns a path on the server's file system, so opening it
                // works only where that path can be reached from this computer.
                txtFolder.Text = new CGetData(frmParent.m_strCon).GetDataAsString("show data_directory");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed load leaves the text empty; Process.Start then throws, and the handler
                // reports it, as it does for any path that cannot be opened.
                Process.Start(txtFolder.Text);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
