/*
 * Lets the user download a newer installer and run it elevated, while showing live progress. The
 * download button's handler deletes old .exe and .bat files from the temp folders and calls
 * DownloadFile, which starts an asynchronous WebClient transfer of the version held in the static
 * newVersion. ProgressChanged fills the speed, percent and size labels, using the shared stopwatch
 * for elapsed time. Completed either re-enables the button after a failed or cancelled transfer,
 * or closes the form and launches the downloaded file with the runas verb. compareVersion and
 * Installupdateimas are static helpers that need no form instance.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Diagnostics;
using System.IO;
using TelbeLio;
using Microsoft.Win32;
using System.Windows.Forms;namespace BRISANEX
{
    public class frmUpdateGarmeroOnline : frmParent
    {
        private RegistryKey strLink;
        /// <summary>
        /// Because it is static, a value set through the one-argument constructor also holds for
        /// later instances. It serves both as the last URL path segment and as the file name under
        /// C:\temp\download, and an empty value means no update is known.
        /// </summary>
        public static string newVersion="";
        private IFS2008_Label ifS2008_Label1;
        private IFS2008_Label labelSpeed;
        private IFS2008_ProgressBar progressBar;
        private IFS2008_Label ifS2008_Label2;
        private IFS2008_Label ifS2008_Label3;
        private IFS2008_Label labelPerc;
        private IFS2008_Label labelDownloaded;
        private IFS2008_GroupBox ifS2008_GroupBox1;
        private IFS2008_ButtonText ifS2008_ButtonText1;
        private IFS2008_ButtonText ifS2008_ButtonText2;
        private System.ComponentModel.IContainer components = null;

        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// DownloadFile replaces this with a fresh instance on each run, so the exit button cancels
        /// whichever instance is current.
        /// </summary>
        private System.Net.WebClient webClient = new System.Net.WebClient();
        /// <summary>
        /// DownloadFile starts it and Completed resets it, so in ProgressChanged the elapsed time
        /// covers only the current transfer.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        private bool isUpdateFromToolbar= true;

        public frmUpdateGarmeroOnline()
        {
            InitializeComponent();
        }

        public frmUpdateGarmeroOnline(string _newVersion)
        {
            InitializeComponent();
            newVersion = _newVersion;
        }

        /// <summary>
        /// Returns 0 for identical strings, 1 if the first string is higher at the first differing
        /// numeric segment, and -1 otherwise. Only segments present in both strings are compared,
        /// so "1.2" against "1.2.0" finds no difference and returns -1, as does any unequal pair
        /// where either string lacks a dot. Example: "1.10.0" against "1.9.5" compares 1 = 1, then
        /// 10 &gt; 9, and returns 1. A non-numeric segment makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public static int compareVersion(string strVersion1, string strVersion2)
        {
            int _return = -1;

            if (strVersion1 == strVersion2)
            {
                _return = 0;
            }
            else if (strVersion1.Contains(".") && strVersion2.Contains("."))
            {
                string[] array1 = strVersion1.Split('.');

                string[] array2 = strVersion2.Split('.');

                for (int i = 0; i < array1.Length && i < array2.Length; i++)
                {
                    if (Convert.ToInt32(array1[i]) > Convert.ToInt32(array2[i]))
                    {
                        _return = 1;
                        break;
                    }
                    else if (Convert.ToInt32(array1[i]) < Convert.ToInt32(array2[i]))
                    {
                        _return = -1;
                        break;
                    }
                }
            }

            return _return;
        }

        public void button1_Click(object sender, EventArgs e)
        {
            #region download
            // When no version is known, frmLogin.checkInternetConnected decides which
            // informational alert is shown, and nothing is downloaded.
            if (newVersion.Equals(""))
            {
                if (!frmLogin.checkInternetConnected("https://updates.example/update/"))
                    TelbeLio.alert.showDialog("Kết nối mạng và đăng nhập lại để kiểm tra  bản cập nhật mới", alertStyle.information);
                else TelbeLio.alert.showDialog("Chưa có phiên bản mới", alertStyle.information);

                return;
            }
            try
            {
                // The address carries no scheme here; DownloadFile adds one.
                string urlAddress = "updates.example/update/" + newVersion;

                //-------------begin delete file update before --------------------
                if (System.IO.Directory.Exists("C:/temp/"))
                {
                    foreach (string file in System.IO.Directory.GetFiles("C:/temp/", "*.exe"))
                    {
                        System.IO.File.Delete(file);
                    }
                    foreach (string file in System.IO.Directory.GetFiles("C:/temp/", "*.bat"))
                    {
                        System.IO.File.Delete(file);
                    }
                }
                if (System.IO.Directory.Exists("C:/temp/download/"))
                {
                    foreach (string file in System.IO.Directory.GetFiles("C:/temp/download/", "*.exe"))
                    {
                        System.IO.File.Delete(file);
                    }
                    foreach (string file in System.IO.Directory.GetFiles("C:/temp/download/", "*.bat"))
                    {
                        System.IO.File.Delete(file);
                    }
                }   
                //^^^^^^^^^^^^^--end--------------^^^^^^^^^^^^^^^^^^^^^^^^
                if (!System.IO.Directory.Exists("C:/temp/")){
                    System.IO.Directory.CreateDirectory("C:/temp/");
                }
                if (!System.IO.Directory.Exists("C:/temp/download/"))
                {
                    System.IO.Directory.CreateDirectory("C:/temp/download/");
                }
                
                // The button is disabled so a second transfer cannot start; Completed enables it
                // again.
                this.ifS2008_ButtonText1.Enabled = false;

                DownloadFile(urlAddress, "C:\\temp\\download\\" + newVersion);
            }
            catch (Exception)
            {
                return;
            }
            #endregion
        }

        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        public void DownloadFile(string urlAddress, string location)
        {
            using (webClient = new System.Net.WebClient())
                {
                    // The handlers are attached before the download starts, because
                    // DownloadFileAsync returns at once and its events arrive later.
                    webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Completed);
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);

                    // Over HTTPS only: the installer is run elevated, so it must come from the
                    // update server itself.
                    Uri URL = urlAddress.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ? new Uri(urlAddress) : new Uri("https://" + urlAddress);

                    sw.Start();

                    try
                    {
                        // Failures during the transfer reach Completed through e.Error; this catch
                        // only sees a failure to start it.
                        webClient.DownloadFileAsync(URL, location);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Shows the average speed since the start. For example, 2,097,152 bytes after 4 s
            // gives 2097152 / 1024 / 4 = "512.00 kb/s".
            labelSpeed.Text = string.Format("{0} kb/s", (e.BytesReceived / 1024d / sw.Elapsed.TotalSeconds).ToString("0.00"));
            progressBar.Value = e.ProgressPercentage;
            labelPerc.Text = e.ProgressPercentage.ToString() + "%";
            // Sizes are shown in mebibytes to two decimals, so 5,242,880 bytes appears as "5.00".
            labelDownloaded.Text = string.Format("{0} MB's / {1} MB's",
                (e.BytesReceived / 1024d / 1024d).ToString("0.00"),
                (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Reset stops the stopwatch and sets it to zero, so the next download's speed is
            // measured from zero elapsed time.
            sw.Reset();

            // A download that failed (no such file, a broken connection, a server that is not
            // the update server) brought no installer to run.
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("Download đã hủy bỏ.");
                this.ifS2008_ButtonText1.Enabled = true;
            }
            else
            {
                try
                {
                    MessageBox.Show("Download hoàn thành! Trình cài đặt sẽ tự động chạy ngay sau đây");

                    // The form closes before the installer starts. The installer is then launched
                    // through the runas verb, and WaitForExit blocks this handler until it ends.
                    this.ifS2008_ButtonText1.Enabled = true;
                    this.Close();
                    string fileupdate = "C:\\temp\\download\\" + newVersion;
                    Process p = new Process();
                    p.StartInfo.FileName = fileupdate;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.EnableRaisingEvents = false;
                    p.StartInfo.Verb = "runas";
                    // Wait until the process passes back an exit code 
                    p.Start();
                    p.WaitForExit();
                }
                catch (Exception ex)
                {
                    
                    // This catch also covers a declined elevation prompt, for which Process.Start
                    // throws Win32Exception, as well as a missing file.
                    TelbeLio.alert.showDialog("Đã có lỗi xảy ra", alertStyle.error);

                }
            }
        }
        public static bool Installupdateimas(string gFolder, string pathEnviroment)
        {
            bool _return = false;

            string batchfilename = System.IO.Path.Combine(pathEnviroment, "updateGARMERO.bat");
            if (!File.Exists(batchfilename))
            {
                pathEnviroment = pathEnviroment + "\\UpdateGARMERO";
                batchfilename = System.IO.Path.Combine(pathEnviroment, "updateGARMERO.bat");
            }
            if (!File.Exists(batchfilename))
            {
                _return = false;
                return _return;
            }
            RunBatchFile(gFolder, batchfilename);
            _return = true;
            return _return;
        }

        private static void RunBatchFile(string gFolder, string batchFileName)
        {
            // When batchFileName is already an absolute path, which is the case whenever
            // pathEnviroment is absolute, Path.Combine returns it unchanged and gFolder has no
            // effect.
            var path = System.IO.Path.Combine(gFolder, batchFileName);

            
            var proc = new ProcessStartInfo(path);
            // The runas verb only takes effect when UseShellExecute is true.
            proc.UseShellExecute = true;
            proc.WorkingDirectory = Path.GetDirectoryName(path);
        
            // Elevation through runas is requested only when the Windows major version is 6 or
            // above.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                proc.Verb = "runas";
            }


            using (var p = System.Diagnostics.Process.Start(proc))
            {
                p.WaitForExit();  // here we wait to the process launched by the bat file to end
                p.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.ifS2008_Label1 = new TelbeLio.IFS2008_Label();
            this.labelSpeed = new TelbeLio.IFS2008_Label();
            this.progressBar = new TelbeLio.IFS2008_ProgressBar();
            this.ifS2008_Label2 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label3 = new TelbeLio.IFS2008_Label();
            this.labelPerc = new TelbeLio.IFS2008_Label();
            this.labelDownloaded = new TelbeLio.IFS2008_Label();
            this.ifS2008_ButtonText1 = new TelbeLio.IFS2008_ButtonText();
            this.ifS2008_ButtonText2 = new TelbeLio.IFS2008_ButtonText();
            this.ifS2008_GroupBox1 = new TelbeLio.IFS2008_GroupBox();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ifS2008_Label1
            // 
            this.ifS2008_Label1.app1 = null;
            this.ifS2008_Label1.AutoSize = true;
            this.ifS2008_Label1.currHeight = 0;
            this.ifS2008_Label1.currWidth = 0;
            this.ifS2008_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label1.Location = new System.Drawing.Point(27, 33);
            this.ifS2008_Label1.Name = "ifS2008_Label1";
            this.ifS2008_Label1.NewFont = null;
            this.ifS2008_Label1.NewSize = 0F;
            this.ifS2008_Label1.Size = new System.Drawing.Size(94, 13);
            this.ifS2008_Label1.TabIndex = 0;
            this.ifS2008_Label1.Text = "Tốc độ download:";
            // 
            // labelSpeed
            // 
            this.labelSpeed.app1 = null;
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.currHeight = 0;
            this.labelSpeed.currWidth = 0;
            this.labelSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeed.Location = new System.Drawing.Point(118, 33);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.NewFont = null;
            this.labelSpeed.NewSize = 0F;
            this.labelSpeed.Size = new System.Drawing.Size(94, 13);
            this.labelSpeed.TabIndex = 1;
            this.labelSpeed.Text = "Tốc độ download:";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(30, 59);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(352, 23);
            this.progressBar.TabIndex = 2;
            // 
            // ifS2008_Label2
            // 
            this.ifS2008_Label2.app1 = null;
            this.ifS2008_Label2.AutoSize = true;
            this.ifS2008_Label2.currHeight = 0;
            this.ifS2008_Label2.currWidth = 0;
            this.ifS2008_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label2.Location = new System.Drawing.Point(245, 33);
            this.ifS2008_Label2.Name = "ifS2008_Label2";
            this.ifS2008_Label2.NewFont = null;
            this.ifS2008_Label2.NewSize = 0F;
            this.ifS2008_Label2.Size = new System.Drawing.Size(107, 13);
            this.ifS2008_Label2.TabIndex = 3;
            this.ifS2008_Label2.Text = "Phần trăm download:";
            // 
            // ifS2008_Label3
            // 
            this.ifS2008_Label3.app1 = null;
            this.ifS2008_Label3.AutoSize = true;
            this.ifS2008_Label3.currHeight = 0;
            this.ifS2008_Label3.currWidth = 0;
            this.ifS2008_Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label3.Location = new System.Drawing.Point(27, 94);
            this.ifS2008_Label3.Name = "ifS2008_Label3";
            this.ifS2008_Label3.NewFont = null;
            this.ifS2008_Label3.NewSize = 0F;
            this.ifS2008_Label3.Size = new System.Drawing.Size(77, 13);
            this.ifS2008_Label3.TabIndex = 4;
            this.ifS2008_Label3.Text = "% Hoàn thành:";
            // 
            // labelPerc
            // 
            this.labelPerc.app1 = null;
            this.labelPerc.currHeight = 0;
            this.labelPerc.currWidth = 0;
            this.labelPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPerc.Location = new System.Drawing.Point(353, 32);
            this.labelPerc.Name = "labelPerc";
            this.labelPerc.NewFont = null;
            this.labelPerc.NewSize = 0F;
            this.labelPerc.Size = new System.Drawing.Size(44, 23);
            this.labelPerc.TabIndex = 11;
            // 
            // labelDownloaded
            // 
            this.labelDownloaded.app1 = null;
            this.labelDownloaded.currHeight = 0;
            this.labelDownloaded.currWidth = 0;
            this.labelDownloaded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDownloaded.Location = new System.Drawing.Point(109, 94);
            this.labelDownloaded.Name = "labelDownloaded";
            this.labelDownloaded.NewFont = null;
            this.labelDownloaded.NewSize = 0F;
            this.labelDownloaded.Size = new System.Drawing.Size(169, 22);
            this.labelDownloaded.TabIndex = 10;
            // 
            // ifS2008_ButtonText1
            // 
            this.ifS2008_ButtonText1.AllowDrop = true;
            this.ifS2008_ButtonText1.app1 = null;
            this.ifS2008_ButtonText1.currHeight = 0;
            this.ifS2008_ButtonText1.currWidth = 0;
            this.ifS2008_ButtonText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_ButtonText1.Location = new System.Drawing.Point(99, 133);
            this.ifS2008_ButtonText1.Name = "ifS2008_ButtonText1";
            this.ifS2008_ButtonText1.NewFont = null;
            this.ifS2008_ButtonText1.NewSize = 0F;
            this.ifS2008_ButtonText1.Size = new System.Drawing.Size(75, 23);
            this.ifS2008_ButtonText1.TabIndex = 8;
            this.ifS2008_ButtonText1.Text = "&Tải";
            this.ifS2008_ButtonText1.UseVisualStyleBackColor = true;
            this.ifS2008_ButtonText1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ifS2008_ButtonText2
            // 
            this.ifS2008_ButtonText2.app1 = null;
            this.ifS2008_ButtonText2.currHeight = 0;
            this.ifS2008_ButtonText2.currWidth = 0;
            this.ifS2008_ButtonText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_ButtonText2.Location = new System.Drawing.Point(180, 133);
            this.ifS2008_ButtonText2.Name = "ifS2008_ButtonText2";
            this.ifS2008_ButtonText2.NewFont = null;
            this.ifS2008_ButtonText2.NewSize = 0F;
            this.ifS2008_ButtonText2.Size = new System.Drawing.Size(75, 23);
            this.ifS2008_ButtonText2.TabIndex = 9;
            this.ifS2008_ButtonText2.Text = "&Thoát";
            this.ifS2008_ButtonText2.UseVisualStyleBackColor = true;
            this.ifS2008_ButtonText2.Click += new System.EventHandler(this.ifS2008_ButtonText2_Click);
            // 
            // ifS2008_GroupBox1
            // 
            this.ifS2008_GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_GroupBox1.Controls.Add(this.labelDownloaded);
            this.ifS2008_GroupBox1.Controls.Add(this.labelPerc);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label1);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_ButtonText2);
            this.ifS2008_GroupBox1.Controls.Add(this.labelSpeed);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_ButtonText1);
            this.ifS2008_GroupBox1.Controls.Add(this.progressBar);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label2);
            this.ifS2008_GroupBox1.Controls.Add(this.ifS2008_Label3);
            this.ifS2008_GroupBox1.Location = new System.Drawing.Point(9, 6);
            this.ifS2008_GroupBox1.Name = "ifS2008_GroupBox1";
            this.ifS2008_GroupBox1.Size = new System.Drawing.Size(427, 188);
            this.ifS2008_GroupBox1.TabIndex = 12;
            this.ifS2008_GroupBox1.TabStop = false;
            // 
            // frmUpdateGarmeroOnline
            // 
            this.AllowReSizeForm = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(448, 201);
            this.Controls.Add(this.ifS2008_GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateGarmeroOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Garmero Online";
            this.Load += new System.EventHandler(this.frmUpdateGarmeroOnline_Load);
            this.ifS2008_GroupBox1.ResumeLayout(false);
            this.ifS2008_GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void ifS2008_ButtonText2_Click(object sender, EventArgs e)
        {
            // On a client with no transfer in progress, CancelAsync does nothing; during a
            // transfer it makes Completed report a cancelled download.
            webClient.CancelAsync();
            this.Close();
        }

        private void frmUpdateGarmeroOnline_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes designer components before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
