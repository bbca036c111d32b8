/*
 * Shows one row per report group with an editable tick column AN, then rewrites the working year's
 * HIDE_DMBC rows from those ticks. The load query groups CHUC_DANH_BAOCAO by MA_NHOMBIEU, keeping
 * the smallest name when a group has several. It sets AN with an EXISTS lookup against HIDE_DMBC
 * for the year. The same DataTable is bound to the grid and walked by the save loop, so grid edits
 * reach the save directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IFS;
using Npgsql;
using TelbeLio;

namespace DynamicReport
{
    /// <summary>
    /// Report catalogue (Danh mục báo cáo): the report groups of CHUC_DANH_BAOCAO, each with
    /// whether it is hidden in the working year. The hidden ones are kept per year in HIDE_DMBC
    /// (KEY = MA_NHOMBIEU, NAM), where the system settings and the registration of a new year
    /// read them.
    /// </summary>
    public class frmDM_BAOCAO : frmDReport_Parent
    {
        public DataGridView dgrBaoCao = new DataGridView();
        private Button btnSave = new Button();
        /// <summary>
        /// Filled on Load and bound to the grid. btnSave_Click reads the ticks back from it.
        /// </summary>
        private DataTable dtBaoCao = new DataTable("BAOCAO");

        public frmDM_BAOCAO()
        {
            this.Name = "frmDM_BAOCAO";
            this.Text = "Danh mục báo cáo";
            this.ClientSize = new System.Drawing.Size(640, 420);
            dgrBaoCao.Name = "dgrBaoCao";
            dgrBaoCao.SetBounds(8, 8, 624, 370);
            dgrBaoCao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Users cannot add or remove rows, so the save loop covers exactly the groups that
            // were loaded.
            dgrBaoCao.AllowUserToAddRows = false;
            dgrBaoCao.AllowUserToDeleteRows = false;
            btnSave.Name = "btnSave";
            btnSave.Text = "&Lưu";
            btnSave.SetBounds(552, 386, 80, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(dgrBaoCao);
            this.Controls.Add(btnSave);
            this.Load += new EventHandler(frmDM_BAOCAO_Load);
        }

        private void frmDM_BAOCAO_Load(object sender, EventArgs e)
        {
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon))
                using (NpgsqlCommand cmd = new NpgsqlCommand("select c.\"MA_NHOMBIEU\", min(c.\"TEN_NHOMBIEU\") as \"TEN_NHOMBIEU\", "
                    + "exists (select 1 from \"HIDE_DMBC\" h where h.\"KEY\" = c.\"MA_NHOMBIEU\" and h.\"NAM\" = @nam) as \"AN\" "
                    + "from \"CHUC_DANH_BAOCAO\" c group by c.\"MA_NHOMBIEU\" order by c.\"MA_NHOMBIEU\"", conn))
                {
                    // The year text is turned into an integer to compare with NAM. The save uses
                    // the same conversion, so both steps work on the same year.
                    cmd.Parameters.AddWithValue("nam", ConvertIFS.ToInt32(frmParent.m_strNamBC));
                    // Fill opens the closed connection and closes it again, which is why conn is
                    // never opened here.
                    new NpgsqlDataAdapter(cmd).Fill(dtBaoCao);
                }
                dgrBaoCao.DataSource = dtBaoCao;
                dgrBaoCao.Columns["MA_NHOMBIEU"].HeaderText = "Mã báo cáo";
                // Only AN stays editable. The code and name are shown for reference.
                dgrBaoCao.Columns["MA_NHOMBIEU"].ReadOnly = true;
                dgrBaoCao.Columns["TEN_NHOMBIEU"].HeaderText = "Tên báo cáo";
                dgrBaoCao.Columns["TEN_NHOMBIEU"].ReadOnly = true;
                // AN comes from EXISTS as a boolean, so the grid shows it as a checkbox column.
                dgrBaoCao.Columns["AN"].HeaderText = "Ẩn năm " + frmParent.m_strNamBC;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Writes the hidden reports of the working year: each listed key is taken out of
        /// HIDE_DMBC for the year and put back when it is ticked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox that is still being edited into dtBaoCao. Without this, the
                // last click before pressing the button could be lost.
                dgrBaoCao.EndEdit();
                using (NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon))
                {
                    conn.Open();
                    using (NpgsqlTransaction tran = conn.BeginTransaction())
                    {
                        foreach (DataRow row in dtBaoCao.Rows)
                        {
                            string strSql = "delete from \"HIDE_DMBC\" where \"KEY\" = @key and \"NAM\" = @nam";
                            // The delete always runs, and the insert runs only for ticked rows. A
                            // ticked group therefore ends with one row for the year and an
                            // unticked group with none.
                            if (Convert.ToBoolean(row["AN"]))
                                strSql += "; insert into \"HIDE_DMBC\" (\"KEY\", \"NAM\") values (@key, @nam)";
                            using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn, tran))
                            {
                                cmd.Parameters.AddWithValue("key", row["MA_NHOMBIEU"].ToString());
                                cmd.Parameters.AddWithValue("nam", ConvertIFS.ToInt32(frmParent.m_strNamBC));
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Rows are written only if every row succeeds. An exception before this
                        // line leaves the transaction uncommitted, and disposing it rolls the work
                        // back.
                        tran.Commit();
                    }
                }
                alert.showDialog("Đã lưu danh mục báo cáo.", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
