/*
 * Handles the events of a settings form whose sections are reached through a list view and a tab
 * control. The constructor fills the auto-backup time and day combos and the entry-type combo, and
 * reads a server value from an encrypted config file. Event handlers switch controls on or off,
 * copy spinner values into text boxes, bind a tab's data the first time it is shown, and open a
 * multi-select lookup dialog for code text boxes. Every list view key the user selects is added to
 * arItemTreeView, and btnSave_Click writes only the sections whose keys appear there. lstTxtMa and
 * lstBtnSearch are parallel lists, so a text box and its search button share one index.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using TelbeLio;
using IFS2008_Util;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        private string oldTenNhomBieu = "";

        private string strPKColumnName = "MA_DONVI";
        private string strSQLCommand = "SELECT * FROM \"DONVI\"";
        private string strTableName = "DONVI";
        private string CheckbanQuyenMaDV = "";
        /// <summary>
        /// Written back into cbbBIEN_HT__DEFA_NGUONVON's text after every list view selection
        /// change.
        /// </summary>
        private string NGUONVON = "";
        /// <summary>
        /// Holds only the file-name part of the chosen logo, while FileParth holds the full path;
        /// ClearImage__Click empties FileName but leaves FileParth as it is.
        /// </summary>
        private string FileName = "";
        private string FileParth = "";
        /// <summary>
        /// txtMa_KeyDown looks up entered codes as child node keys under a top-level node named by
        /// the text box name's suffix after "__".
        /// </summary>
        private TreeView tviewMa = new TreeView();
        /// <summary>
        /// Index i of this list pairs with index i of lstBtnSearch; both txtMa_KeyDown and
        /// btnSearch_MA_Click depend on that pairing.
        /// </summary>
        private List<WELTADOR2008_TextBox> lstTxtMa = new List<WELTADOR2008_TextBox>();
        private List<IFS2008_Button> lstBtnSearch = new List<IFS2008_Button>();
        /// <summary>
        /// Copied into cbbDM_LHDV__MA_LHDV when Ctrl+Shift+F10 reveals the hidden group.
        /// </summary>
        private string strDM_LHDV__MA_LHDV = "";
        /// <summary>
        /// Maps a tab name to whether its data is already bound; only tabs listed here are bound on
        /// first selection, and the constructor lists only "tabTSCD".
        /// </summary>
        private Dictionary<string, bool> dictTabLoaded = new Dictionary<string, bool>();
        /// <summary>
        /// Keys of list view items selected at least once; nothing here removes a key, so any
        /// section once visited is saved by btnSave_Click.
        /// </summary>
        private List<string> arItemTreeView = new List<string>();
        /// <summary>
        /// Restored into the separator combo by addItem_cbb_BIEN_HT__NUMBER_SEPARATOR while
        /// formLoaded is false.
        /// </summary>
        private string NUMBER_SEPARATOR = "";
        /// <summary>
        /// Stays an empty string unless the encrypted config file exists and contains a "Server"
        /// element.
        /// </summary>
        private string getIP_DB = "";

        public frmQL_BIENHT()
        {
            InitializeComponent();

            // The hidden group stays disabled until Ctrl+Shift+F10 in ProcessDialogKey;
            // btnSave_Click only demands an LHDV code while this group is enabled.
            gbUpdateHidden.Enabled = false;
            txtDONVI__FAX.onlyInputNumber = txtDONVI__SO_DT.onlyInputNumber = true;
            this.dictTabLoaded.Add("tabTSCD", false);

            // Keys T2 to T7 map to weekday display names; "CN" is added only after the combo is
            // filled, so Sunday is appended last instead of being sorted in.
            this.dictNgay_Tuan = new Dictionary<string, string>();
            this.dictNgay_Tuan.Add("T2", "Thứ 2");
            this.dictNgay_Tuan.Add("T3", "Thứ 3") ;
            this.dictNgay_Tuan.Add("T4", "Thứ 4");
            this.dictNgay_Tuan.Add("T5", "Thứ 5");
            this.dictNgay_Tuan.Add("T6", "Thứ 6");
            this.dictNgay_Tuan.Add("T7", "Thứ 7");
            List<string> keys = new List<string>();
            keys.AddRange (this.dictNgay_Tuan.Values);
            // The six names differ only in their final digit, so sorting leaves them in weekday
            // order from "Thứ 2" to "Thứ 7".
            keys.Sort();
            // Sorted is off so the items keep the order they are added in, and DropDownList limits
            // the user to listed values.
            this.cbb__AUTO_BACKUP_TIME.Sorted = false;
            this.cbb__AUTO_BACKUP_DATE.Sorted = false;
            this.cbb__AUTO_BACKUP_TIME.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb__AUTO_BACKUP_DATE.DropDownStyle = ComboBoxStyle.DropDownList;
            // Adds two entries per hour, 48 in all from "00:00" to "23:30"; hours below 10 get a
            // leading zero, e.g. i = 5 gives "05:00" and "05:30".
            for (int i = 0; i < 24; i++)
            {
                if (i < 10)
                {
                    this.cbb__AUTO_BACKUP_TIME.Items.Add("0" + i + ":00");
                    this.cbb__AUTO_BACKUP_TIME.Items.Add("0" + i + ":30");
                }
                else
                {
                    this.cbb__AUTO_BACKUP_TIME.Items.Add(i + ":00");
                    this.cbb__AUTO_BACKUP_TIME.Items.Add(i + ":30");
                }
            }
            for (int i = 0; i < keys.Count; i++)
            {
                this.cbb__AUTO_BACKUP_DATE.Items.Add(keys[i]);
            }
            this.cbb__AUTO_BACKUP_DATE.Items.Add("Chủ nhật");
            this.dictNgay_Tuan.Add("CN", "Chủ nhật");
            // "24:00" is appended after the loop, making 49 time entries.
            this.cbb__AUTO_BACKUP_TIME.Items.Add("24:00");
            // Starts on "00:00" and on the first weekday, "Thứ 2".
            this.cbb__AUTO_BACKUP_TIME.SelectedIndex = 0;
            this.cbb__AUTO_BACKUP_DATE.SelectedIndex = 0;

            // A three-row table backs the entry-type combo: KIEUNHAP is the displayed text and
            // GIATRI the string value "0", "1" or "2" returned as SelectedValue.
            DataTable dt = new DataTable();
            dt.Columns.Add("KIEUNHAP",typeof(string));
            dt.Columns.Add("GIATRI",typeof(string));
            DataRow dr = dt.NewRow();
            dr["KIEUNHAP"] = "Một nhiều";
            dr["GIATRI"] = "0";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
             dr["KIEUNHAP"] = "Nhiều nhiều";
             dr["GIATRI"] = "1";
             dt.Rows.Add(dr);
             dr = dt.NewRow();
             dr["KIEUNHAP"] = "Cả hai";
             dr["GIATRI"] = "2";
             dt.Rows.Add(dr);

             this.cbb_BIEN_HT__KIEU_NHAP_CTU.Sorted = false;
             this.cbb_BIEN_HT__KIEU_NHAP_CTU.DataSource = dt;
             this.cbb_BIEN_HT__KIEU_NHAP_CTU.ValueMember = "GIATRI";
             this.cbb_BIEN_HT__KIEU_NHAP_CTU.DisplayMember = "KIEUNHAP";

             // The encrypted config is decrypted to the plain config path, the first "Server"
             // element is read into getIP_DB, and the plain file is deleted. If the encrypted file
             // is missing, getIP_DB stays an empty string.
             if (File.Exists(frmMain.m_strIFSConfigFile))
             {
                 CSupportMethod.DecryptFile(frmMain.m_strIFSConfigFile, frmMain.m_strConfigFile, frmMain.m_strPassToEncrypt);
                 XmlTextReader xtrIFSCfg = new XmlTextReader(frmMain.m_strConfigFile);
                 // With no resolver, the reader does not fetch external resources that the
                 // decrypted XML might reference.
                 xtrIFSCfg.XmlResolver = null;
                 while (!xtrIFSCfg.EOF)
                 {
                     // MoveToContent skips whitespace and other non-content nodes; the Read call
                     // below advances the reader so the loop ends at EOF when no "Server" element
                     // exists.
                     if (xtrIFSCfg.MoveToContent() == XmlNodeType.Element && "Server".Equals(xtrIFSCfg.Name))
                     {
                         // ReadElementString returns the element's text, so the Server element
                         // must contain only text.
                         this.getIP_DB = xtrIFSCfg.ReadElementString();
                         break;
                     }
                     xtrIFSCfg.Read();
                 }
                 xtrIFSCfg.Close();
                 File.Delete(frmMain.m_strConfigFile);
             }
        }
        
        /// <summary>
        /// Runs whenever rbGroup's checked state changes in either direction and enables both
        /// combos every time; btnSave_Click saves the VTHH section only while rbGroup is checked.
        /// </summary>
        private void rbGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.cbbBIEN_HT__DEFA_HHOA_SP.Enabled = true;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Enabled = true;
        }

        /// <summary>
        /// Disables the default product and pricing-method combos whenever rbnoGroup's checked
        /// state changes.
        /// </summary>
        private void rbnoGroup_CheckedChanged(object sender, EventArgs e)
        {
            this.cbbBIEN_HT__DEFA_HHOA_SP.Enabled = false;
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.Enabled = false;
        }

        /// <summary>
        /// Each spinner handler copies the spinner's decimal Value into its matching text box as
        /// text, e.g. a value of 2 becomes "2".
        /// </summary>
        private void nudBIEN_HT__DEFA_TP_SOLUONG_ValueChanged(object sender, EventArgs e)
        {
            this.txtBIEN_HT__DEFA_TP_SOLUONG.Text = this.nudBIEN_HT__DEFA_TP_SOLUONG.Value.ToString();
        }

        private void nudBIEN_HT__DEFA_TP_DGNTE_ValueChanged(object sender, EventArgs e)
        {
            this.txtBIEN_HT__DEFA_TP_DGNTE.Text = this.nudBIEN_HT__DEFA_TP_DGNTE.Value.ToString();
        }

        private void nudBIEN_HT__DEFA_TP_DGVND_ValueChanged(object sender, EventArgs e)
        {
            this.txtBIEN_HT__DEFA_TP_DGVND.Text = this.nudBIEN_HT__DEFA_TP_DGVND.Value.ToString();
        }

        private void nudBIEN_HT__DEFA_TP_TIEN_NTE_ValueChanged(object sender, EventArgs e)
        {
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE.Text = this.nudBIEN_HT__DEFA_TP_TIEN_NTE.Value.ToString();
        }

        private void nudBIEN_HT__DEFA_TP_TIEN_VND_ValueChanged(object sender, EventArgs e)
        {
            this.txtBIEN_HT__DEFA_TP_TIEN_VND.Text = this.nudBIEN_HT__DEFA_TP_TIEN_VND.Value.ToString();
        }

        private void cbbBIEB_HT__DECIMAL_SYMBOL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.addItem_cbb_BIEN_HT__NUMBER_SEPARATOR();
        }

        /// <summary>
        /// Rebuilds the thousands-separator choices so they never offer the current decimal symbol:
        /// "(  )" comes first, then "." for a "," decimal symbol, "," for a "." one, or both for
        /// any other symbol.
        /// </summary>
        private void addItem_cbb_BIEN_HT__NUMBER_SEPARATOR()
        {
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Clear();
            this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add("(  )");
            if (this.cbbBIEB_HT__DECIMAL_SYMBOL.Text.Equals(","))
            {
                this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(".");
            }
            else if (this.cbbBIEB_HT__DECIMAL_SYMBOL.Text.Equals("."))
            {
                this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(",");
            }
            else
            {
                this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(".");
                this.cbb_BIEN_HT__NUMBER_SEPARATOR.Items.Add(",");
            }
            // Once the form is loaded, any change of decimal symbol resets the choice to "(  )";
            // before that, the saved NUMBER_SEPARATOR is restored, or "(  )" is used when it is
            // blank.
            if (this.formLoaded)
            {
                this.cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex = 0;
            }
            else
            {
                if ("".Equals(this.NUMBER_SEPARATOR.Trim()))
                {
                    this.cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex = 0;
                }
                else
                {
                    this.cbb_BIEN_HT__NUMBER_SEPARATOR.Text = this.NUMBER_SEPARATOR;
                }
            }
        }

        /// <summary>
        /// Shows a preview of the negative-number format: index 0 gives a leading minus, index 1
        /// parentheses, and any other index, including -1, both.
        /// </summary>
        private void cbbBIEN_HT__DINHDANG_SOAM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex == 0)
            {
                this.lblBIEN_HT__DINHDANG_SOAM.Text = "- 000 000";
            }
            else if (this.cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex == 1)
            {
                this.lblBIEN_HT__DINHDANG_SOAM.Text = "(000 000)";
            }
            else
            {
                this.lblBIEN_HT__DINHDANG_SOAM.Text = "(- 000 000)";
            }
        }

        private void ClearImage__Click(object sender, EventArgs e)
        {
            this.pbDONVI__LOGO_PATH.Image = null;
            FileName = "";
        }

        /// <summary>
        /// The group box is shown only for index 1; every other index, including none selected,
        /// hides it.
        /// </summary>
        private void cbbDEFAULT_HAOMON_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbbDEFAULT_HAOMON.SelectedIndex == 1)
            {
                this.ifS2008_GroupBox1.Visible = true;
            }
            else
            {
                this.ifS2008_GroupBox1.Visible = false;
            }
        }

        /// <summary>
        /// Binds a tab only when its name is already a key in dictTabLoaded with the value false,
        /// then marks it true so later selections skip binding; SelectedIndex -1 means no tab is
        /// selected.
        /// </summary>
        private void tcQLBHT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tcQLBHT.SelectedIndex != -1)
            {
                if (this.dictTabLoaded.ContainsKey(this.tcQLBHT.SelectedTab.Name))
                {
                    if (this.dictTabLoaded[this.tcQLBHT.SelectedTab.Name] == false)//chi bind mỗi tab 1 lần
                    {
                        this.bindDataToTab(this.tcQLBHT.SelectedIndex);
                        if (!this.dictTabLoaded.ContainsKey(this.tcQLBHT.SelectedTab.Name))
                            this.dictTabLoaded.Add(this.tcQLBHT.SelectedTab.Name, true);
                        else this.dictTabLoaded[this.tcQLBHT.SelectedTab.Name] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 hides all four panels; indices 1 to 3 show the user and path panels and move
        /// them into free slots, e.g. for index 1 the user panel takes the monthly panel's place
        /// and the path panel the weekly panel's place; index 3 shows all four with user and path
        /// at (189,140) and (189,175).
        /// </summary>
        private void cbb__AUTO_BACKUP_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbb__AUTO_BACKUP_TYPE.SelectedIndex)
            {
                case 0://không backup
                    this.pn_BackUp_theoNgay.Visible = false;
                    this.pn_BackUptheoTuan.Visible = false;
                    this.pn_NguoiSuDungBackUp.Visible = false;
                    this.pn_PathFileBackup.Visible = false;
                    break;
                case 1://backup hàng ngày
                    this.pn_BackUp_theoNgay.Visible = false;
                    this.pn_BackUptheoTuan.Visible = false;
                    this.pn_NguoiSuDungBackUp.Visible = true;
                    this.pn_PathFileBackup.Visible = true;
                    this.pn_NguoiSuDungBackUp.Location = this.pn_BackUp_theoNgay.Location;
                    this.pn_PathFileBackup.Location = this.pn_BackUptheoTuan.Location;
                    break;
                case 2://backup hàng tháng
                    this.pn_BackUp_theoNgay.Visible = true;
                    this.pn_BackUptheoTuan.Visible = false;
                    this.pn_NguoiSuDungBackUp.Visible = true;
                    this.pn_PathFileBackup.Visible = true;
                    this.pn_NguoiSuDungBackUp.Location = this.pn_BackUptheoTuan.Location;
                    this.pn_PathFileBackup.Location = new Point(189, 140);
                    break;
                case 3://backup hàng tuần
                    this.pn_BackUp_theoNgay.Visible = true;
                    this.pn_BackUptheoTuan.Visible = true;
                    this.pn_NguoiSuDungBackUp.Visible = true;
                    this.pn_PathFileBackup.Visible = true;
                    this.pn_NguoiSuDungBackUp.Location = new Point(189, 140);
                    this.pn_PathFileBackup.Location = new Point(189, 175);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On Return or Tab with non-blank text, opens the search dialog of the paired button only
        /// when none of the entered codes is a child key under this text box's tree node;
        /// exceptions, such as a missing tree node, are shown in an alert.
        /// </summary>
        private void txtMa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                WELTADOR2008_TextBox txt = (WELTADOR2008_TextBox)sender;
                string value = txt.Text.Trim();
                if (!"".Equals(value))
                {
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    {
                        if (value.Contains(","))
                        {
                            // Parts are not trimmed, so "A, B" checks "A" and " B"; with "X1,X2"
                            // where only X2 is a key, flag becomes true and no dialog opens.
                            string[] arr = value.Split(new char[] { ',' });
                            bool flag = false;
                            for (int i = 0; i < arr.Length; i++)
                            {
                                // Takes the name after the first "__", e.g. "txtMa__DMX" gives
                                // "DMX", which must be a top-level node key in tviewMa.
                                string strName = txt.Name.Substring(txt.Name.IndexOf("__") + 2);
                                if (this.tviewMa.Nodes[strName].Nodes.ContainsKey(arr[i]))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                int index = this.lstTxtMa.IndexOf(txt);
                                this.btnSearch_MA_Click(this.lstBtnSearch[index], null);
                            }
                        }
                        else
                        {
                            string strName = txt.Name.Substring(txt.Name.IndexOf("__") + 2);
                            if (!this.tviewMa.Nodes[strName].Nodes.ContainsKey(value))
                            {
                                int index = this.lstTxtMa.IndexOf(txt);
                                this.btnSearch_MA_Click(this.lstBtnSearch[index], null);
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                alert.showDialog(error.Message);
            }
        }

        /// <summary>
        /// Derives the table and column names from the button name: text after the first "_" is the
        /// table, and "MA" or "TEN" plus that text from its third character form the key and name
        /// columns, e.g. "btn_DMKH" reads "MAKH" and "TENKH" from "DMKH".
        /// </summary>
        private void btnSearch_MA_Click(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            string nameOfcomponents = ctrl.Name.Substring(ctrl.Name.IndexOf('_') + 1);
            // Records which paired text box the dialog fills; if no button name matches,
            // indexCurBtnSearch keeps its previous value.
            for (int i = 0; i < this.lstBtnSearch.Count; i++)
            {
                if (ctrl.Name == this.lstBtnSearch[i].Name)
                {
                    this.indexCurBtnSearch = i;
                    break;
                }
            }
            string strKeyID = "MA" + nameOfcomponents.Substring(2);
            string strSearchProperty = "TEN" + nameOfcomponents.Substring(2);
            string query = "";
            query = "select \"" + strKeyID + "\", \"" + strSearchProperty + "\" from \"" + nameOfcomponents + "\"";
            DataTable dt = this.m_getData.GetDataTableBySql(query);
            Hashtable htHeader = new Hashtable();
            // Both column names must be keys in frmParent.m_htHeaderDgr_vi; an empty header value
            // falls back to the column name itself.
            if (!frmParent.m_htHeaderDgr_vi[strKeyID].ToString().Equals(""))
            {
                htHeader.Add(strKeyID, frmParent.m_htHeaderDgr_vi[strKeyID].ToString());
            }
            else
            {
                htHeader.Add(strKeyID, strKeyID);
            }
            if (!"".Equals(frmParent.m_htHeaderDgr_vi[strSearchProperty].ToString()))
            {
                htHeader.Add(strSearchProperty, frmParent.m_htHeaderDgr_vi[strSearchProperty].ToString());
            }
            else
            {
                htHeader.Add(strSearchProperty, strSearchProperty);
            }

            Hashtable htWidth = new Hashtable();
            htWidth.Add(strKeyID, 100);
            htWidth.Add(strSearchProperty, 250);

            frmSearch2 frmSearch = new frmSearch2(dt, htHeader,htWidth,strKeyID, strSearchProperty);

            //Select những đối tượng
            string strCurrenItemSeleted = this.lstTxtMa[this.indexCurBtnSearch].Text.Trim();
            // Codes already in the text box are pre-checked in the dialog, split on commas without
            // trimming, e.g. "A,B" checks "A" and "B".
            if (!"".Equals(strCurrenItemSeleted))
            {
                ArrayList arr = new ArrayList();
                if (strCurrenItemSeleted.Contains(","))
                {
                    arr.AddRange(strCurrenItemSeleted.Split(new char[] { ',' }));
                }
                else
                {
                    arr.Add(strCurrenItemSeleted);
                }
                frmSearch.SetCheckedValue(arr);
            }

            // The handler is attached before ShowDialog, which blocks until the dialog closes;
            // selections come back through frm_SelectedIDs.
            frmSearch.SelectChangerEventArgs += new SelectChangerEventHandler(this.frm_SelectedIDs);
            frmSearch.m_blShowCheckbox = true;
            frmSearch.ShowDialog();
        }

        /// <summary>
        /// Checks run in a fixed order: code blank, name blank, code already existing, hidden LHDV
        /// code blank, backup user missing, backup path missing; the first failure switches to the
        /// tab holding the field, shows an error, focuses it and returns before anything is
        /// written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDONVI__MA_DONVI.Text.Trim().Length == 0)
                {
                    this.tcQLBHT.SelectedTab = this.tabTTChung;
                    alert.showDialog("Mã không được để trống", alertStyle.Error);
                    this.txtDONVI__MA_DONVI.Focus();
                    this.txtDONVI__MA_DONVI.Select();
                    return;
                }
                else if (this.txtDONVI__TEN_DONVI.Text.Trim().Length == 0)
                {
                    this.tcQLBHT.SelectedTab = this.tabTTChung;
                    alert.showDialog("Tên đơn vị không được để trống", alertStyle.Error);
                    this.txtDONVI__TEN_DONVI.Focus();
                    this.txtDONVI__TEN_DONVI.Select();
                    return;
                }
                else if (CheckPrimaryKey(this.txtDONVI__MA_DONVI.Text.Trim()))
                {
                    this.tcQLBHT.SelectedTab = this.tabTTChung;
                    alert.showDialog("Mã đơn vị đã tồn tại", alertStyle.Error);
                    this.txtDONVI__MA_DONVI.Focus();
                    this.txtDONVI__MA_DONVI.Select();
                    return;
                }
                else if (this.gbUpdateHidden.Enabled && this.cbbDM_LHDV__MA_LHDV.Text.Trim().Equals(""))
                {
                    this.tcQLBHT.SelectedTab = this.tabLCKhac;
                    alert.showDialog("Mã LHDV không được rỗng", alertStyle.Error);
                    this.cbbDM_LHDV__MA_LHDV.Focus();
                    this.cbbDM_LHDV__MA_LHDV.Select();
                    return;
                }
                else if (this.cbb__AUTO_BACKUP_TYPE.SelectedIndex > 0 && this.cbb__AUTO_BACKUP_USER.Text.Equals(""))
                {
                    this.tcQLBHT.SelectedTab = this.tabTienich;
                    alert.showDialog("Chưa chọn user name", alertStyle.Error);
                    this.cbb__AUTO_BACKUP_USER.Focus();
                    this.cbb__AUTO_BACKUP_USER.Select();
                    return;
                }
                else if (this.cbb__AUTO_BACKUP_TYPE.SelectedIndex > 0 && this.txtPathFileBackup.Text.Trim().Equals("") && this.btnFolderFileBackup.Enabled)
                {
                    this.tcQLBHT.SelectedTab = this.tabTienich;
                    alert.showDialog("Chưa chọn đường dẫn lưu file", alertStyle.Error);
                    this.txtPathFileBackup.Focus();
                    this.txtPathFileBackup.Select();
                    return;
                }
                else
                {
                    // Saving stops here if isExistFormActive reports another form, before any
                    // table is updated.
                    if (this.isExistFormActive())
                        return;

                    base.allowUpdateMASO_DV_SDNS = false;
                    //Update Tables BIEN_HT
                    if (this.arItemTreeView.Contains("TI"))
                    {
                        if (this.cbb__AUTO_BACKUP_TYPE.SelectedIndex != 0 && !this.checkTimeBackup())
                        {
                            alert.showDialog("Mốc thời gian này đã tồn tại xin vui lòng chọn giờ backup khác", alertStyle.Error);
                            this.cbb__AUTO_BACKUP_TIME.Focus();
                            this.cbb__AUTO_BACKUP_TIME.Select();
                            return;
                        }
                        this.updateTblBien_HT("tab_saoluutudong");
                    }
                    if (this.arItemTreeView.Contains("LCK"))
                    {
                        this.updateTblBien_HT("tab_luachonkhac");
                    }
                    if (this.arItemTreeView.Contains("LUONG"))
                    {
                        this.updateTblBien_HT("tab_luong");
                    }
                    // Either the unit-information key or the GTND key triggers the same DONVI
                    // update.
                    if (this.arItemTreeView.Contains("TTDV") || this.arItemTreeView.Contains("GTND"))
                    {
                        this.updateTblDonVi();
                    }

                    // The KTCB section is written whenever both checks pass; if either fails, the
                    // sections above are already saved while VTHH, TSCD and the reload below are
                    // skipped.
                    if (this.checkValueNull() && this.checkItemInCombo())
                        this.updateTblBien_HT("KTCB");
                    else
                        return;
                    // VTHH is saved only when rbGroup is checked and the section was visited.
                    if (this.rbGroup.Checked && this.arItemTreeView.Contains("VTHH"))
                        this.updateTblBien_HT("VTHH");
                    if (this.arItemTreeView.Contains("TSCD"))
                        this.updateTblBien_HT("TSCD");
                    // The cached values in m_htBienht are refreshed, the MDI parent's client form
                    // reloads, and the cache is refreshed again; the cast requires MdiParent to be
                    // a frmMain.
                    frmMain.getBIEN_HT(this.m_getData, m_htBienht);
                    ((frmMain)this.MdiParent).frmClient.reloadData_();
                    frmMain.getBIEN_HT(this.m_getData, m_htBienht);
                    alert.showDialog("Cập nhật hoàn thành", alertStyle.Success);
                    // RestartService runs on a separate thread, so the handler returns without
                    // waiting for it.
                    System.Threading.Thread thRestart = new System.Threading.Thread(RestartService);
                    thRestart.Start();
                }
            }
            catch (Exception error)
            {
                IFS.ExceptionHandler.Process(error);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SelectedPath is copied whatever the dialog result, so cancelling keeps the dialog's
        /// previous path, which is empty on first use.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowDialog();
            this.txtDONVI__THUMUC.Text = this.folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Opens the image picker with jpg, gif, png and bmp filters; the chosen file is handled in
        /// openFileDialog1_FileOk.
        /// </summary>
        private void pbDONVI__LOGO_PATH_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "*.jpg|*.jpg|*.gif|*.gif|*.png|*.png|*.bmp|*.bmp";
            openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (e.Cancel)
            {
                openFileDialog1.Dispose();
            }
            else
            {
                FileParth = openFileDialog1.FileName;
                // Keeps the text after the last backslash, e.g. "C:\img\logo.png" gives
                // "logo.png"; with no backslash, LastIndexOf returns -1 and the whole path is
                // kept.
                FileName = FileParth.Substring(FileParth.LastIndexOf("\\") + 1, FileParth.Length - FileParth.LastIndexOf("\\") - 1);
                // Image.FromFile keeps the file open for as long as the image exists.
                this.pbDONVI__LOGO_PATH.Image = Image.FromFile(FileParth);
            }
        }

        /// <summary>
        /// Each selected item switches to its tab, so with several items selected the last one's
        /// tab wins, and its key is recorded once in arItemTreeView for btnSave_Click.
        /// </summary>
        private void lviewHT_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lviewHT.SelectedIndices.Count; i++)
            {
                switch (this.lviewHT.SelectedItems[i].Name)
                {
                    case "TSCD":
                        this.tcQLBHT.SelectTab(this.tabTSCD); break;
                    case "VTHH":
                        this.tcQLBHT.SelectTab(this.tabVTHH); break;
                    case "TI":
                        this.tcQLBHT.SelectTab(this.tabTienich); break;
                    case "LCK":
                        this.tcQLBHT.SelectTab(this.tabLCKhac); break;
                    case "LUONG":
                        this.tcQLBHT.SelectTab(this.tabLUONG); break;
                    case "GTND":
                        this.tcQLBHT.SelectTab(this.tabGTND); break;
                    case "TTDV":
                        this.tcQLBHT.SelectTab(this.tabTTChung); break;
                }
                if (!arItemTreeView.Contains(this.lviewHT.SelectedItems[i].Name))
                {
                    this.arItemTreeView.Add(this.lviewHT.SelectedItems[i].Name);
                }
            }
            cbbBIEN_HT__DEFA_NGUONVON.Text = NGUONVON;
        }

        private void cbbBIEN_HT__DEFA_PPTINHGV_VTHH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the selected pricing-method index, -1 when nothing is selected, to
            // loadGB_CachTinhgia.
            this.loadGB_CachTinhgia(this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex);
        }

        /// <summary>
        /// KeysConverter parses "Ctrl+Shift+F10" into a Keys value; on a match the hidden group is
        /// enabled, shown and filled with strDM_LHDV__MA_LHDV, and the key still goes to the base
        /// handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeysConverter converter = new KeysConverter();
            try
            {
                if (keyData == (Keys)converter.ConvertFromString("Ctrl+Shift+F10"))// Ctrl + Shift + F10
                {
                    gbUpdateHidden.Enabled = true;
                    gbUpdateHidden.Visible = true;
                    this.cbbDM_LHDV__MA_LHDV.Text = this.strDM_LHDV__MA_LHDV;
                }
                return base.ProcessDialogKey(keyData);
            }
            catch (Exception)
            {
                // Returning false reports the key as not handled.
                return false;
            }
        }
    }
}
