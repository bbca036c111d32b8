/*
 * A Windows Forms dialog that generates PostgreSQL foreign-key triggers for tables the user picks.
 * On load it fills the database combo. Choosing a database rebuilds _strCon and lists that
 * database's public base tables. When OK is pressed, each checked table's foreign keys are read
 * once through GetConstraint. That result then feeds the optional key drop, the AFTER UPDATE
 * trigger builder and the AFTER DELETE trigger builder. Each generated script is executed and also
 * appended to strUpdate/strDelete, which are written to the chosen file at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.IO;

using IFS2008_DataAccess;
using TelbeLio;
using IFS2008_Util;

namespace BRISANEX
{
    public class frmCreateTrigger : frmParent
    {
        private IContainer components = null;
        private IFS2008_CheckBox chkUpdate;
        private IFS2008_CheckBox chkDelete;
        private IFS2008_CheckBox chkDeleteKey;
        private IFS2008_Label evbeLio_Label1;
        private ComboBox cboDatabase;
        private ListViewShowID_Name lvTable;
        private IFS2008_Label evbeLio_Label2;

        /// <summary>
        /// Connection string for the database chosen in cboDatabase. It stays empty until
        /// BinLvTable runs, so every query in this form depends on a database having been selected
        /// first.
        /// </summary>
        private string _strCon = "";

        WELTADOR2008_TextBox txtPath;
        IFS2008_ButtonText btnBrowse;
        SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Script accumulators that get their header lines in the Load handler. Nothing in this
        /// form resets them, so each OK click appends to them, and the saved file holds every
        /// script built since the form opened.
        /// </summary>
        string strUpdate = "";
        string strDelete = "";
        private IFS2008_Label lblMessage;
        IFS2008_ButtonText btnOK;
        public frmCreateTrigger()
        {
            InitializeComponent();
        }
        private void frmCreateTrigger_Load(object sender, EventArgs e)
        {
            // Offers .sql files first, with an all-files fallback, for the path later passed to
            // SaveFileText.
            saveFileDialog1.Filter = "Script SQL(*.sql)|*.sql"
               +"|All file(*.*)|*.*";

            strUpdate += "-----------UPDATE------------------" + Environment.NewLine;
            strDelete += "-----------DELETE------------------" + Environment.NewLine;
            loadDatabase();
        }

        /// <summary>
        /// For each checked table, shows the delete-trigger script in a message box without running
        /// it. A table with no referencing foreign keys shows an empty box, because
        /// CreateTriggerDelete returns "".
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The checked names are joined with commas and then split back apart. If the joined
            // string is empty, Split yields one empty element, so the loop still runs once with
            // "".
            foreach (string s in lvTable.GetCheckedItems(',').Split(Convert.ToChar(",")))
            {
                MessageBox.Show(CreateTriggerDelete(s, GetConstraint(s)));
            }
            CSupportMethod.msgInfo("Xóa khóa thành công", "Msg");
        }

        private void cboDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            BinLvTable();
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = saveFileDialog1.FileName;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] arr_table = lvTable.GetCheckedItems(',').Split(Convert.ToChar(","));
            CUpdateData obj = new CUpdateData(_strCon);

            // A path is required only when a trigger option is checked, because only the trigger
            // scripts are saved. Dropping keys alone writes no file.
            if ((chkDelete.Checked == true || chkUpdate.Checked == true) && txtPath.Text.Trim() == "")
            {
                alert.showDialog("Chọn đường dẫn", alertStyle.AlertInfo);
                return;
            }
            foreach (string table in arr_table)
            {
                // The constraints are read before DeleteKey runs, so the triggers below are still
                // built from the foreign keys as they were before any were dropped.
                DataTable dtConstraint = GetConstraint(table);
                //--------Delete key---------
                if (chkDeleteKey.Checked == true)
                {
                    try
                    {
                        // If a DROP fails, the exception leaves DeleteKey's loop. Keys dropped
                        // earlier stay dropped, the error is reported, and processing moves on to
                        // the trigger steps for this table.
                        DeleteKey(table, dtConstraint);
                    }
                    catch
                    {
                        CSupportMethod.msgError("Lỗi xóa khóa liên quan đến bảng: " + table, "Error");
                    }
                }
                //-----------------------------
                if (chkUpdate.Checked == true)
                {
                    // Names are lowercased. For example, table "CTKT" gives trigger
                    // tri_ctkt_update and function fun_ctkt_update. The DROP comes first so a
                    // rerun replaces the old trigger instead of failing on a duplicate.
                    string strSQL_Update = CreateDropTrigger("tri_" + table.ToLower() + "_update", table);
                    // With no constraint rows the builder returns "", so only the DROP runs: any
                    // existing trigger is removed and none is recreated.
                    strSQL_Update += CreateTriggerUpdate(table, dtConstraint);
                    try
                    {
                        // The DROP, function, ALTER and CREATE TRIGGER statements go to the server
                        // as one multi-statement command text.
                        obj.ExcuteNonQuery2(strSQL_Update, CommandType.Text, null, null, null);
                    }
                    catch
                    {
                        CSupportMethod.msgError("Lỗi tạo Trigger update cho bảng: " + table, "Error");
                    }
                    // The script is kept for the file even when executing it failed.
                    strUpdate += strSQL_Update;
                }

                if (chkDelete.Checked == true)
                {
                    string strSQL_Delete = CreateDropTrigger("tri_" + table.ToLower() + "_delete", table);
                    strSQL_Delete += CreateTriggerDelete(table, dtConstraint);
                    try
                    {
                        obj.ExcuteNonQuery2(strSQL_Delete, CommandType.Text, null, null, null);
                    }
                    catch
                    {
                        CSupportMethod.msgError("Lỗi tạo Trigger delete cho bảng: " + table, "Error");
                    }
                    strDelete += strSQL_Delete;
                }
            }
            if (chkUpdate.Checked == true || chkDelete.Checked == true)
            {
                // SaveFileText overwrites the file, and it runs after all tables so one file holds
                // the UPDATE section followed by the DELETE section.
                SaveFileText(txtPath.Text, strUpdate + strDelete);
            }
            // This message appears even if per-table errors were reported above.
            CSupportMethod.msgInfo("Thành công", "Msg");
        }


        /// <summary>
        /// Builds a plpgsql function plus an AFTER UPDATE row trigger on tableName that copies a
        /// changed key into referencing tables. A row with referencing table Order, referencing
        /// column CustId and referenced column Id emits: Update "Order" set "CustId" = new."Id"
        /// where "CustId" = old."Id";
        /// </summary>
        private string CreateTriggerUpdate(string tableName, DataTable dtConstraint)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("CREATE OR REPLACE FUNCTION fun_");
            sbSql.Append(tableName.ToLower());
            sbSql.Append("_update()");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("RETURNS trigger AS");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("$BODY$");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("begin");
            sbSql.Append(Environment.NewLine);
            // The header is already in the builder, but returning "" here discards it, so a table
            // nothing references gets no function or trigger.
            if (dtConstraint.Rows.Count == 0)
            {
                return "";
            }
            foreach (DataRow dr in dtConstraint.Rows)
            {
                sbSql.Append("Update ");
                sbSql.Append("\"" + dr["table_khoa_ngoai"].ToString() + "\"");
                sbSql.Append(" set ");
                sbSql.Append("\"" + dr["cot_khoa_ngoai"].ToString() + "\" ");
                sbSql.Append(" = ");
                sbSql.Append("new.\"" + dr["cot_khoa_chinh"].ToString() + "\" ");
                sbSql.Append(" where ");
                sbSql.Append("\"" + dr["cot_khoa_ngoai"].ToString() + "\" ");
                sbSql.Append(" = ");
                sbSql.Append("old.\"" + dr["cot_khoa_chinh"].ToString() + "\"; ");
                sbSql.Append(Environment.NewLine);
            }
            // PostgreSQL ignores the return value of an AFTER row trigger, but the function must
            // still return a row or NULL.
            sbSql.Append("RETURN NEW;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("end");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("$BODY$");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("LANGUAGE 'plpgsql' VOLATILE");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("COST 100;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("ALTER FUNCTION fun_" + tableName.ToLower() + "_update() OWNER TO sa;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("--------------------");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("CREATE TRIGGER ");
            // This quoted lowercase name must match the one btnOK_Click passes to
            // CreateDropTrigger, or reruns would not drop it. The table name on the ON line keeps
            // its original case.
            sbSql.Append("\"tri_" + tableName.ToLower() + "_update\"");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("AFTER UPDATE");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("ON \"" + tableName + "\"");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("FOR EACH ROW");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("EXECUTE PROCEDURE fun_" + tableName.ToLower() + "_update();");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("--========================");
            sbSql.Append(Environment.NewLine);
            return sbSql.ToString();
        }
        /// <summary>
        /// Same structure as CreateTriggerUpdate, but each referencing row whose foreign-key column
        /// equals the deleted row's OLD key value is deleted. This gives a cascading delete after
        /// each deleted row.
        /// </summary>
        private string CreateTriggerDelete(string tableName, DataTable dtConstraint)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("CREATE OR REPLACE FUNCTION fun_");
            sbSql.Append(tableName.ToLower());
            sbSql.Append("_delete()");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("RETURNS trigger AS");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("$BODY$");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("begin");
            sbSql.Append(Environment.NewLine);
            if (dtConstraint.Rows.Count == 0)
            {
                return "";
            }
            foreach (DataRow dr in dtConstraint.Rows)
            {
                sbSql.Append("Delete From ");
                sbSql.Append("\"" + dr["table_khoa_ngoai"].ToString() + "\"");
                sbSql.Append(" where ");
                sbSql.Append("\"" + dr["cot_khoa_ngoai"].ToString() + "\" ");
                sbSql.Append(" = ");
                sbSql.Append("old.\"" + dr["cot_khoa_chinh"].ToString() + "\"; ");
                sbSql.Append(Environment.NewLine);
            }
            sbSql.Append("RETURN OLD;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("end");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("$BODY$");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("LANGUAGE 'plpgsql' VOLATILE");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("COST 100;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("ALTER FUNCTION fun_" + tableName.ToLower() + "_delete() OWNER TO sa;");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("--------------------");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("CREATE TRIGGER ");
            sbSql.Append("\"tri_" + tableName.ToLower() + "_delete\"");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("AFTER DELETE");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("ON \"" + tableName + "\"");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("FOR EACH ROW");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("EXECUTE PROCEDURE fun_" + tableName.ToLower() + "_delete();");
            sbSql.Append(Environment.NewLine);
            sbSql.Append("--========================");
            sbSql.Append(Environment.NewLine);
            return sbSql.ToString();
        }
        private string CreateDropTrigger(string triggerName, string tableName)
        {
            // IF EXISTS lets the first run succeed on a table that has no trigger yet.
            return "DROP TRIGGER IF EXISTS \"" + triggerName + "\" ON \"" + tableName + "\";" + Environment.NewLine;
        }
        private string CreateDropFunction(string funcName)
        {
            // The function name is unquoted, so PostgreSQL folds it to lowercase. There is no IF
            // EXISTS, so a missing function raises an error.
            return "DROP FUNCTION " + funcName + "();" + Environment.NewLine;
        }
        /// <summary>
        /// Fetches the constraints itself, unlike the overload below, which reuses rows the caller
        /// already loaded. Both assume the referencing table is in the public schema and drop with
        /// RESTRICT.
        /// </summary>
        private void DeleteKey(string tableName)
        {
            foreach (DataRow dr in GetConstraint(tableName).Rows)
            {
                string strSQL = "ALTER TABLE \"public\".\"" + dr["table_khoa_ngoai"].ToString() + "\"  DROP CONSTRAINT \"" + dr["CONSTRAINT_NAME"].ToString() + "\" RESTRICT;";
                new CUpdateData(_strCon).ExcuteNonQuery2(strSQL, CommandType.Text, null, null, null);
            }

        }
        private void DeleteKey(string tableName, DataTable dtConstraint)
        {
            foreach (DataRow dr in dtConstraint.Rows)
            {
                string strSQL = "ALTER TABLE \"public\".\"" + dr["table_khoa_ngoai"].ToString() + "\"  DROP CONSTRAINT \"" + dr["CONSTRAINT_NAME"].ToString() + "\" RESTRICT;";
                new CUpdateData(_strCon).ExcuteNonQuery2(strSQL, CommandType.Text, null, null, null);
            }

        }
        /// <summary>
        /// File.CreateText creates the file, or truncates an existing one, and writes UTF-8 text.
        /// </summary>
        private void SaveFileText(string fileName, string content)
        {
            //Save Script 
            StreamWriter fw = File.CreateText(fileName);
            fw.Write(content);
            fw.Close();
        }

        #region Init Data
        /// <summary>
        /// Lists foreign keys that reference tableName. key_column_usage gives the referencing
        /// table and column, and constraint_column_usage gives the referenced one. The EXISTS
        /// clause pairs columns by their position in the unique constraint, so a two-column key
        /// yields two rows rather than four. The aliases and CONSTRAINT_NAME are the column names
        /// the builders and DeleteKey read. Single quotes are doubled for the string literal, and a
        /// null name is treated as "".
        /// </summary>
        private DataTable GetConstraint(string tableName)
        {
            string sql = "select DISTINCT *, tbkc.CONSTRAINT_NAME, table_constraints.constraint_type," +
                "tbkc.table_name AS \"table_khoa_chinh\"," +
                "tbkc.column_name AS \"cot_khoa_chinh\" ," +
                "tbkn.\"table_name\" AS \"table_khoa_ngoai\"," +
                "tbkn.column_name AS \"cot_khoa_ngoai\" " +
                "FROM INFORMATION_SCHEMA.key_column_usage AS tbkn " +
                "join INFORMATION_SCHEMA.constraint_column_usage AS tbkc on tbkc.CONSTRAINT_NAME = tbkn.CONSTRAINT_NAME  " +
                "join INFORMATION_SCHEMA.table_constraints on  tbkc.CONSTRAINT_NAME = table_constraints.CONSTRAINT_NAME " +
                "where tbkc.table_name = '" + (tableName ?? "").Replace("'", "''") + "' and " +
                "INFORMATION_SCHEMA.table_constraints.constraint_type = 'FOREIGN KEY' and " +
                "exists (select 1 from INFORMATION_SCHEMA.referential_constraints AS rc " +
                "join INFORMATION_SCHEMA.key_column_usage AS tbuk on tbuk.CONSTRAINT_NAME = rc.unique_constraint_name " +
                "and tbuk.constraint_schema = rc.unique_constraint_schema " +
                "where rc.CONSTRAINT_NAME = tbkn.CONSTRAINT_NAME and rc.constraint_schema = tbkn.constraint_schema " +
                "and tbuk.ordinal_position = tbkn.position_in_unique_constraint " +
                "and tbuk.column_name = tbkc.column_name)";
            return new CGetData(_strCon).GetDataTableBySql(sql);
        }
        /// <summary>
        /// Reads the catalog of databases through the system connection. TEN_DB is both shown and
        /// used as the value, and BinLvTable uses cboDatabase.Text as the database name.
        /// </summary>
        private void loadDatabase()
        {
            try
            {
                CGetData objGetData = new CGetData(frmMain.m_strConDBSYS);
                DataTable dt = objGetData.GetDataTableBySql("select \"TEN_DB\", \"NOIDUNG\" from \"DM_DB\" ");
                this.cboDatabase.DisplayMember = "TEN_DB";
                this.cboDatabase.DataSource = dt;
                this.cboDatabase.ValueMember = "TEN_DB";
            }
            catch (Exception ex)
            {
                // Any failure is shown as the full exception text, and the combo is left without a
                // data source.
                CSupportMethod.msgError(ex.ToString(), "Error");
            }
        }
        /// <summary>
        /// Writes the chosen name into slot 1 of the shared frmMain.m_arrstrCon array. That changes
        /// it for every other user of the array, and _strCon is then rebuilt from it.
        /// </summary>
        private void BinLvTable()
        {
            frmMain.m_arrstrCon[1] = this.cboDatabase.Text;
            _strCon = CSupportMethod.createConnectionString(frmMain.m_arrstrCon);

            CGetData obj = new CGetData(_strCon);

            string strsql = @"SELECT table_name FROM INFORMATION_SCHEMA.Tables 
                WHERE table_type = 'BASE TABLE' and table_schema = 'public' order by table_name";
            try
            {
                DataTable dt = obj.GetDataTableBySql(strsql);
                lvTable._CreatItems(dt, "Tên");
                lblMessage.Visible = false;
                this.btnOK.Enabled = true;
            }
            catch
            {
                lblMessage.Visible = true;
                lvTable._CreatItems(new DataTable(), "Tên");
                this.btnOK.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Writes the update-trigger script for the fixed table "CTKT" to the current path, without
        /// executing it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SaveFileText(txtPath.Text, CreateTriggerUpdate("CTKT", GetConstraint("CTKT")));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It attaches only four handlers: the Load event, the database
        /// selection change, Browse and OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkUpdate = new TelbeLio.IFS2008_CheckBox();
            this.chkDelete = new TelbeLio.IFS2008_CheckBox();
            this.chkDeleteKey = new TelbeLio.IFS2008_CheckBox();
            this.evbeLio_Label1 = new TelbeLio.IFS2008_Label();
            this.cboDatabase = new System.Windows.Forms.ComboBox();
            this.lvTable = new TelbeLio.ListViewShowID_Name();
            this.evbeLio_Label2 = new TelbeLio.IFS2008_Label();
            this.txtPath = new TelbeLio.WELTADOR2008_TextBox();
            this.btnBrowse = new TelbeLio.IFS2008_ButtonText();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblMessage = new TelbeLio.IFS2008_Label();
            this.btnOK = new TelbeLio.IFS2008_ButtonText();
            this.SuspendLayout();
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(22, 327);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(115, 17);
            this.chkUpdate.TabIndex = 5;
            this.chkUpdate.Text = "Tạo trigger Update";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.Location = new System.Drawing.Point(143, 327);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(111, 17);
            this.chkDelete.TabIndex = 5;
            this.chkDelete.Text = "Tạo trigger Delete";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // chkDeleteKey
            // 
            this.chkDeleteKey.AutoSize = true;
            this.chkDeleteKey.Location = new System.Drawing.Point(23, 349);
            this.chkDeleteKey.Name = "chkDeleteKey";
            this.chkDeleteKey.Size = new System.Drawing.Size(118, 17);
            this.chkDeleteKey.TabIndex = 7;
            this.chkDeleteKey.Text = "Xóa khóa liên quan";
            this.chkDeleteKey.UseVisualStyleBackColor = true;
            // 
            // evbeLio_Label1
            // 
            this.evbeLio_Label1.app1 = null;
            this.evbeLio_Label1.AutoSize = true;
            this.evbeLio_Label1.currHeight = 0;
            this.evbeLio_Label1.currWidth = 0;
            this.evbeLio_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evbeLio_Label1.Location = new System.Drawing.Point(20, 12);
            this.evbeLio_Label1.Name = "evbeLio_Label1";
            this.evbeLio_Label1.NewFont = null;
            this.evbeLio_Label1.NewSize = 0F;
            this.evbeLio_Label1.Size = new System.Drawing.Size(53, 13);
            this.evbeLio_Label1.TabIndex = 10;
            this.evbeLio_Label1.Text = "Database";
            // 
            // cboDatabase
            // 
            this.cboDatabase.FormattingEnabled = true;
            this.cboDatabase.Location = new System.Drawing.Point(89, 9);
            this.cboDatabase.Name = "cboDatabase";
            this.cboDatabase.Size = new System.Drawing.Size(159, 21);
            this.cboDatabase.TabIndex = 14;
            this.cboDatabase.SelectedIndexChanged += new System.EventHandler(this.cboDatabase_SelectedIndexChanged);
            // 
            // lvTable
            // 
            this.lvTable.Location = new System.Drawing.Point(13, 55);
            this.lvTable.MaxlengthID = 15;
            this.lvTable.Name = "lvTable";
            this.lvTable.Size = new System.Drawing.Size(239, 266);
            this.lvTable.TabIndex = 15;
            // 
            // evbeLio_Label2
            // 
            this.evbeLio_Label2.app1 = null;
            this.evbeLio_Label2.AutoSize = true;
            this.evbeLio_Label2.currHeight = 0;
            this.evbeLio_Label2.currWidth = 0;
            this.evbeLio_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evbeLio_Label2.Location = new System.Drawing.Point(13, 376);
            this.evbeLio_Label2.Name = "evbeLio_Label2";
            this.evbeLio_Label2.NewFont = null;
            this.evbeLio_Label2.NewSize = 0F;
            this.evbeLio_Label2.Size = new System.Drawing.Size(60, 13);
            this.evbeLio_Label2.TabIndex = 16;
            this.evbeLio_Label2.Text = "Đường dẫn";
            // 
            // txtPath
            // 
            this.txtPath.app1 = null;
            this.txtPath.currHeight = 0;
            this.txtPath.currWidth = 0;
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.keyPressActive = true;
            this.txtPath.Location = new System.Drawing.Point(13, 395);
            this.txtPath.Name = "txtPath";
            this.txtPath.NewFont = null;
            this.txtPath.NewSize = 0F;
            this.txtPath.Size = new System.Drawing.Size(205, 20);
            this.txtPath.TabIndex = 17;
            // 
            // btnBrowse
            // 
            this.btnBrowse.app1 = null;
            this.btnBrowse.currHeight = 0;
            this.btnBrowse.currWidth = 0;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(224, 395);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.NewFont = null;
            this.btnBrowse.NewSize = 0F;
            this.btnBrowse.Size = new System.Drawing.Size(28, 23);
            this.btnBrowse.TabIndex = 18;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.app1 = null;
            this.lblMessage.AutoSize = true;
            this.lblMessage.currHeight = 0;
            this.lblMessage.currWidth = 0;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(104, 37);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.NewFont = null;
            this.lblMessage.NewSize = 0F;
            this.lblMessage.Size = new System.Drawing.Size(144, 13);
            this.lblMessage.TabIndex = 19;
            this.lblMessage.Text = "(Database này không tồn tại)";
            this.lblMessage.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.app1 = null;
            this.btnOK.currHeight = 0;
            this.btnOK.currWidth = 0;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(104, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.NewFont = null;
            this.btnOK.NewSize = 0F;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "Thực hiện";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmCreateTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 449);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.cboDatabase);
            this.Controls.Add(this.evbeLio_Label2);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.evbeLio_Label1);
            this.Controls.Add(this.lvTable);
            this.Controls.Add(this.chkDeleteKey);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.chkDelete);
            this.Name = "frmCreateTrigger";
            this.Text = "Create Trigger - Delete Foreign Key";
            this.Load += new System.EventHandler(this.frmCreateTrigger_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
