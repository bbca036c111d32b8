/*
 * Shows master rows in a grid and, when the image cell in column 0 of a row is clicked, opens a
 * second grid of detail rows laid over that row. The detail grid is added to the enclosing MDI
 * child form's Controls rather than to this grid, so its position is computed in form coordinates
 * from the cell rectangle plus the offsets gathered by GetParentForm. Opening goes displayDgvChild
 * → CreateDGV → reSizeDgrChild, which enlarges the current row to make room; closing goes through
 * removeDgrChild or OnRowsRemoved, which restore that row's height, padding, alignment and image.
 * Shared fields (_isShowChild, CurrentRowIndex, previousRow, heightOneRow) carry this state
 * between the event overrides. The data helpers expect DataSource to be a BindingSource over a
 * DataSet whose Tables[0] holds parent rows and Tables[1] child rows.
 */
using IFS2008_DataAccess;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// DataGridView thể hiện Document detail kèm theo detail của nó
    /// </summary>
    public class WELTADOR2008_Mutil_DataGridView2 : WELTADOR2008_DataGridView
    {
        /// <summary>
        /// Obj dung de hien thi image chi cho nguoi dung biet de mo ra detail
        /// </summary>
        public DataGridViewImageColumn imaCol;
        /// <summary>
        /// Row that removeDgrChild restores when closing the child: set by OnRowLeave on every row
        /// exit and by displayDgvChild when a child is opened.
        /// </summary>
        private DataGridViewRow previousRow;
        /// <summary>
        /// Height of one unexpanded row, used as the unit in every size and position sum; starts at
        /// 22 and is replaced by row 0's height after binding while no child is open.
        /// </summary>
        private int heightOneRow=22;
        /// <summary>
        /// Dung de luu lai vi tri row hien hanh
        /// </summary>
        private int CurrentRowIndex, CurrentColIndex;
        /// <summary>
        /// Chieu rong, cao cua grid detail
        /// </summary>
        public int widthChild=0, heightChild=0;
        /// <summary>
        /// Scratch rectangles reused by CreateDGV, OnScroll, OnColumnWidthChanged and
        /// reSizeDgrChild; rect1 is the row below the current one, or the current row itself when
        /// it is the last.
        /// </summary>
        private Rectangle rect;
        private Rectangle rect1;
        /// <summary>
        /// True from the end of a successful displayDgvChild until removeDgrChild or OnRowsRemoved
        /// closes the child; OnResize, OnRowEnter and OnCellClick branch on it.
        /// </summary>
        private bool _isShowChild = false;
        /// <summary>
        /// Dung de luu lain chien lech cua cac cot checkbox
        /// </summary>
        private DataGridViewContentAlignment alignCheckBox;
        /// <summary>
        /// Dung de luu lai padding mac dinh cua row
        /// </summary>
        private Padding paddingRow;
        /// <summary>
        /// Dung de xem la da add Event cho các obj bên trong hay chưa
        /// </summary>
        private bool _IsAddEvent = false;
        /// <summary>
        /// Dinh nghia event RemoveGridChildEventHandler
        /// </summary>
        public delegate void RemoveGridChildEventHandler();
        /// <summary>
        /// Dinh nghia event RemoveGridChildEventHandler dung de bat event close Child Grid
        /// </summary>
        private event RemoveGridChildEventHandler RemoveGridChildEventArgs;
        /// <summary>
        /// Dinh nghia btn dung de tac dong len DGV Child
        /// </summary>
        private EVBELIO_btnGoToForMutilDgr btnGoToForMutilDgr;
        /// <summary>
        /// Delegate cho phep DataSource cua cac cot checkbox thay doi
        /// </summary>
        /// <returns></returns>
        public delegate void dgChangeStateColumns();
        /// <summary>
        /// Dung de cho phep laythif DataSource cua cac cot checkbox thay doi theo trang thai
        /// </summary>
        public dgChangeStateColumns changeStateColumns;
        /// <summary>
        /// Dung de go su kien row enter cho grid detail
        /// </summary>
        public DataGridViewCellEventHandler RowEnterGridChild;
        /// <summary>
        /// Dung de luu trang thai de bat buoc remove grid child hay khong
        /// </summary>
        public bool booHandleRemoveDgrChild = false;
        /// <summary>
        /// Sum of Location offsets from this grid up to the form, filled by GetParentForm; added to
        /// cell coordinates because the child lives in the form's Controls.
        /// </summary>
        private int _formX;
        private int _formY;
        /// <summary>
        /// MDI child form found by GetParentForm; the detail grid is added to and removed from its
        /// Controls.
        /// </summary>
        private Form _form;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Initializes a new instance of the <see cref="WELTADOR2008_Mutil_DataGridView2"/> class.
        /// </summary>
        public WELTADOR2008_Mutil_DataGridView2()
            : base()
        {
            InitializeComponent();
            // Image column template; its Width also sets the child's first width in CreateDGV.
            imaCol = new DataGridViewImageColumn();
            imaCol.HeaderText = "";
            imaCol.Image = Resource.cong;
            imaCol.Name = "imaCol";
            imaCol.Width = 32;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Location = new System.Drawing.Point(0, 0);
            this.RowHeadersVisible = false;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(773, 409);
            this.TabIndex = 0;
            alignCheckBox = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // Each of these four handlers only forwards to btnGoToForMutilDgr.changeStateBtn when
            // referDgr has supplied a button.
            this.DataSourceChanged += new System.EventHandler(this.WELTADOR2008_Mutil_DataGridView2_DataSourceChanged);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.WELTADOR2008_Mutil_DataGridView2_RowsAdded);
            this.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.WELTADOR2008_Mutil_DataGridView2_RowsRemoved);
            this.SelectionChanged += new System.EventHandler(this.WELTADOR2008_Mutil_DataGridView2_SelectionChanged);            
        }

        /// <summary>
        /// Set Cac cot hien thi Grid Child nhung ko phu thuoc parent.
        /// </summary>
        public ArrayList ArrColChildVisibleNotDependsParent
        {
            get { return arrColChildVisibleNotDependsParent; }
            set
            {
                // A null assignment becomes an empty list, so the Contains check in
                // displayDgvChild can run on it.
                if (value == null)
                {
                    arrColChildVisibleNotDependsParent = new ArrayList();
                }
                else
                {
                    arrColChildVisibleNotDependsParent = value;
                }
            }
        }
        private ArrayList arrColChildVisibleNotDependsParent = new ArrayList();
        /// <summary>
        /// DataGridView chua child cua details.
        /// </summary>
        public WELTADOR2008_DataGridView DataGridViewChild
        {
            // Created on first read, so callers that only read this property get a non-null grid;
            // TabStop is off so Tab does not move into it.
            get
            {
                if (_DataGridViewChild == null)
                {
                    _DataGridViewChild = new WELTADOR2008_DataGridView();
                    _DataGridViewChild.TabStop = false;
                }
                return _DataGridViewChild;
            }
            set
            {
                // Assigning a grid also runs removeDgrChild, whose finally block hides the new
                // grid unless booHandleRemoveDgrChild is set.
                _DataGridViewChild = value;
                removeDgrChild(null);
            }
        }
        private WELTADOR2008_DataGridView _DataGridViewChild;
        /// <summary>
        /// Copied into the child's ReadOnly each time displayDgvChild opens it.
        /// </summary>
        private bool _ChildDGVReadonly=false;
        /// <summary>
        /// Nếu Thằng DataGridView Child readonly = false
        /// </summary>
        public bool ChildDGVReadonly
        {
            get { return _ChildDGVReadonly; }
            set { _ChildDGVReadonly = value; }
        }
        /// <summary>
        /// Bound as the child's DataSource in displayDgvChild; while it is null the child gets no
        /// DataSource, so it is not made visible and opening does not complete.
        /// </summary>
        private BindingSource _childBindingSource;
        /// <summary>
        /// BingingSource cua child
        /// </summary>
        public BindingSource childBindingSource
        {
            get { return _childBindingSource; }
            set { _childBindingSource = value; }
        }
        /// <summary>
        /// String dung de luu luu trang thai hien thi gird child chi tiet
        /// </summary>
        public bool IsShowChild
        {
            // Also decides which table the parameterless getDataSource returns.
            get { return _isShowChild; }
        }
        /// <summary>
        /// Override phuong thuc OnResize cua lop cha de resize lai grid detail khi form cha thay doi
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // While the child is open, a resize recomputes the form offsets and position through
            // CreateDGV, then width, height and row height through reSizeDgrChild.
            if (_isShowChild)
            {
                CreateDGV(CurrentColIndex, CurrentRowIndex);
                reSizeDgrChild();
            }
        }
        /// <summary>
        ///  Override phuong thuc OnRowsRemoved cua lop cha
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            // Removing rows while the child is open closes it here directly instead of through
            // removeDgrChild, so the child is taken out of the form's Controls and the flag
            // cleared first.
            if (_isShowChild)
            {
                if (_form != null)
                {
                    _form.Controls.Remove(_DataGridViewChild);
                }
                _isShowChild = false;
                // Restores the row left last if it still exists (Index ≥ 0); otherwise falls back
                // to row 0 when the stored index is now past the end.
                if (previousRow != null && previousRow.Index >= 0)
                {
                    CurrentRowIndex = previousRow.Index;
                }
                else if (CurrentRowIndex >= this.Rows.Count)
                {
                    CurrentRowIndex = 0;
                }
                _DataGridViewChild.DataSource = null;
                if (this.Rows.Count > 0)
                {
                    // Puts the row back to normal: saved padding, one-row height, cell 0 padding
                    // and centring, and the cong image.
                    this.Rows[CurrentRowIndex].DefaultCellStyle.Padding = this.paddingRow;
                    this.Rows[CurrentRowIndex].Height = heightOneRow;
                    this.Rows[CurrentRowIndex].Cells[0].Style.Padding = new Padding(1, 1, 1, 0);
                    this.Rows[CurrentRowIndex].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.Rows[CurrentRowIndex].Cells[0].Value = TelbeLio.Resource.cong;
                }
            }
            // Base handler runs after the child state is reset, so its listeners see a closed
            // child.
            base.OnRowsRemoved(e);
        }
        /// <summary>
        ///  Override phuong thuc OnColumnWidthChanged cua lop cha.
        ///  Dung de dong bo width cua child dv voi cua cha neu chieu rong cha bi thay doi
        /// </summary>
        /// <param name="e"></param>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (_DataGridViewChild != null)
            {
                if (_isShowChild)
                {
                    // Only columns after column 0 with the same Name in the child copy their
                    // width; column 0 is not mirrored because the child starts to its right, so a
                    // change there moves the child instead.
                    if (e.Column.Index > 0 && _DataGridViewChild.Columns.Contains(e.Column.Name))
                    {
                        _DataGridViewChild.Columns[e.Column.Name].Width = e.Column.Width;
                    }
                    else if (e.Column.Index == 0)
                    {
                        rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                        int X = this.Columns[0].Width + _formX;
                        int Y = rect.Location.Y + _formY;
                        // Horizontal start is column 0's width plus the form offset; the +3 and
                        // +24 are fixed pixel offsets used only at this place.
                        Point p = new Point(X + 3, Y + 24);
                        _DataGridViewChild.Location = p;
                    }
                }
            }
        }
        
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Row metrics are sampled only when no child is open, since an open child leaves a row
            // enlarged and padded.
            if (this.Rows.Count > 0)
            {
                if (!_isShowChild)
                {
                    heightOneRow = this.Rows[0].Height;
                    paddingRow = this.Rows[0].DefaultCellStyle.Padding;
                }
                
            }
        }
        /// <summary>
        ///  Override phuong thuc OnCellClick cua lop cha dung de hien thi hoac an child grid
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) closes the child, passing row 0's second cell
            // when rows exist; on data rows only column 0 toggles the child, and a click elsewhere
            // in another row closes it.
            base.OnCellClick(e);
            // khi click chuot vao tung dong chi tiet
            if (e.RowIndex == -1)
            {
                //click vao header close grid
                if(RowCount>0)
                this.removeDgrChild(this.Rows[0].Cells[1]);
            }
            else
            {
                //chi khi click vao image moi hien thi grid child
                if (e.ColumnIndex == 0)
                {
                    if (_isShowChild)
                    {
                        this.removeDgrChild(this[e.ColumnIndex, e.RowIndex]);

                    }
                    else
                    {
                        this.displayDgvChild(this[e.ColumnIndex, e.RowIndex]);
                    }
                }
                else
                {
                    //Trường hợp gird child dang hien thị và di chuyển tới 1 record khác tren grid cha.
                    if (this._isShowChild)
                    {
                        // Compares with previousRow, which OnRowLeave has just set to the row
                        // being left, so a click in the already-open row keeps the child.
                        if (e.RowIndex != this.previousRow.Index)
                        {
                            //Kiểm tra xem ô đó có bị hủy bỏ không mới gọi click
                            if (this[e.ColumnIndex, e.RowIndex]!=null)
                            {
                                this.removeDgrChild(this[e.ColumnIndex, e.RowIndex]);
                            }
                        }

                    }

                }
            }
        }
        /// <summary>
        /// Override phuong thuc OnRowLeave cua lop cha
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
          base.OnRowLeave(e);
          // Fires on every row exit, so previousRow always points to the row left last, not
          // necessarily to the row that holds the child.
          previousRow = this.Rows[e.RowIndex];
        }
        /// <summary>
        /// override phuong thuc OnScroll cua lop cha dung de resize lai grid detail khi di chuyen ScrollBar
        /// </summary>
        /// <param name="e"></param>
        protected override void OnScroll(ScrollEventArgs e)
        {
            try
            {
                // Only vertical scrolling with an open, bound child repositions it; horizontal
                // scrolling leaves it where it is.
                if (_DataGridViewChild != null && _DataGridViewChild.DataSource != null && e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    rect = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex, true);
                    if (CurrentRowIndex + 1 == this.Rows.Count)
                    {
                        rect1 = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex, true);
                    }
                    else
                    {
                        rect1 = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex + 1, true);
                    }
                    
                    // GetCellDisplayRectangle with cutOverflow true gives an empty rectangle when
                    // the cell is not shown, so Height 0 means the current row has scrolled out of
                    // view.
                    if (rect.Height == 0)
                    {
                        // If the next row still sits below heightChild pixels, the child keeps its
                        // full size and is placed relative to the current row's rectangle, keeping
                        // its X.
                        if (rect1.Location.Y > heightChild)
                        {
                            _DataGridViewChild.Size = new Size(widthChild, heightChild);
                            rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                            int X = _DataGridViewChild.Location.X;
                            int Y = rect.Y + heightOneRow + _formY;
                            Point p = new Point(X, Y + heightOneRow - 3);
                            _DataGridViewChild.Location = p;                            
                        }
                        else
                        {
                            // Otherwise the child height is the visible part of the row minus one
                            // row: rect.Height 150 with heightOneRow 22 gives 128.
                            _DataGridViewChild.Size = new Size(widthChild, rect.Height - heightOneRow);
                            rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                            int X = this.Columns[0].Width + _formX;
                            int Y = rect.Location.Y + _formY;
                            Point p = new Point(X + 2, Y + heightOneRow - 3);
                            _DataGridViewChild.Location = p;
                        }
                    }
                    else
                    {
                        _DataGridViewChild.Size = new Size(widthChild, rect.Height - heightOneRow);
                        rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                        int X = this.Columns[0].Width + _formX;
                        int Y = rect.Location.Y + _formY;
                        Point p = new Point(X + 2, Y + heightOneRow - 3);
                        _DataGridViewChild.Location = p;
                    }                    
                }
                // The base scroll handler runs inside the try, after the child has been moved.
                base.OnScroll(e);
            }
            catch (Exception err)
            {
                IFS.ExceptionHandler.Process(err);
            }
        }
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Selection is cleared before the base end-edit logic runs.
            this.ClearSelection();
            base.OnCellEndEdit(e);     
        }       
        /// <summary>
        /// Là phương thức buộc phải override để tránh rơi vào vòng lặp vô tận
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            // Entering another row closes the child; the base handler is skipped while the child
            // stays open, and removeDgrChild raises base.OnRowEnter itself after closing.
            if (_isShowChild && e.RowIndex != CurrentRowIndex)
            {
               removeDgrChild(this[e.ColumnIndex, e.RowIndex]);
            }
            if (!_isShowChild) base.OnRowEnter(e);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EVBELIO_btnGoToForMutilDgr"/> class.
        /// </summary>
        /// <param name="btnGoToForMutilDgr">The BTN go to for mutil DGR.</param>
        public void referDgr(EVBELIO_btnGoToForMutilDgr btnGoToForMutilDgr)
        {
            // Stores the button whose changeStateBtn is called on selection, row and data-source
            // changes of both grids.
            this.btnGoToForMutilDgr = btnGoToForMutilDgr;
        }

        private void WELTADOR2008_Mutil_DataGridView2_SelectionChanged(object sender,EventArgs e)
        {
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }
        }

        private void WELTADOR2008_Mutil_DataGridView2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }            
        }

        private void WELTADOR2008_Mutil_DataGridView2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }
        }
        /// <summary>
        /// Nếu Thay Đổi DataSource
        /// </summary>
        private void WELTADOR2008_Mutil_DataGridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }
        }
        /// <summary>
        /// Phuong thuc su ly hien thi grid child
        /// </summary>
        public void displayDgvChild(DataGridViewCell cell)
        {
            // Records the clicked cell as current and passes it to the base grid's selectNextCell;
            // only a cell in column 0 goes further.
            try
            {
                /// Dung cho su ly khi hien thi DGV Child
                CurrentRowIndex = cell.RowIndex;
                CurrentColIndex = cell.ColumnIndex;
                this.selectNextCell(cell.ColumnIndex,cell.RowIndex);
                
                // A child that already has a DataSource is not rebuilt; in every column-0 case the
                // cell ends with the tru image when the child is bound and cong when it is not.
                if (CurrentColIndex == 0)
                {
                    if (DataGridViewChild.DataSource == null)
                    {
                        // previousRow is set here so that removeDgrChild later restores this row.
                        previousRow = this.Rows[CurrentRowIndex];
                        // CreateDGV must run before the child is positioned, because it fills
                        // _form, _formX and _formY.
                        CreateDGV(CurrentColIndex, CurrentRowIndex);

                        _DataGridViewChild.IsChildDGV = true;
                        _DataGridViewChild.m_blIsReadFileHeader = false;
                        _DataGridViewChild.DataSource = this.childBindingSource;   
                        _DataGridViewChild.ReadOnly = _ChildDGVReadonly;                        
                        // Added to the form only once; later opens reuse the existing control.
                        if (_form != null && !_form.Controls.Contains(_DataGridViewChild))
                        {
                            _form.Controls.Add(_DataGridViewChild);
                        }
                        if (DataGridViewChild != null && DataGridViewChild.DataSource!=null)
                        {
                            DataGridViewChild.Visible = true;
                        }
                        _DataGridViewChild.BringToFront();
                        // Runs while _isShowChild is still false; it sizes the child from its new
                        // row count and enlarges the current row.
                        reSizeDgrChild();
                        #region sua width cac cot cua Detail dua vao Master
                        if (DataGridViewChild != null)
                        {
                            // A hidden parent column hides the child column of the same name
                            // unless listed in ArrColChildVisibleNotDependsParent; a visible one
                            // copies its width to the child and gets top alignment in the current
                            // row, checkboxes centred, so values stay on the top line of the
                            // enlarged row.
                            foreach (DataGridViewColumn dgCol in this.Columns)
                            {
                                /// Cot cha an
                                if (!dgCol.Visible)
                                {
                                    if (DataGridViewChild.Columns.Contains(dgCol.Name) && !( this.arrColChildVisibleNotDependsParent != null && ArrColChildVisibleNotDependsParent.Contains(dgCol.Name) ) )
                                    {
                                        DataGridViewChild.Columns[dgCol.Name].Visible = false;
                                    }
                                }
                                else
                                {
                                    if (DataGridViewChild.Columns.Contains(dgCol.Name))
                                    {
                                        DataGridViewChild.Columns[dgCol.Name].Width = dgCol.Width;
                                    }

                                    if (dgCol.CellType == typeof(DataGridViewCheckBoxCell))
                                    {
                                        this.Rows[CurrentRowIndex].Cells[dgCol.Index].Style.Alignment
                                            = DataGridViewContentAlignment.TopCenter;
                                    }
                                    else
                                    {
                                        this.Rows[CurrentRowIndex].Cells[dgCol.Index].Style.Alignment
                                            = DataGridViewContentAlignment.TopLeft;
                                    }
                                }
                            }
                        }
                        #endregion
                        // Row padding top 2 and cell 0 padding top 5 keep the parent row's content
                        // and image at the top above the child.
                        _isShowChild = true;
                        this[0, CurrentRowIndex].Style.Alignment = DataGridViewContentAlignment.TopCenter;
                        Padding pd = new Padding();
                        pd.Top = 2;
                        this.Rows[CurrentRowIndex].DefaultCellStyle.Padding = pd;
                        Padding pdCell = new Padding();
                        pdCell.Top = 5;
                        this[0, CurrentRowIndex].Style.Padding = pdCell;
                        // Callback supplied by the owner, called after each new opening.
                        if (changeStateColumns != null)
                        {
                            this.changeStateColumns.Invoke();
                        }
                        // Focus goes to the child so the keyboard works in the detail rows.
                        _DataGridViewChild.Focus();
                    }
                    ((DataGridViewImageCell)this.Rows[cell.RowIndex].Cells[0]).Value = _DataGridViewChild.DataSource == null ? TelbeLio.Resource.cong : TelbeLio.Resource.tru;
                }
            }
            catch (Exception e)
            {
                // Failures while opening are passed to the shared exception handler, not thrown.
                IFS.ExceptionHandler.Process(e);
            }
        }
        /// <summary>
        /// Phuong thuc tra padding, alignment mac dinh, dung de close grid detail
        /// </summary>
        public void removeDgrChild(DataGridViewCell cell)
        {
            // Does nothing when the child was never created or when booHandleRemoveDgrChild is
            // set; closing code only runs while the child has a DataSource.
            if(_DataGridViewChild!=null && !booHandleRemoveDgrChild)
            {
                try
                {
                    // This flag is set on the child during teardown and always cleared in the
                    // finally block.
                    this._DataGridViewChild.booHandeOnCurrentCellChanged = true;
                    if (this._DataGridViewChild.DataSource != null)
                    {
                        _isShowChild = false;
                        // Restores padding and left alignment on previousRow, while checkbox
                        // alignment, height and image follow below.
                        this.previousRow.DefaultCellStyle.Padding = this.paddingRow;
                        this.previousRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Visible checkbox columns go back to alignCheckBox (MiddleCenter),
                        // undoing the TopCenter set on opening.
                        foreach (DataGridViewColumn dgCol in this.Columns)
                        {
                            if (dgCol.Visible && dgCol.CellType == typeof(DataGridViewCheckBoxCell))
                            {
                                this.Rows[CurrentRowIndex].Cells[dgCol.Index].Style.Alignment
                                    = this.alignCheckBox;
                            }
                        }
                        // Unbinding the child comes before the row heights are reset.
                        _DataGridViewChild.DataSource = null;
                        this.previousRow.Height = heightOneRow;
                        this.Rows[CurrentRowIndex].Cells[0].Style.Padding = new Padding(1, 1, 1, 0);
                        this.Rows[CurrentRowIndex].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // With the DataSource just cleared, the first branch sets cong on both
                        // previousRow and the row of the passed cell, so cell must not be null
                        // here.
                        if (_DataGridViewChild.DataSource == null)
                        {
                            ((DataGridViewImageCell)this.previousRow.Cells[0]).Value =
                    TelbeLio.Resource.cong;
                            ((DataGridViewImageCell)this.Rows[cell.RowIndex].Cells[0]).Value =
             TelbeLio.Resource.cong;
                        }
                        else
                        {
                            
                            ((DataGridViewImageCell)this.previousRow.Cells[0]).Value =
             TelbeLio.Resource.tru;
                            ((DataGridViewImageCell)this.Rows[cell.RowIndex].Cells[0]).Value =
             TelbeLio.Resource.tru;
                        }
                        // Raised after the visuals are reset.
                        if (RemoveGridChildEventArgs != null)
                        {
                            this.RemoveGridChildEventArgs();
                        }
                        // The row enter skipped by OnRowEnter while the child was open is replayed
                        // here for the current cell, calling the base version directly.
                        DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(this.CurrentCell.ColumnIndex, 
                                                                                this.CurrentCell.RowIndex);
                        base.OnRowEnter(e);
                        if (this.CurrentCell != null)
                        {
                            // Moves selection to column 1 of the current row and returns focus to
                            // this grid.
                            this.selectNextCell(1, this.CurrentCell.RowIndex);
                            this.Focus();
                        }
                    }
                }
                catch (Exception e)
                {
                    // On failure the child is unbound before the error is handled, so it is not
                    // left bound to the old source.
                    _DataGridViewChild.DataSource = null;
                    IFS.ExceptionHandler.Process(e);
                }
                finally
                {
                    if (_DataGridViewChild != null)
                    {
                        // Whatever happened, the child ends hidden and its flag cleared.
                        this._DataGridViewChild.Visible = false;
                    }
                    this._DataGridViewChild.booHandeOnCurrentCellChanged = false;
                }
            }            
        }
        /// <summary>
        /// Prepares the child before showing it: finds the form and offsets, names the child,
        /// places it below the current row, sets its first width and hooks its events once.
        /// </summary>
        private void CreateDGV(int indexCol,int indexRow)
        {
            try
            {
                _form = GetParentForm();
                string parentName = "";
                if (this.Parent != null)
                {
                    parentName = this.Parent.Name;
                }
                
                if (this.FindForm() != null)
                {
                    // Name joins form, parent, grid and child names with "_": form "frmA", parent
                    // "pnl", grid "dgv", child "c" gives "frmA_pnl_dgv_c"; without a form the
                    // first part is dropped.
                    _DataGridViewChild.gridChildName = this.FindForm().Name + "_" + parentName + "_" + this.Name + "_" + _DataGridViewChild.Name;
                }
                else
                {
                    _DataGridViewChild.gridChildName = parentName + "_" + this.Name + "_" + _DataGridViewChild.Name;
                }
                rect = this.GetCellDisplayRectangle(0, 
                                                    indexRow, 
                                                    true);
                // Position is column 0's right edge and the row's top in form coordinates, moved
                // down by one row height so the child sits under the row's own values.
                int X = this.Columns[0].Width + _formX;
                int Y = rect.Location.Y + _formY;
                Point p = new Point(X + 2, Y + heightOneRow-2);
                _DataGridViewChild.Location = p;
                _DataGridViewChild.TabIndex = 1;
                // Starting width only; reSizeDgrChild replaces it using column 0 and the vertical
                // scrollbar.
                widthChild = this.Width - this.imaCol.Width;
                _DataGridViewChild.Width = widthChild;                 
                _DataGridViewChild.BackgroundColor = System.Drawing.Color.AliceBlue;                
                // _IsAddEvent keeps the handlers from being attached again on each open.
                if (!_IsAddEvent)
                {
                    this._DataGridViewChild.DataSourceChanged += new System.EventHandler(_DataGridViewChild_DataSourceChanged);
                    this._DataGridViewChild.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(_DataGridViewChild_RowsAdded);
                    this._DataGridViewChild.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(_DataGridViewChild_RowsRemoved);
                    this._DataGridViewChild.SelectionChanged += new EventHandler(_DataGridViewChild_SelectionChanged);
                    // The owner's Get_GanLaiTextForCBBHandler is also attached to the child's
                    // GanLaiTextForCBBHandler when set.
                    if (this.Get_GanLaiTextForCBBHandler != null)
                    {
                        this._DataGridViewChild.GanLaiTextForCBBHandler += this.Get_GanLaiTextForCBBHandler;
                    }
                    this._IsAddEvent = true;
                }    
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
            }            
        }       

        /// <summary>
        /// Child selection changes update the shared button just like the parent's do.
        /// </summary>
        void _DataGridViewChild_SelectionChanged(object sender, EventArgs e)
        {
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }
        }

        void _DataGridViewChild_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Adding or removing child rows changes how many rows are shown, so the child and its
            // host row are resized first.
            reSizeDgrChild();
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }  
        }

        void _DataGridViewChild_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            reSizeDgrChild();
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }  
        }

        void _DataGridViewChild_DataSourceChanged(object sender, EventArgs e)
        {
            reSizeDgrChild(); 
            if (btnGoToForMutilDgr != null)
            {
                btnGoToForMutilDgr.changeStateBtn();
            }  
        }
       
        /// <summary>
        /// Skipped while booHandeUpdate is set; otherwise sizes the child to at most 10 rows plus
        /// one header row and 20 pixels, then makes the host row tall enough to hold it.
        /// </summary>
        private void reSizeDgrChild()
        {
            if (!booHandeUpdate)
            {
                // Example with heightOneRow 22: 15 child rows caps at 10, giving (10+1)*22+20 =
                // 262; 3 rows give 4*22+20 = 108.
                int rowShow = _DataGridViewChild.RowCount > 10 ? 10 : _DataGridViewChild.RowCount;
                heightChild = (rowShow + 1) * heightOneRow + 20;
                if (IsScrollBarDoc())
                {
                    // Width leaves room for column 0, the vertical scrollbar if IsScrollBarDoc
                    // expects one, and 3 pixels: 773 − 32 − 17 − 3 = 721.
                    widthChild = this.Width - this.Columns[0].Width - VerticalScrollBar.Width - 3;
                }
                else
                {
                    widthChild = this.Width - this.Columns[0].Width - 3;
                }
                _DataGridViewChild.Width = widthChild;
                _DataGridViewChild.Height = heightChild;
                if (this.Rows.Count > 0)
                {
                    // Host row height is the child plus one row plus 2: 262 + 22 + 2 = 286.
                    this.Rows[CurrentRowIndex].Height = heightChild + heightOneRow + 2;
                    try
                    {
                        rect = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex, true);
                        // After the row height changes, the child is placed by the same visible,
                        // scrolled-out and partly visible cases as OnScroll.
                        if (CurrentRowIndex + 1 == this.Rows.Count)
                        {
                            rect1 = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex, true);
                        }
                        else
                        {
                            rect1 = GetCellDisplayRectangle(CurrentColIndex, CurrentRowIndex + 1, true);
                        }
                        if (IsScrollBarDoc())
                        {
                            widthChild = this.Width - this.Columns[0].Width - VerticalScrollBar.Width - 3;
                        }
                        else
                        {
                            widthChild = this.Width - this.Columns[0].Width - 3;
                        }
                        if (rect.Height == 0)
                        {
                            if (rect1.Location.Y > heightChild)
                            {
                                _DataGridViewChild.Size = new Size(widthChild, heightChild);
                                rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                                int X = _DataGridViewChild.Location.X;
                                int Y = rect.Y + heightOneRow + _formY;
                                Point p = new Point(X, Y + heightOneRow - 3);
                                _DataGridViewChild.Location = p;
                            }
                            else
                            {
                                _DataGridViewChild.Size = new Size(widthChild, rect.Height - heightOneRow);
                                rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                                int X = this.Columns[0].Width + _formX;
                                int Y = rect.Location.Y + _formY;
                                Point p = new Point(X + 2, Y + heightOneRow - 3);
                                _DataGridViewChild.Location = p;
                            }
                        }
                        else
                        {
                            _DataGridViewChild.Size = new Size(widthChild, rect.Height - heightOneRow);
                            rect = GetCellDisplayRectangle(0, CurrentRowIndex, true);
                            int X = this.Columns[0].Width + _formX;
                            int Y = rect.Location.Y + _formY;
                            Point p = new Point(X + 2, Y + heightOneRow - 3);
                            _DataGridViewChild.Location = p;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Layout errors are passed to the caller, which in displayDgvChild is the
                        // shared handler.
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the parent chain until the parent is an MdiClient, summing each control's
        /// Location except the form's own: grid at (0,0) in a panel at (10,50) gives _formX 10,
        /// _formY 50.
        /// </summary>
        private Form GetParentForm()
        {
            _formX = 0;
            _formY = 0;
            Control parentControl = this;
            while(parentControl.Parent.GetType() != typeof(MdiClient))
            {
                _formX += parentControl.Location.X;
                _formY += parentControl.Location.Y;
                parentControl = parentControl.Parent;
            }
            // The control reached is the MDI child form and is returned as such.
            if (parentControl.Parent.GetType() == typeof(MdiClient))
            {
                return (Form)parentControl;
            }
            return null;
        }
        /// <summary>
        /// Kiem tra scrollbar document da xuat hien hay chua
        /// </summary>
        /// <returns>cso hay khong</returns>        
        private bool IsScrollBarDoc()
        {
            // Estimates whether a vertical scrollbar shows, without asking the control: rows at
            // heightOneRow, plus header, plus the extra height of the current row, plus a
            // horizontal scrollbar if one is expected.
            if (Rows.Count == 0)
            {
                return false;
            }
            // Example: 20 rows of 22, header 23, current row 286 gives 440 + 23 + 264 = 727, above
            // a height of 409, so true.
            int heightDataGrid = heightOneRow * Rows.Count;
            heightDataGrid = heightDataGrid + this.ColumnHeadersHeight;
            heightDataGrid = heightDataGrid + this.Rows[CurrentRowIndex].Height - heightOneRow;
            if (IsScrollBarNgang())
            {
                heightDataGrid = heightDataGrid + this.HorizontalScrollBar.Height;
            }
            if (heightDataGrid>this.Height)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Kiem tra co xuat hien ScrollBar Ngang hay khong.
        /// </summary>
        /// <returns>co hay khong</returns>
        private bool IsScrollBarNgang()
        {
            if (Columns.Count == 0)
            {
                return false;
            }
            // Adds the Width of every column, hidden ones included, and compares it with the
            // grid's width.
            int widthDataGrid=0;

            foreach (DataGridViewColumn item in this.Columns)
            {
                widthDataGrid += item.Width;
            }
            if (widthDataGrid > this.Width)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Escapes a value placed inside a quoted DataTable filter expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles each single quote so a value stays inside a quoted filter literal: O'Neil
            // becomes O''Neil; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Things parents in form have detail form.
        /// </summary>
        /// <param name="booGetParentDtSource">true if this parent.</param>
        /// <returns></returns>
        public DataTable getDataSource(bool booGetParentDtSource)
        {
            // Casts DataSource to a BindingSource over a DataSet; true returns Tables[0], false
            // Tables[1]; with no DataSource a new empty table comes back.
            if (this.DataSource != null)
            {
                DataTable dtReturn = new DataTable();
                BindingSource bs = (BindingSource)this.DataSource;
                if (booGetParentDtSource)
                {
                    dtReturn = ((DataSet)bs.DataSource).Tables[0];
                }
                else
                {
                    dtReturn = ((DataSet)bs.DataSource).Tables[1];
                }
                return (dtReturn);
            }
            else
            {
                return (new DataTable());
            }
        }
        public DataTable getDataSource()
        {
            // Returns the child table while a child is shown, the parent table otherwise.
            return (this.getDataSource(!IsShowChild));
        }
        /// <summary>
        /// Get Datatable , that tra all parent and detail. Using for sum method.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getDtAll()
        {
            // Builds a flat table with the parent schema where each parent row is followed by the
            // child rows whose PARENT value equals the parent's first column as text: parents A, B
            // and children a1, a2 under A give A, a1, a2, B.
            if (this.DataSource != null)
            {
                BindingSource bs = (BindingSource)this.DataSource;
                DataSet ds = (DataSet)bs.DataSource;                
                if (bs != null)
                {
                    DataTable dtParent = ds.Tables[0];
                    DataTable dtChild = ds.Tables[1];
                    DataTable dtReturn = dtParent.Clone();
                    dtReturn.TableName = "dtAll";
                    foreach (DataRow rowParent in dtParent.Rows)
                    {
                        DataRow row = dtReturn.NewRow();
                        // ItemArray copies values by position, so child columns land in the parent
                        // columns in the same order.
                        row.ItemArray = rowParent.ItemArray;
                        dtReturn.Rows.Add(row);
                        foreach (DataRow rowChild in dtChild.Select(String.Format("[PARENT] = '{0}'", EscapeFilterValue(rowParent[0].ToString()))))
                        {
                            row = dtReturn.NewRow();
                            row.ItemArray = rowChild.ItemArray;
                            dtReturn.Rows.Add(row);
                        }
                    }
                    // The result is stored in the DataSet as dtAll, replacing any earlier one, and
                    // returned.
                    if (ds.Tables.Contains("dtAll"))
                    {
                        ds.Tables.Remove("dtAll");
                    }
                    ds.Tables.Add(dtReturn);
                    return (dtReturn);
                }
                else
                {
                    return (new DataTable());
                }
            }
            else
            {
                return (new DataTable());
            }
        }
        /// <summary>
        /// String dung de luu nhung pt tren cot cha hay cot con
        /// </summary>
        public string strFKColumnName = "PARENT";
        /// <summary>
        /// Enum xac dinh
        /// </summary>
        public enum enumWherePKExist
        {
            /// <summary>
            /// Results of checkPKExist: key found among parent rows, among child rows, or in
            /// neither.
            /// </summary>
            onDtParent = 0,
            onDtChild = 1,
            notExist = 2
        }
        /// <summary>
        /// The parent table is searched first, using the name of this grid's column at
        /// intPKColumnIndex: for column ID and key K1 the filter is ID = 'K1'; only when nothing
        /// matches is the child table searched by its own key column.
        /// </summary>
        public enumWherePKExist checkPKExist(string strPK)
        {
            enumWherePKExist returnValue = enumWherePKExist.notExist;
            DataTable dt = this.getDataSource(true);
            if (dt.Select(String.Format("{0} = '{1}'", Columns[intPKColumnIndex].Name, EscapeFilterValue(strPK))).Length != 0)
            {
                returnValue = enumWherePKExist.onDtParent;
            }
            else
            {
                dt = this.getDataSource(false);
                if (dt.Select(String.Format("{0} = '{1}'", dt.Columns[DataGridViewChild.intPKColumnIndex].ColumnName, EscapeFilterValue(strPK))).Length != 0)
                {
                    returnValue = enumWherePKExist.onDtChild;
                }
            }
            return (returnValue);
        }
        public void selectRecord(string strPK)
        {
            // Same as selectRecord with event suppression off.
            this.selectRecord(strPK, false);
        }
        public void selectRecord(string strPK, bool booIsHandeEvents)
        {

            try
            {
                enumWherePKExist wherePK = this.checkPKExist(strPK);
                // Nothing happens unless the key is found and this grid has a current cell.
                if (wherePK != enumWherePKExist.notExist && CurrentCell != null)
                {
                    //Dung cho details
                    WELTADOR2008_DataGridView dGridSelectRecord = null;
                    if (wherePK == enumWherePKExist.onDtChild)
                    {
                        DataTable dt = getDataSource(false);
                        // Parent key is the strFKColumnName value of the first child row matching
                        // strPK.
                        string strPKParent = dt.Select(String.Format("{0} = '{1}'", dt.Columns[DataGridViewChild.intPKColumnIndex].ColumnName, EscapeFilterValue(strPK)))[0][strFKColumnName].ToString();
                        // If the current parent row is not that parent, the child is closed first;
                        // the flag is cleared so the close is not skipped.
                        if (String.Compare(strPKParent, this[intPKColumnIndex, CurrentCell.RowIndex].Value.ToString()) != 0)
                        {
                            this.booHandleRemoveDgrChild = false;
                            this.removeDgrChild(CurrentCell);
                        }
                        // Opens the child under the first parent row whose key cell matches, then
                        // searches the child for strPK.
                        foreach (DataGridViewRow rw in this.Rows)
                        {
                            if (String.Compare(rw.Cells[this.intPKColumnIndex].Value.ToString(), strPKParent) == 0)
                            {
                                this.displayDgvChild(rw.Cells[0]);
                                break;
                            }
                        }
                        dGridSelectRecord = DataGridViewChild;
                    }
                    else
                    {
                        // A parent key closes any open child and searches this grid.
                        this.booHandleRemoveDgrChild = false;
                        this.removeDgrChild(CurrentCell);
                        dGridSelectRecord = this;
                    }
                    // Compares key cells as text and selects the first match only.
                    foreach (DataGridViewRow rw in dGridSelectRecord.Rows)
                    {
                        if (String.Compare(rw.Cells[dGridSelectRecord.intPKColumnIndex].Value.ToString(), strPK) == 0)
                        {
                            dGridSelectRecord.Focus();
                            // With booIsHandeEvents, the target grid's CellLeave and
                            // SelectionChanged flags are set around the move and cleared after it.
                            if (booIsHandeEvents)
                            {
                                dGridSelectRecord.booHandeCellLeave = true;
                                dGridSelectRecord.booHandeOnSelectionChanged = true;
                                dGridSelectRecord.selectNextCell(dGridSelectRecord.intPKColumnIndex, rw.Index);
                                dGridSelectRecord.booHandeCellLeave = false;
                                dGridSelectRecord.booHandeOnSelectionChanged = false;
                            }
                            else
                            {
                                dGridSelectRecord.selectNextCell(dGridSelectRecord.intPKColumnIndex, rw.Index);
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while finding or selecting go to the shared handler.
                IFS.ExceptionHandler.Process(ex);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container if any, then the base grid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // WELTADOR2008_Mutil_DataGridView2
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
