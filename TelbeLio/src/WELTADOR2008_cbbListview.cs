/*
 * Implements a lookup box: a borderless text box plus a small combo-box button that opens a popup
 * list view built from a DataTable, where column 0 holds codes and column 1 holds display names.
 * Setting dataTable stores the table, measures the widest name and rebuilds the list view
 * (createControlListview then addDataToListview), so the table must be set before the popup can
 * show anything. Typed text is matched case-insensitively against column 0 by checkValue, which
 * writes back the row's own casing and moves Index. Moving Index raises selectedIndexChange, and
 * committing a value raises getValue and keyDownWELTADOR. In grid-editing mode (drg) arrow and Tab
 * keys are passed to setFocusForDgr instead of moving focus inside the form. Picking from the
 * popup with Enter or a click closes it through CUtil and usually injects a Tab key so focus moves
 * on.
 */
#region USING

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TelbeLio.Delegates;
using System.Runtime.InteropServices;
using IFS2008_DataAccess;
using TelbeLio.Interfaces;
#endregion USING
namespace TelbeLio
{
    public partial class WELTADOR2008_cbbListview : UserControl, TelbeLio.Interfaces.IIFS2008_cbbListview,Interfaces.ICbblv
    {
        #region EVENTS
        /// <summary>
        /// Raised from the Index setter when the new index differs from oldSelectedIndex, and
        /// raised directly by the Enter, click and double-click handlers and by
        /// setSelectedIndexChang.
        /// </summary>
        public event changeIndexHandle selectedIndexChange;
        /// <summary>
        /// Raised once a value is committed: by the Text setter in grid mode, by Enter or
        /// double-click in the list, and by Enter in the text box on a known code.
        /// </summary>
        public event changeIndexHandle getValue;
        /// <summary>
        /// Raised only from textBox1_TextChanged, when the text becomes empty in grid mode while
        /// the control is visible and acceptNull is true.
        /// </summary>
        public event changeIndexHandle getNull;
        /// <summary>
        /// Raised with the key that should move grid focus: Left or Right at the edge of the text
        /// (checkSetForcusForDgr), or Down, Tab or Up in grid mode (ProcessCmdKey).
        /// </summary>
        public event setFocusForDgrHandle setFocusForDgr;
        /// <summary>
        /// Raised after Enter in the text box or the list view, and after a mouse click commits a
        /// list item.
        /// </summary>
        public event keydownEventHandle keyDownWELTADOR;
        #endregion EVENT

        #region MEMBER VARIABLES

        /// <summary>
        /// Read by textBox1_TextChanged (sets isvalidate when the text is empty), by
        /// textBox1_Validated (when false, focus is pulled back if the text matches no row) and by
        /// the grid hand-off, which passes keys on when nulls are allowed or the text is not empty.
        /// </summary>
        private bool acceptNull = true;//qui dinh cho phep def = NULL hoac Not NULL
        /// <summary>
        /// Used only by textBox1_MouseDoubleClick: after openForm runs it becomes false, so the
        /// next double-click falls through to the else branch and sets it true again; with openForm
        /// set, the form opens on every other double-click.
        /// </summary>
        private bool acceptOpenForm = true;
        /// <summary>
        /// True gives a two-column popup (code and name) and fills col2ListviewValue from column 1;
        /// false gives a single code column whose width follows the control.
        /// </summary>
        private bool isStan = true;
        /// <summary>
        /// Last typed or matched code. checkValue stores the matched row's text here, and
        /// setSelected uses it as the prefix to search for.
        /// </summary>
        private string m_strCbb;
        private bool parentisform;
        /// <summary>
        /// If empty when a table is assigned, it is derived from column 0's name, e.g. "MA_KH"
        /// becomes "frmDM_KH"; OpenFrmSearch later reverses this naming.
        /// </summary>
        private string frmName;
        private string msgOpenFrm = "Không có form này";
        /// <summary>
        /// Gate for textBox1_MouseDoubleClick; when false a double-click opens nothing.
        /// </summary>
        private bool isOpenFrm = true;
        /// <summary>
        /// Height budget for the popup in pixels. createControlListview compares row count times
        /// rowHight against it to decide whether a vertical scrollbar needs room.
        /// </summary>
        private int m_dblHeigh = 140;
        /// <summary>
        /// Upper bound for the popup width. It is applied only when the measured width is wider
        /// than the control itself.
        /// </summary>
        private int _lsvWidthMax = 400;
        /// <summary>
        /// Column name searched for in addDataToListview; its position is stored in locationColumn.
        /// </summary>
        private string splitName = "SPLITS";
        /// <summary>
        /// Typing this text (trimmed, case-insensitive) and pressing Enter runs kpFunc instead of
        /// looking up a code.
        /// </summary>
        private string charH = "xx";
        /// <summary>
        /// Text box contents saved just before the Text setter changes them; addDataToCombobox
        /// compares the new Text against it before raising selectedIndexChange.
        /// </summary>
        private string oldText = "";
        /// <summary>
        /// Index before the latest change. Callers copy selectedIndex here before assigning Index,
        /// so the Index setter raises its event only on a real change.
        /// </summary>
        private int oldSelectedIndex = -1;
        /// <summary>
        /// Row of dataTable for the current code, or -1 when none matches.
        /// </summary>
        private int selectedIndex = -1;
        private int _RowDisplay = 8;
        /// <summary>
        /// Key names parsed with KeysConverter on each key press: keyname runs kpFunc (the search
        /// form by default) and keyHotListview opens the form named by FormName.
        /// </summary>
        private string keyname = "F3";
        private string keyHotListview = "F9";
        /// <summary>
        /// Background used while disabled, taken from the nearest ancestor whose colour is not
        /// transparent (see WELTADOR2008_cbbListview_EnabledChanged).
        /// </summary>
        private Color backColor;
        /// <summary>
        /// Font and colour applied to every list item in addDataToListview; the child pair is only
        /// stored.
        /// </summary>
        private Color clrListviewParent;
        private Color clrListviewChild;

        /// <summary>
        /// Popup width in pixels: the widest name measured in the dataTable setter, then clamped
        /// between the control width and lsvWidthMax in createControlListview.
        /// </summary>
        private int widthMax;
        private Font fontListviewParent;
        private Font fontListviewChild;

        /// <summary>
        /// Names of columns after the first two that OpenFrmSearch keeps in the table it passes to
        /// the search form; all other extra columns are dropped.
        /// </summary>
        public List<string> lstExtraColumnForSearch = new List<string>();

        public DataGridViewCell m_CellContainer;
        /// <summary>
        /// Only stored and returned by autoSetDataTable.
        /// </summary>
        private bool _autoSetDataTable = true;
        /// <summary>
        /// When true, Enter on an empty text box skips the list lookup and, in grid mode, only
        /// calls dlgForDgr.
        /// </summary>
        private bool enterTab = false;
        /// <summary>
        /// Set by textBox1_TextChanged from checkValue1, then overwritten from acceptNull whenever
        /// the text is empty.
        /// </summary>
        private bool isvalidate = true;
        /// <summary>
        /// Result of validateValue. It is recomputed only when ParentControl is set; otherwise the
        /// last value (initially true) is returned.
        /// </summary>
        private bool test1 = true;
        /// <summary>
        /// Estimated pixel height of a list row. Each createControlListview call that produces
        /// items adds rowHightPlus to it before the scrollbar test.
        /// </summary>
        private int rowHight = 20;
        #endregion MEMBER

        #region STATIC MEMBER VARIABLES
        /// <summary>
        /// Static, so every instance shares the values exposed through pstrSql and pstrCon.
        /// </summary>
        private static string m_strSql;
        private static string m_strcon;
        #endregion STATIC MEMBER VARIABLES

        #region GLOBAL VARIABLES
        public TelbeLio.Delegates.gotFocusHandler gotFocusDelegate;
        public TelbeLio.Delegates.gotFocusHandler lostFocusDelegate;
        public TelbeLio.Delegates.openFormHandle openForm;
        public TelbeLio.Delegates.openFormHandleNew openFormNew;

