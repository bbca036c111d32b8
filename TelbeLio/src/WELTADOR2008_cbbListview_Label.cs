/*
 * A WinForms user control that pairs a code text box with a drop-down button and a name label,
 * backed by a DataTable whose column 0 holds codes and column 1 holds names. Assigning dataTable
 * caches the codes, works out the popup width and rebuilds a ListView that CUtil shows as a popup.
 * Typing, Enter, validation or a pick from the popup checks the text against column 0, then fills
 * the label from column 1 and raises selectedIndexChange, getValue and keyDownWELTADOR. Hot keys
 * call kpFunc or the openForm/openFormNew delegates with a form name derived from the first
 * column's name. IsValidate fills valueInTable and strLableInDB, and SetLaiValue consumes them;
 * blChanged stops SetLaiValue's own text write from validating again.
 */
using TelbeLio.Delegates;
using TelbeLio.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IFS2008_DataAccess;
using System.Xml.Serialization;


namespace TelbeLio
{
    public class WELTADOR2008_cbbListview_Label : UserControl, IIFS2008_cbbListview_Label, ICbblv
    {
        #region Properties

        /// <summary>
        /// Column names that OpenFrmSearch keeps in the search table in addition to the first two
        /// columns, which it always keeps.
        /// </summary>
        public List<String> lstExtraColumnForSearch = new List<string>();


        /// <summary>
        /// Win32 keyboard injection. The popup click and Enter handlers call it twice with virtual
        /// key 9 (Tab), flags 0 then 2 (key down, then key up), so focus moves on after a pick when
        /// AutoSendTap is true.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]

        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// Function đưuọc gán khi nhấn phím F3
        /// </summary>
        public keyPressFunc kpFunc;

        /// <summary>
        /// Called with this control when the text box or the popup list gets focus.
        /// </summary>
        public gotFocusHandler gotFocusDelegate;
        /// <summary>
        /// Called when the popup list loses focus, or when the text box loses focus to anything
        /// other than the drop button or the popup list.
        /// </summary>
        public gotFocusHandler lostFocusDelegate;
        /// <summary>
        /// Set after a hot key, a double click or CheckOpenDM opens a form. The next
        /// textBox1_Validated clears it and skips CheckOpenDM for that one pass.
        /// </summary>
        private bool booOpenedForm = false;
        /// <summary>
        /// Both delegates receive frmName. Double click and CheckOpenDM try openForm first, while
        /// the key handlers try openFormNew first; openFormNew also receives the form that contains
        /// this control's form.
        /// </summary>
        public openFormHandle openForm;
        public openFormHandleNew openFormNew;

        /// <summary>
        /// Gates only the double-click path; the hot keys open forms whatever this holds.
        /// </summary>
        private bool isOpenFrm = true;

        /// <summary>
        /// Chiều cao listview
        /// </summary>
        private int m_dblHeigh = 100;

        private bool changeSizeOfTextbox = false;
        /// <summary>
        /// Baselines taken in the constructor after InitializeComponent. textBox1_SizeChanged
        /// shifts the drop button and label by how far the text box width has moved from
        /// crrWidthOfTextbox.
        /// </summary>
        private int crrWidthOfTextbox;
        private int crrLocaOfCombobox;
        private int crrLocalOfLabel;

        /// <summary>
        /// Listview dữ liệu
        /// </summary>
        private IFS2008_ListView m_lv = new IFS2008_ListView();

        /// <summary>
        /// Holds the text box contents used for the prefix search in GetChiSodauTienGanDung.
        /// </summary>
        private string m_strCbb;

        /// <summary>
        /// Assigned to the text box at the start of Load, then refreshed there from the parent
        /// form's BackColor.
        /// </summary>
        private Color backColor;

        /// <summary>
        /// Fore color given to every popup row by addDataToListview.
        /// </summary>
        private Color clrListviewParent;

        private Color clrListviewChild;

        /// <summary>
        /// Lưu trữ giá trị của font đối với listview của Parent
        /// </summary>
        private Font fontListviewParent;

        /// <summary>
        /// Lưu trữ giá trị font đối với listview của Child
        /// </summary>
        private Font fontListviewChild;

        /// <summary>
        /// Object dùng để lưu trữ data dùng để đổ vào combobox
        /// </summary>
        private DataTable dtTable;

        /// <summary>
        /// Control size saved on Load (width also on resize). It is restored when Esc is pressed in
        /// the popup list.
        /// </summary>
        private int crrWidth;
        private int crrHeight;

        /// <summary>
        /// m_dblWidth1 is the code column width in the popup and m_dblWidth is the overall popup
        /// width; the dataTable setter widens m_dblWidth to fit the longest name.
        /// </summary>
        private int m_dblWidth1;
        private int m_dblWidth;

        /// <summary>
        /// Row index of the current list selection, or -1. addDataToCombobox uses it to look up
        /// m_bSplits.
        /// </summary>
        private int m_iIndex;

        /// <summary>
        /// One flag per data row, re-created as all false by addDataToListview and Load. For a
        /// control whose ParentControl is set, addDataToCombobox accepts a pick only when the row's
        /// flag is false.
        /// </summary>
        private bool[] m_bSplits;

        /// <summary>
        /// Set in Load: true when ParentControl is null. Until Load runs it is false, so
        /// addDataToCombobox takes the ParentControl path.
        /// </summary>
        private bool m_isParent;

        private string splitName = "SPLITS";

        /// <summary>
        /// Quản lý control chính
        /// </summary>
        private WELTADOR2008_cbbListview_Label parent;

        /// <summary>
        /// If Enter is pressed when the text equals this value (trimmed, case-insensitive), kpFunc
        /// is called instead of validating.
        /// </summary>
        private string charH = "xx";

        private string mess;

        private string msgOpenFrm = "Không có form này";

        private Font fnt = new Font("Microsoft Sans Serif", 8.25f);

        /// <summary>
        /// Text before the last pick or programmatic set. Setting KillHandle to true writes it
        /// back.
        /// </summary>
        public string oldText = "";

        /// <summary>
        /// Mảng dữ liệu cho Combobox
        /// </summary>
        private object[] selectedItem;

        /// <summary>
        /// -1 means no matching row. SetSelectedChange and textBox1_TextChanged write the field
        /// directly, which bypasses the range check in the SelectedIndex setter.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// A shared instance. SetSelectedChange passes it to selectedIndexChange, and CheckOpenDM
        /// passes it to ValidateBeforOpenFormDM because that method has no event args of its own.
        /// </summary>
        private EventArgs e = new EventArgs();

        /// <summary>
        /// Points at textBox1 from the constructor on; it is exposed as cbbTextBox.
        /// </summary>
        private WELTADOR2008_TextBox cbbtextbox;

        /// <summary>
        /// After a popup pick, true sends a synthetic Tab and false puts focus back in the text box
        /// with the caret at the end.
        /// </summary>
        private bool _AutoSendTap = true; // tự động chuyển focus

        /// <summary>
        /// When false, the next TextChanged skips validation. SetLaiValue clears it before it
        /// writes the matched code, and TextChanged always sets it back to true, so exactly one
        /// change is skipped.
        /// </summary>
        private bool blChanged = true;

        /// <summary>
        /// Parsed with KeysConverter on every key press. With the default "F3", that key calls
        /// kpFunc.
        /// </summary>
        private string keyname = "F3";

        /// <summary>
        /// Estimated row height, used to decide whether the popup will scroll.
        /// createControlListview adds 7 each time it builds a non-empty list, and nothing resets
        /// it.
        /// </summary>
        private int rowHight = 20;
        /// <summary>
        /// When true, IsValidate treats empty text as valid even if no row has an empty code.
        /// </summary>
        private bool acceptNull = true;

        private bool _autoSetDataTable = true;

