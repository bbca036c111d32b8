/*
 * Edits and saves the database connection. The constructor fills five fields from the connection
 * in use. Saving checks them, writes them to a plain XML file, encrypts that into the config file
 * frmMain reads, and deletes the plain copy. When the window is a child of frmMain, saving closes
 * it and hands control to frmMain.showConfig to connect again; otherwise it only closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using IFS;
using IFS2008_Util;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Connection setup: server, system database, user, password and port. Saving writes
    /// XML\Config.ifs, encrypted with frmMain.m_strPassToEncrypt, then connects again through
    /// frmMain.showConfig (which opens the log in window).
    /// </summary>
    public class frmConfig : frmParent
    {
        private TextBox txtServer = new TextBox();
        private TextBox txtDatabase = new TextBox();
        private TextBox txtUser = new TextBox();
        private TextBox txtPassword = new TextBox();
        private TextBox txtPort = new TextBox();
        private Button btnSave = new Button();
        private Button btnClose = new Button();

        public frmConfig()
        {
            this.Name = "frmConfig";
            this.Text = "Thiết lập kết nối";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(330, 210);
            addField("Máy chủ", txtServer, 0);
            addField("Cơ sở dữ liệu", txtDatabase, 1);
            addField("Người dùng", txtUser, 2);
            addField("Mật khẩu", txtPassword, 3);
            addField("Cổng", txtPort, 4);
            txtPassword.UseSystemPasswordChar = true;
            btnSave.Name = "btnSave";
            btnSave.Text = "&Lưu";
            btnSave.SetBounds(150, 172, 80, 26);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Name = "btnClose";
            btnClose.Text = "&Thoát";
            btnClose.SetBounds(238, 172, 80, 26);
            btnClose.Click += delegate { Close(); };
            this.Controls.Add(btnSave);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnSave;
            // The fields start from the connection in use, or from the defaults of a local server.
            string[] arr = frmMain.m_arrstrCon;
            // Indexes 0, 2, 3 and 4 of frmMain.m_arrstrCon hold the server, user, password and
            // port; the database name comes from the system connection string instead. A null
            // server falls back to localhost and an empty port to 5432.
            txtServer.Text = arr[0] ?? "localhost";
            txtDatabase.Text = frmMain.m_strConDBSYS.Length > 0 ? getDatabase(frmMain.m_strConDBSYS) : "";
            txtUser.Text = arr[2] ?? "";
            txtPassword.Text = arr[3] ?? "";
            txtPort.Text = string.IsNullOrEmpty(arr[4]) ? "5432" : arr[4];
        }

        /// <summary>
        /// Lays out one labelled field per row, 30 pixels apart; row 4 puts the label at y 135 and
        /// the box at y 132, just above the buttons at 172. Each box is renamed txt0 to txt4 by its
        /// row.
        /// </summary>
        private void addField(string label, TextBox txt, int row)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.SetBounds(12, 15 + row * 30, 110, 20);
            txt.Name = "txt" + row;
            txt.SetBounds(128, 12 + row * 30, 190, 22);
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
        }

        /// <summary>
        /// Takes the text between Database= and the next semicolon, so the string must hold both;
        /// for Server=h;Database=ktoan;Port=5432 the result is ktoan.
        /// </summary>
        private static string getDatabase(string strCon)
        {
            int i = strCon.IndexOf("Database=") + 9;
            return strCon.Substring(i, strCon.IndexOf(';', i) - i);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtServer.Text.Trim() == "" || txtDatabase.Text.Trim() == "" || txtUser.Text.Trim() == "")
            {
                alert.showDialog("Bạn phải nhập máy chủ, cơ sở dữ liệu và người dùng.", alertStyle.Warning);
                return;
            }
            try
            {
                Directory.CreateDirectory(frmMain.m_strXMLPath);
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(frmMain.m_strConfigFile, settings))
                {
                    writer.WriteStartElement("Config");
                    writer.WriteElementString("Server", txtServer.Text.Trim());
                    writer.WriteElementString("Database", txtDatabase.Text.Trim());
                    writer.WriteElementString("Uid", txtUser.Text.Trim());
                    // The password is written exactly as typed, spaces included; the other fields
                    // are trimmed.
                    writer.WriteElementString("Pwd", txtPassword.Text);
                    writer.WriteElementString("Port", txtPort.Text.Trim());
                    writer.WriteEndElement();
                }
                // Only the encrypted copy is kept: the plain XML is deleted right after encryption
                // returns.
                CSupportMethod.EncryptFile(frmMain.m_strConfigFile, frmMain.m_strIFSConfigFile, frmMain.m_strPassToEncrypt);
                File.Delete(frmMain.m_strConfigFile);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
                // On failure the window stays open and no reconnection is tried.
                return;
            }
            // The main window is taken before Close; showConfig then runs after this window has
            // already closed.
            frmMain main = this.MdiParent as frmMain;
            Close();
            if (main != null)
                main.showConfig();
        }
    }
}
