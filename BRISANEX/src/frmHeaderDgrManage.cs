/*
 * Loads a copy of frmMain's header table into a grid and, on saving, writes the copy with its
 * schema to frmMain's header file. frmMain then rebuilds its table from that file. Edits stay in
 * the copy until saved, so closing without saving leaves frmMain's headers unchanged.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IFS;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Column headers of the grids: edits XML\HeaderDgr.xml (MA_CTU, TEN_FIELD, TEN_FIELD_VI,
    /// TEN_FIELD_EN, NGU_DUNG, IS_SHOW, IS_SHOW_TMP, VI_TRI); after saving, frmMain reads it again.
    /// It edits the headers the file has, and offers no new (*) row (Mono's grid cannot add one).
    /// </summary>
    public class frmHeaderDgrManage : frmParent
    {
        public DataGridView dgrHeader = new DataGridView();
        private Button btnSave = new Button();
        private DataTable dtHeader;

        public frmHeaderDgrManage()
        {
            this.Name = "frmHeaderDgrManage";
            this.Text = "Quản lý tiêu đề cột";
            this.ClientSize = new System.Drawing.Size(760, 460);
            dgrHeader.Name = "dgrHeader";
            dgrHeader.SetBounds(8, 8, 744, 410);
            dgrHeader.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgrHeader.AllowUserToAddRows = false;
            btnSave.Name = "btnSave";
            btnSave.Text = "&Lưu";
            btnSave.SetBounds(672, 426, 80, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(dgrHeader);
            this.Controls.Add(btnSave);
            this.Load += new EventHandler(frmHeaderDgrManage_Load);
        }

        private void frmHeaderDgrManage_Load(object sender, EventArgs e)
        {
            dtHeader = frmMain.m_dtHeaderDgr.Copy();
            // When frmMain holds no headers, the copy has no columns; it gets the eight header
            // columns as text so the grid has something to edit.
            if (dtHeader.Columns.Count == 0)
            {
                foreach (string col in new string[] { "MA_CTU", "TEN_FIELD", "TEN_FIELD_VI", "TEN_FIELD_EN", "NGU_DUNG", "IS_SHOW", "IS_SHOW_TMP", "VI_TRI" })
                    dtHeader.Columns.Add(col);
            }
            // DataTable.WriteXml refuses a table without a name, so an unnamed copy is named
            // before saving.
            if (dtHeader.TableName == "")
                dtHeader.TableName = "HeaderDgr";
            dgrHeader.DataSource = dtHeader;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited, which would otherwise be left out of the file.
                dgrHeader.EndEdit();
                Directory.CreateDirectory(Path.GetDirectoryName(frmMain.m_strHeaderDgrFile));
                // The schema is written with the rows so that the column types come back when the
                // file is read again.
                dtHeader.WriteXml(frmMain.m_strHeaderDgrFile, XmlWriteMode.WriteSchema);
                frmMain main = this.MdiParent as frmMain;
                // Only a window opened as a child of frmMain reloads the headers; otherwise the
                // file is saved but the headers in use stay as they were.
                if (main != null)
                    main.createDtHeaderDgr();
                alert.showDialog("Đã lưu tiêu đề cột.", alertStyle.Infomation);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
    }
}
