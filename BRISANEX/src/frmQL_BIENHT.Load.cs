using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using IFS2008_Util;
using Npgsql;
using TelbeLio;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        /// <summary>
        /// Fills the section list and the code lookups, then binds every tab that is not bound
        /// lazily (dictTabLoaded), so each tab shows the stored values when it is picked.
        /// </summary>
        private void frmQL_BIENHT_Load(object sender, EventArgs e)
        {
            try
            {
                this.lviewHT.Items.Add("TTDV", "Thông tin đơn vị", 2);
                this.lviewHT.Items.Add("GTND", "Giá trị ngầm định", 2);
                this.lviewHT.Items.Add("VTHH", "Vật tư hàng hóa", 2);
                this.lviewHT.Items.Add("TSCD", "Tài sản cố định", 2);
                this.lviewHT.Items.Add("LUONG", "Lương", 2);
                this.lviewHT.Items.Add("LCK", "Lựa chọn khác", 2);
                this.lviewHT.Items.Add("TI", "Sao lưu tự động", 2);
                // Parallel lists: the text box and the lookup button that fills it share an index.
                this.lstTxtMa.Add(this.txtNVU1__TEN_NVU);
                this.lstBtnSearch.Add(this.btnSearch1_DM_NVU);
                this.lstTxtMa.Add(this.txtNVU2__TEN_NVU);
                this.lstBtnSearch.Add(this.btnSearch2_DM_NVU);
                // The users who may take the automatic backup; AUTO_BACKUP_USER holds a USER_NAME.
                foreach (object userName in this.m_getData.GetColAsArrayList("select \"USER_NAME\" from \"USERS\""))
                {
                    this.cbb__AUTO_BACKUP_USER.Items.Add(Convert.ToString(userName));
                }
                for (int i = 0; i < this.tcQLBHT.TabCount; i++)
                {
                    if (!this.dictTabLoaded.ContainsKey(this.tcQLBHT.TabPages[i].Name))
                    {
                        this.bindDataToTab(i);
                    }
                }
                // All BIEN_HT rows are read now, so the stored separator is restored whatever the
                // order in which loadData met DECIMAL_SYMBOL and NUMBER_SEPARATOR.
                this.addItem_cbb_BIEN_HT__NUMBER_SEPARATOR();
                this.cbbBIEN_HT__DEFA_NGUONVON.Text = this.NGUONVON;
                this.txtDONVI__MASO_DV_SDNS.Text = this.CheckbanQuyenMaDV;
                // The section of the tab shown at open is picked (and so recorded for saving) as a
                // click on it does.
                this.lviewHT.Items["TTDV"].Selected = true;
                this.formLoaded = true;
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// The unit's name comes from the licence once the program is registered, so it can be
        /// typed only while no licence number can be read (the program runs as demo).
        /// </summary>
        private void checkDemo(string strXmlPath)
        {
            this.isBanquyen = !"".Equals(UnitReaderInstance.GetUnitIdNumber(strXmlPath));
            this.txtDONVI__TEN_DONVI.ReadOnly = this.isBanquyen;
        }

        /// <summary>
        /// True when another unit of the system database already has the code strMaDonVi.
        /// </summary>
        private bool CheckPrimaryKey(string strMaDonVi)
        {
            using (NpgsqlConnection connSys = new NpgsqlConnection(frmMain.m_strConDBSYS))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from \"" + this.strTableName + "\" where \""
                + this.strPKColumnName + "\" = @ma and \"" + this.strPKColumnName + "\" <> @current", connSys))
            {
                cmd.Parameters.AddWithValue("ma", strMaDonVi);
                cmd.Parameters.AddWithValue("current", frmMain.m_strMaDV ?? "");
                connSys.Open();
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Writes the unit information tab into the current unit's DONVI row of the system
        /// database; the unit type only while the hidden options are open (Ctrl+Shift+F10).
        /// </summary>
        private void updateTblDonVi()
        {
            Hashtable htDonVi = new Hashtable();
            htDonVi.Add("TEN_DONVI_CQ", this.txtDONVI__TEN_DONVI_CQ.Text.Trim());
            htDonVi.Add("TEN_DONVI", this.txtDONVI__TEN_DONVI.Text.Trim());
            htDonVi.Add("DIACHI", this.txtDONVI__DIACHI.Text.Trim());
            htDonVi.Add("SO_DT", this.txtDONVI__SO_DT.Text.Trim());
            htDonVi.Add("FAX", this.txtDONVI__FAX.Text.Trim());
            htDonVi.Add("MASOTHUE_VAT", this.txtDONVI__MASOTHUE_VAT.Text.Trim());
            htDonVi.Add("THUMUC", this.txtDONVI__THUMUC.Text.Trim());
            htDonVi.Add("QUAN_HUYEN", this.txtDONVI__QUAN_HUYEN.Text.Trim());
            htDonVi.Add("TINH_TP", this.txtDONVI__TINH_TP.Text.Trim());
            htDonVi.Add("TK_NGANSACH_KB", this.txtDONVI__TK_NGANSACH_KB.Text.Trim());
            htDonVi.Add("TEN_KHOBAC", this.txtDONVI__TEN_KHOBAC.Text.Trim());
            htDonVi.Add("MA_DIABAN_HC", this.txtDONVI__MA_DIABAN_HC.Text.Trim());
            htDonVi.Add("TEN_GIAMDOC_TTDV", this.txtDONVI__TEN_GIAMDOC_TTDV.Text.Trim());
            htDonVi.Add("KETOAN_TRUONG", this.txtDONVI__KETOAN_TRUONG.Text.Trim());
            htDonVi.Add("EMAIL", this.txtDONVI__EMAIL.Text.Trim());
            htDonVi.Add("CHUCDANH_GD", this.txtDONVI__CHUCDANH_GD.Text.Trim());
            htDonVi.Add("CHUCDANH_KTT", this.txtDONVI__CHUCDANH_KTT.Text.Trim());
            htDonVi.Add("CHUCDANH_NLB", this.txtDONVI__CHUCDANH_NLB.Text.Trim());
            htDonVi.Add("TEN_NLB", this.txtDONVI__TEN_NLB.Text.Trim());
            htDonVi.Add("THU_QUY", this.txtDONVI__THU_QUY.Text.Trim());
            htDonVi.Add("TEN_THUKHO", this.txtDONVI__THUKHO.Text.Trim());
            htDonVi.Add("LOGO_PATH", this.ImageToByteArray(this.pbDONVI__LOGO_PATH.Image));
            if (this.gbUpdateHidden.Enabled)
            {
                htDonVi.Add("MA_LHDV", this.cbbDM_LHDV__MA_LHDV.Text.Trim());
            }
            string[] names = new string[htDonVi.Count + 1];
            object[] values = new object[htDonVi.Count + 1];
            string strSet = "";
            int i = 0;
            foreach (DictionaryEntry entry in htDonVi)
            {
                names[i] = "@p" + i;
                values[i] = entry.Value ?? DBNull.Value;
                strSet += (i > 0 ? ", \"" : "\"") + entry.Key + "\" = @p" + i;
                i++;
            }
            names[i] = "@ma";
            values[i] = frmMain.m_strMaDV ?? "";
            new CUpdateData(frmMain.m_strConDBSYS).ExcuteNonQuery2("update \"" + this.strTableName + "\" set " + strSet
                + " where \"" + this.strPKColumnName + "\" = @ma", CommandType.Text, names, values, null);
        }

        /// <summary>
        /// The posting year is required on the default values tab; false (with the message) when
        /// it is empty.
        /// </summary>
        private bool checkValueNull()
        {
            if (this.txtBIEN_HT__DEFA_NAM_HT.Text.Trim().Length == 0)
            {
                this.tcQLBHT.SelectedTab = this.tabGTND;
                alert.showDialog("Năm hạch toán không được để trống", alertStyle.Error);
                this.txtBIEN_HT__DEFA_NAM_HT.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The backup service takes the databases of the server one at a time: false when another
        /// year database listed in DM_DB already backs up at the chosen time (the part after '@'
        /// of its AUTO_BACKUP_TIME).
        /// </summary>
        private bool checkTimeBackup()
        {
            string strServer, strDatabase, strUId, strPwd, strPort;
            this.setConfig(m_strCon, out strServer, out strDatabase, out strUId, out strPwd, out strPort);
            foreach (object tenDb in new CGetData(frmMain.m_strConDBSYS).GetColAsArrayList("select distinct \"TEN_DB\" from \"DM_DB\""))
            {
                string[] arrCon = new string[] { strServer, Convert.ToString(tenDb), strUId, strPwd, strPort };
                if (arrCon[1].Equals(strDatabase) || !CSupportMethod.checkDBIsExist("postgres", arrCon[1], arrCon))
                {
                    continue;
                }
                using (NpgsqlConnection connDb = new NpgsqlConnection(CSupportMethod.createConnectionString(arrCon)))
                using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from \"BIEN_HT\" b1 join \"BIEN_HT\" b2 on b2.\"TEN_BIEN\" = 'AUTO_BACKUP_TYPE'"
                    + " where b1.\"TEN_BIEN\" = 'AUTO_BACKUP_TIME' and b2.\"GIA_TRI\" <> '0' and split_part(b1.\"GIA_TRI\", '@', 2) = @time", connDb))
                {
                    cmd.Parameters.AddWithValue("time", this.cbb__AUTO_BACKUP_TIME.Text);
                    connDb.Open();
                    if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The text of source between strStart and the next strEnd (to the end of source when
        /// there is none); "" when strStart is not in source.
        /// </summary>
        private string getValue(string source, string strStart, string strEnd)
        {
            int start = source.IndexOf(strStart);
            if (start < 0)
            {
                return "";
            }
            start += strStart.Length;
            int end = source.IndexOf(strEnd, start);
            return end < 0 ? source.Substring(start) : source.Substring(start, end - start);
        }

        /// <summary>
        /// Unit types of the system database: names in the (hidden) name box, codes in the code
        /// box of the hidden options.
        /// </summary>
        private void loadCbbDM_HLDV__TEN_LHDV()
        {
            DataTable dtb = new CGetData(frmMain.m_strConDBSYS).GetDataTableBySql("SELECT \"MA_LHDV\",\"TEN_LHDV\" FROM \"DM_LHDV\" ");
            this.cbbDM_HLDV__TEN_LHDV.Items.Clear();
            foreach (DataRow row in dtb.Rows)
            {
                this.cbbDM_HLDV__TEN_LHDV.Items.Add(row["TEN_LHDV"].ToString());
            }
            this.cbbDM_LHDV__MA_LHDV.dataTable = dtb;
        }

        /// <summary>
        /// Both VAT account boxes offer the detail accounts (SPLITS false) of DM_TK.
        /// </summary>
        private void loadCbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO_RA()
        {
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Clear();
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Clear();
            foreach (object maTk in this.m_getData.GetColAsArrayList("select \"MA_TK\" from \"DM_TK\" where \"SPLITS\" = false order by \"MA_TK\""))
            {
                this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO.Items.Add(Convert.ToString(maTk));
                this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA.Items.Add(Convert.ToString(maTk));
            }
        }

        private void loadCbbBIEN_HT__DEFA_NGUONVON()
        {
            this.cbbBIEN_HT__DEFA_NGUONVON.dataTable = this.m_getData.GetDataTableBySql("select \"MA_NVON\", \"TEN_NVON\" from \"DM_NVON\" order by \"MA_NVON\"");
        }

        private void loadCbbBIEN_HT__DEFA_DUAN()
        {
            this.cbbBIEN_HT__DEFA_MADUAN.Items.Clear();
            foreach (object maDuAn in this.m_getData.GetColAsArrayList("select \"MA_DUAN\" from \"DM_DUAN\" order by \"MA_DUAN\""))
            {
                this.cbbBIEN_HT__DEFA_MADUAN.Items.Add(Convert.ToString(maDuAn));
            }
        }

        /// <summary>
        /// The number of months the fixed-asset grids show by default: 1 to 12, in that order.
        /// </summary>
        private void loadCbbDEFAULT_MONTH_HM()
        {
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Sorted = false;
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                this.cbb_BIEN_HT__DEFAULT_MONTH_HM.Items.Add(i.ToString());
            }
        }
    }
}
