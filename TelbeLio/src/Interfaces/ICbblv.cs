using System;
using System.Drawing;
using System.Data;
using TelbeLio.Delegates;

namespace TelbeLio.Interfaces
{
    /// <summary>
    /// interface cho các user control listview lookup
    /// </summary>
    public interface ICbblv
    {
        /// <summary>
        /// cho phep check combobox ,nếu false thi ko nhap underfined
        /// </summary>
        bool AcceptNull { get; set; }
        /// <summary>
        /// true : can set datatable
        /// false : tu dong set neu sql khac string rong
        /// </summary>
        bool autoSetDataTable { get; set; }
        /// <summary>
        /// Paired with keyHotLsv; the members declared here do not say how the two relate.
        /// </summary>
        string charHot { get; set; }
        /// <summary>
        /// Declared next to checkValue with the same signature; each implementer defines how the
        /// two differ.
        /// </summary>
        bool checkValue1(string strCheck);
        bool checkValue(string strCheck);

        /// <summary>
        /// Exposes the inner text box, so callers can change it directly.
        /// </summary>
        WELTADOR2008_TextBox cbbTextBox { get; set; }
        Color ColorListviewChild { get; set; }
        Color ColorListviewParent { get; set; }
        Font FontListviewChild { get; set; }
        Font FontListviewParent { get; set; }
        /// <summary>
        /// Settable directly, apart from getDataTable and setDataTableByColumnName.
        /// </summary>
        DataTable dataTable { get; set; }
        /// <summary>
        /// tên form để gắng dữ liệu
        /// </summary>
        string FormName { get; set; }
        /// <summary>
        /// gán dữ liệu bằng datatable
        /// </summary>
        void getDataTable(DataTable dtable);
        /// <summary>
        /// Read-only; it is changed only through the data members.
        /// </summary>
        int Count { get; }
        bool EnterTab { get; set; }
        void hideToolTip();
        void showToolTip();       
        string strToolTip { get; set; }
        string getItem(int index);
        /// <summary>
        /// Raises selectedIndexChange when an implementer wires it that way.
        /// </summary>
        int SelectedIndex { get; set; }
        event changeIndexHandle selectedIndexChange;
        /// <summary>
        /// Held as an object array, one entry for each column of the selected row.
        /// </summary>
        object[] SelectedItem { get; set; }
        int Index { get; set; }
        bool InvisibleLine { get; set; }
        string keyHotLsv { get; set; }
        string keyName { get; set; }
        string col2ListviewValue { get; set; }
        /// <summary>
        /// Picks an item by position, separately from the SelectedIndex setter.
        /// </summary>
        void setSelectedItem(int index);
        /// <summary>
        /// The name is misspelled in the contract and must be kept as is by every implementer.
        /// </summary>
        void setSeletedText(string strText);
        /// <summary>
        /// With autoSetDataTable false, a non-empty Sql causes the data to be loaded automatically.
        /// </summary>
        string Sql { get; set; }
        string Text { get; set; }
        bool isOpenForm { get; set; }
        string Msg { get; set; }
        string msgOpenForm { get; set; }
        /// <summary>
        /// Width values are integers, measured as the implementing control decides.
        /// </summary>
        int listviewColWidth1 { get; set; }
        int listviewHeigh { get; set; }
        int listviewWidth { get; set; }
        /// <summary>
        /// Upper bound on the list width, alongside listviewWidth.
        /// </summary>
        int lsvWidthMax { get; set; }
        event keydownEventHandle keyDownWELTADOR;
        string ParentName { get; set; }
        /// <summary>
        /// lấy giá trị của text
        /// </summary>
        string SelectedText { get; set; }
        /// <summary>
        /// The params array lets callers name any number of columns to keep.
        /// </summary>
        void setDataTableByColumnName(DataTable dttable, params String[] strColName);
        /// <summary>
        /// Settable, unlike IsValidated, which is read-only.
        /// </summary>
        bool IsValidate { get; set; }
        /// <summary>
        /// Validate cho turbo
        /// </summary>
        bool IsValidated { get; }
        /// <summary>
        /// Same signature as selectedIndexChange but raised separately.
        /// </summary>
        event changeIndexHandle getValue;        
    }
}
