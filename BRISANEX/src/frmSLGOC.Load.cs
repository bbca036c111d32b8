/*
 * On load, wires up the grids, the lookup search boxes and the code tree, then fills dgrSoBangKe
 * with the current year's distinct SO_BKKB entries from either the SLGOC or the SODU_DKY table.
 * _checkChange_rd keeps the two radio pairs in step, sets table_name through _typeUse and reloads
 * the list. A reload with -1 ticks the first entry and passes its stored DIEUKIEN_LOC to
 * binDIEUKIEN_LOC through getDieukienloc, which then recomputes the rd_Giay_DNTTTU_C203 / C302
 * radio visibility from the account text boxes. checkValidateInput tests the comma-separated code
 * fields against format rules and lookup tables, binText totals the grid amounts, and
 * frm_SelectedIDs writes search picks back into the text box at indexCurBtnSearch. table_name is
 * shared state that both list queries read, so _typeUse must run before a reload.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IFS;
using TelbeLio;
using IFS2008_Util;
using Control = System.Windows.Forms.Control;
using TextBox = System.Windows.Forms.TextBox;

namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        private void frmSLGOC_Load(object sender, EventArgs e)
        {
            tabPage0.BackColor = this.BackColor;
            tabPage1.BackColor = this.BackColor;
            ifS2008_Panel3.Top = 0;
            ifS2008_Panel3.BackColor = this.BackColor;
            btn_ListBK.BackColor = Color.AntiqueWhite;
            // Reads the SUDUNG_MAUCT_MOI system setting. An empty result leaves m_blSuDungPhieuMoi
            // at whatever value it already had.
            string sudung_maucT_moi = m_getData.GetDataAsString(
                "SELECT \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" = 'SUDUNG_MAUCT_MOI'");
            if (sudung_maucT_moi != "")
            {
                try
                {
                    // Convert.ToBoolean accepts only "True" or "False", ignoring case. A value
                    // such as "1" throws and lands in the catch, which also leaves the flag
                    // unchanged.
                    m_blSuDungPhieuMoi = Convert.ToBoolean(sudung_maucT_moi);
                }
                catch
                {
                    alert.showDialog("Lỗi biến hệ thống", alertStyle.Warning);
                }
            }

            // These visibility settings are not final. checkHienThiRadioGiayDeNghiKhiTaoMoi hides
            // both C203 and C302 radios again and re-shows them from the account boxes whenever a
            // list load ticks its first row.
            if (m_blSuDungPhieuMoi == false)
            {
                //radio button dungchung
                rd_Giay_DNTTTU_C203.Visible = false;
                rd_Giay_DNTTTU_C302.Visible = false;
            }
            else
            {
                //radio button dung chung mac dinh C30-2
                rd_Giay_DNTTTU_C302.Checked = true;
                rd_GIAY_DNTTTUVDT.Visible = false;
                // Moves rd_BKCTTTTU into the column of the now hidden rd_GIAY_DNTTTUVDT, on the
                // row of rd_Giay_DNTTTU_C302, so the layout keeps no gap.
                rd_BKCTTTTU.Location = new Point(rd_GIAY_DNTTTUVDT.Location.X, rd_Giay_DNTTTU_C302.Location.Y);
            }
            ckTTCHUA_DUYET.Text = "3 ký trước đã xin thanh tóan nhưng chưa được duyệt";

            // This first fill runs with table_name as it stands at this point. _checkChange_rd at
            // the end of the load sets table_name and reloads the list.
            loadDgr_SLGOC__SO_BKKB(-1);
            txtSoDaDuyet._IsDecimal = false;
            txtDeNghiTT._IsDecimal = false;
            // arrTxtMa and arrBtnSearch are used as parallel lists of nine. frm_SelectedIDs writes
            // into arrTxtMa at indexCurBtnSearch, so a box and its search button must sit at the
            // same position in both lists.
            this.arrTxtMa.Add(txtDM_CHUONG__MA_CHUONG);
            this.arrTxtMa.Add(txtDM_KMCP__MA_KMCP);
            this.arrTxtMa.Add(txtDM_LOAIKHOAN__MA_LOAIKHOAN);
            this.arrTxtMa.Add(txtDM_DUAN__MA_DUAN);
            this.arrTxtMa.Add(txtDM_NVON__MA_NVON);
            this.arrTxtMa.Add(txtNVU__TEN_NVU);
            this.arrTxtMa.Add(txtMA_NVU_NOPTRA);
            this.arrTxtMa.Add(txtSLGOC__TK_NO);
            this.arrTxtMa.Add(txtDM_TK__MA_TK);


            this.arrBtnSearch.Add(btnSearch_DM_CHUONG);
            this.arrBtnSearch.Add(btnSearch_DM_KMCP);
            this.arrBtnSearch.Add(btnSearch_DM_LOAIKHOAN);
            this.arrBtnSearch.Add(btnSearch_DM_DUAN);
            this.arrBtnSearch.Add(btnSearch_DM_NVON);
            this.arrBtnSearch.Add(btnSearch_DM_NVU);
            this.arrBtnSearch.Add(btnSearch_DM_NVU_KB4);
            this.arrBtnSearch.Add(btnSearch1_DM_TK);
            this.arrBtnSearch.Add(btnSearch_DM_TK);


            dgr.isBeginEdit = true;
            dgr.CellEndEdit += dgr_CellEndEdit;
            dgr.CellValidating += dgr_CellValidating;
            dgr.CellMouseClick += dgr_CellMouseClick;

            dgrSoBangKe.CellContentClick += dgrSoBangKe_CellContentClick;
            //add event khi thay doi checkbox
            dgrSoBangKe.CurrentCellDirtyStateChanged += dgrSoBangKe_CurrentCellDirtyStateChanged;
            dgr_Rut.CellContentClick += dgr_Rut_CellContentClick;
            this.txtNVU__TEN_NVU.KeyDown += txtMa_KeyDown;
            this.txtDM_CHUONG__MA_CHUONG.KeyDown += txtMa_KeyDown;
            this.txtDM_DUAN__MA_DUAN.KeyDown += txtMa_KeyDown;
            this.txtDM_KMCP__MA_KMCP.KeyDown += txtMa_KeyDown;
            this.txtDM_LOAIKHOAN__MA_LOAIKHOAN.KeyDown += txtMa_KeyDown;
            this.txtDM_NVON__MA_NVON.KeyDown += txtMa_KeyDown;
            this.txtSLGOC__TK_NO.KeyDown += txtMa_KeyDown;
            this.txtDM_TK__MA_TK.KeyDown += txtMa_KeyDown;
            //tao cac muc xem
            tviewMa.Nodes.Add("MA_CHUONG", "DM_CHUONG");
            tviewMa.Nodes.Add("MA_KMCP", "DM_KMCP");
            tviewMa.Nodes.Add("MA_LOAIKHOAN", "DM_LOAIKHOAN");
            tviewMa.Nodes.Add("MA_DUAN", "DM_DUAN");
            tviewMa.Nodes.Add("MA_NVON", "DM_NVON");
            tviewMa.Nodes.Add("TEN_NVU", "DM_NVU");
            tviewMa.Nodes.Add("MA_TK", "DM_TK");
            tviewMa.Nodes.Add("MA_TK", "DM_TK");

            string sql = "";
            // A failing query ends the whole loop. Later nodes then stay without children and only
            // the error text is shown.
            try
            {
                // Builds each table's children from its node text. For "DM_CHUONG", Substring(3)
                // gives "CHUONG", so the query is select "MA_CHUONG" from "DM_CHUONG", and each
                // returned code becomes a child whose key and text are that code. The DM_TK node
                // is added twice, so that table is read into both nodes.
                for (int i = 0; i < tviewMa.Nodes.Count; i++)
                {
                    sql = "select \"MA_" + tviewMa.Nodes[i].Text.Substring(3) + "\" from \"" + tviewMa.Nodes[i].Text +
                          "\"";
                    ArrayList arr = m_getData.GetColAsArrayList(sql);
                    for (int j = 0; j < arr.Count; j++)
                    {
                        tviewMa.Nodes[i].Nodes.Add(arr[j].ToString(), arr[j].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                alert.showDialog(ex.Message, alertStyle.Warning);
            }
            dgr.Sorted += dgr_Sorted;

            dtSLGOC__NGAY_BKKB.AllowNull = false;
            // Any value other than "checkcondition" makes the list radios lead: they are copied
            // into the condition radios, table_name is set and the list is reloaded.
            _checkChange_rd("checklist");
        }

        private void dgrSoBangKe_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox edit as soon as the cell is dirty, so the new value reaches the
            // bound DataTable without waiting for focus to move. The value is then forced to
            // Checked, so a click that goes through here always leaves the box ticked.
            if (dgrSoBangKe.CurrentCell.OwningColumn is DataGridViewCheckBoxColumn && dgrSoBangKe.IsCurrentCellDirty)
            {
                dgrSoBangKe.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                dgrSoBangKe.CurrentCell.Value = CheckState.Checked;
                dgrSoBangKe.EndEdit();
            }
        }

        private bool checkValidateInput()
        {
            // Shared pattern: one or more upper-case letters or digits, comma separated, with no
            // spaces. "111,222" matches, while "111, 222", "abc" and an empty string do not.
            string input = @"^[A-Z0-9]+(,[A-Z0-9]+)*$";
            bool isMatchMP = Regex.IsMatch(txtDM_TK__MA_TK.Text.Trim(), input);
            bool isMatchTK = Regex.IsMatch(txtSLGOC__TK_NO.Text.Trim(), input);
            bool isMatchNC = Regex.IsMatch(txtDM_NVON__MA_NVON.Text.Trim(), input);
            bool isMatchC = Regex.IsMatch(txtDM_CHUONG__MA_CHUONG.Text.Trim(), input);
            // Loai khoan codes must be dotted pairs. "11.12,22.2" matches, but "11" and "11.12,"
            // do not.
            bool isMatchLK =
                Regex.IsMatch(txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim(), @"^[A-Z0-9]+\.[A-Z0-9]+(,[A-Z0-9]+\.[A-Z0-9]+)*$");
            bool isMatchDA = Regex.IsMatch(txtDM_DUAN__MA_DUAN.Text.Trim(), input);
            bool isMatchKMCP = Regex.IsMatch(txtDM_KMCP__MA_KMCP.Text.Trim(), input);

            // The statement date is required only when action is "themmoi".
            if (action.Equals("themmoi") && dtSLGOC__NGAY_BKKB.isTextNull)
            {
                alert.showDialog("Chưa có ngày bảng kê", alertStyle.Warning);
                return false;
            }
            if (!dtTungay.isTextNull && !dtDenngay.isTextNull)
            {
                DateTime d1 = dtTungay.Date_DatabaseType;
                // Rejects a from-date later than the to-date; equal dates pass. The check runs
                // only when both dates are filled.
                if (d1.CompareTo(dtDenngay.Date_DatabaseType) == 1)
                {
                    alert.showDialog("Từ ngày phải nhỏ hơn < đến ngày", alertStyle.Warning);
                    return false;
                }
            }


            // Check phan nghiep vu tam ung
            if (txtNVU__TEN_NVU.Text.Trim().Equals(""))
            {
                alert.showDialog("Nghiệp vụ tạm ứng chưa nhập", alertStyle.Information);
                txtNVU__TEN_NVU.Focus();
                txtNVU__TEN_NVU.Select();
                return false;
            }

            string[] dsNghiepVu = txtNVU__TEN_NVU.Text.Trim().Split(',');
            ArrayList dsNghiepVuAll = m_getData.GetColAsArrayList(" select \"MA_NVU\" from \"DM_NVU\" ");
            // Passes when at least one entered code, each trimmed, exists in DM_NVU. "X1,ZZZ" is
            // accepted if X1 exists, even though ZZZ does not.
            if (!dsNghiepVu.Any(ma => dsNghiepVuAll.Contains(ma.Trim())))
            {
                alert.showDialog("Mã nghiệp vụ tạm ứng không tồn tại", alertStyle.Information);
                txtNVU__TEN_NVU.Focus();
                txtNVU__TEN_NVU.Select();
                return false;
            }

            // Kiem tra tai khoan tam ung
            if (this.rd_SLGOC.Checked)
            {
                // The TK field is required and checked only while rd_SLGOC is checked.
                if (txtDM_TK__MA_TK.Text.Trim().Equals(""))
                {
                    alert.showDialog("Tài khoản tạm ứng chưa nhập", alertStyle.Information);
                    txtDM_TK__MA_TK.Focus();
                    txtDM_TK__MA_TK.Select();
                    return false;
                }

                if (isMatchMP == false)
                {
                    alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                    txtDM_TK__MA_TK.Focus();
                    txtDM_TK__MA_TK.Select();
                    return false;
                }

                // The existence check below is skipped entirely when check_KB1() returns true.
                if (!check_KB1())
                {
                    string sql = "";
                    // Valid codes must match the convertStSearchV2 pattern built from the input
                    // and also the year's prefix list. That list is 46, 441 or 336 up to 2017, and
                    // 008, 009 or 012 after.
                    if (ConvertIFS.ToInt32(frmParent.m_strNamBC) <= 2017)
                    {
                        sql = " select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '" +
                              CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) +
                              "' and \"MA_TK\" ~ '^46.*|^441.*|^336.*' ";
                    }
                    else
                    {
                        sql = " select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '" +
                              CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) +
                              "' and \"MA_TK\" ~ '^008.*|^009.*|^012.*' ";
                    }
                    string[] dsTaikhoanTU = txtDM_TK__MA_TK.Text.Split(',');
                    ArrayList dsTaikhoanTUAll = m_getData.GetColAsArrayList(sql);
                    // Unlike the DM_NVU check, every code must appear in the result. The split
                    // uses the untrimmed text, so a code with surrounding spaces is not found.
                    for (int i = 0; i < dsTaikhoanTU.Length; i++)
                    {
                        if (!dsTaikhoanTUAll.Contains(dsTaikhoanTU[i]))
                        {
                            alert.showDialog("Có mã tài khoản tạm ứng  không tồn tại", alertStyle.Information);
                            txtDM_TK__MA_TK.Focus();
                            txtDM_TK__MA_TK.Select();
                            return false;
                        }
                    }
                }
            }
            //Kiem tra tai khoan CHI tam ung
            if (txtSLGOC__TK_NO.Text.Trim().Equals(""))
            {
                alert.showDialog("Tài khoản chi tạm ứng chưa nhập", alertStyle.Information);
                txtSLGOC__TK_NO.Focus();
                txtSLGOC__TK_NO.Select();
                return false;
            }
            if (isMatchTK == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                txtSLGOC__TK_NO.Focus();
                txtSLGOC__TK_NO.Select();
                return false;
            }
            string sql_01 = "";
            // Up to 2017, AND binds tighter than OR, so SPLITS = false restricts only codes
            // starting with 24, and any code starting with 6 qualifies. From 2018 a code must be
            // flagged DM_KMCP and have SPLITS false.
            if (ConvertIFS.ToInt32(frmParent.m_strNamBC) <= 2017)
            {
                sql_01 =
                    " select \"MA_TK\" from \"DM_TK\" where  (\"MA_TK\" like '6%' " +
                    "or \"MA_TK\" like '24%' and \"SPLITS\" = false)  and \"MA_TK\" ~ '" +
                    CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim()) + "' ";
            }
            else
            {
                sql_01 =
                    " select \"MA_TK\" from \"DM_TK\" where  " +
                    "(\"MA_TK\" in (select \"MA_TK\" from \"DM_TK\" where \"DM_KMCP\"=True and \"SPLITS\" = false))  and \"MA_TK\" ~ '" +
                    CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim()) + "' ";
            }
            string[] dsTaikhoan_01 = txtSLGOC__TK_NO.Text.Split(',');
            ArrayList dsTaikhoan_012 = m_getData.GetColAsArrayList(sql_01);
            // Every entered code must appear in the query result, or validation fails on the first
            // one missing.
            for (int i = 0; i < dsTaikhoan_01.Length; i++)
            {
                if (!dsTaikhoan_012.Contains(dsTaikhoan_01[i]))
                {
                    alert.showDialog("Có mã tài khoản chi tạm ứng  không tồn tại", alertStyle.Information);
                    txtSLGOC__TK_NO.Focus();
                    txtSLGOC__TK_NO.Select();
                    return false;
                }
            }

            //Kiem tra nha cung cap
            if (!txtDM_NVON__MA_NVON.Text.Trim().Equals("") && isMatchNC == false)
            {
                // For this and the following optional fields, an empty box is accepted; otherwise
                // only the format is checked, not whether the codes exist.
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                txtDM_NVON__MA_NVON.Focus();
                txtDM_NVON__MA_NVON.Select();
                return false;
            }
            //Kiem tra chuong trinh co muc
            if (!txtDM_CHUONG__MA_CHUONG.Text.Trim().Equals("") && isMatchC == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                txtDM_CHUONG__MA_CHUONG.Focus();
                txtDM_CHUONG__MA_CHUONG.Select();
                return false;
            }
            //Kiem tra Laoi khoan
            if (!txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Equals("") && isMatchLK == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 11.12,22.2,3.33 ).", alertStyle.Warning);
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Focus();
                txtDM_LOAIKHOAN__MA_LOAIKHOAN.Select();
                return false;
            }
            //Kiem tra du an
            if (!txtDM_DUAN__MA_DUAN.Text.Trim().Equals("") && isMatchDA == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                txtDM_DUAN__MA_DUAN.Focus();
                txtDM_DUAN__MA_DUAN.Select();
                return false;
            }
            //Kiem tra muc tieu
            if (!txtDM_KMCP__MA_KMCP.Text.Trim().Equals("") && isMatchKMCP == false)
            {
                alert.showDialog("Nhập dữ liệu không đúng chuẩn \n ( vd : 111,222,333 ).", alertStyle.Warning);
                txtDM_KMCP__MA_KMCP.Focus();
                txtDM_KMCP__MA_KMCP.Select();
                return false;
            }


            // Reached only when every check passed. Each failing branch has already shown its
            // message and focused its field.
            return true;
        }

        private void _checkChange_rd(string _type)
        {
            // "checkcondition" makes the condition radios (rd_SODU_DKY / rd_SLGOC) lead and the
            // list radios follow. Either way the list is reloaded with -1, which ticks its first
            // row.
            if (_type.Equals("checkcondition"))
            {
                rd_List_SODU.Checked = rd_SODU_DKY.Checked;
                rd_List_SLGOC.Checked = rd_SLGOC.Checked;
                if (rd_SLGOC.Checked) _typeUse("SLGOC");
                else _typeUse("SODU");
            }
            else
            {
                rd_SODU_DKY.Checked = rd_List_SODU.Checked;
                rd_SLGOC.Checked = rd_List_SLGOC.Checked;
                if (rd_List_SLGOC.Checked) _typeUse("SLGOC");
                else _typeUse("SODU");
            }
            loadDgr_SLGOC__SO_BKKB(-1);
        }

        private void _typeUse(string _type)
        {
            // Any value other than "SLGOC" selects SODU_DKY mode.
            if ("SLGOC".Equals(_type))
            {
                pn_TK_TU.Visible = true;
                pn_TK_CHI_TU.Location = new Point(5, 156);
                btnContinue_to_tab3.Enabled = true;
                // table_name is read by loadDgr_SLGOC__SO_BKKB and getDieukienloc, so this must be
                // set before either of them runs.
                table_name = "SLGOC";
            }
            else
            {
                // In SODU mode the TK panel is hidden and the CHI panel moves into its place.
                pn_TK_TU.Visible = false;
                pn_TK_CHI_TU.Location = pn_TK_TU.Location;
                btnContinue_to_tab3.Enabled = true;
                table_name = "SODU_DKY";
            }
        }

        // Hien thi them cac textBox Chua duyet, Da duyet, de nghi thanh toan
        private void binText()
        {
            // Each non-empty cell is passed through CSupportMethod.removeSepaNumber before
            // Convert.ToDecimal; empty cells add nothing.
            decimal de_nghi_TT = 0;
            decimal sochuaduyet = 0;
            decimal sodaduyet = 0;

            if (rd_SLGOC.Checked)
            {
                for (int i = 0; i < dgr.RowCount; i++)
                {
                    if (!dgr["SO_TIEN", i].Value.ToString().Trim().Equals(""))
                    {
                        de_nghi_TT += Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["SO_TIEN", i].Value.ToString()));
                    }

                    if (!dgr["CHUA_DUYET", i].Value.ToString().Trim().Equals(""))
                    {
                        sochuaduyet += Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["CHUA_DUYET", i].Value.ToString()));
                    }

                    // sodaduyet is overwritten, not added to. At each approved row it becomes the
                    // running SO_TIEN total minus the running CHUA_DUYET total. Rows (100, 30,
                    // True) then (50, 0, False) give 70, not 120, because the second row does not
                    // update it.
                    if (dgr["DUYET_TTKB", i].Value.ToString() == "True")
                    {
                        sodaduyet = de_nghi_TT - sochuaduyet;
                    }
                }

                // txtSOChuaDuyet receives its total but stays hidden.
                txtSOChuaDuyet.Visible = false;
                txtSoDaDuyet.Visible = true;
                txtDeNghiTT._IsDecimal = false;
                txtDeNghiTT.Value = de_nghi_TT;
                txtSOChuaDuyet.Value = sochuaduyet;
                txtSoDaDuyet.Value = sodaduyet;
                // Pn_NGAY_TTKB is shown only when an existing entry is open, not when action is
                // "themmoi".
                if (!action.Equals("themmoi"))
                {
                    Pn_NGAY_TTKB.Visible = true;
                }
                else
                {
                    Pn_NGAY_TTKB.Visible = false;
                }
                // Places the KMCP_NO column directly after TK_NO.
                dgr.Columns["KMCP_NO"].DisplayIndex = dgr.Columns["TK_NO"].DisplayIndex + 1;
            }
            else
            {
                // In SODU mode only the SO_TIEN total is computed, and both approval boxes are
                // hidden.
                for (int i = 0; i < dgr.RowCount; i++)
                {
                    if (!dgr["SO_TIEN", i].Value.ToString().Trim().Equals(""))
                    {
                        de_nghi_TT += Convert.ToDecimal(CSupportMethod.removeSepaNumber(dgr["SO_TIEN", i].Value.ToString()));
                    }
                }
                txtDeNghiTT._IsDecimal = false;
                txtDeNghiTT.Value = de_nghi_TT;
                txtSOChuaDuyet.Visible = false;
                txtSoDaDuyet.Visible = false;
            }
        }

        // Ham load danh sach so Bkhe khu tam ung ra. sobk = tim bk tuong ung de check chon
        private void loadDgr_SLGOC__SO_BKKB(int _sobk)
        {
            // to_number with '999999' reads SO_BKKB as up to six digits, so the list sorts
            // numerically (2 before 10) rather than as text.
            string sql = "select distinct to_number(\"SO_BKKB\",'999999')  as \"SO_BKKB\",to_char(\"NGAY_BKKB\",'dd/MM/yyyy') as \"NGAY_BKKB\",\"DIEUKIEN_LOC\",to_char(\"NGAY_TTKB\",'dd/mm/yyyy') as \"NGAY_TTKB\" from \"" + table_name + "\" ";
            sql += "  where \"SO_BKKB\" is not null and \"SO_BKKB\" <> '' ";
            // SLGOC rows are filtered by the year of NGAY_CTU, and SODU_DKY rows by the NAM
            // column, both against m_strNamBC.
            if (rd_List_SLGOC.Checked)
                sql += "and date_part('Year',\"NGAY_CTU\") = '" + frmParent.m_strNamBC + "'";
            else
            {
                // This assignment comes after table_name was already placed in the FROM clause. It
                // therefore affects only later queries, such as the one in getDieukienloc.
                table_name = "SODU_DKY";
                sql += "and \"NAM\" = '" + frmParent.m_strNamBC + "'";
            }

            sql += "  and \"DIEUKIEN_LOC\" is not null order by to_number(\"SO_BKKB\",'999999')  ";

            DataTable table = m_getData.GetDataTableBySql(sql);

            DataTable newtbl = new DataTable();
            newtbl.Columns.Add("CHON", System.Type.GetType("System.Boolean"));
            newtbl.Columns.Add("SO_BKKB", System.Type.GetType("System.Int32"));
            newtbl.Columns.Add("NGAY_BKKB");
            newtbl.Columns.Add("DIEN_GIAI");
            newtbl.Columns.Add("NGAY_TTKB");

            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = newtbl.NewRow();
                // CHON is ticked only for the row whose number equals _sobk. With -1, no row
                // matches here.
                if (_sobk.ToString().Equals(table.Rows[i]["SO_BKKB"].ToString()))
                    row[0] = true;
                else row[0] = false;

                row[1] = table.Rows[i][0];
                row[2] = table.Rows[i][1];
                // DIEN_GIAI is the twelfth '@'-separated field (index 11) of DIEUKIEN_LOC, so
                // every stored value needs at least twelve fields. A "-" in that field is shown as
                // empty.
                if (table.Rows[i][2].ToString().Split('@')[11].Trim().Equals("-"))
                {
                    row[3] = "";
                }
                else
                    row[3] = table.Rows[i][2].ToString().Split('@')[11];
                row[4] = table.Rows[i]["NGAY_TTKB"].ToString();
                newtbl.Rows.Add(row);
            }
            dgrSoBangKe.DataSource = newtbl;
            // Hides the third column and makes every column except the first read-only. With
            // columns in newtbl's order, the first is the CHON checkbox.
            dgrSoBangKe.Columns[2].Visible = false;
            for (int i = 0; i < dgrSoBangKe.Columns.Count; i++)
            {
                if (i == 0) continue;
                dgrSoBangKe.Columns[i].ReadOnly = true;
            }
            // The two update buttons are usable only while the list has rows.
            if (newtbl.Rows.Count > 0)
            {
                btnUpdateNull.Enabled = true;
                btnUpdate.Enabled = true;
            }
            else
            {
                btnUpdateNull.Enabled = false;
                btnUpdate.Enabled = false;
            }
            // With -1, the first row is ticked and its filter is loaded; given the ORDER BY, that
            // row has the lowest SO_BKKB. A specific _sobk only ticks its own row and loads
            // nothing.
            if ((_sobk == -1) && dgrSoBangKe.Rows.Count > 0)
            {
                ((DataTable)dgrSoBangKe.DataSource).Rows[0][0] = true;
                dgrSoBangKe.Refresh();
                getDieukienloc(Convert.ToInt32(dgrSoBangKe["SO_BKKB", 0].Value));
            }
        }

        // Load bien dieu kien loc tu tabel tam ung, chi ra dieu kien loc va bin ra gui
        private void getDieukienloc(int soBK)
        {
            // Fetches the stored DIEUKIEN_LOC for soBK in the current year from table_name. The
            // query has no ORDER BY, so if several distinct values exist, the one used is
            // whichever the database returns first.
            string sql = "select distinct \"DIEUKIEN_LOC\" from \"" + table_name + "\" where \"SO_BKKB\" = '" + soBK + "' ";
            sql += " and \"DIEUKIEN_LOC\" <>'' and \"DIEUKIEN_LOC\" is not null ";
            if (rd_List_SLGOC.Checked)
                sql += "and date_part('year', \"NGAY_CTU\") = " + frmParent.m_strNamBC;
            else
            {
                sql += "and \"NAM\" = " + frmParent.m_strNamBC;
            }
            ArrayList arrTmp = m_getData.GetColAsArrayList(sql);
            // With no match nothing is bound, but the radio visibility check below still runs
            // against whatever the account boxes hold.
            if (arrTmp.Count > 0)
                binDIEUKIEN_LOC(arrTmp[0].ToString());

            //Bổ sung thêm check button C20-2, C30-2
            // C20-2 Giấy đề nghị thanh toán tạm ứng theo tài khoản ( 139,312,008,009...)
            // C30-2 Bảng kê chứng từ thanh toán tạm ứng (141,331...)
            checkHienThiRadioGiayDeNghiKhiTaoMoi();
        }

        // Ham bin gia tri textbox
        private void frm_SelectedIDs(ArrayList SelectedIDs)
        {
            // Writes the picked codes into the text box at indexCurBtnSearch. One code is written
            // as is, several are joined with commas (A, B, C gives "A,B,C", the format
            // checkValidateInput expects), and none clears the box.
            if (SelectedIDs.Count == 1)
            {
                ((TextBox)this.arrTxtMa[indexCurBtnSearch]).Text = SelectedIDs[0].ToString();
            }
            else if (SelectedIDs.Count > 1)
            {
                string tmp = "";
                for (int i = 0; i < SelectedIDs.Count; i++)
                {
                    tmp = tmp + SelectedIDs[i].ToString() + ",";
                }

                // The loop always leaves a trailing comma, which is removed here.
                if (tmp.EndsWith(","))
                {
                    tmp = tmp.Remove(tmp.Length - 1);
                }

                ((TextBox)this.arrTxtMa[indexCurBtnSearch]).Text = tmp;
            }
            else
            {
                ((TextBox)this.arrTxtMa[indexCurBtnSearch]).Text = "";
            }
        }

        /// <summary>
        /// Hiển thị radio khi tạo mỏi phiếu mới
        /// Bổ sung thêm check button C20-2, C30-2
        /// C20-2 Giấy đề nghị thanh toán tạm ứng theo tài khoản ( 139,312,008,009...)
        /// C30-2 Bảng kê chứng từ thanh toán tạm ứng (141,331...)
        /// </summary>
        private void checkHienThiRadioGiayDeNghiKhiTaoMoi()
        {
            // Starts with both radios hidden. Every later step can only show a radio, never hide
            // it again.
            rd_Giay_DNTTTU_C203.Visible = false;
            rd_Giay_DNTTTU_C302.Visible = false;
            // When both account boxes are empty, both radios are shown.
            if (txtDM_TK__MA_TK.Text.Trim().Length == 0 && txtSLGOC__TK_NO.Text.Trim().Length == 0)
            {
                rd_Giay_DNTTTU_C203.Visible = true;
                rd_Giay_DNTTTU_C302.Visible = true;
            }

            // The boxes are split untrimmed. An empty box gives one empty element, which matches
            // none of the tests.
            string[] dsTaikhoanTU = txtDM_TK__MA_TK.Text.Split(',');
            string[] dsTaikhoanCHITU = txtSLGOC__TK_NO.Text.Split(',');
            string checkTK = "";
            for (int i = 0; i < dsTaikhoanTU.Length; i++)
            {
                checkTK = dsTaikhoanTU[i].ToString();
                // Matching is by substring anywhere in the code, not by prefix: "14611" contains
                // "461" and shows C203. "462" is in both lists, so it shows both radios.
                if (checkTK.Contains("461") || checkTK.Contains("3364") || checkTK.Contains("3362")
                    || checkTK.Contains("3365") || checkTK.Contains("465") || checkTK.Contains("462")
                    || checkTK.Contains("008"))
                {
                    rd_Giay_DNTTTU_C203.Visible = true;
                }

                if (checkTK.Contains("462") || checkTK.Contains("662") || checkTK.Contains("3363")
                    || checkTK.Contains("441") || checkTK.Contains("009"))
                {
                    rd_Giay_DNTTTU_C302.Visible = true;
                }

                // An exact "336", or a single code containing both "008" and "009", shows both
                // radios.
                if ((checkTK.Equals("336") || (checkTK.Contains("009") && checkTK.Contains("008"))))
                {
                    rd_Giay_DNTTTU_C203.Visible = true;
                    rd_Giay_DNTTTU_C302.Visible = true;
                }
            }

            // The CHI TU codes drive the same radios through their own lists; "662" is in both and
            // shows both.
            for (int i = 0; i < dsTaikhoanCHITU.Length; i++)
            {
                checkTK = dsTaikhoanCHITU[i].ToString();
                if (checkTK.Contains("661") || checkTK.Contains("635") || checkTK.Contains("662")
                    || checkTK.Contains("008"))
                {
                    rd_Giay_DNTTTU_C203.Visible = true;
                }
                if (checkTK.Contains("662") || checkTK.Contains("241") || checkTK.Contains("009"))
                {
                    rd_Giay_DNTTTU_C302.Visible = true;
                }
            }

            SetCheckGiayDUYET();
        }
    }
}
