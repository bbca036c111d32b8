/*
 * Runs SQL typed by the user through the inherited m_getData and binds the returned DataTable to a
 * read-only grid. The constructor builds all three controls in code and anchors them, so the text
 * box and button stay at the top while the grid stretches with the form. Clicking the button sends
 * the text, and any exception goes to ExceptionHandler.Process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IFS;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Console command "Run Sqlscript": runs the SQL typed in the box on the working year's
    /// database; the rows of a query show in the grid.
    /// </summary>
    public class frmRunSqlCommand : frmParent
    {
        public TextBox txtSql = new TextBox();
        public DataGridView dgrResult = new DataGridView();
        private Button btnRun = new Button();

        public frmRunSqlCommand()
        {
            this.Name = "frmRunSqlCommand";
            this.Text = "Chạy câu lệnh SQL";
            this.ClientSize = new System.Drawing.Size(760, 480);
            txtSql.Name = "txtSql";
            txtSql.Multiline = true;
            txtSql.ScrollBars = ScrollBars.Both;
            txtSql.SetBounds(8, 8, 656, 150);
            txtSql.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnRun.Name = "btnRun";
            btnRun.Text = "&Thực hiện";
            btnRun.SetBounds(672, 8, 80, 26);
            btnRun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRun.Click += new EventHandler(btnRun_Click);
            dgrResult.Name = "dgrResult";
            dgrResult.ReadOnly = true;
            dgrResult.SetBounds(8, 166, 744, 306);
            dgrResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(txtSql);
            this.Controls.Add(btnRun);
            this.Controls.Add(dgrResult);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input returns without a call, but the untrimmed text is
            // what gets sent.
            if (txtSql.Text.Trim() == "")
                return;
            try
            {
                DataTable dt = m_getData.GetDataTableBySql(txtSql.Text);
                dgrResult.DataSource = dt;
                // A table with no columns is treated as a command without a result set, so a
                // completion notice shows instead.
                if (dt.Columns.Count == 0)
                    alert.showDialog("Đã thực hiện xong câu lệnh.", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                // If the call throws, DataSource is never reassigned, so the grid keeps the
                // previous result.
                ExceptionHandler.Process(ex);
            }
        }
    }
}
