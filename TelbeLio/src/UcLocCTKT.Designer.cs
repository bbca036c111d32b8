using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using IFS2008_DataAccess;
using System.Text;
using System.Collections.Generic;

namespace TelbeLio
{
    public partial class UcLocCTKT : UserControl
    {
        public string createSubWhere()
        {
            StringBuilder sbWhere = new StringBuilder();
            string strValue = string.Empty;
            string _tk_co = string.Empty;
            string _tk_no = string.Empty;
            if (!rbTK_CO.Checked)
            {
                //rbTK_NOCO is Checked
                _tk_co = txtSLGOC__TK_CO.Text.Trim();
                _tk_no = txtSLGOC__TK_NO.Text.Trim();
            }
            else
            {
                _tk_co = txtSLGOC__TK_NO.Text.Trim();
                _tk_no = txtSLGOC__TK_CO.Text.Trim();

            }

            _tk_co = CUtil.replace(_tk_co);
            _tk_no = CUtil.replace(_tk_no);

            if (rbTK_NOCO.Checked)
            {
                StringBuilder sbQueryCO = new StringBuilder();
                StringBuilder sbQueryNO = new StringBuilder();
                StringBuilder sbQueryCO_NO = new StringBuilder();

                if (!"".Equals(_tk_co) && !"".Equals(_tk_no))
                {
                    //3 TRUONG HOP TK NO NAY - CO KIA
                    createSbQuery(sbQueryCO, _tk_co, "\"TK_CO\"", false, false);
                    createSbQuery(sbQueryCO, _tk_no, "\"TK_NO\"", false, false);
                    sbQueryCO = sbQueryCO.Insert(5, "((");
                    sbQueryCO.Append(")");
                    createSbQuery(sbQueryNO, _tk_co, "\"TK_NO\"", false, false);
                    createSbQuery(sbQueryNO, _tk_no, "\"TK_CO\"", false, false);
                    sbQueryNO = sbQueryNO.Replace(" AND ", " OR (", 0, 5);
                    sbQueryNO.Append("))");

                    sbQueryCO_NO.Append(sbQueryCO.ToString());
                    sbQueryCO_NO.Append(sbQueryNO.ToString());
                    sbQueryCO_NO = sbQueryCO_NO.Replace(" AND ", " OR (", 0, 5);
                    sbQueryCO_NO = sbQueryCO_NO.Replace("TK_", "TKNB_");
                    sbQueryCO_NO.Append("))");

                    sbQueryCO = sbQueryCO.Insert(5, "(");
                    sbWhere.Append(sbQueryCO);
                    sbWhere.Append(sbQueryNO);
                    sbWhere.Append(sbQueryCO_NO);
                }
                else if (!"".Equals(_tk_co) || !"".Equals(_tk_no))
                {
                    if (!"".Equals(_tk_co))
                        strValue = _tk_co;
                    else if (!"".Equals(_tk_no))
                        strValue = _tk_no;
                    //2 TRUONG HOP TK NAY
                    createSbQuery(sbQueryCO, strValue, "\"TK_CO\"", false, false);
                    sbQueryCO = sbQueryCO.Insert(5, "((");
                    sbQueryCO.Append(")");
                    sbWhere.Append(sbQueryCO);

                    sbQueryNO = new StringBuilder();
                    createSbQuery(sbQueryNO, strValue, "\"TK_NO\"", false, false);
                    sbQueryNO = sbQueryNO.Replace(" AND ", " OR (", 0, 5);
                    sbQueryNO.Append(")");
                    sbWhere.Append(sbQueryNO);

                    sbQueryCO = new StringBuilder();
                    createSbQuery(sbQueryCO, strValue, "\"TKNB_CO\"", false, false);
                    sbQueryCO = sbQueryCO.Replace(" AND ", " OR (", 0, 5);
                    sbQueryCO.Append(")");
                    sbWhere.Append(sbQueryCO);

                    sbQueryNO = new StringBuilder();
                    createSbQuery(sbQueryNO, strValue, "\"TKNB_NO\"", false, false);
                    sbQueryNO = sbQueryNO.Replace(" AND ", " OR (", 0, 5);
                    sbWhere.Append(sbQueryNO);
                    sbWhere.Append("))");
                }
            }
            else
            {
                StringBuilder sbQueryTK = new StringBuilder();
                StringBuilder sbQueryTKNB = new StringBuilder();
                if (!"".Equals(_tk_co))
                {
                    createSbQuery(sbQueryTK, _tk_co, "\"TK_CO\"", false, false);
                    createSbQuery(sbQueryTKNB, _tk_co, "\"TKNB_CO\"", false, false);
                }

                if (!"".Equals(_tk_no))
                {
                    createSbQuery(sbQueryTK, _tk_no, "\"TK_NO\"", false, false);
                    createSbQuery(sbQueryTKNB, _tk_no, "\"TKNB_NO\"", false, false);
                }

                if (!"".Equals(sbQueryTK.ToString()))
                {
                    sbQueryTK = sbQueryTK.Insert(5, "((");
                    sbQueryTK.Append(")");
                    sbQueryTKNB = sbQueryTKNB.Remove(0, 5);
                    sbQueryTKNB.Insert(0, " OR (");
                    sbQueryTKNB.Append("))");
                    sbWhere.Append(sbQueryTK);
                    sbWhere.Append(sbQueryTKNB);
                }

            }

            if (ck_dongCTU.Checked == true)
            {
                string _sotien_1 = txtCTKT__SO_TIEN_1.Text.Trim();
                string _sotien_2 = txtCTKT__SO_TIEN_2.Text.Trim();
                if (!"".Equals(_sotien_1) && !"".Equals(_sotien_2) &&
                    !"-".Equals(_sotien_1) && !"-".Equals(_sotien_2))
                {
                    double _val1 = Convert.ToDouble(CUtil.removeSepaNumber(_sotien_1));
                    double _val2 = Convert.ToDouble(CUtil.removeSepaNumber(_sotien_2));
                    if (_val1 > _val2)
                    {
                        _val1 = _val1 + _val2;
                        _val2 = _val1 - _val2;
                        _val1 = _val1 - _val2;
                    }
                    sbWhere.AppendFormat(" AND \"SO_TIEN\" BETWEEN {0} AND {1}", _val1, _val2);
                }
                else if (!"".Equals(_sotien_1) && !"-".Equals(_sotien_1))
                {
                    double _val1 = Convert.ToDouble(CUtil.removeSepaNumber(_sotien_1));
                    sbWhere.AppendFormat(" AND \"SO_TIEN\" >= {0}", _val1);
                }
                else if (!"".Equals(_sotien_2) && !"-".Equals(_sotien_2))
                {
                    double _val2 = Convert.ToDouble(CUtil.removeSepaNumber(_sotien_2));
                    sbWhere.AppendFormat(" AND \"SO_TIEN\" <= {0}", _val2);
                }

            }

            strValue = txtSLGOC__MA_NVU.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "\"MA_NVU\"", false, false);

