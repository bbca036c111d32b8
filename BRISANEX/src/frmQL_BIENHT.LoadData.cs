/*
 * Fills a settings form from the BIEN_HT name/value table, keeps per-group report signatory
 * settings in CHUC_DANH_BAOCAO, and restarts a Windows service by name. loadData and loadDataVatTu
 * read rows and dispatch on TEN_BIEN to form controls. They use selectIndex to turn stored values
 * into combo indexes, and loadGB_CachTinhgia to show the panel for the chosen pricing method. The
 * report-title section shares oldTenNhomBieu and dtChucDanhBaoCao: the combo handler saves the
 * previous group's fields, refetches the user's rows, then loads the new group, which becomes the
 * old one. loadDINHDANG_SOAM must fill its combo before loadData picks index 0 or 1 in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using TelbeLio;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        
        /// <summary>
        /// Copies every BIEN_HT row into the control or field named by its TEN_BIEN. Names with no
        /// case are ignored. If a name appears twice, the row read last wins, because each row
        /// overwrites the same control.
        /// </summary>
        private void loadData()
        {
            // The query has no WHERE or ORDER BY, so rows come in whatever order the database
            // returns them; the AUTO_BACKUP_TIME case depends on that order.
            DataTable listBienHT = m_getData.GetDataTableBySql(@"SELECT ""TEN_BIEN"",""GIA_TRI"" FROM ""BIEN_HT"" ");
            foreach(DataRow r in listBienHT.Rows){
                string ten = r["TEN_BIEN"].ToString();
                
                switch(ten)
                {
                    #region  case
                    case "DEFA_DONVI_TT":
                        // selectIndex returns 0 for a value not in arDM_TTE, so an unknown or
                        // empty stored value selects the first item rather than clearing the
                        // combo.
                        cbbDM_TTE.SelectedIndex = selectIndex(arDM_TTE,r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_HINHTHUC_SOKT":
                        cbbBIEN_HT__DEFA_HINHTHUC_SOKT.SelectedIndex = selectIndex(arDEFA_HINHTHUC_SOKT, r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_THUE_GTGT":
                        cbbBIEN_HT__DEFA_THUE_GTGT.SelectedIndex = selectIndex(arDEFA_THUE_GTGT,r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_TKTHUE_GTGT_VAO":
                        // Account settings are assigned as text, not matched to an index, so a
                        // value missing from the list still shows as typed text.
                        cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFAULT_TKNB_CCDC":
                        cbbTK_CCDC.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TKTHUE_GTGT_RA":
                        cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_NGUONVON":
                        // Stored in a field rather than a control, so it is available to code
                        // elsewhere in the form.
                        NGUONVON =  r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_MACHUONG":
                        txtBIEN_HT__DEFA_MACHUONG.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_MADUAN":
                        cbbBIEN_HT__DEFA_MADUAN.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_NAM_LUYKE":
                        txtBIEN_HT__DEFA_NAM_LUYKE.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TK_PHATSINH_NTHT":
                        txtBIEN_HT__DEFA_TK_PHATSINH_NTHT.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_PH_KTCB":
                        // Convert.ToBoolean on a string accepts "True" or "False" in any letter
                        // case; empty or other text throws a FormatException, which this method
                        // does not catch.
                        ckBIEN_HT__DEFA_PH_KTCB.Checked = Convert.ToBoolean (r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_PH_LUONG":
                        ckBIEN_HT__DEFA_PH_LUONG.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_PH_TSCD":
                        ckBIEN_HT__DEFA_PH_TSCD.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_PH_VTHH":
                        ckBIEN_HT__DEFA_PH_VTHH.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString());
                        break;
                    case "DEFA_TP_SOLUONG":
                        txtBIEN_HT__DEFA_TP_SOLUONG.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TP_DGNTE":
                        txtBIEN_HT__DEFA_TP_DGNTE.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TP_DGVND":
                        txtBIEN_HT__DEFA_TP_DGVND.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TP_TIEN_NTE":
                        txtBIEN_HT__DEFA_TP_TIEN_NTE.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_TP_TIEN_VND":
                        txtBIEN_HT__DEFA_TP_TIEN_VND.Text = r["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_DUYET_CTU":
                        // Unlike the Convert.ToBoolean cases, these flags treat DBNull as
                        // unchecked and compare the lower-cased text with "true", so "True" checks
                        // the box while "1", "yes" or empty text unchecks it without throwing.
                        if (r["GIA_TRI"]!=System.DBNull.Value)ckBIEN_HT__SUDUNG_DUYET_CTU.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ckBIEN_HT__SUDUNG_DUYET_CTU.Checked =false;
                        break;
                    case "SUDUNG_CLK":
                        if (r["GIA_TRI"] != System.DBNull.Value) ckBIEN_HT__SUDUNG_CLK.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ckBIEN_HT__SUDUNG_CLK.Checked = false;
                        break;
                    case "SUDUNG_CTMT":
                        if (r["GIA_TRI"] != System.DBNull.Value) ckBIEN_HT__SUDUNG_CTMT.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ckBIEN_HT__SUDUNG_CTMT.Checked = false;
                        break;
                    case "SUDUNG_PHONGBAN":
                        if (r["GIA_TRI"] != System.DBNull.Value) ck_BIEN_HT__SUDUNG_PHONGBAN.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ck_BIEN_HT__SUDUNG_PHONGBAN.Checked = false;
                        break;
                    case "DEFAULT_MAU_TUHCM":
                        if (r["GIA_TRI"] != System.DBNull.Value) ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ck_BIEN_HT__DEFAULT_MAU_TUHCM.Checked = false;
                        break;
                    case "SUDUNG_DINHKHOAN_DONGTHOI":
                        if (r["GIA_TRI"] != System.DBNull.Value) ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked = ("true".Equals(r["GIA_TRI"].ToString().ToLower()));
                        else ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI.Checked = false;
                        break;
                    case "DECIMAL_SYMBOL":
                        // DECIMAL_SYMBOL goes to a combo while NUMBER_SEPARATOR is kept only in a
                        // field, so the two are read back differently.
                        cbbBIEB_HT__DECIMAL_SYMBOL.Text = r["GIA_TRI"].ToString();
                        break;
                    case "NUMBER_SEPARATOR":
                        NUMBER_SEPARATOR = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_THANG_HT":
                        cbbBIEN_HT__DEFA_THANG_HT.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFA_NAM_HT":
                        // An empty stored year falls back to the current calendar year; for
                        // example, an empty value in 2025 shows "2025".
                        if (r["GIA_TRI"]!=null&&!("".Equals(r["GIA_TRI"].ToString())))
                        {
                            txtBIEN_HT__DEFA_NAM_HT.Text = r["GIA_TRI"].ToString();
                        }
                        else 
                        {
                            txtBIEN_HT__DEFA_NAM_HT.Text = DateTime.Now.Year.ToString();
                        }
                        break;
                    case "SUDUNG_MAUCT_MOI":
                        // The box is checked whenever the row exists, whatever its GIA_TRI holds.
                        ckBIEN_HT__SUDUNG_MAUCT_MOI.Checked = true;
                        break;
                    // Maps the stored sign to the items added by loadDINHDANG_SOAM: "-" selects
                    // item 0, "()" or "(  )" selects item 1, and anything else clears the
                    // selection with -1.
                    case "DINHDANG_SOAM": if (r["GIA_TRI"].ToString().Equals("-")) cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = 0; else if (r["GIA_TRI"].ToString().Equals("()") || r["GIA_TRI"].ToString().Equals("(  )")) cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = 1; else cbbBIEN_HT__DINHDANG_SOAM.SelectedIndex = -1; break;
                    // The two radio buttons are set as complements, so exactly one ends up
                    // checked.
                    case "SUDUNG_NNMIENBAC": rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked = Convert.ToBoolean(r["GIA_TRI"]); rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE.Checked = !rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE.Checked; break;
                    case "DEFAULT_TAMUNG":
                        txtNVU1__TEN_NVU.Text = r["GIA_TRI"].ToString();
                        break;
                    case "DEFAULT_THUCCHI":
                        txtNVU2__TEN_NVU.Text = r["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_MAUCT_CONTE":
                        // An empty value leaves the box as it was, instead of throwing from
                        // Convert.ToBoolean.
                        if(!"".Equals(r["GIA_TRI"].ToString()))ck_BIENHT__SUDUNG_MAUCT_CONTE.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString());
                        break;
                    case "IS_UPDATE_DB":
                        if (!"".Equals(r["GIA_TRI"].ToString())) ck_BIENHT__IS_UPDATE_DB.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString());
                        break;
                    case "VERSION":
                        txtVersion.Text = r["GIA_TRI"].ToString();
                        break;
                    case "SUDUNG_DONVI_THANHVIEN": ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString()); break;
                    case "TINH_KH_TRON_THANG":
                        // Only the exact text "1" picks the first option. "0", "2", empty or any
                        // other text picks rd_TINH_KH_TRON_THANG_0.
                        if("1".Equals(r["GIA_TRI"].ToString()))rd_TINH_KH_TRON_THANG_1.Checked=true;
                        else rd_TINH_KH_TRON_THANG_1.Checked = false;
                            rd_TINH_KH_TRON_THANG_0.Checked = !rd_TINH_KH_TRON_THANG_1.Checked;
                        break;
                    case "SUDUNG_LOG":
                        ck_BIEN_HT__SUDUNG_LOG.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString()); break;
                    // The stored value is the combo index itself, for example "2" selects the
                    // third item. Text that is not a number, or is out of range, throws.
                    case "AUTO_BACKUP_TYPE": cbb__AUTO_BACKUP_TYPE.SelectedIndex = Convert.ToInt16(r["GIA_TRI"].ToString()); break;
                    case "AUTO_BACKUP_USER": cbb__AUTO_BACKUP_USER.Text = r["GIA_TRI"].ToString(); break;
                    case "AUTO_BACKUP_TIME":
                        // Reads the type combo's current index, so the result depends on
                        // AUTO_BACKUP_TYPE having been applied first, in this loop or before it.
                        // For indexes 0 and 1 the time controls are left untouched.
                        if(cbb__AUTO_BACKUP_TYPE.SelectedIndex==0 ||cbb__AUTO_BACKUP_TYPE.SelectedIndex==1){}
                        else{
                            // A value with nothing before "@" holds only a time: "@X" shows "X" in
                            // the time box and leaves the date combo unchanged.
                            if(r["GIA_TRI"].ToString().StartsWith("@")) 
                            {
                                cbb__AUTO_BACKUP_TIME.Text =r["GIA_TRI"].ToString().Replace("@","");
                            }
                            else
                            {
                                // For "key@time", the part before the first "@" is looked up among
                                // the dictNgay_Tuan keys. A match shows that key's dictionary
                                // value as the date and the part after the "@" as the time. With
                                // no match, both controls stay unchanged.
                                string h = r["GIA_TRI"].ToString().Split('@')[0];
                                IDictionaryEnumerator it=dictNgay_Tuan.GetEnumerator();
                                while (it.MoveNext())
                                {
                                    if(h.Equals(it.Key))
                                    {
                                        cbb__AUTO_BACKUP_DATE.Text=it.Value.ToString();
                                        cbb__AUTO_BACKUP_TIME.Text = r["GIA_TRI"].ToString().Split('@')[1];
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case "AUTO_BACKUP_FOLDER": 
                        txtPathFileBackup.Text = r["GIA_TRI"].ToString();
                        // When the database host is this machine, the full path is shown and
                        // browsing stays on. Otherwise only the text after the last backslash is
                        // shown, and browsing is disabled because the folder dialog lists this
                        // machine's folders. For example, "D:\Backup\GARMERO" shows "GARMERO", and a
                        // path ending in a backslash shows empty text.
                        if (IFS2008_Util.CSupportMethod.IsLocalIpAddress(getIP_DB))
                        { }
                        else
                        {
                            // A path with no backslash yields a single element, so the whole value
                            // stays in the box.
                            string[] pathbackup = r["GIA_TRI"].ToString().Split(new string[] { @"\" }, StringSplitOptions.None);
                            txtPathFileBackup.Text = pathbackup[pathbackup.Length-1];
                            btnFolderFileBackup.Enabled = false;
                        }
                        break;
                    case "AUTO_BACKUP_SAVEFILE_ONSERVER": ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Checked = Convert.ToBoolean(r["GIA_TRI"].ToString()); break;
                    case "DEFAULT_MONTH_HM": cbb_BIEN_HT__DEFAULT_MONTH_HM.Text = r["GIA_TRI"].ToString(); break;
                    case "SUDUNG_SO_HDON_BANGKE" : ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Checked = Convert.ToBoolean(r["GIA_TRI"]); break;
                    // Assigns the raw cell object as SelectedValue, so the match is made against
                    // the combo's value member, by the type the database returns.
                    case "KIEU_NHAP_CTU" : cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue = r["GIA_TRI"]; break;
                    #endregion
                }//end switch
         
            }//end foreach
            
        }//end  method loadData

        /// <summary>
        /// Sorting is turned off before adding so the items keep the order that loadData's
        /// DINHDANG_SOAM case relies on: "-" at index 0 and "(  )" at index 1.
        /// </summary>
        private void loadDINHDANG_SOAM()
        {
            cbbBIEN_HT__DINHDANG_SOAM.Sorted = (false);
            cbbBIEN_HT__DINHDANG_SOAM.Items.Add("-");      
            cbbBIEN_HT__DINHDANG_SOAM.Items.Add("(  )");
        }//end loadDINHDANG_SOAM

        /// <summary>
        /// Reads only the five stock-pricing settings and applies them to the pricing controls.
        /// loadGB_CachTinhgia runs from here after the method index is set.
        /// </summary>
        private void loadDataVatTu()
        {
            DataTable listBienHT = m_getData.GetDataTableBySql(@"SELECT ""TEN_BIEN"",""GIA_TRI"" FROM ""BIEN_HT"" where  ""TEN_BIEN"" in ('PPTINHGV_VTHH','DEFA_HHOA_SP','TINHGV_TATCAKHO','NTXTNSXTKY','APGIAPXTD')");
            foreach (DataRow r in listBienHT.Rows)
            {
                string ten = r["TEN_BIEN"].ToString();

                switch (ten)
                {
                    #region  case
                    case "DEFA_HHOA_SP":
                        cbbBIEN_HT__DEFA_HHOA_SP.SelectedIndex = selectIndex(arDEFA_HHOA_SP,r["GIA_TRI"].ToString());
                        break;

                    case "PPTINHGV_VTHH": try
                        {
                            // The stored method number is 1-based, so "3" selects index 2. "0"
                            // gives -1, which clears the selection.
                            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = Convert.ToInt32(r["GIA_TRI"].ToString().Trim()) - 1;
                        }
                        catch
                        {
                            // Text that is not a number, or a number past the last item, makes the
                            // conversion or the index setter throw, and the catch falls back to
                            // the first method.
                            cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex = 0;
                        }
                        // Runs after either branch so the visible pricing panel always matches the
                        // final index.
                        loadGB_CachTinhgia(cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex); break;
                    // Each boolean setting picks one radio button of a pair, checking the first
                    // for "True" and the second for "False". Text that is neither throws.
                    case "NTXTNSXTKY": if (Convert.ToBoolean(r["GIA_TRI"].ToString())) { rd_Tinhtheothang.Checked = true; } else { rd_tinhtheongay.Checked = true; } break;
                    case "TINHGV_TATCAKHO": if (Convert.ToBoolean(r["GIA_TRI"].ToString())) { rd_GiaChung.Checked = true; } else { rd_GiaChoTungkho.Checked = true; } break;
                    case "APGIAPXTD": if (Convert.ToBoolean(r["GIA_TRI"].ToString())) { rd_APGIAPXTD_True.Checked = true; } else { rd_APGIAPXTD_False.Checked = true; } break;
                    #endregion
                }//end switch
            }//end foreach
        }//end loadDataVatTu

        /// <summary>
        /// Linear search over ar comparing each item's ToString with str, case-sensitively. It
        /// returns the first matching index, or 0 when nothing matches or the list is empty, so 0
        /// means either "first item" or "not found".
        /// </summary>
        private int selectIndex(ArrayList ar, string str)
        {
            for (int i = 0; i < ar.Count; i++)
            {
                if (ar[i].ToString().Equals(str))
                {
                    return (i);
                }
            }
            return 0;
        }//end selectIndex

        /// <summary>
        /// Encodes the image as BMP bytes in memory; a null image gives null instead of an empty
        /// array.
        /// </summary>
        public byte[] ImageToByteArray(System.Drawing.Image image)
        {
            if (image != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                return ms.ToArray();
            }
            return null;
        }// end ImageToByteArray
        /// <summary>
        /// Reverses ImageToByteArray; null bytes give a null image.
        /// </summary>
        public Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes != null)
            {
                // The stream is left open because Image.FromStream needs it for as long as the
                // image is used.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
                return Image.FromStream(ms);
            }
            return null;
        }// end ByteArrayToImage

        #region sự kiện chọn dữ liệu phù hợp bên form tìm kiếm
        

        /// <summary>
        /// lấy ra 1 ID được chọn trong form tìm kiếm gán giá trị vào txtMa đã click tìm
        /// </summary>
        private void frm_SelectedIDs(ArrayList SelectedIDs)
        {

            // A single ID is written as it stands. Several IDs are joined with commas, for example
            // A, B, C gives "A,B,C". An empty list leaves the text box unchanged. The target box
            // is lstTxtMa at indexCurBtnSearch.
            if (SelectedIDs.Count == 1)
            {
                lstTxtMa[indexCurBtnSearch].Text = SelectedIDs[0].ToString();
            }
            else if (SelectedIDs.Count > 1)
            {
                string comma = "";
                for (int i = 0; i < SelectedIDs.Count; i++)
                {
                    comma += SelectedIDs[i].ToString() + ",";
                }
                // Drops the trailing comma added after the last ID.
                if (comma.EndsWith(","))
                    comma = comma.Remove(comma.Length - 1);
                lstTxtMa[indexCurBtnSearch].Text = comma;
            }

        }
        #endregion

        #region   An Hien chuc danh theo nhombieu

        /// <summary>
        /// Saves the fields for the previously shown group, named by oldTenNhomBieu, before showing
        /// the group now chosen. An empty oldTenNhomBieu skips both the save and the reload.
        /// </summary>
        private void cbb_NhomBieu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!oldTenNhomBieu.Equals(""))
            {
                dtChucDanhBaoCao.NewRow();
                // Update  dtChucDanhBaoCao lên database
                Hashtable ha = new Hashtable();

                ha.Add("CHUCDANH_VUNG1", txt_ChucDanh_Vung1.Text);
                ha.Add("TEN_VUNG1", txt_Ten_Vung1.Text);

                ha.Add("CHUCDANH_VUNG2", txt_ChucDanh_Vung2.Text);
                ha.Add("TEN_VUNG2", txt_Ten_Vung2.Text);

                ha.Add("CHUCDANH_VUNG3", txt_ChucDanh_Vung3.Text);
                ha.Add("TEN_VUNG3", txt_Ten_Vung3.Text);

                ha.Add("CHUCDANH_VUNG4", txt_ChucDanh_Vung4.Text);
                ha.Add("TEN_VUNG4", txt_Ten_Vung4.Text);

                ha.Add("CHUCDANH_VUNG5", txt_ChucDanh_Vung5.Text);
                ha.Add("TEN_VUNG5", txt_Ten_Vung5.Text);

                string strAnHien_Vung = "";
                // Builds the visibility string with one slot per area, holding the area number
                // when checked and empty otherwise. For example, areas 1 and 3 checked give
                // "1,,3,,", and all unchecked give ",,,,". Splitting on commas always gives five
                // parts, which loadChucDanhBaoCao reads by position.
                strAnHien_Vung += cb_AnHien_Vung1.Checked ? "1," : ",";
                strAnHien_Vung += cb_AnHien_Vung2.Checked ? "2," : ",";
                strAnHien_Vung += cb_AnHien_Vung3.Checked ? "3," : ",";
                strAnHien_Vung += cb_AnHien_Vung4.Checked ? "4," : ",";
                strAnHien_Vung += cb_AnHien_Vung5.Checked ? "5" : "";
                
                // Single quotes are doubled because the group name and user ID are pasted into SQL
                // string literals.
                string tenNhomBieu = oldTenNhomBieu.Replace("'", "''");
                string userId = Convert.ToString(frmMain.m_strUserID).Replace("'", "''");

                // The visibility string is written by a separate UPDATE, and the text fields go
                // through m_updateData.Update with the same WHERE condition for this group and
                // user.
                string sql = "update \"CHUC_DANH_BAOCAO\" set \"AN_HIEN_VUNG\"= '" + strAnHien_Vung + "' where \"TEN_NHOMBIEU\" = '" + tenNhomBieu + "' and \"USER_ID\"= '" + userId + "'";
                m_updateData.UpdateBySql(sql);

                m_updateData.Update("CHUC_DANH_BAOCAO", ha, " \"TEN_NHOMBIEU\" = '" + tenNhomBieu + "' and \"USER_ID\"= '" + userId + "'");
                string getAllItemSql = "select * from \"CHUC_DANH_BAOCAO\" where \"USER_ID\" = '" + userId + "'";
                // Refetches all of this user's rows so the cached table reflects what was just
                // saved before the new group is loaded from it.
                dtChucDanhBaoCao = m_getData.GetDataTableBySql(getAllItemSql);
                loadChucDanhBaoCao(cbb_NhomBieu.Text);
            }


        }//end cbb_NhomBieu_SelectedIndexChanged
        #endregion
        #region CachTinhGia

        /// <summary>
        /// Clears the ten text boxes and five check boxes, records tenNhomBaoCao as the group the
        /// next combo change will save, then fills the controls from the first cached row for that
        /// group.
        /// </summary>
        private void loadChucDanhBaoCao(string tenNhomBaoCao)
        {

            txt_ChucDanh_Vung1.Text = "";
            txt_Ten_Vung1.Text = "";

            txt_ChucDanh_Vung2.Text = "";
            txt_Ten_Vung2.Text = "";

            txt_ChucDanh_Vung3.Text = "";
            txt_Ten_Vung3.Text = "";

            txt_ChucDanh_Vung4.Text = "";
            txt_Ten_Vung4.Text = "";

            txt_ChucDanh_Vung5.Text = "";
            txt_Ten_Vung5.Text = "";

            cb_AnHien_Vung1.Checked = false;
            cb_AnHien_Vung2.Checked = false;
            cb_AnHien_Vung3.Checked = false;
            cb_AnHien_Vung4.Checked = false;
            cb_AnHien_Vung5.Checked = false;


            // Set before the lookup, so the next combo change saves under this name.
            oldTenNhomBieu = tenNhomBaoCao;
            // Needs a cached row for the group; with none, DR[0] throws. A null name is searched
            // as an empty string.
            DataRow[] DR = dtChucDanhBaoCao.Select(" TEN_NHOMBIEU  = '" + (tenNhomBaoCao ?? "").Replace("'", "''") + "'");
            txt_ChucDanh_Vung1.Text = DR[0]["CHUCDANH_VUNG1"].ToString();
            txt_Ten_Vung1.Text = DR[0]["TEN_VUNG1"].ToString();

            txt_ChucDanh_Vung2.Text = DR[0]["CHUCDANH_VUNG2"].ToString();
            txt_Ten_Vung2.Text = DR[0]["TEN_VUNG2"].ToString();

            txt_ChucDanh_Vung3.Text = DR[0]["CHUCDANH_VUNG3"].ToString();
            txt_Ten_Vung3.Text = DR[0]["TEN_VUNG3"].ToString();

            txt_ChucDanh_Vung4.Text = DR[0]["CHUCDANH_VUNG4"].ToString();
            txt_Ten_Vung4.Text = DR[0]["TEN_VUNG4"].ToString();

            txt_ChucDanh_Vung5.Text = DR[0]["CHUCDANH_VUNG5"].ToString();
            txt_Ten_Vung5.Text = DR[0]["TEN_VUNG5"].ToString();


            // Needs an AN_HIEN_VUNG value with at least five comma-separated parts, as
            // cbb_NhomBieu_SelectedIndexChanged writes it. Each box is checked only when its slot
            // holds its own area number, so "1,,3,," checks areas 1 and 3.
            string[] strAnHien_Vung = DR[0]["AN_HIEN_VUNG"].ToString().Split(',');
            cb_AnHien_Vung1.Checked = strAnHien_Vung[0].Equals("1") ? true : false;
            cb_AnHien_Vung2.Checked = strAnHien_Vung[1].Equals("2") ? true : false;
            cb_AnHien_Vung3.Checked = strAnHien_Vung[2].Equals("3") ? true : false;
            cb_AnHien_Vung4.Checked = strAnHien_Vung[3].Equals("4") ? true : false;
            cb_AnHien_Vung5.Checked = strAnHien_Vung[4].Equals("5") ? true : false;


        }
        /// <summary>
        /// Chooses the panel for pricing method index i. Indexes 0 and 1 show the averaging panel,
        /// and 2 and 3 show the monthly panel. Any other index, including -1, hides the whole group
        /// box. The extra GB_APGIAPXTD group is shown only for index 1.
        /// </summary>
        private void loadGB_CachTinhgia(int i)
        {
            // Hidden first, so it stays hidden for every index except 1.
            GB_APGIAPXTD.Visible = false;
            if (i == 0 || i == 1)
            {
                pn_TinhTrungBinh.Visible = true;
                pn_TinhTheoThang.Visible = false;
                GB_CachTinhgia.Text = "Tính trung bình";
                GB_CachTinhgia.Visible = true;
            }
            else if (i == 2 || i == 3)
            {
                pn_TinhTheoThang.Visible = true;
                pn_TinhTrungBinh.Visible = false;
                GB_CachTinhgia.Text = "Cách tính giá NTXT,NSXT";
                GB_CachTinhgia.Visible = true;
            }
            else
            {
                GB_CachTinhgia.Visible = false;
            }
            if (i == 1)
            {
                GB_APGIAPXTD.Visible = true;
            }
        }
        #endregion

        #region region AutoBackup new
        private void btnFolderFileBackup_Click(object sender, EventArgs e)
        {

            // The dialog result is not checked, so after Cancel the box gets the dialog's current
            // SelectedPath.
            folderDialogbackup.ShowDialog();
            txtPathFileBackup.Text = folderDialogbackup.SelectedPath;
        }
        #endregion
        private void tabGTND_Click(object sender, EventArgs e)
        {

        }

        private void txtBIEN_HT__HS_BHTN_TextChanged(object sender, EventArgs e)
        {

        }

        private void weltaDor2008_CheckedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void weltaDor2008_CheckedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Loops over the installed services until the named one has been stopped and started from
        /// the Running state. Stopped, paused and pending states are first brought to Running (stop-
        /// and pause-pending ones by way of Stopped and Paused), and the next pass restarts the
        /// service; a pass that does not find it ends the loop. Each wait is limited to 20 seconds,
        /// and a timeout exception ends the method through the outer catch.
        /// </summary>
        public void restartService()
        {
            string svcName = "GARMEROAutoDatabaseBackup";
            try
            {
                bool is_start = false;
                do
                {
                    bool found = false;
                    // The service list is fetched again on each pass so every status check sees
                    // the current state.
                    foreach (System.ServiceProcess.ServiceController oService in System.ServiceProcess.ServiceController.GetServices())
                    {
                        // object.Equals on two strings compares them exactly, so the service name
                        // must match in letter case.
                        if (Equals(oService.ServiceName, svcName))
                        {
                            found = true;
                            // After Stopped, Paused, StartPending or ContinuePending, the service
                            // is waited to Running and is_start stays false. The next pass then
                            // finds it Running and stops and restarts it.
                            if (oService.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                            {
                                oService.Start();
                                oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(20));
                            }
                            else
                                if (oService.Status == System.ServiceProcess.ServiceControllerStatus.StartPending)
                                {
                                    oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(20));
                                }
                                else
                                    if (oService.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                                    {
                                        oService.Stop();
                                        oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(20));
                                        oService.Start();
                                        // The final Start is not waited on; the loop ends as soon
                                        // as it is issued.
                                        is_start = true;

                                    }
                                    else
                                        if (oService.Status == System.ServiceProcess.ServiceControllerStatus.ContinuePending)
                                        {
                                            oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(20));
                                        }
                                        else if (oService.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                                        {
                                            oService.Start();
                                            oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(20));
                                        }
                                        else if (oService.Status == System.ServiceProcess.ServiceControllerStatus.StopPending)
                                        {
                                            oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(20));
                                        }
                                        else if (oService.Status == System.ServiceProcess.ServiceControllerStatus.PausePending)
                                        {
                                            oService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Paused, TimeSpan.FromSeconds(20));
                                        }
                                        else
                                            break;
                        }

                    }
                    // A service name not installed on this machine ends the loop without action or
                    // error.
                    if (!found)
                        break;
                } while (!is_start);
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
            }

        }

        /// <summary>
        /// Restarts the same service through a controller created from its name. The stop and start
        /// phases share one 20-second budget, and timeouts inside the retry loops are swallowed.
        /// </summary>
        public static void RestartService()
        {
            // the name of your windows service (case sensitive by default)
            string WindowsServiceName = "GARMEROAutoDatabaseBackup";
            // the timeout for the service to be in a particular state. this is a arbitrary value of 20 seconds. feel free to adjust
            int TimeoutMilliseconds = 20000;
            // The controller does not check the name here; a missing service throws when Status is
            // first read, which ends in the error alert.
            System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(WindowsServiceName);
            try
            {
                int millisec1 = System.Environment.TickCount;
                TimeSpan timeout = TimeSpan.FromMilliseconds(TimeoutMilliseconds);
                int retrystatus = 0;
                // first check if the service is running. if it is, stop the service            
                if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    // Only a Running service is stopped; in any other state the method goes
                    // straight to Start.
                    service.Stop();
                    //This will retry 10 times to see if the service is stopped status
                    for (; ((service.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                          && (retrystatus < 10)); retrystatus++)
                    {
                        try
                        {
                            // wait to see if the service stopped
                            service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                        }
                        catch {
                        }
                    }
                }

                //Now we've stopped the service, lets restart it.

                //Now count the duration since before the service stop since it already waited in the previous code.
                int millisec2 = System.Environment.TickCount;

                // The start wait gets what is left of the budget. For example, if stopping took
                // 5000 ms, each start wait is limited to 15000 ms.
                timeout = TimeSpan.FromMilliseconds(TimeoutMilliseconds - (millisec2 - millisec1));


                // Start runs whatever state the stop phase left. An exception from it goes to the
                // outer catch and the alert.
                service.Start();

                retrystatus = 0;
                // Retries up to 10 waits for Running. Timeouts are swallowed, so a service that
                // never starts ends the loop silently rather than showing the alert.
                for (; ((service.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                      && (retrystatus < 10)); retrystatus++)
                {
                    try
                    {
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, timeout);
                    }
                    catch {
                    }

                }

            }
            catch (Exception ex)
            {
                // Shows a generic error dialog; the exception itself is not shown or logged here.
                alert.showDialog("Có lỗi trong quá trình khởi động lại Service", alertStyle.Error);
            }
        }
    }
}
