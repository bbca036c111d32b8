/*
 * Provides shared static helpers for the WinForms screens. It remembers each form's position and
 * size in a resource file keyed by form name, keeps a voucher print-layout default there, prints
 * grid rows quickly, and pops list views up under a control. It also translates grid headers,
 * filters numeric keystrokes, reformats numbers with the separators held on frmParent, and handles
 * small string, date and folder-cleanup tasks. The layout helpers share the _LocationForm cache:
 * ReadFile loads the file once, FormClosed changes only memory, and the parameterless
 * WriteLocationOfForm must run to persist what FormClosed gathered.
 */
using System;
using System.Windows.Forms;
using IFS2008_DataAccess;
using HChat;
using System.Drawing;
using System.Collections;
using System.Resources;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TelbeLio
{
    public class CUtil
    {
        #region Cac bien toan cuc

        /// <summary>
        /// Built from frmParent.m_strXMLPath when the class is first used; only the parameterless
        /// WriteLocationOfForm recomputes it, so a path changed later affects saving but not
        /// reading.
        /// </summary>
        private static string FileLocation = frmParent.m_strXMLPath + "LocationForm.resx";
        /// <summary>
        /// In-memory layout store: form Name mapped to an object[2] of {Point, Size} made by
        /// GetValue. Null until ReadFile, FormClosed or a write fills it; once set, ReadFile never
        /// touches the file again.
        /// </summary>
        private static Dictionary<string, object[]> _LocationForm = null;

        /// <summary>
        /// Saved as an int under the key "SetDefaultForPhieuThuChi" in the same file as the form
        /// layouts, and cast back to this enum on reading.
        /// </summary>
        public enum SetDefaultForPhieuThuChi
        {
            HaiLienTren2KhoA4,
            HaiLienTren2KhoA5,
            InKiem,
            HaiLienTren1KhoA4,
            ChiTietTrenKhoA4
        }
        /// <summary>
        /// Keeps this default until ReadFile finds a stored value; both writers save whatever value
        /// it holds at that moment.
        /// </summary>
        public static SetDefaultForPhieuThuChi _SetDefaultForPhieuThuChi = SetDefaultForPhieuThuChi.HaiLienTren2KhoA4;
        #endregion

        /// <summary>
        /// Doc form de form auto load len cho dep
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="frm"></param>
        public static void ReadLocationOfForm(ref System.Drawing.Point pt, System.Windows.Forms.Form frm)
        {
            // frmPa stays null when frm is not a frmParent, so the frmPa-specific bookkeeping
            // below is skipped for such forms.
            frmParent frmPa = null;
            bool booAllowReSizeForm = false;
            // For a form that is not a frmParent the Parent access throws, the catch leaves frmPa
            // null, and booAllowReSizeForm stays false.
            try
            {
                frmPa = frm as TelbeLio.frmParent;
                // A form with no Parent control is never allowed to grow to the maximised size,
                // whatever its own setting was.
                if (frmPa.Parent == null)
                {
                    frmPa.AllowReSizeForm = false;
                }
                booAllowReSizeForm = frmPa.AllowReSizeForm;
            }
            catch { }
            Rectangle _rectOfPrimaryScreen = Screen.PrimaryScreen.WorkingArea;
            // Origin of the working area moved down 75 pixels; with a working area starting at
            // (0,0) this gives (0,75).
            frmParent.m_PointMaximunDialog = new Point(_rectOfPrimaryScreen.X, _rectOfPrimaryScreen.Y + 75);
            // A top-level preview form skips the saved layout entirely: it is placed at the shared
            // point, given the maximum size and flagged maximised, and nothing is read or written.
            if (frmPa != null && frmPa.Parent == null && frmPa.IsShowPreview)
            {
                //hien thi len form so am du lieu o toa do-75 va co kich thuoc max
                frm.Location = frmParent.m_PointMaximunDialog;
                pt = frm.Location;
                frmPa.m_NormalPoint = frm.Location;
                frm.Size = frmParent.m_MaximunSized;
                frmPa.booIsMaximized = true;
                return;
            }
            // Layout is read whenever the file exists or the cache is already loaded, so a run
            // that has already saved layouts in memory keeps using them.
            if (System.IO.File.Exists(FileLocation) || _LocationForm != null)
            {
                // Returns the cache when present; otherwise loads the file and caches it, even
                // when the result is empty.
                Dictionary<string, object[]> dicTemp = ReadFile();
                try
                {
                    if (dicTemp.ContainsKey(frm.Name))
                    {
                        object[] valueTemp = dicTemp[frm.Name];
                        // Entries must be {Point, Size}; a wrong type makes the casts throw and
                        // lands in the catch, which replaces the entry.
                        pt = (System.Drawing.Point)valueTemp[0];
                        Size sizeForm = (Size)valueTemp[1];
                        // A saved size equal to the maximum size means the form was closed at full
                        // size.
                        if (sizeForm.Equals(frmParent.m_MaximunSized))
                        {
                            if (frmPa != null)
                            {
                                // Current location and size are kept as the normal bounds before
                                // any growth, so a later restore returns to them.
                                frmPa.m_NormalPoint = frm.Location;
                                frmPa.m_NormalSize = frm.Size;
                                //If user don't allow enlarge form

                                if (!frmPa.AllowReSizeForm)
                                {
                                    // With resizing not allowed the method stops here: pt already
                                    // holds the saved point, but the form keeps its current size.
                                    return;
                                }
                            }

                            frm.Size = sizeForm;
                            // Only a saved point equal to the working-area origin counts as truly
                            // maximised; full size at another point leaves the flag false.
                            if (pt.Equals(new Point(_rectOfPrimaryScreen.X, _rectOfPrimaryScreen.Y)))
                            {
                                frmPa.booIsMaximized = true;
                            }
                            else
                            {
                                frmPa.booIsMaximized = false;
                            }

                        }
                        else
                        {
                            // An ordinary saved size is applied at once and the saved point
                            // becomes the normal point for later restores.
                            frm.Size = sizeForm;
                            if (frmPa != null)
                            {
                                frmPa.m_NormalPoint = pt;
                                frmPa.m_NormalSize = frm.Size;
                            }


                        }
                    }
                    else
                    {

                        // No entry for this form: it is marked maximised and its present bounds
                        // become the normal bounds.
                        if (frmPa != null)
                        {
                            frmPa.m_NormalPoint = frm.Location;
                            frmPa.m_NormalSize = frm.Size;
                            frmPa.booIsMaximized = true;
                        }
                        // Only when resizing is allowed does the form take the maximum size, at
                        // (0,0) inside a parent form or at the working-area origin when top-level.
                        if (booAllowReSizeForm)
                        {
                            if (frmPa.ParentForm != null)
                            {
                                pt = new Point(0, 0);
                            }
                            else
                            {
                                pt = new Point(_rectOfPrimaryScreen.X, _rectOfPrimaryScreen.Y);
                            }
                            frm.Size = frmParent.m_MaximunSized;

                        }
                    }
                }
                catch
                {
                    // Any failure drops this form's entry and writes a fresh one from the current
                    // pt and size, which also rewrites the file and the cache.
                    if (dicTemp.ContainsKey(frm.Name))
                    {
                        dicTemp.Remove(frm.Name);
                        WriteLocationOfForm(dicTemp, pt, frm);
                    }
                }
            }
            else
            {
                // Neither a file nor a cache exists: same defaults as a missing entry, except that
                // a form that may not resize is marked not maximised and moved to the shared
                // offset point.
                if (frmPa != null)
                {
                    frmPa.m_NormalPoint = frm.Location;
                    frmPa.m_NormalSize = frm.Size;
                    frmPa.booIsMaximized = true;
                }
                if (booAllowReSizeForm)
                {
                    if (frmPa.ParentForm != null)
                    {
                        pt = new Point(0, 0);
                    }
                    else
                    {
                        pt = new Point(_rectOfPrimaryScreen.X, _rectOfPrimaryScreen.Y);
                    }
                    frm.Size = frmParent.m_MaximunSized;
                }
                else if (frmPa != null)
                {
                    frmPa.booIsMaximized = false;
                    frmPa.Location = frmParent.m_PointMaximunDialog;
                }
                // Starts the file with this form as its only entry; the write also installs that
                // dictionary as the cache.
                WriteLocationOfForm(new Dictionary<string, object[]>(), pt, frm);
            }
        }
        /// <summary>
        /// Packs the point and the form's current Size; Size is a struct, so the value at call time
        /// is captured.
        /// </summary>
        private static object[] GetValue(System.Drawing.Point pt, System.Windows.Forms.Form frm)
        {
            object[] valueTemp = new object[2];
            valueTemp[0] = pt;
            valueTemp[1] = frm.Size;
            return valueTemp;
        }
        /// <summary>
        /// Luu vi tri form truoc khi dong
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="frm"></param>
        public void FormClosed(System.Drawing.Point pt, System.Windows.Forms.Form frm)
        {
           
            frmParent frmPa = null;
            try
            {
                frmPa = frm as TelbeLio.frmParent;
                // Preview forms shown top-level are never recorded, so they cannot overwrite the
                // layout saved for normal use.
                if (frmPa != null && frmPa.Parent == null && frmPa.IsShowPreview)
                {
                    return;
                }
            }
            catch
            {
            }
            if (_LocationForm != null)
            {
                // Insert or overwrite by form Name, so forms sharing a Name share one saved
                // layout.
                if (!_LocationForm.ContainsKey(frm.Name))
                {
                    _LocationForm.Add(frm.Name, GetValue(pt, frm));

                }
                else
                {
                    _LocationForm[frm.Name] = GetValue(pt, frm);
                }
            }
            else
            {
                // Creating the cache here means a later ReadFile returns it without reading the
                // file, so entries stored for other forms are not loaded in that run and are
                // dropped at the next write.
                _LocationForm = new Dictionary<string, object[]>();
                _LocationForm.Add(frm.Name, GetValue(pt, frm));
            }
        }
        /// <summary>
        /// Loads the layout dictionary and the print default once per run; later calls return the
        /// same cached dictionary object, so changes made through it are shared.
        /// </summary>
        private static Dictionary<string, object[]> ReadFile()
        {
            if (_LocationForm == null)
            {
                Dictionary<string, object[]> dic = new Dictionary<string, object[]>();
                if (System.IO.File.Exists(FileLocation))
                {
                    ResourceReader frmResource = null;
                    try
                    {
                        // The file is written by ResourceWriter and read by ResourceReader, so it
                        // uses their binary resource format whatever its extension says.
                        frmResource = new ResourceReader(FileLocation);
                        frmResource.GetEnumerator();
                        foreach (DictionaryEntry entry in frmResource)
                        {
                            if (entry.Key.ToString() == "DicLocation")
                            {
                                // The whole dictionary is stored as a single resource value and
                                // comes back as one object.
                                dic = (Dictionary<string, object[]>)entry.Value;
                            }
                            else if (entry.Key.ToString() == "SetDefaultForPhieuThuChi")
                            {
                                // The value is stored as an int and unboxed straight to the enum,
                                // whose underlying type is int.
                                _SetDefaultForPhieuThuChi = (SetDefaultForPhieuThuChi)entry.Value;
                            }
                        }
                        frmResource.Close();
                    }
                    catch (Exception)
                    {
                        // An unreadable file is closed and deleted so the next write starts fresh;
                        // dic keeps whatever was read before the failure.
                        if (frmResource != null)
                        {
                            frmResource.Close();
                        }
                        try
                        {
                            System.IO.File.Delete(FileLocation);
                        }
                        catch { }
                    }
                }
                // Cached even when empty, so a missing or broken file is not retried during this
                // run.
                _LocationForm = dic;
                return dic;
            }
            else
            {
                return _LocationForm;
            }
        }
        /// <summary>
        /// Updates or adds this form's entry in dic, then rewrites the whole file with dic and the
        /// print default.
        /// </summary>
        private static void WriteLocationOfForm(Dictionary<string, object[]> dic, System.Drawing.Point pt, System.Windows.Forms.Form frm)
        {
            // Created outside the try, so a failure opening the file reaches the caller instead of
            // the catch below.
            ResourceWriter FrmResource = new ResourceWriter(FileLocation);
            try
            {
                if (dic != null)
                {
                    if (!dic.ContainsKey(frm.Name))
                    {
                        dic.Add(frm.Name, GetValue(pt, frm));
                    }
                    else
                    {
                        dic[frm.Name] = GetValue(pt, frm);

                    }
                }

                FrmResource.AddResource("DicLocation", dic);
                FrmResource.AddResource("SetDefaultForPhieuThuChi", (int)_SetDefaultForPhieuThuChi);
                FrmResource.Close();
                // The cache is replaced only after the file was closed without error.
                _LocationForm = dic;
            }
            catch
            {
                try
                {
                    if (FrmResource != null)
                    {
                        FrmResource.Close();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Persists the whole cache as it stands; nothing is written when the cache was never
        /// filled.
        /// </summary>
        public static void WriteLocationOfForm()
        {
            if (_LocationForm != null)
            {
                // Path is rebuilt from the current m_strXMLPath, so a folder changed at runtime is
                // honoured on save.
                FileLocation = frmParent.m_strXMLPath + "LocationForm.resx";
                ResourceWriter FrmResource = new ResourceWriter(FileLocation);
                try
                {
                    FrmResource.AddResource("DicLocation", _LocationForm);
                    FrmResource.AddResource("SetDefaultForPhieuThuChi", (int)_SetDefaultForPhieuThuChi);
                    FrmResource.Close();
                }
                catch
                {
                    try
                    {
                        if (FrmResource != null)
                        {
                            FrmResource.Close();
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// In nhanh luoi du lieu
        /// </summary>
        public static void QuickPrintDgr(WELTADOR2008_DataGridView dgrSource, System.Windows.Forms.DataGridView dgrTemp, string strTitle, string strSubTitle, bool isPrintAll, ArrayList arrRemovedCols, ArrayList arrColHeaders)
        {
            try
            {
                // dgrTemp is scratch space: it is emptied, then given clones of every source
                // column so cell indexes match the source rows.
                dgrTemp.Rows.Clear();
                dgrTemp.Columns.Clear();
                foreach (DataGridViewColumn col in dgrSource.Columns)
                {
                    dgrTemp.Columns.Add((DataGridViewColumn)col.Clone());
                }
                ArrayList arrIndex = new ArrayList();
                // Print-all collects indexes from last to first and the reversal below puts them
                // back in order; with three rows, [2,1,0] becomes [0,1,2].
                if (isPrintAll)
                {
                    for (int i = dgrSource.Rows.Count - 1; i >= 0; i--)
                    {
                        arrIndex.Add(i);
                    }
                }
                else
                {
                    // Selection mode takes distinct row indexes in the order SelectedCells lists
                    // them, and the reversal below flips that order.
                    arrIndex = getArrListIndex(dgrSource);
                }
                string[] arrRowIndex = new string[arrIndex.Count];
                for (int i = 0; i < arrIndex.Count; i++)
                {
                    arrRowIndex[i] = arrIndex[i].ToString();
                }
                Array.Reverse(arrRowIndex);
                for (int i = 0; i < arrRowIndex.Length; i++)
                {
                    DataGridViewRow rowSource = dgrSource.Rows[Convert.ToInt32(arrRowIndex[i])];
                    // Values are copied cell by cell onto the cloned row before it is added to
                    // dgrTemp.
                    DataGridViewRow rowNew = (DataGridViewRow)rowSource.Clone();
                    for (int j = 0; j < rowSource.Cells.Count; j++)
                    {
                        rowNew.Cells[j].Value = rowSource.Cells[j].Value;
                    }
                    dgrTemp.Rows.Add(rowNew);
                }
                // Hidden columns are removed back to front so removals do not shift the indexes
                // still to be checked.
                for (int i = dgrTemp.Columns.Count - 1; i >= 0; i--)
                {
                    if (!dgrTemp.Columns[i].Visible)
                    {
                        dgrTemp.Columns.RemoveAt(i);
                    }
                }
                // Extra columns are removed by name; names that do not exist are ignored.
                for (int i = 0; i < arrRemovedCols.Count; i++)
                {
                    if (dgrTemp.Columns.Contains(arrRemovedCols[i].ToString()))
                    {
                        dgrTemp.Columns.Remove(arrRemovedCols[i].ToString());
                    }
                }
                // Headers apply by position to the columns left after removal; more headers than
                // columns throws, and the catch ends the print without a message.
                for (int i = 0; i < arrColHeaders.Count; i++)
                {
                    dgrTemp.Columns[i].HeaderText = arrColHeaders[i].ToString();
                }
                DGVPrinter printer = new DGVPrinter();
                printer.Title = strTitle;
                // An empty subtitle leaves the printer's own subtitle untouched.
                if (strSubTitle != "")
                {
                    printer.SubTitle = strSubTitle;
                }
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.Footer = "";
                printer.FooterSpacing = 20f;
                // Any failure from here or above is swallowed, so the call simply produces no
                // printout.
                printer.PrintDataGridView(dgrTemp, 1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lay danh sach chi so cac dong co o dang duoc chon
        /// </summary>
        public static ArrayList getArrListIndex(WELTADOR2008_DataGridView dgr)
        {
            // Returns each row that has a selected cell once, in order of first appearance; cells
            // in rows 4, 4 and 2 give [4, 2].
            int count = dgr.SelectedCells.Count;
            ArrayList arrIndex = new ArrayList();
            for (int i = 0; i < count; i++)
            {
                bool isExist = false;
                // Linear scan of what has been collected so far, so the cost grows with selected
                // cells times distinct rows.
                foreach (object item in arrIndex)
                {
                    if ((int)item == dgr.SelectedCells[i].RowIndex)
                    {
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    arrIndex.Add(dgr.SelectedCells[i].RowIndex);
                }
            }
            return arrIndex;
        }
        #region Show va Close Popup
        /// <summary>
        /// Hosts the list view inside pp and shows it under ctl. pp must be created by the caller;
        /// each call adds another host item to it.
        /// </summary>
        public static void ShowPopup(ref ToolStripDropDownMELREZO pp, System.Windows.Forms.ListView m_lv, System.Windows.Forms.Control ctl, int SelectedIndex)
        {
            m_lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            System.Windows.Forms.ToolStripControlHost m_Panel = new System.Windows.Forms.ToolStripControlHost(m_lv);
            pp.Items.Add(m_Panel);
            int PopUpHeight = 0;
            int PopUpWidth = 0;
            foreach (System.Windows.Forms.ColumnHeader item in m_lv.Columns)
            {
                // Popup width is the sum of the column widths, so columns must be sized before the
                // call.
                PopUpWidth += item.Width;
            }
            PopUpHeight = 15;
            // Height fits up to 8 rows and then adds a vertical scrollbar; with 12 rows of 17 px
            // and columns of 100 and 80, the size is 180 plus the scrollbar width by 136. An empty
            // list gets a 15 px strip.
            if (m_lv.Items.Count > 8)
            {
                PopUpHeight = 8 * m_lv.Items[0].Bounds.Height;
                PopUpWidth = PopUpWidth + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            }
            else if (m_lv.Items.Count > 0)
            {
                PopUpHeight = m_lv.Items.Count * m_lv.Items[0].Bounds.Height;
            }

            m_Panel.Size = new System.Drawing.Size(PopUpWidth, PopUpHeight);

            // Placement is computed in ctl's client coordinates, which is what pp.Show(ctl, po)
            // expects.
            System.Drawing.Point po = GetPọint(ctl, m_Panel.Size);

            pp.Show(ctl, po);

            m_lv.Focus();
            // A valid SelectedIndex is focused, selected and scrolled into view; anything else
            // falls back to selecting the first item.
            if (SelectedIndex >= 0 && SelectedIndex < m_lv.Items.Count)
            {
                m_lv.Items[SelectedIndex].Focused = true;
                m_lv.Items[SelectedIndex].Selected = true;
                m_lv.Items[SelectedIndex].EnsureVisible();
                m_lv.Invalidate();
                m_lv.Refresh();
            }
            else
            {
                if (m_lv.Items.Count > 0)
                {
                    m_lv.Items[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// Only closes the popup; the list view and the host item stay in place.
        /// </summary>
        public static void ClosePopup(ToolStripDropDownMELREZO pp, ref IFS2008_ListView m_lv)
        {
            if (pp != null)
            {
                pp.Close();
            }
        }
        /// <summary>
        /// Anchors the popup at the bottom-left of the control's client area in screen coordinates,
        /// keeps it inside the screen's working area, then converts back to the control's client
        /// coordinates.
        /// </summary>
        private static System.Drawing.Point GetPọint(System.Windows.Forms.Control control, System.Drawing.Size sizePoPup)
        {
            // A null control raises ArgumentNullException naming "control".
            if (control == null)
            {
                string paramName = string.Empty;
                if (control == null)
                {
                    paramName = "control";
                }
                else
                {
                    paramName = "sizePoPup";
                }
                throw new ArgumentNullException(paramName);
            }
            System.Drawing.Rectangle clientRectangle = control.ClientRectangle;
            System.Drawing.Point point = control.PointToScreen(new System.Drawing.Point(clientRectangle.Left, clientRectangle.Top + clientRectangle.Height));
            System.Drawing.Rectangle workingArea = System.Windows.Forms.Screen.FromControl(control).WorkingArea;
            if (point.X + sizePoPup.Width > workingArea.Left + workingArea.Width)
            {
                // Slides the popup left so its right edge lines up with the working area's right
                // edge.
                point.X = workingArea.Left + workingArea.Width - sizePoPup.Width;
            }
            if (point.Y + sizePoPup.Height > workingArea.Top + workingArea.Height)
            {
                // Flips the popup above the control with a 6 px gap: bottom edge at Y 1000,
                // working bottom 1040, popup 196 and control 20 tall gives Y 778, so the popup
                // ends at 974, above the control's top at 980.
                point.Y -= sizePoPup.Height + clientRectangle.Height + 6;
            }
            point = control.PointToClient(point);
            return point;
        }
        #endregion

        /// <summary>
        /// Stores text in a three-level map of grid to column name to language. Missing levels are
        /// created and an existing value is overwritten.
        /// </summary>
        public static void AddValueToAll(string gridName, Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicAll, string language, string colNAME, string value)
        {
            // The language key is upper-cased and trimmed, so "vi " and "VI" reach the same entry;
            // the lookup methods below do the same.
            language = language.ToUpper().Trim();
            if (!dicAll.ContainsKey(gridName))
            {
                dicAll.Add(gridName, new Dictionary<string, Dictionary<string, string>>());
            }
            Dictionary<string, Dictionary<string, string>> dicGrid = dicAll[gridName];
            if (!dicGrid.ContainsKey(colNAME))
            {
                dicGrid.Add(colNAME, new Dictionary<string, string>());
            }
            Dictionary<string, string> dicColumn = dicGrid[colNAME];
            if (!dicColumn.ContainsKey(language))
            {
                dicColumn.Add(language, "");
            }
            dicColumn[language] = value;
        }
        /// <summary>
        /// Lookup that creates empty grid and column levels as a side effect, and falls back to the
        /// column name itself when no text exists for the language.
        /// </summary>
        public static string GetValueFormAll(string gridName, Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicAll, string language, string colNAME)
        {
            language = language.ToUpper().Trim();
            if (!dicAll.ContainsKey(gridName))
            {
                dicAll.Add(gridName, new Dictionary<string, Dictionary<string, string>>());
            }
            Dictionary<string, Dictionary<string, string>> dicGrid = dicAll[gridName];
            if (!dicGrid.ContainsKey(colNAME))
            {
                dicGrid.Add(colNAME, new Dictionary<string, string>());
            }
            Dictionary<string, string> dicColumn = dicGrid[colNAME];
            if (!dicColumn.ContainsKey(language))
            {
                return colNAME;
            }
            else
            {
                return dicColumn[language];
            }
        }
        /// <summary>
        /// Read-only check; true only when all three levels exist, even if the stored text is
        /// empty.
        /// </summary>
        public static bool CheckExitFormAll(string gridName, Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicAll, string language, string colNAME)
        {
            language = language.ToUpper().Trim();
            if (!dicAll.ContainsKey(gridName))
            {
                return false;
            }
            Dictionary<string, Dictionary<string, string>> dicGrid = dicAll[gridName];
            if (!dicGrid.ContainsKey(colNAME))
            {
                return false;
            }
            Dictionary<string, string> dicColumn = dicGrid[colNAME];
            if (!dicColumn.ContainsKey(language))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Chi cho phep nhap so
        /// </summary>
        /// <param name="e"></param>
        public static void onlyInputNumber(KeyPressEventArgs e)
        {
            // Convert.ToChar needs the culture's currency decimal separator to be exactly one
            // character, otherwise it throws FormatException.
            char decimalChar = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Chi cho phep nhap so va mot dau thap phan
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void onlyInputNumber2(object sender, KeyPressEventArgs e)
        {
            // Uses the currency separator, not the number separator, of the current culture.
            string decimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            char decimalChar = Convert.ToChar(decimalSeparator);
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // A non-digit passes only if it is the separator and the TextBox has none yet;
                // with ".", typing "." into "3.1" is rejected. sender must be a TextBox or the
                // cast throws.
                if (!(e.KeyChar.ToString() == decimalSeparator) || ((TextBox)sender).Text.IndexOf(decimalSeparator) != -1)
                {
                    e.Handled = true;
                }
            }
        }
        #region Cac chuc nang ve message
        /// <summary>
        /// Each message helper shows alert.showDialog with its own alertStyle.
        /// </summary>
        public static void msgError(string message, string title)
        {
            alert.showDialog(message, alertStyle.Error);
        }
        public static void msgWarning(string message, string title)
        {
            alert.showDialog(message, alertStyle.Warning);
        }
        public static void msgInfo(string message, string title)
        {
            alert.showDialog(message, alertStyle.Infomation);
        }
        public static bool msgQuestion(string message, string title)
        {
            bool result = false;
            // Only a Yes answer counts as true; every other result is false.
            if (DialogResult.Yes == alert.showDialog(message, alertStyle.Question))
            {
                result = true;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Finds a display name for a key value: reads the table's primary-key column from
        /// INFORMATION_SCHEMA, then selects one column from that table's row whose key equals
        /// value.
        /// </summary>
        public string TIMTEN(string tableName, string value)
        {
            CGetData cGD = new CGetData(frmParent.m_strCon);
            // Single quotes in the table name are doubled so it stays a valid string literal.
            string sqlGetKey = "select  \r\n                            \r\n                            INFORMATION_SCHEMA.key_column_usage.column_name\r\n                         FROM INFORMATION_SCHEMA.key_column_usage\r\n                         join INFORMATION_SCHEMA.table_constraints \r\n                         on  INFORMATION_SCHEMA.key_column_usage.CONSTRAINT_NAME = INFORMATION_SCHEMA.table_constraints.CONSTRAINT_NAME\r\n                         WHERE INFORMATION_SCHEMA.key_column_usage.table_name = '" + tableName.Replace("'", "''") + "'" + " AND INFORMATION_SCHEMA.table_constraints.CONSTRAINT_TYPE = 'PRIMARY KEY'";
            string keyColumn = cGD.GetDataAsString(sqlGetKey);
            string columnName = "";
            switch (frmParent.m_strLanguage.ToLower())
            {
                case "en":
                    columnName = "TERM";
                    break;
                case "vi":
                    // The display column is "TEN" plus the table name from its last underscore on,
                    // so a table "DM_KHO" uses "TEN_KHO". A name without '_' makes Substring(-1)
                    // throw ArgumentOutOfRangeException.
                    columnName = "TEN" + tableName.Substring(tableName.LastIndexOf('_'));
                    break;
                default:
                    columnName = "TEN" + tableName.Substring(tableName.LastIndexOf('_'));
                    break;
            }
            // Identifiers go inside double quotes with embedded double quotes doubled, and the
            // value becomes a string literal with single quotes doubled.
            sqlGetKey = "select \"" + columnName.Replace("\"", "\"\"") + "\" from \"" + tableName.Replace("\"", "\"\"") + "\"";
            sqlGetKey += " where \"" + keyColumn.Replace("\"", "\"\"") + "\" = '" + value.Replace("'", "''") + "'";
            return cGD.GetDataAsString(sqlGetKey);
        }
        /// <summary>
        /// Doc so thanh chu
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public string CHUYENSO(string number)
        {
            string doc = "";
            // Dichso.dichso fills doc through ref; its returned text is used only when doc comes
            // back empty, otherwise the fixed text "Lỗi" is returned.
            string str = Dichso.dichso(ref doc, number);
            if (doc.Length == 0)
            {
                return str;
            }
            else
            {
                return "Lỗi";
            }
        }
        /// <summary>
        /// Tach ngay, thang, nam
        /// </summary>
        /// <param name="strDate"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public string GETDATE(string strDate, string format)
        {
            string kq = "";
            string[] arrTemp;
            try
            {
                // Split does not throw on a non-null string, so only a null strDate reaches the
                // catch and its message.
                arrTemp = strDate.Split(new char[] { '/' });
            }
            catch
            {
                return "Sai định dạng ngày tháng";
            }
            // For "vi" and any unrecognised language, parts read day/month/year; "en" reads
            // month/day/year. Any format other than "dd" or "mm" returns the third part, and fewer
            // than three parts throws IndexOutOfRangeException.
            if (frmParent.m_strLanguage == "vi")
            {
                if (format.ToLower() == "dd")
                {
                    kq = arrTemp[0];
                }
                else if (format.ToLower() == "mm")
                {
                    kq = arrTemp[1];
                }
                else
                {
                    kq = arrTemp[2];
                }
            }
            else if (frmParent.m_strLanguage == "en")
            {
                if (format.ToLower() == "dd")
                {
                    kq = arrTemp[1];
                }
                else if (format.ToLower() == "mm")
                {
                    kq = arrTemp[0];
                }
                else
                {
                    kq = arrTemp[2];
                }
            }
            else
            {
                if (format.ToLower() == "dd")
                {
                    kq = arrTemp[0];
                }
                else if (format.ToLower() == "mm")
                {
                    kq = arrTemp[1];
                }
                else
                {
                    kq = arrTemp[2];
                }

            }
            // Single-character parts are padded, so a day part "7" comes back as "07".
            if (kq.Length == 1)
            {
                kq = "0" + kq;
            }
            return kq;
        }
        /// <summary>
        /// Tach ngay thang nam lay gia tri tu he thong
        /// </summary>
        /// <param name="format">dd:ngay,mm:thang,yy: nam</param>
        /// <returns></returns>
        public string GETDATENOW(string format)
        {
           
            string kq = "";
            // Case-insensitive; "mm" means month here, and every other value returns the year.
            switch (format.ToLower())
            {
                case "dd":
                    kq = DateTime.Now.Day.ToString();
                    break;
                case "mm":
                    kq = DateTime.Now.Month.ToString();
                    break;
                default://năm
                    kq = DateTime.Now.Year.ToString();
                    break;
            }
            if (kq.Length == 1)
            {
                kq = "0" + kq;
            }
            return kq;
        }
        /// <summary>
        /// Tra ve phan tu trong xau co phan cach (xauPhanCach)
        /// </summary>
        /// <param name="s"></param>
        /// <param name="xauPhanCach"></param>
        /// <param name="chiSo"> Vị trí của phần tử: 1,2, 3 ...</param>
        /// <returns></returns>
        public string CATXAU(string s, string xauPhanCach, string chiSo)
        {
            // Returns the one-based chiSo-th piece; "a;b;c" with ";" and "2" gives "b", and "4"
            // gives "" because only 3 pieces exist.
            if (s.Length == 0)
            {
                return "";
            }
            if (xauPhanCach.Length == 0)
            {
                return "";
            }
            if (xauPhanCach.Length > 1)
            {
                // Only the first character of the separator is used.
                xauPhanCach = xauPhanCach.Remove(1);
            }
            string[] m_Arr;
            m_Arr = s.Split(char.Parse(xauPhanCach));
            // chiSo must parse as an int; "0" passes this check but then indexes position -1 and
            // throws.
            if (m_Arr.Length < int.Parse(chiSo))
            {
                return "";
            }
            return m_Arr[int.Parse(chiSo) - 1];
        }
        /// <summary>
        /// Dat kytu ngan cach cac nhom 3 so
        /// </summary>
        /// <param name="number"></param>
        /// <param name="kyTu"></param>
        /// <returns></returns>
        public string THEMDAUVAOSO(string number, string kyTu)
        {
            if (number.Trim().Length == 0)
            {
                return "";
            }
            char[] m_DS1 = number.ToCharArray();
            string m_DS2 = "";
            int i = number.Length - 1;
            // Takes three characters per pass from the right end and puts kyTu in front of each
            // group; for "1234567" the passes build ",567" then ",234,567" and stop when i reaches
            // 0.
            for (; i > 0; i = i - 3)
            {
                for (int j = i; j > i - 3 && j >= 0; j--)
                {
                    m_DS2 = m_DS1[j].ToString() + m_DS2;
                }
                m_DS2 = kyTu + m_DS2;
            }
            // Any characters left, here "1", go in front, giving "1,234,567".
            if (i >= 0)
            {
                for (int j = i; j >= 0; j--)
                {
                    m_DS2 = m_DS1[j].ToString() + m_DS2;
                }
            }
            // A length that is a multiple of three leaves a leading separator; "123456" yields
            // ",123,456" and the first character is dropped to give "123,456".
            if (m_DS2.Substring(0, 1) == kyTu)
            {
                m_DS2 = m_DS2.Substring(1);
            }
            return m_DS2;
        }
        /// <summary>
        ///  Dat dau cach cho so
        /// </summary>
        /// <param name="number"></param>
        public string THEMDAUPHAYVAOSO(string number)
        {
            return THEMDAUVAOSO(number, ",");
        }

        /// <summary>
        /// Replaces headers from the vi or en table on frmParent, keyed by column Name; empty
        /// entries are skipped, and any other language leaves headers unchanged.
        /// </summary>
        public static void setDgrHeader(WELTADOR2008_DataGridView dgr)
        {
            try
            {
                if (frmParent.m_strLanguage == "vi")
                {
                    for (int i = 0; i < dgr.Columns.Count; i++)
                    {
                        
                        if (frmParent.m_htHeaderDgr_vi.ContainsKey(dgr.Columns[i].Name) && frmParent.m_htHeaderDgr_vi[dgr.Columns[i].Name].ToString() != "")
                        {
                            dgr.Columns[i].HeaderText = frmParent.m_htHeaderDgr_vi[dgr.Columns[i].Name].ToString();
                        }
                        // Image columns have their Name cleared after the header lookup, so later
                        // lookups by that name no longer find them.
                        if (dgr.Columns[i].GetType() == typeof(DataGridViewImageColumn))
                        {
                            dgr.Columns[i].Name = "";
                        }
                    }
                }
                else if (frmParent.m_strLanguage == "en")
                {
                    for (int i = 0; i < dgr.Columns.Count; i++)
                    {
                        if (frmParent.m_htHeaderDgr_en.ContainsKey(dgr.Columns[i].Name) && frmParent.m_htHeaderDgr_en[dgr.Columns[i].Name].ToString() != "")
                        {
                            dgr.Columns[i].HeaderText = frmParent.m_htHeaderDgr_en[dgr.Columns[i].Name].ToString();
                        }
                        if (dgr.Columns[i].GetType() == typeof(DataGridViewImageColumn))
                        {
                            dgr.Columns[i].Name = "";
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }

        }
        public static string DisplayFormatNumberic(string strInput)
        {
            // Turns a "." decimal point into the app's decimal character, then formats the result.
            strInput = strInput.Replace(".", frmParent.m_strDecimal);
            return NumberFormat(strInput);
        }
        /// <summary>
        /// Ham nay dung de bo dau ' vi pham su dung dau ' trong string se xai cau sql bij sai
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static string replace(string strInput)
        {
            return strInput.Replace("'", "''").Replace("\\", "\\\\");
        }
        public static string revertFormatNumberic(string strInput)
        {
            // Reverses the display format: "1,234.5" with "," grouping and "." decimal becomes
            // "1234.5". Group characters are removed before the decimal character is changed.
            strInput = strInput.Trim();
            strInput = strInput.Replace(frmParent.m_strSepaNumber, "");
            strInput = strInput.Replace(frmParent.m_strDecimal, ".");
            return strInput;
        }
        #region HienThiSoTheoNumberType
        /// <summary>
        /// Chuyen so ve dang 123,456,789.099
        /// </summary>
        /// <param name="numberInput"></param>
        /// <returns></returns>
        public static string NumberFormat(string numberInput)
        {
            //If Number type is Vietnam, we allow user input ',' and '.' as a decimal number 
            string m_strSepaNumber = frmParent.m_strSepaNumber;
            // Group and decimal characters come from frmParent; _formatDevimal keeps the original
            // decimal character even if the group character is swapped below.
            string m_strDecimal = frmParent.m_strDecimal;
            string _formatDevimal = frmParent.m_strDecimal;
            //Put number in converter format
            numberInput = numberInput.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, m_strDecimal);
            // Input is first normalised so the current culture's decimal separator becomes the
            // app's decimal character.
            string orgin = numberInput;
            string strResult = "";
            if (orgin.Equals(""))
            {
                return "";
            }
            if (orgin.IndexOf(_formatDevimal) == 0)
            {
                orgin = "0" + orgin;
            }
            // Single characters come back untouched, so "5" returns "5".
            if (orgin.Length == 1) return orgin;
            // Leading group characters and trailing decimal characters are stripped, so "5."
            // becomes "5".
            orgin = orgin.TrimStart(Convert.ToChar(m_strSepaNumber));
            orgin = orgin.TrimEnd(Convert.ToChar(m_strDecimal));


            //Save for system change number type during runtime
            if (m_strDecimal.Equals(m_strSepaNumber))
            {
                if (m_strDecimal.Equals("."))
                {
                    m_strSepaNumber = ",";
                }
                else
                {
                    m_strSepaNumber = ".";
                }
            }
            //Incase input value has no deciaml value
            //Replace the format value
            if (orgin.IndexOf(m_strDecimal) == -1)
            {
                // Integer input is regrouped through "{0:0,0}", which always yields at least two
                // digits: 5 becomes "05" and 0 becomes "00".
                if (orgin.IndexOf(m_strSepaNumber) == -1)
                {
                    strResult = string.Format("{0:0,0}", Convert.ToDecimal(orgin)).Replace(",", m_strSepaNumber);
                }
                else
                {
                    orgin = orgin.Replace(m_strSepaNumber, "");
                    strResult = string.Format("{0:0,0}", Convert.ToDecimal(orgin)).Replace(",", m_strSepaNumber);
                }
            }
            //Format Number: 20555.123
            if (orgin.IndexOf(m_strDecimal) != -1 && orgin.Split(Convert.ToChar(m_strDecimal))[0].IndexOf(m_strSepaNumber) == -1)
            {
                strResult = string.Format("{0:0,0}", Convert.ToDecimal(orgin.Split(Convert.ToChar(m_strDecimal))[0])).Replace(",", m_strSepaNumber) + m_strDecimal + orgin.Split(Convert.ToChar(m_strDecimal))[1];
            }
            //Format Number: 20,555.123
            if (orgin.IndexOf(m_strDecimal) != -1 && orgin.Split(Convert.ToChar(m_strDecimal))[0].IndexOf(m_strSepaNumber) != -1)
            {
                string strTemp = orgin.Split(Convert.ToChar(m_strDecimal))[0].Replace(m_strSepaNumber, "");
                strResult = string.Format("{0:0,0}", Convert.ToDecimal(strTemp)).Replace(",", m_strSepaNumber.ToString()) + m_strDecimal + orgin.Split(Convert.ToChar(m_strDecimal))[1];
            }
            // "{0:0,0}" turns a zero integer part into "00": "0.5" gives "00.5" here, and this
            // branch makes it "0.5".
            if (strResult.Substring(0, 2).Equals("00"))
            {
                strResult = strResult.TrimStart('0');
                strResult = "0" + strResult;
            }
            else
            {
                if (strResult.Substring(0, 2).Equals(m_strSepaNumber) && strResult.Substring(0, 2).Equals(_formatDevimal))
                {
                    if (strResult.Contains(_formatDevimal))
                    {
                        if (strResult.Split(Convert.ToChar(_formatDevimal))[1].Replace("0", "").Length == 0)
                        {
                            strResult = strResult.Split(Convert.ToChar(_formatDevimal))[0];
                        }
                    }
                    else
                    {
                        if (strResult.Contains(".") && strResult.Split(Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
                        {
                            strResult = strResult.Split(Convert.ToChar('.'))[0];
                        }
                    }
                    return strResult;
                }
                else
                {
                    // Removes the padding zero of "{0:0,0}", so "05" becomes "5".
                    strResult = strResult.TrimStart('0');

                    if (strResult.Contains(m_strDecimal))
                    {
                        // A fraction made only of zeros is dropped: "1,234.00" becomes "1,234",
                        // while "1,234.50" is kept.
                        if (strResult.Split(Convert.ToChar(m_strDecimal))[1].Replace("0", "").Length == 0)
                        {
                            strResult = strResult.Split(Convert.ToChar(m_strDecimal))[0];
                        }
                    }
                    else
                    {
                        if (strResult.Contains(".") && strResult.Split(Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
                        {
                            strResult = strResult.Split(Convert.ToChar('.'))[0];
                        }
                    }
                    return strResult;
                }
            }

            // Only the "00" branch reaches this point; it applies the same all-zero fraction rule,
            // so "0.00" ends as "0".
            if (strResult.Contains(_formatDevimal))
            {
                if (strResult.Split(Convert.ToChar(_formatDevimal))[1].Replace("0", "").Length == 0)
                {
                    strResult = strResult.Split(Convert.ToChar(_formatDevimal))[0];
                }
            }
            else
            {
                if (strResult.Contains(".") && strResult.Split(Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
                {
                    strResult = strResult.Split(Convert.ToChar('.'))[0];
                }
            }
            return strResult;
        }
        #endregion
        /// <summary>
        /// Remove phan chia 1,000
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static string removeSepaNumber(string strInput)
        {
            // Prepares text for parsing with the current culture: app group characters removed,
            // app decimal made the culture's decimal, "-" made the culture's negative sign.
            strInput = strInput.Trim();
            strInput = strInput.Replace(frmParent.m_strSepaNumber, "");
            strInput = strInput.Replace(frmParent.m_strDecimal, System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            strInput = strInput.Replace("-", System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign);
           
            return strInput;
        }
        /// <summary>
        /// Remove phan chia 1,000
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static string removeSepaNumberDefault(string strInput)
        {
            // Same preparation, but assuming fixed "," grouping and "." decimal instead of the app
            // settings.
            strInput = strInput.Trim();
            strInput = strInput.Replace(",", "");
            strInput = strInput.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            strInput = strInput.Replace("-", System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign);
            
            return strInput;
        }
        /// <summary>
        /// Regroups a digit string into m_iNumGroup-sized chunks from the right, with the app
        /// separator when _isSerpare is set. m_iNumGroup must be positive; 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static string CutString(string Src, int m_iNumGroup, bool _isSerpare)
        {
            string m_Sepa = frmParent.m_strSepaNumber;

            if (m_Sepa != "")
                Src = Src.Replace(m_Sepa, "");
            // Runs of leading zeros shrink until one is left: "00012" becomes "012".
            while (Src.StartsWith("00"))
                Src = Src.Substring(1);

            if (Src.Length < m_iNumGroup)
                return Src;

            // "1234567" with groups of 3 gives two full chunks "234" and "567" and a leading
            // remainder "1".
            string[] arTemp = new string[Src.Length / m_iNumGroup];
            int i_Length = Src.Length % m_iNumGroup;
            string strFirst = Src.Substring(0, i_Length);
            Src = Src.Substring(i_Length);

            for (int i = 0; i < arTemp.Length; i++)
            {
                arTemp[i] = Src.Substring(0, m_iNumGroup);
                Src = Src.Substring(m_iNumGroup);
            }

            Src = "";

            for (int i = 0; i < arTemp.Length; i++)
            {
                if (_isSerpare)
                    Src = Src + arTemp[i].ToString() + m_Sepa;
                else
                    Src += arTemp[i].ToString();
            }
            // Drops the trailing separator added after the last chunk; with an empty separator,
            // EndsWith("") is true but nothing is removed.
            if (Src.EndsWith(m_Sepa))
                Src = Src.Substring(0, Src.Length - m_Sepa.Length);

            // Remainder goes in front: "1" plus "234,567" gives "1,234,567".
            if (!strFirst.Equals(""))
                Src = Src.Equals("") ? strFirst : strFirst + (_isSerpare ? m_Sepa : "") + Src;

            // A result longer than one character loses a single leading "0".
            if (Src.Length > 1 && Src.StartsWith("0"))
                Src = Src.Substring(1);

            return Src;
        }

        /// <summary>
        /// Formats a decimal as grouped integer digits plus fraction; 1234.5 with groups of 3 gives
        /// "1,234.5" when the app decimal is ".", and -1234.5 gives "-1,234.5".
        /// </summary>
        public static string PhanTachSo(decimal Number, int m_iNumGroup, bool _isSerpare)
        {
            string _sepaDecimal =  System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator; 
            string _sepaSo =System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator; 
            string decimalSepaCustom = frmParent.m_strDecimal; 
            bool isNegative = Number < 0;

            long nSource1 = 0;

            try
            {
                // Values outside the long range throw on this cast; the user is alerted and "0" is
                // returned.
                nSource1 = (long)Number;
            }
            catch
            {
                alert.showDialog("Số quá lớn !", alertStyle.Error);
                return "0";
            }

            // For negative input the fraction is negative (-1234.5 leaves -0.5), hence the sign
            // flip below.
            decimal nSource2 = Number - nSource1;

            // The fraction passes through float, so only about seven significant digits survive.
            float f_nPhanLe = (float)nSource2;
            if (f_nPhanLe < 0)
                f_nPhanLe = -f_nPhanLe;

            string _sPhanLe = "";
            // 
            if (nSource1 < 0)
                nSource1 = -nSource1;

            string sSource1 = nSource1.ToString();

            // Fractions under 0.0001 become 0, whose text "0" turns into "" below, so whole
            // numbers get no decimal part.
            if (f_nPhanLe < 0.0001)
                f_nPhanLe = 0;
            _sPhanLe = f_nPhanLe.ToString().Replace(_sepaDecimal, decimalSepaCustom);
            // Drops the leading "0" of "0.5", leaving ".5" with the app decimal character.
            _sPhanLe = _sPhanLe.Substring(1);

            string sDisplay = sSource1;

            if (sDisplay.Trim().Length == 0)
            {
                return "0";
            }

            if (_isSerpare)
            {
                sDisplay = sDisplay.Replace(_sepaSo, "");
            }

            // Integer digits are grouped by threes; the sign is put back in front afterwards.
            sDisplay = CutString(sDisplay, 3, _isSerpare);

            if (isNegative)
                return "-" + sDisplay + _sPhanLe;
            else
                return sDisplay + _sPhanLe;
        }

        /// <summary>
        /// LAm rong tat ca cac file trong thu muc
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="isDelAllFileInChildDir"></param>
        /// <param name="FileFillter"></param>
        /// <param name="ExtenSion"></param>
        /// <param name="DateTaoRaTuNgayTroVeTruoc"></param>
        public static void EmptyFileInFolder(string Path, bool isDelAllFileInChildDir, ArrayList FileFillter, string ExtenSion, DateTime DateTaoRaTuNgayTroVeTruoc)
        {


            // A missing directory is ignored without error.
            if (System.IO.Directory.Exists(Path) == true)
            {
                CUtil.EmptyFileInFolder(new System.IO.DirectoryInfo(Path), isDelAllFileInChildDir, FileFillter, ExtenSion, DateTaoRaTuNgayTroVeTruoc);
            }
        }
        /// <summary>
        /// LAm rong tat ca cac file trong thu muc
        /// </summary>
        /// <param name="Dir"></param>
        /// <param name="isDelAllFileInChildDir"></param>
        /// <param name="FileFillter"></param>
        /// <param name="ExtenSion"></param>
        /// <param name="DateTaoRaTuNgayTroVeTruoc"></param>
        public static void EmptyFileInFolder(System.IO.DirectoryInfo Dir, bool isDelAllFileInChildDir, ArrayList FileFillter, string ExtenSion, DateTime DateTaoRaTuNgayTroVeTruoc)
        {
            System.IO.FileInfo[] rgFiles;
            // A non-blank extension narrows the listing to "*.ext"; otherwise every file in the
            // folder is considered.
            if (ExtenSion != null && ExtenSion.Trim() != "")
                rgFiles = Dir.GetFiles("*." + ExtenSion);
            else
                rgFiles = Dir.GetFiles();

            for (int i = 0; i < rgFiles.Length; i++)
            {
                if (FileFillter != null && FileFillter.Count > 0)
                {
                    foreach (object _obj in FileFillter)
                    {
                        // A file goes when its name contains any non-blank filter entry and its
                        // LastAccessTime is before the cutoff; the cutoff is compared with access
                        // time, not creation time.
                        if (_obj != null && _obj.ToString().Trim() != "" && rgFiles[i].Name.Contains(_obj.ToString().Trim()) && rgFiles[i].LastAccessTime < DateTaoRaTuNgayTroVeTruoc)
                        {
                            // A file matching several entries is deleted more than once;
                            // DeleteFile swallows any error.
                            DeleteFile(rgFiles[i]);
                        }
                    }
                }
                else
                {
                    // Without filters, every listed file last accessed before the cutoff is
                    // deleted.
                    if (rgFiles[i].LastAccessTime < DateTaoRaTuNgayTroVeTruoc)
                        DeleteFile(rgFiles[i]);
                }
            }
            // Subfolders are cleaned recursively; a subfolder with no files left directly in it is
            // then deleted, and a failure (for example when it still holds folders) is ignored.
            if (isDelAllFileInChildDir == true)
            {
                System.IO.DirectoryInfo[] arrDir = Dir.GetDirectories();
                for (int i = 0; i < arrDir.Length; i++)
                {
                    CUtil.EmptyFileInFolder(arrDir[i], isDelAllFileInChildDir, FileFillter, ExtenSion, DateTaoRaTuNgayTroVeTruoc);
                    if (arrDir[i].GetFiles().Length == 0)
                    {
                        try
                        {
                            arrDir[i].Delete();
                        }
                        catch { }
                    }

                }
            }
        }

        /// <summary>
        /// Errors such as locked or read-only files are swallowed so cleanup goes on with the next
        /// file.
        /// </summary>
        private static void DeleteFile(System.IO.FileInfo File)
        {
            try
            {
                File.Delete();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Cat chuoi theo do rong hien thi va them " ..." vao cuoi
        /// </summary>
        /// <param name="str"></param>
        /// <param name="fnt"></param>
        /// <param name="length"></param>
        public static string subString(string str, Font fnt, int length)
        {
            string temp = "";
            for (int i = 0; i < str.Length; i++)
            {
                // Width is checked before each character is added, so the prefix can end one
                // character past the limit.
                if (TextRenderer.MeasureText(temp, fnt).Width >= length)
                {
                    break;
                }
                else
                {
                    temp += str.Substring(i, 1);
                }
            }
            temp += " ...";
            return temp;
        }
    }
}