            strValue = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "CHUONG", true, true);

            strValue = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "LOAIKHOAN", true, true);

            strValue = txtDM_KMCP__MA_KMCP.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
            {
                strValue = getChildID(strValue, "KMCP");

                if (!"".Equals(strValue))
                    createSbQuery(sbWhere, strValue, "KMCP", true, true);
                else
                    sbWhere.AppendFormat(" AND FALSE");

            }

            strValue = txtDM_NVON__MA_NVON.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "NVON", true, true);

            strValue = txtDM_DTTH__MA_DTTH.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
            {
                strValue = getChildID(strValue, "DTTH");

                if (!"".Equals(strValue))
                    createSbQuery(sbWhere, strValue, "DTTH", true, true);
                else
                    sbWhere.AppendFormat(" AND FALSE");

            }

            strValue = txtDM_DTPN__MA_DTPN.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
            {
                strValue = getChildID(strValue, "DTPN");

                if (!"".Equals(strValue))
                    createSbQuery(sbWhere, strValue, "DTPN", true, true);
                else
                    sbWhere.AppendFormat(" AND FALSE");
            }

            strValue = txtDM_CPXD__MA_CPXD.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "CPXD", true, true);

            strValue = txtDM_HMCT__MA_HMCT.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "HMCT", true, true);

            strValue = txtDM_CTMT__MA_CTMT.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "CTMT", true, true);

            strValue = txtDM_LQ2__MA_LQ2.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "LQ2", true, true);

            strValue = txtDM_PBAN__MA_PBAN.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "PBAN", true, true);

            strValue = txtDM_DUAN__MA_DUAN.Text.Trim();
            strValue = CUtil.replace(strValue);
            if (!"".Equals(strValue))
                createSbQuery(sbWhere, strValue, "DUAN", true, true);


            return sbWhere.ToString();

        }

        private List<string> splitString(string strValue)
        {
            strValue = strValue.ToLower();
            List<string> lstValue = new List<string>();
            foreach (string _val in strValue.Split(','))
            {
                lstValue.Add(_val.Trim());
            }
            return lstValue;
        }

        private void createSbQuery(StringBuilder sbQuery, string strValue, string fieldName, bool isUseNO_CO, bool themNhaykep)
        {
            List<string> lstValue = splitString(strValue);

            //TH LOAIKHOAN
            if ("LOAIKHOAN".Equals(fieldName))
            {
                for (int i = 0; i < lstValue.Count; i++)
                {
                    if (lstValue[i].Contains("."))
                        lstValue[i] = lstValue[i].Split('.')[1];
                }
            }
            else if (fieldName.Contains("MA_LOAIKHOAN"))
            {
                string[] arrStrMa_LK = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Split(',');
                string strMa_LK = "";
                for (int i = 0; i < arrStrMa_LK.Length; i++)
                {
                    if (arrStrMa_LK[i].ToString().Contains("."))
                    {
                        arrStrMa_LK[i] = arrStrMa_LK[i].ToString().Substring(arrStrMa_LK[i].ToString().IndexOf(".") + 1);
                        strMa_LK += arrStrMa_LK[i] + ",";
                    }
                }
                if ("".Equals(strMa_LK)) strMa_LK = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();

                strMa_LK = strMa_LK.TrimEnd(',');

                lstValue = splitString(strMa_LK);
            }

            StringBuilder sbTemp = new StringBuilder();
            foreach (string _val in lstValue)
            {
                sbTemp.AppendFormat("^{0}|", _val);
            }

            string regexValue = sbTemp.ToString().TrimEnd('|');

            if (!isUseNO_CO)
                {
                    if (themNhaykep)
                        sbQuery.AppendFormat(" AND lower(\"{0}\") ~'{1}'", fieldName, regexValue);
                    else
                        sbQuery.AppendFormat(" AND lower({0}) ~'{1}'", fieldName, regexValue);
                }
                else
                {
                    if (themNhaykep)
                        sbQuery.AppendFormat(" AND (lower(\"{0}_CO\") ~'{1}' OR lower(\"{0}_NO\") ~'{1}')", fieldName, regexValue);
                    else
                        sbQuery.AppendFormat(" AND (lower({0}_CO) ~'{1}' OR lower({0}_NO) ~'{1}')", fieldName, regexValue);
                }
           
        }

        #region function SetupMaximumMinimum
        private void txtMa_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return && !e.Control) || e.KeyCode == Keys.F3)
            {
                strKey = string.Empty;

                foreach (String _strKey in dictTxtlMa.Keys)
                {
                    if (sender.Equals(dictTxtlMa[_strKey]))
                    {
                        strKey = _strKey;
                        break;
                    }
                }

                string typeSearch = strKey.Split('@')[0];

                if (dtSearch == null || !dtSearch.TableName.Equals(typeSearch))
                    getDtSearch(typeSearch);

                string[] lstVal = dictTxtlMa[strKey].Text.Split(',');

                if (e.KeyCode != Keys.F3)
                {
                    bool _existsMa = false;

                    foreach (string _val in lstVal)
                    {
                        if (dtSearch.Select(string.Format("{0} = '{1}'", dtSearch.Columns[0].ColumnName, _val.Trim().Replace("'", "''"))).Length > 0)
                        {
                            _existsMa = true;
                            break;
                        }
                    }

                    if (!_existsMa)
                        Searcher.search(dictTxtlMa[strKey], dtSearch, true);
                }
                else
                {
                    Searcher.search(dictTxtlMa[strKey], dtSearch, true);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            strKey = string.Empty;
            foreach (String _strKey in dictBtnSearch.Keys)
            {
                if (sender.Equals(dictBtnSearch[_strKey]))
                {
                    strKey = _strKey;
                    break;
                }
            }

            string typeSearch = strKey.Split('@')[0];

            switch (typeSearch)
            {
                case "DM_DTTH":
                    getDatatableDTTH_ByMA_TK(txtSLGOC__TK_CO.Text + "," + txtSLGOC__TK_NO.Text);
                    break;
                case "DM_LQ2":
                    getDatatableLQ2_ByMA_TK(txtSLGOC__TK_CO.Text + "," + txtSLGOC__TK_NO.Text);
                    break;
                case "DM_DTPN":
                    getDatatableDTPN_ByMA_TK(txtSLGOC__TK_CO.Text + "," + txtSLGOC__TK_NO.Text);
                    break;
                default:
                    if (dtSearch == null || !dtSearch.TableName.Equals(typeSearch)
                        || "DM_CTUKT".Equals(dtSearch.TableName))
                        getDtSearch(typeSearch);
                    break;
            }

            Searcher.search(dictTxtlMa[strKey], dtSearch, true);

        }

        private DataTable getDatatableDTPN_ByMA_TK(string strMa_TK)
        {
            if (!",".Equals(strMa_TK))
            {
                string[] arrMa_TK = strMa_TK.Split(',');
                string strMaTK_LQ = "";

                foreach (string strVal in arrMa_TK)
                {
                    if (!"".Equals(strVal))
                    {
                        string strTempLike = strVal.Trim();

                        strTempLike = (strTempLike.Length < 3) ? String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$", strTempLike) :
                            String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$|^{1},.+$|^.+,{1},.+$|^.+,{1}$|^{1}$", strTempLike, strTempLike.Substring(0, 3));

                        strMaTK_LQ += strMaTK_LQ.Equals("") ? strTempLike : "|" + strTempLike;
                    }
                }

                string strQuery = "SELECT \"MA_DTPN\", \"MATK_LQ\", \"PARENT\" FROM \"DM_DTPN\" WHERE \"MATK_LQ\" ~'{0}' ORDER BY \"MA_DTPN\"";
                strQuery = string.Format(strQuery, strMaTK_LQ.Replace("'", "''"));

                DataTable dtValue1 = m_getData.GetDataTableBySql(strQuery);
                string strExsitsNotConditionIn = "";
                string strExistsID = "";
                foreach (DataRow row in dtValue1.Rows)
                {
                    strExsitsNotConditionIn += !strExsitsNotConditionIn.Equals("") ? String.Format("|^{0}$", row["MA_DTPN"].ToString()) : String.Format("^{0}$", row["MA_DTPN"].ToString());

                    if (row["PARENT"].ToString().Equals(""))
                        strExistsID += !strExistsID.Equals("") ? String.Format("|^{0}\\d*$", row["MA_DTPN"].ToString()) : String.Format("^{0}\\d*$", row["MA_DTPN"].ToString());

                }

                if (!"".Equals(strExsitsNotConditionIn))
                {
                    strQuery = "SELECT \"MA_DTPN\", \"TEN_DTPN\" FROM \"DM_DTPN\" WHERE ({0} {1}) AND \"PARENT\" ~'^\\.+$' ORDER BY \"MA_DTPN\"";
                    strExsitsNotConditionIn = String.Format("\"MA_DTPN\" ~'{0}'", strExsitsNotConditionIn);

                    if (!strExistsID.Equals(""))
                        strExistsID = String.Format("OR \"PARENT\" ~'{0}'", strExistsID);

                    strQuery = String.Format(strQuery, strExsitsNotConditionIn, strExistsID);
                    dtSearch = m_getData.GetDataTableBySql(strQuery);

                    if (dtSearch.Rows.Count <= 0)
                        return getDM_DTPN();

                    return dtSearch;
                }
                return getDM_DTPN();
            }
            return getDM_DTPN();
        }

        private DataTable getDatatableDTTH_ByMA_TK(string strMa_TK)
        {
            if (!",".Equals(strMa_TK))
            {
                string[] arrMa_TK = strMa_TK.Split(',');
                string strMaTK_LQ = "";

                foreach (string strVal in arrMa_TK)
                {
                    if (!"".Equals(strVal))
                    {
                        string strTempLike = strVal.Trim();

                        strTempLike = (strTempLike.Length < 3) ? String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$", strTempLike) :
                            String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$|^{1},.+$|^.+,{1},.+$|^.+,{1}$|^{1}$", strTempLike, strTempLike.Substring(0, 3));

                        strMaTK_LQ += strMaTK_LQ.Equals("") ? strTempLike : "|" + strTempLike;
                    }
                }

                string strQuery = "SELECT \"MA_DTTH\", \"MATK_LQ\", \"PARENT\" FROM \"DM_DTTH\" WHERE \"MATK_LQ\" ~'{0}' ORDER BY \"MA_DTTH\"";
                strQuery = string.Format(strQuery, strMaTK_LQ.Replace("'", "''"));

                DataTable dtValue1 = m_getData.GetDataTableBySql(strQuery);
                string strExsitsNotConditionIn = "";
                string strExistsID = "";
                foreach (DataRow row in dtValue1.Rows)
                {
                    strExsitsNotConditionIn += !strExsitsNotConditionIn.Equals("") ? String.Format("|^{0}$", row["MA_DTTH"].ToString()) : String.Format("^{0}$", row["MA_DTTH"].ToString());

                    if (row["PARENT"].ToString().Equals(""))
                        strExistsID += !strExistsID.Equals("") ? String.Format("|^{0}\\d*$", row["MA_DTTH"].ToString()) : String.Format("^{0}\\d*$", row["MA_DTTH"].ToString());

                }

                if (!"".Equals(strExsitsNotConditionIn))
                {
                    strQuery = "SELECT \"MA_DTTH\", \"TEN_DTTH\" FROM \"DM_DTTH\" WHERE ({0} {1}) AND \"PARENT\" ~'^\\.+$' ORDER BY \"MA_DTTH\"";
                    strExsitsNotConditionIn = String.Format("\"MA_DTTH\" ~'{0}'", strExsitsNotConditionIn);

                    if (!strExistsID.Equals(""))
                        strExistsID = String.Format("OR \"PARENT\" ~'{0}'", strExistsID);

                    strQuery = String.Format(strQuery, strExsitsNotConditionIn, strExistsID);
                    dtSearch = m_getData.GetDataTableBySql(strQuery);

                    if (dtSearch.Rows.Count <= 0)
                        return getDM_DTTH();

                    return dtSearch;
                }
                return getDM_DTTH();
            }
            return getDM_DTTH();
        }

        private DataTable getDatatableLQ2_ByMA_TK(string strMa_TK)
        {
            if (!",".Equals(strMa_TK))
            {
                string[] arrMa_TK = strMa_TK.Split(',');
                string strMaTK_LQ = "";

                foreach (string strVal in arrMa_TK)
                {
                    if (!"".Equals(strVal))
                    {
                        string strTempLike = strVal.Trim();

                        strTempLike = (strTempLike.Length < 3) ? String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$", strTempLike) :
                            String.Format("^{0},.+$|^.+,{0},.+$|^.+,{0}$|^{0}$|^{1},.+$|^.+,{1},.+$|^.+,{1}$|^{1}$", strTempLike, strTempLike.Substring(0, 3));

                        strMaTK_LQ += strMaTK_LQ.Equals("") ? strTempLike : "|" + strTempLike;
                    }
                }

                string strQuery = "SELECT \"MA_LQ2\", \"MATK_LQ\", \"PARENT\" FROM \"DM_LQ2\" WHERE \"MATK_LQ\" ~'{0}' ORDER BY \"MA_LQ2\"";
                strQuery = string.Format(strQuery, strMaTK_LQ.Replace("'", "''"));

                DataTable dtValue1 = m_getData.GetDataTableBySql(strQuery);
                string strExsitsNotConditionIn = "";
                string strExistsID = "";
                foreach (DataRow row in dtValue1.Rows)
                {
                    strExsitsNotConditionIn += !strExsitsNotConditionIn.Equals("") ? String.Format("|^{0}$", row["MA_LQ2"].ToString()) : String.Format("^{0}$", row["MA_LQ2"].ToString());

                    if (row["PARENT"].ToString().Equals(""))
                        strExistsID += !strExistsID.Equals("") ? String.Format("|^{0}\\d*$", row["MA_LQ2"].ToString()) : String.Format("^{0}\\d*$", row["MA_LQ2"].ToString());

                }

                if (!"".Equals(strExsitsNotConditionIn))
                {
                    strQuery = "SELECT \"MA_LQ2\", \"TEN_LQ2\" FROM \"DM_LQ2\" WHERE ({0} {1}) AND \"PARENT\" ~'^\\.+$' ORDER BY \"MA_LQ2\"";
                    strExsitsNotConditionIn = String.Format("\"MA_LQ2\" ~'{0}'", strExsitsNotConditionIn);

                    if (!strExistsID.Equals(""))
                        strExistsID = String.Format("OR \"PARENT\" ~'{0}'", strExistsID);

                    strQuery = String.Format(strQuery, strExsitsNotConditionIn, strExistsID);
                    dtSearch = m_getData.GetDataTableBySql(strQuery);

                    if (dtSearch.Rows.Count <= 0)
                        return getDM_LQ2();

                    return dtSearch;
                }
                return getDM_LQ2();
            }
            return getDM_LQ2();
        }

        private DataTable getDM_DTTH()
        {
            try
            {
                dtSearch = m_getData.GetDataTableBySql(@"SELECT ""MA_DTTH"", ""TEN_DTTH"" FROM ""DM_DTTH""");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }

            return dtSearch;
        }
        private DataTable getDM_LQ2()
        {
            try
            {
                dtSearch = m_getData.GetDataTableBySql(@"SELECT ""MA_LQ2"", ""TEN_LQ2"" FROM ""DM_LQ2""");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }

            return dtSearch;
        }

        private DataTable getDM_DTPN()
        {
            try
            {
                dtSearch = m_getData.GetDataTableBySql(@"SELECT ""MA_DTPN"", ""TEN_DTPN"" FROM ""DM_DTPN""");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }

            return dtSearch;
        }

        private void getDtSearch(string strTableName)
        {
            string valField = "MA" + strTableName.Substring(2);
            string nameField = "TEN" + strTableName.Substring(2);
            string strWhere = string.Empty;
            string strOrderBy = valField;

            switch (strTableName)
            {
                case "DM_CPXD":
                case "DM_NVON":
                    strWhere = " WHERE \"MA_NHOM\" IS NOT NULL AND \"MA_NHOM\" <> '' ";
                    break;
                case "DM_LOAIKHOAN":
                    valField = "(\"MA_LOAI\" || '.' || \"MA_LOAIKHOAN\") AS \"MA_LOAIKHOAN\"";
                    strWhere = " WHERE \"MA_LOAI\" IS NOT NULL AND \"MA_LOAI\" <> '' ";
                    strOrderBy = "MA_LOAIKHOAN";
                    break;
                case "USERS":
                    valField = "USER_NAME";
                    nameField = "USER_ID";
                    strWhere = " WHERE \"USER_NAME\" !~'^ADMINISTRATOR$|^DEV$' ";
                    strOrderBy = "USER_ID";
                    break;
                case "DM_CTUKT":
                    valField = "MA_CTU";
                    nameField = "TEN_CTU";
                    strOrderBy = "MA_CTU";
                    if (_IsSearchTSCD)
                    {
                        valField = "SO_THE";
                        nameField = "GHI_CHU";
                        strOrderBy = "SO_THE";
                        strTableName = "TSCD";
                    }
                    else if (_IsSearchVTHH) strWhere = " WHERE \"ENABLED\" = TRUE AND \"GHICHU\" = 'VTHH' AND \"NN_1N\" <> 0 ";
                    else strWhere = " WHERE \"ENABLED\" = TRUE AND \"GHICHU\" = 'KTCB' AND \"NN_1N\" <> 0 ";

                    break;
                case "CTKT":
                    valField = "HO_TEN";
                    nameField = "MA_DTPN";
                    strWhere = " WHERE \"HO_TEN\" ~'^[^ ]+$' OR \"MA_DTPN\" ~'^[^ ]+$' ";
                    strOrderBy = "HO_TEN";
                    break;
                case "DM_HHOA":
                    valField = "MA_VTU";
                    nameField = "MA_VTU";
                    strOrderBy = "MA_VTU";
                    break;
                case "DM_CTMT":
                    valField = "MA_CTMT";
                    nameField = "TEN_CTMT";
                    strOrderBy = "MA_CTMT";
                    break;
                case "DM_LQ2":
                    valField = "MA_LQ2";
                    nameField = "TEN_LQ2";
                    strOrderBy = "MA_LQ2";
                    break;
            }

            string strQuery = string.Empty;
            if (!"DM_LOAIKHOAN".Equals(strTableName))
                strQuery = string.Format("SELECT DISTINCT \"{0}\", \"{1}\" FROM \"{2}\" {3} ORDER BY \"{4}\";"
                    , valField, nameField, strTableName, strWhere, strOrderBy);
            else
                strQuery = string.Format("SELECT DISTINCT {0}, \"{1}\" FROM \"{2}\" {3} ORDER BY \"{4}\";"
                    , valField, nameField, strTableName, strWhere, strOrderBy);

            dtSearch = m_getData.GetDataTableBySql(strQuery);
            dtSearch.TableName = strTableName;
        }

        #endregion

        #region text_keyDown
        private void txtCTKT__SO_CTGS_1_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtCTKT__SO_CTGS_1.ReadOnly)
                return;

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                m_txtMAcurrent = (WELTADOR2008_TextBox)sender;
                if (m_txtMAcurrent.Text.Length == 0) return;

                txtCTKT__SO_CTGS_1.keyPressActive = false;
                if (GetDM_CTGS().Select("SO_CTGS = '" + m_txtMAcurrent.Text.Replace("'", "") + "'").Length == 0)
                {
                    OpenFrmSearch(sender);
                }
                txtCTKT__SO_CTGS_1.keyPressActive = true;
            }
        }

        private DataTable GetDM_CTGS()
        {
            if (dtTableCTGS == null)
            {
                string strSQLDM_CTGS = "select \"SO_CTGS\",to_char(\"NGAY_CTGS\",'DD/MM/YYYY') AS \"NGAY_CTGS\",\"TEN_CTGS\" from \"DM_CTGS\" where to_char(\"NGAY_CTGS\",'YYYY') = '" + frmParent.m_strNamBC + "'";
                dtTableCTGS = m_getData.GetDataTableBySql(strSQLDM_CTGS);
            }
            return dtTableCTGS;
        }

        private void OpenFrmSearch(Object sender)
        {
            string strTableNameDC = "";
            string valField = "";
            string nameField = "";
            objTemp = sender;

            DataTable dtSearch = new DataTable();
            if (sender.GetType() == typeof(WELTADOR2008_cbbListview_Label))
            {
                WELTADOR2008_cbbListview_Label cbb = (WELTADOR2008_cbbListview_Label)sender;
                dtSearch = cbb.dataTable.Copy();
                if (dtSearch.Columns.Count > 2)
                {
                    for (int i = dtSearch.Columns.Count - 1; i > 1; i--)
                    {
                        dtSearch.Columns.RemoveAt(i);
                    }
                }
                strTableNameDC = cbb.FormName.Substring(3);
                valField = "MA" + strTableNameDC.Substring(2);
                nameField = "TEN" + strTableNameDC.Substring(2);
            }
            if (sender.GetType() == typeof(WELTADOR2008_cbbListview))
            {
                WELTADOR2008_cbbListview cbb = (WELTADOR2008_cbbListview)sender;
                dtSearch = cbb.dataTable.Copy();
                if (dtSearch.Columns.Count > 2)
                {
                    for (int i = dtSearch.Columns.Count - 1; i > 1; i--)
                    {
                        dtSearch.Columns.RemoveAt(i);
                    }
                }
                strTableNameDC = cbb.FormName.Substring(3);
                valField = "MA" + strTableNameDC.Substring(2);
                nameField = "TEN" + strTableNameDC.Substring(2);
            }
            else if (sender.GetType() == typeof(WELTADOR2008_TextBox))
            {
                if (((WELTADOR2008_TextBox)sender).ReadOnly)
                    return;
                dtSearch = GetDM_CTGS();
                strTableNameDC = "DM_CTGS";
                valField = "SO" + strTableNameDC.Substring(2);
                nameField = "NGAY" + strTableNameDC.Substring(2);
            }
            Hashtable htTheadDGRidView = new Hashtable();
            if (frmParent.m_htHeaderDgr_vi != null && frmParent.m_htHeaderDgr_vi.Contains(valField) && frmParent.m_htHeaderDgr_vi[valField].ToString() != "")
                htTheadDGRidView.Add(valField, frmParent.m_htHeaderDgr_vi[valField].ToString());
            else
                htTheadDGRidView.Add(valField, valField);

            if (frmParent.m_htHeaderDgr_vi[nameField].ToString() != "")
                htTheadDGRidView.Add(nameField, frmParent.m_htHeaderDgr_vi[nameField].ToString());
            else
                htTheadDGRidView.Add(nameField, nameField);

            Hashtable htWithDGRidView = new Hashtable();
            htWithDGRidView.Add(valField, 100);
            htWithDGRidView.Add(nameField, 250);

            frmSearch2 frm = new frmSearch2(dtSearch, htTheadDGRidView, htWithDGRidView, valField, nameField);
            try
            {
                frm.SelectChangerEventArgs -= new SelectChangerEventHandler(frm_SelectedIDs); //xoa su kien truoc khi add lai tranh bi add trung
            }
            catch (Exception)
            {
            }
            frm.SelectChangerEventArgs += new SelectChangerEventHandler(frm_SelectedIDs);
            frm.ShowDialog();
        }

        private void frm_SelectedIDs(ArrayList SelectedIDs)
        {
            if (SelectedIDs.Count > 0)
            {
                if (objTemp.GetType() == typeof(WELTADOR2008_cbbListview_Label))
                {
                    ((WELTADOR2008_cbbListview_Label)objTemp).Text = SelectedIDs[0].ToString();
                }
                if (objTemp.GetType() == typeof(WELTADOR2008_cbbListview))
                {
                    ((WELTADOR2008_cbbListview)objTemp).Text = SelectedIDs[0].ToString();
                    if (!((WELTADOR2008_cbbListview)objTemp).Visible)
                        ((WELTADOR2008_cbbListview)objTemp).Visible = true;
                }
                else if (objTemp.GetType() == typeof(WELTADOR2008_TextBox))
                {
                    ((WELTADOR2008_TextBox)objTemp).Text = SelectedIDs[0].ToString();
                }
            }
        }

        private void txtCTKT__SO_CTGS_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtCTKT__SO_CTGS_2.ReadOnly)
                return;

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                m_txtMAcurrent = (WELTADOR2008_TextBox)sender;
                if (m_txtMAcurrent.Text.Length == 0) return;

                txtCTKT__SO_CTGS_2.keyPressActive = false;
                if (GetDM_CTGS().Select("SO_CTGS = '" + m_txtMAcurrent.Text.Replace("'", "") + "'").Length == 0)
                {
                    OpenFrmSearch(sender);
                }
                txtCTKT__SO_CTGS_2.keyPressActive = true;
            }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