        /// <summary>
        /// Backing store of dataTable: column 0 is the code the text box shows, column 1 the name
        /// shown beside it in the popup.
        /// </summary>
        DataTable dtTable;
        private int crrWidth = 0;
        private int crrHeight = 0;
        /// <summary>
        /// Width of the code column in the popup, 70 by default.
        /// </summary>
        private int m_dblWidth1;
        /// <summary>
        /// Popup width; the dataTable setter resets it to 267 and then widens it to the widest
        /// measured name.
        /// </summary>
        private int m_dblWidth;
        private int locationColumn;
        /// <summary>
        /// Popup list view. The dataTable setter replaces it, and CUtil.ClosePopup and
        /// CUtil.ShowPopup receive it by ref, so they can replace the reference.
        /// </summary>
        public IFS2008_ListView m_lv = null;
        /// <summary>
        /// Row index handed between the selection helpers: addDataToCombobox sets it from the
        /// selected item (-1 if none), and setSelected sets it to the prefix match and resets it to
        /// 0 once applied.
        /// </summary>
        private int m_iIndex = 0;
        static bool bCheck = false;
        /// <summary>
        /// One flag per row; addDataToCombobox refuses rows whose flag is true. addDataToListview
        /// and Load reset all flags to false.
        /// </summary>
        private bool[] m_bSplits;
        private string temp = "";
        private string controlName = "";
        private string m_c2ListviewValue;
        private string parentValue = "";
        /// <summary>
        /// Set in Load: true when no ParentControl is set. In a parent/child pair, only the control
        /// without a parent takes the simple commit path in addDataToCombobox.
        /// </summary>
        private bool m_isParent = false;
        /// <summary>
        /// Grid-editing mode. It changes how Enter, Tab, arrows, empty text and table reloads
        /// behave throughout the class.
        /// </summary>
        private bool drg = false;
        /// <summary>
        /// Parent and child controls of a cascade; Load shows a warning and clears both if both are
        /// set.
        /// </summary>
        private WELTADOR2008_cbbListview parent = null;
        private WELTADOR2008_cbbListview child = null;
        /// <summary>
        /// Set when the parent form closes, so textBox1_Validated stops pulling focus back during
        /// shutdown.
        /// </summary>
        private bool checkFormClose = false;
        private bool test = false;
        private int height = 0;
        private string mess = "Yêu cầu nhập giá trị";
        private bool m_bTest;
        public TelbeLio.Delegates.delegateForDgr dlgForDgr;
        /// <summary>
        /// Column-0 strings, one per row, rebuilt by getDataTable and by the dataTable setter.
        /// </summary>
        private object[] selectedItem = null;
        public TelbeLio.Delegates.keyPressFunc kpFunc;

        /// <summary>
        /// Shared EventArgs passed to events. Handlers with their own e parameter hide this field
        /// and pass their own arguments instead, while ProcessCmdKey and the property setters use
        /// this field.
        /// </summary>
        System.EventArgs e = new EventArgs();

        public TelbeLio.Delegates.keyPressFunc MouseDoubleClickDelelegate;

        /// <summary>
        /// Popup host passed to CUtil.ShowPopup and CUtil.ClosePopup.
        /// </summary>
        ToolStripDropDownMELREZO pp = new ToolStripDropDownMELREZO();

        /// <summary>
        /// Time the list view last lost focus. comboBox1_DropDown compares it with the current time
        /// to tell a click that should close the popup from one that should open it.
        /// </summary>
        DateTime LastClick = DateTime.Now;
        #endregion GLOBAL VARIABLES
        #region THUỘC TÍNH

        #region OTHER RPOPETIES

        public bool AcceptNull
        {
            get { return acceptNull; }
            set { acceptNull = value; }
        }

        /// <summary>
        /// Maps straight to label2.Visible; true shows the one-pixel bordered label placed under
        /// the text box.
        /// </summary>
        public bool InvisibleLine
        {
            get { return label2.Visible; }
            set { label2.Visible = value; }
        }

        public bool autoSetDataTable
        {
            get { return _autoSetDataTable; }
            set { _autoSetDataTable = value; }
        }

        public int RowDisplayNumber
        {
            get { return _RowDisplay; }
            set { _RowDisplay = value; }
        }
        private string _sql;
        public string Sql
        {
            set { _sql = value; }
            get { return _sql; }
        }

        public bool AlowParentFormBackcolor
        {
            get
            {
                return _alowParentFormBackcolor;
            }
            set
            {
                _alowParentFormBackcolor = value;
            }
        }

        private bool _alowParentFormBackcolor = true;

        public int lsvWidthMax
        {
            get
            {
                return _lsvWidthMax;
            }
            set
            {
                _lsvWidthMax = value;
            }
        }

        public bool EnterTab
        {
            get { return enterTab; }
            set { enterTab = value; }
        }

        public string TextForDgr
        {
            set { textBox1.Text = value; }
            get { return textBox1.Text; }
        }

        public Color colorOfText
        {
            get { return textBox1.ForeColor; }
            set { textBox1.ForeColor = value; }
        }

        public bool isOpenForm
        {
            get { return isOpenFrm; }
            set { isOpenFrm = value; }
        }

        /// <summary>
        /// Builds a DataTable.Select filter on column 0 with single quotes doubled, e.g. Text O'HA
        /// gives "[MA_KH] = 'O''HA'", and reports whether any row matched; returns false when there
        /// is no table.
        /// </summary>
        public bool IsValidated
        {
            get
            {
                bool result = false;
                if (dataTable != null)
                {
                    DataRow[] rows = dataTable.Select(string.Format("[{0}] = '{1}'", dataTable.Columns[0].ColumnName, Text.Replace("'", "''")));
                    result = (rows.Length != 0);
                }
                return result;
            }
        }
        /// <summary>
        /// Flag filled by textBox1_TextChanged, not recomputed on read, unlike IsValidated.
        /// </summary>
        public bool IsValidate
        {
            get { return isvalidate; }
            set { isvalidate = value; }
        }

        public string FormName
        {
            get { return frmName; }
            set { frmName = value; }
        }

        public string msgOpenForm
        {
            get { return msgOpenFrm; }
            set { msgOpenFrm = value; }
        }

        public string charHot
        {
            get { return charH; }
            set { charH = value; }
        }

        public bool isStandard
        {
            get { return isStan; }
            set { isStan = value; }
        }

