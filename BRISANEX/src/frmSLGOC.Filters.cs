/*
 * Builds SQL WHERE fragments for the form's voucher queries. Each builder takes a condition string
 * and appends one clause per filled filter text box. Most box values go through
 * CSupportMethod.convertStSearchV2 and are matched with the PostgreSQL ~ regular-expression
 * operator; only the LOAIKHOAN box becomes an exact IN list, through strwhereLK. strwhere_no
 * covers the debit side and strwhere_co the credit side; strwhere_NBco is a credit variant that
 * also accepts TK_CO for a typed account. In these three, rd_SLGOC picks which column names are
 * used. The two _TTKB_DCHINH builders add a report-year date range and use fixed debit or credit
 * columns. Every appended clause starts with "and", so the string passed in must already hold a
 * complete condition.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelbeLio;
using Client;
using IFS2008_DataAccess;
using IFS2008_Util;
using System.Data;


using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using DynamicReport;



namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        #region " Support methods "
        #region " Reset form "
       
        /// <summary>
        /// Shows and enables the print group, then picks a default print radio button from which
        /// ones are visible. When both are visible, C203 is checked. When only one is visible, that
        /// one is checked. When neither is visible, the group is hidden again but stays enabled.
        /// </summary>
        private void SetCheckGiayDUYET()
        {
            GroupBoxPrint.Visible = true;
            GroupBoxPrint.Enabled = true;

                // The both-visible case is tested first, so C203 wins over C302 whenever both are
                // shown.
                if (rd_Giay_DNTTTU_C302.Visible && rd_Giay_DNTTTU_C203.Visible)
                {
                  
                    rd_Giay_DNTTTU_C203.Checked = true;
                }
                else if (rd_Giay_DNTTTU_C302.Visible)
                {
                   
                    rd_Giay_DNTTTU_C302.Checked = true;
                    // C203 is hidden on this branch, so C302 takes over its position instead of
                    // leaving a gap in the group.
                    rd_Giay_DNTTTU_C302.Location = rd_Giay_DNTTTU_C203.Location;
                }
                else if (rd_Giay_DNTTTU_C203.Visible)
                {
                   
                    rd_Giay_DNTTTU_C203.Checked = true;
                }
                else if(!rd_Giay_DNTTTU_C302.Visible && !rd_Giay_DNTTTU_C203.Visible )
                {
                    // This undoes the Visible = true set at the top. Enabled stays true, so the
                    // group becomes usable again as soon as some other code shows it.
                    GroupBoxPrint.Visible = false;
                 
                }

        }

       
        /// <summary>
        /// lay so bang ke tu dgr
        /// </summary>
        private int getSoBKFromDgr()
        {
            // -1 is returned when no grid row is ticked, and that value is passed on unchanged to
            // getDieukienloc by the credit builders.
            int sobk = -1;
            // The cast requires the grid's DataSource to be a DataTable; any other source throws
            // InvalidCastException here.
            DataRow[] rows = ((DataTable)dgrSoBangKe.DataSource).Select(" CHON = True ");
            // When several rows are ticked, only the first row in the order DataTable.Select
            // returns them is used.
            if (rows.Length > 0) // lay row dau tien
            {
                sobk = Convert.ToInt32(rows[0]["SO_BKKB"]);
            }
            return sobk;
        }
        /// <summary>
        /// Looks up NGAY_BKKB for the given statement number in SLGOC and returns today's date when
        /// no row matches.
        /// </summary>
        private DateTime getDateFromSoBK(string soBk)
        {
            // Single quotes are doubled so that the number stays inside the SQL literal. A null
            // soBk concatenates as an empty string in C#, so the query then compares SO_BKKB with
            // ''.
            ArrayList rows = m_getData.GetColAsArrayList(@"select ""NGAY_BKKB"" from ""SLGOC""  where ""SO_BKKB"" = '" + (soBk == null ? soBk : soBk.Replace("'", "''")) + "' limit 1 ");
            if (rows.Count > 0)
            {
                // "limit 1" makes the first returned value the only one, even if several SLGOC
                // rows share the number.
                return Convert.ToDateTime(rows[0]);
            }
            else
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Turns the comma-separated LOAIKHOAN box into a quoted list for an SQL IN clause. From
        /// each item it keeps the text after the first dot. For example, "A.01,B.02" becomes
        /// "'01','02'", and "A.01.5" contributes only "'01'".
        /// </summary>
        private string strwhereLK()
        {
            string[] phanTachLoai = txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Split(new char[] { ',' });
            string stringlk = "";
            if (phanTachLoai.Length > 0)
            {

                for (int i = 0; i < phanTachLoai.Length; i++)
                {
                    // An item with no dot has no element [1], so this throws
                    // IndexOutOfRangeException. That includes a trailing comma, which leaves an
                    // empty last item.
                    stringlk += "'" + phanTachLoai[i].Split('.')[1].Replace("'", "''") + "',";
                }
                // Removes the comma left after the last quoted item. For example, "'01','02',"
                // becomes "'01','02'".
                stringlk = stringlk.TrimEnd(new char[] { ',' });
            }
            else
            {
                stringlk += "'" + txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Split('.')[1].Replace("'", "''") + "'";
            }
            return stringlk;
        }

        /// <summary>
        /// Appends the debit-side filters. check_KB1 runs first, before the NVU box is read. Column
        /// names switch between the _NO columns and the MA_ columns depending on rd_SLGOC.
        /// </summary>
        private string strwhere_no(string strwhere)
        {
            check_KB1();
            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                // A KB1 entry also admits rows whose MA_NVU is empty. The credit builders admit
                // '0' here instead.
                if (txtNVU__TEN_NVU.Text.Contains("KB1"))
                {
                    // No space comes before "and", so the incoming string must end with whitespace
                    // for the SQL to stay well formed.
                    strwhere += "and (\"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "' or \"MA_NVU\" = '' )";
                }
                else
                {
                    strwhere += "and \"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "'";
                }
            }
            else
            {
                // With the NVU box empty, rows are limited to the MA_NVU codes flagged SPLITS =
                // true, joined with commas and passed through the same search converter used for
                // typed input.
                ArrayList lstStrME = m_getData.GetColAsArrayList(@"select ""MA_NVU"" from ""DM_NVU"" where ""SPLITS"" = true");
                string strMA_NVU = "";
                for (int i = 0; i < lstStrME.Count; i++)
                {
                    if (i != lstStrME.Count - 1)
                    {
                        strMA_NVU += lstStrME[i].ToString() + ",";
                    }
                    else
                    {
                        strMA_NVU += lstStrME[i].ToString();
                    }
                }
                // When no code is flagged SPLITS, no NVU clause is added and all business types
                // pass.
                if (!strMA_NVU.Equals(""))
                {
                    strwhere += " and \"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(strMA_NVU) + "' ";
                }
            }

                #region đổi tan toan để phục vụ lấy số liệu
            // By default every filter targets the debit-side _NO columns of the voucher rows.
            string strTK = "\"TK_NO\"",
                 strNVON= "\"NVON_NO\"",
            strLOAIKHOAN = "\"LOAIKHOAN_NO\"",
             strKMCP = "\"KMCP_NO\"",
            strDUAN = "\"DUAN_NO\"",
            strCHUONG = "\"CHUONG_NO\"";
            // When the SLGOC radio is not checked, all six filters move to the plain MA_ columns
            // instead.
            if (!rd_SLGOC.Checked)
            {
                strTK = "\"MA_TK\"";
                strCHUONG = "\"MA_CHUONG\"";
                strNVON = "\"MA_NVON\"";
                 strLOAIKHOAN = "\"MA_LOAIKHOAN\"";
                 strKMCP ="\"MA_KMCP\"";
                 strDUAN = "\"MA_DUAN\"";
            }

                #endregion

            // The debit account comes from txtSLGOC__TK_NO, not txtDM_TK__MA_TK, which the credit
            // builders read.
            if (txtSLGOC__TK_NO.Text.Trim().Length > 0)
                strwhere = strwhere + " and " + strTK + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtSLGOC__TK_NO.Text.Trim()) + "' ";
            else
            {
                // With no account typed, only leaf accounts (SPLITS = false) are allowed. In SLGOC
                // mode they may start with 6 or 24; otherwise only with 6.
                if (rd_SLGOC.Checked)
                    strwhere += " and " + strTK + " in ( select \"MA_TK\" from \"DM_TK\" where (\"MA_TK\" like '6%' or \"MA_TK\" like '24%') and \"SPLITS\" = false ) ";
                else
                    strwhere += " and " + strTK + " in ( select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" like '6%' and \"SPLITS\" = false ) ";
            }

            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strNVON +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strCHUONG + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                // Loại khoản is matched exactly against the list from strwhereLK, unlike the regex
                // matches used for the other boxes.
                strwhere = strwhere + " and  " + strLOAIKHOAN  + " in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  "+ strDUAN +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // Opens a parenthesised OR that is closed at the end of the next line. It accepts
                // a KMCP that matches the box directly or a leaf KMCP whose PARENT matches it.
                strwhere = strwhere + " and ( "  + strKMCP + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere = strwhere + " or " + strKMCP + " in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') )";
            }
            return strwhere;
        }

      
        /// <summary>
        /// Appends the credit-side filters, mostly on the _CO columns. The account column becomes
        /// MA_TK when rd_SLGOC is not checked.
        /// </summary>
        private string strwhere_co(string strwhere)
        {
            // In the "chonbangkeculan1" action, getDieukienloc receives the ticked statement
            // number before any box is read, so the boxes are read only after that call. It
            // receives -1 when nothing is ticked.
            if (action.Equals("chonbangkeculan1"))
                getDieukienloc(getSoBKFromDgr());

            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                if (txtNVU__TEN_NVU.Text.Contains("KB1"))
                {
                    // Here a KB1 entry also admits MA_NVU = '0', whereas the debit builder admits
                    // an empty MA_NVU.
                    strwhere += "and (\"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "' or \"MA_NVU\" = '0' )";
                }
                else
                {
                    strwhere += "and \"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "'";
                }
            }
            else
            {
                ArrayList lstStrME = m_getData.GetColAsArrayList(@"select ""MA_NVU"" from ""DM_NVU"" where ""SPLITS"" = true");
                string strMA_NVU = "";
                for (int i = 0; i < lstStrME.Count; i++)
                {
                    if (i != lstStrME.Count - 1)
                    {
                        strMA_NVU += lstStrME[i].ToString() + ",";
                    }
                    else
                    {
                        strMA_NVU += lstStrME[i].ToString();
                    }
                }
                if (!strMA_NVU.Equals(""))
                {
                    strwhere += "and \"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(strMA_NVU) + "' ";
                }
            }
                #region đổi tan toan để phục vụ lấy số liệu
                string strTK = "\"TK_CO\"" ;
            string strNVON ="\"NVON_CO\"";
            string strLOAIKHOAN="\"LOAIKHOAN_CO\"" ;
             string strKMCP = "\"KMCP_CO\"";
            string strDUAN ="\"DUAN_CO\"";
            string strCHUONG="\"CHUONG_CO\"";
            // Outside SLGOC mode only the account column actually changes, to MA_TK. The other
            // five are reassigned their same _CO names, so they stay on the credit side.
            if (!rd_SLGOC.Checked)
            {
                strTK = "\"MA_TK\"";
                strCHUONG = "\"CHUONG_CO\"" ;
                strNVON = "\"NVON_CO\"";
                strLOAIKHOAN = "\"LOAIKHOAN_CO\"";
                strKMCP = "\"KMCP_CO\"";
                strDUAN = "\"DUAN_CO\"";
            }
                #endregion
                // The credit account filter reads txtDM_TK__MA_TK, not the txtSLGOC__TK_NO box
                // used on the debit side.
                if (txtDM_TK__MA_TK.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strTK + "  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "'";
            }
            else
            {
                // The default account set depends on the report year in m_strNamBC. A year up to
                // 2017 allows accounts starting 46, 441 or 336; a year such as 2018 allows 008,
                // 009 or 012. Unlike the debit side, there is no SPLITS restriction.
                if (IFS.ConvertIFS.ToInt32(frmParent.m_strNamBC) <= 2017)
                    strwhere = strwhere + @" and " + strTK + @" in ( select ""MA_TK"" from ""DM_TK"" where ""MA_TK"" ~ '^46.*|^441.*|^336.*') ";
                else
                    strwhere = strwhere + @" and " + strTK + @" in ( select ""MA_TK"" from ""DM_TK"" where ""MA_TK"" ~ '^008.*|^009.*|^012.*') ";
            }

            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strNVON +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strCHUONG +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  " + strLOAIKHOAN + " in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strDUAN + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // Opens a four-way OR, closed on the last KMCP line. It matches the typed KMCP
                // directly, leaf children of a matching parent, or any leaf flagged both TMUC_KHAC
                // and TMUC_KHACCHUNG. It also matches codes with both flags whose parent is the
                // parent of a matching leaf.
                strwhere = strwhere + " and  ("+ strKMCP +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere = strwhere + " or " + strKMCP + " in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') ";
                // This alternative does not depend on the typed text, so once the box is non-empty
                // every leaf with both flags always passes.
                strwhere = strwhere + " or " + strKMCP + " in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true )";
                strwhere = strwhere + " or " + strKMCP + " in   (select \"MA_KMCP\"  from \"DM_KMCP\" where \"PARENT\" in ";
                strwhere = strwhere + "  (select \"PARENT\" from \"DM_KMCP\" where \"SPLITS\" = false and \"MA_KMCP\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "')";
                strwhere = strwhere + " and  \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true) ";
                strwhere = strwhere + " )";
            }
            return strwhere;
        }
        /// <summary>
        /// Same credit-side filters as strwhere_co. In SLGOC mode, however, the account column is
        /// TKNB_CO, and a typed account may match either that column or TK_CO.
        /// </summary>
        private string strwhere_NBco(string strwhere)
        {
            // Same ordering as in strwhere_co: the filter boxes are read only after getDieukienloc
            // receives the ticked statement number.
            if (action.Equals("chonbangkeculan1"))
                getDieukienloc(getSoBKFromDgr());

            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                if (txtNVU__TEN_NVU.Text.Contains("KB1"))
                {
                    strwhere += "and (\"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "' or \"MA_NVU\" = '0' )";
                }
                else
                {
                    strwhere += "and \"MA_NVU\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtNVU__TEN_NVU.Text.Trim()) + "'";
                }
            }
            else
            {
                ArrayList lstStrME = m_getData.GetColAsArrayList(@"select ""MA_NVU"" from ""DM_NVU"" where ""SPLITS"" = true");
                string strMA_NVU = "";
                for (int i = 0; i < lstStrME.Count; i++)
                {
                    if (i != lstStrME.Count - 1)
                    {
                        strMA_NVU += lstStrME[i].ToString() + ",";
                    }
                    else
                    {
                        strMA_NVU += lstStrME[i].ToString();
                    }
                }
                if (!strMA_NVU.Equals(""))
                {
                    strwhere += "and \"MA_NVU\" ~ '" + CSupportMethod.convertStSearchV2(strMA_NVU) + "' ";
                }
            }
            #region đổi tan toan để phục vụ lấy số liệu
            // TKNB_CO is used only in SLGOC mode; otherwise MA_TK is used, while the other columns
            // stay on the _CO side.
            string strTK = "\"TKNB_CO\"";
            string strNVON = "\"NVON_CO\"";
            string strLOAIKHOAN = "\"LOAIKHOAN_CO\"";
            string strKMCP = "\"KMCP_CO\"";
            string strDUAN = "\"DUAN_CO\"";
            string strCHUONG = "\"CHUONG_CO\"";
            if (!rd_SLGOC.Checked)
            {
                strTK = "\"MA_TK\"";
                strCHUONG = "\"CHUONG_CO\"";
                strNVON = "\"NVON_CO\"";
                strLOAIKHOAN = "\"LOAIKHOAN_CO\"";
                strKMCP = "\"KMCP_CO\"";
                strDUAN = "\"DUAN_CO\"";
            }
            #endregion
            if (txtDM_TK__MA_TK.Text.Trim().Length > 0)
            {
                // The OR is wrapped in parentheses so that it does not loosen the AND clauses
                // already in strwhere. TK_CO is always the second alternative, whichever column
                // strTK names.
                strwhere = strwhere + " and (" + strTK + "  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "' or \"TK_CO\" ~ '" + CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "' )";
            }
            else
            {
                // Same year split as the credit builder. When no account is typed, only strTK is
                // tested here, not TK_CO.
                if (IFS.ConvertIFS.ToInt32(TelbeLio.frmParent.m_strNamBC) <= 2017)
                    strwhere = strwhere + " and " + strTK + " in ( select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^46.*|^441.*|^336.*') ";
                else
                    strwhere = strwhere + " and " + strTK + " in ( select \"MA_TK\" from \"DM_TK\" where \"MA_TK\" ~ '^008.*|^009.*|^012.*') ";
            }
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strNVON + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strCHUONG + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  " + strLOAIKHOAN + " in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and " + strDUAN + " ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // The KMCP OR chain matches the one in strwhere_co, applied to strKMCP.
                strwhere = strwhere + " and  ("+ strKMCP +" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere = strwhere + " or " + strKMCP +" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') ";
                strwhere = strwhere + " or " + strKMCP +" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true )";
                strwhere = strwhere + " or " + strKMCP + " in   (select \"MA_KMCP\"  from \"DM_KMCP\" where \"PARENT\" in ";
                strwhere = strwhere + "  (select \"PARENT\" from \"DM_KMCP\" where \"SPLITS\" = false and \"MA_KMCP\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "')";
                strwhere = strwhere + " and  \"TMUC_KHAC\" = true and \"TMUC_KHACCHUNG\" =true) ";
                strwhere = strwhere + " )";
              
            }
            return strwhere;
        }

        /// <summary>
        /// Debit-side adjustment filter over fixed _NO columns that ignores rd_SLGOC. It bounds
        /// NGAY_CTU from 1 January of the report year up to the Denngay box, or up to today when
        /// that box is empty.
        /// </summary>
        private string strwhere_no_TTKB_DCHINH(string strwhere)
        {
            // The lower bound is written as year/1/1, a literal the database parses as a date.
            strwhere = strwhere + " and \"NGAY_CTU\" >= '" + m_strNamBC + "/1/1' ";
            if (dtDenngay.isTextNull)
            {
                // Today's date is built without zero padding. The comparison still works because
                // NGAY_CTU is compared with the literal as a date, not as text.
                strwhere += "and \"NGAY_CTU\" <= '" + DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "' ";
            }
            else
            {
                // This side compares text produced by to_char as YYYY/MM/DD. It orders correctly
                // only if Text_DateDatabaseType uses the same zero-padded year/month/day layout.
                strwhere = strwhere + "and to_char(\"NGAY_CTU\", 'YYYY/MM/DD') <= '" + dtDenngay.Text_DateDatabaseType + "' ";
            }
            
            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                // Any text in the NVU box narrows the rows to MA_NVU = 'KB1.3' exactly; the typed
                // value itself is not used.
                strwhere += " and \"MA_NVU\" = 'KB1.3' ";
            }
            // The account clause on TK_NO is added even when the box is empty.
            strwhere = strwhere + " and \"TK_NO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "'";

            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and \"NVON_NO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and \"CHUONG_NO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                // LOAIKHOAN again uses the exact list from strwhereLK, here on LOAIKHOAN_NO.
                strwhere = strwhere + " and  \"LOAIKHOAN_NO\" in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  \"DUAN_NO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // KMCP matches directly or through a leaf whose PARENT matches. This is the
                // two-way form, without the TMUC_KHAC alternatives of the credit builders.
                strwhere = strwhere + " and ( \"KMCP_NO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere = strwhere + " or \"KMCP_NO\" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') )";
            }
            return strwhere;
        }
        /// <summary>
        /// Credit-side counterpart of strwhere_no_TTKB_DCHINH, with the same date range and the
        /// same fixed KB1.3 rule, applied to the _CO columns.
        /// </summary>
        private string strwhere_co_TTKB_DCHINH(string strwhere)
        {
            strwhere = strwhere + " and \"NGAY_CTU\" >= '" + m_strNamBC + "/1/1' ";
            // The upper bound is today when the Denngay box is empty, and the box's
            // database-format text otherwise.
            if (dtDenngay.isTextNull)
            {
                strwhere += "and \"NGAY_CTU\" <= '" + DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "' ";
            }
            else
            {
                strwhere = strwhere + "and to_char(\"NGAY_CTU\", 'YYYY/MM/DD') <= '" + dtDenngay.Text_DateDatabaseType + "' ";
            }
           
            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                strwhere += " and \"MA_NVU\" = 'KB1.3' ";
            }
            // The account here is filtered on TK_CO, and the clause is added even when the box is
            // empty.
            strwhere = strwhere + " and \"TK_CO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_TK__MA_TK.Text.Trim()) + "'";

            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and \"NVON_CO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_NVON__MA_NVON.Text.Trim()) + "'";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and \"CHUONG_CO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_CHUONG__MA_CHUONG.Text.Trim()) + "'";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  \"LOAIKHOAN_CO\" in (" + strwhereLK() + ")";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                strwhere = strwhere + " and  \"DUAN_CO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_DUAN__MA_DUAN.Text.Trim()) + "'";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                // The same two-way KMCP match as on the debit side, applied to KMCP_CO.
                strwhere = strwhere + " and ( \"KMCP_CO\" ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "'";
                strwhere = strwhere + " or \"KMCP_CO\" in (select \"MA_KMCP\" from \"DM_KMCP\" where \"SPLITS\" = false and \"PARENT\"  ~ '" + IFS2008_Util.CSupportMethod.convertStSearchV2(txtDM_KMCP__MA_KMCP.Text.Trim()) + "') )";
            }
            return strwhere;
        }
        #endregion
        #endregion
    }
}
