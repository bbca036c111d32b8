/*
 * A search-and-pick panel: a textbox, a search button and a read-only grid that shows a table
 * taken from another grid. _loadData binds that table, shows only the columns named in the width
 * table under their new captions, and then GetDATAgrid puts the cursor on the first visible row.
 * Entering a cell copies its value into the textbox and makes its column the search column. Search
 * then builds a LIKE row filter on that column over a new DataView of the table. Tab and the keys
 * reported by the textbox run through ChangTapOnKeyDieuHuong and changeColumnOnTab, which move the
 * shared IRowCurrent/CoumnIndex cursor and set CurrentCell. Hosts listen through two events and
 * read the chosen IDs with GetMulltiSelectedROW.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace TelbeLio
{
    public partial class ListForUpdateSearch1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Name of the column that cursor placement compares against in GetDATAgrid and Search.
        /// _loadData sets it to ColumnID, and the _lblColumnForSearch setter also overwrites it.
        /// </summary>
        private string strColumn = "";
        #region variable

        /// <summary>
        /// Value in grid column 0 (by position, not by name) of the row last entered; RowEnter
        /// keeps it up to date.
        /// </summary>
        String strCurrentID = "";
        private string _strColumnName;

        /// <summary>
        /// Column that Search filters on; CellEnter sets it, so moving the cursor, by mouse or by
        /// keyboard, changes the search column.
        /// </summary>
        int curColumnIndex;

        /// <summary>
        /// Maps column name to header caption; GetDATAgrid applies a caption only to the names
        /// listed as keys here.
        /// </summary>
        System.Collections.Hashtable hbtColumnOld_New;
        /// <summary>
        /// Maps column name to width, and also decides visibility: a grid column is shown only if
        /// its name is a key. Values are unboxed with (int), so each must be a boxed int.
        /// </summary>
        System.Collections.Hashtable htbWidth;

        private System.Collections.ICollection keys;
        private System.Collections.ICollection values;

        System.Collections.ICollection keysNewCaption;
        System.Collections.ICollection valuesNewCaption;

        /// <summary>
        /// Row index of the keyboard cursor. RowEnter and CellEnter set it, and the
        /// Up/Down/Left/Tab moves change it.
        /// </summary>
        private int IRowCurrent;

        /// <summary>
        /// Default texts; each can be replaced through its matching write-only property below.
        /// </summary>
        string strmsgErrNotResult = "Bảng này không có giá trị nào để tìm kiếm";
        string strmsgErrNotResultForSearch = "Bạn phải nhập từ khóa tìm kiếm";
        string strmsgErrOther = "Có lỗi xẩy ra !";
        string lbSearchColumn = "Tìm cột : ";
        string lbCommentPressTab = "Nhấn Tab = chuyển sang tìm ở cột khác";
        string lbbtnSearch = "Tìm kiếm";

        /// <summary>
        /// When true, the error dialog adds the exception message after strmsgErrOther.
        /// </summary>
        bool blShowErrOther = false;
        /// <summary>
        /// Source table bound by _loadData. Each Search wraps it in a new DataView, so filters
        /// never stack; button clicks need it set first.
        /// </summary>
        DataTable tb;
        /// <summary>
        /// Column index of the keyboard cursor. It is kept apart from curColumnIndex and only
        /// reaches the grid when changeColumnOnTab or GetDATAgrid assigns CurrentCell.
        /// </summary>
        int CoumnIndex = 0;

        /// <summary>
        /// Key waiting for changeColumnOnTab. Keys.S is not one of its cases and acts as "no move".
        /// </summary>
        Keys mkey = Keys.S;

        #endregion

        #region Property
        /// <summary>
        /// Setting this also replaces strColumn, the column that cursor placement treats as the ID
        /// column, until the next _loadData.
        /// </summary>
        public String _lblColumnForSearch
        {
            set
            {
                strColumn = value;
                lblColumnForSearch.Text = strColumn;
            }

            get
            {
                return strColumn;
            }
        }

        public String _lblSearchOn
        {
            set
            {
                this.lblSearchOn.Text = value;
            }

            get
            {
                return lblSearchOn.Text;
            }
        }

        public String _lblNote
        {
            set
            {
                lblNote.Text = value;
            }

            get
            {
                return lblNote.Text;
            }
        }

        public String _btnSearch_Text
        {
            set
            {
                this.btnSearch.Text = value;
            }

            get
            {
                return this.btnSearch.Text;
            }
        }

        public Image _btnSearch_Image
        {
            set
            {
                btnSearch.Image = value;
            }

            get
            {
                return btnSearch.Image;
            }
        }

        /// <summary>
        /// A string is never DBNull, so any value, null included, is stored here; it appears only
        /// when Load copies it to the button.
        /// </summary>
        public String _lbbtnSearch
        {
            set
            {
                if (!Convert.IsDBNull(value))
                    lbbtnSearch = value;
            }
        }

        public String _lbCommentPressTab
        {
            set
            {
                if (!Convert.IsDBNull(value))
                    lbCommentPressTab = value;
            }
        }

        public String _lbSearchColumn
        {
            set
            {
                if (!Convert.IsDBNull(value))
                    lbSearchColumn = value;
            }
        }

        public String _msgErrNotResultSearch
        {
            set
            {
                if (!Convert.IsDBNull(value))
                    strmsgErrNotResult = value;
            }
        }

        public String _msgErrNotResultForSearch
        {
            set
            {
                if (!Convert.IsDBNull(value))
                    strmsgErrNotResultForSearch = value;
            }
        }

        public String _msgErrOther
        {
            set
            {
                if (!Convert.IsDBNull(value))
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
        #endregion

        #region Data load , #Search

        public ListForUpdateSearch1()
        {
            InitializeComponent();
            dgrData.RowHeadersVisible = false;
            // When the grid takes focus, focus goes straight back to the textbox, so typing and
            // navigation keys always start there.
            dgrData.GotFocus += new System.EventHandler(this.dgrData_GotFocus);
            txtSearch.CheckOnkeyTab += new CheckOnkeyTab(this.txtSearch_CheckOnkeyTab);
            dgrData.CellDoubleClick += new DataGridViewCellEventHandler(dgrData_CellDoubleClick);

            btnSearch.TabStop = false;
            txtSearch.booAlowSendTabByKeyArrow = false;
        }

        /// <summary>
        /// ham khoi tao du lieu.
        /// </summary> 
        public void _loadData(WELTADOR2008_DataGridView dgr, System.Collections.Hashtable htbColumnSelect_AndNewCaption, System.Collections.Hashtable htbWidth, String ColumnID, String ColumnName)
        {
            // The caller's hashtable is kept by reference and edited in place: the ID column gets
            // width 120 and the name column 250, when they are keys.
            this.htbWidth = htbWidth;

            if (htbWidth.ContainsKey(ColumnID))
            {
                htbWidth[ColumnID] = 120;
            }

            if (htbWidth.ContainsKey(ColumnName))
            {
                htbWidth[ColumnName] = 250;
            }


            this.hbtColumnOld_New = htbColumnSelect_AndNewCaption;
            _strColumnName = ColumnName;

            strColumn = ColumnID;



            this.keys = htbWidth.Keys;
            this.values = htbWidth.Values;

            this.keysNewCaption = htbColumnSelect_AndNewCaption.Keys;
            this.valuesNewCaption = htbColumnSelect_AndNewCaption.Values;

            // ParentForm is dereferenced, so the control must already be on a form. Enter on that
            // form then presses Search.
            this.ParentForm.AcceptButton = btnSearch;

            // The table is read only on the first call. Later calls keep the current source, which
            // may be a filtered DataView left by Search, and only refresh column visibility.
            if (dgrData.DataSource == null)
            {
                if (dgr.DataSource is DataTable)
                {
                    tb = (DataTable)dgr.DataSource;
                }
                else
                {
                    // Any source that is not a DataTable is read as a BindingSource over a
                    // DataSet, and its first table is used.
                    DataSet da = (dgr.DataSource as BindingSource).DataSource as DataSet;
                    tb = da.Tables[0];
                }
                dgrData.DataSource = tb;


                // Visibility follows the width table: for example, with width keys {ID, Name},
                // every other column of the table is hidden.
                for (int i = 0; i < dgrData.Columns.Count; i++)
                {
                    if (!htbWidth.Contains(dgrData.Columns[i].Name))
                    {
                        dgrData.Columns[i].Visible = false;
                    }
                    else
                    {
                        dgrData.Columns[i].Visible = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgrData.Columns.Count; i++)
                {
                    if (!htbWidth.Contains(dgrData.Columns[i].Name))
                    {
                        dgrData.Columns[i].Visible = false;
                    }
                    else
                    {
                        dgrData.Columns[i].Visible = true;
                    }
                }
            }
            // Captions, widths and the first cursor position are applied after the visibility
            // pass, since positioning looks only at visible columns.
            GetDATAgrid();
        }

        /// <summary>
        /// Applies captions and widths, resets the labels, then selects a cell in the first visible
        /// row and raises _DataGridViewCellEventArgsChanger for it.
        /// </summary>
        private void GetDATAgrid()
        {
            int CountCol = dgrData.Columns.Count;
            for (int i = 0; i < CountCol; i++)
            {
                foreach (String strOld in keysNewCaption)
                {
                    if (dgrData.Columns[i].Name == strOld)
                    {
                        dgrData.Columns[i].HeaderText = hbtColumnOld_New[strOld].ToString();

                        if (htbWidth.Contains(strOld))
                        {
                            // A configured name with no width entry falls to the else branch and
                            // gets 100.
                            dgrData.Columns[i].Width = (int)htbWidth[strOld];
                        }
                        else
                        {
                            dgrData.Columns[i].Width = 100;
                        }
                    }
                }
            }

            // With exactly two width entries, column 1 fills the rest of the grid. Example: grid
            // width 403 and column 0 width 120 give 403 - 120 - 20 = 263. The indices are
            // positions, not names.
            if (htbWidth.Count == 2)
            {
                dgrData.Columns[1].Width = dgrData.Width - dgrData.Columns[0].Width - 20;
            }

            // This runs after Load, so the label texts set in ListForUpdate_Load are overwritten
            // here.
            SetTextForLable();

            foreach (DataGridViewRow row in dgrData.Rows)
            {
                if (row.Visible)
                {
                    // First visible column in display order; visibleColumnAfter gives the same
                    // answer where GetFirstColumn returns null.
                    DataGridViewColumn firstColumns = dgrData.Columns.GetFirstColumn(DataGridViewElementStates.Visible) ?? visibleColumnAfter(null);
                    this.CoumnIndex = firstColumns.Index;

                    // If the first visible column is not the strColumn column, the cursor goes to
                    // the next visible column by Index. Example: visible ID(0) and Name(1) with
                    // strColumn "ID" keeps 0; with another strColumn it picks 1.
                    if (firstColumns.Name != this.strColumn)
                    {
                        bool flagFind = false;
                        for (int i = firstColumns.Index + 1; i < dgrData.Columns.Count; i++)
                        {
                            if (dgrData.Columns[i].Visible)
                            {
                                this.CoumnIndex = i;
                                flagFind = true;
                                break;
                            }
                        }
                        // With no visible column after it, the scan falls back to the lowest-index
                        // visible column.
                        if (!flagFind)
                        {
                            for (int i = 0; i <= firstColumns.Index + 1; i++)
                            {
                                if (dgrData.Columns[i].Visible)
                                {
                                    this.CoumnIndex = i;
                                    break;
                                }
                            }
                        }
                    }

                    // Assigning CurrentCell fires RowEnter and CellEnter, which fill the textbox
                    // and set curColumnIndex and IRowCurrent.
                    dgrData.CurrentCell = row.Cells[this.CoumnIndex];
                    // The event reports firstColumns.Index, which can differ from CoumnIndex
                    // chosen above.
                    if (_DataGridViewCellEventArgsChanger != null)
                        _DataGridViewCellEventArgsChanger(dgrData, new DataGridViewCellEventArgs(firstColumns.Index, row.Index));

                    return;
                }
            }

        }

        /// <summary>
        /// The first visible column after start (after none: the first of all), in display order.
        /// Mono's column collection leaves GetFirstColumn and GetNextColumn unimplemented (they
        /// return null), so the search falls back on this.
        /// </summary>
        private DataGridViewColumn visibleColumnAfter(DataGridViewColumn start)
        {
            DataGridViewColumn result = null;
            foreach (DataGridViewColumn col in dgrData.Columns)
            {
                // Keeps the visible column with the smallest DisplayIndex greater than start's.
                // Example: display order A(hidden), B, C with start B gives C; with null start it
                // gives B.
                if (col.Visible && (start == null || col.DisplayIndex > start.DisplayIndex)
                    && (result == null || col.DisplayIndex < result.DisplayIndex))
                    result = col;
            }
            return result;
        }

        private void SetTextForLable()
        {
            lblSearchOn.Text = "Từ khóa";
            lblNote.Text = "";
            lblColumnForSearch.Text = "";
        }

        /// <summary>
        /// Escapes a keyword for a RowFilter LIKE literal, and only when it holds one of the listed
        /// characters. Example: a'b becomes [a''b]; abc is returned unchanged.
        /// </summary>
        private string ReplaceSpecialChar(string value)
        {
            StringBuilder sb = new StringBuilder(value);
            Regex r = new Regex(@"([-\]\[<>\?\*\\\""/\|\~\(\)\#/=><+\%&\^\'])");

            if (r.IsMatch(value))
            {
                // Backslashes are doubled first, so the backslash added for ] on the next line is
                // not doubled again.
                sb.Replace(@"\", @"\\");
                sb.Replace("]", @"\]");
                // Doubling ' keeps the keyword from closing the quoted filter literal.
                sb.Replace("'", "''");

                sb.Insert(0, "[");
                sb.Append("]");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hàm tìm kiếm thông tin trên datagridview.
        /// </summary>
        /// <param name="strTukhoa">Từ khóa cần tìm kiếm</param>
        /// <param name="dgr">DataGridView</param>
        public void Search(String strTukhoa, DataGridView dgr, int curColIndex)
        {
            try
            {
                String s = string.Empty;
                // The keyword is lower-cased before escaping, so the filter is built from the
                // lowered text.
                String tkhoa = ReplaceSpecialChar(strTukhoa.ToLower());
                // A non-negative index filters one column; a negative one ORs a LIKE over every
                // grid column, hidden ones too.
                if (curColIndex > -1)
                {
                    DataGridViewColumn col = dgrData.Columns[curColIndex];


                    // Example: column Name and keyword ab give Name LIKE '%ab%'. An empty keyword
                    // gives '%%'.
                    s = String.Format("{0} LIKE '%{1}%'", col.Name, tkhoa);
                }
                else
                {
                    foreach (DataGridViewColumn col in dgrData.Columns)
                    {
                        s += String.Format("{0} LIKE '%{1}%' OR ", col.Name, tkhoa);
                    }

                    // Cuts from the last "OR" to the end. Example: A LIKE '%x%' OR B LIKE '%x%' OR
                    // becomes the same text without the final OR. With no columns, LastIndexOf
                    // gives -1, Remove throws, and the catch below shows the error.
                    s = s.Remove(s.LastIndexOf("OR"));
                }

                if (s != string.Empty)
                {
                    // The grid is rebound to a new view, so the previous filter is dropped, not
                    // narrowed further.
                    DataView dv = new DataView(tb);
                    dv.RowFilter = s;

                    dgrData.DataSource = dv;

                }

            }
            catch (Exception ex1)
            {
                // strmsgErrOther is always shown; the exception text is added only when
                // blShowErrOther is set.
                msgError(this.strmsgErrOther + (blShowErrOther ? "\n " + ex1.Message : ""), "Error");
            }

            // Runs even after a failed filter: it puts the cursor on the first visible row, or
            // does nothing when no row is left.
            foreach (DataGridViewRow row in dgrData.Rows)
            {
                if (row.Visible)
                {
                    DataGridViewColumn firstColumns = dgrData.Columns.GetFirstColumn(DataGridViewElementStates.Visible) ?? visibleColumnAfter(null);

                    if (firstColumns.Name != this.strColumn)
                    {
                        // Unlike GetDATAgrid, this takes the next visible column in display order,
                        // with no wrap back to earlier columns.
                        firstColumns = dgrData.Columns.GetNextColumn(firstColumns, DataGridViewElementStates.Visible, DataGridViewElementStates.None) ?? visibleColumnAfter(firstColumns);
                    }

                    dgrData.CurrentCell = row.Cells[firstColumns.Index];
                    curColIndex = firstColumns.Index;
                    if (_DataGridViewCellEventArgsChanger != null)
                        _DataGridViewCellEventArgsChanger(dgrData, new DataGridViewCellEventArgs(curColIndex, row.Index));

                    return;
                }
            }
        }
        #endregion

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty source table stops here with a warning, before any filter is built.
            if (tb.Rows.Count == 0)
            {
                msgWarning(this.strmsgErrNotResult, "Error");
                return;
            }

            // Both branches run the same search; empty text gives a match-all '%%' filter, which
            // clears an earlier filter.
            if (txtSearch.Text.Trim().Equals(""))
            {
                Search(this.txtSearch.Text.Trim(), dgrData, this.curColumnIndex);
            }
            else
            {
                try
                {
                    this.Search(this.txtSearch.Text.Trim(), this.dgrData, this.curColumnIndex);
                }
                catch (Exception exp)
                {

                    // Search catches filter errors itself; this catch gets what is thrown after
                    // its try block, during repositioning.
                    IFS.ExceptionHandler.Process(exp);
                }
            }
            // Focus goes back to the textbox, so the next key starts a new keyword or a navigation
            // move.
            txtSearch.Focus();
        }

        /// <summary>
        /// Shows the current cell's value in an information dialog; Enter in the grid calls it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            msgInfo(getSelectedValue(), "Value");
        }

        /// <summary>
        /// Enter shows the current value and Tab moves the keyboard cursor. Both are marked
        /// handled, so the grid's own Enter and Tab moves do not run.
        /// </summary>
        private void dgrData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Called after each move, so a stray call to changeColumnOnTab does nothing until a new
        /// key is stored.
        /// </summary>
        private void SetKeyDefaut()
        {
            mkey = Keys.S;
        }

        /// <summary>
        /// Moves IRowCurrent to the previous visible row; CurrentCell itself is set later by
        /// changeColumnOnTab.
        /// </summary>
        private void UpRow()
        {
            if (dgrData.Rows.Count > 0)
            {
                int preIrow = IRowCurrent;

                // GetPreviousRow returns -1 at the top, and the old row is restored, so Up on the
                // first visible row stays put.
                IRowCurrent = dgrData.Rows.GetPreviousRow(IRowCurrent, DataGridViewElementStates.Visible);
                if (IRowCurrent == -1)
                    IRowCurrent = preIrow;

                // Picks up the column the user may have clicked, so the move keeps that column.
                if (dgrData.CurrentCell != null)
                    CoumnIndex = dgrData.CurrentCell.ColumnIndex;
            }
        }

        private void DownRow()
        {
            if (dgrData.Rows.Count > 0)
            {
                int preIrow = IRowCurrent;
                IRowCurrent = dgrData.Rows.GetNextRow(IRowCurrent, DataGridViewElementStates.Visible);

                if (IRowCurrent == -1)
                    IRowCurrent = preIrow;

                if (dgrData.CurrentCell != null)
                    CoumnIndex = dgrData.CurrentCell.ColumnIndex;
            }
        }

        /// <summary>
        /// Moves to the nearest visible column with a lower Index. Example: visible columns 0, 2
        /// and 3 with CoumnIndex 2 give 0.
        /// </summary>
        private void LeftRow()
        {
            ArrayList arrColIndex = new ArrayList();
            foreach (DataGridViewColumn c in dgrData.Columns)
            {
                if (c.Visible)
                {
                    if (CoumnIndex > c.Index) arrColIndex.Add(c.Index);
                }
            }
            if (arrColIndex.Count > 0)
            {
                CoumnIndex = (int)arrColIndex[arrColIndex.Count - 1];
            }
            else
            {
                // With no visible column to the left, the cursor wraps to the highest-index
                // visible column of the previous visible row; on the first visible row nothing
                // changes.
                if (dgrData.CurrentCell != null)
                {
                    for (int i = dgrData.CurrentCell.RowIndex - 1; i >= 0; i--)
                    {
                        if (dgrData.Rows[i].Visible)
                        {
                            bool flagFind = false;
                            for (int j = dgrData.Columns.Count - 1; j >= 0; j--)
                            {
                                if (dgrData.Columns[j].Visible)
                                {
                                    this.CoumnIndex = j;
                                    flagFind = true;
                                    break;
                                }
                            }
                            if (!flagFind)
                                this.CoumnIndex = 0;
                            IRowCurrent = i;
                            return;
                        }
                    }

                }
            }

        }

        private void RightRow()
        {
            TabRow();
        }

        /// <summary>
        /// Moves right to the next visible column. Once CoumnIndex reaches the number of width
        /// entries, it goes to the next visible row instead.
        /// </summary>
        private void TabRow()
        {
            if (dgrData.Rows.Count > IRowCurrent && IRowCurrent >= 0)
            {
                // htbWidth.Count is used as a column-index bound. Example: with 2 entries, from
                // column 0 the cursor moves to the next visible column; from column 1, if no
                // visible column follows, it stays.
                if (CoumnIndex < htbWidth.Count)
                {
                    for (int j = CoumnIndex + 1; j < dgrData.Columns.Count; j++)
                    {
                        if (dgrData.Columns[j].Visible)
                        {
                            CoumnIndex = j;
                            break;
                        }
                    }
                }
                else
                {
                    // Takes the first visible row below, then the next visible column after
                    // CoumnIndex in that row.
                    if (dgrData.Rows.Count > IRowCurrent && IRowCurrent + 1 < dgrData.Rows.Count)
                    {
                        for (int i = IRowCurrent + 1; i < dgrData.Rows.Count; i++)
                        {
                            if (dgrData.Rows[i].Visible)
                            {
                                IRowCurrent = i;
                                bool flagFind = false;

                                for (int j = CoumnIndex + 1; j < dgrData.Columns.Count; j++)
                                {
                                    if (dgrData.Columns[j].Visible)
                                    {
                                        CoumnIndex = j;
                                        flagFind = true;
                                        break;
                                    }
                                }
                                if (flagFind) break;
                                // When no visible column follows, the column resets to 0;
                                // changeColumnOnTab then moves it on to a visible one.
                                CoumnIndex = 0;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the move stored in mkey, fixes the column if it landed on a hidden one, then
        /// selects the cell and copies its value into the textbox.
        /// </summary>
        private void changeColumnOnTab()
        {
            // With no selected cell, no move is made, but mkey is still reset below.
            if (dgrData.SelectedCells.Count > 0)
            {
                switch (mkey)
                {
                    case Keys.Up:
                        {
                            UpRow();
                            break;
                        }
                    case Keys.Down:
                        {
                            DownRow();
                            break;
                        }
                    case Keys.Left:
                        {
                            LeftRow();
                            break;
                        }
                    case Keys.Right:
                        {
                            RightRow();
                            break;
                        }
                    case Keys.Tab:
                        {
                            TabRow();
                            break;
                        }
                }

                // A hidden target column is replaced by the next visible one, or else the
                // lowest-index visible one.
                if (!dgrData.Columns[CoumnIndex].Visible)
                {
                    bool flagFind = false;
                    for (int j = CoumnIndex + 1; j < dgrData.Columns.Count; j++)
                    {
                        if (dgrData.Columns[j].Visible)
                        {
                            CoumnIndex = j;
                            flagFind = true;
                            break;
                        }
                    }
                    if (!flagFind)
                    {
                        for (int j = 0; j <= CoumnIndex; j++)
                        {
                            if (dgrData.Columns[j].Visible)
                            {
                                CoumnIndex = j;
                                break;
                            }
                        }
                    }
                }

                // Setting CurrentCell fires CellEnter, which sets curColumnIndex, so the next
                // Search uses the column just reached.
                dgrData.CurrentCell = dgrData[CoumnIndex, IRowCurrent];

                // Copies the cell value into the textbox as well, so it shows even when CellEnter
                // skips the row.
                txtSearch.Text = dgrData.CurrentCell.Value.ToString();

            }

            SetKeyDefaut();
        }

        /// <summary>
        /// Returns the current cell's value as text, or an empty string when there is no current
        /// cell.
        /// </summary>
        private String getSelectedValue()
        {
            String strValueReturn = "";

            if (dgrData.CurrentCell != null)
            {
                strValueReturn = dgrData.CurrentCell.Value.ToString();
            }

            return strValueReturn;
        }

        #endregion

        #region sugest
        /// <summary>
        /// Raised whenever the cursor row changes: from RowEnter, and after GetDATAgrid and Search
        /// place the cursor.
        /// </summary>
        public event DataGridViewCellEventHandler _DataGridViewCellEventArgsChanger;

        public event DataGridViewCellEventHandler _DataGridViewCellDoubleClick;

        #endregion

        #region event dgrData

        private void dgrData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_DataGridViewCellDoubleClick != null)
                _DataGridViewCellDoubleClick(sender, e);
        }

        /// <summary>
        /// Stores the entered row and its column-0 value, then forwards the event to
        /// _DataGridViewCellEventArgsChanger.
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
                // An out-of-range row index falls back to row 0; an empty grid would have no row
                // 0.
                IRowCurrent = 0;
                strCurrentID = dgrData[0, IRowCurrent].Value.ToString();
            }

            if (_DataGridViewCellEventArgsChanger != null)
                _DataGridViewCellEventArgsChanger(sender, e);

        }

        /// <summary>
        /// Header cells (row -1) and the new-row line are skipped. Other cells copy their value
        /// into the textbox and become the search column and cursor row.
        /// </summary>
        private void dgrData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex != dgrData.NewRowIndex)
            {
                txtSearch.Text = dgrData.CurrentCell.Value.ToString();
                curColumnIndex = e.ColumnIndex;
                IRowCurrent = e.RowIndex;
            }
            // Selecting all text means the next keystroke replaces the copied value.
            txtSearch.SelectAll();
        }

        /// <summary>
        /// Only Up, Down, Left, Right and Tab store the key and move the cursor; all other keys are
        /// ignored.
        /// </summary>
        private void ChangTapOnKeyDieuHuong(Keys kc)
        {
            switch (kc)
            {
                case Keys.Up:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        return;
                    }
                case Keys.Down:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        return;
                    }
                case Keys.Left:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        return;
                    }
                case Keys.Right:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        return;
                    }
                case Keys.Tab:
                    {
                        mkey = kc;
                        changeColumnOnTab();
                        return;
                    }

            }
        }

        /// <summary>
        /// The textbox reports the key through its CheckOnkeyTab event, and the key is handled the
        /// same way as Tab in the grid.
        /// </summary>
        private void txtSearch_CheckOnkeyTab(Keys keyData)
        {
            ChangTapOnKeyDieuHuong(keyData);
        }

        /// <summary>
        /// Keeps keyboard input in the textbox; clicks still select grid cells through CellEnter.
        /// </summary>
        private void dgrData_GotFocus(object sender, EventArgs e)
        {
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        #endregion

     

        #region bangchon

        /// <summary>
        /// Returns the column-0 values of the rows that hold a selected cell.
        /// </summary>
        public ArrayList GetMulltiSelectedROW()
        {
            return GetMultiRowSelectedForDelete(ref dgrData, 0);
        }
        #endregion

        /// <summary>
        /// Each selected cell adds its row's value in column ColumnIndexID once. Example: three
        /// selected cells in one row give one entry.
        /// </summary>
        private ArrayList GetMultiRowSelectedForDelete(ref WELTADOR2008_DataGridView dgr, int ColumnIndexID)
        {
            ArrayList arr = new ArrayList();
            foreach (DataGridViewCell row in dgr.SelectedCells)
            {
                if (!arr.Contains(dgr[ColumnIndexID, row.RowIndex].Value.ToString()))
                {
                    arr.Add(dgr[ColumnIndexID, row.RowIndex].Value.ToString());
                }
            }
            return arr;
        }

        #region Hàm cung cấp các cửa sổ hiển thị của hệ thống

        /* Hien thi ra man hinh thong bao loi     
         */
        private void msgError(string message, string title)
        {
            alert.showDialog(message, alertStyle.Error);
        }
        /*       
         * Hien thi ra man hinh thong bao      
         */
        private void msgWarning(string message, string title)
        {
            alert.showDialog(message, alertStyle.Warning);
        }
        /*       
         * Hien thi ra man hinh thong bao      
         */
        private void msgInfo(string message, string title)
        {
            alert.showDialog(message, alertStyle.Infomation);
        }
        /*       
         * Hien thi ra man hinh cau hoi      
         */
        private bool msgQuestion(string message, string title)
        {
            // Returns true only for DialogResult.OK; any other result gives false.
            DialogResult reval = alert.showDialog(message, alertStyle.Question);
            bool bReval = false;
            if (reval == DialogResult.OK)
            {
                bReval = true;
            }
            return bReval;

        }
        #endregion

        /// <summary>
        /// Copies the configurable texts to the labels and button on load; a later _loadData
        /// replaces the label texts through SetTextForLable.
        /// </summary>
        private void ListForUpdate_Load(object sender, EventArgs e)
        {
            lblSearchOn.Text = lbSearchColumn;
            lblNote.Text = lbCommentPressTab;
            btnSearch.Text = lbbtnSearch;
        }
    }
}