        public int Count
        {
            get
            {
                int result;
                if (dataTable != null)
                {
                    result = dataTable.Rows.Count;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
        }

        public bool DRG
        {
            get { return drg; }
            set { drg = value; }
        }

        public bool ParentIsForm
        {
            get { return parentisform; }
            set { parentisform = value; }
        }

        public IFS2008_ComboBox CbbCombo
        {
            set { comboBox1 = value; }
            get { return comboBox1; }
        }

        #endregion OTHER RPOPETIES

        /// <summary>
        /// Always returns null.
        /// </summary>
        public Form FrmContainerListview
        {
            get
            {
                return null;
            }
        }
        public int CurrWidth
        {
            get { return crrWidth; }
            set { crrWidth = value; }
        }

        public int CurrHeight
        {
            get { return crrHeight; }
            set { crrHeight = value; }
        }

        public WELTADOR2008_TextBox cbbTextBox
        {
            set { textBox1 = value; }
            get { return textBox1; }
        }

        public object[] SelectedItem
        {
            set { selectedItem = value; }
            get { return selectedItem; }
        }

        #region NEW PROPERTIES
        /// <summary>
        /// The setter stores the index and raises selectedIndexChange when it differs from
        /// oldSelectedIndex, but does not update oldSelectedIndex itself. Exceptions from handlers
        /// are written to the console rather than passed up.
        /// </summary>
        public int Index
        {
            set
            {
                try
                {
                    selectedIndex = value;
                    if (oldSelectedIndex != selectedIndex && selectedIndexChange != null)
                    {
                        selectedIndexChange(this, e);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            get { return selectedIndex; }
        }

        /// <summary>
        /// Raises selectedIndexChange even if the index has not changed.
        /// </summary>
        public void setSelectedIndexChang()
        {
            try
            {
                if (selectedIndexChange != null)
                    selectedIndexChange(this, e);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Besides storing the index, an in-range row with a non-null code is written through the
        /// Text setter, which rematches it and may raise events; -1 or an out-of-range value only
        /// stores the index.
        /// </summary>
        public int SelectedIndex
        {
            set
            {
                selectedIndex = value;
                if (dataTable != null && selectedIndex > -1 && selectedIndex < dataTable.Rows.Count
                    && dataTable.Rows[value][0] != System.DBNull.Value)
                    Text = dataTable.Rows[value][0].ToString();
            }
            get { return selectedIndex; }
        }

        public Font FontListviewParent
        {
            set { fontListviewParent = value; }
            get { return fontListviewParent; }
        }

        public Color ColorListviewParent
        {
            set { clrListviewParent = value; }
            get { return clrListviewParent; }
        }

        public Font FontListviewChild
        {
            set { fontListviewChild = value; }
            get { return fontListviewChild; }
        }

        public Color ColorListviewChild
        {
            set { clrListviewChild = value; }
            get { return clrListviewChild; }
        }

        public string Msg
        {
            set { mess = value; }
            get { return mess; }
        }

        public string ParentName
        {
            set { splitName = value; }
            get { return splitName; }
        }

        public WELTADOR2008_cbbListview ChildControl
        {
            set { child = value; }
            get { return child; }
        }

        public WELTADOR2008_cbbListview ParentControl
        {
            set { parent = value; }
            get { return parent; }
        }

        /// <summary>
        /// On assignment: keep the table, clear Text if it no longer matches (not in grid mode),
        /// derive frmName, re-hook RowDeleted, measure names to size the popup, rebuild
        /// selectedItem and recreate the list view. Assigning null keeps the old table but still
        /// runs the rebuild when one exists.
        /// </summary>
        public DataTable dataTable
        {
            get
            {
                return dtTable;
            }
            set
            {
                if (value != null)
                {
                    dtTable = value;
                    // In grid mode the text is left untouched even when the new table lacks it,
                    // because the grid cell owns the value.
                    if (!drg && !checkValue(Text))
                    {
                        Text = "";
                    }
                    if (frmName == null || frmName == "")
                    {
                        frmName = dtTable.Columns[0].ColumnName.ToString().Replace("MA_", "frmDM_");
                    }
                }
                if (dtTable != null)
                {
                    // Removing before adding keeps exactly one RowDeleted subscription when the
                    // same table is assigned again, as ProcessCmdKey does.
                    dataTable.RowDeleted -= dataTable_RowDeleted;
                    dataTable.RowDeleted += dataTable_RowDeleted;

                    try
                    {
                        listviewWidth = 267;
                        selectedItem = new object[dtTable.Rows.Count];
                        widthMax = listviewWidth;
                        for (int i = 0; i < dtTable.Rows.Count; i++)
                        {
                            // Width needed for a row: measured name text plus the code column plus
                            // 30, e.g. a 200-pixel name with the 70-pixel code column needs 300,
                            // which beats the 267 default.
                            int width = TextRenderer.MeasureText(dtTable.Rows[i][1].ToString(), Font).Width + listviewColWidth1 + 30;

                            if (widthMax < width) widthMax = width;

                            selectedItem[i] = dtTable.Rows[i][0].ToString();
                        }
                    }
                    catch (Exception ex)
                    {

                        IFS.ExceptionHandler.Process(ex);
                    }

                    if (widthMax > listviewWidth)
                        listviewWidth = widthMax;
                    createControlListview();
                }
            }
        }
        /// <summary>
        /// The getter reads the text box directly; the setter goes through Text, so an unknown
        /// value clears the box.
        /// </summary>
        public string SelectedText
        {
            set { Text = value; }
            get { return textBox1.Text; }
        }

        public string col2ListviewValue
        {
            get { return m_c2ListviewValue; }
            set { m_c2ListviewValue = value; }
        }

        public static string pstrCon
        {
            get { return WELTADOR2008_cbbListview.m_strcon; }
            set { m_strcon = value; }
        }

        public static string pstrSql
        {
            get { return WELTADOR2008_cbbListview.m_strSql; }
            set { m_strSql = value; }
        }

        public int listviewHeigh
        {
            get { return m_dblHeigh; }
            set { m_dblHeigh = value; }
        }

        public int listviewWidth
        {
            get { return m_dblWidth; }
            set { m_dblWidth = value; }
        }

        public int listviewColWidth1
        {
            get { return m_dblWidth1; }
            set { m_dblWidth1 = value; }
        }
        /// <summary>
        /// The getter returns the raw text box contents; the setter does nothing until a table
        /// exists.
        /// </summary>
        public override string Text
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                if (dtTable == null)
                    return;
                // Rebuilds selectedItem from the current table before matching.
                getDataTable(dtTable);
                oldText = textBox1.Text;

                if (value.Equals(""))
                    textBox1.Text = value;
                // checkValue matches case-insensitively and writes the row's own casing, so
                // setting "kh01" against a row "KH01" leaves "KH01" in the box. Each write to
                // textBox1.Text also runs textBox1_TextChanged, which matches again.
                if (checkValue(value))
                {
                    if (!value.Equals(""))
                        textBox1.Text = value;

                    // Assigns the index again so selectedIndexChange fires if checkValue's own
                    // assignment left it different from oldSelectedIndex.
                    Index = selectedIndex;

                    if (drg && getValue != null)
                    {
                        try
                        {
                            getValue(this, e);
                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                        }
                    }
                }
                else
                {
                    ///xu ly khi khong ton tai trong danh sach.
                    textBox1.Text = "";
                    // Saves the previous index first so that setting -1 counts as a change and
                    // raises selectedIndexChange.
                    oldSelectedIndex = selectedIndex;
                    Index = -1;
                }

            }
        }

        public string keyName
        {
            get { return keyname; }
            set { keyname = value; }
        }

        public string keyHotLsv
        {
            get { return keyHotListview; }
            set { keyHotListview = value; }
        }

        public string ParentValue
        {
            get { return parentValue; }
            set { parentValue = value; }
        }

        #endregion CUSTOM PROPERTIES

        #endregion PROPERTIES

        /// <summary>
        /// Hooks all child-control events here rather than in the designer code, and makes
        /// OpenFrmSearch the default kpFunc, so the keyname key (F3) opens the search form.
        /// </summary>
        public WELTADOR2008_cbbListview()
        {
            InitializeComponent();
            this.BringToFront();
            this.KeyDown += new KeyEventHandler(WELTADOR2008_cbbListview_KeyDown);
            this.SizeChanged += new EventHandler(WELTADOR2008_cbbListview_SizeChanged);
            this.comboBox1.DropDown += new EventHandler(comboBox1_DropDown);
            this.EnabledChanged += new EventHandler(WELTADOR2008_cbbListview_EnabledChanged);
            this.Load += new EventHandler(WELTADOR2008_cbbListview_Load);
            this.textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            this.textBox1.LostFocus += new EventHandler(textBox1_LostFocus);
            this.textBox1.GotFocus += new EventHandler(textBox1_GotFocus);
            this.textBox1.MouseDoubleClick += new MouseEventHandler(textBox1_MouseDoubleClick);
            this.textBox1.Validated += new EventHandler(textBox1_Validated);
            this.textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            this.textBox1.keyPressActive = true;
            this.listviewColWidth1 = 70;
            this.listviewWidth = 267;
            this.ColorListviewParent = Color.Blue;
            this.ColorListviewChild = Color.Blue;
            this.Msg = "Yêu cầu nhập giá trị";
            _lsvWidthMax = 400;
            kpFunc += OpenFrmSearch;
        }

        /// <summary>
        /// Linear scan of column 0 comparing upper-cased strings; the first match wins. On a match
        /// it records m_strCbb and col2ListviewValue, rewrites the text box if it differs from the
        /// trimmed code, and moves Index (raising selectedIndexChange on change). Null or no table
        /// returns false.
        /// </summary>
        public bool checkValue(string strCheck)
        {
            bool result = false;
            if (dataTable != null && strCheck != null)
            {
                string strTemp = string.Empty;
                int i = 0;

                foreach (DataRow row in dataTable.Rows)
                {
                    strTemp = row[0].ToString();

                    if (strTemp.ToUpper().Equals(strCheck.ToUpper()))
                    {
                        m_strCbb = strTemp;
                        result = true;

                        if (isStan)
                        {
                            col2ListviewValue = row[1].ToString();
                        }
                        // Only writes when needed, because each write re-enters
                        // textBox1_TextChanged.
                        if (!textBox1.Text.Equals(row[0].ToString().Trim()))
                        {
                            textBox1.Text = row[0].ToString();
                        }

                        oldSelectedIndex = selectedIndex;
                        Index = i;
                        break;
                    }
                    i++;

                }
            }
            return result;
        }

        /// <summary>
        /// Same case-insensitive match as checkValue, but it only fixes the casing in the text box
        /// and keeps the caret where it was, so typing mid-word is not disturbed. It leaves Index
        /// alone; errors are logged and give false.
        /// </summary>
        public bool checkValue1(string strCheck)
        {
            bool result = false;
            try
            {
                if (dataTable != null)
                {
                    string strTemp = string.Empty;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        strTemp = row[0].ToString();
                        if (strTemp.ToUpper().Equals(strCheck.ToUpper()))
                        {
                            // Assigning Text moves the caret to the start, so the position is
                            // saved and restored.
                            int x = textBox1.SelectionStart;
                            if (!textBox1.Text.Equals(strTemp))
                            {
                                textBox1.Text = strTemp;
                            }
                            textBox1.SelectionStart = x;
                            result = true;

                            break;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
            return result;

        }

        /// <summary>
        /// After checkValue has matched (and recased) the text, this writes back the string exactly
        /// as passed.
        /// </summary>
        public void setSeletedText(string strText)
        {

            string str = strText;
            if (checkValue(str))
            {
                textBox1.Text = str;
            }
        }

        /// <summary>
        /// Looks for the position equal to index; an out-of-range index leaves text and selection
        /// unchanged and raises no event.
        /// </summary>
        public void setSelectedItem(int index)
        {
            getDataTable(dataTable);
            try
            {
                for (int i = 0; i < selectedItem.Length; i++)
                {
                    if (i == index)
                    {
                        textBox1.Text = selectedItem[i].ToString();
                        selectedIndex = index;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Replaces the table reference and rebuilds selectedItem only; it neither recreates the
        /// list view nor hooks RowDeleted as the dataTable setter does. A null table throws.
        /// </summary>
        public void getDataTable(DataTable dtable)
        {
            dtTable = dtable;
            selectedItem = new object[dtTable.Rows.Count];
            int i = 0;
            foreach (DataRow dr in dtTable.Rows)
            {
                selectedItem[i] = dr[0].ToString();
                i++;
            }
        }

        /// <summary>
        /// With a ParentControl, an empty text fails unless this control is the root; without one
        /// the previous result is returned unchanged.
        /// </summary>
        private bool validateValue()
        {
            if (ParentControl != null)
            {
                if (textBox1.Text == "" && !m_isParent)
                {
                    test1 = false;
                }
                else
                {
                    test1 = true;
                }
            }

            return test1;
        }

        /// <summary>
        /// Commits the list view's selected item to the text box. Root controls copy it, raise
        /// selectedIndexChange if the text changed and close the popup. Child controls first check
        /// the row's m_bSplits flag and warn instead of committing a flagged row.
        /// </summary>
        private void addDataToCombobox()
        {
            try
            {
                // Records the selected row for the m_bSplits check below; -1 when nothing is
                // selected.
                if (m_lv.SelectedItems.Count != 0)
                {
                    m_iIndex = m_lv.SelectedItems[0].Index;

                }
                else
                {
                    m_iIndex = -1;
                }

            }
            catch (Exception ex)
            {

                IFS.ExceptionHandler.Process(ex);
            }

            if (m_isParent)
            {
                try
                {

                    if (m_lv.SelectedItems.Count != 0)
                    {
                        ListViewItem lvitem = m_lv.SelectedItems[0];
                        // SubItems[0] belongs to the zero-width first column, so [1] is the code
                        // and [2] the name, as laid out in addDataToListview.
                        SelectedText = lvitem.SubItems[1].Text;

                        textBox1.Text = SelectedText;
                        if (m_lv.SelectedItems.Count > 0)
                        {
                            if (isStan)
                            {
                                col2ListviewValue = lvitem.SubItems[2].Text.Trim();
                            }

                            oldSelectedIndex = Index;
                            Index = lvitem.Index;


                            if (Text != oldText && selectedIndexChange != null)
                            {
                                selectedIndexChange(this, e);
                            }

                            restoreControl();

                        }
                    }

                }
                catch (Exception ex)
                {

                    IFS.ExceptionHandler.Process(ex);
                }

                bCheck = false;
                return;
            }

            try
            {
                // With nothing selected m_iIndex is -1, the array access throws, and the outer
                // catch only writes it to the console.
                if (m_bSplits[m_iIndex] == false)
                {
                    try
                    {
                        ListViewItem lvitem = m_lv.SelectedItems[0];
                        SelectedText = lvitem.SubItems[1].Text;
                        col2ListviewValue = lvitem.SubItems[2].Text.Trim();

                        textBox1.Text = SelectedText;
                        oldSelectedIndex = Index;
                        Index = lvitem.Index;
                        restoreControl();
                    }
                    catch (Exception ex)
                    {
                        IFS.ExceptionHandler.Process(ex);
                    }

                    bCheck = false;

                }
                else
                {
                    alert.showDialog("Giá trị này không được phép chọn.", alertStyle.Warning);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// The counter starts at -1 and grows once per non-matching row, so result + 1 is the match
        /// position; a match on the third row leaves result at 1 and returns 2. Matching is
        /// case-insensitive, unlike getIndex.
        /// </summary>
        public int GetSelectedIndex(string text)
        {
            int result = -1;
            bool check = false;

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row[0].ToString().ToUpper().Equals(text.ToUpper()))
                    {
                        check = true;
                        break;
                    }

                    result++;
                }
            }

            if (check)
            {
                return result + 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Closes the popup; m_lv goes by ref, so the helper may replace the reference.
        /// </summary>
        private void restoreControl()
        {
            CUtil.ClosePopup(pp, ref m_lv);
        }

        /// <summary>
        /// Assigns a copy of the full table (running the whole dataTable setter with every column),
        /// then removes columns not named in strColNames, ignoring case and surrounding spaces.
        /// With columns MA_KH, TEN_KH, DIA_CHI and names "ma_kh", "TEN_KH", only DIA_CHI goes. Kept
        /// columns stay in table order, so column 0 and 1 roles follow the table, not the argument
        /// order.
        /// </summary>
        public void setDataTableByColumnName(DataTable dttable, params string[] strColNames)
        {
            dataTable = dttable.Copy();
            if (frmName == null || frmName == "")
            {
                frmName = dataTable.Columns[0].ColumnName.ToString().Replace("MA", "frmDM");
            }

            // Enumerates a snapshot copy of the columns because removing from DataColumnCollection
            // while iterating it would throw.
            foreach (DataColumn column in new System.Collections.ArrayList(dataTable.Columns))
            {
                foreach (string strColName in strColNames)
                {
                    if (column.ColumnName.ToLower().Trim().Equals(strColName.ToLower().Trim()))
                    {
                        test = true;
                    }
                }
                if (test == false)
                {
                    dataTable.Columns.Remove(column);
                }
                test = false;
            }


        }

        /// <summary>
        /// A non-standard popup takes the control's width. FormClosed is hooked again on each
        /// opening; the handler only sets a flag, so repeats do no harm.
        /// </summary>
        private void loadListview()
        {
            if (!isStan)
                listviewWidth = Width;

            ParentForm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);
            ShowPopup();
        }

        /// <summary>
        /// Builds a fresh details-view list: a zero-width first column, then code and name columns
        /// (or one code column when not standard). Width comes from widthMax: at least the control
        /// width, and capped at lsvWidthMax only when it was wider.
        /// </summary>
        private void createControlListview()
        {
            m_lv = new IFS2008_ListView();
            addDataToListview();
            if (m_lv.Items.Count > 0)
            {
                rowHight += rowHightPlus;
            }

            if (dataTable != null)
            {
                m_lv.MouseMove += new MouseEventHandler(m_lv_MouseMove);
                m_lv.MouseClick += new MouseEventHandler(m_lv_MouseClick);
                m_lv.KeyPress += new KeyPressEventHandler(m_lv_KeyPress);
                m_lv.LostFocus += new EventHandler(m_lv_LostFocus);
                m_lv.GotFocus += new EventHandler(m_lv_GotFocus);
                m_lv.KeyDown += new KeyEventHandler(m_lv_KeyDown);
                m_lv.MouseDoubleClick += new MouseEventHandler(m_lv_MouseDoubleClick);


                this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left;

                m_lv.Location = new Point(0, 0);

                m_lv.AllowColumnReorder = true;
                m_lv.FullRowSelect = true;
                m_lv.View = View.Details;
                m_lv.CheckBoxes = true;

                // Holds the ListViewItem's own empty text, so the visible columns start at
                // SubItems[1].
                m_lv.Columns.Add("", 0);

                if (widthMax <= this.Width)
                {
                    widthMax = this.Width;
                }
                else
                {
                    if (widthMax > this.lsvWidthMax)
                    {
                        widthMax = this.lsvWidthMax;
                    }
                }

                int lvw, lvswidth;


                // Reserves 21 pixels for a vertical scrollbar when rows overflow listviewHeigh,
                // else 4 for borders: 10 rows at 24 pixels is 240 > 140, so widthMax 300 with a
                // 70-pixel code column gives a 209-pixel name column.
                if (dataTable.Rows.Count * this.rowHight > listviewHeigh)
                {
                    lvw = widthMax - listviewColWidth1 - 21;
                    lvswidth = this.Width - 21;
                }
                else
                {
                    lvw = widthMax - listviewColWidth1 - 4;
                    lvswidth = this.Width - 4;
                }

                if (isStan)
                {
                    m_lv.Columns.Add("", listviewColWidth1);
                    m_lv.Columns.Add("", lvw);
                }
                else
                {
                    m_lv.Columns.Add("", lvswidth);
                }

                m_lv.HeaderStyle = ColumnHeaderStyle.None;

                m_lv.GridLines = true;
                m_lv.MultiSelect = false;

                m_lv.BringToFront();
            }
        }

        /// <summary>
        /// Adds one item per row with the code (and name when standard) as subitems, applies the
        /// parent font and colour, and clears the row's split flag. It also looks up the ParentName
        /// column position.
        /// </summary>
        private void addDataToListview()
        {
            if (dataTable != null)
            {
                m_bSplits = new bool[dataTable.Rows.Count];
                int i = 0;
                foreach (DataColumn col in dataTable.Columns)
                {
                    if (col.ColumnName.ToString().Equals(ParentName))
                    {
                        locationColumn = i;
                        break;
                    }
                    i++;
                }

                i = -1;

                foreach (DataRow dr in dataTable.Rows)
                {
                    i++;
                    ListViewItem item = new ListViewItem();
                    if (isStan)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            item.SubItems.Add(dr.ItemArray[j].ToString());
                        }
                    }
                    else
                    {
                        item.SubItems.Add(dr.ItemArray[0].ToString());
                    }
                    m_lv.Items.Add(item);

                    m_lv.Items[i].Font = this.FontListviewParent;
                    m_lv.Items[i].ForeColor = this.ColorListviewParent;
                    m_bSplits[i] = false;
                }
            }
        }

        /// <summary>
        /// Returns the code at index. On an out-of-range index the error is logged and the value
        /// from the previous call is returned, since temp is a field.
        /// </summary>
        public string getItem(int index)
        {
            getDataTable(dtTable);
            try
            {
                temp = selectedItem[index].ToString();
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }

            return temp;
        }

        /// <summary>
        /// Focuses the list and highlights the first row sharing the longest prefix with m_strCbb,
        /// trying the whole string first and dropping one character at a time. For "KH0Z" against
        /// "KH01" and "KH02", lengths 4 fail and "KH0" selects "KH01". Rows shorter than m_strCbb
        /// are skipped; with no match the previous m_iIndex is used.
        /// </summary>
        private void setSelected()
        {
            if (dataTable != null)
            {
                m_lv.Focus();
                for (int i = m_strCbb.Length; i > 0; i--)
                {
                    int index = -1;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        index++;

                        if (row[0].ToString().Length >= m_strCbb.Length)
                        {
                            for (int j = 0; j < m_strCbb.Length; j++)
                            {
                                if (row[0].ToString().Substring(0, i).ToLower().Equals(m_strCbb.Substring(0, i).ToLower()))
                                {
                                    m_iIndex = index;
                                    if (isStan)
                                    {
                                        col2ListviewValue = row[1].ToString();
                                    }
                                    goto outLoop;
                                }


                            }
                        }
                    }
                }

                outLoop:

                try
                {
                    if (m_iIndex != -1 && m_lv.Items.Count > 0)
                    {
                        m_lv.Items[m_iIndex].Focused = true;
                        m_lv.Items[m_iIndex].Selected = true;
                        m_lv.Items[m_iIndex].EnsureVisible();
                        // Resets the index so a later call that finds nothing starts from the
                        // first row.
                        m_iIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }

            }
        }

        private void swidthBool()
        {
            if (m_bTest == false)
                m_bTest = true;
            else
                m_bTest = false;
        }

        /// <summary>
        /// Exact, case-sensitive position of strMa in column 0, or -1; Alt+Down uses it to
        /// highlight the current code.
        /// </summary>
        private int getIndex(string strMa)
        {
            int result = -1;
            try
            {
                if (dataTable != null)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (dataTable.Rows[i][0].ToString().Equals(strMa))
                        {
                            result = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                IFS.ExceptionHandler.Process(ex);
            }
            return result;
        }

        /// <summary>
        /// Compares each non-null code's string with key through string.Equals(object), which is
        /// true only when key is a string with the same characters; an int key never matches.
        /// </summary>
        public bool ContainKey(object key)
        {
            bool result = false;
            if (dataTable != null)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    if (dr[0] != null && dr[0] != System.DBNull.Value && dr[0].ToString().Equals(key))
                    {
                        result = true;
                        break;
                    }

                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        #region Listview Event's Handler
        /// <summary>
        /// Records the time the list lost focus; clicking the combo arrow takes focus from the list
        /// first, so comboBox1_DropDown sees a short gap and closes the popup instead of reopening
        /// it.
        /// </summary>
        private void m_lv_LostFocus(object sender, EventArgs e)
        {
            if (lostFocusDelegate != null)
            {
                lostFocusDelegate(this);
            }

            LastClick = DateTime.Now;
        }

        /// <summary>
        /// Enter commits the highlighted item, raises selectedIndexChange and getValue, moves focus
        /// on, notifies keyDownWELTADOR and dlgForDgr, and closes the popup. Escape returns focus
        /// to the text box and closes it.
        /// </summary>
        private void m_lv_KeyPress(object sender, KeyPressEventArgs e)
        {
            int code = (int)e.KeyChar;

            if (code == (int)Keys.Enter)
            {

                if (SelectedText == "")
                {
                    addDataToCombobox();

                    textBox1.Focus();
                    try
                    {
                        if (selectedIndexChange != null)
                            selectedIndexChange(this, e);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }

                }
                else
                {
                    // Saves the index to raise selectedIndexChange only when the commit changed
                    // it; an unset index first clears the text so the commit is seen as a change.
                    int tempIndex = selectedIndex;
                    if (tempIndex == -1)
                    {
                        Text = "";
                    }
                    addDataToCombobox();
                    textBox1.Focus();
                    if (selectedIndex != tempIndex)
                    {
                        try
                        {
                            if (selectedIndexChange != null)
                                selectedIndexChange(this, e);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.ToString());
                        }
                    }
                }
                try
                {
                    // Called without a null check; with no subscriber the exception is caught and
                    // written to the console.
                    getValue(this, e);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }


                // The injected key press and release go into the system input queue. They are
                // handled after this handler returns, by the control that has focus then (the text
                // box). Grid editing skips them. Without user32 (Mono) the focus moves on from the
                // text box at once.
                if (!drg && textBox1.keyPressActive == true)
                {
                    try
                    {
                        // 9 is the Windows virtual-key code for Tab; flag 2 marks the key release.
                        keybd_event(9, 0x0, 0, UIntPtr.Zero);
                        keybd_event(9, 0x0, 2, UIntPtr.Zero);
                    }
                    catch (TypeLoadException)
                    {
                        this.FindForm().SelectNextControl(textBox1, true, true, true, true);
                    }
                }

                if (keyDownWELTADOR != null)
                {
                    try
                    {
                        keyDownWELTADOR(this);
                    }
                    catch (Exception ex)
                    {
                        IFS.ExceptionHandler.Process(ex);
                    }
                }

                if (dlgForDgr != null)
                {
                    try
                    {
                        dlgForDgr();
                    }
                    catch (Exception ex)
                    {
                        IFS.ExceptionHandler.Process(ex);
                    }
                }

                CUtil.ClosePopup(pp, ref m_lv);

            }
            else if (code == (int)Keys.Escape)
            {
                if (m_lv != null)
                {
                    bCheck = false;
                    textBox1.Focus();

                }

                CUtil.ClosePopup(pp, ref m_lv);
            }
        }

        /// <summary>
        /// Commits the item under the mouse like Enter, raises selectedIndexChange when the text is
        /// empty, and calls getValue, whose missing-subscriber exception is written to the console.
        /// </summary>
        private void m_lv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            addDataToCombobox();
            textBox1.Focus();

            try
            {

                if (selectedIndexChange != null)
                    if (SelectedText == "")
                    {
                        selectedIndexChange(this, e);
                    }
                    else
                    {
                        int tempIndex = selectedIndex;
                        if (selectedIndex != tempIndex)
                        {
                            selectedIndexChange(this, e);
                        }
                    }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            try
            {
                getValue(this, e);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void m_lv_GotFocus(object sender, EventArgs e)
        {
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate(this);

            }
        }
        #endregion

        /// <summary>
        /// Keys pressed while the list has focus edit the text box: Back drops the last character,
        /// keyname and keyHotListview open the search or the named form, and digits and letters
        /// extend the text and jump to the nearest prefix match.
        /// </summary>
        private void m_lv_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                KeysConverter kconverter = new KeysConverter();
                switch (e.KeyCode)
                {
                    case Keys.Back:
                        if (textBox1.Text.Length > 0)
                            textBox1.Text = textBox1.Text.Remove(textBox1.Text.Length - 1);
                        break;

                    case Keys.Enter:
                        if (keyDownWELTADOR != null)
                        {
                            keyDownWELTADOR(this);
                        }
                        break;
                    default:
                        if (e.KeyCode == (Keys)kconverter.ConvertFromString(keyname))
                        {
                            if (kpFunc != null
                                 && FormName != "")
                            {
                                restoreControl();
                                kpFunc(this);
                            }

                        }
                        else if (e.KeyCode == (Keys)kconverter.ConvertFromString(keyHotListview))
                        {
                            if (FormName != "")
                            {
                                if (openForm != null)
                                {
                                    restoreControl();
                                    openForm(this, FormName);
                                }
                                else if (openFormNew != null)
                                {
                                    restoreControl();
                                    openFormNew(this, FormName, this.ParentForm.ParentForm);
                                }
                            }
                        }
                        else
                        {
                            if (dataTable != null && dataTable.Rows.Count > 0)
                            {
                                var code = e.KeyCode;
                                // Turns key names into characters: D5 becomes "5", NumPad7 becomes
                                // "7", K stays "K"; names that are still longer, such as F1, are
                                // ignored.
                                String codeString = code.ToString().Replace("NumPad", "");
                                codeString = codeString.Replace("D", "");

                                if (codeString.Length == 1)
                                {
                                    textBox1.Text += codeString;
                                    m_strCbb = textBox1.Text;
                                    setSelected();
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// A click commits the item under the mouse. Without dlgForDgr, a Tab is injected to move
        /// focus; this call has no Mono fallback.
        /// </summary>
        private void m_lv_MouseClick(object sender, MouseEventArgs e)
        {
            addDataToCombobox();
            textBox1.Focus();
            if (keyDownWELTADOR != null)
            {
                try
                {
                    keyDownWELTADOR(this);
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }
            }

            if (dlgForDgr != null)
            {
                try
                {
                    dlgForDgr();
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }
            }
            else if (textBox1.keyPressActive == true)
            {
                keybd_event(9, 0x0, 0, UIntPtr.Zero);
                keybd_event(9, 0x0, 2, UIntPtr.Zero);

            }

            CUtil.ClosePopup(pp, ref m_lv);
        }

        /// <summary>
        /// Selects the row under the mouse so that a click or Enter acts on the hovered row.
        /// </summary>
        private void m_lv_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_lv.GetItemAt(e.X, e.Y) != null)
            {
                m_lv.GetItemAt(e.X, e.Y).Selected = true;
                m_lv.GetItemAt(e.X, e.Y).Focused = true;
            }
        }

        /// <summary>
        /// Records the design size, allocates the split flags, decides whether this is a root
        /// control, refuses a control that has both parent and child, then applies the enabled or
        /// disabled colours through the EnabledChanged handler.
        /// </summary>
        private void WELTADOR2008_cbbListview_Load(object sender, EventArgs e)
        {
            textBox1.BackColor = backColor;

            this.crrHeight = this.Size.Height;
            this.crrWidth = this.Size.Width;

            try
            {
                if (dataTable != null)
                    m_bSplits = new bool[dataTable.Rows.Count];
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }

            if (ParentControl != null)
            {
                m_isParent = false;
            }
            else
            {
                m_isParent = true;
            }

            controlName = Name;


            if (ChildControl != null && ParentControl != null)
            {
                alert.showDialog(string.Format("Thuộc tính cha và con cuả {0} không thể cùng tồn tại, ứng dụng sẽ bị đóng", this.Name), alertStyle.Warning);
                ParentControl = null;
                ChildControl = null;
            }

            if (Enabled == true)
            {
                textBox1.BackColor = Color.White;
            }
            else
            {
                textBox1.BackColor = backColor;
            }

            WELTADOR2008_cbbListview_EnabledChanged(null, null);

        }

        /// <summary>
        /// When disabled, walks up the parents to the first one whose colour is not transparent
        /// white (ARGB 0,255,255,255) and uses that colour, or SystemColors.Control if none is
        /// found. With no Parent the previous backColor is kept.
        /// </summary>
        private void WELTADOR2008_cbbListview_EnabledChanged(object sender, System.EventArgs e)
        {
            if (this.Enabled)
                this.textBox1.BackColor = Color.White;
            else
            {
                try
                {
                    if (this.Parent != null)
                    {
                        System.Drawing.Color clrtrans = Color.FromArgb(0, 255, 255, 255);
                        if (this.Parent.BackColor.ToArgb() != clrtrans.ToArgb())
                        {
                            backColor = this.Parent.BackColor;
                        }
                        else
                        {
                            System.Windows.Forms.Control crl = this.Parent;
                            while (crl != null)
                            {
                                if (crl.BackColor.ToArgb() != clrtrans.ToArgb())
                                {
                                    backColor = crl.BackColor;
                                    break;
                                }
                                crl = crl.Parent;
                            }
                            if (crl == null)
                                backColor = SystemColors.Control;
                        }
                    }
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }

                textBox1.BackColor = backColor;

                this.BackColor = backColor;
            }

        }
        /// <summary>
        /// Records the size only before a popup exists.
        /// </summary>
        private void WELTADOR2008_cbbListview_SizeChanged(object sender, EventArgs e)
        {
            if (m_lv == null)
            {
                crrWidth = Width;
                crrHeight = Height;
            }
        }

        /// <summary>
        /// Keys reaching the user control itself: only keyname is acted on, running kpFunc.
        /// </summary>
        private void WELTADOR2008_cbbListview_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kconverter = new KeysConverter();
            if (e.KeyCode == (Keys)kconverter.ConvertFromString(keyname) && kpFunc != null)
            {
                kpFunc(this);
            }
        }

        /// <summary>
        /// Focus on the user control is passed on to the text box.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox1.Focus();
        }

        private void comboBox1_LostFocus(object sender, EventArgs e)
        {
            if (!textBox1.Focused && !m_lv.Focused)
            {
                if (m_lv != null)
                {

                    this.Size = new System.Drawing.Size(crrWidth, crrHeight);


                }
            }
        }

        /// <summary>
        /// Runs gotFocusDelegate, shows the tooltip and clears the static bCheck, which all
        /// instances share.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate(this);
            }

            showToolTip();
            bCheck = false;
        }

        /// <summary>
        /// Skips lostFocusDelegate while focus moves to the combo button or the popup, so opening
        /// the list does not count as leaving the control. Empty text resets both index fields to
        /// -1.
        /// </summary>
        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            if (!comboBox1.Focused)
            {
                if ((m_lv != null && !m_lv.Focused) || m_lv == null)
                {
                    if (lostFocusDelegate != null)
                    {
                        lostFocusDelegate(this);
                    }
                }
            }

            hideToolTip();

            if (textBox1.Text == "")
            {
                oldSelectedIndex = selectedIndex = -1;
            }
        }

        /// <summary>
        /// Alt+Down opens the popup with the current code highlighted (or the first row). Enter
        /// resolves the typed text: on an empty table it offers to open the data form, charH runs
        /// the search, a known code commits, and an unknown code opens the popup at the closest
        /// prefix. Tab checks validateValue; arrows go to checkSetForcusForDgr.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                KeysConverter kconverter = new KeysConverter();

                switch (e.KeyCode)
                {
                    case Keys.Down:
                        if (e.Alt == true)
                        {
                            try
                            {
                                loadListview();
                                m_lv.Focus();
                                int index = getIndex(textBox1.Text);
                                if (index >= 0)
                                {
                                    m_lv.Items[index].Focused = true;
                                    m_lv.Items[index].Selected = true;
                                    m_lv.Items[index].EnsureVisible();
                                }
                                else
                                {
                                    if (m_lv.Items.Count > 0)
                                    {
                                        m_lv.Items[0].Selected = true;
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                IFS.ExceptionHandler.Process(ex);
                            }

                        }
                        else
                        {
                            checkSetForcusForDgr(e);

                        }
                        break;
                    case Keys.Enter:
                        // Only when a form opener exists, the table has no rows and something was
                        // typed.
                        if ((openForm != null || openFormNew != null) && dataTable != null && dataTable.Rows.Count == 0 && Text != "")
                        {
                            textBox1.keyPressActive = false;
                            // Looks up the menu caption for frmName in MENUS, doubling single
                            // quotes; if nothing is found the raw form name is used in the prompt.
                            string strSql = string.Format(@"select ""MODULE_PATH"", ""TEN_MENU"" from ""MENUS"" where ""MODULE_PATH""='{0}'", frmName == null ? null : frmName.Replace("'", "''"));
                            DataTable returnDT = new CGetData(frmParent.m_strCon).GetDataTableBySql(strSql);
                            string tenMenu = frmName;
                            if (returnDT != null && returnDT.Rows.Count > 0)
                                tenMenu = returnDT.Rows[0]["TEN_MENU"].ToString();

                            if (alert.showDialog(string.Format("Danh sách: {0} trống, bạn có muốn nhập dữ liệu không?", tenMenu), alertStyle.Question) == DialogResult.Yes)
                            {
                                if (!frmName.Equals(""))
                                {
                                    if (openForm != null)
                                        openForm(this, frmName);
                                    else if (openFormNew != null)
                                    {
                                        restoreControl();
                                        openFormNew(this, frmName, this.ParentForm.ParentForm);
                                    }
                                }
                            }
                            else
                            {
                                this.Text = "";
                            }
                            // Restored after the prompt; it is switched off while the dialog and
                            // the form opener run.
                            textBox1.keyPressActive = true;
                            if (keyDownWELTADOR != null)
                            {
                                keyDownWELTADOR(this);
                            }
                            break;
                        }


                        if (drg == true)
                        {

                            textBox1.keyPressActive = false;
                        }

                        if (textBox1.Text.Trim().ToLower().Equals(charH.Trim().ToLower()))
                        {
                            if (kpFunc != null)
                                kpFunc(this);
                        }
                        else
                        {
                            m_strCbb = textBox1.Text;
                            if (enterTab == true && m_strCbb == "")
                            {
                                if (getValue != null)
                                {
                                    try
                                    {
                                        if (drg && dlgForDgr != null)
                                        {
                                            dlgForDgr();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        IFS.ExceptionHandler.Process(ex);
                                    }
                                }

                            }

                            else if (checkValue(m_strCbb) == false)
                            {
                                loadListview();

                                setSelected();
                            }

                            else
                            {
                                // Commits through the Text setter. A child control takes focus
                                // next in a cascade; otherwise the change, value and grid events
                                // are raised here.
                                Text = m_strCbb;
                                if (ChildControl != null)
                                {
                                    ChildControl.textBox1.Focus();
                                }
                                else
                                {
                                    try
                                    {
                                        // Here e is the KeyEventArgs of this key press, not the
                                        // shared field.
                                        if (selectedIndexChange != null && oldSelectedIndex != Index)
                                            selectedIndexChange(this, e);
                                    }
                                    catch (Exception ex)
                                    {
                                        IFS.ExceptionHandler.Process(ex);
                                    }

                                    if (getValue != null)
                                    {
                                        try
                                        {
                                            getValue(this, e);
                                        }
                                        catch (Exception ex)
                                        {
                                            IFS.ExceptionHandler.Process(ex);
                                        }
                                    }

                                    if (drg == true && dlgForDgr != null)
                                    {
                                        dlgForDgr();
                                    }
                                }

                            }
                        }

                        if (keyDownWELTADOR != null)
                        {
                            keyDownWELTADOR(this);
                        }
                        break;
                    case Keys.Tab:
                        if (!validateValue())
                        {
                            alert.showDialog("Yêu cầu nhập giá trị", alertStyle.Warning);
                        }
                        else
                        {
                            // A blank value is stored as -1 before focus leaves.
                            if (textBox1.Text == "")
                                selectedIndex = -1;
                        }
                        break;
                    case Keys.Right:
                        checkSetForcusForDgr(e);
                        break;
                    case Keys.Left:
                        checkSetForcusForDgr(e);
                        break;
                    case Keys.Up:
                        checkSetForcusForDgr(e);
                        break;
                    default:
                        if (e.KeyCode == (Keys)kconverter.ConvertFromString(keyname))
                        {
                            if (kpFunc != null)
                                kpFunc(this);
                        }
                        else if ((e.KeyCode == (Keys)kconverter.ConvertFromString(keyHotListview)) && FormName != "")
                        {
                            if (openForm != null)
                            {
                                restoreControl();
                                openForm(this, FormName);
                            }
                            else if (openFormNew != null)
                            {
                                restoreControl();
                                openFormNew(this, FormName, this.ParentForm.ParentForm);
                            }
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Non-empty text is recased to a matching code and, when found, fully selected through
        /// setSeletedText. Empty text raises getNull in grid mode, or sets Index to -1 otherwise,
        /// then derives isvalidate from acceptNull.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                IsValidate = checkValue1(textBox1.Text);

                if (IsValidate)
                {
                    setSeletedText(Text);
                }
            }
            else
            {
                if (drg)
                {
                    if (getNull != null)
                    {
                        if (this.Visible && acceptNull)
                            getNull(this, e);
                    }
                }
                else
                {
                    IsValidate = checkValue1(textBox1.Text);
                    if (!IsValidate)
                        Index = -1;
                }

                if (AcceptNull == true)
                {
                    isvalidate = true;
                }
                else
                {
                    isvalidate = false;
                }
            }
        }

        /// <summary>
        /// Keeps focus in the box when a child control is left empty while its parent has a value,
        /// or when nulls are not allowed and the text matches no row. Neither check runs while
        /// focus moves into the combo button or popup, or after the form closed.
        /// </summary>
        private void textBox1_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!validateValue() && !checkFormClose)
                {
                    if (ParentControl != null && ParentValue != "" && ParentControl.SelectedText != "" &&
                        !comboBox1.Focused && (m_lv != null && !m_lv.Focused))
                    {
                        textBox1.Focus();
                    }
                }
                else if (AcceptNull == false)
                {
                    if (!checkValue(textBox1.Text)
                         && !comboBox1.Focused && (m_lv != null && !m_lv.Focused))
                    {
                        try
                        {
                            textBox1.Focus();
                        }
                        catch (Exception ex)
                        {
                            IFS.ExceptionHandler.Process(ex);
                        }

                    }
                    else if (drg && textBox1.Text.Equals("") && getValue != null && !comboBox1.Focused
                            && (m_lv != null && !m_lv.Focused))
                    {
                        getValue(this, e);
                    }
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }


        }

        /// <summary>
        /// Opens the form named by FormName, through openForm (see acceptOpenForm) or openFormNew,
        /// which first closes any open popup.
        /// </summary>
        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (isOpenFrm)
            {
                try
                {
                    if (openForm != null && acceptOpenForm)
                    {
                        if (frmName != "")
                        {
                            openForm(this, FormName);
                            acceptOpenForm = false;
                        }

                    }
                    else if (openFormNew != null && acceptOpenForm)
                    {
                        if (frmName != "")
                        {
                            restoreControl();
                            openFormNew(this, FormName, this.ParentForm.ParentForm);
                        }
                    }
                    else
                        acceptOpenForm = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }


        }

        /// <summary>
        /// Cancels the native drop-down and shows this control's popup instead. A click within 100
        /// ms (500 ms for lists over 100 items) of the list losing focus closes the popup and
        /// selects the text.
        /// </summary>
        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            try
            {
                comboBox1.DroppedDown = false;
                TimeSpan elapsedTime = DateTime.Now - LastClick;

                int timeCompart = 100;
                if (m_lv != null && m_lv.Items.Count > 100)
                {
                    timeCompart = 500;
                }
                if (elapsedTime.TotalMilliseconds <= timeCompart)
                {
                    CUtil.ClosePopup(pp, ref m_lv);
                    textBox1.Focus();
                    textBox1.SelectAll();
                }
                else
                {
                    ShowPopup();
                }

            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Sets the flag read by textBox1_Validated.
        /// </summary>
        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkFormClose = true;
        }

        /// <summary>
        /// Takes a row marked deleted out of Rows at once, rather than leaving it there in the
        /// Deleted state; errors are logged.
        /// </summary>
        void dataTable_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            try
            {
                dataTable.Rows.Remove(e.Row);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Hands focus to the grid only for root controls, or in grid mode when no parent value is
        /// set. Left must have the caret at position 0 (with the text empty or not wholly
        /// selected), Right the caret at the end; Up and Down calls never meet either caret test.
        /// Empty text passes on only when nulls are allowed.
        /// </summary>
        private void checkSetForcusForDgr(KeyEventArgs e)
        {

            if ((ParentControl == null) || ((parentValue == "") && (drg == true)))
            {
                if ((textBox1.SelectionStart == 0 && e.KeyCode == Keys.Left && (!textBox1.SelectedText.Equals(textBox1.Text) || textBox1.Text == "")) ||
                    (textBox1.SelectionStart == textBox1.Text.Length && e.KeyCode == Keys.Right))
                {
                    if ((!acceptNull && !textBox1.Text.Equals("")) || AcceptNull == true)
                    {
                        if (setFocusForDgr != null)
                        {
                            setFocusForDgr(this, e, e.KeyCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Static, so one value applies to all instances; it is added to rowHight each time a
        /// non-empty list is built.
        /// </summary>
        public static int rowHightPlus = 4;

        /// <summary>
        /// Ctrl+Shift+Alt+F11 and F10 raise or lower rowHightPlus for every instance and reassign
        /// dataTable to rebuild this popup. In grid mode Down, Tab and Up are consumed and passed
        /// to setFocusForDgr, provided the value is allowed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeysConverter kconverter = new KeysConverter();
            if (keyData == (Keys)kconverter.ConvertFromString("Ctrl+Shift+Alt+F11"))
            {
                rowHightPlus += 1;
                dataTable = dataTable;
                return true;
            }
            if (keyData == (Keys)kconverter.ConvertFromString("Ctrl+Shift+Alt+F10"))
            {
                rowHightPlus -= 1;
                dataTable = dataTable;
                return true;
            }
            switch (keyData)
            {
                case Keys.Down:
                case Keys.Tab:
                case Keys.Up:
                    if (drg)
                    {
                        if ((!acceptNull && !textBox1.Text.Trim().Equals("")) || acceptNull == true)
                        {
                            if (setFocusForDgr != null)
                            {
                                setFocusForDgr(this, e, keyData);
                            }
                        }
                        return true;
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public event BindDataDelegate GetDataTable;
        /// <summary>
        /// Fills dataTable from the GetDataTable subscriber, if any; the assignment rebuilds the
        /// popup.
        /// </summary>
        public void BindDataWELTADOR()
        {
            if (this.GetDataTable != null)
                dataTable = this.GetDataTable();
        }

        #region Open Form Search
        /// <summary>
        /// Opens the search form on a copy holding columns 0 and 1 plus any columns in
        /// lstExtraColumnForSearch. Column names come from FormName: "frmDM_KH" gives "DM_KH", then
        /// "MA_KH" and "TEN_KH". Without a table it shows a message and returns.
        /// </summary>
        private void OpenFrmSearch(object sender)
        {
            if (dataTable == null)
            {
                alert.showDialog("DataSource = null", alertStyle.Infomation);
                return;
            }
            DataTable dtb = dataTable.Copy();
            string strform = FormName.Substring(3);

            // Walks from the last column down to index 2, so removals do not shift columns still
            // to be checked.
            for (int i = dtb.Columns.Count - 1; i > 1; i--)
            {
                if (!lstExtraColumnForSearch.Contains(dtb.Columns[i].ColumnName))
                    dtb.Columns.RemoveAt(i);
            }

            string nametable = "MA" + strform.Substring(2);
            string namecolumn2 = "TEN" + strform.Substring(2);

            Searcher.search(this, dtb, namecolumn2, nametable, false);
        }
        #endregion Open Form Search

        #region ToolTip
        private IFS2008_ToolTip tooltip;
        private string _strToolTip;
        public string strToolTip
        {
            get { return _strToolTip; }
            // The tooltip object is created on first assignment; showToolTip and hideToolTip do
            // nothing until then.
            set
            {
                _strToolTip = value;
                if (tooltip == null)
                {
                    tooltip = new IFS2008_ToolTip();
                }
                tooltip.SetToolTip(this, _strToolTip);
            }
        }

        public void showToolTip()
        {
            if (tooltip != null)
            {
                // Integer arithmetic places it at two thirds of the width, e.g. 120 / 3 * 2 = 80,
                // and half the height.
                tooltip.Show(_strToolTip, (IWin32Window)(this), (int)(this.Width / 3 * 2), (int)(this.Height / 2));
            }
        }

        public void hideToolTip()
        {
            if (tooltip != null)
            {
                tooltip.Hide((IWin32Window)(this));
            }
        }
        #endregion ToolTip

        /// <summary>
        /// Windows-only import; on a runtime without user32 the call throws TypeLoadException,
        /// which the list's Enter handler catches.
        /// </summary>
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);


        /// <summary>
        /// Rebuilds the list when it is missing or empty, then shows it through CUtil with the
        /// current Index; if there is still nothing to show, focus returns to the text box with all
        /// text selected.
        /// </summary>
        private void ShowPopup()
        {
            if (dataTable == null)
                return;
            if (m_lv == null || m_lv.Items.Count == 0) createControlListview();

            if (m_lv != null && m_lv.Items.Count > 0)
            {
                CUtil.ShowPopup(ref pp, this.m_lv, this, this.Index);

            }
            else
            {
                textBox1.Focus();
                textBox1.SelectAll();
            }
        }
    }
}