        public bool autoSetDataTable
        {
            get { return _autoSetDataTable; }
            set { _autoSetDataTable = value; }
        }
        /// <summary>
        /// When false, Enter on empty text opens the popup rather than accepting the empty value.
        /// </summary>
        private bool enterTab = false;
        /// <summary>
        /// Upper bound on the popup width. The constructor sets it to twice the designer width (2 ×
        /// 270 = 540). Resizing raises it to the control width if the control has grown past it.
        /// </summary>
        private int _lsvWidthMax = 0;
        /// <summary>
        /// Widest popup needed, computed by the dataTable setter and clamped by
        /// createControlListview.
        /// </summary>
        private int widthMax = 0;

        private bool _isSorted = false;

        private string _sql;

        private bool killhandle = false;

        private string _strToolTip;

        /// <summary>
        /// Derived by the dataTable setter from the first column's name, replacing "MA" with
        /// "frmDM" (a column "MAKH" gives "frmDMKH"). The open-form delegates receive it, and
        /// OpenFrmSearch parses it.
        /// </summary>
        private string frmName;

        /// <summary>
        /// IsValidate clears both fields and then fills them with the matched row's name and code.
        /// SetLaiValue writes them into the label and the text box.
        /// </summary>
        private string strLableInDB = string.Empty;
        private string valueInTable = string.Empty;

        /// <summary>
        /// Created on the first set of strToolTip; showToolTip and hideToolTip do nothing while it
        /// is null.
        /// </summary>
        private IFS2008_ToolTip tooltip;
        private float sizeOfLabel = 8.25f;
        private bool isline = true;
        private System.ComponentModel.IContainer components;
        private IFS2008_Label label1;
        private WELTADOR2008_TextBox textBox1;
        private IFS2008_ComboBox comboBox1;
        private IFS2008_Label label2;
        private IFS2008_Label weltaDor2008_Label1;

        /// <summary>
        /// Time at which the popup list last lost focus. comboBox1_DropDown compares it with now to
        /// tell a click that only closed the popup from one meant to open it.
        /// </summary>
        private DateTime LastClick = DateTime.Now;

        /// <summary>
        /// Popup host passed by ref to CUtil.ShowPopup and CUtil.ClosePopup.
        /// </summary>
        ToolStripDropDownMELREZO pp = new ToolStripDropDownMELREZO();

        #endregion Properties

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first: the handlers below attach to its controls, and the
        /// baselines and _lsvWidthMax are read from the sizes it sets.
        /// </summary>
        public WELTADOR2008_cbbListview_Label()
        {
            InitializeComponent();

            KeyDown += WELTADOR2008_cbbListview_Label_KeyDown;
            comboBox1.DropDown += new EventHandler(comboBox1_DropDown);
            EnabledChanged += new EventHandler(WELTADOR2008_cbbListview_Label_EnabledChanged);
            Load += new EventHandler(WELTADOR2008_cbbListview_Label_Load);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.LostFocus += new EventHandler(textBox1_LostFocus);
            textBox1.SizeChanged += new EventHandler(textBox1_SizeChanged);
            textBox1.GotFocus += new EventHandler(textBox1_GotFocus);
            textBox1.MouseDoubleClick += new MouseEventHandler(textBox1_MouseDoubleClick);
            listviewColWidth1 = 70;
            listviewWidth = 267;
            SizeChanged += new EventHandler(WELTADOR2008_cbbListview_Label_SizeChanged);
            clrListviewParent = Color.Blue;
            clrListviewChild = Color.Blue;
            Msg = "Yêu cầu nhập giá trị";
            cbbTextBox = this.textBox1;
            this.crrWidthOfTextbox = textBox1.Width;
            this.crrLocaOfCombobox = comboBox1.Location.X;
            this.crrLocalOfLabel = label1.Location.X;
            this.GotFocus += new EventHandler(WELTADOR2008_cbbListview_Label_GotFocus);
            this.textBox1.Validated += new EventHandler(textBox1_Validated);
            this.textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            this._lsvWidthMax = this.Width * 2;
            this.kpFunc = OpenFrmSearch;
            this.textBox1.RegExNot = @"[\[\]\^:;""'<,>?/\\|+)(*&%#@!~`{}\$]";
        }

        /// <summary>
        /// Default kpFunc. Works on a copy of the table, removing columns from the last one down to
        /// index 2 unless they are listed in lstExtraColumnForSearch; going backwards keeps the
        /// remaining indexes valid. FormName must have at least five characters: "frmDMKH" gives
        /// strTable "DMKH", and from that "MAKH" and "TENKH" are passed to Searcher.search.
        /// </summary>
        private void OpenFrmSearch(object sender)
        {
            if (this.dataTable == null)
            {
                alert.showDialog("DataSource = null", alertStyle.Infomation);
                return;
            }
            DataTable dtSearch = this.dataTable.Copy();
            String strTable = this.FormName.Substring(3);
            for (int i = dtSearch.Columns.Count - 1; i > 1; i--)
            {
                if (lstExtraColumnForSearch.Contains(dtSearch.Columns[i].ColumnName))
                    continue;
                dtSearch.Columns.RemoveAt(i);

            }


            String strMA = "MA" + strTable.Substring(2);
            String strTEN = "TEN" + strTable.Substring(2);
            Searcher.search(this, dtSearch, strTEN, strMA, false);
        }

        /// <summary>
        /// Assigning the table to itself re-runs the dataTable setter, which refreshes the cached
        /// codes, the popup width and the popup list.
        /// </summary>
        private void dataTable_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            dataTable = dataTable;
        }
        #endregion Constructor

        #region "Event Handler"

        /// <summary>
        /// Sự kiện chọn index dang ương, trả về dòng giá trị
        /// </summary>
        public event changeIndexHandle selectedIndexChange;

        /// <summary>
        /// Raised after a row is picked from the popup by click or Enter.
        /// </summary>
        public event changeIndexHandle getValue;

        /// <summary>
        /// Raised through Handler_keyDownWELTADOR after a popup pick, or on Enter when the text
        /// matches a code.
        /// </summary>
        public event keydownEventHandle keyDownWELTADOR;

        /// <summary>
        /// Consulted only before openFormNew; returning false cancels the open. openForm is never
        /// vetoed.
        /// </summary>
        public event validateBeforOpenFormDMHandle ValidateBeforOpenFormDM;

        #endregion "Event Handler"

        #region "Properties"

        public string Sql
        {
            get
            {
                return _sql;
            }

            set
            {
                _sql = value;
            }
        }

        /// <summary>
        /// Setting true sorts at once through Sort(), which re-assigns dataTable. Setting false
        /// does not restore the earlier row order.
        /// </summary>
        public bool Sorted
        {
            get
            {
                return _isSorted;
            }
            set
            {
                _isSorted = value;
                if (_isSorted)
                {
                    Sort();
                }
            }
        }

        public int lsvWidthMax
        {
            get { return _lsvWidthMax; }
            set { _lsvWidthMax = value; }
        }

        /// <summary>
        /// Chấp nhận NULL nếu không có dữ liệu hay không
        /// </summary>
        public bool AcceptNull
        {
            get
            {
                return acceptNull;
            }

            set
            {
                acceptNull = value;
            }
        }

        /// <summary>
        /// Maps straight to the underline label's Visible, so true shows the line.
        /// </summary>
        public bool InvisibleLine
        {
            get
            {
                return weltaDor2008_Label1.Visible;
            }

            set
            {
                weltaDor2008_Label1.Visible = value;
            }
        }

        [Browsable(false)]
        public bool IsValidated
        {
            get
            {
                return IsValidate;
            }
        }

        /// <summary>
        /// Position of the first row whose column-0 text equals Text exactly, case-sensitive; -1
        /// when no row matches or there is no table.
        /// </summary>
        private int GetNewIndex
        {
            get
            {
                int iIndex = -1;
                int crrIndex = -1;

                if (dataTable != null && dataTable.Columns.Count > 0)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        crrIndex++;

                        if (row[0].ToString().Equals(Text))
                        {
                            iIndex = crrIndex;
                            break;
                        }
                    }
                }

