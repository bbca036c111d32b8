/*
 * Builds PostgreSQL query text from the search control's filter inputs: text boxes, date boxes,
 * radio buttons, check boxes and panel visibility. A clause is appended only when its input is
 * non-empty. Parent builders return SELECT statements that list key values. Child builders take
 * such a query, or its text, and wrap it in an IN (...) subquery. searchDQuyettoan and
 * searchDKetchuyen return only leading " AND ..." fragments, so callers must append them after a
 * WHERE that already has a condition. The date-range builders write a reversed range back into the
 * two date boxes, so calling them changes what the user sees.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class UcLocCTKT : UserControl
    {
        /// <summary>
        /// Returns a full SELECT over CTHMTSCD, kept to rows whose FR_KEY is in queryParent.
        /// queryParent is inserted verbatim, so it must be valid SQL inside IN ( ), such as the
        /// text from searchDTParent_TSCD. The rows are then narrowed by original cost, debit and
        /// credit accounts, year range and the MA_NVON, MA_PBAN and MA_DUAN boxes.
        /// </summary>
        public virtual string searchDTChild_TSCD(string queryParent)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append(" select \"NAM\",\"MA_NVON\",\"TKNO_GTHM\",\"TKCO_GTHM\",\"NGUYEN_GIA\",\"GT_HAOMON\","
                        + "\"NGIA_MOI\",\"GTCL_MOI\",\"GT_HM_KY\",\"GT_HM_LK\",\"TYLE_HM\",\"FR_KEY\"");
            sbQuery.AppendFormat(" FROM \"CTHMTSCD\" WHERE \"FR_KEY\" IN ({0}) ", queryParent);
            string _value = txtCTKT__SO_TIEN_1.Text.Trim();
            string _value1 = txtCTKT__SO_TIEN_2.Text.Trim();
            // A BETWEEN needs both amount boxes to be non-empty and not just a lone "-". Otherwise
            // only whichever single bound is usable is applied. If both are blank or "-", no cost
            // clause is added.
            if (!"".Equals(_value) && !"".Equals(_value1) && !"-".Equals(_value) && !"-".Equals(_value1))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value));
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                // Swaps the bounds with arithmetic so the lower one comes first, as BETWEEN needs.
                // For example, v1=500 and v2=200 give v1=700, then v2=500, then v1=200, so the
                // clause is BETWEEN 200 AND 500.
                if (v1 > v2)
                {
                    v1 += v2;
                    v2 = v1 - v2;
                    v1 -= v2;
                }

                sbQuery.AppendFormat(" AND \"NGUYEN_GIA\" BETWEEN {0} AND {1}", v1, v2);
            }
            else if (!"".Equals(_value) && !"-".Equals(_value))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value));
                sbQuery.AppendFormat(" AND \"NGUYEN_GIA\" >= {0}", v1);

            }
            else if (!"".Equals(_value1) && !"-".Equals(_value1))
            {
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                sbQuery.AppendFormat(" AND \"NGUYEN_GIA\" <= {0}", v2);
            }
            //Xử lý TK_NO, TK_CO
            string TKNO = String.Empty;
            string TKCO = String.Empty;

            // With the credit radio checked, the two account boxes trade roles. The text of the
            // credit box then filters TKNO_GTHM, and the text of the debit box filters TKCO_GTHM.
            if (!rbTK_CO.Checked)
            {
                TKCO = txtSLGOC__TK_CO.Text.Trim();
                TKNO = txtSLGOC__TK_NO.Text.Trim();
            }
            else
            {
                TKCO = txtSLGOC__TK_NO.Text.Trim();
                TKNO = txtSLGOC__TK_CO.Text.Trim();
            }

            TKNO = CUtil.replace(TKNO);
            TKCO = CUtil.replace(TKCO);
            List<string> listTKNO = splitString(TKNO);
            TKNO = String.Empty;
            // Each account becomes a prefix alternative. For example, the list ["211","214"]
            // builds "^211|^214|", and trimming the trailing pipe gives "^211|^214". That pattern
            // matches any account starting with either code.
            foreach (string subTK in listTKNO)
            {
                TKNO += string.Format("^{0}|", subTK);
            }

            TKNO = TKNO.TrimEnd(new char[] { '|' });

            List<string> listTKCO = splitString(TKCO);
            TKCO = String.Empty;

            foreach (string subTK in listTKCO)
            {
                TKCO += string.Format("^{0}|", subTK);
            }
            TKCO = TKCO.TrimEnd(new char[] { '|' });

            // A pattern that is only "^" comes from a single empty account. It would match every
            // value, so no clause is added for it.
            if (!"^".Equals(TKNO))
            {
                sbQuery.AppendFormat(" AND \"TKNO_GTHM\" ~'{0}' ", TKNO);
            }

            if (!"^".Equals(TKCO))
            {
                sbQuery.AppendFormat(" AND \"TKCO_GTHM\" ~'{0}' ", TKCO);

            }

            // When both dates are set but reversed, the two date boxes swap their values in place.
            // The user sees the corrected order, and every later read of these boxes gets it too.
            if (!txtCTKT__NGAY_CTU_1.isTextNull && !txtCTKT__NGAY_CTU_2.isTextNull
                    && txtCTKT__NGAY_CTU_1.Date_DatabaseType > txtCTKT__NGAY_CTU_2.Date_DatabaseType)
            {
                DateTime tempTime = txtCTKT__NGAY_CTU_1.Date_DatabaseType;
                txtCTKT__NGAY_CTU_1.Date_DatabaseType = txtCTKT__NGAY_CTU_2.Date_DatabaseType;
                txtCTKT__NGAY_CTU_2.Date_DatabaseType = tempTime;
            }
            // Only the year of each date is compared, because NAM holds a year. For example, dates
            // in 2021 and 2023 give NAM >= 2021 AND NAM <= 2023, and the months and days are
            // ignored.
            if (!txtCTKT__NGAY_CTU_1.isTextNull)
            {
                sbQuery.AppendFormat(" AND \"NAM\" >= {0}", txtCTKT__NGAY_CTU_1.Year);
            }
            if (!txtCTKT__NGAY_CTU_2.isTextNull)
            {
                sbQuery.AppendFormat(" AND \"NAM\" <= {0}", txtCTKT__NGAY_CTU_2.Year);
            }
            string _value2 = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            _value2 = CUtil.replace(_value2);
            _value2 = txtDM_NVON__MA_NVON.Text.Trim();
            _value2 = CUtil.replace(_value2);
            // Each code box that is filled goes through the three-argument createSbQuery with its
            // quoted column name. That call appends the condition for that column.
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"\"MA_NVON\"");
            
            _value2 = txtDM_PBAN__MA_PBAN.Text.Trim();
            _value2 = CUtil.replace(_value2);
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"\"MA_PBAN\"");
            
            _value2 = txtDM_DUAN__MA_DUAN.Text.Trim();
            _value2 = CUtil.replace(_value2);
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2, "\"MA_DUAN\"");                                                    

            return sbQuery.ToString();
        }
        /// <summary>
        /// Returns a SELECT of TSCD PR_KEY values that fits as the queryParent argument of
        /// searchDTChild_TSCD. "WHERE 1 = 1" is always true, so every filter below can start with
        /// AND.
        /// </summary>
        public virtual string searchDTParent_TSCD()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append("SELECT \"PR_KEY\" FROM \"TSCD\" WHERE 1 = 1 ");

            string _value = txtSLGOC__MA_CTU.Text.Trim();
            _value = CUtil.replace(_value);
            if (!string.Empty.Equals(_value))
                createSbQuery(sbQuery, _value,"\"SO_THE\"");

            // When the CTGS panel is shown, the typed bounds limit SO_CTGS as lowercase text. The
            // comparison is lexical, so "10" sorts before "9". When the panel is hidden, only rows
            // whose SO_CTGS is NULL or empty pass.
            if (pnlCTGS.Visible)
            {
                _value = txtCTKT__SO_CTGS_1.Text.Trim().ToLower();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                    sbQuery.AppendFormat(" AND lower(\"SO_CTGS\") >= '{0}'", _value);
                }
                _value = txtCTKT__SO_CTGS_2.Text.Trim().ToLower();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                    sbQuery.AppendFormat(" AND lower(\"SO_CTGS\") <= '{0}'", _value);
                }
            }
            else
            {
                sbQuery.Append(" AND (lower(\"SO_CTGS\") IS NULL OR lower(\"SO_CTGS\") = '')");

            }

            _value = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQuery, _value,"\"MA_CHUONG\"" );
            _value = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQuery, _value,"\"MA_LOAIKHOAN\"");
            _value = txtDM_KMCP__MA_KMCP.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQuery, _value,"\"MA_KMCP\"");

            // With the unit panel shown, the typed unit codes are used. With it hidden, the parent
            // form's member unit code is used instead, wrapped in ^ and $ so the regex must match
            // the whole MA_DONVI value. An empty member code adds no unit clause.
            if (pnlDM_DONVI__DM_DONVI.Visible)
            {
                _value = txtSLGOC__MA_DONVI.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                    createSbQuery(sbQuery, _value,"\"MA_DONVI\"");
            }
            else
            {
                if (!"".Equals(frmParent.m_strMaDVthanhvien))
                {
                    sbQuery.AppendFormat(" AND \"MA_DONVI\" ~'^{0}$'", frmParent.m_strMaDVthanhvien);
                }
            }

            _value = txtUSERS__USER_NAME.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQuery, _value, "\"USER_NAME\"");

            return sbQuery.ToString();
        }
        /// <summary>
        /// Returns only " AND ..." clauses for amount, accounts, document code, CHUONG_NO,
        /// MA_LOAIKHOAN and MA_KMCP. If no input is filled, it returns an empty string.
        /// </summary>
        public virtual string searchDQuyettoan()
        {

            StringBuilder sbQuery = new StringBuilder();
            // Tìm kiếm theo số tiền
            string _value = txtCTKT__SO_TIEN_1.Text.Trim();
            string _value1 = txtCTKT__SO_TIEN_2.Text.Trim();
            if (!"".Equals(_value) && !"".Equals(_value1) && !"-".Equals(_value) && !"-".Equals(_value1))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value));
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));

                if (v1 > v2)
                {
                    v1 += v2;
                    v2 = v1 - v2;
                    v1 -= v2;
                }

                sbQuery.AppendFormat(" AND \"SO_TIEN\" BETWEEN {0} AND {1}", v1, v2);
            }
            else if (!"".Equals(_value) && !"-".Equals(_value))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value));
                sbQuery.AppendFormat(" AND \"SO_TIEN\" >= {0}", v1);
            }
            else if (!"".Equals(_value1) && !"-".Equals(_value1))
            {
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                sbQuery.AppendFormat(" AND \"SO_TIEN\" <= {0}", v2);
            }
            //Xử lý TK_NO, TK_CO
            string TKNO = String.Empty;
            string TKCO = String.Empty;

            // The radio swap and the "^code" alternation work the same way as in
            // searchDTChild_TSCD. Here they filter the TK_NO and TK_CO columns instead.
            if (!rbTK_CO.Checked)
            {
                TKCO = txtSLGOC__TK_CO.Text.Trim();
                TKNO = txtSLGOC__TK_NO.Text.Trim();
            }
            else
            {
                TKCO = txtSLGOC__TK_NO.Text.Trim();
                TKNO = txtSLGOC__TK_CO.Text.Trim();
            }

            TKNO = CUtil.replace(TKNO);
            TKCO = CUtil.replace(TKCO);
            List<string> listTKNO = splitString(TKNO);
            TKNO = String.Empty;
            foreach (string subTK in listTKNO)
            {
                TKNO += string.Format("^{0}|", subTK);
            }

            TKNO = TKNO.TrimEnd(new char[] { '|' });

            List<string> listTKCO = splitString(TKCO);
            TKCO = String.Empty;

            foreach (string subTK in listTKCO)
            {
                TKCO += string.Format("^{0}|", subTK);
            }
            TKCO = TKCO.TrimEnd(new char[] { '|' });

            if (!"^".Equals(TKNO))
            {
                sbQuery.AppendFormat(" AND \"TK_NO\" ~'{0}' ", TKNO);
            }

            if (!"^".Equals(TKCO))
            {
                sbQuery.AppendFormat(" AND \"TK_CO\" ~'{0}' ", TKCO);

            }

            string _value2 = txtSLGOC__MA_CTU.Text.Trim();
            _value2 = txtSLGOC__MA_CTU.Text.Trim();
            _value2 = CUtil.replace(_value2);
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"\"MA_CTU\"");
            _value2 = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            _value2 = CUtil.replace(_value2);
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"\"CHUONG_NO\"");
            _value2 = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();
            _value2 = CUtil.replace(_value2);
            // MA_LOAIKHOAN goes unquoted to the five-argument overload with the flags false and
            // true. The quoted columns around it use the three-argument wrapper, which passes both
            // flags false.
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"MA_LOAIKHOAN",false,true);
            _value2 = txtDM_KMCP__MA_KMCP.Text.Trim();
            _value2 = CUtil.replace(_value2);
            if (!"".Equals(_value2))
                createSbQuery(sbQuery, _value2,"\"MA_KMCP\"");

            return sbQuery.ToString();
        }
        /// <summary>
        /// Returns only " AND ..." clauses for amount, DIEN_GIAI text, accounts, LOAIKHOAN and
        /// several paired _NO/_CO columns. Most of the clauses are produced by
        /// searchNO_CO_Ketchuyen.
        /// </summary>
        public virtual string searchDKetchuyen()
        {
            StringBuilder sbQuery = new StringBuilder();
            // Tìm kiếm theo số tiền
            string _value = "";
            string _value1 = txtCTKT__SO_TIEN_1.Text.Trim();
            string _value2 = txtCTKT__SO_TIEN_2.Text.Trim();
            if (!"".Equals(_value1) && !"".Equals(_value2) && !"-".Equals(_value1) && !"-".Equals(_value2))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));

                if (v1 > v2)
                {
                    v1 += v2;
                    v2 = v1 - v2;
                    v1 -= v2;
                }

                sbQuery.AppendFormat(" AND \"SO_TIEN\" BETWEEN {0} AND {1}", v1, v2);
            }
            else if (!"".Equals(_value1) && !"-".Equals(_value1))
            {
                double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                sbQuery.AppendFormat(" AND \"SO_TIEN\" >= {0}", v1);
            }
            else if (!"".Equals(_value2) && !"-".Equals(_value2))
            {
                double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));
                sbQuery.AppendFormat(" AND \"SO_TIEN\" <= {0}", v2);
            }


            // NoiDung
            _value = txtNoiDung.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                createSbQuery(sbQuery, _value,"\"DIEN_GIAI\"");
            }


            //Xử lý TK_NO, TK_CO
            _value = txtSLGOC__TK_NO.Text;
            searchNO_CO_Ketchuyen(sbQuery, _value, "TK_NO");
            _value = txtSLGOC__TK_CO.Text;
            searchNO_CO_Ketchuyen(sbQuery, _value, "TK_CO");


            //LOAIKHOAN   
            splitString(txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim());

            // For entries of the form "prefix.code", only the text after the first dot is kept.
            // For example, "A.01,B.02" becomes "01,02," and then "01,02" once the trailing comma
            // is trimmed. If at least one entry has a dot, entries without a dot are dropped. If
            // no entry has a dot, the whole box text is used.
            string[] arrSplit = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Split(new char[] { ',' });
            string splitString_DM_LOAIKHOAN = "";
            for (int i = 0; i < arrSplit.Length; i++)
            {
                if (arrSplit[i].ToString().Contains("."))
                {
                    arrSplit[i] = arrSplit[i].ToString().Substring(arrSplit[i].ToString().IndexOf(".") + 1);

                    splitString_DM_LOAIKHOAN = splitString_DM_LOAIKHOAN + arrSplit[i] + ",";
                }
            }
            if ("".Equals(splitString_DM_LOAIKHOAN))
            {
                splitString_DM_LOAIKHOAN = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim();
            }
            splitString_DM_LOAIKHOAN = splitString_DM_LOAIKHOAN.TrimEnd(new char[] { ',' });
            List<string> liloaikhoan = splitString(splitString_DM_LOAIKHOAN);
            StringBuilder sb_DM_LOAIKHOAN = new StringBuilder();
            // The codes are joined with "|" and no "^" anchors. For example, "01|02" matches a
            // column value that contains either code anywhere.
            foreach (string sub in liloaikhoan)
            {
                sb_DM_LOAIKHOAN.AppendFormat("{0}|", sub);
            }

            string _value_ = sb_DM_LOAIKHOAN.ToString().TrimEnd(new char[] { '|' });
            // The column name has a quote-dot-quote inside it. After searchNO_CO_Ketchuyen wraps
            // it in quotes, it reads "SLGOC"."LOAIKHOAN_NO", a table-qualified column. Because the
            // name ends in _NO or _CO, it takes the single-column branch.
            searchNO_CO_Ketchuyen(sbQuery, _value_, "SLGOC\".\"LOAIKHOAN_NO");
            searchNO_CO_Ketchuyen(sbQuery, _value_, "SLGOC\".\"LOAIKHOAN_CO");


            // CHUONG
            _value = txtDM_CHUONG__MA_CHUONG.Text.Trim();
            // A bare base name such as CHUONG has no _NO or _CO suffix. It therefore takes the OR
            // branch, which tests both CHUONG_NO and CHUONG_CO.
            searchNO_CO_Ketchuyen(sbQuery, _value, "CHUONG");


            //DTPN
            _value = txtDM_DTPN__MA_DTPN.Text.Trim();
            searchNO_CO_Ketchuyen(sbQuery, _value, "DTPN");



            // DTTH
            _value = txtDM_DTTH__MA_DTTH.Text.Trim();
            searchNO_CO_Ketchuyen(sbQuery, _value, "DTTH");


            //KMCP
            _value = txtDM_KMCP__MA_KMCP.Text.Trim();
            searchNO_CO_Ketchuyen(sbQuery, _value, "KMCP");

            // NGUONVON
            _value = txtDM_NVON__MA_NVON.Text.Trim();
            searchNO_CO_Ketchuyen(sbQuery, _value, "NVON");


            return sbQuery.ToString();
        }

        /// <summary>
        /// Trims and cleans _value, then adds nothing if it is empty. A column ending in _NO or _CO
        /// goes through createSbQuery when either radio is checked, and becomes a raw regex clause
        /// when neither is. A bare name matches either paired column. For example, "KMCP" with "^6"
        /// gives AND (lower("KMCP_NO") ~'^6' or lower("KMCP_CO") ~'^6').
        /// </summary>
        public void searchNO_CO_Ketchuyen(StringBuilder sbWhere, String _value, string _column)
        {
            _value = _value.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                if (_column.EndsWith("_NO") || _column.EndsWith("_CO"))
                {
                    if (rbTK_NO.Checked)
                    {
                        createSbQuery(sbWhere, _value, "\"" + _column + "\"");
                    }
                    else if (rbTK_CO.Checked)
                    {
                        createSbQuery(sbWhere, _value, "\"" + _column + "\"");
                    }
                    else
                    {
                        sbWhere.AppendFormat(" AND \"" + _column + "\" ~'{0}' ", _value);
                    }
                }
                else
                {
                    // The two appends build one parenthesised OR group. The parentheses keep the
                    // OR from joining with the AND clauses before and after it.
                    sbWhere.AppendFormat(" AND (lower(\"{0}_NO\") ~'{1}'", _column, _value);
                    sbWhere.AppendFormat(" or lower(\"{0}_CO\") ~'{1}')", _column, _value);
                }
            }
        }
        /// <summary>
        /// Feeds the CTKT key query from createSbQueryParent into the single-argument
        /// createSbQuery. That call turns it into a distinct list of CTKT_NN FR_KEY values.
        /// </summary>
        private String searchOnCTKT_NN()
        {
            StringBuilder sbQueryParent = createSbQueryParent();

            return createSbQuery(sbQueryParent).ToString();

        }
        /// <summary>
        /// Takes SLGOC keys from createSbQueryTSCD and keeps only the CTHM or CTKH document codes,
        /// then adds the createSubWhere clauses. The parentheses around the OR stop it from binding
        /// with the ANDs that follow.
        /// </summary>
        public virtual string searchOnTaiSan()
        {
            StringBuilder sbQueryParent = createSbQueryTSCD();
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendFormat("SELECT DISTINCT  \"PR_KEY\" FROM \"SLGOC\" WHERE (\"MA_CTU\"='CTHM' or \"MA_CTU\"='CTKH') AND \"PR_KEY\" IN ({0}) {1}", sbQueryParent, createSubWhere());

            return sbQuery.ToString();

        }
        /// <summary>
        /// Builds a regex from a comma list: "01,02" gives "|^01|^02", which is trimmed to
        /// "^01|^02". It selects the MA_ code of DM_ rows where PARENT has at least one character
        /// and either PARENT or the row's own code starts with one of the codes. Rows with an empty
        /// PARENT are never returned, even when their own code matches.
        /// </summary>
        public String getChildID(String text, String DMName)
        {
            StringBuilder builder = new StringBuilder("");
            StringBuilder sbIN = new StringBuilder("");
            foreach (string text2 in text.Split(new char[] {
                ','
            }))
            {
                sbIN.AppendFormat("|^{0}", text2);
            }
            string commandText = string.Format("SELECT \"MA_{0}\" FROM \"DM_{0}\" WHERE \"PARENT\" ~'^.+$' AND (\"PARENT\" ~'{1}' OR \"MA_{0}\" ~'{1}')", DMName, sbIN.ToString().Trim(new char[] {
                '|'
            }));
            // Runs the query through m_getData and appends the first column of each row after a
            // comma. The leading comma is trimmed afterwards, so the result is "a,b,c", or an
            // empty string when no row matches.
            foreach (DataRow row in this.m_getData.GetDataTableBySql(commandText).Rows)
            {
                builder.AppendFormat(",{0}", row[0]);
            }
            return builder.ToString().TrimStart(new char[] {
                ','
            });
        }
        /// <summary>
        /// Builds the SLGOC key query behind searchOnTaiSan. It applies the same user, document,
        /// text, date, number, CTGS, amount, unit, status and payee filters as createSbQueryParent,
        /// but it has no NN_1N condition.
        /// </summary>
        private StringBuilder createSbQueryTSCD()
        {

            // "WHERE TRUE" gives a base condition, so every filter can be appended as " AND ...".
            StringBuilder sbQueryParent = new StringBuilder("SELECT \"PR_KEY\" FROM \"SLGOC\" WHERE TRUE");

            string _value = string.Empty;
            _value = txtUSERS__USER_NAME.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQueryParent, _value,"\"USER_NAME\"");



            _value = txtSLGOC__MA_CTU.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQueryParent, _value,"\"MA_CTU\"");

            if (!"".Equals(txtNoiDung.Text.Trim()))
            {
                // The typed text is wrapped in % on both sides, so it matches anywhere inside
                // DIEN_GIAI.
                sbQueryParent.AppendFormat(" AND upper(\"DIEN_GIAI\") LIKE '%{0}%'", CUtil.replace(txtNoiDung.Text.Trim()));
            }
            if (!txtCTKT__NGAY_CTU_1.isTextNull && !txtCTKT__NGAY_CTU_2.isTextNull
                && txtCTKT__NGAY_CTU_1.Date_DatabaseType > txtCTKT__NGAY_CTU_2.Date_DatabaseType)
            {
                DateTime tempTime = txtCTKT__NGAY_CTU_1.Date_DatabaseType;
                txtCTKT__NGAY_CTU_1.Date_DatabaseType = txtCTKT__NGAY_CTU_2.Date_DatabaseType;
                txtCTKT__NGAY_CTU_2.Date_DatabaseType = tempTime;
            }
            // The start date is inclusive. The end bound is NGAY_CTU < end day plus one day, so
            // any time during the end day is still included.
            if (!txtCTKT__NGAY_CTU_1.isTextNull)
            {
                sbQueryParent.AppendFormat(" AND \"NGAY_CTU\" >= '{0}'", txtCTKT__NGAY_CTU_1.Text_DateDatabaseType);
            }
            if (!txtCTKT__NGAY_CTU_2.isTextNull)
            {
                sbQueryParent.AppendFormat(" AND \"NGAY_CTU\" < (TIMESTAMP '{0}' + INTERVAL '1 days')", txtCTKT__NGAY_CTU_2.Text_DateDatabaseType);
            }

            // Document numbers are compared as lowercase text, so the range is lexical rather than
            // numeric.
            _value = txtCTKT__SO_CTU_1.Text.Trim().ToLower();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                sbQueryParent.AppendFormat(" AND lower(\"SO_CTU\") >= '{0}'", _value);
            }
            _value = txtCTKT__SO_CTU_2.Text.Trim().ToLower();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                sbQueryParent.AppendFormat(" AND lower(\"SO_CTU\") <= '{0}'", _value);

            }

            // AllowSearchCTGS turns the whole CTGS filter on or off. When it is false, neither the
            // range nor the empty-CTGS condition is added.
            if (AllowSearchCTGS)
            {
                if (pnlCTGS.Visible)
                {
                    _value = txtCTKT__SO_CTGS_1.Text.Trim().ToLower();
                    _value = CUtil.replace(_value);
                    if (!"".Equals(_value))
                    {
                        sbQueryParent.AppendFormat(" AND lower(\"SO_CTGS\") >= '{0}'", _value);
                    }
                    _value = txtCTKT__SO_CTGS_2.Text.Trim().ToLower();
                    _value = CUtil.replace(_value);
                    if (!"".Equals(_value))
                    {
                        sbQueryParent.AppendFormat(" AND lower(\"SO_CTGS\") <= '{0}'", _value);
                    }
                }
                else
                {
                    sbQueryParent.Append(" AND (lower(\"SO_CTGS\") IS NULL OR lower(\"SO_CTGS\") = '')");
                }
            }
            // When ck_dongCTU is checked, the amount filter is left out of this key query
            // entirely.
            if (!ck_dongCTU.Checked)
            {
                string _value1 = txtCTKT__SO_TIEN_1.Text.Trim();
                string _value2 = txtCTKT__SO_TIEN_2.Text.Trim();
                if (!"".Equals(_value1) && !"".Equals(_value2) && !"-".Equals(_value1) && !"-".Equals(_value2))
                {
                    double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                    double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));

                    if (v1 > v2)
                    {
                        v1 += v2;
                        v2 = v1 - v2;
                        v1 -= v2;
                    }

                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" BETWEEN {0} AND {1}", v1, v2);
                }
                else if (!"".Equals(_value1) && !"-".Equals(_value1))
                {
                    double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" >= {0}", v1);
                }
                else if (!"".Equals(_value2) && !"-".Equals(_value2))
                {
                    double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));
                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" <= {0}", v2);
                }
            }


            // MA_DONVI

            if (pnlDM_DONVI__DM_DONVI.Visible)
            {
                _value = txtSLGOC__MA_DONVI.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                    createSbQuery(sbQueryParent, _value,"\"MA_DONVI\"");
            }
            else
            {
                if (!"".Equals(frmParent.m_strMaDVthanhvien))
                {
                    sbQueryParent.AppendFormat(" AND \"MA_DONVI\" ~'^{0}$'", frmParent.m_strMaDVthanhvien);
                }
            }

            // In iDA_DUYET, 0 means no filter, 1 means true and any other value means false. The
            // bool is formatted as True or False, which SQL reads as boolean literals.
            // iDA_GHITHUCHI below follows the same rule.
            if (iDA_DUYET != 0)
            {
                bool _dayet = iDA_DUYET == 1 ? true : false;
                sbQueryParent.AppendFormat(" AND \"DA_DUYET\" = {0}", _dayet);
            }
            if (iDA_GHITHUCHI != 0)
            {
                bool _thuchi = iDA_GHITHUCHI == 1 ? true : false;
                sbQueryParent.AppendFormat(" AND \"THU_CHI\" = {0}", _thuchi);
            }

            // Đối tượng chi trả

            if (pnlCTKT_MA_DTPN.Visible)
            {
                _value = txtCTKT__MA_DTPN.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                    // The typed payee codes are expanded into child codes through the DM_DTPN
                    // table. If the expansion returns nothing, " AND FALSE" forces an empty result
                    // instead of dropping the filter.
                    _value = getChildID(_value, "DTPN");

                    if (!"".Equals(_value))
                    { 
                       createSbQuery(sbQueryParent, _value, "MA_DTPN", false, true);
                    }
                    else
                    {
                        sbQueryParent.Append(" AND FALSE");

                    }
                    
                }
                _value = txtCTKT_HO_TEN.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                   createSbQuery(sbQueryParent, _value, "HO_TEN", false, true);
                }
            }

            return sbQueryParent;

        }


        /// <summary>
        /// Builds the CTKT key query that searchOnCTKT_NN wraps. Besides the shared filters, it
        /// adds the NN_1N condition when iTypeCTKT is 1.
        /// </summary>
        private StringBuilder createSbQueryParent()
        {

            StringBuilder sbQueryParent = new StringBuilder("SELECT \"PR_KEY\" FROM \"CTKT\" WHERE TRUE");

            string _value = string.Empty;
            _value = txtUSERS__USER_NAME.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQueryParent, _value,"\"USER_NAME\"");



            _value = txtSLGOC__MA_CTU.Text.Trim();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
                createSbQuery(sbQueryParent, _value,"\"MA_CTU\"");

            if (!"".Equals(txtNoiDung.Text.Trim()))
            {
                sbQueryParent.AppendFormat(" AND upper(\"DIEN_GIAI\") LIKE '%{0}%'", CUtil.replace(txtNoiDung.Text.Trim()));
            }
            // The dates are swapped in place as in searchDTChild_TSCD. The later date clauses then
            // always see the start date before the end date.
            if (!txtCTKT__NGAY_CTU_1.isTextNull && !txtCTKT__NGAY_CTU_2.isTextNull
                && txtCTKT__NGAY_CTU_1.Date_DatabaseType > txtCTKT__NGAY_CTU_2.Date_DatabaseType)
            {
                DateTime tempTime = txtCTKT__NGAY_CTU_1.Date_DatabaseType;
                txtCTKT__NGAY_CTU_1.Date_DatabaseType = txtCTKT__NGAY_CTU_2.Date_DatabaseType;
                txtCTKT__NGAY_CTU_2.Date_DatabaseType = tempTime;
            }
            if (!txtCTKT__NGAY_CTU_1.isTextNull)
            {
                sbQueryParent.AppendFormat(" AND \"NGAY_CTU\" >= '{0}'", txtCTKT__NGAY_CTU_1.Text_DateDatabaseType);
            }
            if (!txtCTKT__NGAY_CTU_2.isTextNull)
            {
                sbQueryParent.AppendFormat(" AND \"NGAY_CTU\" < (TIMESTAMP '{0}' + INTERVAL '1 days')", txtCTKT__NGAY_CTU_2.Text_DateDatabaseType);
            }


            _value = txtCTKT__SO_CTU_1.Text.Trim().ToLower();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                sbQueryParent.AppendFormat(" AND lower(\"SO_CTU\") >= '{0}'", _value);
            }
            _value = txtCTKT__SO_CTU_2.Text.Trim().ToLower();
            _value = CUtil.replace(_value);
            if (!"".Equals(_value))
            {
                sbQueryParent.AppendFormat(" AND lower(\"SO_CTU\") <= '{0}'", _value);

            }

            if (AllowSearchCTGS)
            {
                if (pnlCTGS.Visible)
                {
                    _value = txtCTKT__SO_CTGS_1.Text.Trim().ToLower();
                    _value = CUtil.replace(_value);
                    if (!"".Equals(_value))
                    {
                        sbQueryParent.AppendFormat(" AND lower(\"SO_CTGS\") >= '{0}'", _value);
                    }
                    _value = txtCTKT__SO_CTGS_2.Text.Trim().ToLower();
                    _value = CUtil.replace(_value);
                    if (!"".Equals(_value))
                    {
                        sbQueryParent.AppendFormat(" AND lower(\"SO_CTGS\") <= '{0}'", _value);
                    }
                }
                else
                {
                    sbQueryParent.Append(" AND (lower(\"SO_CTGS\") IS NULL OR lower(\"SO_CTGS\") = '')");
                }
            }
            if (!ck_dongCTU.Checked)
            {
                string _value1 = txtCTKT__SO_TIEN_1.Text.Trim();
                string _value2 = txtCTKT__SO_TIEN_2.Text.Trim();
                if (!"".Equals(_value1) && !"".Equals(_value2) && !"-".Equals(_value1) && !"-".Equals(_value2))
                {
                    double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                    double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));

                    if (v1 > v2)
                    {
                        v1 += v2;
                        v2 = v1 - v2;
                        v1 -= v2;
                    }

                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" BETWEEN {0} AND {1}", v1, v2);
                }
                else if (!"".Equals(_value1) && !"-".Equals(_value1))
                {
                    double v1 = Convert.ToDouble(CUtil.removeSepaNumber(_value1));
                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" >= {0}", v1);
                }
                else if (!"".Equals(_value2) && !"-".Equals(_value2))
                {
                    double v2 = Convert.ToDouble(CUtil.removeSepaNumber(_value2));
                    sbQueryParent.AppendFormat(" AND \"SO_TIEN\" <= {0}", v2);
                }
            }


            // MA_DONVI

            if (pnlDM_DONVI__DM_DONVI.Visible)
            {
                _value = txtSLGOC__MA_DONVI.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                    createSbQuery(sbQueryParent, _value,"\"MA_DONVI\"");
            }
            else
            {
                if (!"".Equals(frmParent.m_strMaDVthanhvien))
                {
                    sbQueryParent.AppendFormat(" AND \"MA_DONVI\" ~'^{0}$'", frmParent.m_strMaDVthanhvien);
                }
            }
            // The OR sits in parentheses so it stays one condition among the ANDed filters.
            if (iTypeCTKT == 1)
            {
                sbQueryParent.Append(" AND (\"NN_1N\" = 1 OR \"NN_1N\" = 2)");
            }
            // 0 skips the approval filter, 1 means true, and any other nonzero value means false.
            if (iDA_DUYET!=0)
            {
                bool _dayet = iDA_DUYET==1 ? true : false;
                sbQueryParent.AppendFormat(" AND \"DA_DUYET\" = {0}", _dayet);
            }
            if (iDA_GHITHUCHI!=0)
            {
                bool _thuchi = iDA_GHITHUCHI==1? true : false;
                sbQueryParent.AppendFormat(" AND \"THU_CHI\" = {0}", _thuchi);
            }

            // Đối tượng chi trả

            if (pnlCTKT_MA_DTPN.Visible)
            {
                _value = txtCTKT__MA_DTPN.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                    // If expanding the payee codes yields nothing, the query is forced empty by "
                    // AND FALSE" instead of losing the filter.
                    _value = getChildID(_value, "DTPN");

                    if (!"".Equals(_value))
                    {
                        createSbQuery(sbQueryParent, _value, "MA_DTPN", false, true);
                    }
                    else
                    {
                        sbQueryParent.Append(" AND FALSE");

                    }
                    
                }
                _value = txtCTKT_HO_TEN.Text.Trim();
                _value = CUtil.replace(_value);
                if (!"".Equals(_value))
                {
                    createSbQuery(sbQueryParent, _value, "HO_TEN", false, true);
                }
            }

            return sbQueryParent;

        }
        /// <summary>
        /// Adds the condition of one field (already quoted) on its own column, as the Designer
        /// part's own calls do.
        /// </summary>
        private void createSbQuery(StringBuilder sbQuery, string strValue, string fieldName)
        {
            createSbQuery(sbQuery, strValue, fieldName, false, false);
        }
        /// <summary>
        /// Wraps a parent key query in an IN subquery over CTKT_NN. The parent StringBuilder is
        /// inserted through its ToString, and the createSubWhere clauses are appended after it.
        /// </summary>
        private StringBuilder createSbQuery(StringBuilder sbQueryParent)
        {
            StringBuilder sbQuery = new StringBuilder();

            // DISTINCT collapses several CTKT_NN rows that share one FR_KEY into a single key. The
            // alias gives the output column the same PR_KEY name the parent key queries use.
            sbQuery.AppendFormat("SELECT DISTINCT \"FR_KEY\" AS \"PR_KEY\" FROM \"CTKT_NN\" WHERE \"FR_KEY\" IN ({0}) {1}", sbQueryParent, createSubWhere());
            return sbQuery;
        }
    }
}
