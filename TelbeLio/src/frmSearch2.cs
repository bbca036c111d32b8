/*
 * Pops up a search list over a DataTable and passes the chosen row values back to an owner
 * control. The constructor sorts the table by its ID column and wires up the grid. Load maps the
 * ID and name columns to their new captions and fills lv1. Double-click, Enter and the Select
 * button pass lv1's selected rows to SelectChangerEventArgs, which by default is SetSelectedID
 * writing into ControlOwner, and then close the form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IFS;


namespace TelbeLio
{
    public partial class frmSearch2 : frmParent
    {
        Control controlOwner;
        DataTable _dtatable;
        string mstr_ColumnName;
        string mstr_ColumnID;
        Hashtable _htbColumnSelect_AndNewCaption;
        Hashtable _htbWidt;
        /// <summary>
        /// This is copied to lv1 only in Load, so it has to be set before the form is shown.
        /// </summary>
        public bool m_blShowCheckbox = false;
        private string _hotKeyToOpenFrmDM = "F9";
        ICollection keys;
        ICollection values;
        public SelectChangerEventHandler SelectChangerEventArgs;
        public OpenFormDMHandler openFormDM;

        /// <summary>
        /// Stays true until a selection path has invoked SelectChangerEventArgs; FormClosing checks
        /// it to avoid a second call.
        /// </summary>
        bool blEventList=true;
        public frmSearch2(DataTable DataSource, Hashtable htbColumnSelect_AndNewCaption, Hashtable htbWidth, string ColumnID, string ColumnName)
        {
            InitializeComponent();

            try
            {
                // Sorts ascending by the ID column; if building or copying the view throws, for
                // instance when that column is absent, the table is used unsorted.
                DataView dtView = new DataView(DataSource, "", ColumnID + " ASC", DataViewRowState.CurrentRows);
                _dtatable = dtView.ToTable();
            }
            catch
            {
                _dtatable = DataSource;
            }

            mstr_ColumnName = ColumnName;
            mstr_ColumnID = ColumnID;
            _htbWidt = htbWidth;
            _htbColumnSelect_AndNewCaption = htbColumnSelect_AndNewCaption;
            this.ShowInTaskbar = false;

            lv1._DataGridViewCellDoubleClick += new DataGridViewCellEventHandler(lv1__DataGridViewCellDoubleClick);
            lv1.txtSearch.GotFocus += new System.EventHandler(this.txtSearch_GotFocus);
            // The default callback writes the selection into ControlOwner; callers can replace
            // this public delegate.
            SelectChangerEventArgs = new SelectChangerEventHandler(this.SetSelectedID);
        }

        private void txtSearch_GotFocus(object sender, System.EventArgs e)
        {
            if (m_blShowCheckbox)
            {
                lbHelp.Text = "Ctrl + F để nhập từ khóa.";
                return;
            }
            else
                lbHelp.Text = string.Empty;
        }

         #region Events

        public Control ControlOwner
        {
            get
            {
                return controlOwner;
            }

            set
            {
                controlOwner = value;
            }
        }
        public ArrayList SelectedValues
        {
            get
            {
                return lv1.GetMulltiSelectedROW();
            }
        }
         protected virtual void SetSelectedID(ArrayList SelectedIDs)
        {
            if (this.controlOwner != null)
            {
                // One value becomes the owner's text. Several are joined with commas, so A and B
                // give A,B, and each must be a string for the foreach cast. With none, the text is
                // left as is but focus still moves to the owner.
                if (SelectedIDs.Count == 1)
                {
                    this.controlOwner.Text = SelectedIDs[0].ToString();
                }
                else if (SelectedIDs.Count > 1)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (string value in SelectedIDs)
                    {
                        sb.AppendFormat("{0},", value);
                    }
                    this.controlOwner.Text = sb.ToString().TrimEnd(new char[] { ',' });
                }
                this.controlOwner.Focus();
            }
        }

        //close form
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSearch2_Load(object sender, EventArgs e)
        {

            this.Text = DataGridViewPrinter.convertTiengViet("Tìm kiếm ");
            Changdata();
            lv1.m_blIsShowCheckbox = m_blShowCheckbox;
            lv1._loadData(_dtatable, _htbColumnSelect_AndNewCaption, _htbWidt, mstr_ColumnID, mstr_ColumnName);
        }

        private void Changdata()
        {
            // Each key must be in the caption table, or loading stops with
            // InvalidConstraintException. Afterwards both fields hold captions rather than the
            // original column names, and these are what _loadData receives.
            if (!_htbColumnSelect_AndNewCaption.ContainsKey(mstr_ColumnID))
            {
                throw new InvalidConstraintException("Table không có cột khóa chính  " + (mstr_ColumnID != null ? "nào tên : " + mstr_ColumnID : " !"));
            }
            mstr_ColumnID = _htbColumnSelect_AndNewCaption[mstr_ColumnID].ToString();
            if (!_htbColumnSelect_AndNewCaption.ContainsKey(mstr_ColumnName))
            {
                throw new InvalidConstraintException("Table không có cột  " + (mstr_ColumnName != null ? "nào tên : " + mstr_ColumnName : " !"));
            }
            mstr_ColumnName = _htbColumnSelect_AndNewCaption[mstr_ColumnName].ToString();
            keys = _htbWidt.Keys;
            values = _htbColumnSelect_AndNewCaption.Values;
        }

        void lv1__DataGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectChangerEventArgs != null)
            {
                blEventList = false;
                SelectChangerEventArgs(lv1.GetMulltiSelectedROW());
                Close();
            }
        }

        #endregion Events

        public event AddEventHandler AddEventArgs;
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (AddEventArgs != null)
            {
                AddEventArgs();
            }
        }
        public event UpdateFormEventHandler UpdateFormEventArgs;
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (UpdateFormEventArgs != null)
            {
                UpdateFormEventArgs(lv1.GetMulltiSelectedROW());
            }
        }

        //cap nhat danh sach
        private void btnList_Click(object sender, EventArgs e)
        {
            // blEventList stays true here, so the Close below also runs SelectChangerEventArgs
            // through FormClosing.
            if (ListItemEventArgs != null)
            {
                ListItemEventArgs();
                Close();
            }
        }
        public ListItemEventHandler ListItemEventArgs;

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (SelectChangerEventArgs != null)
            {
                SelectChangerEventArgs(lv1.GetMulltiSelectedROW());
                blEventList = false;
                Close();
            }
        }

        public void SetCheckedValue(ArrayList arrKey)
        {
            lv1.ArrCheckedValue = arrKey;
        }

        /// <summary>
        /// Every key still goes on to the base handler after these checks. Any exception, such as a
        /// HotKeyToOpenFrmDM string that KeysConverter can't parse, makes the method return false.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            KeysConverter kc = new KeysConverter();

            try
            {
                if (keyData == Keys.Enter)
                {
                    // Enter is ignored while lv1 reports a search in progress.
                    if (!lv1._blSearching)
                    {
                        if (SelectChangerEventArgs != null)
                        {
                            blEventList = false;
                            SelectChangerEventArgs(lv1.GetMulltiSelectedROW());
                            Close();
                        }

                    }
                }
                else if (keyData == (Keys)kc.ConvertFromString("Space"))
                {
                    lv1.SetCheckedRow();
                }
                else if (keyData == (Keys)kc.ConvertFromString(_hotKeyToOpenFrmDM) && openFormDM != null)
                {
                    // Failures in openFormDM go to ExceptionHandler rather than to the outer
                    // catch, so the key still reaches the base handler.
                    try
                    {
                        openFormDM(this.controlOwner);
                        Close();
                    }
                    catch (Exception e)
                    {
                        ExceptionHandler.Process(e);
                    }
                }
                return base.ProcessDialogKey(keyData);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public string HotKeyToOpenFrmDM
        {
            get { return _hotKeyToOpenFrmDM; }
            set { _hotKeyToOpenFrmDM = value; }
        }

        private void frmSearch2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that didn't go through double-click, Enter or btnSelect, such as the close
            // button, btnList or the hotkey, still sends the current selection to the owner once.
            if (blEventList)
            {
                if (SelectChangerEventArgs != null)
                {
                    SelectChangerEventArgs(lv1.GetMulltiSelectedROW());
                    blEventList = false;
                }
            }
        }
    }

}
