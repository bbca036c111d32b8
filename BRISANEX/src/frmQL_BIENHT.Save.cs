/*
 * Saves the settings form's values into the system-variable table BIEN_HT and a few related
 * tables, one settings tab at a time. updateTblBien_HT opens the shared connection, starts one
 * transaction, and runs the group of updates chosen by its tab key. Each group commits on success,
 * rolls back on any exception, and closes the connection in its own finally block. The
 * automatic-backup group also calls createFileConfig, which uses setConfig to pull the connection
 * details from m_strCon and writes a PostgreSQL password file. After the switch, the number
 * separator, decimal symbol and NGUONVON are cached from their combos whichever tab was saved.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TelbeLio;
using IFS2008_DataAccess;
using IFS2008_Util;
using Npgsql;
using NpgsqlTypes;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        /// <summary>
        /// phanloai picks which tab's values are written. The accepted keys are "KTCB", "VTHH",
        /// "TSCD", "tab_luachonkhac", "tab_saoluutudong" and "tab_luong". Any other key runs no
        /// update, but the transaction is still begun and the cached values after the switch are
        /// still refreshed. The transaction field and m_updateData.m_dbConn are shared by every
        /// Update call below, so they must be set up here before any case runs.
        /// </summary>
        private void updateTblBien_HT(string phanloai)
        {
            try
            {
                // Only opens the connection when it is not already open. Each case's finally
                // closes it again, so the next call finds it closed and reopens it.
                if (m_updateData.m_dbConn.State != ConnectionState.Open)
                {
                    m_updateData.m_dbConn.Open();
                }
                // mở conn để có thể update all sql query
                transaction = m_updateData.m_dbConn.BeginTransaction();
                // Starts empty. Most cases replace it with a new Hashtable per update so that each
                // Update call gets a single-entry column map. "tab_luong" instead clears and
                // reuses it.
                Hashtable hashtable = new Hashtable();
                switch (phanloai)
                {
                    case "KTCB":
                        try
                        {
                            // Each entry's key is passed to Update as the WHERE condition and its
                            // value becomes the new GIA_TRI. So one BIEN_HT update runs per entry,
                            // all inside the one transaction.
                            IDictionaryEnumerator enumerator = Add_Data_Condition_ToHashTable().GetEnumerator();
                            while (enumerator.MoveNext())
                            {
                                hashtable = new Hashtable();
                                // A null value under a key containing DEFA_NAM_LUYKE is not passed
                                // on as null. The NpgsqlDbType.Text member is stored in its place,
                                // and every other value is passed on as it is.
                                if (enumerator.Key.ToString().Contains("DEFA_NAM_LUYKE") && enumerator.Value == null)
                                {
                                    hashtable.Add("GIA_TRI", NpgsqlTypes.NpgsqlDbType.Text);
                                }
                                else
                                {
                                    hashtable.Add("GIA_TRI", enumerator.Value);
                                }
                                // The connection and transaction are passed by ref, so Update
                                // works on the same open connection and uncommitted transaction as
                                // every other statement in this case.
                                m_updateData.Update("BIEN_HT", hashtable, enumerator.Key.ToString(), ref m_updateData.m_dbConn, ref transaction);

                            }
                            // All BIEN_HT updates from the enumeration become visible together
                            // here. The two stored-procedure calls that follow are issued after
                            // this commit and are given no transaction.
                            transaction.Commit();
                            // Each stored procedure takes one Boolean positional parameter "$1".
                            // The first gets the SUDUNG_CTMT checkbox and the second gets the
                            // SUDUNG_PHONGBAN checkbox.
                            m_updateData.ExcuteNonQuery2("f_updataDMTKtheoCTMT", CommandType.StoredProcedure,
                                new string[] { "$1" }, new object[] { ckBIEN_HT__SUDUNG_CTMT.Checked },
                                new NpgsqlDbType[] { NpgsqlTypes.NpgsqlDbType.Boolean });
                            // lưu ý thay đổi tham số
                            m_updateData.ExcuteNonQuery2("f_updatadmtktheopban", CommandType.StoredProcedure,
                                new string[] { "$1" }, new object[] { ck_BIEN_HT__SUDUNG_PHONGBAN.Checked },
                                new NpgsqlDbType[] { NpgsqlTypes.NpgsqlDbType.Boolean });
                        }
                        catch (Exception ex)
                        {
                            // The full exception text is shown before the rollback, so the user
                            // sees the error even if the rollback itself fails.
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            // Closes the connection whether the case committed or rolled back. It
                            // is checked against Closed so that a connection that is already
                            // closed is left alone.
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "VTHH":
                        try
                        {
                            hashtable = new Hashtable();
                            // The combo index is zero-based but the stored method code starts at
                            // 1. For example, selecting the third item (index 2) stores 3.
                            hashtable.Add("GIA_TRI", cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex + 1);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='PPTINHGV_VTHH'", ref m_updateData.m_dbConn, ref transaction);

                            Hashtable hhao = new Hashtable();
                            // The same method code is written into PPTINH_GIA of every DM_HHOA
                            // row, because the condition " 1=1 " matches all rows. It runs in the
                            // same transaction as the BIEN_HT change, so both are committed
                            // together or rolled back together.
                            hhao.Add("PPTINH_GIA", cbbBIEN_HT__DEFA_PPTINHGV_VTHH.SelectedIndex + 1);
                            // PPTINH_GIA
                            m_updateData.Update("DM_HHOA", hhao, " 1=1 ", ref m_updateData.m_dbConn, ref transaction);

                            hashtable = new Hashtable();
                            // Each radio button's Checked state is stored as a Boolean in its own
                            // variable. The rd_Tinhtheothang and rd_APGIAPXTD_True choices are
                            // saved the same way just below.
                            hashtable.Add("GIA_TRI", rd_GiaChung.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TINHGV_TATCAKHO'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable = new Hashtable();
                            hashtable.Add("GIA_TRI", rd_Tinhtheothang.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='NTXTNSXTKY'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable = new Hashtable();
                            hashtable.Add("GIA_TRI", rd_APGIAPXTD_True.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='APGIAPXTD'", ref m_updateData.m_dbConn, ref transaction);

                            // The PPTINHGV_VTHH, DM_HHOA, TINHGV_TATCAKHO, NTXTNSXTKY and
                            // APGIAPXTD writes all commit here as one unit.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "TSCD":
                        try
                        {
                            hashtable = new Hashtable();
                            // The radio state is stored as the string "1" or "0", not as a Boolean
                            // as in the other cases.
                            if (rd_TINH_KH_TRON_THANG_1.Checked)
                            {
                                hashtable.Add("GIA_TRI", "1");
                            }
                            else
                            {
                                hashtable.Add("GIA_TRI", "0");
                            }
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TINH_KH_TRON_THANG'", ref m_updateData.m_dbConn, ref transaction);
                            // lưu trữ thay đổi số tháng mặc định để hiển thị lên lưới
                            hashtable = new Hashtable();
                            // The combo's displayed text is saved as it is, with no parsing, so
                            // whatever text the combo shows becomes the stored default month
                            // count.
                            hashtable.Add("GIA_TRI", cbb_BIEN_HT__DEFAULT_MONTH_HM.Text);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='DEFAULT_MONTH_HM'", ref m_updateData.m_dbConn, ref transaction);
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_luachonkhac":
                        try
                        {
                            // The six variables in this block are written only while the
                            // gbUpdateHidden group box is enabled. When it is disabled, their
                            // stored values are kept, while SUDUNG_LOG and the POSONFORM_CTU
                            // reorganisation below still run.
                            if (gbUpdateHidden.Enabled)
                            {
                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", ck_BIENHT__SUDUNG_MAUCT_CONTE.Checked);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='SUDUNG_MAUCT_CONTE'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", ck_BIENHT__IS_UPDATE_DB.Checked);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='IS_UPDATE_DB'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", txtVersion.Text.Trim());
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='VERSION'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN.Checked);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='SUDUNG_DONVI_THANHVIEN'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE.Checked);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='SUDUNG_SO_HDON_BANGKE'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KIEU_NHAP_CTU'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            // SUDUNG_LOG is saved whatever the state of gbUpdateHidden.
                            hashtable = new Hashtable();
                            hashtable.Add("GIA_TRI", ck_BIEN_HT__SUDUNG_LOG.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='SUDUNG_LOG'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable = new Hashtable();
                            // cap nhat lai cac ban ghi trong các bảng liên quan được dc liên kết trả về
                            if (cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue.ToString().Equals("0"))
                            {
                                // For KIEU_NHAP_CTU "0", the frmCNCT_KT_NN rows are folded into
                                // frmCNCT_KT. The subquery pairs each frmCNCT_KT_NN row with a
                                // frmCNCT_KT row that has the same POSGROUP_ID and LOAI_CTU_CHA,
                                // and selects the frmCNCT_KT_NN row's PostgreSQL ctid (physical
                                // row id).
                                System.Text.StringBuilder ctid = new StringBuilder();
                                ctid.Append("select \"tbl_ckkt\".\"ctid\" from");
                                ctid.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT_NN') as \"tbl_ckkt\",");
                                ctid.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT') as \"tbl_ckkt_nn\"");
                                ctid.Append("where");
                                ctid.Append("\"tbl_ckkt\".\"POSGROUP_ID\" = \"tbl_ckkt_nn\".\"POSGROUP_ID\" and");
                                ctid.Append("\"tbl_ckkt\".\"LOAI_CTU_CHA\" = \"tbl_ckkt_nn\".\"LOAI_CTU_CHA\"");
                                // The delete must come before the rename below, or a pair would
                                // end up as two frmCNCT_KT rows for the same group and type.
                                // Example: rows A(frmCNCT_KT_NN, g1, L1), B(frmCNCT_KT, g1, L1)
                                // and C(frmCNCT_KT_NN, g2, L2). A is deleted and C is renamed,
                                // which leaves B and C under frmCNCT_KT.
                                m_updateData.Delete("POSONFORM_CTU", " \"ctid\" in (" + ctid.ToString() + ")", m_updateData.m_dbConn, ref transaction);
                                // sau do bắt đầu cập nhật lại tên fomname
                                hashtable.Add("FORMNAME", "frmCNCT_KT");
                                // Renames every frmCNCT_KT_NN row left after the delete. These are
                                // the rows that had no frmCNCT_KT counterpart.
                                m_updateData.Update("POSONFORM_CTU", hashtable, "\"FORMNAME\"='frmCNCT_KT_NN'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            else if (cbb_BIEN_HT__KIEU_NHAP_CTU.SelectedValue.ToString().Equals("1"))
                            {

                                // Mirror of the "0" branch with the two form names swapped. Here
                                // the frmCNCT_KT rows that have a frmCNCT_KT_NN counterpart are
                                // selected for deletion.
                                System.Text.StringBuilder ctid = new StringBuilder();
                                ctid.Append("select \"tbl_ckkt\".\"ctid\" from");
                                ctid.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT') as \"tbl_ckkt\",");
                                ctid.Append("(select \"ctid\",\"POSGROUP_ID\",\"LOAI_CTU_CHA\" from \"POSONFORM_CTU\" where \"FORMNAME\"='frmCNCT_KT_NN') as \"tbl_ckkt_nn\"");
                                ctid.Append("where");
                                ctid.Append("\"tbl_ckkt\".\"POSGROUP_ID\" = \"tbl_ckkt_nn\".\"POSGROUP_ID\" and");
                                ctid.Append("\"tbl_ckkt\".\"LOAI_CTU_CHA\" = \"tbl_ckkt_nn\".\"LOAI_CTU_CHA\"");
                                // As in the other branch, the delete runs first so that the rename
                                // cannot create two frmCNCT_KT_NN rows for one POSGROUP_ID and
                                // LOAI_CTU_CHA pair. A selected value other than "0" or "1" skips
                                // both branches and leaves POSONFORM_CTU unchanged.
                                m_updateData.Delete("POSONFORM_CTU", " \"ctid\" in (" + ctid.ToString() + ")", m_updateData.m_dbConn, ref transaction);
                                hashtable.Add("FORMNAME", "frmCNCT_KT_NN");
                                m_updateData.Update("POSONFORM_CTU", hashtable, "\"FORMNAME\"='frmCNCT_KT'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_saoluutudong":
                        try
                        {
                            // kiem tra co tự động lưu bản sao hay ko
                            if (cbb__AUTO_BACKUP_TYPE.SelectedIndex == 0)
                            {
                                // neu ko thi bien_ht cot thoi gian la null, cot user = null
                                hashtable = new Hashtable();
                                // Backup type 0 means no automatic backup. The time and user
                                // variables are then stored as empty strings, and
                                // AUTO_BACKUP_FOLDER and AUTO_BACKUP_SAVEFILE_ONSERVER are left
                                // untouched.
                                hashtable.Add("GIA_TRI", 0);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_TYPE'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", "");
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_TIME'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", "");
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_USER'", ref m_updateData.m_dbConn, ref transaction);
                            }
                            else
                            {
                                //nếu có thì bắt đầu update biến HT: thời gian, tự động, user, 
                                createFileConfig();// tạo file config
                                // The password file is written before the BIEN_HT updates, and
                                // outside the database transaction. It therefore stays on disk
                                // even if a later update fails and rolls back. The combo index
                                // itself becomes the stored type.
                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", cbb__AUTO_BACKUP_TYPE.SelectedIndex);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_TYPE'", ref m_updateData.m_dbConn, ref transaction);
                                // For type 1, neither branch below sets this value, so
                                // AUTO_BACKUP_TIME is stored as an empty string.
                                string strsetting = "";
                                // gnoi chugoi
                                if (cbb__AUTO_BACKUP_TYPE.SelectedIndex == 2)
                                {
                                    // Type 2 stores only "@" followed by the time text. For
                                    // example, a time text of "22:00" gives "@22:00".
                                    strsetting = "@" + cbb__AUTO_BACKUP_TIME.Text.ToString();
                                }
                                // Type 3 puts the dictNgay_Tuan key in front of the "@". That key
                                // is the one whose value equals the selected date text. If no
                                // entry matches, the setting stays empty.
                                if (cbb__AUTO_BACKUP_TYPE.SelectedIndex == 3)
                                {
                                    // ngày gửi
                                    IDictionaryEnumerator enumerator = dictNgay_Tuan.GetEnumerator();
                                    while (enumerator.MoveNext())
                                    {
                                        // The first matching entry wins, and the loop stops there.
                                        if (enumerator.Value.Equals(cbb__AUTO_BACKUP_DATE.Text))
                                        {
                                            strsetting = enumerator.Key + "@" + cbb__AUTO_BACKUP_TIME.Text.ToString();
                                            break;
                                        }
                                    }
                                }
                                // cập nhật tại bien ht thời gian
                                hashtable = new Hashtable();
                                hashtable.Add("GIA_TRI", strsetting);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_TIME'", ref m_updateData.m_dbConn, ref transaction);

                                hashtable = new Hashtable();
                                // The backup user is taken from the combo's displayed text, not
                                // from its SelectedValue.
                                hashtable.Add("GIA_TRI", cbb__AUTO_BACKUP_USER.Text);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_USER'", ref m_updateData.m_dbConn, ref transaction);
                                // nếu client_host là 127.0.0.1 hoặc là localhost thì cập nhật biến ht path .net ngược lại hok đc udpate
                                if (CSupportMethod.IsLocalIpAddress(getIP_DB))
                                {
                                    // AUTO_BACKUP_FOLDER is written only when
                                    // CSupportMethod.IsLocalIpAddress(getIP_DB) returns true.
                                    // Otherwise the previously stored folder is kept.
                                    hashtable = new Hashtable();
                                    hashtable.Add("GIA_TRI", txtPathFileBackup.Text.Trim());
                                    m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_FOLDER'", 
                                        ref m_updateData.m_dbConn, ref transaction);
                                }
                                hashtable = new Hashtable();
                                // Written for every non-zero backup type, whether or not the
                                // folder was updated.
                                hashtable.Add("GIA_TRI", ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Checked);
                                m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='AUTO_BACKUP_SAVEFILE_ONSERVER'", 
                                    ref m_updateData.m_dbConn, ref transaction);
                            }
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                    case "tab_luong":
                        try
                        {
                            // Unlike the other cases, this one reuses the hashtable by clearing
                            // it. Each Update therefore still receives exactly one column,
                            // GIA_TRI.
                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__BHTN_CQ.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='BHTN_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='BHXH_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ_BH.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TYLEBHGIULAI'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__BHXH_CQ_TKTG.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TYLECHUYENTKTG'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", cbtktg.Text);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TKTIENGUI'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__BHYT_CQ.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='BHYT_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__GTGC.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='GTGC'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__GLeTet.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TL_HLUONG_GIO_NGAYLE'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__GT7CN.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='TL_HLUONG_GIO_T7CN'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__GThuong.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"= 'TL_HLUONG_GIO_NGAYTHUONG'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__TCTG.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='DEFA_TCTG'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__HS_BHTN.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='HS_BHTN'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__HS_BHXH.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='HS_BHXH'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__HS_BHYT.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='HS_BHYT'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__HS_KPCD.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='HS_KPCD'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__KPCD_CQ.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KPCD_CQ'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__MLTT.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='MLTT'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", txtBIEN_HT__SNLVT1T.Value);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='SNLVT1T'", ref m_updateData.m_dbConn, ref transaction);

                            //xử lí cập nhật cả tt tư
                            string sql = "SELECT \"TEN_BIEN\",\"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" in ('KMCP6001','KMCP6002','KMCP6003','KMCP6004','KMCP6049','KMCP6051','KMCP6099') and \"GIA_TRI\" = 'true' " ;
                            // bắt đầu lấy danh sách hệ số ko đc chọn và tiến hành set không thông báo và unbind
                            foreach (DataRow dr in m_getData.GetDataTableBySql(sql).Rows)
                            {
                                // The SELECT runs before the KMCP flags are overwritten further
                                // down. So each row here is a code that was saved as 'true' before
                                // this save.
                                string ngdung = dr["TEN_BIEN"].ToString();
                                // Controls.Find with true searches all nested controls for the
                                // checkbox named "chk" plus the code. Only the first match is
                                // used.
                                if (!((IFS2008_CheckBox)this.Controls.Find("chk" +ngdung, true)[0]).Checked)
                                {
                                    hashtable = new Hashtable();
                                    // The code itself is used as a column name in DM_CBO. When a
                                    // code goes from saved 'true' to unchecked, that column is set
                                    // to false in every DM_CBO row.
                                    hashtable.Add(ngdung, false);
                                    // The always-true condition updates every DM_CBO row, clearing the
                                    // column named after the code.
                                    m_updateData.Update("DM_CBO", hashtable, " 1=1 ", ref m_updateData.m_dbConn, ref transaction);
                                    // The CAPNHAPBANGLUONG column name is built by replacing
                                    // "KMCP" with "HSL". KMCP6001 is first shortened to "KMCP" so
                                    // that it maps to "HSL", while KMCP6002 maps to "HSL6002".
                                    if (ngdung == "KMCP6001" )
                                    {
                                        ngdung = "KMCP";
                                    }
                                    hashtable = new Hashtable();
                                    // The matching wage-table column is reset to 0 in every
                                    // CAPNHAPBANGLUONG row. This happens only for codes being
                                    // switched off, never for codes switched on.
                                    hashtable.Add(ngdung.Replace("KMCP","HSL"), 0);
                                    m_updateData.Update("CAPNHAPBANGLUONG", hashtable, " 1=1 ", ref m_updateData.m_dbConn, ref transaction);
                                }
                            }
                            //end
                            hashtable.Clear();
                            // The new checkbox states are saved only after the clearing pass
                            // above. That pass therefore compares against the old state and not
                            // the new one.
                            hashtable.Add("GIA_TRI", chkKMCP6001.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6001'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6002.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6002'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6003.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6003'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6004.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6004'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6049.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6049'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6051.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6051'", ref m_updateData.m_dbConn, ref transaction);

                            hashtable.Clear();
                            hashtable.Add("GIA_TRI", chkKMCP6099.Checked);
                            m_updateData.Update("BIEN_HT", hashtable, "\"TEN_BIEN\"='KMCP6099'", ref m_updateData.m_dbConn, ref transaction);

                            // The grid's data source is expected to be a DataTable. Each of its
                            // rows drives one DM_HSL update, and an empty table makes no updates.
                            DataTable dtTemp = dgvKHAIBAOHSL.DataSource as DataTable;
                            for (int i = 0; i < dtTemp.Rows.Count; i++)
                            {
                                hashtable = new Hashtable();
                                // Convert.ToBoolean turns the cell value into a Boolean before the
                                // update.
                                hashtable.Add("ENABLE", Convert.ToBoolean(dtTemp.Rows[i]["ENABLE"]));
                                String sMa = dtTemp.Rows[i]["MA_HSL"].ToString();
                                // MA_HSL is placed into the condition as a quoted literal. Single
                                // quotes inside it are doubled so the condition stays valid; for
                                // example, "A'B" becomes 'A''B'.
                                m_updateData.Update("DM_HSL", hashtable, "\"MA_HSL\"='" + sMa.Replace("'", "''") + "'", ref m_updateData.m_dbConn, ref transaction);
                            }

                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            alert.showDialog(ex.ToString(), alertStyle.warning);
                            transaction.Rollback();
                        }
                        finally
                        {
                            if (m_updateData.m_dbConn.State != ConnectionState.Closed)
                            {
                                m_updateData.m_dbConn.Close();
                            }
                        }
                        break;
                }
                // These cached display settings are refreshed after every call, whichever tab was
                // saved and whether or not its updates committed.
                if (cbb_BIEN_HT__NUMBER_SEPARATOR.SelectedIndex == 0)
                {
                    // Index 0 of the separator combo is treated as a single space. Any other
                    // choice uses the combo's own text.
                    m_strSepaNumber = " ";
                }
                else
                {
                    m_strSepaNumber = cbb_BIEN_HT__NUMBER_SEPARATOR.Text;
                }
                Dichso.GetNgonNguMB();
                // NGUONVON and m_strDecimal are set from the combos' displayed text, not from
                // anything read back from the database.
                NGUONVON = cbbBIEN_HT__DEFA_NGUONVON.Text;
                m_strDecimal = cbbBIEB_HT__DECIMAL_SYMBOL.Text.ToString();
               
            }
            catch (Exception exception)
            {
                IFS.ExceptionHandler.Process(exception);
            }
        }
        // hàm xử lý tạo file config cho postgres, dùng cho chế độ sao lưu tự động
        public void createFileConfig()
        {
            // The outer catch is empty, so any failure outside the inner IOException handler
            // leaves no file and gives no message to the caller.
            try
            {
                // tạo file pgpass.conf và set vào windows/postgres
                string strServer = "";
                // These locals receive the parts of m_strCon through setConfig. Only the server,
                // port, user and password go into the written line.
                string strDatabase = "";
                string strUId = "";
                string strPwd = "";
                string strPort = "";
                setConfig(m_strCon, out strServer, out strDatabase, out strUId, out strPwd, out strPort);
                // This follows the PostgreSQL password-file line format
                // host:port:database:username:password. The "*" in the database field matches any
                // database. Example: Server=db1, Port=5432, Uid=u1 gives "db1:5432:*:u1:" followed
                // by the password.
                string strWritein = String.Format("{0}:{1}:*:{2}:{3}", strServer, strPort, strUId, strPwd);

                // On Windows, PostgreSQL client tools look for pgpass.conf under the user's
                // Application Data folder in a "postgresql" subfolder. The folder is created here
                // if it is missing.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                path += "\\postgresql";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                path += "\\pgpass.conf";
                // An existing file is deleted first, so the writers below, which open the file for
                // appending, produce a file holding only this call's lines.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                try
                {
                    if (strServer != "localhost" && strServer != "127.0.0.1")
                    {
                        StreamWriter writetext = new StreamWriter(path, true);
                        writetext.WriteLine(strWritein);
                        writetext.Close();
                    }
                    else if (strServer == "localhost" || strServer == "127.0.0.1")
                    {
                        // trường hợp localhost , lưu 2 kiểu tên
                        strWritein = String.Format("{0}:{1}:*:{2}:{3}", "localhost", strPort, strUId, strPwd);
                        path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        path += "\\postgresql";
                        path += "\\pgpass.conf";
                        StreamWriter w1 = new StreamWriter(path, true);
                        w1.WriteLine(strWritein);
                        w1.Close();

                        // 127.0.0.1
                        strWritein = String.Format("{0}:{1}:*:{2}:{3}", "127.0.0.1", strPort, strUId, strPwd);
                        // The path is rebuilt to the same file and opened again for appending. The
                        // second line therefore follows the first and does not replace it.
                        path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        path += "\\postgresql";
                        path += "\\pgpass.conf";
                        StreamWriter w2 = new StreamWriter(path, true);
                        w2.WriteLine(strWritein);
                        w2.Close();
                    }
                }
                catch (System.IO.IOException emacon)
                {
                    // Only I/O errors while writing are caught here, and they are written to the
                    // console instead of being shown to the user.
                    System.Console.WriteLine(emacon.ToString());
                }
            }
            catch (Exception)
            {
            }
        }
        // chung cho chedo sao luu
        public void setConfig(string strConnection, out string strServer, out string strDatabase, out string strUId, out string strPwd, out string strPort)
        {
            // Each part is pulled out by getValue, given its key with the trailing "=" and ";" as
            // the terminator. The keys are matched as written: Server, Database, Uid, Pwd and
            // Port.
            strServer = getValue(strConnection, "Server=", ";");
            strDatabase = getValue(strConnection, "Database=", ";");
            strUId = getValue(strConnection, "Uid=", ";");
            strPwd = getValue(strConnection, "Pwd=", ";");
            strPort = getValue(strConnection, "Port=", ";");
        }
    }
}
