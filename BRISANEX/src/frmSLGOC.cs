/*
 * Handles the events of a tabbed Windows Forms screen where the user picks filter codes, lists
 * matching records in the dgr grid and ticks them in its DUYET_TTKB column under a statement
 * number (SO_BKKB) listed in dgrSoBangKe. Code text boxes and their search buttons sit in two
 * parallel ArrayLists, so one index links a box to its button. Typing a code checks it against
 * tviewMa, and an unknown code opens the same frmSearch2 picker the button opens, whose picks go
 * to frm_SelectedIDs. The action string decides how Continue and Previous move between tabPage0,
 * tabPage1, tabPage2 and tabPage3. Removing a statement clears its fields in the SLGOC or SODU_DKY
 * table named by table_name and deletes the matching CTKT_BX rows.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using TelbeLio;
using System.Data;
using IFS;

namespace BRISANEX
{
    public partial class frmSLGOC : TelbeLio.frmParent
    {
        /// <summary>
        /// Runs the designer setup first, so the grids exist before their flags are set.
        /// </summary>
        public frmSLGOC()
        {
            InitializeComponent();
            // Turns off both row-adding switches on dgrSoBangKe, so its rows come only from the
            // data it is loaded with.
            dgrSoBangKe.booAllowAddRows = false;
            dgrSoBangKe.booAllowAutoAddRows = false;
            dgr_Rut._setDecimalCol = true;
        }

        /// <summary>
        /// Filled by binGrid; btnContinue_Click moves to the grid tab only when it is above zero
        /// after the load.
        /// </summary>
        int checkCountRecod = 0;
        #region Khai báo
        bool m_blSuDungPhieuMoi = false;
        int indexCurBtnSearch; //Dùng để get index của TextMaEventHandler
        string action = "";  //save action
        string seperator = TelbeLio.frmParent.m_strSepaNumber;
        /// <summary>
        /// Parallel to arrBtnSearch: the text box at index i belongs to the search button at index
        /// i. txtMa_KeyDown and btnSearch_MA_Click both rely on this pairing.
        /// </summary>
        System.Collections.ArrayList arrTxtMa = new System.Collections.ArrayList();
        System.Collections.ArrayList arrBtnSearch = new System.Collections.ArrayList();
        DataTable tblFilter_Co = new DataTable();
        DataTable tblFilter_Co1;
        DataTable tblFilter_No1;
        DataTable tblFilter_No_TTKB_DCHINH;
        DataTable tblFilter_Co_TTKB_DCHINH;
        int soBK_check = 0;
        bool allowAddRow;

        /// <summary>
        /// Kept as a string; btnPrevious_Click converts it with Convert.ToInt32, so it must always
        /// hold digits, with "-1" as the starting value.
        /// </summary>
        string soBK = "-1";    //Số bảng kê
        int NumberRecodeChecked = 9;
        public bool m_blCancel = false;
        ArrayList arrKey_Rut;
        /// <summary>
        /// Each top-level node is keyed by a column name such as MA_KMCP or MA_TK, and its child
        /// nodes are keyed by the known codes; txtMa_KeyDown looks codes up here.
        /// </summary>
        TreeView tviewMa = new TreeView();
        bool Handle_DisplayDate = true;
        /// <summary>
        /// Picks the table that btnUpdateNull_Click clears: "SLGOC" matches on the year of NGAY_CTU
        /// and also runs DeleteCTKT, while any other value updates SODU_DKY by its NAM column.
        /// </summary>
        string table_name = "SLGOC";
        DataTable tbtong_co;
        /// <summary>
        /// These three totals are static, so all open instances of this form share them.
        /// </summary>
        static decimal sotien = 0;
        static decimal sotientu = 0;
        static decimal sotientu1 = 0;
        string strTK_CO = "";
        string strKMCP_CO = "";
        string strTK_CO_DONGTHOI = "";
        string strSO_BKKB = "";
        int intKeySLGOC;
        int intKeyCTKT;
        int intKeyCTKT_NN;
        bool blghilai = false;
        #endregion

        private System.ComponentModel.IContainer components;
        private IFS2008_TabControl ifS2008_TabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private IFS2008_GroupBox ifS2008_GroupBox2;
        private IFS2008_GroupBox ifS2008_GroupBox4;
        private IFS2008_Button btnSearch_DM_KMCP;
        private IFS2008_Button btnSearch_DM_DUAN;
        private IFS2008_Button btnSearch_DM_LOAIKHOAN;
        private IFS2008_Button btnSearch_DM_CHUONG;
        private IFS2008_Button btnSearch_DM_NVON;
        private IFS2008_Label ifS2008_Label14;
        private IFS2008_Label ifS2008_Label13;
        private IFS2008_Label ifS2008_Label12;
        private IFS2008_Label ifS2008_Label11;
        private WELTADOR2008_TextBox txtDM_KMCP__MA_KMCP;
        private WELTADOR2008_TextBox txtDM_DUAN__MA_DUAN;
        private WELTADOR2008_TextBox txtDM_LOAIKHOAN__MA_LOAIKHOAN;
        private WELTADOR2008_TextBox txtDM_CHUONG__MA_CHUONG;
        private IFS2008_Label ifS2008_Label10;
        private WELTADOR2008_TextBox txtDM_NVON__MA_NVON;
        private IFS2008_Button btnSearch1_DM_TK;
        private IFS2008_Label ifS2008_Label16;
        private IFS2008_Label ifS2008_Label15;
        private IFS2008_Label ifS2008_Label8;
        private WELTADOR2008_TextBox txtSLGOC__TK_NO;
        private IFS2008_Label ifS2008_Label6;
        private IFS2008_Label ifS2008_Label5;
        private IFS2008_DateTextBox dtDenngay;
        private IFS2008_DateTextBox dtTungay;
        private WELTADOR2008_DataGridView dgr;
        private IFS2008_Label ifS2008_Label21;
        private IFS2008_Label ifS2008_Label20;
        private IFS2008_Label ifS2008_Label19;
        private IFS2008_Label ifS2008_Label18;
        private IFS2008_Label ifS2008_Label17;
        private IFS2008_ButtonText ifS2008_ButtonText3;
        private TabPage tabPage0;
        private IFS2008_CheckBox ckTTCHUA_DUYET;
        private IFS2008_Label ifS2008_Label23;
        private IFS2008_Label ifS2008_Label22;
        private IFS2008_Button ifS2008_Button2;
        private IFS2008_Button btnPrevious;
        private IFS2008_Button btnGhilai;
        private IFS2008_Button ifS2008_Button4;
        private IFS2008_Button btnContinue;
        private IFS2008_Button ifS2008_Button3;
        private IFS2008_Button ifS2008_Button1;
        private IFS2008_Button ifS2008_Button5;
        private IFS2008_Button btnUpdateNull;
        private IFS2008_RadioButton rdBangkeMoi;
        private IFS2008_RadioButton rdBangkecu;
        private IFS2008_DateTextBox dtSLGOC__NGAY_BKKB;
        private IFS2008_Label ifS2008_Label4;
        private IFS2008_Button btnUpdate;
        private IFS2008_TextBoxNumber txtDeNghiTT;
        private IFS2008_TextBoxNumber txtSoDaDuyet;
        private IFS2008_TextBoxNumber txtSOChuaDuyet;
        private WELTADOR2008_TextBox txtNVU__TEN_NVU;
        private IFS2008_Button btnSearch_DM_NVU;
        private IFS2008_Button btnSearch_DM_TK;
        private WELTADOR2008_TextBox txtDM_TK__MA_TK;
        private WELTADOR2008_DataGridView dgrSoBangKe;
        private IFS2008_Panel ifS2008_Panel1;
        private IFS2008_Panel ifS2008_Panel2;
        private IFS2008_Button btnUnCheckAll;
        private IFS2008_Button btnCheckAll;
        private IFS2008_Label ifS2008_Label7;
        private IFS2008_Label ifS2008_Label3;
        private IFS2008_Label ifS2008_Label2;
        private IFS2008_Label lblSLGOC_title0;
        private IFS2008_Panel pn_DIENGIAI;
        private IFS2008_Label ifS2008_Label1;
        private WELTADOR2008_TextBox txtDiengiai;
        private IFS2008_Button btnContinue_to_tab3;
        private TabPage tabPage3;
        private IFS2008_Button ifS2008_Button6;
        private WELTADOR2008_DataGridView dgr_Rut;
        private IFS2008_Label ifS2008_Label9;
        private IFS2008_GroupBox GroupBoxPrint;
        private IFS2008_Button tbnXem;
        private IFS2008_RadioButton rd_BKCTTTTU;
        private IFS2008_RadioButton rd_GIAY_DNTTTUVDT;
        private IFS2008_RadioButton rd_Giay_DNTTTU_C302;
        private IFS2008_RadioButton rd_Giay_DNTTTU_C203;
        private IFS2008_RadioButton rd_Giay_DNTTTU;
        private IFS2008_DateTextBox dtSLGOC_NGAY_TTKB;
        private IFS2008_Label lblSLGOC__NGAY_TTKB;
        private IFS2008_Button btnUnCheckAll_dgrRut;
        private IFS2008_Button btnCheckAll_dgrRut;
        private IFS2008_Panel ifS2008_Panel3;
        private IFS2008_ButtonText btn_TTTU;
        private IFS2008_ButtonText btn_ListBK;
        private IFS2008_RadioButton rd_SODU_DKY;
        private IFS2008_RadioButton rd_SLGOC;
        private IFS2008_Panel pn_TK_CHI_TU;
        private IFS2008_Panel pn_TK_TU;
        private IFS2008_Panel Pn_NGAY_TTKB;
        private IFS2008_RadioButton rd_List_SODU;
        private IFS2008_RadioButton rd_List_SLGOC;
        private IFS2008_Panel ifS2008_Panel4;
        private IFS2008_Button btnSearch_DM_NVU_KB4;
        private WELTADOR2008_TextBox txtMA_NVU_NOPTRA;
        private IFS2008_Label ifS2008_Label24;

        /// <summary>
        /// With only one row in dgr, that row is deselected after the click, so the user's click
        /// leaves no selection highlight.
        /// </summary>
        private void dgr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgr.Rows.Count == 1)
            {
                dgr.Rows[dgr.CurrentCell.RowIndex].Selected = false;
            }
        }
        /// <summary>
        /// Makes column 0 of dgrSoBangKe act like a single choice among statements.
        /// </summary>
        private void dgrSoBangKe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgrSoBangKe.CurrentCell.ColumnIndex == 0)
                {
                    // Every row except the clicked one has its column 0 cleared. The clicked row
                    // instead passes its SO_BKKB, converted to int, to getDieukienloc; its own
                    // checkbox is left to the grid's normal toggle.
                    for (int i = dgrSoBangKe.Rows.Count - 1; i >= 0; i--)
                    {
                        if (dgrSoBangKe.CurrentCell.RowIndex != i) { dgrSoBangKe[0, i].Value = false; }
                        else { getDieukienloc(Convert.ToInt32(dgrSoBangKe["SO_BKKB", i].Value)); }
                    }
                }
            }
        }

        #region Event
        #region homework
        /// <summary>
        /// Only acts on Return or Tab with non-empty text; any exception, such as a column key with
        /// no node in tviewMa (the TreeNodeCollection string indexer then gives null), is shown in
        /// an error alert.
        /// </summary>
        private void txtMa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                WELTADOR2008_TextBox temptxt = (WELTADOR2008_TextBox)sender;
                string strTxt = temptxt.Text.Trim();
                if (strTxt != "")
                {
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    {
                        // strTxt -> seperate -> get all node/tree -> find all key equals strTxt

                        if (strTxt.Contains(","))
                        {
                            // A comma-separated entry is accepted as soon as one of its parts is a
                            // known code. The picker opens only when none of them matches.
                            string[] strArr = strTxt.Split(',');
                            bool checkKeyEqualsValue = false;
                            for (int i = 0; i < strArr.Length; i++)
                            {
                                // The tviewMa key is the text after the "__" in the box name. For
                                // example, txtDM_KMCP__MA_KMCP gives "MA_KMCP", and
                                // txtSLGOC__TK_NO gives "TK_NO", which the next line maps to the
                                // MA_TK node.
                                string str1 = temptxt.Name.Substring(temptxt.Name.IndexOf("__") + 2);
                                if (str1.Equals("TK_NO")) str1 = "MA_TK";
                                if (tviewMa.Nodes[str1].Nodes.ContainsKey(strArr[i])) { checkKeyEqualsValue = true; break; }
                            }
                            if (!checkKeyEqualsValue)
                            {
                                // Finds the box's position in arrTxtMa and calls the button at the
                                // same position in arrBtnSearch, with null event args, to open the
                                // picker.
                                int index = arrTxtMa.IndexOf(temptxt);
                                btnSearch_MA_Click((TelbeLio.IFS2008_Button)arrBtnSearch[index], null);
                            }
                        }
                        else
                        {
                            string str1 = temptxt.Name.Substring(temptxt.Name.IndexOf("__") + 2);
                            if (str1.Equals("TK_NO")) str1 = "MA_TK";
                            // Single code: the picker opens when the exact text is not a child
                            // key. Keys are matched as typed, with no splitting or case change.
                            if (!tviewMa.Nodes[str1].Nodes.ContainsKey(strTxt))
                            {
                                int index = arrTxtMa.IndexOf(temptxt);
                                btnSearch_MA_Click((TelbeLio.IFS2008_Button)arrBtnSearch[index], null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Error);
                return;
            }
        }
        #endregion
        #region event datagridview
        /// <summary>
        /// Calls setDgrPropeties again after each sort.
        /// </summary>
        private void dgr_Sorted(object sender, EventArgs e)
        {
            setDgrPropeties();
        }

        #endregion
        #endregion
        private void dgr_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }
        #region Btn Click

        //Search Ma
        private void btnSearch_MA_Click(object sender, EventArgs e)
        {
            // The table name is everything after the first underscore of the button name. For
            // example, btnSearch_DM_KMCP gives "DM_KMCP", btnSearch1_DM_TK gives "DM_TK", and
            // btnSearch_DM_NVU_KB4 gives "DM_NVU_KB4", which is changed to DM_NVU.
            string strTable_Name = ((Button)sender).Name.Substring(((Button)sender).Name.IndexOf('_') + 1);
            if (strTable_Name.Equals("DM_NVU_KB4"))
                strTable_Name = "DM_NVU";
            //Get index (get textMaEventHandler)
            for (int i = 0; i < arrBtnSearch.Count; i++)
            {
                if (((Button)sender).Name == ((Button)arrBtnSearch[i]).Name)
                {
                    // Stores the button's position so the matching text box in arrTxtMa can be
                    // read below.
                    indexCurBtnSearch = i;
                    break;
                }
            }
            // Drops the two-letter prefix: "DM_KMCP".Substring(2) is "_KMCP", giving columns
            // MA_KMCP and TEN_KMCP for the query, headers, widths and picker.
            string stColMa = "MA" + strTable_Name.Substring(2);
            string stColTen = "TEN" + strTable_Name.Substring(2);
            string strSqlSearch = "";
            // The text box paired with the clicked button, not the button, picks the query, so one
            // table can be filtered differently per box.
            if (((TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtSLGOC__TK_NO"))
            {
                // The account filter depends on the report year in frmParent.m_strNamBC. Up to
                // 2017 it keeps accounts starting with 6 or 24; later years keep accounts whose
                // DM_TK row has DM_KMCP true. Both keep only rows with SPLITS false.
                if (ConvertIFS.ToInt32(frmParent.m_strNamBC) <= 2017)
                {
                    strSqlSearch = "select \"" + stColMa + "\", \"" + stColTen
                        + "\" from \"" + strTable_Name + "\" where (\"MA_TK\" like '6%' or \"MA_TK\" like '24%') and \"SPLITS\" = false  ";
                }
                else
                {
                    strSqlSearch = "select \"" + stColMa + "\", \"" + stColTen
                        + "\" from \"" + strTable_Name + "\" where (\"MA_TK\" in (select \"MA_TK\" from \"DM_TK\" where \"DM_KMCP\"=True)) and \"SPLITS\" = false  ";
                }
            }
            else if(((TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtDM_LOAIKHOAN__MA_LOAIKHOAN"))
            {
                // Builds the code as MA_LOAI, a dot, then MA_LOAIKHOAN, and aliases it back to
                // MA_LOAIKHOAN, so the result columns still match stColMa and stColTen from
                // DM_LOAIKHOAN.
                strSqlSearch = "select (\"MA_LOAI\" || '.' || \"MA_LOAIKHOAN\") AS \"MA_LOAIKHOAN\", \"TEN_LOAIKHOAN\" FROM \"DM_LOAIKHOAN\" WHERE \"SPLITS\"='FALSE'";
            }
            else if (((TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtNVU__TEN_NVU"))
            {
                // This box and txtMA_NVU_NOPTRA split DM_NVU between them: this one excludes codes
                // starting with KB4 and needs SPLITS true, and the next one shows only KB4 codes.
                strSqlSearch = "select \"MA_NVU\", \"TEN_NVU\" from \"DM_NVU\" where \"SPLITS\" = true and \"MA_NVU\" not like 'KB4%'  order by \"MA_NVU\"";
            }
            else if (((TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtMA_NVU_NOPTRA"))
            {
                strSqlSearch = "select \"MA_NVU\", \"TEN_NVU\" from \"DM_NVU\" where \"MA_NVU\" like 'KB4%'  order by \"MA_NVU\"";
            }
            else if (((TextBox)arrTxtMa[indexCurBtnSearch]).Name.Equals("txtDM_TK__MA_TK"))
            {
                // When check_KB1 is true, every account is offered. Otherwise PostgreSQL's ~ regex
                // operator keeps three account prefixes, chosen by whether the report year is up
                // to 2017.
                if (check_KB1())
                {
                    strSqlSearch = "select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" order by \"MA_TK\"";
                }
                else
                {
                    if (ConvertIFS.ToInt32(frmParent.m_strNamBC) <= 2017)
                    {
                        strSqlSearch = "select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^46.*|^441.*|^336.*'  order by \"MA_TK\"";
                    }
                    else
                    {
                        strSqlSearch = "select \"MA_TK\",\"TEN_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^008.*|^009.*|^012.*'  order by \"MA_TK\"";
                    }
                }
            }
            else
            {
                // Any other box lists the code and name columns of its table unfiltered.
                strSqlSearch = "select \"" + stColMa + "\", \"" + stColTen
                    + "\" from \"" + strTable_Name + "\"";
            }

            // Column headers come from frmParent.m_htHeaderDgr_vi, and the raw column name is used
            // when the stored header is empty.
            DataTable tbl = m_getData.GetDataTableBySql(strSqlSearch);
            Hashtable arrHeader = new Hashtable();
            if (frmParent.m_htHeaderDgr_vi[stColMa].ToString() != "") arrHeader.Add(stColMa, frmParent.m_htHeaderDgr_vi[stColMa].ToString());
            else arrHeader.Add(stColMa, stColMa);
            if (frmParent.m_htHeaderDgr_vi[stColTen].ToString() != "") arrHeader.Add(stColTen, frmParent.m_htHeaderDgr_vi[stColTen].ToString());
            else arrHeader.Add(stColTen, stColTen);
            Hashtable htWidth = new Hashtable();
            // Fixed widths: 100 for the code column and 250 for the name column.
            htWidth.Add(stColMa, 100);
            htWidth.Add(stColTen, 250);
            frmSearch2 frm = new frmSearch2(tbl, arrHeader, htWidth,
                stColMa, stColTen);
            // Codes already in the box are passed to the picker as pre-checked values. A comma
            // list is split into separate entries, and the parts are not trimmed.
            string strTemp = ((TextBox)arrTxtMa[indexCurBtnSearch]).Text.Trim();
            if (strTemp != "")
            {
                ArrayList arrCheck = new ArrayList();
                if (strTemp.Contains(","))
                {
                    arrCheck.AddRange(strTemp.Split(','));
                }
                else
                {
                    arrCheck.Add(strTemp);
                }
                frm.SetCheckedValue(arrCheck);
            }
            // The handler and the checkbox mode are set before ShowDialog, because the dialog is
            // modal and returns only after the user closes it.
            frm.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectedIDs);
            frm.m_blShowCheckbox = true;
            frm.ShowDialog();
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Stops at once when checkValidateInput fails. Otherwise it clears the amount and
        /// description boxes and enables saving and the description and date panels before loading.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (!checkValidateInput()) return;
            txtDeNghiTT.Text = "";
            txtSOChuaDuyet.Text = "";
            txtSoDaDuyet.Text = "";
            txtDiengiai.Text = "";
            allowAddRow = true;
            btnGhilai.Enabled = true;
            pn_DIENGIAI.Enabled = true;
            pn_DIENGIAI.Visible = true;
            Pn_NGAY_TTKB.Visible = true;
            Pn_NGAY_TTKB.Enabled = true;
            // For a new statement ("themmoi") it calls binGrid and goes to tabPage2 only if rows
            // were found, with the next-tab button disabled. Any other action enables that button
            // and stays on the current tab.
            if (action.Equals("themmoi"))
            {
                binGrid(action);
                #region kiểm tra dữ liệu trong bảng

                if (checkCountRecod > 0)
                {
                    ifS2008_TabControl1.SelectedTab = tabPage2;
                    setDgrPropeties();

                }
                else
                {
                    // With no rows, it shows the alert and returns early, so the button and column
                    // settings below are skipped for this click.
                    alert.showDialog("Không có dữ liệu", alertStyle.Success);
                    return;
                }
                #endregion
                btnContinue_to_tab3.Enabled = false;
            }
            else
            {
                btnContinue_to_tab3.Enabled = true;
            }
            if (rd_SODU_DKY.Checked)
            {
                Pn_NGAY_TTKB.Visible = true;
            }
            // Makes the DUYET_TTKB checkboxes in dgr editable, so the user can tick rows for the
            // statement.
            dgr.Columns["DUYET_TTKB"].ReadOnly = false;
            // For the KB1 service code, the next-tab button is relabelled as a print button; any
            // other code keeps it as a plain continue arrow.
            if (txtNVU__TEN_NVU.Text.Trim().Equals("KB1"))
            {
                btnContinue_to_tab3.Image = BRISANEX.Properties.Resources.print;
                btnContinue_to_tab3.Text = "In bảng kê";
            }
            else
            {
                btnContinue_to_tab3.Image = BRISANEX.Properties.Resources.arrow_right;
                btnContinue_to_tab3.Text = "Tiếp tục";
            }
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Goes back according to the action. "chonbangkeculan1" returns to the statement list
            // and reloads it with the number read from the grid; "themmoi" re-enables the date,
            // returns to tabPage1 and reloads with soBK.
            if (action.Equals("chonbangkeculan1"))
            {
                ifS2008_TabControl1.SelectedTab = tabPage0;
                loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
            }
            else if(action.Equals("themmoi"))
            {
                dtSLGOC__NGAY_BKKB.Enabled = true;
                ifS2008_TabControl1.SelectedTab = tabPage1;
                loadDgr_SLGOC__SO_BKKB(Convert.ToInt32(soBK));
            }
            // Set on every call, even when neither action matches and no tab changes.
            allowAddRow = true;
        }
        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnUpdateNull_Click(object sender, EventArgs e)
        {
            // getSoBKFromDgr returns -1 when no statement number is available, and the method
            // stops with an error before asking for confirmation.
            if (getSoBKFromDgr() == -1)
            {
                alert.showDialog("Chưa có số bảng kê", alertStyle.Error);
                return;
            }
            if (alert.showDialog("Bạn có chắc muốn xóa bảng kê này?", alertStyle.Confirmation) == DialogResult.No)
            { return; }

            #region update null
            // Maps each column to be cleared to an NpgsqlDbType for the nullable columns.
            // DUYET_TTKB gets false and DIEUKIEN_LOC gets an empty string.
            Hashtable ht = new Hashtable();
            ht.Add("NGAY_BKKB", NpgsqlTypes.NpgsqlDbType.Date);
            ht.Add("CHUA_DUYET", NpgsqlTypes.NpgsqlDbType.Numeric);
            ht.Add("NVTT_KBAC", NpgsqlTypes.NpgsqlDbType.Text);
            ht.Add("SO_BKKB", NpgsqlTypes.NpgsqlDbType.Text);
            ht.Add("DUYET_TTKB", false);
            ht.Add("DIEUKIEN_LOC", "");
            ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
            try
            {
                int n = getSoBKFromDgr();
                if (table_name.Equals("SLGOC"))
                {
                    // Only rows of this statement that are still ticked (DUYET_TTKB true) and fall
                    // in the current report year are cleared, matched on the year of NGAY_CTU.
                    m_updateData.Update("SLGOC", ht,
                    "\"SO_BKKB\" = '" + n + "' and \"DUYET_TTKB\" = TRUE  and date_part('year', \"NGAY_CTU\") = " + frmParent.m_strNamBC);
                    // DeleteCTKT takes no arguments, so the statement number is stored in
                    // strSO_BKKB before it is called.
                    strSO_BKKB = n + "";
                    this.DeleteCTKT();
                }
                else
                {
                    // SODU_DKY rows are matched on their NAM column instead of a document date.
                    m_updateData.Update("SODU_DKY", ht,
                    "\"SO_BKKB\" = '" + n + "' and \"DUYET_TTKB\" = TRUE  and \"NAM\" = " + frmParent.m_strNamBC);
                }
                // The CTKT_BX delete (MA_LOAI_CTU equal to the statement number) has its own try.
                // If it fails, the error is only logged, and the list reload and success message
                // still run.
                try {
                    string sqlWhere_CTKT = "\"MA_LOAI_CTU\"='" + n + "'";
                    m_updateData.Delete("CTKT_BX", sqlWhere_CTKT);
                }catch( Exception ex){
                    IFS.ExceptionHandler.Process(ex);
                }
                // Reloads the statement list with -1.
                loadDgr_SLGOC__SO_BKKB(-1);
                alert.showDialog("Bảng kê đã được xóa", alertStyle.Success);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
            #endregion
        }
        /// <summary>
        /// Sets DUYET_TTKB on every row of dgr; btnUnCheckAll_Click does the same with false.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr.Rows.Count; i++)
            {
                dgr["DUYET_TTKB", i].Value = true;
            }
        }
        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr.Rows.Count; i++)
            {
                dgr["DUYET_TTKB", i].Value = false;
            }
        }
        /// <summary>
        /// Returns from tabPage3 to the record grid on tabPage2 without reloading it.
        /// </summary>
        private void ifS2008_Button6_Click(object sender, EventArgs e)
        {
            ifS2008_TabControl1.SelectedTab = tabPage2;
        }
    }
}
