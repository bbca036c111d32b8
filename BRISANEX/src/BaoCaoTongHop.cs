/*
 * Gathers the rows of several tables from a unit's own PostgreSQL database into the THBCQTTC2018
 * database, using dblink calls sent over connections derived from frmParent's connection strings.
 * DoWork fixes the order of work. First, InitVariables derives the connection strings and creates
 * the static CGetData/CUpdateData helpers. Next, DropConstraint removes primary and foreign keys
 * from the target tables. Then CopyDataToDataBaseBCTH deletes each unit's old rows, writes the
 * unit code into a MA_DONVI column of every source row, and inserts those rows into the target.
 * The static helpers IsExistTable and QuerySQL read the static fields, so InitVariables must have
 * run before either is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using TelbeLio;
namespace BRISANEX
{
    /// <summary>
    /// All connection state lives in static fields, so every instance shares the database name and
    /// helpers set by the most recent InitVariables call, and any instance's call replaces them for
    /// all others.
    /// </summary>
    public class BaoCaoTongHop
    {
        /// <summary>
        /// Name of the unit database, cut out of frmParent.m_strCon. InitVariables uses it as the
        /// text to swap for THBCQTTC2018, and GetListDB uses it to select the unit rows.
        /// </summary>
        private static String database = null;
        /// <summary>
        /// Copy of m_strCon with the unit database name swapped for THBCQTTC2018; getdata and
        /// updatedata use it, so inserts, constraint lookups and every dblink call start from that
        /// database.
        /// </summary>
        private static String connect = null;
        /// <summary>
        /// System connection string with the same swap applied; only getdataSYS uses it, for the
        /// DONVI/DM_DB lookup in GetListDB.
        /// </summary>
        private static String connectDBSYS = null;
        /// <summary>
        /// Reader on the system connection; null until InitVariables runs.
        /// </summary>
        private static CGetData getdataSYS = null;
        /// <summary>
        /// Writer on the system connection, created by InitVariables alongside the others.
        /// </summary>
        private static CUpdateData updatedataSYS = null;
        /// <summary>
        /// Reader on the THBCQTTC2018 connection, used by GetListConstraint and IsExistTable; null
        /// until InitVariables runs, so the static IsExistTable depends on that call.
        /// </summary>
        private static CGetData getdata = null;
        /// <summary>
        /// Writer on the THBCQTTC2018 connection that executes every insert, constraint drop and
        /// wrapped dblink statement; null until InitVariables runs.
        /// </summary>
        private static CUpdateData updatedata = null;
        // Xac dinh table nguon de copy du lieu vao TH BCQTTC
        public static string[] arrListTableCopy = {
            "SLGOC","SODU_DKY","DC_SODUDKY","CTU_DT02","CTU_DT01"};

        // Dinh nghia cac table can hoan tat update
        public static string[] arrDSBangXoaConstraint = {
            "SLGOC","SODU_DKY","DC_SODUDKY","CTU_DT02","CTU_DT01"};

        /// <summary>
        /// Order matters here. The helpers must exist before DropConstraint queries anything, and
        /// keys are dropped before rows are inserted so that rows from different units that share
        /// primary-key values can sit side by side in the target tables. Failures to drop a
        /// constraint are caught one by one, but an exception from a copy step leaves this method
        /// and reaches the caller.
        /// </summary>
        public void DoWork()
        {
            // Sets the static fields; XoaDuLieuDonVi calls this again later, which rebuilds the
            // same helpers from the same strings.
            InitVariables();
            // Runs before any delete or insert so the target tables no longer enforce the keys
            // during the copy.
            DropConstraint();
            // Deletes old rows for the unit, then copies the fresh ones.
            CopyDataToDataBaseBCTH();
        }
        
        /// <summary>
        /// Derives every connection from frmParent.m_strCon. Its second ';'-separated part must be
        /// a key=value pair whose value is the database name, and its fifth part holds the port
        /// that GetPort reads.
        /// </summary>
        private void InitVariables()
        {
            // Takes the second ';' part and the text after its first '='. For
            // "Host=h;Database=unitA;…", the split yields "Database=unitA" and then "unitA".
            database = frmParent.m_strCon.Split(';')[1].Split('=')[1];
            // Replace swaps every occurrence of the name, not only the database entry. A name that
            // also appears in another part of the string, such as a user name, is changed there as
            // well.
            connect = frmParent.m_strCon.Replace(database, "THBCQTTC2018");
            // The system string gets the same substring swap, so it must contain the same unit
            // database name for the swap to take effect.
            connectDBSYS = frmParent.m_strConDBSYS.Replace(database, "THBCQTTC2018");
            // The SYS helpers read the system catalog tables DONVI and DM_DB.
            getdataSYS = new CGetData(connectDBSYS);
            updatedataSYS = new CUpdateData(connectDBSYS);
            // These helpers on the THBCQTTC2018 connection are what the static methods below use.
            getdata = new CGetData(connect);
            updatedata = new CUpdateData(connect);
            // Resets both public arrays to the same five tables on every call, which overwrites
            // any change a caller made to them before the run.
            arrListTableCopy = new string[] { "SLGOC", "SODU_DKY", "DC_SODUDKY", "CTU_DT02", "CTU_DT01" };
            // DropConstraint walks this list, and the copy steps walk arrListTableCopy; both hold
            // the same names.
            arrDSBangXoaConstraint = new string[] { "SLGOC", "SODU_DKY", "DC_SODUDKY", "CTU_DT02", "CTU_DT01" };
        }

        /// <summary>
        /// Hàm cât dữ liệu cũ trước khi cập nhập dữ liệu mới
        /// </summary>
        public bool XoaDuLieuDonVi(DataTable dtCheck)
        {
            // Removes, inside THBCQTTC2018, the rows of each unit listed in dtCheck from every
            // table in arrListTableCopy. The first exception of any kind ends the loops and yields
            // false. Examples are a missing MA_DONVI column in dtCheck, a bad port, or a failed
            // dblink call. Deletes already run before that point have been sent.
            try
            {
                // Rebuilds the static helpers so the method also works when called directly,
                // without DoWork.
                InitVariables();
                // An empty dtCheck runs no statements, and the method returns true.
                foreach (DataRow dr in dtCheck.Rows)
                {
                    foreach (string tablename in arrListTableCopy)
                    {
                        // The unit code is read again for each table, with the same value; a
                        // DBNull cell gives an empty string, which would then match rows whose
                        // MA_DONVI is empty.
                        string madv = dr["MA_DONVI"].ToString();
                        // Source and target are on the same server, reached on the port taken from
                        // the connection string.
                        string port = GetPort();
                        // Only tables that already have a MA_DONVI column in THBCQTTC2018 are
                        // cleared. On a first run the column may be absent, because AddColumnDONVI
                        // adds it later, and the delete is skipped for that table.
                        if (IsExistTable("THBCQTTC2018", port, tablename, "MA_DONVI"))
                        {
                            // The statement is later placed inside a single-quoted dblink literal,
                            // so its own quotes are written doubled, and a quote inside the unit
                            // code becomes four quotes (two levels of doubling). For madv O'K the
                            // text reads ''O''''K'' here. The outer literal turns it into 'O''K',
                            // and the remote server then reads O'K.
                            string _lstsql = "delete from \"" + tablename + "\" where \"MA_DONVI\" = ''" + madv.Replace("'", "''''") + "'';";
                            // Sent through QuerySQL, which wraps it in a dblink call aimed at
                            // THBCQTTC2018 itself.
                            QuerySQL("THBCQTTC2018", port, _lstsql);
                        }                        
                    }
                }
            }
            catch
            {
                // The caller only sees false; the exception detail is dropped.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copy toan bo du lieu cac don vi vao Tong Hop
        /// </summary>
        private void CopyDataToDataBaseBCTH()
        {
            // Xóa hết dữ liệu cũ trong TH BCQTTC
            if (!XoaDuLieuDonVi(GetListDB()))
            {
                // When any delete fails, the run stops here, so no rows are inserted after a
                // failed delete. The dialog is the only report, and the method returns normally.
                alert.showDialog("Lỗi xóa dữ liệu cũ!", alertStyle.red);
                return;
            }

            // GetListDB is queried again instead of reusing the table given to the delete step.
            // Because it keeps only rows whose TEN_DB equals the current database name, this loop
            // covers just the unit rows mapped to that one database.
            foreach (DataRow drDonVi in GetListDB().Rows)
            {
                // For each table there are three steps in a fixed order: make sure the source has
                // MA_DONVI and fill it, make sure the target has MA_DONVI, then copy.
                foreach (string tablecopy in arrListTableCopy)
                {
                    string madv = drDonVi["MA_DONVI"].ToString();
                    // TEN_DB names the unit database that the dblink calls connect to.
                    string dbname = drDonVi["TEN_DB"].ToString();

                    // Re-read each time from m_strCon; it is the same value on every pass.
                    string port = GetPort();

                    // Gives the source table a MA_DONVI column when missing, then overwrites that
                    // column with this unit's code in every source row, so the copied rows carry
                    // the unit code.
                    AddColumnDONVI(madv, dbname, port, tablecopy);

                    // For the target database, AddColumnDONVI only adds the column when absent;
                    // its name check skips the foreign-key drop and the row update there.
                    AddColumnDONVI(madv, "THBCQTTC2018", port, tablecopy);

                    // Runs last because the source rows must already hold MA_DONVI when the remote
                    // SELECT * reads them.
                    QueryCopySQL(dbname, port, tablecopy);
                }
            }
        }

        /// <summary>
        /// Pulls every row of one table from the unit database through dblink and inserts the rows
        /// into the same-named table in THBCQTTC2018 using updatedata. dblink needs a column
        /// definition list for the remote SELECT *, which GetSourceTable supplies. dblink matches
        /// remote columns to that list by position, and the insert has no column list, so it also
        /// matches the target table by position. All three column orders must therefore agree.
        /// </summary>
        private void QueryCopySQL(String tendb, String port, String table)
        {
            // For table CTU_DT02 in database unitA on port 5432, the text reads: insert into
            // "CTU_DT02" select * from dblink('dbname=unitA port=5432 host=localhost …', 'SELECT *
            // FROM "CTU_DT02"') AS "ABC" (definition list). The doubled quotes keep the password
            // quoted inside the connection literal.
            string strSQL = "insert into \"" + table + "\""
            + " select * from dblink('dbname=" + tendb + " port=" + port + " host=localhost user=sa password=''YOUR_DB_PASSWORD''', 'SELECT * FROM \"" + table + "\"') AS \"ABC\""
            + " (" + GetSourceTable(tendb, table) + ")";
            // Not wrapped in try/catch here, so a failed insert propagates through
            // CopyDataToDataBaseBCTH to DoWork's caller, and the tables that follow are not
            // copied.
            updatedata.ExcuteNonQuery2(strSQL, CommandType.Text, null, null, null);
        }

        /// <summary>
        /// Drops, in THBCQTTC2018, every primary and foreign key that GetListConstraint finds on
        /// the tables in arrDSBangXoaConstraint. A table with no such constraints returns no rows,
        /// so a second run issues no statements for it.
        /// </summary>
        private void DropConstraint()
        {
            // Walks arrDSBangXoaConstraint, which InitVariables has just reset to the five copied
            // tables.
            foreach (String table in arrDSBangXoaConstraint)
            {
                // Each row carries table_name and constraint_name from
                // information_schema.table_constraints.
                foreach (DataRow dr in GetListConstraint(table).Rows)
                {
                    try
                    {
                        // IF EXISTS avoids an error when the constraint is already gone by the
                        // time the statement runs. Both names are double-quoted so their exact
                        // case is kept.
                        string strSQL = "alter table \"" + dr["table_name"].ToString() + "\" drop constraint IF EXISTS \"" + dr["constraint_name"].ToString() + "\";";
                        // Runs through updatedata, on the THBCQTTC2018 connection that the
                        // constraint list came from.
                        updatedata.ExcuteNonQuery2(strSQL, CommandType.Text, null, null, null);
                    }
                catch (Exception ex)
                    {
                        // A failed drop is shown with the full exception text, and the loop moves
                        // on to the next constraint, so DoWork still reaches the copy step even if
                        // some keys remain.
                        alert.showDialog("Lỗi xóa constraint!" + ex.ToString(), alertStyle.red);
                    }
                }
            }
        }

        /// <summary>
        /// Reads information_schema through getdata, so it lists constraints of THBCQTTC2018 only.
        /// Only PRIMARY KEY and FOREIGN KEY rows are returned; UNIQUE and CHECK constraints are
        /// left alone. The table name is placed between single quotes as is, so it must not contain
        /// a quote. The match is case-sensitive, in line with the quoted upper-case names used
        /// elsewhere.
        /// </summary>
        private DataTable GetListConstraint(string table)
        {
            String strSQL = "select table_name, constraint_name from information_schema.table_constraints " +
                " WHERE constraint_type in ('PRIMARY KEY', 'FOREIGN KEY') and table_name in ('" + table + "') order by table_name desc;";
            // One row per constraint; the descending sort has little effect because the IN list
            // names a single table.
            return getdata.GetDataTableBySql(strSQL);
        }

        /// <summary>
        /// Joins DONVI with DM_DB in the system database to map database names to unit codes.
        /// Because TEN_DB must equal the current database name, only rows for that database come
        /// back. When the current database is THBCQTTC2018 or IFS2008, the other two conditions
        /// exclude it, the result is empty, and both the delete and the copy steps do nothing.
        /// </summary>
        private DataTable GetListDB()
        {
            // The database name is the only value spliced into this statement; its quotes are
            // doubled once, because this SQL is sent directly rather than through dblink.
            string sql = "select \"TEN_DB\", \"DONVI\".\"MA_DONVI\" from \"DONVI\", \"DM_DB\" where \"DONVI\".\"MA_DONVI\" = \"DM_DB\".\"MA_DONVI\" " +
                "and \"TEN_DB\" <> 'THBCQTTC2018' and \"TEN_DB\" <> 'IFS2008' and \"TEN_DB\" = '" + database.Replace("'", "''") + "';";
            // Read through getdataSYS, so the lookup runs against the system database.
            return getdataSYS.GetDataTableBySql(sql);
        }

        /// <summary>
        /// Prepares a table's MA_DONVI column in the database tendb, running each statement there
        /// through QuerySQL. A column added by ALTER TABLE ADD COLUMN goes at the end of the table.
        /// That is why GetSourceTable appends a varchar(20) MA_DONVI definition last when a list
        /// lacks one, with the same type used here.
        /// </summary>
        private void AddColumnDONVI(String madv, String tendb, String port, String table)
        {
            string strSQL = "";
            // IsExistTable tests for the MA_DONVI column, not the table, so the ADD COLUMN runs
            // only when the column is missing and a second run does not fail on it.
            if (!IsExistTable(tendb, port, table, "MA_DONVI"))
            {
                strSQL = "ALTER TABLE \"" + table + "\" ADD COLUMN \"MA_DONVI\" character varying(20);";
                QuerySQL(tendb, port, strSQL);
            }

            // Only the unit database gets the key drop and row update; the target database gets
            // the column and nothing else.
            if (tendb != "THBCQTTC2018")
            {
                // The dropped name follows PostgreSQL's default naming for a foreign key on
                // MA_DONVI (table_column_fkey). With IF EXISTS, tables without such a key are
                // unaffected.
                strSQL = "alter table \"" + table + "\" drop constraint if exists \"" + table + "_MA_DONVI_fkey\";";
                QuerySQL(tendb, port, strSQL);

                // There is no WHERE clause, so every row of the unit table is set to madv,
                // overwriting any value already there. As in XoaDuLieuDonVi, the quotes around the
                // code and inside it are doubled for two levels of quoting.
                strSQL = "update \"" + table + "\" set \"MA_DONVI\" = ''" + madv.Replace("'", "''''") + "''";
                QuerySQL(tendb, port, strSQL);
            }
        }

        /// <summary>
        /// Answers whether the given column exists on the given table in database tendb. It queries
        /// that database's information_schema.columns through dblink from the THBCQTTC2018
        /// connection and returns true when at least one row comes back. Needs getdata, which
        /// InitVariables creates.
        /// </summary>
        public static bool IsExistTable(String tendb, String port, String table, String column)
        {
            // The inner query's quotes are written doubled because it becomes a quoted literal in
            // strSQL2. table, column and tendb are spliced in as they are, so none of them may
            // contain a single quote.
            string strSQL = "SELECT table_catalog FROM information_schema.columns" +
            " WHERE table_name = ''" + table + "'' and column_name = ''" + column + "'' and table_catalog = ''" + tendb + "''";

            // dblink needs the definition list to type the returned table_catalog column; the
            // alias "ABC" only names the row source.
            string strSQL2 = "select* from dblink('dbname=" + tendb + " port = " + port + " host = localhost user = sa password = ''YOUR_DB_PASSWORD''', '" + strSQL + "') as \"ABC\"(\"table_catalog\" character varying(20) COLLATE pg_catalog.\"default\");";
            // Only the row count matters. Zero rows means the column (or the table) is absent from
            // that catalog.
            if (getdata.GetColAsArrayList(strSQL2).Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs a statement in database tendb by wrapping it in a SELECT over dblink and executing
        /// that through updatedata. The caller must already have doubled every single quote in sql,
        /// since the statement sits inside a quoted literal. The alias tt(updated text) gives the
        /// result the single text column that dblink requires a definition for.
        /// </summary>
        public static void QuerySQL(String tendb, String port, String sql)
        {
            string strSQL = "select* from dblink('dbname=" + tendb + " port = " + port + " host = localhost user = sa password = ''YOUR_DB_PASSWORD''', '" +
            sql + "') tt(updated text);";
            // Any error from the remote statement surfaces as an exception from this call, which
            // XoaDuLieuDonVi catches and the copy path does not.
            updatedata.ExcuteNonQuery2(strSQL, CommandType.Text, null, null, null);
        }

        /// <summary>
        /// Reads the fifth ';'-separated part of m_strCon and returns the text after its first '='.
        /// For "a;b;c;d;Port=5432" it returns "5432". The port is found by position, not by key. A
        /// string with fewer than five parts throws IndexOutOfRangeException.
        /// </summary>
        public static string GetPort()
        {
            return frmParent.m_strCon.Split(';')[4].Split('=')[1];
        }

        /// <summary>
        /// Returns the dblink column definition list for a table name. The match is exact and
        /// case-sensitive. A name missing from the switch leaves rs empty, so the result is just
        /// the appended MA_DONVI definition, starting with a comma.
        /// </summary>
        private string GetSourceTable(String tendb, String tableName)
        {
            String rs = "";
            // Twelve names are handled; arrListTableCopy currently uses only the five data tables
            // (SLGOC, SODU_DKY, DC_SODUDKY, CTU_DT02, CTU_DT01). The DM_ and CTKT lists come into
            // play only if those names are added to the copy list.
            switch (tableName)
            {
                case "DM_CHUONG":
                    rs = dm_chuong;
                    break;
                case "DM_CLK":
                    rs = dm_clk;
                    break;
                case "DM_DTTH":
                    rs = dm_dtth;
                    break;
                case "DM_LOAIKHOAN":
                    rs = dm_loaikhoan;
                    break;
                case "DM_TK":
                    rs = dm_tk;
                    break;
                case "CTKT":
                    rs = ctkt;
                    break;
                case "CTKT_NN":
                    rs = ctkt_nn;
                    break;
                case "CTU_DT01":
                    rs = ctu_dt01;
                    break;
                case "CTU_DT02":
                    rs = ctu_dt02;
                    break;
                case "DC_SODUDKY":
                    rs = dc_sodudky;
                    break;
                case "SLGOC":
                    rs = slgoc;
                    break;
                case "SODU_DKY":
                    rs = sodu_dky;
                    break;
            }

            // Substring test. Lists that already declare MA_DONVI (CTKT, CTU_DT01, DC_SODUDKY,
            // SLGOC, SODU_DKY) are returned as they are. The others, including CTU_DT02 and every
            // DM_ list, get a varchar(20) MA_DONVI at the end, lining up with the column that
            // AddColumnDONVI appends.
            if (rs.Contains("MA_DONVI") == false)
            {
                // The appended definition uses the same varchar(20) type as the ALTER TABLE in
                // AddColumnDONVI.
                rs += ",\"MA_DONVI\" character varying(20) COLLATE pg_catalog.\"default\"";
            }
            return rs;
        }

        /// <summary>
        /// Definition list for DM_CHUONG. It has no MA_DONVI, so one is appended. As with every
        /// list here, names, order and types must follow the remote table's columns, because dblink
        /// maps them by position.
        /// </summary>
        string dm_chuong = " \"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"TEN_CHUONG\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NAME\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"SPLITS\" boolean ," +
            "\"READONLY\" boolean ," +
            "\"CAP_NGANSACH\" character varying(200) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for DM_CLK, ending with MA_CLK. It lacks MA_DONVI, so GetSourceTable
        /// appends it after MA_CLK.
        /// </summary>
        string dm_clk = "\"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"TEN_CLK\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NAME\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"SPLITS\" boolean ," +
            "\"READONLY\" boolean ," +
            "\"MA_CLK\" character varying(30) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for DM_DTTH, mostly numeric(15,2) amount columns plus dates, flags and a
        /// PARENT code. No MA_DONVI, so one is appended.
        /// </summary>
        string dm_dtth = "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"TEN_DTTH\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NAME\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"MA_NHOM\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_SANPHAM\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DMUC_NLVL\" numeric(15,2)," +
            "\"DMUC_TLG\" numeric(15,2)," +
            "\"DMUC_LDG\" numeric(15,2)," +
            "\"TY_LE\" numeric(15,2)," +
            "\"HE_SO\" numeric(15,2)," +
            "\"CONG_TTE01\" numeric(15,2)," +
            "\"CONG_TTE02\" numeric(15,2)," +
            "\"CONG_TTE03\" numeric(15,2)," +
            "\"CONG_TTE04\" numeric(15,2)," +
            "\"CONG_TTE05\" numeric(15,2)," +
            "\"CONG_TTE06\" numeric(15,2)," +
            "\"CONG_TTE07\" numeric(15,2)," +
            "\"CONG_TTE08\" numeric(15,2)," +
            "\"CONG_TTE09\" numeric(15, 2)," +
            "\"CONG_TTE10\" numeric(15, 2)," +
            "\"CONG_TTE11\" numeric(15,2)," +
            "\"CONG_TTE12\" numeric(15, 2)," +
            "\"CONG_TRINH\" boolean ," +
            "\"NGAY_BDAU\" timestamp without time zone," +
            "\"NGAY_KTHUC\" timestamp without time zone," +
            "\"DU_TOAN\" integer," +
            "\"SPLITS\" boolean ," +
            "\"READONLY\" boolean ," +
            "\"MATK_LQ\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"PARENT\" character varying(20) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for DM_LOAIKHOAN, ending with MA_LOAI. No MA_DONVI, so one is appended.
        /// </summary>
        string dm_loaikhoan = "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"TEN_LOAIKHOAN\" character varying(100) COLLATE pg_catalog.\"default\", " +
            "\"NAME\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"SPLITS\" boolean ," +
            "\"READONLY\" boolean ," +
            "\"MA_LOAI\" character varying(20) COLLATE pg_catalog.\"default\"";


        /// <summary>
        /// Definition list for DM_TK, mostly boolean flag columns in the remote table's own order.
        /// It has no MA_DONVI; the trailing space after the last column is harmless before the
        /// appended definition.
        /// </summary>
        string dm_tk = "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\" ," +
            "\"TEN_TK\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NAME\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"LOAI_TK\" character varying(4) COLLATE pg_catalog.\"default\"," +
            "\"DM_DTPN\" boolean , \"DM_KMCP\" boolean , \"DM_DTTH\" boolean , \"DM_LOAIKHOAN\" boolean , \"DM_NVON\" boolean , \"DM_HMDA\" boolean , \"DM_HMGN\" boolean , \"DM_HMCT\" boolean , \"DM_CPXD\" boolean , " +
            " \"KC_DTPN\" boolean , \"KC_KMCP\" boolean , \"KC_DTTH\" boolean , " +
            " \"KC_NVON\" boolean , \"KC_CHUONG\" boolean , \"KC_LOAIKHOAN\" boolean , \"KC_HMCT\" boolean , " +
            " \"KC_CPXD\" boolean , \"KC_DUAN\" boolean , \"KC_HMDA\" boolean , " +
            " \"KC_HMGN\" boolean , " +
            " \"KC_HDKT\" boolean ," +
            "\"KC_NTN\" boolean , \"KC_NTE\" boolean , " +
            "\"SPLITS\" boolean ,\"READONLY\" boolean , " +
            "\"DM_CHUONG\" boolean , " +
            "\"DM_DUAN\" boolean , \"DM_HDKT\" boolean ,\"DM_LQ1\" boolean , " +
            "\"KC_LQ1\" boolean , \"DM_LQ2\" boolean , \"KC_LQ2\" boolean , \"DM_LQ3\" boolean ," +
            "\"KC_LQ3\" boolean , \"DM_LQ4\" boolean , \"KC_LQ4\" boolean , \"DM_LQ5\" boolean ," +
            "\"KC_LQ5\" boolean ," +
            "\"DANG_SODU\" character varying(5) COLLATE pg_catalog.\"default\", \"DM_NVU\" boolean , " +
            " \"KC_NVU\" boolean , \"DM_CTMT\" boolean ," +
            "\"KC_CTMT\" boolean ,\"DM_PHONGBAN\" boolean ," +
            "\"KC_PHONGBAN\" boolean ";

        /// <summary>
        /// Definition list for CTKT. MA_DONVI is already declared as varchar(50) in the middle of
        /// the list, so nothing is appended, and the remote table must hold that column at the same
        /// position.
        /// </summary>
        string ctkt = "\"MA_CTU\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"SO_CTU\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_CTU\" timestamp without time zone," +
            "\"SO_CTGS\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_CTGS\" timestamp without time zone," +
            "\"HO_TEN\" character varying(150) COLLATE pg_catalog.\"default\"," +
            "\"DIA_CHI\" character varying(250) COLLATE pg_catalog.\"default\"," +
            "\"GHI_CHU\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"NO_CO\" character varying(1) COLLATE pg_catalog.\"default\"," +
            "\"SO_TIEN\" numeric(17, 2)," +
            "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\", \"MA_NTE\" character varying(3) COLLATE pg_catalog.\"default\"," +
            "\"TYGIA_TTE\" numeric(10,2), \"TYGIA_HT\" numeric(10,2), " +
            "\"MA_DTPN\" character varying(20) COLLATE pg_catalog.\"default\", \"MA_KMCP\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_NVON\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_DUAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMDA\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_HMGN\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_HMCT\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_CPXD\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HDKT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KCHI\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NTN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KEM_THEO\" integer," +
            "\"TEN_SLGOC\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"SO_SLGOC\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_SLGOC\" timestamp without time zone," +
            "\"PR_KEY\" integer , " +
            "\"USER_NAME\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HTCV\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"QUYEN_SO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DIEN_GIAI\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ1\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ2\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ3\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ4\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ5\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_HT\" timestamp without time zone ," +
            "\"DA_DUYET\" boolean ," +
            "\"MA_DONVI\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"NN_1N\" smallint ,\"THU_CHI\" boolean , " +
            "\"MA_CTMT\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"MA_PBAN\" character varying(200) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for CTKT_NN, the detail columns with paired _NO/_CO codes. It contains
        /// no MA_DONVI, so a varchar(20) one is appended after SO_TTDK.
        /// </summary>
        string ctkt_nn = "\"DIEN_GIAI\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"TERMS\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"GHI_CHU\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"NO_CO\" character varying(1) COLLATE pg_catalog.\"default\"," +
            "\"SO_TIEN\" numeric(20,2)," +
            "\"TK_NO\" character varying(20) COLLATE pg_catalog.\"default\", \"TK_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTPN_NO\" character varying(20) COLLATE pg_catalog.\"default\",\"DTPN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KMCP_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KMCP_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTTH_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTTH_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVON_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVON_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CHUONG_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CHUONG_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LOAIKHOAN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LOAIKHOAN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DUAN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DUAN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMDA_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMDA_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMGN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMGN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMCT_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMCT_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CPXD_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CPXD_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            " \"HDKT_NO\" character varying(20) COLLATE pg_catalog.\"default\", \"HDKT_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NTN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NTN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KCHI_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KCHI_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HTCV_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HTCV_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NTE\" character varying(3) COLLATE pg_catalog.\"default\"," +
            "\"TYGIA_TTE\" numeric(15,2)," +
            "\"TYGIA_HT\" numeric(15,2)," +
            "\"LUONG_NTE\" numeric(15,2)," +
            "\"MAKH_VAT\" character varying(20) COLLATE pg_catalog.\"default\", \"SOHD_KH\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAYHD_KH\" timestamp without time zone," +
            "\"NHAP_XUAT\" character varying(1) COLLATE pg_catalog.\"default\"," +
            "\"MA_PTNX\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KHO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_VTU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DVT\" character varying(5) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOHANG\" character varying(21) COLLATE pg_catalog.\"default\"," +
            "\"SO_LUONG\" numeric(15, 4)," +
            "\"DGIA_HANG\" numeric(15, 2)," +
            "\"TIEN_HANG\" numeric(15, 2)," +
            "\"MA_THUE\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"THUE_XUAT\" numeric(6, 2)," +
            "\"DSO_VAT\" numeric(15, 2)," +
            "\"DSOCHUAVAT\" numeric(15, 2)," +
            "\"DSODACOVAT\" numeric(15, 2)," +
            "\"TIEN_THUE\" numeric(15, 2)," +
            "\"HHDV_NOVAT\" numeric(15, 2)," +
            "\"MA_LHHDV\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MASO_VAT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TEN_DTPN\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"DIA_CHI\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"DOANHSO_DC\" numeric(15, 2)," +
            "\"THUE_DC\" numeric(15, 2)," +
            "\"VAT_DAUVAO\" timestamp without time zone," +
            "\"TKNB_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TKNB_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVTT_KBAC\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"SO_BKKB\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"NGAY_BKKB\" timestamp without time zone," +
            "\"TKNO_TTKB\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TKCO_TTKB\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"CO_TKNB\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"CHUA_DUYET\" numeric(15, 2)," +
            "\"VAYNO\" integer," +
            "\"LAI_XUAT\" integer," +
            "\"THOI_HAN\" numeric(5,1)," +
            "\"HAN_TRA\" timestamp without time zone," +
            "\"PAYMENT_ID\" character varying(31) COLLATE pg_catalog.\"default\"," +
            "\"PAYM_DATE\" timestamp without time zone," +
            "\"PAYM_NUMB\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"KEM_THEO\" integer," +
            "\"CTU_AUTO\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"ISDKGIAVON\" boolean , " +
            "\"TT_PBCPMH\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"PARENT_KEY\" integer," +
            "\"PR_KEY\" integer , " +
            "\"FR_KEY\" integer," +
            "\"LQ1_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ1_CO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ2_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ2_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ3_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ3_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ4_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ4_CO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ5_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ5_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"SO_HDON\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_HDON\" timestamp without time zone," +
            "\"CTMT_CO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"CTMT_NO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"PBAN_CO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"PBAN_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_MAUHDON\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"SO_TTDK\" integer";

        /// <summary>
        /// Definition list for CTU_DT01, one of the copied tables. MA_DONVI is declared as
        /// varchar(50) between DA_DUYET and THU_CHI, so GetSourceTable returns this list unchanged.
        /// </summary>
        string ctu_dt01 = "\"SO_CTU\" character varying(30) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_CTU\" timestamp without time zone, " +
            "\"DIEN_GIAI\" character varying(100) COLLATE pg_catalog.\"default\", " +
            "\"NO_CO\" character varying(1) COLLATE pg_catalog.\"default\", " +
            "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTPN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DUAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CAN_CU\" character varying(254) COLLATE pg_catalog.\"default\"," +
            "\"TAI_KHOAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KHO_BAC\" character varying(35) COLLATE pg_catalog.\"default\"," +
            "\"BO_XUNG\" boolean ," +
            "\"DIEU_CHINH\" boolean ," +
            "\"MA_NVON\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_HTCV\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"PR_KEY\" integer ," +
            "\"USER_NAME\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIDT\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"DA_DUYET\" boolean ," +
            "\"MA_DONVI\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"THU_CHI\" boolean ," +
            "\"SO_CTGS\" character varying(30) COLLATE pg_catalog.\"default\", " +
            "\"NGAY_CTGS\" timestamp without time zone";

        /// <summary>
        /// Definition list for CTU_DT02, one of the copied tables. It lacks MA_DONVI, so a
        /// varchar(20) definition is appended after MA_NVU. That matches the column AddColumnDONVI
        /// adds at the end of the source table.
        /// </summary>
        string ctu_dt02 = "\"MA_NTN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KMCP\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KCHI\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"SO_TIEN\" numeric(17, 2)," +
            "\"THANG_01\" numeric(15, 2)," +
            "\"THANG_02\" numeric(15, 2)," +
            "\"THANG_03\" numeric(15, 2)," +
            "\"THANG_04\" numeric(15, 2)," +
            "\"THANG_05\" numeric(15, 2)," +
            "\"THANG_06\" numeric(15, 2)," +
            "\"THANG_07\" numeric(15, 2)," +
            "\"THANG_08\" numeric(15, 2)," +
            "\"THANG_09\" numeric(15, 2)," +
            "\"THANG_10\" numeric(15, 2)," +
            "\"THANG_11\" numeric(15, 2)," +
            "\"THANG_12\" numeric(15, 2)," +
            "\"FR_KEY\" integer," +
            "\"PR_KEY\" integer ," +
            "\"MA_CHUONG\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIKHOAN\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVON\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DUAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTPN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CTMT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMCT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_PBAN\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ2\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVU\" character varying(20) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for DC_SODUDKY, one of the copied tables. MA_DONVI sits as varchar(50)
        /// after NAM, so nothing is appended, and the source must already have it there.
        /// </summary>
        string dc_sodudky = "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DESCRIP\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NO_DKY\" numeric(15,2)," +
            "\"CO_DKY\" numeric(15,2)," +
            "\"MA_NTE\" character varying(3) COLLATE pg_catalog.\"default\"," +
            "\"TYGIA_HT\" numeric(15, 2), " +
            "\"NO_DKY_NTE\" numeric(15, 2)," +
            "\"CO_DKY_NTE\" numeric(15,2)," +
            "\"MA_DTPN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KMCP\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVON\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DUAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMDA\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMGN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMCT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CPXD\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HDKT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NTN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KCHI\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVTT_KBAC\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"SO_BKKB\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_BKKB\" timestamp without time zone," +
            "\"CHUA_DUYET\" numeric(15,2)," +
            "\"TKNO_TTKB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"TKCO_TTKB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"NO_TKNB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"CO_TKNB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"PAYMENT_ID\" character varying(31) COLLATE pg_catalog.\"default\", " +
            "\"PAYM_DATE\" timestamp without time zone, " +
            "\"PAYM_NUMB\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"LAI_XUAT\" numeric(10,4), " +
            "\"THOI_HAN\" numeric(5,2)," +
            "\"HAN_TRA\" timestamp without time zone, " +
            "\"MA_LQ1\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ2\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ3\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ4\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ5\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"USER_NAME\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"UNIQUEID\" integer , " +
            "\"DA_DUYET\" boolean ," +
            "\"LKPS_NO\" numeric(17,2)," +
            "\"LKPS_CO\" numeric(17,2), " +
            "\"LKPSNKD\" numeric(17,2)," +
            "\"LKPSCKD\" numeric(17,2), " +
            "\"NAM\" integer," +
            "\"MA_DONVI\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"DUYET_TTKB\" boolean ," +
            "\"NGAY_TTKB\" timestamp without time zone," +
            "\"DIEUKIEN_LOC\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"THU_CHI\" boolean ," +
            "\"MA_CTMT\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"MA_PBAN\" character varying(200) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for SLGOC, the widest of the copied tables. MA_DONVI is declared as
        /// varchar(50) between DIEUKIEN_LOC and SO_HDON, so the list is returned unchanged.
        /// </summary>
        string slgoc = "\"MA_CTU\" character varying(5) COLLATE pg_catalog.\"default\"," +
            "\"SO_CTU\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_CTU\" timestamp without time zone," +
            "\"SERIE_VAT\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"SO_CTGS\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_CTGS\" timestamp without time zone," +
            "\"HO_TEN\" character varying(150) COLLATE pg_catalog.\"default\"," +
            "\"DIEN_GIAI\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"TERMS\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"GHI_CHU\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"NO_CO\" character varying(1) COLLATE pg_catalog.\"default\"," +
            "\"SO_TIEN\" numeric(20, 2)," +
            "\"TK_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TK_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTPN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTPN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KMCP_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KMCP_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTTH_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DTTH_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVON_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVON_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CHUONG_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CHUONG_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LOAIKHOAN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LOAIKHOAN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DUAN_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"DUAN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMDA_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMDA_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMGN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMGN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMCT_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HMCT_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CPXD_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"CPXD_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HDKT_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"HDKT_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NTN_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NTN_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KCHI_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"KCHI_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HTCV_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"HTCV_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NTE\" character varying(3) COLLATE pg_catalog.\"default\"," +
            "\"TYGIA_TTE\" numeric(15, 2) , " +
            "\"TYGIA_HT\" numeric(15, 2) ," +
            "\"LUONG_NTE\" numeric(15,2)," +
            "\"MAKH_VAT\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"SOHD_KH\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAYHD_KH\" timestamp without time zone," +
            "\"NHAP_XUAT\" character varying(1) COLLATE pg_catalog.\"default\", " +
            "\"MA_PTNX\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KHO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_VTU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DVT\" character varying(5) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOHANG\" character varying(21) COLLATE pg_catalog.\"default\"," +
            "\"SO_LUONG\" numeric(15, 4)," +
            "\"DGIA_HANG\" numeric(15, 2)," +
            "\"TIEN_HANG\" numeric(15, 2)," +
            "\"MA_THUE\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"THUE_XUAT\" numeric(6, 2)," +
            "\"DSO_VAT\" numeric(15, 2)," +
            "\"DSOCHUAVAT\" numeric(15, 2)," +
            "\"DSODACOVAT\" numeric(15, 2)," +
            "\"TIEN_THUE\" numeric(15, 2)," +
            "\"HHDV_NOVAT\" numeric(15, 2)," +
            "\"MA_LHHDV\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MASO_VAT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TEN_DTPN\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"DIA_CHI\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"DOANHSO_DC\" numeric(15, 2)," +
            "\"THUE_DC\" numeric(15, 2)," +
            "\"VAT_DAUVAO\" timestamp without time zone," +
            "\"TKNB_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TKNB_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVTT_KBAC\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"SO_BKKB\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_BKKB\" timestamp without time zone," +
            "\"TKNO_TTKB\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"TKCO_TTKB\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"CO_TKNB\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"CHUA_DUYET\" numeric(15,2), " +
            "\"VAYNO\" integer, " +
            "\"LAI_XUAT\" integer," +
            "\"THOI_HAN\" numeric(5, 1)," +
            "\"HAN_TRA\" timestamp without time zone, " +
            "\"PAYMENT_ID\" character varying(31) COLLATE pg_catalog.\"default\"," +
            "\"PAYM_DATE\" timestamp without time zone," +
            "\"PAYM_NUMB\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"KEM_THEO\" integer, " +
            "\"TEN_SLGOC\" character varying(50) COLLATE pg_catalog.\"default\", " +
            "\"SO_SLGOC\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"NGAY_SLGOC\" timestamp without time zone, " +
            "\"CTU_AUTO\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"TRUNG_DK\" boolean , " +
            "\"ISDKGIAVON\" boolean ," +
            "\"TT_PBCPMH\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"TSCD_ID\" integer," +
            "\"CTNX_ID\" integer," +
            "\"HDNX_ID\" integer," +
            "\"CTKT_ID\" integer," +
            "\"CTKT_CT_ID\" integer," +
            "\"PARENT_KEY\" integer," +
            "\"PR_KEY\" integer ," +
            "\"LQ1_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ1_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ2_NO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"LQ2_CO\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"USER_NAME\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ3_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ3_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ4_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ4_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ5_NO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"LQ5_CO\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIDT\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_HT\" timestamp without time zone," +
            "\"DA_DUYET\" boolean ," +
            "\"DUYET_TTKB\" boolean ," +
            "\"NGAY_TTKB\" timestamp without time zone," +
            "\"DIEUKIEN_LOC\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"MA_DONVI\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"SO_HDON\" character varying(50) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_HDON\" timestamp without time zone," +
            "\"CTKT_NN_ID\" integer," +
            "\"THU_CHI\" boolean ," +
            "\"CTMT_CO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"CTMT_NO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"PBAN_CO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"PBAN_NO\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"CTNXCCDC_ID\" integer," +
            "\"HDNXCCDC_ID\" integer," +
            "\"MA_MAUHDON\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"TEN_CTGS\" character varying(200) COLLATE pg_catalog.\"default\"";

        /// <summary>
        /// Definition list for SODU_DKY, one of the copied tables. It repeats DC_SODUDKY's columns
        /// and adds DIEUCHINH_SODKY, SO_LUONG and DGIA_HANG at the end. MA_DONVI is already
        /// declared after NAM, so nothing is appended.
        /// </summary>
        string sodu_dky = "\"MA_TK\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"DESCRIP\" character varying(100) COLLATE pg_catalog.\"default\"," +
            "\"NO_DKY\" numeric(15,2)," +
            "\"CO_DKY\" numeric(15,2)," +
            "\"MA_NTE\" character varying(3) COLLATE pg_catalog.\"default\"," +
            "\"TYGIA_HT\" numeric(15, 2)," +
            "\"NO_DKY_NTE\" numeric(15,2)," +
            "\"CO_DKY_NTE\" numeric(15,2)," +
            "\"MA_DTPN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KMCP\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DTTH\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVON\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CHUONG\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LOAIKHOAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_DUAN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMDA\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMGN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HMCT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_CPXD\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_HDKT\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NTN\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_KCHI\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_NVU\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"NVTT_KBAC\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"SO_BKKB\" character varying(10) COLLATE pg_catalog.\"default\"," +
            "\"NGAY_BKKB\" timestamp without time zone," +
            "\"CHUA_DUYET\" numeric(15, 2)," +
            "\"TKNO_TTKB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"TKCO_TTKB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"NO_TKNB\" character varying(12) COLLATE pg_catalog.\"default\"," +
            "\"CO_TKNB\" character varying(12) COLLATE pg_catalog.\"default\", " +
            "\"PAYMENT_ID\" character varying(31) COLLATE pg_catalog.\"default\", " +
            "\"PAYM_DATE\" timestamp without time zone, " +
            "\"PAYM_NUMB\" character varying(10) COLLATE pg_catalog.\"default\", " +
            "\"LAI_XUAT\" numeric(10,4), " +
            "\"THOI_HAN\" numeric(5,2), " +
            "\"HAN_TRA\" timestamp without time zone, " +
            "\"MA_LQ1\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ2\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ3\" character varying(20) COLLATE pg_catalog.\"default\", " +
            "\"MA_LQ4\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"MA_LQ5\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"USER_NAME\" character varying(20) COLLATE pg_catalog.\"default\"," +
            "\"UNIQUEID\" integer ," +
            "\"DA_DUYET\" boolean ," +
            "\"LKPS_NO\" numeric(17,2)," +
            "\"LKPS_CO\" numeric(17,2)," +
            "\"LKPSNKD\" numeric(17,2)," +
            "\"LKPSCKD\" numeric(17,2)," +
            "\"NAM\" integer," +
            "\"MA_DONVI\" character varying(50) COLLATE pg_catalog.\"default\", " +
            "\"DUYET_TTKB\" boolean ," +
            "\"NGAY_TTKB\" timestamp without time zone," +
            "\"DIEUKIEN_LOC\" character varying(1000) COLLATE pg_catalog.\"default\"," +
            "\"THU_CHI\" boolean ," +
            "\"MA_CTMT\" character varying(200) COLLATE pg_catalog.\"default\"," +
            "\"MA_PBAN\" character varying(200) COLLATE pg_catalog.\"default\", " +
            "\"DIEUCHINH_SODKY\" boolean ," +
            "\"SO_LUONG\" numeric(20,2)," +
            "\"DGIA_HANG\" numeric(20,2)";
    }
}
