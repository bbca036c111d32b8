/*
 * Validates the accounting-settings form before saving and gathers its values for storage.
 * checkItemInCombo compares the typed text of five combo boxes with their lists; for the first
 * mismatch it shows a message, switches to tabGTND and focuses that box. isExistFormActive reports
 * whether another visible MDI child window is open. Add_Data_Condition_ToHashTable maps each
 * setting's quoted "TEN_BIEN" condition fragment to the value read from its control, and may
 * disable the month combo as a side effect.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using TelbeLio;
using IFS2008_DataAccess;
using IFS2008_Util;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : TelbeLio.frmParent
    {
        /// <summary>
        /// Kiểm tra tab như đang nhập có nằm trong combobox hay không
        /// </summary>
        /// <returns></returns>
        private bool checkItemInCombo()
        {
            // The message starts filled and is cleared only on a match. A non-empty string after
            // the loop means the typed text matched no item.
            string errVao = "Dữ liệu không đúng với Giá trị gia tăng vào";
            for (int i = 0; i < cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Count; i++)
            {
                // Comparison trims and lower-cases the typed text and lower-cases each item, so
                // "ABC " matches an item "abc". Blank text counts as valid on the first pass. If
                // the list is empty the loop never runs and the message stays set.
                if (cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim().ToLower().Equals(
                    cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items[i].ToString().ToLower())
                    || "".Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim()))
                {
                    errVao = "";
                    break;
                }
            }
            string errRa = "Dữ liệu không đúng với Giá trị gia tăng ra";
            for (int i = 0; i < cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Count; i++)
            {
                if (cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim().ToLower().Equals(
                    cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items[i].ToString().ToLower())
                    || "".Equals(cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim()))
                {
                    errRa = "";
                    break;
                }
            }
            // Same check as the two tax-account combos, applied to the internal tools account box.
            string errCCDC = "Dữ liệu không đúng với công cụ dụng cụ lâu bên";
            for (int i = 0; i < cbbTK_CCDC.Items.Count; i++)
            {
                if (cbbTK_CCDC.Text.Trim().ToLower().Equals(
                    cbbTK_CCDC.Items[i].ToString().ToLower())
                    || "".Equals(cbbTK_CCDC.Text.Trim()))
                {
                    errCCDC = "";
                    break;
                }
            }
            string errNguonVon = "Dữ liệu không đúng với nguồn vốn ngầm định";
            // This box is checked against the MA_NVON column of its bound dataTable rather than
            // its Items, so the typed text must equal a code value, ignoring case.
            foreach (DataRow dr in cbbBIEN_HT__DEFA_NGUONVON.dataTable.Rows)
            {
                if (cbbBIEN_HT__DEFA_NGUONVON.Text.Trim().ToLower().Equals(
                    Convert.ToString(dr["MA_NVON"]).ToLower()) || "".Equals(cbbBIEN_HT__DEFA_NGUONVON.Text.Trim()))
                {
                    errNguonVon = "";
                    break;
                }
            }
            string errDUAN = "Dữ liệu không đúng với dự án ngầm định";
            for (int i = 0; i < cbbBIEN_HT__DEFA_MADUAN.Items.Count; i++)
            {
                if (cbbBIEN_HT__DEFA_MADUAN.Text.Trim().ToLower().Equals(
                    cbbBIEN_HT__DEFA_MADUAN.Items[i].ToString().ToLower())
                    || "".Equals(cbbBIEN_HT__DEFA_MADUAN.Text.Trim()))
                {
                    errDUAN = "";
                    break;
                }
            }
            // The errors are reported in a fixed order, and only the first failing box is shown. A
            // box whose list is empty is skipped even though its message is still set, so any text
            // passes when there is nothing to pick from. The tab switch comes before Focus so the
            // control is visible when it takes focus.
            if (!"".Equals(errVao) && 0 < cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Count)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(errVao, alertStyle.information);
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Focus();
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Select();
                return false;
            }
            if (!"".Equals(errRa) && 0 < cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Count)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(errRa, alertStyle.information);
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Focus();
                cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Select();
                return false;
            }
            if (!"".Equals(errCCDC) && 0 < cbbTK_CCDC.Items.Count)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(errCCDC, alertStyle.information);
                cbbTK_CCDC.Focus();
                cbbTK_CCDC.Select();
                return false;
            }
            // The emptiness guard uses the dataTable row count, the same source the loop above
            // searched.
            if (!"".Equals(errNguonVon) && 0 < cbbBIEN_HT__DEFA_NGUONVON.dataTable.Rows.Count)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(errNguonVon, alertStyle.information);
                cbbBIEN_HT__DEFA_NGUONVON.Focus();
                cbbBIEN_HT__DEFA_NGUONVON.Select();
                return false;
            }
            if (!"".Equals(errDUAN) && 0 < cbbBIEN_HT__DEFA_MADUAN.Items.Count)
            {
                tcQLBHT.SelectedTab = tabGTND;
                alert.showDialog(errDUAN, alertStyle.information);
                cbbBIEN_HT__DEFA_MADUAN.Focus();
                cbbBIEN_HT__DEFA_MADUAN.Select();
                return false;
            }
            // Reached only when every box is blank, matches an entry, or has an empty list.
            return true;
        }
        /// <summary>
        /// Kiểm tra form/widow đang mở
        /// </summary>
        private bool isExistFormActive()
        {
            // Set to true for any visible child; the loop does not stop early, but the result is
            // the same.
            bool isActive = false;
            // This reads MdiParent.MdiChildren, so the form must be shown as an MDI child; with no
            // MdiParent this line throws NullReferenceException.
            foreach (Form fr in this.MdiParent.MdiChildren)
            {
                // Children are told apart by Name, so any child named "frmQL_BIENHT", including
                // this one, is ignored.
                if (fr.Visible && !"frmQL_BIENHT".Equals(fr.Name))
                {
                    isActive = true;
                }
            }
            if (isActive)
            {
                // One message is shown no matter how many other windows are open.
                alert.showDialog("Xin vui lòng đóng các cửa sổ trước khi lưu thông tin", alertStyle.information);
            }
            return isActive;
        }

        /// <summary>
        /// Thêm dữ liệu vào hashtable
        /// </summary>
        /// <returns></returns>
        private Hashtable Add_Data_Condition_ToHashTable()
        {
            // Keys are quoted condition fragments such as "TEN_BIEN"='DEFA_MACHUONG'.
            // Hashtable.Add throws ArgumentException on a duplicate key, so each setting may be
            // added only once per call. Values are mixed: strings, bools and null.
            Hashtable _htReturn = new Hashtable();
            // An empty year is stored as null, not as an empty string; the other text fields keep
            // their trimmed text even when it is empty.
            if ("".Equals(txtBIEN_HT__DEFA_NAM_LUYKE.Text.Trim()))
            {
                _htReturn.Add(@"""TEN_BIEN""='DEFA_NAM_LUYKE'", null);//Năm lũy kế
            }
            else
            {
                _htReturn.Add(@"""TEN_BIEN""='DEFA_NAM_LUYKE'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_NAM_LUYKE.Text.Trim()));//Năm lũy kế
            }
            _htReturn.Add(@"""TEN_BIEN""='DEFA_MACHUONG'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_MACHUONG.Text.Trim()));//Mã chương
            _htReturn.Add(@"""TEN_BIEN""='DEFA_MADUAN'",
                CSupportMethod.replace(cbbBIEN_HT__DEFA_MADUAN.Text.Trim()));//Dự án
            _htReturn.Add(@"""TEN_BIEN""='DEFA_NGUONVON'",
                CSupportMethod.replace(cbbBIEN_HT__DEFA_NGUONVON.Text.Trim()));//Nguồn vốn
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TK_PHATSINH_NTHT'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text.Trim()));//TK phát sinh ngoại tệ hạch toán
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TKTHUE_GTGT_RA'",
                CSupportMethod.replace(cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text.Trim()));//TK giá trị gia tăng đầu ra
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TKTHUE_GTGT_VAO'",
                CSupportMethod.replace(cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text.Trim()));//TK giá trị gia tăng đầu vào
            _htReturn.Add(@"""TEN_BIEN""='DEFAULT_TKNB_CCDC'",
             CSupportMethod.replace(cbbTK_CCDC.Text.Trim()));//Tài khoản nội bộ Công cụ dụng cụ
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TP_DGNTE'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TP_DGNTE.Text.Trim()));//Thành phần diễn giải ngoại tệ
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TP_DGVND'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TP_DGVND.Text.Trim()));// Thành phần diễn giải Việt Nam Đồng
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TP_SOLUONG'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TP_SOLUONG.Text.Trim()));//Thành phần số lượng
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TP_TIEN_NTE'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TP_TIEN_NTE.Text.Trim()));//Thành phần tiền theo ngoại tệ
            _htReturn.Add(@"""TEN_BIEN""='DEFA_TP_TIEN_VND'",
                CSupportMethod.replace(txtBIEN_HT__DEFA_TP_TIEN_VND.Text.Trim()));//Thành phần tiền theo Việt Nam Đồng

            // These three values come from arrays indexed by SelectedIndex, so the array entry is
            // stored, not the shown text. With no selection, SelectedIndex is -1 and the lookup
            // fails.
            _htReturn.Add(@"""TEN_BIEN""='DEFA_HINHTHUC_SOKT'",
                arDEFA_HINHTHUC_SOKT[cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex].ToString());//hình thức sổ kế toán
            _htReturn.Add(@"""TEN_BIEN""='DEFA_THUE_GTGT'",
                arDEFA_THUE_GTGT[cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex].ToString());//thuế giá trị gia tăng
            _htReturn.Add(@"""TEN_BIEN""='DEFA_DONVI_TT'",
                arDM_TTE[cbbDM_TTE.SelectedIndex].ToString());//đơn vị tiền tệ
            _htReturn.Add(@"""TEN_BIEN""='DEFA_PH_KTCB'",
                ckBIEN_HT__DEFA_PH_KTCB.Checked.ToString().ToUpper());//phụ hệ khối tài chính
            _htReturn.Add(@"""TEN_BIEN""='DEFA_PH_LUONG'",
                ckBIEN_HT__DEFA_PH_LUONG.Checked.ToString().ToUpper());//phụ hệ lương
            _htReturn.Add(@"""TEN_BIEN""='DEFA_PH_TSCD'",
                ckBIEN_HT__DEFA_PH_TSCD.Checked.ToString().ToUpper());//phụ hệ tài sản cố định
            _htReturn.Add(@"""TEN_BIEN""='DEFA_PH_VTHH'",
                ckBIEN_HT__DEFA_PH_VTHH.Checked.ToString().ToUpper());//phụ hệ hàng tồn kho
            _htReturn.Add(@"""TEN_BIEN""='DECIMAL_SYMBOL'",
                cbbBIEB_HT__DECIMAL_SYMBOL.Text.ToString());//ký hiệu số thập phân
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_MAUCT_MOI'",
                ckBIEN_HT__SUDUNG_MAUCT_MOI.Checked.ToString());//Sử dụng mẫu chứng từ mới
            // Every space is removed from the shown text, so "1 000" is stored as "1000".
            _htReturn.Add(@"""TEN_BIEN""='DINHDANG_SOAM'",
                cbbBIEN_HT__DINHDANG_SOAM.Text.Replace(" ", ""));//Cách hiển thị số
            // Only the TRUE radio button is read; its state alone decides the stored value.
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_NNMIENBAC'",
                rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked);//Sử dụng ngôn ngữ miền Bắc
            _htReturn.Add(@"""TEN_BIEN""='DEFAULT_TAMUNG'",
                (txtNVU1__TEN_NVU.Text.Trim()));
            _htReturn.Add(@"""TEN_BIEN""='DEFAULT_THUCCHI'",
                (txtNVU2__TEN_NVU.Text.Trim()));

            // The first entry stores a single space instead of its text. Either branch adds the
            // key exactly once.
            if (cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex != 0)
            {
                _htReturn.Add(@"""TEN_BIEN""='NUMBER_SEPARATOR'",
                cbb_BIEN_HT__NUMBER_SEPARATOR.Text.ToString());//Kiểm soát cắt số
            }
            else
            {
                _htReturn.Add(@"""TEN_BIEN""='NUMBER_SEPARATOR'", " ");//Kiểm soát cắt số                
            }
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_DUYET_CTU'",
                ckBIEN_HT__SUDUNG_DUYET_CTU.Checked);//Sử dụng  nút duyệt chứng từ
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_CLK'",
                ckBIEN_HT__SUDUNG_CLK.Checked);//Sử dụng 02.CLK
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_CTMT'",
                ckBIEN_HT__SUDUNG_CTMT.Checked);//Sử dụng 02.chứng từ mua trả lại
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_PHONGBAN'",
                ck_BIEN_HT__SUDUNG_PHONGBAN.Checked);//Sử dụng phòng ban
            _htReturn.Add(@"""TEN_BIEN""='DEFAULT_MAU_TUHCM'",
                ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked);
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_DINHKHOAN_DONGTHOI'",
                ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked);//Sử dụng định khoản đồng thời
            // The month is saved only while its combo is enabled and no SODU_DKY row exists for
            // the report year. Otherwise the DEFA_THANG_HT key is left out of the table.
            if (cbbBIEN_HT__DEFA_THANG_HT.Enabled)
            {
                int namBC;
                // If m_strNamBC does not parse, TryParse leaves namBC at 0 and the query looks for
                // NAM = 0.
                int.TryParse(Convert.ToString(frmParent.m_strNamBC), out namBC);
                // The query returns one empty column value per matching row, so Count > 0 means at
                // least one opening-balance row exists for that year.
                if (m_getData.GetColAsArrayList(" select '' from \"SODU_DKY\" where \"NAM\" = " + namBC.ToString() + " ").Count > 0)
                {
                    alert.showDialog("Không cập nhật tháng hạch toán", alertStyle.information);
                    // Disabling the combo makes later calls skip both the query and the month key
                    // without showing the message again.
                    cbbBIEN_HT__DEFA_THANG_HT.Enabled = false;
                }
                else
                {
                    _htReturn.Add(@"""TEN_BIEN""='DEFA_THANG_HT'",
                        cbbBIEN_HT__DEFA_THANG_HT.Text.ToString());//Tháng hạch toán           
                }
            }
            // The year is added whether or not the month was added above.
            _htReturn.Add(@"""TEN_BIEN""='DEFA_NAM_HT'",
                txtBIEN_HT__DEFA_NAM_HT.Text.ToString());//Năm hạch toán
            _htReturn.Add(@"""TEN_BIEN""='SUDUNG_LOG'",
                ck_BIEN_HT__SUDUNG_LOG.Checked);
            return _htReturn;
        }

    }
}
