/*
 * Lists the public schema's base tables on Load through the inherited m_getData. Selecting one
 * loads all of that table's rows into a read-only grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using TelbeLio;

namespace DANHMUC
{
    /// <summary>
    /// View tables: lists the tables of the working year's database; choosing one shows its rows.
    /// </summary>
    public class frmDM_ALL : frmDANHMUC_Parent
    {
        /// <summary>
        /// Docked left, 220 pixels wide.
        /// </summary>
        public ListBox lstTables = new ListBox();
        public DataGridView dgrData = new DataGridView();

        public frmDM_ALL()
        {
            this.Name = "frmDM_ALL";
            this.Text = "Danh sách bảng";
            this.ClientSize = new System.Drawing.Size(800, 480);
            lstTables.Name = "lstTables";
            lstTables.Dock = DockStyle.Left;
            lstTables.Width = 220;
            lstTables.SelectedIndexChanged += new EventHandler(lstTables_SelectedIndexChanged);
            dgrData.Name = "dgrData";
            dgrData.Dock = DockStyle.Fill;
            dgrData.ReadOnly = true;
            // The grid is added before the list. Docking works from the last-added control, so the
            // list takes its left strip first and the grid fills what remains.
            this.Controls.Add(dgrData);
            this.Controls.Add(lstTables);
            this.Load += new EventHandler(frmDM_ALL_Load);
        }

        /// <summary>
        /// The names of the database's tables, in order (also listed by the Excel export and
        /// import windows).
        /// </summary>
        public static ArrayList getTableNames(CGetData getData)
        {
            // Views and other schemas are left out.
            return getData.GetColAsArrayList("select table_name from information_schema.tables where table_schema = 'public' and table_type = 'BASE TABLE' order by table_name");
        }

        private void frmDM_ALL_Load(object sender, EventArgs e)
        {
            foreach (object table in getTableNames(m_getData))
                lstTables.Items.Add(table.ToString());
        }

        private void lstTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, which leaves SelectedItem null.
            if (lstTables.SelectedItem == null)
                return;
            // Inner double quotes are doubled so the name stays one quoted identifier with its
            // exact case; for example, a"b becomes "a""b".
            dgrData.DataSource = m_getData.GetDataTableBySql("select * from \"" + lstTables.SelectedItem.ToString().Replace("\"", "\"\"") + "\"");
        }
    }
}
