using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// Closing entries of the working year: the transfer rules (QUYTAC_KC, source account to
    /// target account) that carry the costs over at the year's end.
    /// </summary>
    public class frmBUTTOAN : frmParent
    {
        public KhaiBaoButtoan m_KhaiBaoButtoan = new KhaiBaoButtoan();
        public DataGridView dgrQuyTac = new DataGridView();

        public frmBUTTOAN()
        {
            this.Name = "frmBUTTOAN";
            this.Text = "Bút toán kết chuyển";
            dgrQuyTac.Dock = DockStyle.Fill;
            dgrQuyTac.ReadOnly = true;
            this.Controls.Add(dgrQuyTac);
            this.Load += new EventHandler(frmBUTTOAN_Load);
        }

        public void frmBUTTOAN_Load(object sender, EventArgs e)
        {
            dgrQuyTac.DataSource = m_KhaiBaoButtoan.loadQuyTac();
        }
    }

    /// <summary>
    /// The rules of the working year and their context menu; "CopyAllNAM" copies the rules of
    /// the year before into the working year.
    /// </summary>
    public class KhaiBaoButtoan
    {
        public DataTable loadQuyTac()
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select \"NAM\", \"TK_NGUON\", \"TK_DICH\" from \"QUYTAC_KC\" where \"NAM\" = @nam order by \"TK_NGUON\"", conn))
            {
                cmd.Parameters.AddWithValue("nam", Convert.ToInt32(frmParent.m_strNamBC));
                new NpgsqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        public void ContextItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item == null || item.Name != "CopyAllNAM")
                return;
            int nam = Convert.ToInt32(frmParent.m_strNamBC);
            using (NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand("insert into \"QUYTAC_KC\" (\"NAM\", \"TK_NGUON\", \"TK_DICH\") "
                + "select @nam, t.\"TK_NGUON\", t.\"TK_DICH\" from \"QUYTAC_KC\" t where t.\"NAM\" = @namtruoc and not exists "
                + "(select 1 from \"QUYTAC_KC\" c where c.\"NAM\" = @nam and c.\"TK_NGUON\" = t.\"TK_NGUON\" and c.\"TK_DICH\" = t.\"TK_DICH\")", conn))
            {
                cmd.Parameters.AddWithValue("nam", nam);
                cmd.Parameters.AddWithValue("namtruoc", nam - 1);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
