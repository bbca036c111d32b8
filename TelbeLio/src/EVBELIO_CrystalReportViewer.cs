/*
 * A report viewer subclass that swaps the first toolbar button for an export button. It also keeps
 * report parameter values between loads. GetAllParamCurrentFile indexes a report's parameters by
 * name, and addParam then builds only those parameters, fitting each value to the parameter's kind
 * and recording the raw value. CheckNotSetValueForParam gives a default to any parameter still
 * lacking one. The recorded values go to the ExportToXLS_EventArgs handler when exporting to .xls
 * or .zip, and GetValueCurrent copies them back into a caller's table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Diagnostics;

namespace TelbeLio
{
    public class EVBELIO_CrystalReportViewer : CrystalReportViewer
    {
        #region Property
        private ToolStripButton btExport;
        /// <summary>
        /// When true the save dialog offers Word, PDF, Excel and ZIP; when false it offers only
        /// ZIP.
        /// </summary>
        public Boolean chooseExtension { get; set; } = true;

        /// <summary>
        /// Static, so one value applies to every viewer in the process. When false, export shows an
        /// alert and stops before any dialog opens.
        /// </summary>
        public static Boolean m_blIsActive = true;

        #endregion

        #region Contruction
        public EVBELIO_CrystalReportViewer()
        {
            // The toolbar is rebuilt in the constructor, so each instance gets the export button
            // before it is shown.
            OverrideToolbar();
            ToolPanelView = ToolPanelViewType.None;
        }
        #endregion

        #region ***** Event Handle *****

        #region ***** Export To XLS *****

        /// <summary>
        /// Raised only for .xls or .zip targets. It receives the target path and the table of
        /// recorded parameter values.
        /// </summary>
        public event ExportToXLS_EventHandler ExportToXLS_EventArgs;

        #endregion

        #endregion rooll back 15/11/2011

        #region Method
        private void OverrideToolbar()
        {
            // Reads the base class's private toolbar field by reflection. If that field name is
            // not found, GetField returns null and the next line throws.
            FieldInfo viewerToolbar_FieldInfo = typeof
                (
                    CrystalReportViewer
                ).GetField("viewerToolBar", BindingFlags.NonPublic | BindingFlags.Instance);

            ToolStrip strip = (ToolStrip)viewerToolbar_FieldInfo.GetValue(this);

            // The first toolbar item is taken out and replaced, but its image index is copied so
            // the new export button shows the same icon in position 0.
            ToolStripButton btRefresh = (ToolStripButton)strip.Items[0];

            this.btExport = new ToolStripButton();
            this.btExport.Text = "&Kết Xuất";
            this.btExport.ImageIndex = btRefresh.ImageIndex;
            strip.Items.Remove(btRefresh);

            strip.Items.Insert(0, btExport);

            this.btExport.Click += btExport_Click;

            // Tooltips are matched to toolbar items by position after the swap, so index 0 is the
            // export button. Entries past the array's length keep their existing tooltip.
            string[] strTootip = new string[] {"Kết Xuất","In","Làm mới","","","","Nhóm","",
                "Trang đầu", "Trang trước", "Trang sau", "Trang cuối", "", "Xem trang","",
                "","Tìm kiếm","Phóng to/nhỏ"
                               };
            for (int i = 0; i < strip.Items.Count; i++)
                if (i < strTootip.Length)
                {
                    strip.Items[i].ToolTipText = strTootip[i].ToString();
                    // Items at positions 2 and 5 are hidden rather than removed, so the positions
                    // of later items do not shift.
                    if (i == 2 || i == 5)
                        strip.Items[i].Visible = false;
                }
            // The export button mirrors the enabled state of the item now at position 1, because
            // it has no state source of its own.
            strip.Items[1].EnabledChanged += new EventHandler(crystalreportviewer_EnabledChanged);
            ShowLogo = false;
            ShowCopyButton = false;
            ShowGotoPageButton = true;
           

        }
        private void EVBELIO_CrystalReportViewer_Load(object sender, EventArgs e)
        {
            
        }
        private void crystalreportviewer_EnabledChanged(object sender, EventArgs e)
        {
            // Assumes the sender is a ToolStripButton; any other item type would make this cast
            // throw.
            ToolStripButton tSender = (ToolStripButton)sender;
            btExport.Enabled = tSender.Enabled;
        }
        /// <summary>
        /// Export to dialog dispay user choose file type and path to save file , convert to file that user's name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btExport_Click(object sender, EventArgs e)
        {
            String strChooseExtension = "";
            if (chooseExtension)
            {
                // SaveFileDialog filters are description|pattern pairs, so this string gives four
                // choices.
                strChooseExtension = "Word(*.doc)| *.doc| PDF(*.pdf) | *.pdf| Excel(*.xls)| *.xls| ZIP(*.zip) | *.zip";
            }
            else
            {
                strChooseExtension = "ZIP(*.zip) | *.zip";

            }
            if (m_blIsActive == false)
            {
                alert.showDialog("Bản chạy thử không dùng được chức năng này !", alertStyle.Infomation);
                return;
            }
            SaveFileDialog save = new SaveFileDialog();
            save.Title = "Export";
            save.Filter = strChooseExtension;
            // Export runs only when the user confirms the dialog. The cursor is restored after the
            // try block because the catch swallows every exception.
            if (save.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The export cases below work only when ReportSource is a ReportDocument. Any
                    // failure, including a null here, ends in the catch and is shown as an alert.
                    ReportDocument rd = this.ReportSource as ReportDocument;
                    if (save.FileName.TrimEnd().EndsWith(".pdf") == true)
                    {
                        rd.ExportToDisk(ExportFormatType.PortableDocFormat, save.FileName);
                        // Opens the exported file with whatever program is registered for its
                        // extension.
                        Process.Start(save.FileName);
                    }
                    else if (save.FileName.TrimEnd().EndsWith(".doc") == true)
                    {
                        rd.ExportToDisk(ExportFormatType.WordForWindows, save.FileName);
                        Process.Start(save.FileName);
                    }
                    else if (save.FileName.TrimEnd().EndsWith(".xls") == true || save.FileName.EndsWith(".zip"))
                    {
                        if (ExportToXLS_EventArgs != null)
                        {
                            ExportToXLS_EventArgs(save.FileName.Replace(".zip", ".xml"),htbContainAllNewValue);

                        }


                    }
                }
                catch (Exception ex)
                {
                    String mgs = ex.Message;
                    alert.showDialog(mgs, alertStyle.Infomation);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Overwrites each key of htbParamName with the value recorded by addParam. Keys with no
        /// recorded value keep their current value, and nothing happens if GetAllParamCurrentFile
        /// has not run yet.
        /// </summary>
        public void GetValueCurrent(ref Hashtable htbParamName)
        {
            try
            {
                // The keys are copied into a separate table first. Assigning into a Hashtable
                // while enumerating its own Keys would throw.
                ICollection lstRemove = htbParamName.Keys;
                Hashtable htb = new Hashtable();
                foreach (String strKey in lstRemove)
                {
                    htb.Add(strKey, "");
                }
                lstRemove = htb.Keys;

                if (htbContainAllNewValue != null)
                {
                    if (htbContainAllNewValue.Count > 0)
                    {

                        foreach (String strKeyDel in lstRemove)
                        {
                            try
                            {
                                if (htbContainAllNewValue.Contains(strKeyDel))
                                {
                                    htbParamName[strKeyDel] = htbContainAllNewValue[strKeyDel];
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            catch (Exception) { }

        }
        #region ***** Check Param And SetValue *****
        #region ***** add Param *****
        #region ***** Variable For Get/Set Value From All Param Tach Change Value *****
        /// <summary>
        /// 15/11/2011 lấy tất cả giá trị param trong file ra , gọi method addParam để so sánh
        /// 15/11/2011 Get all param name
        /// </summary>
        Hashtable m_htbleParamContainInToFileCurent = new Hashtable();

        /// <summary>
        /// 15/11/2011 Get allparam Current From file peport
        /// </summary>
        /// <param name="doc"></param>
        public void GetAllParamCurrentFile(ReportDocument doc)
        {
            // Both tables are reset on each call, so values recorded for a previous report are
            // dropped.
            m_htbleParamContainInToFileCurent.Clear();
            htbContainAllNewValue = new Hashtable();
            if (doc.ParameterFields.Count > 0)
            {
                foreach (ParameterField parmField in doc.ParameterFields)
                {
                    // Only the first parameter with a given name is kept; later duplicates are
                    // skipped.
                    if (m_htbleParamContainInToFileCurent.Contains(parmField.Name) == false)
                    {
                        m_htbleParamContainInToFileCurent.Add(parmField.Name, parmField);
                        // Each name starts with a placeholder object until addParam records a real
                        // value.
                        htbContainAllNewValue.Add(parmField.Name, new Object());
                    }
                }
            }
        }
        /// <summary>
        /// hashatabe chứa giá trị mới khi thay đôi
        /// </summary>
        private Hashtable htbContainAllNewValue;
        #endregion


        /// <summary>
        /// so sánh và setvalue cho các tham số tránh lỗi
        /// </summary>
        /// <param name="Pname"></param>
        /// <param name="value"></param>
        /// <param name="parameters"></param>
        public void addParam(String Pname, Object value, ref ParameterFields parameters)
        {
            // Adds a parameter to the given collection only if the current report declares it.
            // GetAllParamCurrentFile must run first; until then the name table is empty and
            // nothing is added.
            ParameterField pfield = new ParameterField();
            ParameterDiscreteValue pvalue = new ParameterDiscreteValue();
            pfield.Name = Pname;

            if (m_htbleParamContainInToFileCurent.Contains(Pname) == true)
            {
                if (htbContainAllNewValue.Contains(Pname))
                {
                    // The value is recorded before the coercion below, so the export handler and
                    // GetValueCurrent see what the caller passed in.
                    htbContainAllNewValue[Pname] = value;
                }
                switch (((ParameterField)m_htbleParamContainInToFileCurent[Pname]).ParameterValueType)
                {
                    case ParameterValueKind.BooleanParameter:
                        // Any value that is not a Boolean becomes false.
                        if (value == null || value == System.DBNull.Value || value.GetType() != typeof(Boolean))
                        {
                            value = false;
                        }
                        break;
                    case ParameterValueKind.DateParameter:
                        // Any value that is not a DateTime becomes the fixed default date used in
                        // this class.
                        if (value == null || value == System.DBNull.Value || value.GetType() != typeof(DateTime))
                        {
                            value = new DateTime(1970, 1, 1);
                        }
                        break;
                    case ParameterValueKind.NumberParameter:
                        if (value == null || value == System.DBNull.Value)
                        {
                            value = 0;
                        }
                        else
                        {
                            try
                            {
                                // The conversion result is discarded and only tests the value. The
                                // int 5 stays the int 5, while the string "abc" fails to convert
                                // and becomes 0.
                                Convert.ToDouble(value);
                            }
                            catch
                            {
                                value = 0;
                            }
                        }
                        break;
                    case ParameterValueKind.StringParameter:
                        if (value == null || value == System.DBNull.Value)
                        {
                            value = "";
                        }
                        else
                        {
                            // Non-string values are turned into text; 42 becomes "42".
                            if (value.GetType() != typeof(String))
                            {
                                value = value.ToString();
                            }
                        }
                        break;
                    case ParameterValueKind.DateTimeParameter:
                        // DateTime and Time values pass through without any change.
                        break;
                    case ParameterValueKind.TimeParameter:
                        break;

                }

                pfield.CurrentValues.Add(pvalue);
                pvalue.Value = value;
                parameters.Add(pfield);
            }
        }
        /// <summary>
        /// chạy để kiểm tra ư method adđaran có phải khoong dc thêm không
        /// </summary>
        public void CheckNotSetValueForParam()
        {


            
            // Works on the ParameterField objects taken from the report, so the defaults are added
            // directly to the report's own parameters.
            foreach (String strKeyName in m_htbleParamContainInToFileCurent.Keys)
            {

                try
                {
                    ParameterField pfield = (ParameterField)m_htbleParamContainInToFileCurent[strKeyName];
                    ParameterValueKind valueKind = pfield.ParameterValueType;
                    Object objValue = null;
                    // Parameters that already have a value, whether from the report or from
                    // earlier calls, are left alone.
                    if (pfield.HasCurrentValue)
                        continue;
                    switch (valueKind)
                    {
                        case ParameterValueKind.BooleanParameter:
                            objValue = false;
                            break;
                        case ParameterValueKind.DateParameter:
                            objValue = new DateTime(1970, 1, 1);
                            break;
                        case ParameterValueKind.NumberParameter:
                            objValue = 0;
                            break;
                        case ParameterValueKind.StringParameter:
                            objValue = "";
                            break;
                        case ParameterValueKind.DateTimeParameter:
                            break;
                        case ParameterValueKind.TimeParameter:
                            break;
                    }
                    // Each field has its own try block, so a failure on one parameter does not
                    // stop the rest.
                    pfield.CurrentValues.AddValue(objValue);


                }
                catch (Exception)
                {
                }
            }


           
        }
        #endregion
        #endregion


        #endregion
    }
}
