using System;
using System.Drawing;
using System.Windows.Forms;
using TelbeLio;

namespace BRISANEX
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (!isExit)
            {
                return;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
        this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.trayStatusService = new System.Windows.Forms.ToolStripMenuItem();
        this.trayMaintainDB = new System.Windows.Forms.ToolStripMenuItem();
        this.trayGetFolderBase = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.trayExitApp = new System.Windows.Forms.ToolStripMenuItem();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.mainToolbar = new TelbeLio.IFS2008_ToolStrip();
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.tscbbMonth = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
        this.tscbbYear = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnLogin = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnLogout = new System.Windows.Forms.ToolStripButton();
        this.tsbSepa1 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnOpenMenuForm = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnConfig = new System.Windows.Forms.ToolStripButton();
        this.tsbSepa2 = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnDMBC = new System.Windows.Forms.ToolStripButton();
        this.sepaDMBC = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnColHeader = new System.Windows.Forms.ToolStripButton();
        this.sepaColHeader = new System.Windows.Forms.ToolStripSeparator();
        this.tbbtnMenuManage = new System.Windows.Forms.ToolStripButton();
        this.sepaMenuManage = new System.Windows.Forms.ToolStripSeparator();
        this.btnHuongDan = new System.Windows.Forms.ToolStripButton();
        this.statusBar = new TelbeLio.IFS2008_StatusStrip();
        this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
        this.StatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
        this.mainMenu = new TelbeLio.IFS2008_MenuStrip();
        this.mainToolbar.SuspendLayout();
        this.statusBar.SuspendLayout();
        this.SuspendLayout();
        // 
        // trayContextMenu
        // 
        this.trayContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.trayContextMenu.Name = "trayContextMenu";
        this.trayContextMenu.Size = new System.Drawing.Size(61, 4);
        // 
        // trayStatusService
        // 
        this.trayStatusService.Name = "trayStatusService";
        this.trayStatusService.Size = new System.Drawing.Size(32, 19);
        // 
        // trayMaintainDB
        // 
        this.trayMaintainDB.Name = "trayMaintainDB";
        this.trayMaintainDB.Size = new System.Drawing.Size(32, 19);
        // 
        // trayGetFolderBase
        // 
        this.trayGetFolderBase.Name = "trayGetFolderBase";
        this.trayGetFolderBase.Size = new System.Drawing.Size(32, 19);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(166, 6);
        // 
        // trayExitApp
        // 
        this.trayExitApp.Name = "trayExitApp";
        this.trayExitApp.Size = new System.Drawing.Size(32, 19);
        // 
        // timer1
        // 
        this.timer1.Interval = 300000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // mainToolbar
        // 
        this.mainToolbar.AutoSize = false;
        this.mainToolbar.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tscbbYear,
            this.tscbbMonth,
            this.toolStripSeparator5,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.tbbtnLogin,
            this.toolStripSeparator6,
            this.tbbtnLogout,
            this.tsbSepa1,
            this.tbbtnOpenMenuForm,
            this.toolStripSeparator7,
            this.tbbtnConfig,
            this.tsbSepa2,
            this.tbbtnDMBC,
            this.sepaDMBC,
            this.tbbtnColHeader,
            this.sepaColHeader,
            this.tbbtnMenuManage,
            this.sepaMenuManage,
            this.btnHuongDan});
        this.mainToolbar.Location = new System.Drawing.Point(0, 24);
        this.mainToolbar.Name = "mainToolbar";
        this.mainToolbar.Size = new System.Drawing.Size(1593, 31);
        this.mainToolbar.TabIndex = 14;
        // 
        // toolStripLabel1
        // 
        this.toolStripLabel1.Name = "toolStripLabel1";
        this.toolStripLabel1.Size = new System.Drawing.Size(50, 28);
        this.toolStripLabel1.Text = "Tháng";
        this.toolStripLabel1.Visible = false;
        // 
        // tscbbMonth
        // 
        this.tscbbMonth.AutoSize = false;
        this.tscbbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.tscbbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
        this.tscbbMonth.Name = "tscbbMonth";
        this.tscbbMonth.Size = new System.Drawing.Size(52, 28);
        this.tscbbMonth.Visible = false;
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
        this.toolStripSeparator5.Visible = false;
        // 
        // toolStripLabel2
        // 
        this.toolStripLabel2.Name = "toolStripLabel2";
        this.toolStripLabel2.Size = new System.Drawing.Size(41, 28);
        this.toolStripLabel2.Text = "Năm";
        // 
        // tscbbYear
        // 
        this.tscbbYear.AutoSize = false;
        this.tscbbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.tscbbYear.Name = "tscbbYear";
        this.tscbbYear.Size = new System.Drawing.Size(72, 28);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
        this.toolStripSeparator1.Visible = false;
        // 
        // tbbtnLogin
        // 
        this.tbbtnLogin.Image = global::BRISANEX.Properties.Resources.Dangnhap;
        this.tbbtnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnLogin.Name = "tbbtnLogin";
        this.tbbtnLogin.Size = new System.Drawing.Size(106, 28);
        this.tbbtnLogin.Text = "Đăng nhập";
        this.tbbtnLogin.Click += new System.EventHandler(this.tbbtnLogin_Click);
        // 
        // toolStripSeparator6
        // 
        this.toolStripSeparator6.Name = "toolStripSeparator6";
        this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnLogout
        // 
        this.tbbtnLogout.Image = global::BRISANEX.Properties.Resources.Dangxuat;
        this.tbbtnLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tbbtnLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnLogout.Name = "tbbtnLogout";
        this.tbbtnLogout.Size = new System.Drawing.Size(101, 28);
        this.tbbtnLogout.Text = "Đăng xuất";
        this.tbbtnLogout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tbbtnLogout.Click += new System.EventHandler(this.tbbtnLogout_Click);
        // 
        // tsbSepa1
        // 
        this.tsbSepa1.Name = "tsbSepa1";
        this.tsbSepa1.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnOpenMenuForm
        // 
        this.tbbtnOpenMenuForm.Image = global::BRISANEX.Properties.Resources.header;
        this.tbbtnOpenMenuForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tbbtnOpenMenuForm.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnOpenMenuForm.Name = "tbbtnOpenMenuForm";
        this.tbbtnOpenMenuForm.Size = new System.Drawing.Size(141, 28);
        this.tbbtnOpenMenuForm.Text = "Mở cửa sổ chính";
        this.tbbtnOpenMenuForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.tbbtnOpenMenuForm.Click += new System.EventHandler(this.tbbtnOpenMenuForm_Click);
        // 
        // toolStripSeparator7
        // 
        this.toolStripSeparator7.Name = "toolStripSeparator7";
        this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnConfig
        // 
        this.tbbtnConfig.Image = global::BRISANEX.Properties.Resources.config;
        this.tbbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnConfig.Name = "tbbtnConfig";
        this.tbbtnConfig.Size = new System.Drawing.Size(140, 28);
        this.tbbtnConfig.Text = "Thiết lập kết nối";
        this.tbbtnConfig.Click += new System.EventHandler(this.tbbtnConfig_Click);
        // 
        // tsbSepa2
        // 
        this.tsbSepa2.Name = "tsbSepa2";
        this.tsbSepa2.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnDMBC
        // 
        this.tbbtnDMBC.Image = global::BRISANEX.Properties.Resources.Conference;
        this.tbbtnDMBC.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnDMBC.Name = "tbbtnDMBC";
        this.tbbtnDMBC.Size = new System.Drawing.Size(158, 28);
        this.tbbtnDMBC.Text = "Danh mục báo cáo";
        this.tbbtnDMBC.Click += new System.EventHandler(this.tbbtnDMBC_Click);
        // 
        // sepaDMBC
        // 
        this.sepaDMBC.Name = "sepaDMBC";
        this.sepaDMBC.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnColHeader
        // 
        this.tbbtnColHeader.Image = global::BRISANEX.Properties.Resources.button_forward;
        this.tbbtnColHeader.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnColHeader.Name = "tbbtnColHeader";
        this.tbbtnColHeader.Size = new System.Drawing.Size(107, 28);
        this.tbbtnColHeader.Text = "Tiêu đề cột";
        this.tbbtnColHeader.Click += new System.EventHandler(this.tbbtnColHeader_Click);
        // 
        // sepaColHeader
        // 
        this.sepaColHeader.Name = "sepaColHeader";
        this.sepaColHeader.Size = new System.Drawing.Size(6, 31);
        // 
        // tbbtnMenuManage
        // 
        this.tbbtnMenuManage.Image = global::BRISANEX.Properties.Resources.header;
        this.tbbtnMenuManage.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tbbtnMenuManage.Name = "tbbtnMenuManage";
        this.tbbtnMenuManage.Size = new System.Drawing.Size(124, 28);
        this.tbbtnMenuManage.Text = "Quản lý Menu";
        this.tbbtnMenuManage.Click += new System.EventHandler(this.tbbtnMenuManage_Click);
        // 
        // sepaMenuManage
        // 
        this.sepaMenuManage.Name = "sepaMenuManage";
        this.sepaMenuManage.Size = new System.Drawing.Size(6, 31);
        // 
        // btnHuongDan
        // 
        this.btnHuongDan.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.btnHuongDan.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHuongDan.ForeColor = System.Drawing.Color.Red;
        this.btnHuongDan.Image = global::BRISANEX.Properties.Resources.Question;
        this.btnHuongDan.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnHuongDan.Name = "btnHuongDan";
        this.btnHuongDan.Size = new System.Drawing.Size(326, 28);
        this.btnHuongDan.Text = "Hướng dẫn sử dụng bằng Video";
        this.btnHuongDan.Click += new System.EventHandler(this.btnHuongDan_Click);
        // 
        // statusBar
        // 
        this.statusBar.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel1,
            this.StatusLabel2,
            this.StatusLabel3,
            this.StatusLabel4,
            this.StatusLabel6,
            this.StatusLabel7,
            this.StatusLabel5});
        this.statusBar.Location = new System.Drawing.Point(0, 568);
        this.statusBar.Name = "statusBar";
        this.statusBar.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
        this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        this.statusBar.Size = new System.Drawing.Size(1593, 25);
        this.statusBar.TabIndex = 10;
        this.statusBar.Text = "statusBar";
        // 
        // StatusLabel1
        // 
        this.StatusLabel1.AutoSize = false;
        this.StatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.StatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StatusLabel1.Name = "StatusLabel1";
        this.StatusLabel1.Size = new System.Drawing.Size(160, 20);
        this.StatusLabel1.Text = "toolStripStatusLabel1";
        this.StatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusLabel2
        // 
        this.StatusLabel2.AutoSize = false;
        this.StatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.StatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StatusLabel2.Name = "StatusLabel2";
        this.StatusLabel2.Size = new System.Drawing.Size(170, 20);
        this.StatusLabel2.Text = "toolStripStatusLabel2";
        this.StatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusLabel3
        // 
        this.StatusLabel3.AutoSize = false;
        this.StatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.StatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StatusLabel3.Name = "StatusLabel3";
        this.StatusLabel3.Size = new System.Drawing.Size(130, 20);
        this.StatusLabel3.Text = "toolStripStatusLabel3";
        this.StatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusLabel4
        // 
        this.StatusLabel4.AutoSize = false;
        this.StatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.StatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StatusLabel4.Name = "StatusLabel4";
        this.StatusLabel4.Size = new System.Drawing.Size(200, 20);
        this.StatusLabel4.Text = "toolStripStatusLabel4";
        this.StatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // StatusLabel6
        // 
        this.StatusLabel6.Name = "StatusLabel6";
        this.StatusLabel6.Size = new System.Drawing.Size(151, 20);
        this.StatusLabel6.Text = "toolStripStatusLabel2";
        // 
        // StatusLabel7
        // 
        this.StatusLabel7.Name = "StatusLabel7";
        this.StatusLabel7.Size = new System.Drawing.Size(151, 20);
        this.StatusLabel7.Text = "toolStripStatusLabel1";
        // 
        // StatusLabel5
        // 
        this.StatusLabel5.AutoSize = false;
        this.StatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.StatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
        this.StatusLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.StatusLabel5.Name = "StatusLabel5";
        this.StatusLabel5.Size = new System.Drawing.Size(90, 20);
        this.StatusLabel5.Text = "toolStripStatusLabel1";
        this.StatusLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mainMenu
        // 
        this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.mainMenu.Location = new System.Drawing.Point(0, 0);
        this.mainMenu.Name = "mainMenu";
        this.mainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
        this.mainMenu.Size = new System.Drawing.Size(1593, 24);
        this.mainMenu.TabIndex = 11;
        this.mainMenu.Text = "ifS2008_MenuStrip1";
        // 
        // frmMain
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.BackgroundImage = global::BRISANEX.Properties.Resources.Nen0704_2;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(1593, 593);
        this.Controls.Add(this.mainToolbar);
        this.Controls.Add(this.statusBar);
        this.Controls.Add(this.mainMenu);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.IsMdiContainer = true;
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "frmMain";
        this.Text = "IFS2008";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
        this.Load += new System.EventHandler(this.frmMain_Load);
        this.mainToolbar.ResumeLayout(false);
        this.mainToolbar.PerformLayout();
        this.statusBar.ResumeLayout(false);
        this.statusBar.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripComboBox tscbbMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        public System.Windows.Forms.ToolStripComboBox tscbbYear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator sepaMenuManage;
        private System.Windows.Forms.ToolStripSeparator sepaColHeader;
        private System.Windows.Forms.ToolStripButton tbbtnLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbbtnOpenMenuForm;
        public TelbeLio.IFS2008_StatusStrip statusBar;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbbtnConfig;
        private System.Windows.Forms.ToolStripSeparator sepaDMBC;
        private System.Windows.Forms.ToolStripButton tbbtnDMBC;
        public TelbeLio.IFS2008_MenuStrip mainMenu;
        public TelbeLio.IFS2008_ToolStrip mainToolbar;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel5;
        private System.Windows.Forms.ToolStripButton tbbtnLogout;
        private System.Windows.Forms.ToolStripButton tbbtnColHeader;
        private System.Windows.Forms.ToolStripButton tbbtnMenuManage;
        private System.Windows.Forms.ToolStripSeparator tsbSepa1;
        private System.Windows.Forms.ToolStripSeparator tsbSepa2;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem trayStatusService;
        private System.Windows.Forms.ToolStripMenuItem trayMaintainDB;
        private System.Windows.Forms.ToolStripMenuItem trayExitApp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem trayGetFolderBase;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel7;
        private System.Windows.Forms.ToolStripButton btnHuongDan;
    }
}
