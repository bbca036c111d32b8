/*
 * Fills the dgr grid for the year in m_strNamBC and loads the side tables the form keeps in
 * tblFilter_No1, tblFilter_Co, tblFilter_No_TTKB_DCHINH and tblFilter_Co_TTKB_DCHINH. When
 * rd_SLGOC is checked the rows come from the VW_SLGOC view; otherwise they come from SODU_DKY,
 * reshaped into the same column layout. The action string passed to binGrid decides whether the
 * print group is enabled and whether the filter narrows to one SO_BKKB number. setDate reads
 * NGAY_TTKB for that same number, taken from getSoBKFromDgr. SaveDIEUKIEN_LOC packs the filter
 * controls into one '@'-separated string.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.ServiceProcess;
using TelbeLio;
using CrystalDecisions.CrystalReports.Engine;
using IFS2008_Util;
using BRISANEX;

namespace BRISANEX
{
    public partial class frmSLGOC : frmParent
    {
        /// <summary>
        /// Builds the where clause in stages, picks the source by rd_SLGOC, binds the result to
        /// dgr, then runs the extra queries for the side tables. Only the VW_SLGOC branch fills the
        /// two TTKB_DCHINH tables. Column hiding and setDgrPropeties run last, after the grid has
        /// its data.
        /// </summary>
        private void binGrid(string action)
        {
            // "themmoi" disables GroupBoxPrint; any other action string enables it.
            if (action.Equals("themmoi"))
            {
                GroupBoxPrint.Enabled = false;
            }
            else
            {
                GroupBoxPrint.Enabled = true;
            }
            ArrayList obColNotSum;
            // Starting from strwhere_no(" 1=1 ") lets each later condition be appended with a
            // leading " and ".
            string sWhere = strwhere_no(" 1=1 ");
          
            {
                // Keeps rows with an empty or null SO_BKKB, plus rows that have a SO_BKKB but
                // whose DUYET_TTKB is false.
                sWhere += @" and ( (""SO_BKKB"" ='' or ""SO_BKKB"" is null) or ((""SO_BKKB"" <> '' or ""SO_BKKB"" is not null) and ""DUYET_TTKB""=FALSE) ) ";
            }
            // In the VW_SLGOC path the rows are limited by a NGAY_CTU date range. In the SODU_DKY
            // path they are limited only by the NAM column. The to_date(to_char(...)) wrapper
            // drops the time of day, so a row late on the end day is still included.
            if (rd_SLGOC.Checked)

            {
                if (!dtTungay.isTextNull)
                {
                    sWhere = sWhere + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + dtTungay.Text_DateDatabaseType + "'";
                }
                else
                {
                    // With no start date the lower bound is '1/1/' followed by m_strNamBC, the
                    // first day of the report year.
                    sWhere = sWhere + @" and to_date(to_char(""NGAY_CTU"",'yyyy-mm-dd'),'yyyy-mm-dd') >= '1/1/" + m_strNamBC + "'";
                }
                if (!dtDenngay.isTextNull)
                {
                    sWhere = sWhere + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                    // With no end date the upper bound is today, written year/month/day with no
                    // zero padding. The same form is used again for CO_sWhere and COB_sWhere
                    // below.
                    sWhere += " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "'";

                }
                
            }
            else
            {
                sWhere = sWhere + @" and ""NAM"" = " + m_strNamBC;
            }
            // This action replaces sWhere outright, so the SO_BKKB status test and the date range
            // built above are dropped. It matches one SO_BKKB from getSoBKFromDgr within the
            // report year.
            if (action.Equals("chonbangkeculan1"))
            {
                // rd_List_SLGOC tests the year part of NGAY_CTU; otherwise the NAM column is
                // compared.
                if (rd_List_SLGOC.Checked)
                {
                    sWhere = " \"SO_BKKB\" = '" + getSoBKFromDgr() + "'" +
                              " and date_part('year', \"NGAY_CTU\") = " + m_strNamBC;
                }
                else
                {
                    sWhere = " \"SO_BKKB\" = '" + getSoBKFromDgr() + "'" +
                              " and \"NAM\" = " + m_strNamBC;
                }
                // When a NGAY_BKKB date is filled in, only rows with DUYET_TTKB true are kept for
                // that number.
                if (!dtSLGOC__NGAY_BKKB.isTextNull)
                {
                    sWhere += @" and ""DUYET_TTKB"" = TRUE ";
                }
            }
            DataTable objData;
            if (rd_SLGOC.Checked)
            {
                String CO_ARR = "";
                if (IFS.ConvertIFS.ToInt32(m_strNamBC) <= 2017)
                {
                    // The left joins on KMCP_NO and LOAIKHOAN_NO add PARENT and LOAI, which stay
                    // null for rows with no match. Da_Duyet starts as an empty text column, and
                    // the rows are ordered by NGAY_CTU.
                    CO_ARR = @" select ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"", ""MA_CTU"",""SO_CTU"",""NGAY_CTU"",""DIEN_GIAI"" ,""TK_NO"",""TK_CO"",""SO_TIEN"",""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"",'' as ""Da_Duyet"",""NVON_NO"", ""CHUONG_NO"",""LOAIKHOAN_NO"",""NTN_NO"",""KMCP_NO"",""CHUONG_CO"",""LOAIKHOAN_CO"",""NTN_CO"",""KMCP_CO"",""DTTH_CO"",""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"",""NGAY_BKKB"",""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"",""SO_HDON"",""NGAY_HDON"" from ""VW_SLGOC""  left join ""DM_KMCP"" on ""VW_SLGOC"".""KMCP_NO"" = ""DM_KMCP"".""MA_KMCP""  left join ""DM_LOAIKHOAN"" on ""VW_SLGOC"".""LOAIKHOAN_NO"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" where " + sWhere + "  order by \"NGAY_CTU\"";
                }
                else
                {
                    CO_ARR = @" select ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"", ""MA_CTU"",""SO_CTU"",""NGAY_CTU"",""DIEN_GIAI"" ,""TK_NO"",""TK_CO"",""SO_TIEN"",""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"",'' as ""Da_Duyet"",""NVON_NO"", ""CHUONG_NO"",""LOAIKHOAN_NO"",""NTN_NO"",""KMCP_NO"",""CHUONG_CO"",""LOAIKHOAN_CO"",""NTN_CO"",""KMCP_CO"",""DTTH_CO"",""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"",""NGAY_BKKB"",""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"",""SO_HDON"",""NGAY_HDON"" from ""VW_SLGOC""  left join ""DM_KMCP"" on ""VW_SLGOC"".""KMCP_NO"" = ""DM_KMCP"".""MA_KMCP""  left join ""DM_LOAIKHOAN"" on ""VW_SLGOC"".""LOAIKHOAN_NO"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" where " + sWhere + "  order by \"NGAY_CTU\"";
                }
                objData = m_getData.GetDataTableBySql(CO_ARR);

                // The lower bound here is always the first day of the report year; dtTungay is
                // ignored. Together with the conditions below, this loads approved rows whose
                // SO_BKKB comes before the current one.
                string CO_sWhere =  " to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + m_strNamBC + "/01/01'";
                if (!dtDenngay.isTextNull)
                {
                    CO_sWhere = CO_sWhere + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                    CO_sWhere += " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '"+ DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day +"'";
                }
                CO_sWhere +=
                    " and ((\"SO_BKKB\" <> '' or \"SO_BKKB\" is not null) and \"DUYET_TTKB\"=TRUE)  ";

                {
                    // SO_BKKB is converted with to_number under the '999999' mask and compared
                    // numerically. getSoBKFromDgr is inserted unquoted, so it must give digits.
                    CO_sWhere = CO_sWhere + @" and to_number(""SO_BKKB"",'999999') < " + getSoBKFromDgr() + " ";
                }
                tblFilter_No1 = new DataTable();
                // Same column list and joins as the grid query, but passed through strwhere_no and
                // ordered by MA_NVU.
                String core = "select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_no(CO_sWhere) + "  order by \"MA_NVU\"";
                tblFilter_No1 = m_getData.GetDataTableBySql(core);
                // Unlike CO_sWhere, this condition has no SO_BKKB or approval test, only the
                // year-start-to-end-date range.
                string COB_sWhere = " 1=1 ";
                COB_sWhere += " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') >= '" + m_strNamBC + "/1/1' ";
                if (!dtDenngay.isTextNull)
                {
                    COB_sWhere = COB_sWhere + " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + dtDenngay.Text_DateDatabaseType + "'";
                }
                else
                {
                     COB_sWhere += " and to_date(to_char(\"NGAY_CTU\",'yyyy-mm-dd'),'yyyy-mm-dd') <= '" + DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "'";
                }
                // Credit-side rows: TK_NO is forced null, and TK_CO comes from TKNB_CO when
                // present, else from TK_CO only if it starts with '008', else null. The joins use
                // KMCP_CO and LOAIKHOAN_CO in place of the debit columns, and the filter goes
                // through strwhere_NBco.
                string Cor_Ar = "select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,null as \"TK_NO\",(case when \"TKNB_CO\" is not null then \"TKNB_CO\" when \"TK_CO\" like '008%' then \"TK_CO\" end ) as \"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_CO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_CO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_NBco(COB_sWhere) + "  order by \"MA_NVU\"";
                tblFilter_Co = new DataTable();
                tblFilter_Co = m_getData.GetDataTableBySql(Cor_Ar);

                tblFilter_No_TTKB_DCHINH = new DataTable();
                // Both TTKB_DCHINH queries pass only "1=1" to their where builders, so no date or
                // year condition is added here.
                String nctd = "select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_no_TTKB_DCHINH("1=1") + "  order by \"MA_NVU\"";
                tblFilter_No_TTKB_DCHINH = m_getData.GetDataTableBySql(nctd);
                tblFilter_Co_TTKB_DCHINH = new DataTable();
                String cctd = "select \"PR_KEY\",\"SO_BKKB\",\"DUYET_TTKB\",\"NVTT_KBAC\",\"MA_NVU\", \"MA_CTU\",\"SO_CTU\",\"NGAY_CTU\",\"DIEN_GIAI\" ,\"TK_NO\",\"TK_CO\",\"SO_TIEN\",\"SO_LUONG\",\"DGIA_HANG\",\"CHUA_DUYET\",'' as \"Da_Duyet\",\"NVON_NO\", \"CHUONG_NO\",\"LOAIKHOAN_NO\",\"NTN_NO\",\"KMCP_NO\",\"CHUONG_CO\",\"LOAIKHOAN_CO\",\"NTN_CO\",\"KMCP_CO\",\"DTTH_CO\",\"NVON_CO\", \"DM_KMCP\".\"PARENT\",\"DM_LOAIKHOAN\".\"MA_LOAI\" as \"LOAI\",\"NGAY_BKKB\",\"NO_CO\",\"TMUC_KHAC\",\"TMUC_KHACCHUNG\",\"SO_HDON\",\"NGAY_HDON\" from \"VW_SLGOC\"  left join \"DM_KMCP\" on \"VW_SLGOC\".\"KMCP_NO\" = \"DM_KMCP\".\"MA_KMCP\"  left join \"DM_LOAIKHOAN\" on \"VW_SLGOC\".\"LOAIKHOAN_NO\" = \"DM_LOAIKHOAN\".\"MA_LOAIKHOAN\" where " + strwhere_co_TTKB_DCHINH("1=1") + "  order by \"MA_NVU\"";
                tblFilter_Co_TTKB_DCHINH = m_getData.GetDataTableBySql(cctd);

                // These four column names go to dgr.dataBinding together with objData.
                obColNotSum = new ArrayList();
                obColNotSum.Add("SO_TIEN");
                obColNotSum.Add("SO_LUONG");
                obColNotSum.Add("DGIA_HANG");
                obColNotSum.Add("CHUA_DUYET");

                dgr.dataBinding(objData, obColNotSum, true, true);
                // Hides the key, the lookup columns, the credit-side detail columns and the flag
                // columns, leaving the debit-side view.
                dgr.Columns["PR_KEY"].Visible = false;
                dgr.Columns["PARENT"].Visible = false;
                dgr.Columns["LOAI"].Visible = false;
                dgr.Columns["CHUONG_CO"].Visible = false;
                dgr.Columns["LOAIKHOAN_CO"].Visible = false;
                dgr.Columns["NTN_CO"].Visible = false;
                dgr.Columns["KMCP_CO"].Visible = false;
                dgr.Columns["DTTH_CO"].Visible = false;
                dgr.Columns["NVON_CO"].Visible = false;
                dgr.Columns["NO_CO"].Visible = false;
                dgr.Columns["CHUA_DUYET"].Visible = false;
                dgr.Columns["TMUC_KHAC"].Visible = false;
                dgr.Columns["TMUC_KHACCHUNG"].Visible = false;
                dgr.Columns["Da_Duyet"].HeaderText = "Đã duyệt";
                // TypeDecimal is set before the decimal columns and number formats are applied
                // below.
                dgr.TypeDecimal = m_strDecimal;
                dgr.addDecimalCol(dgr.Columns["CHUA_DUYET"].Index, 50,true);
                dgr.addDecimalCol(dgr.Columns["Da_Duyet"].Index, 50, true);
                dgr.setNumberFormat(dgr.Columns["SO_TIEN"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["SO_LUONG"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["DGIA_HANG"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["CHUA_DUYET"].Index, true, false, Convert.ToChar(seperator));
                dgr.setNumberFormat(dgr.Columns["Da_Duyet"].Index, true, false, Convert.ToChar(seperator));

                // binText runs only when the query returned at least one row.
                if (dgr.Rows.Count > 0)
                {
                    binText();
                }
            }
            else
            {
                // get sodu_doi ung
                string sql = @"select ""UNIQUEID"" AS ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"",NULL AS ""MA_CTU"",NULL AS ""SO_CTU"",('01/01/' || ""NAM"")::timestamp without time zone AS ""NGAY_CTU"",NULL AS ""DIEN_GIAI"" ,""MA_TK"" AS ""TK_NO"",NULL AS ""TK_CO"",""NO_DKY"" AS ""SO_TIEN"",""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"",'' as ""Da_Duyet"", ""MA_NVON"" AS ""NVON_NO"",""MA_CHUONG"" AS ""CHUONG_NO"",""SODU_DKY"".""MA_LOAIKHOAN"" AS ""LOAIKHOAN_NO"",""SODU_DKY"".""MA_NTN"" AS ""NTN_NO"",""SODU_DKY"".""MA_KMCP"" AS ""KMCP_NO"",NULL AS ""CHUONG_CO"",NULL AS ""LOAIKHOAN_CO"", NULL AS ""NTN_CO"", NULL AS ""KMCP_CO"",NULL AS ""DTTH_CO"",NULL AS ""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"",""NGAY_BKKB"",'N' AS ""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"",NULL AS ""SO_HDON"",NULL AS ""NGAY_HDON"" from ""SODU_DKY""  left join ""DM_KMCP"" on ""SODU_DKY"".""MA_KMCP"" = ""DM_KMCP"".""MA_KMCP""  left join ""DM_LOAIKHOAN"" on ""SODU_DKY"".""MA_LOAIKHOAN"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" where " + sWhere;
                // The query above maps SODU_DKY into the VW_SLGOC layout. UNIQUEID becomes PR_KEY,
                // NGAY_CTU becomes 1 January of NAM, MA_TK becomes TK_NO and NO_DKY becomes
                // SO_TIEN. NO_CO is fixed at 'N' and the credit fields are null, so the grid setup
                // that follows applies to the same column names.
                objData = m_getData.GetDataTableBySql(sql);
                obColNotSum = new ArrayList();
                obColNotSum.Add("NO_DKY");

                dgr.dataBinding(objData, obColNotSum, true, true);

                //show cac truong de nhap don vi giao dich
                string strTK = IFS2008_Util.CSupportMethod.convertStSearch(txtSLGOC__TK_NO.Text.Trim());
                // One query returns one row of five booleans. Each is true when at least one DM_TK
                // account in strTK has the matching flag (DM_DUAN, DM_KMCP, DM_NVON, DM_CHUONG,
                // DM_LOAIKHOAN) set. strTK is the TK_NO box text after convertStSearch, placed
                // inside IN (...).
                string strSQL_Dieukien = "SELECT "
                                       + "(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strTK + ") AND \"DM_DUAN\" = true) AS \"DUAN_NO\","
                                       + "(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strTK + ") AND \"DM_KMCP\" = true) AS \"KMCP_NO\","
                                       + "(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strTK + ") AND \"DM_NVON\" = true) AS \"NVON_NO\","
                                       + "(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strTK + ") AND \"DM_CHUONG\" = true) AS \"CHUONG_NO\","
                                       + "(SELECT COUNT('') > 0 FROM \"DM_TK\" WHERE \"MA_TK\" IN (" + strTK + ") AND \"DM_LOAIKHOAN\" = true) AS \"LOAIKHOAN_NO\"";
                DataTable objDataT = m_getData.GetDataTableBySql(strSQL_Dieukien);
                // Each boolean shows or hides the grid column of the same name; a name with no
                // grid column is skipped. For example, if only DM_KMCP is true for the entered
                // accounts, KMCP_NO shows while NVON_NO, CHUONG_NO and LOAIKHOAN_NO are hidden.
                foreach (DataColumn column in objDataT.Columns)
                {
                    foreach (DataRow rowRef in objDataT.Rows)
                    {
                        if (dgr.Columns.Contains(column.ColumnName))
                        {
                            dgr.Columns[column.ColumnName].Visible = Convert.ToBoolean(rowRef[column]);
                        }
                    }
                }
                // PR_KEY is hidden after the loop, so no flag can make it visible.
                dgr.Columns["PR_KEY"].Visible = false;
            
                // Approved SODU_DKY rows whose SO_BKKB comes before the current number. No year
                // condition is added here beyond what strwhere_no supplies.
                string sWhereNo = " 1 =1";
                sWhereNo += " and ((\"SO_BKKB\" <> '' or \"SO_BKKB\" is not null) and \"DUYET_TTKB\"=TRUE)  ";
                    sWhereNo = sWhereNo + @" and to_number(""SO_BKKB"",'999999') < " + getSoBKFromDgr() + " ";
                tblFilter_No1 = new DataTable();
                string NOr = @"select ""UNIQUEID"" AS ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"",NULL AS ""MA_CTU"",NULL AS ""SO_CTU"",('01/01/' || ""NAM"")::timestamp without time zone AS ""NGAY_CTU"",NULL AS ""DIEN_GIAI"" ,""MA_TK"" AS ""TK_NO"",NULL AS ""TK_CO"",""NO_DKY"" AS ""SO_TIEN"",""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"",'' as ""Da_Duyet"", ""MA_NVON"" AS ""NVON_NO"",""MA_CHUONG"" AS ""CHUONG_NO"",""SODU_DKY"".""MA_LOAIKHOAN"" AS ""LOAIKHOAN_NO"",""SODU_DKY"".""MA_NTN"" AS ""NTN_NO"",""SODU_DKY"".""MA_KMCP"" AS ""KMCP_NO"",NULL AS ""CHUONG_CO"",NULL AS ""LOAIKHOAN_CO"", NULL AS ""NTN_CO"", NULL AS ""KMCP_CO"",NULL AS ""DTTH_CO"",NULL AS ""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"",""NGAY_BKKB"",'N' AS ""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"",NULL AS ""SO_HDON"",NULL AS ""NGAY_HDON"" from ""SODU_DKY""  left join ""DM_KMCP"" on ""SODU_DKY"".""MA_KMCP"" = ""DM_KMCP"".""MA_KMCP""  left join ""DM_LOAIKHOAN"" on ""SODU_DKY"".""MA_LOAIKHOAN"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" where " + strwhere_no(sWhereNo) + "  order by \"MA_NVU\"";
                tblFilter_No1 = m_getData.GetDataTableBySql(NOr);
                string sWhereCo = " 1=1 ";
                // Credit-side SODU_DKY rows: CO_DKY becomes SO_TIEN, NO_CO is fixed at 'C', the
                // credit fields are filled and the debit ones are null. The only filter is what
                // strwhere_co adds to " 1=1 ".
                string DUOI = @"select ""UNIQUEID"" AS ""PR_KEY"",""SO_BKKB"",""DUYET_TTKB"",""NVTT_KBAC"",""MA_NVU"",NULL AS ""MA_CTU"",NULL AS ""SO_CTU"",('01/01/' || ""NAM"")::timestamp without time zone AS ""NGAY_CTU"",NULL AS ""DIEN_GIAI"" ,""MA_TK"" AS ""TK_CO"",NULL AS ""TK_CO"",""CO_DKY"" AS ""SO_TIEN"",""SO_LUONG"",""DGIA_HANG"",""CHUA_DUYET"",'' as ""Da_Duyet"", NULL AS ""NVON_NO"",NULL AS ""CHUONG_NO"",NULL AS ""LOAIKHOAN_NO"",NULL AS ""NTN_NO"",NULL AS ""KMCP_NO"",""MA_CHUONG"" AS ""CHUONG_CO"",""SODU_DKY"".""MA_LOAIKHOAN"" AS ""LOAIKHOAN_CO"", ""SODU_DKY"".""MA_NTN"" AS ""NTN_CO"", ""SODU_DKY"".""MA_KMCP"" AS ""KMCP_CO"",""MA_DTTH"" AS ""DTTH_CO"",""MA_NVON"" AS ""NVON_CO"", ""DM_KMCP"".""PARENT"",""DM_LOAIKHOAN"".""MA_LOAI"" as ""LOAI"",""NGAY_BKKB"",'C' AS ""NO_CO"",""TMUC_KHAC"",""TMUC_KHACCHUNG"",NULL AS ""SO_HDON"",NULL AS ""NGAY_HDON"" from ""SODU_DKY""  left join ""DM_KMCP"" on ""SODU_DKY"".""MA_KMCP"" = ""DM_KMCP"".""MA_KMCP""  left join ""DM_LOAIKHOAN"" on ""SODU_DKY"".""MA_LOAIKHOAN"" = ""DM_LOAIKHOAN"".""MA_LOAIKHOAN"" where " + strwhere_co(sWhereCo) + "  order by \"MA_NVU\"";
                tblFilter_Co = new DataTable();
                tblFilter_Co = m_getData.GetDataTableBySql(DUOI);
            }
            // These three columns are hidden in both branches.
            dgr.Columns["SO_BKKB"].Visible = false;
            dgr.Columns["NGAY_BKKB"].Visible = false;
            dgr.Columns["NVTT_KBAC"].Visible = false;

            if (dgr.Rows.Count > 0)
            {
                // The current cell is moved only when there are rows, since an empty grid has no
                // cell to select.
                dgr.selectNextCell(2, 0);
            }
            setDgrPropeties();
        }

        /// <summary>
        /// Reads NGAY_TTKB for the current SO_BKKB from the table in table_name. The first row
        /// found is used (limit 1 with no order). rd_List_SODU matches the NAM column, while the
        /// default matches the year of NGAY_CTU.
        /// </summary>
        private void setDate()
        {
            string sqlCau = " select \"NGAY_TTKB\" from \"" + table_name + "\" " +
                                "where \"SO_BKKB\" = '" + getSoBKFromDgr() + "' " +
                                "and date_part('year', \"NGAY_CTU\") = " + m_strNamBC + "  limit 1 ";
            if (rd_List_SODU.Checked)
            {
                sqlCau = " select \"NGAY_TTKB\" from \"" + table_name + "\" " +
                                "where \"SO_BKKB\" = '" + getSoBKFromDgr() + "' " +
                                "and \"NAM\" = " + m_strNamBC + "  limit 1 ";
            }

            ArrayList obArrayList = m_getData.GetColAsArrayList(sqlCau);
            // Covers a null list, an empty list, a null entry and a DBNull entry, whose ToString
            // is empty. Only a real value reaches Convert.ToDateTime.
            if (obArrayList != null && obArrayList.Count > 0 && obArrayList[0] != null && !obArrayList[0].ToString().Equals(""))
            {
                dtSLGOC_NGAY_TTKB.Date_DatabaseType = Convert.ToDateTime(obArrayList[0]);
            }
            else
            {
                // When no date is found, the control is told not to show its default date; its
                // value is not set here.
                dtSLGOC_NGAY_TTKB.displayDateDefault = false;
            }
        }

        /// <summary>
        /// Returns thirteen fields in fixed order, each followed by '@'. An empty control
        /// contributes "-". Meaning comes only from position, so adding or moving a field shifts
        /// every field after it.
        /// </summary>
        private string SaveDIEUKIEN_LOC()
        {
            string truyen = "";
            if (!dtSLGOC__NGAY_BKKB.isTextNull)
            {
                // The three date fields write the control's displayed Text, not the
                // database-format text used in binGrid.
                truyen += dtSLGOC__NGAY_BKKB.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (!dtTungay.isTextNull)
            {
                truyen += dtTungay.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (!dtDenngay.isTextNull)
            {
                truyen += dtDenngay.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            // Each text field is tested on its trimmed length but written untrimmed, so
            // surrounding spaces are kept in the saved value.
            if (txtNVU__TEN_NVU.Text.Trim().Length > 0)
            {
                truyen += txtNVU__TEN_NVU.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_TK__MA_TK.Text.Trim().Length > 0)
            {
                truyen += txtDM_TK__MA_TK.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtSLGOC__TK_NO.Text.Trim().Length > 0)
            {
                truyen += txtSLGOC__TK_NO.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_NVON__MA_NVON.Text.Trim().Length > 0)
            {
                truyen += txtDM_NVON__MA_NVON.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_CHUONG__MA_CHUONG.Text.Trim().Length > 0)
            {
                truyen += txtDM_CHUONG__MA_CHUONG.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text.Trim().Length > 0)
            {
                truyen += txtDM_LOAIKHOAN__MA_LOAIKHOAN.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_DUAN__MA_DUAN.Text.Trim().Length > 0)
            {
                truyen += txtDM_DUAN__MA_DUAN.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            if (txtDM_KMCP__MA_KMCP.Text.Trim().Length > 0)
            {
                truyen += txtDM_KMCP__MA_KMCP.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            // Here the untrimmed text is tested and the trimmed text is written. Text made only of
            // spaces therefore gives an empty field rather than "-".
            if (txtDiengiai.Text.Length > 0)
            {
                truyen += txtDiengiai.Text.Trim() + "@";
            }
            else
            {
                truyen += "-@";
            }
            // The last field, MA_NVU_NOPTRA, also ends with '@', so the string always ends in '@'.
            if (txtMA_NVU_NOPTRA.Text.Trim().Length > 0)
            {
                truyen += txtMA_NVU_NOPTRA.Text + "@";
            }
            else
            {
                truyen += "-@";
            }
            return truyen;
        }
    }
}
