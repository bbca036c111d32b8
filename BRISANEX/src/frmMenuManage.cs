using System;
using System.Data;
using System.Windows.Forms;
using IFS;
using Npgsql;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Menu management: edits the MENUS rows (code, name, English name, form, parent, order,
    /// disabled). The menu shows the change at the next log in. New rows come from Thêm: Mono's
    /// grid cannot add a row to a bound table through its new (*) row.
    /// </summary>
    public class frmMenuManage : frmParent
    {
        public DataGridView dgrMenu = new DataGridView();
        private Button btnSave = new Button();
        private Button btnAdd = new Button();
        private DataTable dtMenu;
        private NpgsqlDataAdapter adapter;

        public frmMenuManage()
        {
            this.Name = "frmMenuManage";
            this.Text = "Quản lý menu";
            this.ClientSize = new System.Drawing.Size(760, 460);
            dgrMenu.Name = "dgrMenu";
            dgrMenu.SetBounds(8, 8, 744, 410);
            dgrMenu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgrMenu.AllowUserToAddRows = false;
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "&Thêm";
            btnAdd.SetBounds(584, 426, 80, 26);
            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnSave.Name = "btnSave";
            btnSave.Text = "&Lưu";
            btnSave.SetBounds(672, 426, 80, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(dgrMenu);
            this.Controls.Add(btnSave);
            this.Controls.Add(btnAdd);
            this.Load += new EventHandler(frmMenuManage_Load);
        }

        private void frmMenuManage_Load(object sender, EventArgs e)
        {
            NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon);
            adapter = new NpgsqlDataAdapter("select \"MA_MENU\", \"TEN_MENU\", \"TEN_MENU_EN\", \"MODULE_PATH\", \"PARENT\", \"SO_TT\", \"DISABLED\" from \"MENUS\" order by \"PARENT\", \"SO_TT\"", conn);
            NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(adapter);
            builder.QuotePrefix = "\"";
            builder.QuoteSuffix = "\"";
            dtMenu = new DataTable("MENUS");
            adapter.Fill(dtMenu);
            // The table's defaults, which the insert would otherwise replace with null.
            dtMenu.Columns["SO_TT"].DefaultValue = 0;
            dtMenu.Columns["DISABLED"].DefaultValue = 0;
            dgrMenu.DataSource = dtMenu;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            dgrMenu.EndEdit();
            DataRow row = dtMenu.NewRow();
            dtMenu.Rows.Add(row);
            foreach (DataGridViewRow r in dgrMenu.Rows)
            {
                if (((DataRowView)r.DataBoundItem).Row == row)
                    dgrMenu.CurrentCell = r.Cells["MA_MENU"];
            }
            dgrMenu.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgrMenu.EndEdit();
                // The row being edited is only handed to the table when its edit ends.
                this.BindingContext[dtMenu].EndCurrentEdit();
                adapter.Update(dtMenu);
                alert.showDialog("Đã lưu menu; thay đổi có hiệu lực từ lần đăng nhập sau.", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
