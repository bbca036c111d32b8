/*
 * Handles the events of the frmSLGOC form and builds the data behind them: the row hashtable for
 * CTKT_NN, the check-box locks in dgr_Rut, switching between tabs, preparing and saving the
 * approval state of the rows in dgr, and opening the print dialogs. The handlers share state held
 * on the form: action ("themmoi" after tab 1 opens, "chonbangkeculan1" after btnUpdate on an old
 * list, "xem" from btnXem), allowAddRow, table_name, soBK, arrKey_Rut and NumberRecodeChecked. The
 * usual order is to open a tab, which sets action, then press btnUpdate to unlock DUYET_TTKB, then
 * press btnGhilai to write every grid row to the database and reload the list by its number. Most
 * writes go through m_updateData, with WHERE clauses built from grid values in which single quotes
 * are doubled.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelbeLio;
using IFS2008_DataAccess;
using BRISANEX.Properties;
using IFS.Util;

namespace BRISANEX
{
    /// <summary>
    /// :checked = true thì khi ghi xuống mới insert thêm 1 lần nữa
    /// :dgr_Rut_CellReadonly : readonly trong grid Phòng ban, chi tiet
    /// </summary>
    public partial class frmSLGOC : frmParent
    {
        #region Other functions

        /// <summary>
        /// Lay Hashtable bien luu xuong phan cong tra da nhan
        /// </summary>
        Hashtable GetHtbCTKT_NN(DataRow row, int i)
        {
            // Builds one CTKT_NN row from a source DataRow. The value of i picks the side: with i
            // == 0 the row takes TK_CO from strTK_CO, a negated amount and the row's KMCP_CO, and
            // with any other i it takes strTK_CO_DONGTHOI, a positive amount and the row's
            // KMCP_NO. It also overwrites the fields sotientu and intKeyCTKT_NN, and it links the
            // row to intKeyCTKT, so that field must be set before the call.
            Hashtable htb = new Hashtable();
            //thêm giá trị mặc định cho các trường chỉ số:
            UtilVTHH.AddValueToHashtable(htb, "DIEN_GIAI", row["DIEN_GIAI"].ToString().ToString(),
                                         "");
            // Only zero is special here, so i = 1 and i = 5 build the same row.
            if (i == 0)
            {
                // The amount text is passed through removeSepaNumber and then
                // ConvertIFS.ToDecimal, and the result is kept in the sotientu field, where it
                // stays after the method returns.
                sotientu = IFS.ConvertIFS.ToDecimal(TelbeLio.CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
                UtilVTHH.AddValueToHashtable(htb, "TK_CO", strTK_CO, "");
                // The amount is negated for i == 0. For example, a SO_TIEN of 1500 is stored as
                // -1500. Because a decimal is passed rather than a string,
                // AddDecimalValueToHashtable adds it unchanged.
                AddDecimalValueToHashtable(htb, "SO_TIEN", decimal.MinusOne * sotientu, 0);
                // The NO and CO budget-item columns both take the source row's KMCP_CO value, so
                // the two sides match.
                UtilVTHH.AddValueToHashtable(htb, "KMCP_NO", row["KMCP_CO"].ToString(), null);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_CO", row["KMCP_CO"].ToString(), null);
            }
            else
            {
                sotientu = IFS.ConvertIFS.ToDecimal(TelbeLio.CUtil.removeSepaNumber(row["SO_TIEN"].ToString()));
                UtilVTHH.AddValueToHashtable(htb, "TK_CO", strTK_CO_DONGTHOI, "");

                AddDecimalValueToHashtable(htb, "SO_TIEN", sotientu, 0);
                // The other branch fills both budget-item columns from the source row's KMCP_NO
                // instead.
                UtilVTHH.AddValueToHashtable(htb, "KMCP_NO", row["KMCP_NO"].ToString(), null);
                UtilVTHH.AddValueToHashtable(htb, "KMCP_CO", row["KMCP_NO"].ToString(), null);
            }
            // MA_NVU is a fixed literal and does not depend on i.
            UtilVTHH.AddValueToHashtable(htb, "MA_NVU", "KB8.1", null);
            UtilVTHH.AddValueToHashtable(htb, "DTTH_CO", row["DTTH_CO"].ToString(), null);
            UtilVTHH.AddValueToHashtable(htb, "NVON_NO", row["NVON_NO"].ToString(), null);
            UtilVTHH.AddValueToHashtable(htb, "NVON_CO", row["NVON_CO"].ToString(), null);
            // The NO columns for CHUONG and LOAIKHOAN are copied from the source row's CO columns,
            // so each pair holds the same value.
            UtilVTHH.AddValueToHashtable(htb, "CHUONG_NO", row["CHUONG_CO"].ToString(), null);
            UtilVTHH.AddValueToHashtable(htb, "CHUONG_CO", row["CHUONG_CO"].ToString(), null);
            UtilVTHH.AddValueToHashtable(htb, "LOAIKHOAN_NO", row["LOAIKHOAN_CO"].ToString(), null);
            UtilVTHH.AddValueToHashtable(htb, "LOAIKHOAN_CO", row["LOAIKHOAN_CO"].ToString(), null);
            // NO_CO is always "C" for rows built here.
            UtilVTHH.AddValueToHashtable(htb, "NO_CO", "C", "");
            // Each call draws a fresh key from GetNextID, so calling the method twice for the same
            // row gives two different PR_KEY values. The last key drawn stays in intKeyCTKT_NN.
            intKeyCTKT_NN = GetNextID("CTKT_NN", "PR_KEY");
            htb.Add("PR_KEY", intKeyCTKT_NN);
            // FR_KEY points the new row at the parent key held in intKeyCTKT.
            htb.Add("FR_KEY", intKeyCTKT);
            return htb;

        }


        /// <summary>
        /// Adds a numeric value under key. Null or DBNull adds defaultValue. A value that is not a
        /// string, such as a decimal, is added as it is. A string is cleaned with removeSepaNumber
        /// and converted with ConvertIFS.ToDecimal. Hashtable.Add throws if the key is already
        /// present.
        /// </summary>
        private void AddDecimalValueToHashtable(Hashtable htb, string key, object value, object defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                htb.Add(key, defaultValue);
                return;
            }

            // The type check is exact, so only a real string goes through the conversion below.
            if (value.GetType() != typeof(string))
            {
                htb.Add(key, value);
                return;
            }
            htb.Add(key, IFS.ConvertIFS.ToDecimal(TelbeLio.CUtil.removeSepaNumber(value.ToString())));
        }

        /// <summary>
        /// Re-applies the locks on the dgr_Rut check boxes. A row whose PR_KEY is in arrKey_Rut is
        /// forced to checked and made read-only, and every other row is unlocked. The lock cannot
        /// be cleared by a click, because this runs again on each cell click.
        /// </summary>
        private void dgr_Rut_CellReadonly()
        {
            for (int i = 0; i < dgr_Rut.RowCount; i++)
            {
                // This uses the Contains of arrKey_Rut, which compares each stored key with the
                // cell value boxed as an object.
                if (arrKey_Rut.Contains(dgr_Rut["PR_KEY", i].Value))
                {
                    dgr_Rut["chon", i].Value = true;
                    dgr_Rut["chon", i].ReadOnly = true;
                }
                else
                {
                    dgr_Rut["chon", i].ReadOnly = false;
                }
            }
        }
        #endregion Other functions

        #region Events

        /// <summary>
        /// Runs the lock pass after a click on cell content, so a locked box that was clicked is
        /// set back to checked.
        /// </summary>
        private void dgr_Rut_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgr_Rut_CellReadonly();
        }

        /// <summary>
        /// Checks every row, including read-only ones. RefreshEdit makes the cell being edited show
        /// the new value.
        /// </summary>
        private void btnCheckAll_dgrRut_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr_Rut.Rows.Count; i++)
            {
                dgr_Rut["chon", i].Value = true;
            }
            dgr_Rut.RefreshEdit();
        }

        private void btnUnCheckAll_dgrRut_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgr_Rut.Rows.Count; i++)
            {
                // Only unlocked rows whose keys are not in arrKey_Rut are cleared, so locked rows
                // stay checked.
                if (dgr_Rut["chon", i].ReadOnly == false && !arrKey_Rut.Contains(dgr_Rut["PR_KEY", i].Value))
                {
                    dgr_Rut["chon", i].Value = false;
                }
            }
            dgr_Rut.RefreshEdit();
        }

        /// <summary>
        /// Selects tab 0. That runs SelectedIndexChanged when the index changes, which checks
        /// rdBangkecu.
        /// </summary>
        private void btn_ListBK_Click(object sender, EventArgs e)
        {
            ((TabControl)ifS2008_TabControl1).SelectTab(0);
        }

        /// <summary>
        /// Selecting tab 1 runs SelectedIndexChanged when the index changes, which sets action to
        /// "themmoi".
        /// </summary>
        private void btn_TTTU_Click(object sender, EventArgs e)
        {
            ((TabControl)ifS2008_TabControl1).SelectTab(1);
        }

        private void dgr_Rut_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgr_Rut_CellReadonly();
        }

        /// <summary>
        /// Does nothing, so ending an edit in dgr has no side effect here.
        /// </summary>
        private void dgr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Prepares the grid for approval. For an old list it first needs a list number and rebinds
        /// the grid in "chonbangkeculan1" mode. In every case it then enables saving, unlocks the
        /// DUYET_TTKB column, hides and disables pn_DIENGIAI, and enables the payment-date panel.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (rdBangkecu.Checked == true)
            {
                // getSoBKFromDgr returns -1 when no list number is found, and the handler stops
                // before changing any control.
                if (getSoBKFromDgr() == -1)
                {
                    alert.showDialog("Chưa có số bảng kê", alertStyle.Error);
                    return;
                }
                ifS2008_TabControl1.SelectedTab = tabPage2;
                action = "chonbangkeculan1";
                binGrid(action);
            }
            // This and the following lines run for both new and old lists.
            setDate();
            btnGhilai.Enabled = true;
            dgr.Columns["DUYET_TTKB"].ReadOnly = false;
            pn_DIENGIAI.Enabled = false;
            pn_DIENGIAI.Visible = false;
            Pn_NGAY_TTKB.Enabled = true;
            btnContinue_to_tab3.Enabled = true;
            // The text is trimmed before the exact match against "KB1". That value turns the
            // continue button into a print button, and any other value keeps it as a forward step.
            if (txtNVU__TEN_NVU.Text.Trim().Equals("KB1"))
            {
                btnContinue_to_tab3.Image = Resources.print;
                btnContinue_to_tab3.Text = "In bảng kê";
            }
            else
            {
                btnContinue_to_tab3.Image = Resources.arrow_right;
                btnContinue_to_tab3.Text = "Tiếp tục";
            }
        }

        /// <summary>
        /// Saves the state of every row in dgr. If rd_SLGOC is checked, rows are written to SLGOC
        /// by PR_KEY, and in new mode a row's open remainder may be split into a new record.
        /// Otherwise rows are written to table_name by UNIQUEID. In new mode, checked rows receive
        /// the new list number. In other modes, unchecked rows have their list columns cleared.
        /// Every row then has DUYET_TTKB set from its check box.
        /// </summary>
        private void btnGhilai_Click(object sender, EventArgs e)
        {
            Hashtable ht = null;
            Hashtable ht1 = null;
            ArrayList arr = new ArrayList();
            int count = 0;
            // RowCount is taken once, so rows appended during the loop are not visited.
            int RowCount = dgr.RowCount;
            int numberrowbrk = 0;
            NumberRecodeChecked = 0;
            #region
            bool flag = true;
            // A single list number is taken before the loop, and every checked row in this save
            // shares it.
            soBK = getSO_BKKB_TUTANG();
            // In new mode at least one row must be checked, and column index 2 holds the check
            // box.
            if (action.Equals("themmoi"))
            {
                if (rd_List_SLGOC.Checked == true)
                {
                    // The payment-date box is cleared before the loop, so any later read of
                    // dtSLGOC_NGAY_TTKB in this save sees the cleared text.
                    dtSLGOC_NGAY_TTKB.Text = "";
                }
                for (int i = 0; i < RowCount; i++)
                {
                    // The loop does not break early, but any checked row sets flag to false, which
                    // gives the same result.
                    if (Convert.ToBoolean(dgr[2, i].Value) == true)
                    {
                        flag = false;
                    }
                }
                if (flag)
                {
                    TelbeLio.alert.showDialog("Phải chọn ít nhất 1 bản ghi", alertStyle.Warning);
                    return;
                }
            }
            #endregion
            // The SLGOC branch keys rows by PR_KEY from column 0.
            if (rd_SLGOC.Checked == true)
            {
                for (int i = 0; i < RowCount; i++)
                {
                    if (Convert.ToBoolean(dgr[2, i].Value) == true)  // kiem tra checkbox uu tien
                    {
                        ht = new Hashtable();
                        // Column index 3 supplies NVTT_KBAC.
                        ht.Add("NVTT_KBAC", dgr[3, i].Value);
                        // arr collects distinct KMCP_NO values among the checked rows. For
                        // example, 12 checked rows that share 3 budget items give
                        // NumberRecodeChecked = 3, which is compared with 9 after the save.
                        if (!arr.Contains(dgr["KMCP_NO", i].Value))
                        {
                            arr.Add(dgr["KMCP_NO", i].Value);//dem so dong duoc chon
                            NumberRecodeChecked = arr.Count;
                        }
                        if (action.Equals("themmoi"))
                        {
                            ht.Add("SO_BKKB", soBK);
                            ht.Add("NGAY_BKKB", DateTime.Now);
                            ht.Add("DIEUKIEN_LOC", this.SaveDIEUKIEN_LOC());
                            // numberrowbrk counts checked rows that had no list number before this
                            // save. A non-zero count enables printing at the end.
                            if (dgr["SO_BKKB", i].Value == DBNull.Value)
                            {
                                numberrowbrk++;
                            }

                            // A row is split only when CHUA_DUYET is neither empty nor the exact
                            // text "0" and allowAddRow is true. A copy is appended to the grid
                            // table and inserted into SLGOC as a separate record that carries the
                            // remaining amount.
                            if (!dgr["CHUA_DUYET", i].Value.ToString().Equals("") && !dgr["CHUA_DUYET", i].Value.ToString().Equals("0")
                                && allowAddRow == true)
                            {
                                DataTable tmp = (DataTable)dgr.DataSource;
                                DataRow row = tmp.NewRow();
                                // The grid index i is used as the DataTable row index, so the grid
                                // rows must be in the same order as the table rows.
                                row.ItemArray = tmp.Rows[i].ItemArray;
                                tmp.Rows.Add(row);
                                ht1 = new Hashtable();
                                // The new record gets its own key from getNextPK. The other fields
                                // come from the copied row.
                                ht1.Add("PR_KEY", getNextPK("SLGOC"));
                                ht1.Add("NVTT_KBAC", row["NVTT_KBAC"]);
                                ht1.Add("MA_NVU", row["MA_NVU"]);
                                ht1.Add("MA_CTU", row["MA_CTU"]);
                                ht1.Add("SO_CTU", row["SO_CTU"]);
                                ht1.Add("NGAY_CTU", row["NGAY_CTU"]);
                                ht1.Add("DIEN_GIAI", row["DIEN_GIAI"]);
                                ht1.Add("TK_NO", row["TK_NO"]);
                                ht1.Add("TK_CO", row["TK_CO"]);
                                // The new record's SO_TIEN is the old row's CHUA_DUYET, and its
                                // own CHUA_DUYET is 0.
                                ht1.Add("SO_TIEN", Convert.ToDecimal(IFS2008_Util.CSupportMethod.removeSepaNumber(row["CHUA_DUYET"].ToString())));
                                ht1.Add("SO_LUONG", Convert.ToDecimal(IFS2008_Util.CSupportMethod.removeSepaNumber(row["SO_LUONG"].ToString())));
                                ht1.Add("DGIA_HANG", Convert.ToDecimal(IFS2008_Util.CSupportMethod.removeSepaNumber(row["DGIA_HANG"].ToString())));
                                ht1.Add("CHUA_DUYET", 0);
                                ht1.Add("CHUONG_NO", row["CHUONG_NO"]);
                                ht1.Add("LOAIKHOAN_NO", row["LOAIKHOAN_NO"]);
                                ht1.Add("NTN_NO", row["NTN_NO"]);
                                ht1.Add("KMCP_NO", row["KMCP_NO"]);
                                ht1.Add("DTTH_NO", row["DTTH_NO"]);
                                ht1.Add("NVON_NO", row["NVON_NO"]);
                                ht1.Add("TRUNG_DK", true);
                                m_updateData.Insert("SLGOC", ht1);
                                dgr.Refresh();
                                // After Refresh, the last grid row is taken to be the appended
                                // copy. For example, with CHUA_DUYET 300 the copy shows SO_TIEN
                                // 300, Da_Duyet 300 and CHUA_DUYET 0.
                                dgr["SO_TIEN", dgr.Rows.Count - 1].Value = dgr["CHUA_DUYET", dgr.Rows.Count - 1].Value;
                                dgr["Da_Duyet", dgr.Rows.Count - 1].Value = dgr["CHUA_DUYET", dgr.Rows.Count - 1].Value;
                                dgr["CHUA_DUYET", dgr.Rows.Count - 1].Value = 0;
                            }
                        }
                        if (dgr["CHUA_DUYET", i].Value.ToString().Equals(""))
                        {
                            // An empty remainder is written as the NpgsqlDbType.Double marker
                            // rather than a number, in the same way other columns in this method
                            // get a type marker when they have no value.
                            ht.Add("CHUA_DUYET", NpgsqlTypes.NpgsqlDbType.Double);
                        }
                        else
                        {
                            ht.Add("CHUA_DUYET", Convert.ToDecimal(IFS2008_Util.CSupportMethod.removeSepaNumber(dgr["CHUA_DUYET", i].Value.ToString())));
                        }
                        try
                        {
                            // A failed update is counted and the loop goes on, so the other rows
                            // are still written.
                            m_updateData.Update("SLGOC", ht, " \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");

                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                            count += 1;
                        }
                        // Outside new mode the payment date is written in a separate update,
                        // filtered by both the grid's list number and PR_KEY. A failure here is
                        // only shown in a dialog and does not add to count.
                        if (!action.Equals("themmoi"))
                        {
                            try
                            {

                                Hashtable ht2 = new Hashtable();
                                if (dtSLGOC_NGAY_TTKB.isTextNull == true)
                                {
                                    ht2.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                                }
                                else
                                {
                                    ht2.Add("NGAY_TTKB", dtSLGOC_NGAY_TTKB.Date_DatabaseType);
                                }
                                m_updateData.Update("SLGOC", ht2, " \"SO_BKKB\" = '" + getSoBKFromDgr() + "' and \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "'");
                            }
                            catch (Exception ex)
                            {
                                TelbeLio.alert.showDialog(ex.ToString(), alertStyle.Error);
                            }

                        }
                    }
                    else if (!action.Equals("themmoi"))
                    {
                        // Outside new mode, an unchecked row is detached from its list: the
                        // number, the list date, the filter and the payment date are all given
                        // type markers. In new mode, unchecked rows are left alone apart from
                        // DUYET_TTKB.
                        ht = new Hashtable();
                        ht.Add("SO_BKKB", NpgsqlTypes.NpgsqlDbType.Text);
                        ht.Add("NGAY_BKKB", NpgsqlTypes.NpgsqlDbType.Date);
                        ht.Add("DIEUKIEN_LOC", NpgsqlTypes.NpgsqlDbType.Text);
                        ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                        try
                        {

                            m_updateData.Update("SLGOC", ht, " \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");

                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                            count += 1;
                        }
                    }
                    // Every row, checked or not, has its approval flag rewritten. bool.ToString
                    // gives True or False, which PostgreSQL reads as boolean literals. This call
                    // is not inside a try block, so a failure here leaves the handler.
                    m_updateData.ExcuteNonQuery2("update \"SLGOC\" set \"DUYET_TTKB\" = "
                        + Convert.ToBoolean(dgr[2, i].Value).ToString()
                        + " where  \"PR_KEY\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ", CommandType.Text, null, null, null);
                }

                // blghilai is set only on this branch.
                btnContinue_to_tab3.Enabled = true;
                blghilai = true;
            }
            else
            {
                // This branch writes to table_name, keyed by UNIQUEID. Checked rows get their
                // payment date in the same update, and the list date comes from dtSLGOC__NGAY_BKKB
                // rather than the current time.
                for (int i = 0; i < RowCount; i++)
                {
                    if (Convert.ToBoolean(dgr[2, i].Value) == true)  // kiem tra checkbox uu tien
                    {
                        ht = new Hashtable();
                        ht.Add("NVTT_KBAC", dgr[3, i].Value);
                        if (dtSLGOC_NGAY_TTKB.isTextNull == true)
                        {
                            ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                        }
                        else
                        {
                            ht.Add("NGAY_TTKB", dtSLGOC_NGAY_TTKB.Date_DatabaseType);
                        }
                        if (action.Equals("themmoi"))
                        {
                            ht.Add("SO_BKKB", soBK);//Xu ly trang so_bkkb
                            ht.Add("NGAY_BKKB", dtSLGOC__NGAY_BKKB.Date_DatabaseType);
                            ht.Add("DIEUKIEN_LOC", this.SaveDIEUKIEN_LOC());

                            if (dgr["SO_BKKB", i].Value == DBNull.Value)
                            {
                                numberrowbrk++;
                            }
                        }
                        try
                        {
                            // The UNIQUEID filter uses the value of the grid's PR_KEY column.
                            m_updateData.Update(table_name, ht, " \"UNIQUEID\" = '" + dgr["PR_KEY", i].Value.ToString().Replace("'", "''") + "' ");
                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                            count += 1;
                        }
                    }
                    else if (!action.Equals("themmoi"))
                    {
                        ht = new Hashtable();
                        ht.Add("SO_BKKB", NpgsqlTypes.NpgsqlDbType.Text);
                        ht.Add("NGAY_BKKB", NpgsqlTypes.NpgsqlDbType.Date);
                        ht.Add("DIEUKIEN_LOC", NpgsqlTypes.NpgsqlDbType.Text);
                        ht.Add("NGAY_TTKB", NpgsqlTypes.NpgsqlDbType.Date);
                        try
                        {
                            m_updateData.Update(table_name, ht, " \"UNIQUEID\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ");
                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                            count += 1;
                        }
                    }
                    m_updateData.ExcuteNonQuery2("update \"" + table_name + "\" set \"DUYET_TTKB\" = "
                        + Convert.ToBoolean(dgr[2, i].Value).ToString()
                        + " where  \"UNIQUEID\" = '" + dgr[0, i].Value.ToString().Replace("'", "''") + "' ", CommandType.Text, null, null, null);
                }
                btnContinue_to_tab3.Enabled = true;
            }
            // When any update failed, allowAddRow is reset and the method returns before the list
            // is reloaded.
            if (count != 0)
            {
                alert.showDialog(" trong khi ghi lại đã có " + count + " bản ghi không cập nhật được", alertStyle.Error);
                allowAddRow = false;
                return;
            }
            // Splitting happens only while allowAddRow is true. It is cleared after every save,
            // so saving again does not insert the remaining amounts a second time.
            allowAddRow = false;
            // More than 9 distinct budget items only adds a message. For example, a count of 10
            // shows this warning and then the success message.
            if (this.NumberRecodeChecked > 9)
            {
                alert.showDialog("Bạn đã chọn quá 9 mục", alertStyle.MessageBox);
            }
            alert.showDialog("Đã ghi lại thành công", alertStyle.MessageBox);
            dgr.Columns["DUYET_TTKB"].ReadOnly = true;
            pn_DIENGIAI.Enabled = false;
            Pn_NGAY_TTKB.Enabled = false;
            // The list radio buttons are set to match the data source used for this save.
            rd_List_SLGOC.Checked = rd_SLGOC.Checked;
            rd_List_SODU.Checked = !rd_List_SLGOC.Checked;
            // A new list is reloaded by the number taken before the loop, and an old list by the
            // number shown in the grid.
            if (action.Equals("themmoi"))
            {
                loadDgr_SLGOC__SO_BKKB(Convert.ToInt32(soBK));
            }
            else
            {
                loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
            }
            // The list is reloaded first, and then unchecked rows are cleared and the text and
            // grid are rebound in "chonbangkeculan1" mode.
            clearRowUncheck();
            this.binText();
            this.binGrid("chonbangkeculan1");
            // Printing is enabled when any row got a new number, and disabled only when none did
            // and rdBangkeMoi is checked. In all other cases it is left as it was.
            if (numberrowbrk != 0)
            {
                GroupBoxPrint.Enabled = true;
            }
            else if (numberrowbrk == 0 && ((RadioButton)( rdBangkeMoi)).Checked== true)
            {
                GroupBoxPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns to the list tab, picks the source table from the list radio button, and reloads
        /// by the grid's list number.
        /// </summary>
        private void ifS2008_ButtonText1_Click(object sender, EventArgs e)
        {
            ifS2008_TabControl1.SelectedTab = tabPage0;
            if (rd_List_SLGOC.Checked == true)
            {
                this.table_name = "SLGOC";
            }
            else
            {
                this.table_name = "SODU_DKY";
            }
            loadDgr_SLGOC__SO_BKKB(getSoBKFromDgr());
        }

        /// <summary>
        /// Sets action to "xem" before the switch. If the selected index changes,
        /// SelectedIndexChanged runs and may overwrite action.
        /// </summary>
        private void btnXem_Click(object sender, EventArgs e)
        {
            action = "xem";
            ((TabControl)ifS2008_TabControl1).SelectedTab = tabPage1;
        }

        /// <summary>
        /// Does nothing, and the same holds for the handler below. The radio state is read directly
        /// where it is needed.
        /// </summary>
        private void rdBangkecu_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdBangkeMoi_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tab 0 checks rdBangkecu and highlights its button. Tab 1 checks rdBangkeMoi, switches to
        /// new-list mode and enables the list date.
        /// </summary>
        private void ifS2008_TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((TabControl)ifS2008_TabControl1).SelectedIndex == 0)
            {
                rdBangkecu.Checked = true;
                btn_ListBK.BackColor = Color.AntiqueWhite;
                btn_TTTU.BackColor = Color.White;

            }
            else if (((TabControl)ifS2008_TabControl1).SelectedIndex == 1)
            {
                btn_ListBK.BackColor = Color.White;
                btn_TTTU.BackColor = Color.AntiqueWhite;
                rdBangkeMoi.Checked = true;
                ((TabControl)ifS2008_TabControl1).SelectedTab = tabPage1;

                action = "themmoi";
                dtSLGOC__NGAY_BKKB.Enabled = true;
                // The date range is filled only the first time tab 1 opens. It runs from 1 January
                // of the report year to today's month and day in that year, limited to the last day
                // of that month, so m_strNamBC must parse as a whole number.
                if (this.Handle_DisplayDate)
                {
                    this.dtTungay.Date_DatabaseType = new DateTime(Convert.ToInt32(frmParent.m_strNamBC), 1, 1);
                    // For example, on the 31st of a 30-day month the end date is set to the 30th.
                    this.dtDenngay.Date_DatabaseType = new DateTime(Convert.ToInt32(frmParent.m_strNamBC), DateTime.Now.Month, Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(Convert.ToInt32(frmParent.m_strNamBC), DateTime.Now.Month)));
                    this.Handle_DisplayDate = false;
                }
            }
        } 
       
        /// <summary>
        /// Opens the print dialog picked by the radio buttons. Any exception is caught and dropped
        /// without a message. A null sender marks a call from code, which leaves tbCO unset and
        /// sets m_ChiInBangke.
        /// </summary>
        private void tbnXem_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits still open in dgr_Rut are committed before the data is read.
                dgr_Rut.endEdit();
                KETOAN.frmPrintPreview ShowPreview = new KETOAN.frmPrintPreview();
                frmBX frm = new frmBX();
                // This branch opens frmBoXungSoLieuGoc as a dialog and then reads m_blCancel. The
                // dialog is given this form through frm.
                if (rd_Giay_DNTTTU.Checked == true)//Giấy đề nghị thanh toán tạm ứng
                {
                    ShowPreview.m_tyreport = KETOAN.frmPrintPreview.TypeReport.TypeReport3C105;
                    KETOAN.GiayDeNghiThanhToan _ReportGeneral = new KETOAN.GiayDeNghiThanhToan();
                    _ReportGeneral.SO = getSoBKFromDgr().ToString();
                    // m_blSuDungPhieuMoi chooses between template 2 and template 1.
                    var OpenReporClick2 = m_blSuDungPhieuMoi ? Application.StartupPath + "\\Rpt\\BANGKE\\GIAYDENGHITHANHTOAN2.rpt" : Application.StartupPath + "\\Rpt\\BANGKE\\GIAYDENGHITHANHTOAN1.rpt";
                    // This dialog receives the grid's own DataTable rather than a copy.
                    new frmBoXungSoLieuGoc() { m_tbCO = this.tblFilter_Co, m_tbPrint = dgr.DataSource as DataTable, frmPreview = ShowPreview, m_sobangke = getSoBKFromDgr().ToString(), m_blSuDungPhieuMoi = m_blSuDungPhieuMoi, m_ObjReport = _ReportGeneral, SetTypeReport = KETOAN.frmPrintPreview.TypeReport.TypeReport3C105, frm = this }.ShowDialog();

                    if (!m_blCancel)
                    {
                        ShowPreview.m_ObjectParameter = _ReportGeneral;
                        ShowPreview.loadFile(OpenReporClick2);
                        ShowPreview.Show();
                    }
                    else
                    {
                        // When the dialog is cancelled, the preview is dropped without being
                        // shown.
                        ShowPreview = null;
                    }
                }
                else if (rd_GIAY_DNTTTUVDT.Checked == true)//Giấy đề nghị thanh toán tạm ứng và vay tươm tự
                {
                    // This branch shows frmBX modally with the grid table, the credit filter table
                    // and the list number.
                    frm.m_tyreport = KETOAN.frmPrintPreview.TypeReport.GiayDeNghiThanhToanTU;
                    frm.tbNO = dgr.DataSource as DataTable;
                    frm.tbCO = tblFilter_Co;
                    frm.m_soBangKe = getSoBKFromDgr().ToString();
                    frm.ShowDialog();
                }
                else if (rd_BKCTTTTU.Checked == true)//Bảng kê chứng từ thanh toán tạm ứng
                {
                    var OpenReporClick2 = Application.StartupPath + "\\Rpt\\BANGKE\\Bangkechungtuthanhtoan1.rpt";
                    ShowPreview.m_tyreport = KETOAN.frmPrintPreview.TypeReport.TypeReport3C313;
                    KETOAN.Bangkechungtuthanhtoan _ReportGeneral = new KETOAN.Bangkechungtuthanhtoan();
                    // A static flag on Bangkechungtuthanhtoan switches to the alternative
                    // template.
                    if (KETOAN.Bangkechungtuthanhtoan.blchk14)
                    {
                        OpenReporClick2 = Application.StartupPath + "\\Rpt\\BANGKE\\Bangkechungtuthanhtoan114.rpt";
                    }
                    ShowPreview.m_ObjectParameter = _ReportGeneral;
                    // The dialog gets a DataTable.Copy, so its changes do not reach the grid.
                    new frmBoXungSoLieuGoc() { m_tbPrint = ((DataTable)dgr.DataSource).Copy(), m_blSuDungPhieuMoi = m_blSuDungPhieuMoi, SetTypeReport = KETOAN.frmPrintPreview.TypeReport.TypeReport3C313, frmPreview = ShowPreview, frm = this, m_ObjReport = _ReportGeneral }.ShowDialog();

                    if (!m_blCancel)
                    {
                        ShowPreview.m_ObjectParameter = _ReportGeneral;
                        ShowPreview.loadFile(OpenReporClick2);
                        ShowPreview.Show();
                    }
                    else
                    {
                        ShowPreview = null;
                    }
                }
                else if (((RadioButton)(rd_Giay_DNTTTU_C203)).Checked == true)
                {
                    frm.m_tyreport = KETOAN.frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC203;
                    KETOAN.BKchungTu bkct = new KETOAN.BKchungTu();

                    frm.tbNO = (((DataTable)dgr.DataSource)).Copy();
                    // A call made with a sender fills tbCO. A call from code with a null sender
                    // leaves it unset and prints the list only.
                    if (sender != null)
                    {
                        frm.tbCO = GetTableGIAYDENGHI();
                    }


                    // The date passed for dtNgayCCSDTU comes from the end of the filter range.
                    frm.dtNgayCCSDTU = dtDenngay.GetValueDefaul();

                    frm.m_soBangKe = getSoBKFromDgr().ToString();
                    frm.frmParentDM = ParentForm;
                    if (sender == null)
                    {
                        frm.m_ChiInBangke = true;
                    }
                    // CheckAndShowForm displays the prepared frmBX.
                    CheckAndShowForm(frm);
                }
                else if (((RadioButton)(rd_Giay_DNTTTU_C302)).Checked == true)
                {
                    // This branch is the same as the C203 branch except for the report type.
                    frm.m_tyreport = KETOAN.frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC302;
                    KETOAN.BKchungTu bkct = new KETOAN.BKchungTu();

                    frm.tbNO = (((DataTable)dgr.DataSource)).Copy();
                    if (sender != null)
                    {
                        frm.tbCO = GetTableGIAYDENGHI();
                    }

                    frm.dtNgayCCSDTU = dtDenngay.GetValueDefaul();

                    frm.m_soBangKe = getSoBKFromDgr().ToString();
                    frm.frmParentDM = ParentForm;
                    if (sender == null)
                    {
                        frm.m_ChiInBangke = true;
                    }
                    CheckAndShowForm(frm);
                }
            }
            catch { }
        }

        #endregion Events

        /// <summary>
        /// Hands the source change to _checkChange_rd in "checkcondition" mode.
        /// </summary>
        private void rd_SLGOC_CheckedChanged(object sender, EventArgs e)
        {
            this._checkChange_rd("checkcondition");
        }

        /// <summary>
        /// The list-side radio button uses the "checklist" mode of the same routine.
        /// </summary>
        private void rd_List_SLGOC_CheckedChanged(object sender, EventArgs e)
        {
            this._checkChange_rd("checklist");
        }

    }
}