                return iIndex;
            }
        }

        /// <summary>
        /// Reading has side effects: it resets and may refill valueInTable and strLableInDB. A
        /// string key column is matched with DataTable.Select, which follows the table's
        /// CaseSensitive setting (false by default), so "kh01" can match a stored "KH01". Other key
        /// types are compared as case-sensitive strings. Column 1 is read, which the dataTable
        /// setter guarantees exists. The setter is ignored.
        /// </summary>
        [Browsable(false)]
        public bool IsValidate
        {
            get
            {
                this.valueInTable = string.Empty;
                this.strLableInDB = string.Empty;

                bool booHopLe = false;

                if (dataTable != null)
                {
                    /*Thêm vào chuyển kiểu nếu kiểu chuỗi*/
                    if (dataTable.Columns[0].DataType == typeof(string))
                    {
                        // Single quotes are doubled and backslashes escaped so the text stays a
                        // literal, e.g. O'Brien becomes O''Brien inside the filter.
                        DataRow[] dr = dataTable.Select(string.Format("[{0}] = '{1}'", dataTable.Columns[0].ColumnName, Text.Replace("'", "''").Replace(@"\", @"\\")));

                        booHopLe = dr.Length > 0;

                        if (booHopLe)
                        {
                            valueInTable = dr[0][dataTable.Columns[0].ColumnName].ToString();
                            strLableInDB = dr[0][dataTable.Columns[1].ColumnName].ToString();
                        }
                    }
                    else
                    {
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            if (dr[0].ToString().Equals(Text))
                            {
                                valueInTable = dr[0].ToString();
                                strLableInDB = dr[1].ToString();
                                booHopLe = true;
                                break;
                            }
                        }
                    }
                }

                // Empty text is accepted without a matching row only when AcceptNull is true.
                if (!booHopLe && AcceptNull && Text == "")
                {
                    booHopLe = true;
                }

                return booHopLe;
            }
            set
            {
            }
        }

        [Browsable(false)]
        public bool EnterTab
        {
            get { return enterTab; }
            set { enterTab = value; }
        }

        /// <summary>
        /// Colors both the name label and the code text box.
        /// </summary>
        public Color colorOfLabel
        {
            get
            {
                return label1.ForeColor;
            }
            set
            {
                label1.ForeColor = value;
                textBox1.ForeColor = value;
            }
        }

        public float SizeOfLabel
        {
            get
            {
                return this.sizeOfLabel;
            }
            set
            {
                sizeOfLabel = value;
                // Keeps the label's font family and style and changes only the size.
                label1.Font = new Font(label1.Font.FontFamily, this.sizeOfLabel, label1.Font.Style);
            }
        }

        public int Count
        {
            get
            {
                int iCount = 0;

                if (dataTable != null)
                {
                    iCount = dataTable.Rows.Count;
                }

                return iCount;
            }
        }

        public Font fontOfLabel
        {
            get
            {
                return fnt;
            }
            set
            {
                fnt = value;
                label1.Font = fnt;
            }
        }

        public bool isLine
        {
            get
            {
                return isline;
            }
            set
            {
                isline = value;

                // Without the long line, the short underline is trimmed to the text box width
                // minus 2 pixels.
                if (!isline)
                {
                    label2.Visible = false;
                    weltaDor2008_Label1.Width = this.textBox1.Width - 2;
                }
                else
                {
                    label2.Visible = true;
                }
            }
        }

        public bool isOpenForm
        {
            get
            {
                return isOpenFrm;
            }
            set
            {
                isOpenFrm = value;
            }
        }

        public string msgOpenForm
        {
            get
            {
                return msgOpenFrm;
            }
            set
            {
                msgOpenFrm = value;
            }
        }

        public string FormName
        {
            get
            {
                return frmName;
            }
            set
            {
                frmName = value;
            }
        }

        public string charHot
        {
            get
            {
                return charH;
            }
            set
            {
                charH = value;
            }
        }

        public int widthTextbox
        {
            get
            {
                return textBox1.Width;
            }
            set
            {
                textBox1.Width = value;
            }
        }

        public bool ChangeSizeOfTextbox
        {
            get
            {
                return changeSizeOfTextbox;
            }
            set
            {
                changeSizeOfTextbox = value;
            }
        }

        public WELTADOR2008_TextBox cbbTextBox
        {
            get
            {
                return cbbtextbox;
            }

            set
            {
                cbbtextbox = value;
            }
        }

        public object[] SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
            }
        }

        [Browsable(false)]
        public int Index
        {
            get
            {
                return SelectedIndex;
            }

            set
            {
                SelectedIndex = value;
            }
        }

        /// <summary>
        /// Only a changed, in-range index with a non-null cell is applied. It is applied by writing
        /// the code to Text, which triggers TextChanged validation; setting the current value does
        /// nothing. An out-of-range value goes to IFS.ExceptionHandler instead of being thrown.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return selectedIndex;
            }

            set
            {
                if (value != selectedIndex)
                {
                    if (dataTable != null && value >= 0 && dataTable.Rows.Count > value && dataTable.Rows[value][0] != null)
                    {
                        Text = dataTable.Rows[value][0].ToString();
                        selectedIndex = value;
                    }
                    else
                    {
                        IFS.ExceptionHandler.Process(new IndexOutOfRangeException("Gia tri SelectedIndex khong thuoc khoang gia tri cho phep!"));
                    }
                }
            }
        }

        public Font FontListviewParent
        {
            get
            {
                return fontListviewParent;
            }
            set
            {
                fontListviewParent = value;
            }
        }

        public Color ColorListviewParent
        {
            get
            {
                return clrListviewParent;
            }
            set
            {
                clrListviewParent = value;
            }
        }

        public Font FontListviewChild
        {
            get
            {
                return fontListviewChild;
            }
            set
            {
                fontListviewChild = value;
            }
        }

        public Color ColorListviewChild
        {
            get
            {
                return clrListviewChild;
            }
            set
            {
                clrListviewChild = value;
            }
        }

        public string Msg
        {
            get
            {
                return mess;
            }
            set
            {
                mess = value;
            }
        }

        public string ParentName
        {
            get
            {
                return splitName;
            }

            set
            {
                splitName = value;
            }
        }

        [Browsable(false)]
        public WELTADOR2008_cbbListview_Label ChildControl
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// The setter refreshes the cached code array from dtTable and sets blChanged, so the
        /// resulting TextChanged always validates the new text.
        /// </summary>
        public override String Text
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                getDataTable(dtTable);
                blChanged = true;
                textBox1.Text = value;
            }
        }

        [Browsable(false)]
        public bool KillHandle
        {
            get
            {
                return killhandle;
            }

            // Setting true writes oldText back through Text, undoing the last pick or programmatic
            // set.
            set
            {
                killhandle = value;

                if (killhandle)
                {
                    Text = oldText;
                }
            }
        }

        public WELTADOR2008_cbbListview_Label ParentControl
        {
            get
            {
                return parent;
            }

            set
            {
                parent = value;
            }
        }

        /// <summary>
        /// Dữ liệu từ DB đổ vào để combobox, chạy đầu tiên và    bit buoc phai co tren nay
        /// <para>control</para>
        /// </summary>
        public System.Data.DataTable dataTable
        {
            get
            {
                return dtTable;
            }

            // A null table, or one with fewer than two columns, is ignored and the previous table
            // stays. Otherwise the current text is cleared if no row's code matches it
            // (case-insensitive), frmName is re-derived, the codes are cached, and the list is
            // rebuilt.
            set
            {
                if (value == null || value.Columns.Count < 2)
                {
                    return;
                }
                dtTable = value;
                if (dtTable != null)
                {
                    if (!checkValue(Text))
                        Text = "";
                    frmName = dtTable.Columns[0].ColumnName.ToString().Replace("MA", "frmDM");

                    selectedItem = new object[dtTable.Rows.Count];

                    widthMax = this.Width;

                    for (int i = 0; i < dtTable.Rows.Count; i++)
                    {
                        string str = string.Empty;

                        if (dtTable.Rows[i][1] != null)
                        {
                            str = dtTable.Rows[i][1].ToString();
                        }

                        // Each row needs its name width plus the code column plus 30 pixels. A
                        // name 150 px wide with a 70 px code column needs 250, and listviewWidth
                        // grows only when the widest row exceeds it (267 by default).
                        int stringWidth = System.Windows.Forms.TextRenderer.MeasureText(str, this.Font).Width;
                        int crrWidth = stringWidth + listviewColWidth1 + 30;

                        if (widthMax < crrWidth)
                        {
                            widthMax = crrWidth;
                        }

                        selectedItem[i] = dtTable.Rows[i][0].ToString();
                    }

                    if (widthMax > this.listviewWidth) this.listviewWidth = widthMax;

                    createControlListview();
                }
            }
        }

        /// <summary>
        /// Removes the row and then re-assigns dataTable so the caches and the list are rebuilt. A
        /// failed removal is reported to IFS.ExceptionHandler and the rebuild still runs.
        /// </summary>
        private void dataTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                dataTable.Rows.Remove(e.Row);
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
            dataTable = dataTable;
        }

        /// <summary>
        /// Trả về giá trị trong textbox
        /// </summary>
        public string SelectedText
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// Giá trị ở label
        /// </summary>
        public string SelectedContent
        {
            get
            {
                return label1.Text;
            }

            set
            {
                label1.Text = value;
            }
        }

        /// <summary>
        /// The name from the row last matched by IsValidate, empty after a read that found no
        /// match.
        /// </summary>
        public string col2ListviewValue
        {
            get
            {
                return strLableInDB;
            }
            set
            {
                strLableInDB = value;
            }
        }

        /// <summary>
        /// Set lại chiều cao cho listview
        /// </summary>
        public int listviewHeigh
        {
            get
            {
                return m_dblHeigh;
            }

            set
            {
                m_dblHeigh = value;
            }
        }

        /// <summary>
        /// Độ rộng của listview
        /// </summary>
        public int listviewWidth
        {
            get
            {
                return m_dblWidth;
            }

            set
            {
                m_dblWidth = value;
            }
        }

        /// <summary>
        /// Độ rộng của giá trị trong combobox
        /// </summary>
        public int listviewColWidth1
        {
            get
            {
                return m_dblWidth1;
            }

            set
            {
                m_dblWidth1 = value;
            }
        }

        public string keyName
        {
            get
            {
                return keyname;
            }
            set
            {
                keyname = value;
            }
        }

        private string keyHotListview = "F9";

        public string keyHotLsv
        {
            get { return keyHotListview; }
            set { keyHotListview = value; }
        }


        /// <summary>
        /// Cho phép Validated hay không
        /// </summary>
        [Browsable(false)]
        public bool AlowValidate
        {
            // Always reads false; assignments are ignored.
            get
            {
                return false;
            }
            set
            {
            }
        }

        public int SelectionStart
        {
            get
            {
                return textBox1.SelectionStart;
            }
            // Clamps the value into 0..text length; with five characters, 9 becomes 5 and -2
            // becomes 0.
            set
            {
                if (value > this.textBox1.Text.Length)
                    value = this.textBox1.Text.Length;
                if (value < 0)
                    value = 0;
                this.textBox1.SelectionStart = value;
            }
        }

        public bool AutoSendTap
        {
            get { return _AutoSendTap; }
            set { _AutoSendTap = value; }
        }
        #endregion "Properties"

        #region "For Method"

        /// <summary>
        /// Sắp xếp dữ liệu
        /// </summary>
        private void Sort()
        {
            // Sorts by the first column ascending and assigns a sorted copy through the dataTable
            // setter, which rebuilds the popup list.
            DataView oDataView = new DataView(dataTable);
            if (dataTable != null && dataTable.Columns[0] != null)
            {
                oDataView.Sort = dataTable.Columns[0].ColumnName;
                dataTable = oDataView.ToTable().Copy();
            }
        }

        /// <summary>
        /// true sorts the first column ascending and false sorts it descending; either way the
        /// result goes through the dataTable setter.
        /// </summary>
        public void Sort(bool standardSort)
        {
            DataView oDataView = new DataView(dataTable);
            if (dataTable != null && dataTable.Columns[0] != null)
            {
                if (standardSort)
                {
                    oDataView.Sort = dataTable.Columns[0].ColumnName;
                }
                else
                {
                    oDataView.Sort = dataTable.Columns[0].ColumnName + " DESC";
                }

                dataTable = oDataView.ToTable().Copy();
            }
        }

        /// <summary>
        /// Kiểm tra lại text có đúng không
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public bool checkValue1(string strCheck)
        {
            return checkValue(strCheck);
        }

        /// <summary>
        /// The event fires only when a handler is attached and the exact-match index has changed.
        /// In every case selectedIndex ends up equal to GetNewIndex.
        /// </summary>
        private void SetSelectedChange()
        {
            if (selectedIndexChange != null && Index != GetNewIndex)
            {
                selectedIndex = this.GetNewIndex;

                selectedIndexChange(this, e);

                if (!AutoSendTap)
                    SetLaiFocus();
            }
            else
                selectedIndex = this.GetNewIndex;
        }

        /// <summary>
        /// Focuses the text box with no selection and the caret after the last character.
        /// </summary>
        private void SetLaiFocus()
        {
            textBox1.Focus();
            textBox1.SelectionLength = 0;
            textBox1.SelectionStart = textBox1.Text.Length;
        }

        /// <summary>
        /// Keeps the columns whose names match any argument, ignoring case, in the table's own
        /// column order rather than the argument order. For columns MAKH, TENKH, DIACHI and
        /// arguments ("tenkh", "makh"), MAKH and TENKH remain. The caller's table is left
        /// untouched. frmName comes from the original first column and is set even when fewer than
        /// two columns remain and the setter ignores the copy.
        /// </summary>
        public void setDataTableByColumnName(DataTable dttable, params string[] strColName)
        {
            bool chk = false;

            DataTable dtCopy = dttable.Copy();
            string strFrmName = dtCopy.Columns[0].ColumnName.ToString().Replace("MA", "frmDM");

            for (int i = dtCopy.Columns.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < strColName.Length; j++)
                {
                    if (dtCopy.Columns[i].ColumnName.ToLower() == strColName[j].ToString().ToLower())
                    {
                        chk = true;
                    }
                }
                if (!chk)
                {
                    dtCopy.Columns.RemoveAt(i);
                }

                chk = false;
            }

            dataTable = dtCopy;
            frmName = strFrmName;
        }

        /// <summary>
        /// A case-insensitive match is written as typed and saves oldText first; text that matches
        /// no code clears the box. Either write raises TextChanged.
        /// </summary>
        public void setSeletedText(string strText)
        {
            if (checkValue(strText))
            {
                oldText = textBox1.Text;
                textBox1.Text = strText;
            }
            else
            {
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Refreshes the code cache, then writes that row's code to the text box. An index outside
        /// the cache clears the box.
        /// </summary>
        public void setSelectedItem(int index)
        {
            getDataTable(dataTable);
            if (index >= 0 && index < selectedItem.Length)
            {
                oldText = textBox1.Text;
                textBox1.Text = selectedItem[index].ToString();
            }
            else
            {
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Assigns dtTable directly, skipping the setter's column check and the list rebuild; only
        /// the code cache is refreshed from column 0. With a null table the cache keeps its
        /// previous contents.
        /// </summary>
        public void getDataTable(DataTable dtable)
        {
            dtTable = dtable;
            if (dataTable != null && dataTable.Columns.Count > 0)
            {
                selectedItem = new object[dtTable.Rows.Count];

                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    string str = string.Empty;

                    if (dtTable.Rows[i].ItemArray[0] != null)
                    {
                        str = dtTable.Rows[i].ItemArray[0].ToString();
                    }

                    selectedItem[i] = str;
                }
            }
        }

        /// <summary>
        /// False only when the text is empty and the popup list does not have focus.
        /// </summary>
        private bool validateValue()
        {
            bool validate;

            if ("".Equals(textBox1.Text) && m_lv != null && !m_lv.Focused)
            {
                validate = false;
            }
            else
            {
                validate = true;
            }
            return validate;
        }

        /// <summary>
        /// Returns the cached code for the index and throws IndexOutOfRangeException when the index
        /// is past the end. A negative index fails at the array access with the same exception
        /// type.
        /// </summary>
        public string getItem(int index)
        {
            getDataTable(dtTable);

            string selectedItem = "";

            if (this.SelectedItem != null && this.SelectedItem.Length > index)
            {
                selectedItem = this.selectedItem[index].ToString();
            }
            else
            {
                throw new IndexOutOfRangeException("Gia tri " + index + " lon hon gia tri cho phep.");
            }

            return selectedItem;
        }

        /// <summary>
        /// Every list item is built with empty text followed by code and name subitems, so
        /// SubItems[1] is the code. Without a ParentControl the pick is always copied. Otherwise it
        /// is copied only when the row's m_bSplits flag is false, and any other case shows a
        /// warning.
        /// </summary>
        private void addDataToCombobox()
        {
            if (m_lv.SelectedItems.Count > 0)
            {
                m_iIndex = m_lv.SelectedItems[0].Index;
            }
            else
            {
                m_iIndex = -1;
            }

            if (m_isParent)
            {
                try
                {
                    oldText = textBox1.Text;

                    if (m_lv.SelectedItems.Count > 0)
                    {
                        blChanged = true;
                        ListViewItem m_lst = m_lv.SelectedItems[0];
                        textBox1.Text = m_lst.SubItems[1].Text;
                    }
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }
            }
            else if (m_bSplits != null && m_iIndex >= 0 && m_bSplits.Length > m_iIndex && !m_bSplits[m_iIndex])
            {
                try
                {
                    blChanged = true;
                    if (m_lv.SelectedItems.Count > 0)
                    {
                        ListViewItem m_lst = m_lv.SelectedItems[0];
                        textBox1.Text = m_lst.SubItems[1].Text;
                    }
                }
                catch (Exception ex)
                {
                    IFS.ExceptionHandler.Process(ex);
                }
            }
            else
            {
                alert.showDialog("Giá trị này không được phép chọn.", alertStyle.Warning);
            }
        }

        /// <summary>
        /// Case-insensitive comparison against column 0 of every row; null is treated as empty, and
        /// a missing or empty table gives false.
        /// </summary>
        public bool checkValue(string strCheck)
        {
            if (strCheck == null)
            {
                strCheck = string.Empty;
            }

            bool result = false;

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow row = dataTable.Rows[i];
                    if (row[0] != null && row[0].ToString().ToUpper() == strCheck.ToUpper())
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Space for the name is the control width minus the drop button and text box widths.
        /// CUtil.subString is called only when the measured text is wider than that. strValue is
        /// returned as given.
        /// </summary>
        private string SetValueForLabel(string strValue)
        {
            string newString = string.Empty;


            if (TextRenderer.MeasureText(strValue, label1.Font).Width > this.Width - comboBox1.Width - textBox1.Width)
            {
                newString = CUtil.subString(strValue, label1.Font, this.Width - comboBox1.Width - textBox1.Width - 20);
            }

            return strValue;
        }

        /// <summary>
        /// Tạo listview để add dữ liệu vào
        /// </summary>
        private void createControlListview()
        {
            m_lv = new IFS2008_ListView();
            addDataToListview();
            if (m_lv.Items.Count > 0)
                rowHight += 7;

            m_lv.KeyDown += new KeyEventHandler(m_lv_KeyDown);
            m_lv.KeyPress += new KeyPressEventHandler(m_lv_KeyPress);
            m_lv.LostFocus += new EventHandler(m_lv_LostFocus);
            m_lv.GotFocus += new EventHandler(m_lv_GotFocus);
            m_lv.DrawItem += new DrawListViewItemEventHandler(m_lv_DrawItem);
            m_lv.MouseDoubleClick += new MouseEventHandler(m_lv_MouseDoubleClick);
            m_lv.MouseClick += new MouseEventHandler(m_lv_MouseClick);

            m_lv.Location = new Point(0, 0);
            m_lv.AllowColumnReorder = true;
            m_lv.FullRowSelect = true;
            m_lv.View = View.Details;
            m_lv.CheckBoxes = true;
            m_lv.Columns.Add("", 0);

            if (widthMax <= this.Width)
            {
                widthMax = this.Width;
            }
            else
            {
                if (widthMax > this._lsvWidthMax)
                {
                    widthMax = this._lsvWidthMax;
                }
            }

            try
            {
                int width2;

                // When rows × rowHight exceed listviewHeigh, a scroll bar is expected and 21 px is
                // kept back, otherwise 4 px. Example: widthMax 300, code column 70, 30 rows × 27 =
                // 810 > 100, so the name column gets 300 − 70 − 21 = 209.
                if (dataTable != null && dataTable.Rows.Count * rowHight > listviewHeigh)
                {
                    // Giảm khi có thanh cuộn
                    width2 = widthMax - listviewColWidth1 - 21;
                }
                else
                {
                    // Giảm chỉ cần k cho width vượt parent
                    width2 = widthMax - listviewColWidth1 - 4;
                }

                m_lv.Columns.Add("", listviewColWidth1);
                m_lv.Columns.Add("", width2);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            m_lv.HeaderStyle = ColumnHeaderStyle.None;
            m_lv.MouseMove += new MouseEventHandler(m_lv_MouseMove);

            m_lv.GridLines = true;
            m_lv.MultiSelect = false;
        }

        /// <summary>
        /// Re-creates m_bSplits with one false flag per row. Each item gets the text of the first
        /// two columns as subitems, plus the parent font and color.
        /// </summary>
        private void addDataToListview()
        {
            if (dataTable != null)
            {
                m_bSplits = new bool[dataTable.Rows.Count];

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow row = dataTable.Rows[i];
                    ListViewItem item = new ListViewItem();

                    for (int j = 0; j < 2; j++)
                    {
                        item.SubItems.Add(row.ItemArray[j].ToString());
                    }

                    m_lv.Items.Add(item);
                    m_lv.Items[i].Font = FontListviewParent;
                    m_lv.Items[i].ForeColor = ColorListviewParent;
                }
            }
        }

        /// <summary>
        /// Set lại thanh selected cho control
        /// </summary>
        private void setSelected()
        {
            int i = GetChiSodauTienGanDung();
            if (i >= 0)
            {
                m_lv.Items[i].Focused = true;
                m_lv.Items[i].Selected = true;
                m_lv.Items[i].EnsureVisible();
                m_lv.Invalidate();
                m_lv.Refresh();
            }
        }

        /// <summary>
        /// Returns the first row whose code starts with the text, ignoring case; with codes "A01"
        /// and "KH1", the text "k" gives 1. Empty text matches row 0. When no row matches, 0 is
        /// returned, and -1 only when there is no table or it has no rows.
        /// </summary>
        private int GetChiSodauTienGanDung()
        {
            int index = 0;
            m_strCbb = textBox1.Text;
            if ((dataTable != null) && dtTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i].ItemArray[0].ToString().ToUpper().StartsWith(m_strCbb.ToUpper()))
                    {
                        index = i;
                        break;
                    }
                }
            }
            else
            {
                index = -1;
            }
            return index;
        }

        #endregion "For Method"

        #region "Handler Event"

        /// <summary>
        /// Depends on IsValidate having just filled valueInTable and strLableInDB. blChanged is
        /// cleared so writing the stored code does not validate again, and the caret position is
        /// kept across the write, which typically only changes letter case. The index and label are
        /// then updated.
        /// </summary>
        private void SetLaiValue()
        {
            if (!AutoSendTap)
                SetLaiFocus();
            this.blChanged = false;

            int autoCursorPosition = textBox1.SelectionStart;
            this.oldText = textBox1.Text;

            textBox1.Text = this.valueInTable;
            textBox1.SelectionStart = autoCursorPosition;
            SetSelectedChange();
            label1.Text = SetValueForLabel(this.strLableInDB);
        }

        /// <summary>
        /// Validate value of textbox
        /// </summary>
        /// <param name="sender">Object send to</param>
        /// <param name="e">Event send to</param>
        private void textBox1_Validated(object sender, EventArgs e)
        {
            if (booOpenedForm == false)
            {
                if (textBox1.Text != "")
                {
                    CheckOpenDM(sender);
                }
            }
            else
            {
                booOpenedForm = false;
            }
        }

        /// <summary>
        /// A null frmName also passes the "" check here. openFormNew needs the containing form to
        /// have a ParentForm of its own.
        /// </summary>
        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.isOpenFrm && !"".Equals(frmName))
            {
                if (openForm != null)
                {
                    openForm(this, frmName);
                    booOpenedForm = true;
                }
                else if (openFormNew != null)
                {
                    bool valueReturn = true;
                    if (this.ValidateBeforOpenFormDM != null)
                    {
                        valueReturn = this.ValidateBeforOpenFormDM(sender, e);
                    }
                    if (valueReturn)
                    {
                        openFormNew(this, frmName, this.ParentForm.ParentForm);
                        booOpenedForm = true;
                    }
                }
            }
        }

        /// <summary>
        /// Calls gotFocusDelegate and shows the tooltip.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate(this);
            }
            showToolTip();
        }

        /// <summary>
        /// Shift is measured from the constructor baselines. With a baseline width of 100 and the
        /// drop button at x 101, widening the text box to 130 gives a distance of −30, so the drop
        /// button moves to 131; the label shifts by the same amount and is re-widened to fill the
        /// rest.
        /// </summary>
        private void textBox1_SizeChanged(object sender, EventArgs e)
        {
            /*Lay so pixel cac dieu khien thay doi trong textBox1*/
            int distanceChangedOfTextBox = this.crrWidthOfTextbox - this.textBox1.Width;

            comboBox1.Location = new Point(this.crrLocaOfCombobox - distanceChangedOfTextBox, comboBox1.Location.Y);
            weltaDor2008_Label1.Size = new Size(this.textBox1.Width - 2, weltaDor2008_Label1.Height);
            label1.Location = new Point(this.crrLocalOfLabel - distanceChangedOfTextBox, this.label1.Location.Y);
            label1.Size = new Size(this.Size.Width - textBox1.Width - comboBox1.Width, label1.Size.Height);
        }

        /// <summary>
        /// Moving focus into the drop button or the popup list does not count as leaving the
        /// control, so lostFocusDelegate is not called then.
        /// </summary>
        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            hideToolTip();
            if (comboBox1.Focused)
            {
                return;
            }
            else
            {
                if ((m_lv != null && !m_lv.Focused) || (m_lv == null))
                {
                    if (lostFocusDelegate != null)
                    {
                        lostFocusDelegate(this);
                    }
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Set first so that any text change caused by this key is validated.
            blChanged = true;

            KeysConverter kc = new KeysConverter();
            // The list hot key is tested first; keyname, Alt+Down and Enter are handled only for
            // other keys.
            if (e.KeyCode == (Keys)kc.ConvertFromString(keyHotListview))
            {
                if (frmName != "")
                {
                    if (openFormNew != null)
                    {
                        bool booOpenForm = true;
                        if (ValidateBeforOpenFormDM != null)
                        {
                            booOpenForm = ValidateBeforOpenFormDM(sender, e);
                        }
                        if (booOpenForm == true)
                        {
                            openFormNew(this, frmName, this.ParentForm.ParentForm);
                            booOpenedForm = true;
                        }
                    }
                    else if (openForm != null)
                    {
                        CUtil.ClosePopup(pp, ref m_lv);
                        openForm(this, frmName);
                        booOpenedForm = true;
                    }
                }
            }
            else
            {
                // Alt+Down opens the popup and moves focus into the list so arrow keys work there.
                if (e.Alt && e.KeyCode == Keys.Down)
                {
                    ShowPopup();
                    m_lv.Focus();
                }

                KeysConverter kc1 = new KeysConverter();
                if (e.KeyCode == (Keys)kc1.ConvertFromString(keyname))
                {
                    if (kpFunc != null)
                    {
                        kpFunc(this);
                    }
                }

                // Enter runs CheckOpenDM first, then takes one of three paths: the charHot text
                // calls kpFunc, invalid text or empty text without enterTab opens the popup, and
                // otherwise the matched code and name are applied.
                if (e.KeyCode == Keys.Return)
                {
                    CheckOpenDM(sender);

                    if (textBox1.Text.Trim().ToLower() == charH.Trim().ToLower())
                    {
                        if (kpFunc != null)
                        {
                            kpFunc(this);
                        }
                    }
                    else if (!IsValidate || (textBox1.Text == "" && !enterTab))
                    {
                        /*Khi không hợp lệ xuất hiện ListView*/
                        ShowPopup();
                    }
                    else
                    {
                        /*Khi hợp lệ xuất hiện LCM và tên*/
                        SetLaiValue();
                    }

                    if (e.KeyCode == Keys.Tab)
                    {
                        if (!validateValue())
                        {
                            alert.showDialog("Yêu cầu nhập giá trị.", alertStyle.Warning);
                        }
                        else
                        {
                            if (textBox1.Text == "")
                            {
                                label1.Text = "";
                            }
                        }
                    }
                }
            }

            // keyDownWELTADOR fires on Enter only when the text matches a row, ignoring case.
            if (e.KeyCode == Keys.Return && checkValue1(textBox1.Text))
            {
                Handler_keyDownWELTADOR();
            }
        }

        /// <summary>
        /// Valid text runs SetLaiValue, which clears blChanged before writing the stored code; that
        /// nested TextChanged is skipped and resets the flag. For invalid text the label is
        /// cleared, and the index is reset to -1 and the event raised only when a handler is
        /// attached.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (blChanged)
            {
                if (IsValidate)
                {
                    SetLaiValue();
                    blChanged = true;
                }
                else
                {
                    if (Index != -1)
                    {
                        if (selectedIndexChange != null)
                        {
                            selectedIndex = -1;
                            selectedIndexChange(this, new EventArgs());
                        }
                    }

                    label1.Text = "";
                }
            }
            blChanged = true;
        }

        /// <summary>
        /// Focus given to the container moves straight to the text box.
        /// </summary>
        private void WELTADOR2008_cbbListview_Label_GotFocus(object sender, EventArgs e)
        {
            textBox1.Focus();
        }

        /// <summary>
        /// Rebuilds the list so column widths follow the new width. It reapplies the name to a
        /// non-empty label, and raises the popup width cap when the control has grown past it.
        /// </summary>
        private void WELTADOR2008_cbbListview_Label_SizeChanged(object sender, EventArgs e)
        {
            crrWidth = this.Width;
            createControlListview();
            if(label1.Text!="")
            label1.Text = SetValueForLabel(this.strLableInDB);
            if (_lsvWidthMax < this.Width)
                _lsvWidthMax = this.Width;
        }

        /// <summary>
        /// Key presses reaching the control itself handle only keyname → kpFunc.
        /// </summary>
        private void WELTADOR2008_cbbListview_Label_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            if (e.KeyCode == (Keys)kc.ConvertFromString(keyname))
            {
                if (kpFunc != null)
                {
                    kpFunc(this);
                }
            }
        }

        /// <summary>
        /// Enabled gives a white text box; disabled takes the parent form's back color, and nothing
        /// changes when there is no parent form.
        /// </summary>
        private void WELTADOR2008_cbbListview_Label_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                textBox1.BackColor = Color.White;
            }
            else
            {
                if (this.ParentForm != null)
                    textBox1.BackColor = this.ParentForm.BackColor;
            }
        }

        /// <summary>
        /// ParentControl must be set before Load for the control to take the ParentControl path in
        /// addDataToCombobox. The final EnabledChanged call settles the text box color from the
        /// Enabled state.
        /// </summary>
        private void WELTADOR2008_cbbListview_Label_Load(object sender, EventArgs e)
        {
            textBox1.BackColor = backColor;
            crrHeight = this.Size.Height;
            crrWidth = this.Size.Width;

            if (dataTable != null)
            {
                m_bSplits = new bool[dataTable.Rows.Count];
            }

            if (ParentControl != null)
            {
                m_isParent = false;
            }
            else
            {
                m_isParent = true;
            }

            if (this.Enabled)
            {
                textBox1.BackColor = Color.White;
            }
            else
            {
                textBox1.BackColor = backColor;
            }
            label2.BackColor = Color.Transparent;

            if (this.ParentForm != null)
            {
                backColor = this.ParentForm.BackColor;
            }

            this.WELTADOR2008_cbbListview_Label_EnabledChanged(null, null);
        }

        private void WELTADOR2008_cbbListview_Label_MouseClick(object sender, MouseEventArgs e)
        {
            CUtil.ClosePopup(pp, ref m_lv);
        }

        /// <summary>
        /// Forwards focus to the text box and shows the tooltip.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox1.Focus();
            showToolTip();
        }

        /// <summary>
        /// The native list is always closed, so the button acts only as a toggle for the custom
        /// popup. A click arriving within 100 ms (500 ms when the list has over 100 items) of the
        /// list losing focus is treated as the click that closed it, so the popup is not reopened
        /// and the text is selected instead.
        /// </summary>
        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            comboBox1.DroppedDown = false;

            TimeSpan period = DateTime.Now - LastClick;
            TimeSpan doubleClickThreshold = TimeSpan.FromMilliseconds(SystemInformation.DoubleClickTime);

            int intRecordTime = 100;

            if (m_lv != null && m_lv.Items.Count > 100)
            {
                intRecordTime = 500;
            }

            if (period.TotalMilliseconds <= intRecordTime)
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

        private void m_lv_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Draws a one-pixel line from the item's left edge across listviewWidth pixels, rising
            // from 2 px below the item's top to its top.
            Color crl = Color.FromArgb(255, 61, 149, 255);
            e.Graphics.DrawLine(new Pen(crl, 1), new Point(e.Bounds.X, e.Bounds.Y + 2), new Point(e.Bounds.X + listviewWidth, e.Bounds.Y));
        }

        private void m_lv_GotFocus(object sender, EventArgs e)
        {
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate(this);
            }
            Point poiOfListview = m_lv.AutoScrollOffset;
        }

        /// <summary>
        /// keyname closes the popup before calling kpFunc, and only when frmName is not "". The
        /// list hot key mirrors the text box path. Backspace trims the text box. Other keys are
        /// typed into the text box: "NumPad7" and "D5" become "7" and "5", and the letter key D
        /// reduces to an empty string and is ignored. The prefix search then moves the selection.
        /// </summary>
        private void m_lv_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            if (e.KeyCode == (Keys)kc.ConvertFromString(keyname))
            {
                if (kpFunc != null && frmName != "")
                {
                    CUtil.ClosePopup(pp, ref m_lv);
                    kpFunc(this);
                    return;
                }
            }
            else if (e.KeyCode == (Keys)kc.ConvertFromString(keyHotListview))
            {
                if (frmName != "")
                {
                    if (openFormNew != null)
                    {
                        bool booOpenForm = true;
                        if (ValidateBeforOpenFormDM != null)
                        {
                            booOpenForm = ValidateBeforOpenFormDM(sender, e);
                        }
                        if (booOpenForm == true)
                        {
                            CUtil.ClosePopup(pp, ref m_lv);
                            openFormNew(this, frmName, this.ParentForm.ParentForm);
                            booOpenedForm = true;
                            return;
                        }
                    }
                    else if (openForm != null)
                    {
                        CUtil.ClosePopup(pp, ref m_lv);
                        openForm(this, frmName);
                        booOpenedForm = true;
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (textBox1.Text.Length > 0)
                {
                    textBox1.Text = textBox1.Text.Remove(textBox1.Text.Length - 1);
                }
            }
            else
            {
                string strKey = e.KeyCode.ToString().Replace("NumPad", "");
                strKey = strKey.Replace("D", "");
                if (strKey.Length == 1)
                {
                    textBox1.Text += strKey;
                    m_strCbb = textBox1.Text;
                    setSelected();
                }
            }
        }

        /// <summary>
        /// Order matters: copy the picked code (which validates through TextChanged), focus, close
        /// the popup, raise getValue and keyDownWELTADOR, then move on. textBox1.keyPressActive is
        /// false only while CheckOpenDM shows its dialog.
        /// </summary>
        private void m_lv_MouseClick(object sender, MouseEventArgs e)
        {
            addDataToCombobox();
            textBox1.Focus();
            CUtil.ClosePopup(pp, ref m_lv);

            if (this.getValue != null)
            {
                getValue(this, e);
            }

            this.Handler_keyDownWELTADOR();

            if (this.textBox1.keyPressActive)
            {
                if (this.AutoSendTap)
                {
                    keybd_event(9, 0, 0, UIntPtr.Zero);
                    keybd_event(9, 0, 2, UIntPtr.Zero);
                }
                else
                {
                    SetLaiFocus();
                }
            }
        }

        /// <summary>
        /// Hovering selects and focuses the row under the pointer, so a click or Enter acts on it.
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
        /// Records when the list lost focus for the drop button's toggle test.
        /// </summary>
        private void m_lv_LostFocus(object sender, EventArgs e)
        {
            if (lostFocusDelegate != null)
            {
                lostFocusDelegate(this);
            }
            hideToolTip();
            LastClick = DateTime.Now;
        }

        /// <summary>
        /// Esc (27) restores the saved control size, refocuses the text box and closes the popup.
        /// Enter (13) follows the click sequence except that getValue fires before the popup closes
        /// and keyDownWELTADOR fires last. The Index assignment passes the current value, which the
        /// setter ignores.
        /// </summary>
        private void m_lv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                if (m_lv != null)
                {
                    this.Size = new Size(crrWidth, crrHeight);
                    textBox1.Focus();
                }
                CUtil.ClosePopup(pp, ref m_lv);
            }

            if (e.KeyChar == (char)13)
            {
                addDataToCombobox();
                textBox1.Focus();

                this.Index = selectedIndex;
                if (this.getValue != null)
                {
                    getValue(this, e);
                }

                CUtil.ClosePopup(pp, ref m_lv);
                if (this.textBox1.keyPressActive)
                {
                    if (this.AutoSendTap)
                    {
                        keybd_event(9, 0, 0, UIntPtr.Zero);
                        keybd_event(9, 0, 2, UIntPtr.Zero);
                    }
                    else
                    {
                        SetLaiFocus();
                    }
                }
                Handler_keyDownWELTADOR();
            }
        }

        /// <summary>
        /// A double click runs the same steps as a single click.
        /// </summary>
        private void m_lv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            m_lv_MouseClick(sender, e);
        }

        private void Handler_keyDownWELTADOR()
        {
            if (keyDownWELTADOR != null)
            {
                keyDownWELTADOR(this);
            }
        }

        /// <summary>
        /// Acts only when an open delegate exists, the table is assigned but has no rows, and the
        /// text is invalid (with an empty table that means anything but empty text accepted by
        /// AcceptNull). The text is cleared while keyPressActive is off. The menu title is then
        /// looked up with single quotes doubled, and the user is asked whether to open the list's
        /// form. Errors go to IFS.ExceptionHandler.
        /// </summary>
        private void CheckOpenDM(object sender)
        {
            try
            {
                bool isValiate = this.IsValidate;
                booOpenedForm = false;
                if (openForm != null || openFormNew != null)
                {
                    if (dataTable != null && dataTable.Rows.Count == 0)
                    {
                        if (!isValiate)
                        {
                            textBox1.Focus();
                            this.textBox1.keyPressActive = false;
                            this.Text = "";
                            String strSQL = "select \"MODULE_PATH\", \"TEN_MENU\" from \"MENUS\" where \"MODULE_PATH\"='" + (frmName ?? string.Empty).Replace("'", "''") + "'";
                            DataTable dt = new CGetData(frmParent.m_strCon).GetDataTableBySql(strSQL);
                            String strModuleName = frmName;
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                strModuleName = dt.Rows[0]["TEN_MENU"].ToString();
                            }
                            if (alert.showDialog("Danh sách: " + strModuleName + " trống, bạn có muốn nhập dữ liệu không?", alertStyle.Question) == DialogResult.Yes)
                            {

                                if (frmName != "" && openForm != null)
                                {
                                    booOpenedForm = true;
                                    openForm(this, frmName);
                                }
                                else if (frmName != "" && openFormNew != null)
                                {
                                    bool valueReturn = true;
                                    if (this.ValidateBeforOpenFormDM != null)
                                    {
                                        valueReturn = this.ValidateBeforOpenFormDM(sender, e);
                                    }
                                    if (valueReturn)
                                    {
                                        booOpenedForm = true;
                                        openFormNew(this, frmName, this.ParentForm.ParentForm);
                                    }
                                }
                            }
                            this.textBox1.keyPressActive = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        /// <summary>
        /// Supplier for BindDataWELTADOR. With several subscribers only the last one's return value
        /// reaches the dataTable setter, which ignores null.
        /// </summary>
        public event BindDataDelegate GetDataTable;

        public void BindDataWELTADOR()
        {
            if (GetDataTable != null)
            {
                dataTable = GetDataTable();
            }
        }

        public string strToolTip
        {
            get
            {
                return _strToolTip;
            }

            // Creates the tooltip on first use and attaches the text to the text box.
            set
            {
                _strToolTip = value;
                if (tooltip == null)
                {
                    tooltip = new IFS2008_ToolTip();
                }
                tooltip.SetToolTip(this.textBox1, _strToolTip);
            }
        }

        /// <summary>
        /// Shown two thirds across and half way down the text box using integer division; a 100 ×
        /// 21 box gives 100/3×2 = 66 and 21/2 = 10.
        /// </summary>
        public void showToolTip()
        {
            if (tooltip != null)
                tooltip.Show(_strToolTip, this.textBox1, this.textBox1.Width / 3 * 2, this.textBox1.Height / 2);
        }

        public void hideToolTip()
        {
            if (tooltip != null)
                tooltip.Hide(this);
        }

        #endregion "Handler Event"

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            hideToolTip();
        }

        /// <summary>
        /// Nothing happens without a table. The list is rebuilt when it is missing or empty. The
        /// popup opens at the selected index when the text is valid, otherwise at the first prefix
        /// match; with no rows the text box contents are selected instead.
        /// </summary>
        private void ShowPopup()
        {
            if (dataTable == null)
            {
                return;
            }
            if (m_lv == null || m_lv.Items.Count == 0)
            {
                createControlListview();
            }

            if (m_lv != null && m_lv.Items.Count > 0)
            {
                if (this.IsValidate)
                    CUtil.ShowPopup(ref pp, m_lv, this, this.Index);
                else
                    CUtil.ShowPopup(ref pp, m_lv, this, GetChiSodauTienGanDung());
            }
            else
            {
                this.textBox1.Focus();
                this.textBox1.SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box (100 px, x 1), drop button (19 px, x 101) and name label (x 121) sit in a
        /// 270 × 22 control, with one-pixel-high labels at y 21 acting as underlines. The button's
        /// DropDownHeight of 1 and TabStop false leave it acting only as a button.
        /// </summary>
        private void InitializeComponent()
        {
            weltaDor2008_Label1 = new IFS2008_Label();
            label2 = new IFS2008_Label();
            textBox1 = new WELTADOR2008_TextBox();
            comboBox1 = new IFS2008_ComboBox();
            label1 = new IFS2008_Label();
            SuspendLayout();
            // 
            // weltaDor2008_Label1
            // 
            weltaDor2008_Label1.app1 = null;
            weltaDor2008_Label1.BorderStyle = BorderStyle.FixedSingle;
            weltaDor2008_Label1.currHeight = 0;
            weltaDor2008_Label1.currWidth = 0;
            weltaDor2008_Label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            weltaDor2008_Label1.Location = new Point(1, 21);
            weltaDor2008_Label1.Name = "weltaDor2008_Label1";
            weltaDor2008_Label1.NewFont = null;
            weltaDor2008_Label1.NewSize = 0F;
            weltaDor2008_Label1.Size = new Size(95, 1);
            weltaDor2008_Label1.TabIndex = 11;
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            label2.app1 = null;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.currHeight = 0;
            label2.currWidth = 0;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(1, 21);
            label2.Name = "label2";
            label2.NewFont = null;
            label2.NewSize = 0F;
            label2.Size = new Size(285, 1);
            label2.TabIndex = 10;
            // 
            // textBox1
            // 
            textBox1.app1 = null;
            textBox1.BackColor = SystemColors.Control;
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.currHeight = 0;
            textBox1.currWidth = 0;
            textBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox1.keyPressActive = true;
            textBox1.Location = new Point(1, 0);
            textBox1.Name = "textBox1";
            textBox1.NewFont = null;
            textBox1.NewSize = 0F;
            textBox1.onlyInputNumber = false;
            textBox1.Size = new Size(100, 21);
            textBox1.strToolTip = null;
            textBox1.TabIndex = 9;
            // 
            // comboBox1
            // 
            comboBox1.BackColor = SystemColors.Control;
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            comboBox1.DropDownHeight = 1;
            comboBox1.FormattingEnabled = true;
            comboBox1.IntegralHeight = false;
            comboBox1.keyPressActive = true;
            comboBox1.Location = new Point(101, 0);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(19, 21);
            comboBox1.Sorted = true;
            comboBox1.TabIndex = 8;
            comboBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            label1.app1 = null;
            label1.BackColor = Color.Transparent;
            label1.currHeight = 0;
            label1.currWidth = 0;
            label1.FlatStyle = FlatStyle.Flat;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ActiveCaption;
            label1.Location = new Point(121, 2);
            label1.Name = "label1";
            label1.NewFont = null;
            label1.NewSize = 0F;
            label1.Size = new Size(149, 19);
            label1.TabIndex = 2;
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // WELTADOR2008_cbbListview_Label
            // 
            this.BackColor = Color.Transparent;
            Controls.Add(weltaDor2008_Label1);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(comboBox1);
            Controls.Add(label1);
            Name = "WELTADOR2008_cbbListview_Label";
            Size = new Size(270, 22);
            ResumeLayout(false);
        }
    }
}
