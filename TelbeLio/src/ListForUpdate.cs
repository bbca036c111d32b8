/*
 * Shows a private copy of a DataTable in a read-only grid, keeps only the columns named in a width
 * table, renames their headers from a caption table and filters rows by a keyword through a
 * DataView RowFilter. Either _loadData overload fills the shared state (m_dtable, htbWidth,
 * hbtColumnOld_New, the key collections and bltype) and then calls GetDATAgrid to apply captions,
 * widths and the search-column label. Search reads m_dtable, so a load must come first. Entering a
 * cell copies its value into the search box and makes its column the search column. Tab and arrow
 * keys from the grid or the text box move the current cell through mkey, CoumnIndex and
 * IRowCurrent, and row entry and double click are passed on as public events.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
namespace TelbeLio
{
    public partial class ListForUpdate : UserControl
    {
        /// <summary>
        /// Set to ColumnID by both loads and also by the _lblColumnForSearch setter.
        /// </summary>
        private string strColumn = "";
        private string _strColumnName;
        /// <summary>
        /// Grid column that the search button filters on; set by dgrData_CellEnter and read by
        /// GetDATAgrid for the label.
        /// </summary>
        private int curColumnIndex = 0;
        /// <summary>
        /// Copy of the caller's data; columns missing from the width table are removed from this
        /// copy, never from the caller's table.
        /// </summary>
        private DataTable m_dtable;
        /// <summary>
        /// Maps a source header to the caption shown in the grid.
        /// </summary>
        private Hashtable hbtColumnOld_New = null;
        /// <summary>
        /// Maps a source header to a column width; its keys decide which columns survive a load. It
        /// holds the caller's Hashtable itself, so the widths that _loadData writes also land in
        /// the caller's table.
        /// </summary>
        private Hashtable htbWidth = null;
        ICollection keys;
        ICollection values;
        ICollection keysNewCaption;
        ICollection valuesNewCaption;
        /// <summary>
        /// First-column value of the row last entered, set in dgrData_RowEnter.
        /// </summary>
        private string strCurrentID = "";
        /// <summary>
        /// Current row index shared by the navigation helpers, the cell and row handlers and
        /// Search.
        /// </summary>
        int IRowCurrent = 0;
        /// <summary>
        /// When true, Search appends the exception message to its generic error text.
        /// </summary>
        bool blShowErrOther = false;
        /// <summary>
        /// True after the DataTable overload and false after the grid overload; GetDATAgrid uses it
        /// to choose the right padding for a single column (5 or 10).
        /// </summary>
        bool bltype = false;
        #region Language
        /// <summary>
        /// The setter writes both the backing string and the visible label.
        /// </summary>
        public string _lblColumnForSearch
        {
            set
            {
                strColumn = value;
                lblColumnForSearch.Text = strColumn;
            }
            get { return strColumn; }
        }
        public string _lblSearchOn
        {
            set { lblSearchOn.Text = value; }
            get { return lblSearchOn.Text; }
        }
        public string _lblNote
        {
            set { lblNote.Text = value; }
            get { return lblNote.Text; }
        }
        
        public string _btnSearch_Text
        {
            set { btnSearch.Text = value; }
            get { return btnSearch.Text; }
        }
        public Image _btnSearch_Image
        {
            set { btnSearch.Image = value; }
            get { return btnSearch.Image; }
        }
        
        private string strmsgErrNotResult = "Bảng này không có giá trị nào để tìm kiếm";
        /// <summary>
        /// Text of the warning that btnSearch_Click shows when the loaded table has no rows.
        /// </summary>
        public string _msgErrNotResultSearch
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                strmsgErrNotResult = value;
            }
        }
        private string strmsgErrNotResultForSearch = "Bạn phải nhập từ khóa tìm kiếm";
        public string _msgErrNotResultForSearch
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                strmsgErrNotResultForSearch = value;
            }
        }
        /// <summary>
        /// Prefix of the dialog Search shows when it catches an exception.
        /// </summary>
        private string strmsgErrOther = "Có lỗi xẩy ra !";
        public string _msgErrOther
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                strmsgErrOther = value;
            }
        }
        public bool _blShowErrOther
        {
            set
            {
                blShowErrOther = value;
            }
        }
        /// <summary>
        /// This and the next two texts reach the controls only in ListForUpdate_Load, so values set
        /// after the control has loaded are not shown.
        /// </summary>
        private string lbSearchColumn = "Tìm cột : ";
        public string _lbSearchColumn
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                lbSearchColumn = value;
            }
        }
        private string lbCommentPressTab = "Nhấn Tab = chuyển sang tìm ở cột khác";
        public string _lbCommentPressTab
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                lbCommentPressTab = value;
            }
        }
        private string lbbtnSearch = "Tìm kiếm";
        public string _lbbtnSearch
        {
            set
            {
                if (Convert.IsDBNull(value))
                    return;
                lbbtnSearch = value;
            }
        }
        #endregion
        #region load Data
        /// <summary>
        /// The control must already sit on a form, because ParentForm is dereferenced to make the
        /// search button the form's Enter button. ColumnID and ColumnName are compared with caption
        /// values, not with header keys.
        /// </summary>
        public void _loadData(DataTable dtable, Hashtable htbColumnSelect_AndNewCaption, Hashtable htbWidth, string ColumnID, string ColumnName)
        {
            bltype = true;
            dgrData.DataSource = null;
            hbtColumnOld_New = htbColumnSelect_AndNewCaption;
            _strColumnName = ColumnName;
            strColumn = ColumnID;
            this.htbWidth = htbWidth;
            // Working on a copy means the column removal below leaves the caller's table intact.
            m_dtable = dtable.Copy();
            this.ParentForm.AcceptButton = btnSearch;
            keys = htbWidth.Keys;
            values = htbWidth.Values;
            hbtColumnOld_New = htbColumnSelect_AndNewCaption;
            keysNewCaption = htbColumnSelect_AndNewCaption.Keys;
            valuesNewCaption = htbColumnSelect_AndNewCaption.Values;
            dgrData.DataSource = m_dtable;
            // Removes each grid column whose header is not a key of htbWidth; the bound grid drops
            // it too, so i-- checks the column that shifted into slot i. For example, with columns
            // A,B,C and keys A,C, B is removed at i=1 and C is then checked at i=1. The inner loop
            // only controls how often the check runs, so an empty width table removes nothing.
            for (int i = 0; i < dgrData.Columns.Count; i++)
            {
                foreach (string key in keys)
                {
                    if (!htbWidth.Contains(dgrData.Columns[i].HeaderText))
                    {
                        m_dtable.Columns.RemoveAt(i);
                        i--;
                        break;
                    }
                }
            }
            // The entry whose caption is ColumnID gets width 120. The entry whose caption is
            // ColumnName fills the rest when there are exactly two width entries, and gets 250
            // otherwise.
            foreach (string key in keysNewCaption)
            {
                if (htbColumnSelect_AndNewCaption[key].ToString() == ColumnID)
                {
                    if (htbWidth.ContainsKey(key))
                        htbWidth[key] = 120;
                    continue;
                }
                if (htbColumnSelect_AndNewCaption[key].ToString() == ColumnName)
                {
                    if (htbWidth.ContainsKey(key))
                    {
                        if (htbWidth.Count == 2)
                        {
                            // Rows are taken as 20 px high; if they overflow the grid height a
                            // vertical scrollbar needs room. For example, a 403 px wide grid with
                            // 5 rows (100 < 236) gives 403-125=278.
                            if (dgrData.Rows.Count * 20 >= dgrData.Height)
                                htbWidth[key] = (dgrData.Width - 140);
                            else
                                htbWidth[key] = (dgrData.Width - 125);
                        }
                        else
                            htbWidth[key] = 250;
                    }
                    continue;
                }
            }
            GetDATAgrid();
        }
        /// <summary>
        /// Source grid's DataSource must be a DataTable for the cast below. Here ColumnID and
        /// ColumnName are looked up directly as keys of htbWidth.
        /// </summary>
        public void _loadData(WELTADOR2008_DataGridView dgr, Hashtable htbColumnSelect_AndNewCaption, Hashtable htbWidth, string ColumnID, string ColumnName)
        {
            bltype = false;
            dgrData.DataSource = null;
            this.htbWidth = htbWidth;
            if (htbWidth.ContainsKey(ColumnID))
                htbWidth[ColumnID] = 120;
            if (htbWidth.ContainsKey(ColumnName))
                htbWidth[ColumnName] = 250;
            hbtColumnOld_New = htbColumnSelect_AndNewCaption;
            _strColumnName = ColumnName;
            strColumn = ColumnID;
            m_dtable = ((DataTable)dgr.DataSource).Copy();
            keys = htbWidth.Keys;
            values = htbWidth.Values;
            keysNewCaption = htbColumnSelect_AndNewCaption.Keys;
            valuesNewCaption = htbColumnSelect_AndNewCaption.Values;
            this.ParentForm.AcceptButton = btnSearch;
            dgrData.DataSource = m_dtable;
            // Unlike the other overload, there is no inner loop over keys, so an empty width table
            // removes every column.
            for (int i = 0; i < dgrData.Columns.Count; i++)
            {
                if (!htbWidth.Contains(dgrData.Columns[i].HeaderText))
                {
                    m_dtable.Columns.RemoveAt(i);
                    i--;
                }
            }
            GetDATAgrid();
        }
        #endregion
        /// <summary>
        /// Adds handlers that the designer does not wire. TabStop is cleared so Tab is not used to
        /// move focus onto the button.
        /// </summary>
        public ListForUpdate()
        {
            InitializeComponent();
            btnSearch.GotFocus += new EventHandler(btnSearch_GotFocus);
            dgrData.RowHeadersVisible = false;
            dgrData.GotFocus += new EventHandler(dgrData_GotFocus);
            txtSearch.CheckOnkeyTab += new CheckOnkeyTab(txtSearch_CheckOnkeyTab);
            dgrData.CellDoubleClick += new DataGridViewCellEventHandler(dgrData_CellDoubleClick);
            dgrData.Resize += new EventHandler(dgrData_Resize);
            this.btnSearch.TabStop = false;
        }
        /// <summary>
        /// Renames each header found as a key of the caption table and sets its width from
        /// htbWidth, then stretches the last column of a one- or two-column grid to the grid width.
        /// </summary>
        private void GetDATAgrid()
        {
            for (int i = 0; i < m_dtable.Columns.Count; i++)
            {
                foreach (string key in keysNewCaption)
                {
                    if (dgrData.Columns[i].HeaderText == key)
                    {
                        dgrData.Columns[i].HeaderText = hbtColumnOld_New[key].ToString();
                        dgrData.Columns[i].Width = (int)htbWidth[key];
                    }
                }
            }
            // Padding 21 leaves room for the vertical scrollbar when rows (20 px each) reach the
            // grid height. For example, width 403, first column 120 and 15 rows (300 >= 236) give
            // 403-120-21=262.
            if (bltype == true)
            {
                if (dgrData.Columns.Count == 1)
                {
                    if (dgrData.Rows.Count * 20 >= dgrData.Height)
                        dgrData.Columns[0].Width = dgrData.Width - 21;
                    else
                        dgrData.Columns[0].Width = dgrData.Width - 5;
                }
                if (dgrData.Columns.Count == 2)
                {
                    if (dgrData.Rows.Count * 20 >= dgrData.Height)
                        dgrData.Columns[1].Width = dgrData.Width - dgrData.Columns[0].Width - 21;
                    else
                        dgrData.Columns[1].Width = dgrData.Width - dgrData.Columns[0].Width - 5;
                }
                if (dgrData.Columns.Count > 0)
                    lblColumnForSearch.Text = dgrData.Columns[curColumnIndex].HeaderText;
            }
            else
            {
                if (dgrData.Columns.Count == 1)
                {
                    if (dgrData.Rows.Count * 20 >= dgrData.Height)
                        dgrData.Columns[0].Width = dgrData.Width - 21;
                    else
                        dgrData.Columns[0].Width = dgrData.Width - 10;
                }
                if (dgrData.Columns.Count == 2)
                {
                    if (dgrData.Rows.Count * 20 >= dgrData.Height)
                        dgrData.Columns[1].Width = dgrData.Width - dgrData.Columns[0].Width - 21;
                    else
                        dgrData.Columns[1].Width = dgrData.Width - dgrData.Columns[0].Width - 5;
                }
                if (dgrData.Columns.Count > 0)
                    lblColumnForSearch.Text = dgrData.Columns[curColumnIndex].HeaderText;
            }
        }

        /// <summary>
        /// When the value contains any character from the set, backslashes are doubled, ']' is
        /// escaped and the whole string is wrapped in brackets; otherwise it is returned unchanged.
        /// For example, "a*b" becomes "[a*b]" and "abc" stays "abc".
        /// </summary>
        private String ReplaceSpecialChar(String value)
        {
            StringBuilder str = new StringBuilder(value);
            Regex regex = new Regex(@"([-\]\[<>\?\*\\\""/\|\~\(\)\#/=><+\%&\^\'])");
            if (regex.IsMatch(value))
            {
                str.Replace(@"\", @"\\");
                str.Replace(@"]", @"\]");
                str.Insert(0, "[");
                str.Append("]");
            }
            return str.ToString();
        }
        /// <summary>
        /// Builds a LIKE filter from the lower-cased keyword with single quotes doubled. A
        /// non-negative column index filters that column only; -1 ORs every column. The filter
        /// applies to a fresh DataView over m_dtable that becomes the grid source. Any exception is
        /// shown as a dialog, not rethrown.
        /// </summary>
        public void Search(string strTukhoa, DataGridView dgr, int curColIndex)
        {
            try
            {
                string strFitler = string.Empty;
                String Tukhoa = ReplaceSpecialChar(strTukhoa.ToLower());
                Tukhoa = Tukhoa.Replace("'", "''");
                if (curColIndex > -1)
                {
                    DataGridViewColumn col = dgrData.Columns[curColIndex];
                    strFitler = string.Format("{0} LIKE '%{1}%'", col.Name, Tukhoa);
                }
                else
                {
                    foreach (DataGridViewColumn col in dgrData.Columns)
                    {
                        // For keyword "ab" and columns ID and NAME the loop builds "ID LIKE '%ab%'
                        // OR NAME LIKE '%ab%' OR ", and LastIndexOf cuts off the trailing "OR ".
                        strFitler += string.Format("{0} LIKE '%{1}%' OR ",
                            col.Name, Tukhoa);
                    }
                    strFitler = strFitler.Remove(strFitler.LastIndexOf("OR"));
                }
                if (strFitler != string.Empty)
                {
                    DataView view = new DataView(m_dtable);
                    view.RowFilter = strFitler;
                    dgrData.DataSource = view;
                    // The current cell is set through the dgr argument at the search column and
                    // IRowCurrent.
                    if (view.Count > 0)
                        dgrData.CurrentCell = dgr[curColIndex, IRowCurrent];
                }
                GetDATAgrid();
            }
            catch (Exception exx)
            {
                msgError(strmsgErrOther + (blShowErrOther ? "\n " + exx.Message : ""), "Error");
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Empty table: warn and skip the search.
            if (m_dtable.Rows.Count == 0)
            {
                msgWarning(strmsgErrNotResult, "Error");
                return;
            }
            // Both branches run the same search; an empty box gives the pattern '%%'.
            if (txtSearch.Text.Trim() == "")
            {
                Search(txtSearch.Text.Trim(), dgrData, curColumnIndex);
            }
            else
            {
                try
                {
                    Search(txtSearch.Text.Trim(), dgrData, curColumnIndex);
                }
                catch
                { }
            }
            // Focus goes back to the text box so the next keyword can be typed at once.
            txtSearch.Focus();
        }
        /// <summary>
        /// Shows the current cell's value in an information dialog; reached through Enter in the
        /// grid.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            msgInfo(getSelectedValue(), "Value");
        }

        /// <summary>
        /// Handled stops the grid's own Enter and Tab behaviour, so Enter shows the value and Tab
        /// moves through the custom navigation.
        /// </summary>
        private void dgrData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Tab)
            {
                ChangTapOnKeyDieuHuong(e.KeyCode);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Last navigation key; SetKeyDefaut puts back S, which matches no case, so an old key
        /// cannot repeat a move.
        /// </summary>
        private Keys mkey = Keys.S;
        private void SetKeyDefaut()
        {
            mkey = Keys.S;
        }
        /// <summary>
        /// Column used by keyboard navigation, kept apart from curColumnIndex, which CellEnter
        /// updates when the move changes the current cell.
        /// </summary>
        int CoumnIndex = 0;
        /// <summary>
        /// Moves up one row and stops at row 0.
        /// </summary>
        private void UpRow()
        {
            if (dgrData.Rows.Count > IRowCurrent && IRowCurrent > 0)
            {
                IRowCurrent--;
            }

        }
        /// <summary>
        /// Moves down one row and stops at the last row.
        /// </summary>
        private void DownRow()
        {

            if (dgrData.Rows.Count > IRowCurrent)
            {
                if (IRowCurrent + 1 < dgrData.Rows.Count)
                    IRowCurrent++;
            }
        }
        /// <summary>
        /// Moves left one column and stops at column 0.
        /// </summary>
        private void LeftRow()
        {

            if (dgrData.Rows.Count > IRowCurrent && IRowCurrent >= 0)
            {
                if (CoumnIndex > 0 && CoumnIndex < dgrData.Columns.Count)
                    CoumnIndex--;
            }
        }
        /// <summary>
        /// Moves right one column and stops at the last column.
        /// </summary>
        private void RightRow()
        {

            if (dgrData.Rows.Count > IRowCurrent && IRowCurrent >= 0)
            {
                if (CoumnIndex + 1 < dgrData.Columns.Count)
                    CoumnIndex++;
            }
        }
        /// <summary>
        /// Next column, else column 0 of the next row, else back to the first cell. For example,
        /// with 3 rows and 2 columns, column 1 of row 2 wraps to column 0 of row 0.
        /// </summary>
        private void TabRow()
        {

            if (dgrData.Rows.Count > IRowCurrent && IRowCurrent >= 0)
            {
                if (CoumnIndex + 1 < dgrData.Columns.Count)
                    CoumnIndex++;
                else
                {
                    if (dgrData.Rows.Count > IRowCurrent)
                    {
                        if (IRowCurrent + 1 < dgrData.Rows.Count)
                        {
                            IRowCurrent++;
                            CoumnIndex = 0;
                        }
                        else
                        {
                            IRowCurrent = 0;
                            CoumnIndex = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Acts only when some cell is selected. Setting CurrentCell raises CellEnter, and the
        /// label and search box are then refreshed with the new column and value.
        /// </summary>
        private void changeColumnOnTab()
        {
            if (dgrData.SelectedCells.Count > 0)
            {
                switch (mkey)
                {
                    case Keys.Up:
                        UpRow();
                        break;
                    case Keys.Down:
                        DownRow();
                        break;
                    case Keys.Left:
                        LeftRow();
                        break;
                    case Keys.Right:
                        RightRow();
                        break;
                    case Keys.Tab:
                        TabRow();
                        break;
                }
                dgrData.CurrentCell = dgrData[CoumnIndex, IRowCurrent];
                if (dgrData.Columns[CoumnIndex].HeaderText != lblColumnForSearch.Text)
                    lblColumnForSearch.Text = dgrData.Columns[CoumnIndex].HeaderText;
                txtSearch.Text = dgrData.CurrentCell.Value.ToString();
            }
            SetKeyDefaut();
        }
        /// <summary>
        /// Empty string when there is no current cell.
        /// </summary>
        private string getSelectedValue()
        {
            string strSelectTmp = "";
            if (dgrData.CurrentCell != null)
                strSelectTmp = dgrData.CurrentCell.Value.ToString();
            return strSelectTmp;
        }
        /// <summary>
        /// Raised at the end of dgrData_RowEnter, after IRowCurrent and strCurrentID have been
        /// updated.
        /// </summary>
        public event DataGridViewCellEventHandler _DataGridViewCellEventArgsChanger;
        public event DataGridViewCellEventHandler _DataGridViewCellDoubleClick;
        private void dgrData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_DataGridViewCellDoubleClick != null)
                _DataGridViewCellDoubleClick(sender, e);
        }
        /// <summary>
        /// A row index out of range falls back to row 0; strCurrentID always comes from column 0.
        /// </summary>
        private void dgrData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < dgrData.Rows.Count && e.RowIndex >= 0)
            {
                IRowCurrent = e.RowIndex;
                strCurrentID = dgrData[0, IRowCurrent].Value.ToString();
            }
            else
            {
                IRowCurrent = 0;
                strCurrentID = dgrData[0, IRowCurrent].Value.ToString();
            }

            if (_DataGridViewCellEventArgsChanger != null)
                _DataGridViewCellEventArgsChanger(sender, e);

        }

        private void dgrData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The header row and the new-row slot are skipped, so only real cells change the
            // search column.
            if (e.RowIndex >= 0 && e.RowIndex != dgrData.NewRowIndex)
            {
                txtSearch.Text = dgrData.CurrentCell.Value.ToString();
                curColumnIndex = e.ColumnIndex;
                IRowCurrent = e.RowIndex;
                lblColumnForSearch.Text = dgrData.Columns[curColumnIndex].HeaderText;
            }
            // Selecting all makes the next keystroke replace the copied value.
            txtSearch.SelectAll();
        }
        private void btnSearch_GotFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only arrow keys and Tab lead to a move; other keys are ignored.
        /// </summary>
        private void ChangTapOnKeyDieuHuong(Keys kc)
        {
            switch (kc)
            {
                case Keys.Up:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        break;
                    }
                case Keys.Down:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        break;
                    }

                case Keys.Left:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        break;
                    }
                case Keys.Right:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        break;
                    }

                case Keys.Tab:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        break;
                    }
            }

        }
        /// <summary>
        /// The text box forwards its navigation keys here, so Tab in the search box moves the
        /// grid's current cell.
        /// </summary>
        void txtSearch_CheckOnkeyTab(Keys keyData)
        {
            ChangTapOnKeyDieuHuong(keyData);
        }
        /// <summary>
        /// Focus is sent straight back so keyboard input always reaches the search box, even after
        /// a click on the grid.
        /// </summary>
        void dgrData_GotFocus(object sender, EventArgs e)
        {
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        private void ListForUpdate_Load(object sender, EventArgs e)
        {
            lblSearchOn.Text = lbSearchColumn;
            lblNote.Text = lbCommentPressTab;
            btnSearch.Text = lbbtnSearch;
        }

        /// <summary>
        /// Returns the first-column values of every row that has a selected cell.
        /// </summary>
        public ArrayList GetMulltiSelectedROW()
        {
            return GetMultiRowSelectedForDelete(ref dgrData, 0);
        }
        /// <summary>
        /// Each row counts once: with cells selected at (0,2), (1,2) and (0,5) the result holds two
        /// values, in the order the cells are met.
        /// </summary>
        private ArrayList GetMultiRowSelectedForDelete(ref WELTADOR2008_DataGridView dgr, int ColumnIndexID)
        {
            ArrayList blResult = new ArrayList();
            foreach (DataGridViewCell cell in dgr.SelectedCells)
            {
                if (!blResult.Contains(dgr[ColumnIndexID, cell.RowIndex].Value.ToString()))
                    blResult.Add(dgr[ColumnIndexID, cell.RowIndex].Value.ToString());
            }
            return blResult;
        }
        /// <summary>
        /// These helpers show the shared alert dialog with the matching style.
        /// </summary>
        private void msgError(string message, string title)
        {
            alert.showDialog(message, alertStyle.Error);
        }
        private void msgWarning(string message, string title)
        {
            alert.showDialog(message, alertStyle.Warning);
        }
        private void msgInfo(string message, string title)
        {
            alert.showDialog(message, alertStyle.Infomation);
        }
        /// <summary>
        /// True only when the dialog returns OK.
        /// </summary>
        private bool msgQuestion(string message, string title)
        {
            bool bl = false;
            if (DialogResult.OK == alert.showDialog(message, alertStyle.Question))

                bl = true;
            return bl;
        }
        /// <summary>
        /// With two columns, resizing sets them to 120 and width-140; grids with any other column
        /// count keep their widths.
        /// </summary>
        private void dgrData_Resize(object sender, EventArgs e)
        {
            if (dgrData.Columns.Count == 2)
            {
                dgrData.Columns[0].Width = 120;
                dgrData.Columns[1].Width = dgrData.Width - 140;
            }

        }
    }
}
