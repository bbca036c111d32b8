/*
 * Moves tabular data between spreadsheet files and a DataSet of string-typed DataTables, one per
 * sheet. Reading goes either through a hidden Excel instance (loadExcelFile, then setCurrentSheet
 * or loadAllDataOnExcelFile copy each cell's displayed text) or through a line-based parser for
 * the XML spreadsheet text that saveDataToExcel writes. The find and getValue readers then work on
 * the table named arrlstSheetName[_intCurrentSheet], so a sheet must be loaded and chosen first.
 * Writing either builds XML in strbuild or fills cells of an Excel workbook. flush releases the
 * COM objects and clears state, then close kills an EXCEL process.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Collections;

namespace TelbeLio
{
    /// <summary>
    /// One instance holds at most one Excel application, one workbook and one current sheet at a
    /// time. loadExcelFile assigns new references over any earlier ones, and flush is the only
    /// method that calls ReleaseComObject on them.
    /// </summary>
    public class clsExcel2
    {
        /// <summary>
        /// Reset just before each Excel application is created. killProcess uses it as a lower
        /// bound and picks an EXCEL process whose start time is later than this moment.
        /// </summary>
        private DateTime timeAppStarted = DateTime.Now;
        /// <summary>
        /// Path of the file last given to loadExcelFile. The XML parser reads this path, and the
        /// lazy reloads in getArrlstSheetName and setCurrentSheet reopen it. Because the field is
        /// public, a caller can set it on an instance built with the parameterless constructor and
        /// then call loadDataOnExcelFile without first starting Excel.
        /// </summary>
        public string strFilePath = "";
        /// <summary>
        /// Holds the XML text while a save runs. saveDataToExcel replaces it with a new builder on
        /// every call, and the append methods write into it, so they work only inside that call.
        /// </summary>
        private StringBuilder strbuild;

        private Microsoft.Office.Interop.Excel.Application excelApp;
        private Microsoft.Office.Interop.Excel.Workbook excelWorkBook;
        private Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet;
        /// <summary>
        /// Last cell range touched by a loader or writer. Each cell reuses this field, so flush
        /// releases only the most recent range.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range excelRange;

        /// <summary>
        /// One DataTable per loaded sheet. The Excel path names each table after its sheet; the XML
        /// path uses the ss:Name attribute, or Table_n when that is empty. It is created lazily on
        /// first load, and every column holds strings.
        /// </summary>
        public DataSet dsExcelWorkBook;

        /// <summary>
        /// Sheet names in workbook order, each name listed once. _intCurrentSheet indexes into this
        /// list, and the readers use the name found there to pick the table in dsExcelWorkBook. The
        /// list stays null until a load fills it.
        /// </summary>
        public ArrayList arrlstSheetName;

        /// <summary>
        /// When true, the writer turns DBNull into a null marker cell and the XML reader turns a
        /// cell whose trimmed text equals that marker back into DBNull. When false, DBNull is
        /// written as an empty cell and the marker is read back as plain text.
        /// </summary>
        private bool _booIsAllowNullValue = false;
        public bool booIsAllowNullValue
        {
            get
            {
                return _booIsAllowNullValue;
            }
            set
            {
                _booIsAllowNullValue = value;
            }
        }

        //Current Status----------------------
        private int _intCurrentSheet = 0;
        /// <summary>
        /// Name of the current sheet. It is set together with _intCurrentSheet and is not read by
        /// any method here.
        /// </summary>
        private string _strCurrentSheet = "";
        public string strCurrentSheet
        {
            get
            {
                return _strCurrentSheet;
            }
        }
        /// <summary>
        /// Position in arrlstSheetName, not in the Excel workbook. setCurrentSheet with a name that
        /// is not in the list stores -1 here. After that, every reader throws while looking the
        /// sheet up and returns its failure value.
        /// </summary>
        public int intCurrentSheet
        {
            get
            {
                return _intCurrentSheet;
            }
        }

        /// <summary>
        /// Zero-based row in the current table. The find methods leave it at the matching row, or
        /// at Rows.Count when nothing matches, and getValue(int, int) adds its offset to it.
        /// </summary>
        private int _intCurrentRowIndex = 0;
        public int intCurrentRowIndex
        {
            get
            {
                return _intCurrentRowIndex;
            }
            set
            {
                _intCurrentRowIndex = value;
            }
        }

        /// <summary>
        /// Zero-based column in the current table. It is set by the find methods as they scan and
        /// is used as the base column by getValue(int, int).
        /// </summary>
        private int _intCurrentColIndex = 0;
        public int intCurrentColIndex
        {
            get
            {
                return _intCurrentColIndex;
            }
            set
            {
                _intCurrentColIndex = value;
            }
        }
        //----------------------Current Status

        public clsExcel2() { }
        /// <summary>
        /// Opens the file at once. A failure is only reported through the exception handler, so the
        /// object still exists with a null workbook, and later calls try to reopen strFilePath.
        /// </summary>
        public clsExcel2(string strFilePath)
        {
            loadExcelFile(strFilePath);
        }

        /// <summary>
        /// Turns a 1-based column number into one or two letters. Traces: 1 gives "A", 26 gives
        /// "Z", 27 gives "AA", 52 gives "AZ" and 702 gives "ZZ".
        /// </summary>
        private string ColName(int intColIndex)
        {
            string result = "";
            int Quan, L;

            // Quan is the character code of the first letter; 64 or below means there is no first
            // letter. For an exact multiple of 26 the last letter is Z, so the first letter steps
            // back by one: 52 gives 63+2=65, "A".
            Quan = (intColIndex % 26 == 0) ? (63 + intColIndex / 26) : (64 + intColIndex / 26);

            if (Quan > 64)
            {
                result += Convert.ToChar(Quan);
            }

            // A remainder of 0 gives 64, which is not a letter, so "Z" is used instead.
            L = 64 + intColIndex % 26;

            if (L > 64)
            {
                result += Convert.ToChar(L);
            }
            else
            {
                result += "Z";
            }

            return result;
        }

        /// <summary>
        /// Starts a hidden Excel application, opens the workbook and fills arrlstSheetName. No cell
        /// data is read here; setCurrentSheet or loadAllDataOnExcelFile does that. Any failure is
        /// passed to IFS.ExceptionHandler.Process and the method returns false.
        /// </summary>
        public bool loadExcelFile(string strFilePath)
        {
            try
            {
                this.strFilePath = strFilePath;
                Object oMissing = System.Reflection.Missing.Value;

                // Taken right before Excel starts, so the new EXCEL process has a later start time
                // and killProcess can find it.
                timeAppStarted = DateTime.Now;

                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;

                // Only the file name is given; every other Open argument is passed as Missing so
                // Excel uses its defaults.
                excelWorkBook = excelApp.Workbooks.Open(strFilePath, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                // The list is filled only while it is null. After another file is loaded without
                // flush, the list still holds the earlier file's names.
                getArrlstSheetName();

                return true;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        /// <summary>
        /// Fills arrlstSheetName from the open workbook in sheet order. Errors are reported and
        /// leave the list as far as it got.
        /// </summary>
        private void getArrlstSheetName()
        {
            try
            {
                if (arrlstSheetName == null)
                {
                    arrlstSheetName = new ArrayList();

                    // The nested loadExcelFile call runs this method again. The list is already
                    // non-null by then, so only this outer call fills it.
                    if (excelWorkBook==null)
                        loadExcelFile(strFilePath);

                    foreach (Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet in excelWorkBook.Sheets)
                    {
                        // Repeated names are skipped, so positions in the list stay unique.
                        if (!arrlstSheetName.Contains(excelWorkSheet.Name))
                            arrlstSheetName.Add(excelWorkSheet.Name);
                    }
                }
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
            }
        }

        /// <summary>
        /// The first sheet row becomes the column names.
        /// </summary>
        public bool setCurrentSheet(string strSheetName)
        {
            return setCurrentSheet(strSheetName, true);
        }

        /// <summary>
        /// Selects a sheet by name and loads its cells into dsExcelWorkBook the first time it is
        /// chosen.
        /// </summary>
        public bool setCurrentSheet(string strSheetName, bool booUseStartRowForColsName)
        {
            try
            {
                if (excelWorkBook == null)
                    loadExcelFile(strFilePath);

                // IndexOf returns -1 for an unknown name. The Worksheets lookup on the next lines
                // then throws, so the method returns false with the index left at -1.
                _intCurrentSheet = arrlstSheetName.IndexOf(strSheetName);
                _strCurrentSheet = strSheetName;
                excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.Worksheets[strSheetName];

                if (dsExcelWorkBook == null)
                    dsExcelWorkBook = new DataSet();

                // loadDataOnSheet skips a sheet that already has a table, so switching back is
                // cheap, but a different booUseStartRowForColsName then has no effect.
                return loadDataOnSheet(excelWorkSheet, booUseStartRowForColsName);
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        public bool setCurrentSheet(int intSheetIndex)
        {
            return setCurrentSheet(intSheetIndex, true);
        }

        /// <summary>
        /// Selects a sheet by zero-based position in arrlstSheetName and loads it like the name
        /// overload.
        /// </summary>
        public bool setCurrentSheet(int intSheetIndex, bool booUseStartRowForColsName)
        {
            try
            {
                if (excelWorkBook == null)
                    loadExcelFile(strFilePath);

                _intCurrentSheet = intSheetIndex;
                _strCurrentSheet = arrlstSheetName[_intCurrentSheet].ToString();
                // The Excel Worksheets collection is 1-based. Position 0 therefore reads
                // Worksheets[1].
                excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.Worksheets[intSheetIndex + 1];

                if (dsExcelWorkBook == null)
                    dsExcelWorkBook = new DataSet();

                return loadDataOnSheet(excelWorkSheet, booUseStartRowForColsName);
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        /// <summary>
        /// Copies the used range of one sheet into a new string DataTable named after the sheet.
        /// Each value is the cell's Text, the formatted display text rather than the raw value.
        /// Cells are read from row 1, column 1 up to the used range's row and column counts.
        /// </summary>
        private bool loadDataOnSheet(Microsoft.Office.Interop.Excel.Worksheet workSheet, bool booUseStartRowForColsName)
        {
            try
            {
                // A sheet already in the DataSet is not read again, and true is returned.
                if (!dsExcelWorkBook.Tables.Contains(workSheet.Name))
                {
                    DataTable tst = new DataTable(workSheet.Name);

                    int count = workSheet.UsedRange.Cells.Columns.Count, rows = workSheet.UsedRange.Cells.Rows.Count;

                    int intStartRow = 1;

                    //Copy structure of excel to table
                    if (!booUseStartRowForColsName)
                    {
                        // Without a header row, columns are named A, B, C and so on by ColName,
                        // and row 1 becomes the first data row.
                        for (int i = 1; i <= count; i++)
                            tst.Columns.Add(ColName(i), System.Type.GetType("System.String"));
                    }
                    else
                    {
                        for (int i = 1; i <= count; i++)
                        {
                            // Row 1 supplies the column names.
                            excelRange = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[intStartRow, i];
                            string strColName = excelRange.Text.ToString();

                            // A blank header cell falls back to the letter name. Two header cells
                            // with the same text make Columns.Add throw a DuplicateNameException,
                            // so the method returns false and no table is added.
                            if (strColName.Equals(""))
                                strColName = ColName(i);

                            tst.Columns.Add(strColName, System.Type.GetType("System.String"));
                        }
                        // Data then starts at sheet row 2.
                        intStartRow += 1;
                    }

                    //Copy data to table
                    for (int i = intStartRow; i <= rows; i++)
                    {
                        DataRow dr = tst.NewRow();
                        for (int j = 1; j <= count; j++)
                        {
                            excelRange = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[i, j];
                            // The Excel cell index is 1-based and the DataRow index is 0-based,
                            // hence j - 1.
                            dr[j - 1] = excelRange.Text.ToString();
                        }
                        tst.Rows.Add(dr);
                    }

                    // The table joins the DataSet only after all its rows are copied, so a failure
                    // part-way leaves no table for that sheet.
                    dsExcelWorkBook.Tables.Add(tst);
                }
                return true;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        /// <summary>
        /// Opens the file and loads every sheet with letter column names, so each sheet's first row
        /// stays a data row. The current sheet is not changed. A failure inside loadDataOnSheet is
        /// reported there but does not change the result returned here.
        /// </summary>
        public bool loadAllDataOnExcelFile(string strFilePath)
        {
            try
            {
                this.loadExcelFile(strFilePath);

                if (dsExcelWorkBook == null)
                    dsExcelWorkBook = new DataSet();

                foreach (Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet in excelWorkBook.Sheets)
                {
                    loadDataOnSheet(excelWorkSheet, false);
                }
                return true;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        /// <summary>
        /// Returns the trimmed text between the first occurrence of strStart and the next double
        /// quote after it. Example: with strStart ss:Name=" the line &lt;Worksheet
        /// ss:Name="Data"&gt; gives "Data".
        /// </summary>
        private string getString(string strInput, string strStart, string strEnd)
        {
            string strResult = "";

            try
            {
                int start = strInput.IndexOf(strStart) + strStart.Length;
                if (start == -1)
                    return "";

                int stop = strInput.IndexOf("\"", start);
                int length = stop - start;

                if (stop == -1 || length == -1)
                    return "";

                strResult = strInput.Substring(start, length);
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                strResult = "";
            }

            return strResult.Trim();
        }

        /// <summary>
        /// Extracts a cell value from one line of cell markup: first the text before the first
        /// "&lt;/", then the part of that after its last "&gt;". Example: &lt;Cell
        /// ss:StyleID="s3"&gt;&lt;Data ss:Type="String"&gt;a&amp;lt;b&lt;/Data&gt;... gives
        /// a&amp;lt;b, decoded to a&lt;b. An empty Data element gives "". Values come back trimmed,
        /// so leading and trailing spaces do not survive a round trip.
        /// </summary>
        private string getValueOnCell(string strInput)
        {
            string strResult = "";

            try
            {
                int intIndex = strInput.IndexOf("</");

                if (intIndex == -1)
                    return "";
                else
                    strResult = strInput.Substring(0, intIndex);

                intIndex = strResult.LastIndexOf(">");

                if (intIndex == -1)
                    return "";
                else
                    strResult = strResult.Substring(intIndex + 1, strResult.Length - intIndex - 1);

                strResult = strResult.Replace("&lt;", "<");
                strResult = strResult.Replace("&gt;", ">");
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                strResult = "";
            }

            return strResult.Trim();
        }

        /// <summary>
        /// Tries the XML parser first. If it fails, for example because the file is not XML or has
        /// no sheet of that name, it falls back to Excel through setCurrentSheet, which opens
        /// strFilePath when no workbook is open.
        /// </summary>
        public bool loadDataOnExcelFile(string strSheetName)
        {
            bool booResult = loadDataOnExcelFile(strSheetName, -1);

            if (!booResult)
                booResult = this.setCurrentSheet(strSheetName);

            return booResult;
        }

        /// <summary>
        /// Same as the name overload, with a zero-based sheet position.
        /// </summary>
        public bool loadDataOnExcelFile(int intSheetIndex)
        {
            bool booResult = loadDataOnExcelFile(null, intSheetIndex);

            if (!booResult)
                booResult = this.setCurrentSheet(intSheetIndex);

            return booResult;
        }

        /// <summary>
        /// Parses the XML spreadsheet text at strFilePath line by line. With strSheetName null and
        /// intSheetIndex -1 it loads every sheet; otherwise it loads only the sheet that matches
        /// and stops after it. Each element is expected to start a line, as saveDataToExcel writes
        /// them. Each sheet's first row gives the column names, and later rows become string
        /// DataRows.
        /// </summary>
        private bool loadDataOnExcelFile(string strSheetName, int intSheetIndex)
        {
            bool booResult = true;

            // A missing file returns false, so the public wrappers fall back to the Excel path.
            if (File.Exists(strFilePath))
            {
                StreamReader reader = new StreamReader(strFilePath);

                try
                {
                    string strLine = "";
                    int worksheetIndex = 0, colIndex = 0;
                    string strCellInput = "";
                    bool booIsCallLoadAll = false, booAddWorkSheetTable = false;
                    // The first line that is not a <Worksheet line decides the format. A line
                    // starting with <?xml, or an empty line, ends the check; any other text means
                    // the file is not XML. The files written by saveDataToExcel begin with an
                    // empty line, so that line ends the check.
                    bool booIsConsiderShowhowtocreateXMLheaderOpenMessageBox = true;
                    // Placeholders only. A new table is made at each selected <Worksheet line and
                    // a new row at each data <Row line.
                    DataTable tableWorkSheet = new DataTable();
                    DataRow newRow = tableWorkSheet.NewRow();

                    // In load-all mode processing is on from the start. In targeted mode it stays
                    // off until the wanted <Worksheet line is reached, so rows of earlier sheets
                    // are ignored.
                    if (strSheetName == null && intSheetIndex == -1)
                        booResult = true;
                    else
                        booResult = false;

                    while ((strLine = reader.ReadLine()) != null)
                    {
                        strLine = strLine.Trim();
                        //-----------------------------New Worksheet----------------------------
                        if (strLine.StartsWith("<Worksheet") && !strLine.StartsWith("<WorksheetOptions"))
                        {
                            // The first row of each sheet is the header. Its cells become column
                            // names until the first </Row switches this flag on.
                            booAddWorkSheetTable = false;
                            string strWorksheetName = getString(strLine, "ss:Name=\"", "\"");

                            //Chech which worksheet will be loaded
                            if (!booResult)
                            {
                                // worksheetIndex counts every <Worksheet line seen, from 0,
                                // whether it matched or not. intSheetIndex 1 therefore selects the
                                // second sheet in the file.
                                if (intSheetIndex != -1 && intSheetIndex == worksheetIndex)
                                    booResult = true;
                                else if (strSheetName != null && strSheetName.Equals(strWorksheetName))
                                    booResult = true;
                            }

                            if (booResult)
                            {
                                // An unnamed sheet gets its zero-based file position, so an
                                // unnamed third sheet becomes Table_2.
                                strWorksheetName = strWorksheetName.Equals("") ? string.Format("Table_{0}", worksheetIndex.ToString()) : strWorksheetName;
                                tableWorkSheet = new DataTable(strWorksheetName);
                                // The readers (getValue, find...) look the sheet up through
                                // arrlstSheetName; a sheet asked for becomes the current one.
                                if (arrlstSheetName == null)
                                    arrlstSheetName = new ArrayList();
                                if (!arrlstSheetName.Contains(strWorksheetName))
                                    arrlstSheetName.Add(strWorksheetName);
                                // Only a targeted load changes the current sheet; load-all leaves
                                // it as it was.
                                if (strSheetName != null || intSheetIndex != -1)
                                {
                                    _intCurrentSheet = arrlstSheetName.IndexOf(strWorksheetName);
                                    _strCurrentSheet = strWorksheetName;
                                }
                            }
                            worksheetIndex++;
                        }
                        //-----------------------------New Worksheet----------------------------
                        else
                        {
                            if (booIsConsiderShowhowtocreateXMLheaderOpenMessageBox)
                            {
                                if (!strLine.StartsWith("<?xml") && !strLine.Trim().Equals(""))
                                {
                                    if (strSheetName == null && intSheetIndex == -1)
                                    {
                                        // In load-all mode a non-XML file is handed to Excel, and
                                        // that result becomes the return value.
                                        booResult = loadAllDataOnExcelFile(strFilePath);
                                        break;
                                    }
                                    else
                                    {
                                        // In targeted mode a non-XML file returns false, and the
                                        // public wrapper then tries setCurrentSheet.
                                        booResult = false;
                                        break;
                                    }
                                }
                                else
                                    booIsConsiderShowhowtocreateXMLheaderOpenMessageBox = false;
                            }
                        }

                        if (booResult)
                        {
                            // Reading stops at the end of the workbook element, written by
                            // appendFooter.
                            if (strLine.StartsWith("</Workbook"))
                            {
                                break;
                            }
                            else if (strLine.StartsWith("</Table"))
                            {
                                if (dsExcelWorkBook == null)
                                    dsExcelWorkBook = new DataSet();

                                // The table is added when its sheet ends. A name already present
                                // in dsExcelWorkBook, for instance from an earlier load, makes
                                // Tables.Add throw, and the method returns false.
                                dsExcelWorkBook.Tables.Add(tableWorkSheet);

                                // A targeted load is complete once its sheet's table ends.
                                if (strSheetName != null)
                                    break;
                                else if (intSheetIndex != -1)
                                    break;

                            }
                            else if (strLine.StartsWith("<Row"))
                            {
                                // The header row does not get a DataRow; its cells go straight
                                // into Columns.
                                if (booAddWorkSheetTable)
                                {
                                    newRow = tableWorkSheet.NewRow();
                                    colIndex = 0;
                                }
                            }
                            else if (strLine.StartsWith("</Row"))
                            {
                                // The first </Row of a sheet only ends the header. Each later one
                                // adds the finished row.
                                if (booAddWorkSheetTable)
                                    tableWorkSheet.Rows.Add(newRow);
                                else
                                    booAddWorkSheetTable = true;
                            }
                            else if (strLine.StartsWith("<Cell") && strLine.Contains("</Cell"))
                            {
                                // A cell whose opening and closing tags are on the same line.
                                string strCellValue = getValueOnCell(strLine);
                                if (booAddWorkSheetTable)
                                {
                                    // The null marker becomes DBNull only when booIsAllowNullValue
                                    // is true; otherwise it is decoded and stored as text.
                                    if (!strCellValue.Trim().Equals("[\\Null]") || !booIsAllowNullValue)
                                    {
                                        replaceInputString(ref strCellValue);
                                        // colIndex is the cell's position within the row. A row
                                        // with more cells than header columns throws, and the load
                                        // returns false.
                                        newRow[colIndex] = strCellValue;
                                    }
                                    else
                                        newRow[colIndex] = DBNull.Value;

                                    colIndex++;
                                }
                                else
                                    tableWorkSheet.Columns.Add(strCellValue, System.Type.GetType("System.String"));
                            }
                            else if (strLine.StartsWith("<Cell"))
                            {
                                // A cell that spans several lines starts here. The flag makes the
                                // block's last step append this line and each following line until
                                // </Cell.
                                strCellInput = "";
                                booIsCallLoadAll = true;
                            }
                            else if (strLine.Contains("</Cell"))
                            {
                                // The closing line is appended here and the flag cleared, so the
                                // line is not appended a second time at the end of the block.
                                strCellInput += strLine;
                                booIsCallLoadAll = false;
                                string strCellValue = getValueOnCell(strCellInput);
                                if (booAddWorkSheetTable)
                                {
                                    // No null-marker check is made for multi-line cells, so the
                                    // marker stays as text here.
                                    replaceInputString(ref strCellValue);
                                    newRow[colIndex] = strCellValue;
                                    colIndex++;
                                }
                                else
                                    tableWorkSheet.Columns.Add(strCellValue, System.Type.GetType("System.String"));
                            }

                            // Collects the lines of a multi-line cell.
                            if (booIsCallLoadAll)
                                strCellInput += strLine;
                        }
                    }
                }
                catch (Exception e)
                {
                    IFS.ExceptionHandler.Process(e);
                    booResult = false;
                }
                finally
                {
                    // The reader is closed on every path, including the early breaks and
                    // exceptions.
                    reader.Close();
                }
            }
            else
                booResult = false;

            return booResult;
        }

        /// <summary>
        /// Decodes &amp;amp; first, then &amp;lt; and &amp;gt;. Example: a&amp;amp;b becomes
        /// a&amp;b.
        /// </summary>
        private void replaceInputString(ref string strInput)
        {
            strInput = strInput.Replace("&amp;", "&");
            strInput = strInput.Replace("&lt;", "<");
            strInput = strInput.Replace("&gt;", ">");
        }

        /// <summary>
        /// Scans the current sheet row by row, starting at the given row and column, for a cell
        /// whose text equals strKey exactly. On a match it returns true with the position in
        /// _intCurrentRowIndex and _intCurrentColIndex. The ref arguments are read but not
        /// assigned, so callers read the position through the intCurrentRowIndex and
        /// intCurrentColIndex properties.
        /// </summary>
        public bool findNext(string strKey, ref int intCurrentRowIndex, ref int intCurrentColIndex)
        {
            try
            {
                _intCurrentRowIndex = intCurrentRowIndex;
                if (dsExcelWorkBook.Tables.Count > 0)
                {
                    // Copies the whole table on each call. The name at _intCurrentSheet must name
                    // a table in dsExcelWorkBook, or the lookup throws and false is returned.
                    DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();
                    while (_intCurrentRowIndex < dtExcelCurrentWorkSheet.Rows.Count)
                    {
                        // The start column applies only to the first row scanned. From (2,3), row
                        // 2 is scanned from column 3 and row 3 from column 0. Passing the matched
                        // position again finds the same cell, so the next search must start one
                        // column further.
                        if (_intCurrentRowIndex == intCurrentRowIndex)
                            _intCurrentColIndex = intCurrentColIndex;
                        else
                            _intCurrentColIndex = 0;

                        while (_intCurrentColIndex < dtExcelCurrentWorkSheet.Columns.Count)
                        {
                            if (dtExcelCurrentWorkSheet.Rows[_intCurrentRowIndex][_intCurrentColIndex].ToString().Equals(strKey))
                                return true;

                            _intCurrentColIndex++;
                        }

                        _intCurrentRowIndex++;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return false;
            }
        }

        /// <summary>
        /// Like findNext, but matches any cell whose text contains strKey and returns the row
        /// index, or -1 when nothing matches. An empty strKey matches the first cell scanned.
        /// </summary>
        public int findContains(string strKey, int intCurrentRowIndex, int intCurrentColIndex)
        {
            try
            {
                _intCurrentRowIndex = intCurrentRowIndex;
                if (dsExcelWorkBook.Tables.Count > 0)
                {
                    DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();
                    while (_intCurrentRowIndex < dtExcelCurrentWorkSheet.Rows.Count)
                    {
                        if (_intCurrentRowIndex == intCurrentRowIndex)
                            _intCurrentColIndex = intCurrentColIndex;
                        else
                            _intCurrentColIndex = 0;

                        while (_intCurrentColIndex < dtExcelCurrentWorkSheet.Columns.Count)
                        {
                            if (dtExcelCurrentWorkSheet.Rows[_intCurrentRowIndex][_intCurrentColIndex].ToString().Contains(strKey))
                                return _intCurrentRowIndex;

                            _intCurrentColIndex++;
                        }

                        _intCurrentRowIndex++;
                    }
                }
                return -1;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return -1;
            }
        }

        /// <summary>
        /// Like findContains, but matches cell text equal to strKey once both are trimmed. A null
        /// strKey throws inside the loop, and -1 is returned.
        /// </summary>
        public int find(string strKey, int intCurrentRowIndex, int intCurrentColIndex)
        {
            try
            {
                _intCurrentRowIndex = intCurrentRowIndex;
                if (dsExcelWorkBook.Tables.Count > 0)
                {
                    DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();
                    while (_intCurrentRowIndex < dtExcelCurrentWorkSheet.Rows.Count)
                    {
                        if (_intCurrentRowIndex == intCurrentRowIndex)
                            _intCurrentColIndex = intCurrentColIndex;
                        else
                            _intCurrentColIndex = 0;

                        while (_intCurrentColIndex < dtExcelCurrentWorkSheet.Columns.Count)
                        {
                            if (dtExcelCurrentWorkSheet.Rows[_intCurrentRowIndex][_intCurrentColIndex].ToString().Trim().Equals(strKey.Trim()))
                                return _intCurrentRowIndex;

                            _intCurrentColIndex++;
                        }

                        _intCurrentRowIndex++;
                    }
                }
                return -1;
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return -1;
            }
        }

        /// <summary>
        /// intRowIndex is 1-based and the column is taken by name. getValue(1, "A") reads
        /// Rows[0]["A"]. When the sheet was loaded with a header row, row 1 here is sheet row 2.
        /// </summary>
        public string getValue(int intRowIndex, string strColName)
        {
            try
            {
                if (dsExcelWorkBook.Tables.Count > 0)
                {
                    DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();
                    return dtExcelCurrentWorkSheet.Rows[intRowIndex - 1][strColName].ToString();
                }
                return "";
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return "";
            }
        }

        /// <summary>
        /// Reads relative to the last position set by a find call. After a match at row 4, column
        /// 2, getValue(0, 1) returns the cell to its right. An offset outside the table returns "".
        /// </summary>
        public string getValue(int intRelativeRow, int intRelativeCol)
        {
            try
            {
                if (dsExcelWorkBook.Tables.Count > 0)
                {
                    DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();
                    return dtExcelCurrentWorkSheet.Rows[_intCurrentRowIndex + intRelativeRow][_intCurrentColIndex + intRelativeCol].ToString();
                }
                return "";
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                return "";
            }
        }

        /// <summary>
        /// Returns a copy of a block of the current sheet: the columns from strStartCol to
        /// strStopCol in table order, and the 1-based rows from intStartRow to intStopRow
        /// inclusive. Nothing here is caught, so a missing sheet or a row past the end throws to
        /// the caller. An unknown start column gives a table with no columns, and an unknown stop
        /// column runs to the last column.
        /// </summary>
        public DataTable getRange(int intStartRow, string strStartCol, int intStopRow, string strStopCol)
        {
            DataTable dtExcelCurrentWorkSheet = dsExcelWorkBook.Tables[arrlstSheetName[_intCurrentSheet].ToString()].Copy();

            DataTable dtExcelCurrentWorkRange = new DataTable();

            bool booStartRange = false;

            foreach (DataColumn dc in dtExcelCurrentWorkSheet.Columns)
            {
                if (!booStartRange && dc.ColumnName.Equals(strStartCol))
                    booStartRange = true;

                if (booStartRange)
                {
                    dtExcelCurrentWorkRange.Columns.Add(dc.ColumnName, System.Type.GetType("System.String"));

                    if (dc.ColumnName.Equals(strStopCol))
                        break;
                }
            }

            while (intStartRow <= intStopRow)
            {
                DataRow drNewRow = dtExcelCurrentWorkRange.NewRow();
                foreach (DataColumn dc in dtExcelCurrentWorkRange.Columns)
                {
                    drNewRow[dc.ColumnName] = dtExcelCurrentWorkSheet.Rows[intStartRow - 1][dc.ColumnName].ToString();
                }
                dtExcelCurrentWorkRange.Rows.Add(drNewRow);

                intStartRow++;
            }

            return dtExcelCurrentWorkRange;
        }

        /// <summary>
        /// Starts a hidden Excel application with a new empty workbook, but only when no
        /// application exists. After loadExcelFile, the Excel writers fill the workbook that
        /// loadExcelFile opened.
        /// </summary>
        private void checkRequire()
        {
            if (excelApp == null)
            {
                Object oMissing = System.Reflection.Missing.Value;

                timeAppStarted = DateTime.Now;

                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;

                excelWorkBook = excelApp.Workbooks.Add(oMissing);
            }
        }

        public bool saveDataToExcel(string strFilePath, DataTable dtSource)
        {
            DataSet dsSource = new DataSet();
            // The given table is added to a new DataSet without being copied. A table that already
            // belongs to another DataSet, such as one from dsExcelWorkBook, makes Tables.Add throw
            // here, outside any try. The overload that takes a type table copies first.
            dsSource.Tables.Add(dtSource);

            return saveDataToExcel(strFilePath, dsSource, null, false);
        }

        public bool saveDataToExcel(string strFilePath, DataTable dtSource, bool booOverride)
        {
            DataSet dsSource = new DataSet();
            dsSource.Tables.Add(dtSource);

            return saveDataToExcel(strFilePath, dsSource, null, booOverride);
        }

        public bool saveDataToExcel(string strFilePath, DataTable dtSource, DataTable dtDataType, bool booOverride)
        {
            bool booResult = true;

            DataSet dsSource = new DataSet();
            // Copies are used, so the caller's tables keep their own DataSet membership.
            dsSource.Tables.Add(dtSource.Copy());

            if (dtDataType != null)
            {
                DataSet dsDataType = new DataSet();
                dsDataType.Tables.Add(dtDataType.Copy());

                booResult = saveDataToExcel(strFilePath, dsSource, dsDataType, booOverride);
            }
            else
            {
                booResult = saveDataToExcel(strFilePath, dsSource, null, booOverride);
            }

            return booResult;
        }

        public bool saveDataToExcel(string strFilePath, DataSet dsSource)
        {
            return saveDataToExcel(strFilePath, dsSource, null, false);
        }

        public bool saveDataToExcel(string strFilePath, DataSet dsSource, bool booOverride)
        {
            return saveDataToExcel(strFilePath, dsSource, null, booOverride);
        }

        /// <summary>
        /// Writes every table in dsSource as one sheet of an XML spreadsheet file. dsDataType, when
        /// given, is matched to the source tables by position and adds a type row under each
        /// header. Errors are reported and return false. The file is written only after the whole
        /// text is built, so a failure while building leaves it unchanged, apart from a deletion
        /// already made by checkFileBeforeSave.
        /// </summary>
        public bool saveDataToExcel(string strFilePath, DataSet dsSource, DataSet dsDataType, bool booOverride)
        {
            bool booResult = true;

            try
            {
                // Returns false only when the override deletion throws.
                booResult=checkFileBeforeSave(strFilePath, booOverride);

                if (booResult)
                {
                    strbuild = new StringBuilder();

                    appendHeader();
                    int intWorkSheetIndex = 0;
                    foreach (DataTable tableWorkSheet in dsSource.Tables)
                    {
                        // A type DataSet with fewer tables than dsSource throws here, and nothing
                        // is written.
                        if (dsDataType != null)
                            appendWorkSheet(tableWorkSheet, dsDataType.Tables[intWorkSheetIndex]);
                        else
                            appendWorkSheet(tableWorkSheet, null);

                        intWorkSheetIndex++;
                    }
                    appendFooter();
                    // The second argument is append. An existing file is replaced, not appended
                    // to. When booOverride is true, checkFileBeforeSave has already
                    // deleted the file.
                    StreamWriter sw = new StreamWriter(strFilePath, false);
                    // The text begins with an empty line because every appended piece starts with
                    // a newline.
                    string s = strbuild.ToString();
                    sw.Write(s);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                booResult = false;

                IFS.ExceptionHandler.Process(e);
            }

            return booResult;
        }

        /// <summary>
        /// Writes the XML declaration, the Workbook root with its namespaces, document and window
        /// properties, and the styles used by the rows: s1 for the header row, s2 for the type row
        /// and s3 for data cells. Every style, the default included, uses the text number format
        /// "@", so Excel keeps values as written.
        /// </summary>
        private void appendHeader()
        {
            try
            {
                strbuild.Append("\n<?xml version=\"1.0\"?>");
                strbuild.Append("\n<?mso-application progid=\"Excel.Sheet\"?>");
                strbuild.Append("\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"");
                strbuild.Append("\nxmlns:o=\"urn:schemas-microsoft-com:office:office\"");
                strbuild.Append("\nxmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
                strbuild.Append("\nxmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"");
                strbuild.Append("\nxmlns:html=\"http://www.w3.org/TR/REC-html40\">");
                strbuild.Append("\n<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
                strbuild.Append("\n<Author>Sample Author</Author>");
                strbuild.Append("\n<Company>Example Company</Company>");
                strbuild.Append("\n<Version>11.9999</Version>");
                strbuild.Append("\n</DocumentProperties>");
                strbuild.Append("\n<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">");
                strbuild.Append("\n<WindowHeight>10005</WindowHeight>");
                strbuild.Append("\n<WindowWidth>10005</WindowWidth>");
                strbuild.Append("\n<WindowTopX>120</WindowTopX>");
                strbuild.Append("\n<WindowTopY>135</WindowTopY>");
                strbuild.Append("\n<ProtectStructure>False</ProtectStructure>");
                strbuild.Append("\n<ProtectWindows>False</ProtectWindows>");
                strbuild.Append("\n</ExcelWorkbook>");
                strbuild.Append("\n<Styles>");
                strbuild.Append("\n<Style ss:ID=\"Default\" ss:Name=\"Normal\">");
                strbuild.Append("\n<Alignment ss:Vertical=\"Bottom\"/>");
                strbuild.Append("\n<Borders/>");
                strbuild.Append("\n<Font/>");
                strbuild.Append("\n<Interior/>");
                strbuild.Append("\n<NumberFormat ss:Format=\"@\"/>");
                strbuild.Append("\n<Protection/>");
                strbuild.Append("\n</Style>");
                strbuild.Append("\n<Style ss:ID=\"s1\">");
                strbuild.Append("\n<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Bottom\" ss:WrapText=\"1\"/>");
                strbuild.Append("\n<Borders>");
                strbuild.Append("\n<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n</Borders>");
                strbuild.Append("\n<Font ss:FontName=\"Times New Roman\" x:Family=\"Roman\" ss:Size=\"14\"");
                strbuild.Append("\nss:Color=\"#FF0000\" ss:Bold=\"1\"/>");
                strbuild.Append("\n<Interior/>");
                strbuild.Append("\n<NumberFormat ss:Format=\"@\"/>");
                strbuild.Append("\n<Protection ss:Protected=\"0\"/>");
                strbuild.Append("\n</Style>");
                strbuild.Append("\n<Style ss:ID=\"s2\">");
                strbuild.Append("\n<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Bottom\" ss:WrapText=\"1\"/>");
                strbuild.Append("\n<Borders>");
                strbuild.Append("\n<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n</Borders>");
                strbuild.Append("\n<Font ss:FontName=\"Times New Roman\" x:Family=\"Roman\" ss:Size=\"12\"");
                strbuild.Append("\nss:Color=\"#FF0000\" ss:Italic=\"1\"/>");
                strbuild.Append("\n<Interior/>");
                strbuild.Append("\n<NumberFormat ss:Format=\"@\"/>");
                strbuild.Append("\n<Protection ss:Protected=\"0\"/>");
                strbuild.Append("\n</Style>");
                strbuild.Append("\n<Style ss:ID=\"s3\">");
                strbuild.Append("\n<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\" ss:WrapText=\"1\"/>");
                strbuild.Append("\n<Borders>");
                strbuild.Append("\n<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/>");
                strbuild.Append("\n</Borders>");
                strbuild.Append("\n<Font ss:FontName=\"Times New Roman\" x:Family=\"Roman\" ss:Size=\"12\"/>");
                strbuild.Append("\n<Interior/>");
                strbuild.Append("\n<NumberFormat ss:Format=\"@\"/>");
                strbuild.Append("\n<Protection ss:Protected=\"0\"/>");
                strbuild.Append("\n</Style>");
                strbuild.Append("\n</Styles>");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes one Worksheet element: the hidden _FilterDatabase named range, the Table with one
        /// Column entry per source column, the header row, the optional type row, one row per
        /// DataRow, then worksheet options and an AutoFilter.
        /// </summary>
        private void appendWorkSheet(DataTable dtSource, DataTable dtDataType)
        {
            try
            {
                // Only < and > are escaped in names; values also escape &. The reader reverses
                // exactly these, plus &amp; in values.
                string strTableName = dtSource.TableName.Replace("<", "&lt;");
                strTableName = strTableName.Replace(">", "&gt;");

                strbuild.Append(string.Format("\n<Worksheet ss:Name=\"{0}\">", strTableName));
                strbuild.Append("\n<Names>");
                // The named range covers rows 1 and 2 across all columns; 3 columns gives
                // R1C1:R2C3.
                strbuild.Append(string.Format("\n<NamedRange ss:Name=\"_FilterDatabase\" ss:RefersTo=\"='{0}'!R1C1:R2C{1}\"", strTableName, dtSource.Columns.Count));
                strbuild.Append("\n ss:Hidden=\"1\"/>");
                strbuild.Append("\n</Names>");
                // The declared row count is the data row count plus two, so 5 data rows gives
                // ExpandedRowCount 7.
                int intTotalRow = dtSource != null ? dtSource.Rows.Count + 2 : dtSource.Rows.Count + 1;
                strbuild.Append(string.Format("\n<Table ss:ExpandedColumnCount=\"{0}\" ss:ExpandedRowCount=\"{1}\" x:FullColumns=\"1\"", dtSource.Columns.Count, intTotalRow));
                strbuild.Append("\nx:FullRows=\"1\">");
                foreach (DataColumn dtColumn in dtSource.Columns)
                {
                    strbuild.Append("\n<Column ss:AutoFitWidth=\"1\" ss:Width=\"100\"/>");
                }
                appendColumnsNameRow(dtSource);
                // For each source column, the type table row whose COLUMN_NAME equals the column
                // name is copied in source column order. Single quotes are doubled for the Select
                // filter. A column with no matching row throws, and saveDataToExcel returns false.
                if (dtDataType != null)
                {
                    DataTable tmpDataType = dtDataType.Clone();
                    foreach (DataColumn dtColumn in dtSource.Columns)
                    {
                        DataRow[] drDataType = dtDataType.Select("[COLUMN_NAME] = '" + dtColumn.ColumnName.Replace("'", "''") + "'");
                        tmpDataType.Rows.Add(drDataType[0].ItemArray);
                    }

                    // When this file is read back, the XML parser treats the type row as the first
                    // data row, because only the first row is taken as the header.
                    appendColumnsTypeRow(tmpDataType);
                }

                foreach (DataRow dtRow in dtSource.Rows)
                {
                    appendNormalRow(dtRow);
                }

                strbuild.Append("\n</Table>");

                strbuild.Append("\n<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
                strbuild.Append("\n<Print>");
                strbuild.Append("\n<ValidPrinterInfo/>");
                strbuild.Append("\n<HorizontalResolution>600</HorizontalResolution>");
                strbuild.Append("\n<VerticalResolution>600</VerticalResolution>");
                strbuild.Append("\n</Print>");
                strbuild.Append("\n<Selected/>");
                strbuild.Append("\n<ProtectObjects>False</ProtectObjects>");
                strbuild.Append("\n<ProtectScenarios>False</ProtectScenarios>");
                strbuild.Append("\n</WorksheetOptions>");
                strbuild.Append(string.Format("\n<AutoFilter x:Range=\"R1C1:R2C{0}\" xmlns=\"urn:schemas-microsoft-com:office:excel\">", dtSource.Columns.Count));
                strbuild.Append("\n</AutoFilter>");
                strbuild.Append("\n</Worksheet>");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes the header row with style s1. Only &lt; and &gt; are escaped in column names.
        /// </summary>
        private void appendColumnsNameRow(DataTable dtSource)
        {
            try
            {
                strbuild.Append("\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">");
                foreach (DataColumn dtColumn in dtSource.Columns)//Column name row.
                {
                    string strColumnName = dtColumn.ColumnName.Replace("<", "&lt;");
                    strColumnName = strColumnName.Replace(">", "&gt;");
                    strbuild.Append(string.Format("\n<Cell ss:StyleID=\"s1\"><Data ss:Type=\"String\">{0}</Data><NamedCell ss:Name=\"_FilterDatabase\"/></Cell>", strColumnName));
                }
                strbuild.Append("\n</Row>");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes the second column of each type row, one cell per source column, with style s2. A
        /// type table with fewer than two columns produces no row.
        /// </summary>
        private void appendColumnsTypeRow(DataTable dtDataType)
        {
            if (dtDataType.Columns.Count > 1)
            {
                strbuild.Append("\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"15\">");
                foreach (DataRow drDataType in dtDataType.Rows)
                {
                    string strColumnName = drDataType[1].ToString().Replace("<", "&lt;");
                    strColumnName = strColumnName.Replace(">", "&gt;");
                    strbuild.Append(string.Format("\n<Cell ss:StyleID=\"s2\"><Data ss:Type=\"String\">{0}</Data><NamedCell ss:Name=\"_FilterDatabase\"/></Cell>", strColumnName));
                }

                strbuild.Append("\n</Row>");
            }
        }

        /// <summary>
        /// Writes one cell per item in column order. DBNull becomes the null marker only when
        /// booIsAllowNullValue is true; otherwise DBNull.ToString() gives an empty cell.
        /// </summary>
        private void appendNormalRow(DataRow row)
        {
            strbuild.Append("\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"15.75\">");
            foreach (object item in row.ItemArray)
            {
                if (booIsAllowNullValue && item == DBNull.Value)
                {
                    appendCell(null);
                }
                else
                    appendCell(item);
            }
            strbuild.Append("\n</Row>");
        }

        private void appendCell(object cell)
        {
            // & is escaped before < and > so the entities made by the later replacements are not
            // escaped again. Example: a<b&c becomes a&lt;b&amp;c.
            string cellOut = cell == null ? "[\\Null]" : cell.ToString().Replace("&", "&amp;").Replace("<", "&lt;");
            cellOut = cellOut.Replace(">", "&gt;");
            strbuild.Append(string.Format("\n<Cell ss:StyleID=\"s3\"><Data ss:Type=\"String\">{0}</Data><NamedCell ss:Name=\"_FilterDatabase\"/></Cell>", cellOut));
        }

        /// <summary>
        /// Closes the workbook element; the XML parser stops reading at &lt;/Workbook.
        /// </summary>
        private void appendFooter()
        {
            strbuild.Append("\n<x:WorksheetOptions>");
            strbuild.Append("\n<x:Selected/>");
            strbuild.Append("\n</x:WorksheetOptions>");
            strbuild.Append("\n</Workbook>");
        }

        /// <summary>
        /// Writes the data rows of one table into sheet sheetIndex + 1 (1-based) of the open
        /// workbook, starting at A1. Column names are not written. Missing sheets are added at the end.
        /// </summary>
        private bool saveExcelFile(string strFilePath, DataTable dtSource, int sheetIndex, bool booCloseOnCompleted)
        {
            bool booResult = true;

            try
            {
                // New sheets are added after the last one until the target exists. sheetIndex 2 in
                // a one-sheet workbook adds two sheets.
                while (excelWorkBook.Sheets.Count < sheetIndex + 1)
                    excelWorkBook.Sheets.Add(System.Reflection.Missing.Value, excelWorkBook.Sheets[excelWorkBook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.Sheets[sheetIndex + 1];

                // A blank table name keeps the sheet's existing name.
                if (!dtSource.TableName.Trim().Equals(""))
                    excelWorkSheet.Name = dtSource.TableName;

                int intRows = 0, intColumns = 0;
                foreach (DataRow dtRow in dtSource.Rows)
                {
                    intColumns = 0;
                    foreach (DataColumn dtColumn in dtSource.Columns)
                    {
                        // Excel cells are 1-based. Table row r goes to sheet row r+1 with no
                        // header row, so the first data row lands in A1.
                        excelRange = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[(intRows + 1), (intColumns + 1)];
                        excelRange.EntireColumn.AutoFit();
                        excelRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        // The text format is set before the value, so number-like strings stay
                        // text.
                        excelRange.NumberFormat = "@";
                        excelRange.Value2 = dtSource.Rows[intRows][intColumns].ToString();
                        intColumns++;
                    }
                    intRows++;
                }

                if (booCloseOnCompleted)
                {
                    // Close with true saves to strFilePath before closing. The Excel application
                    // keeps running until flush or close ends it.
                    excelWorkBook.Close(true, strFilePath, null);
                }
            }
            catch (Exception e)
            {
                booResult = false;
                throw e;
            }

            return booResult;
        }

        /// <summary>
        /// Writes one table into the first sheet through Excel, then saves and closes the workbook.
        /// Unlike saveDataToExcel, errors are rethrown rather than returned as false.
        /// </summary>
        public bool saveExcelFile(string strFilePath, DataTable dtSource, bool booOverride)
        {
            bool booResult = true;

            try
            {
                booResult = checkFileBeforeSave(strFilePath, booOverride);

                if (booResult)
                {
                    checkRequire();
                    booResult = saveExcelFile(strFilePath, dtSource, 0, true);
                }
            }
            catch (Exception e)
            {
                booResult = false;
                throw e;
            }

            return booResult;
        }

        /// <summary>
        /// Writes table i into sheet i+1, then saves and closes the workbook once after all tables.
        /// An empty DataSet saves the workbook without changes.
        /// </summary>
        public bool saveExcelFile(string strFilePath, DataSet dsSource, bool booOverride)
        {
            bool booResult = true;

            try
            {
                booResult = checkFileBeforeSave(strFilePath, booOverride);

                if (booResult)
                {
                    checkRequire();

                    int sheetIndex = 0;
                    foreach (DataTable dtSource in dsSource.Tables)
                    {
                        // Once a table fails, the && skips any further writing; in practice a
                        // failure throws and reaches the catch below.
                        booResult = booResult && saveExcelFile(strFilePath, dtSource, sheetIndex, false);
                        sheetIndex++;
                        if (!booResult)
                        {
                            booResult = false;
                            break;
                        }
                    }
                    excelWorkBook.Close(true, strFilePath, null);
                }
            }
            catch (Exception e)
            {
                booResult = false;
                throw e;
            }

            return booResult;
        }

        /// <summary>
        /// Deletes an existing file only when booOverride is true. The single &amp; evaluates both
        /// sides, but deletion still needs both to be true. Without override an existing file is
        /// left for the writer.
        /// </summary>
        private bool checkFileBeforeSave(string strFilePath, bool booOverride)
        {
            bool booResult = true;

            try
            {
                if (File.Exists(strFilePath) & booOverride)
                    File.Delete(strFilePath);
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
                booResult = false;
            }

            return booResult;
        }

        /// <summary>
        /// Releases the COM references and resets all loaded state, so the next load starts from
        /// scratch. close() runs afterwards even if a release throws. Objects that are not COM
        /// objects (a spreadsheet program that is not Excel's) have nothing to release.
        /// </summary>
        public void flush()
        {
            try
            {
                // The sheet, workbook and last range are released before the application.
                if (excelApp != null && Marshal.IsComObject(excelApp))
                {
                    if (excelWorkSheet != null)
                        Marshal.ReleaseComObject(excelWorkSheet);
                    if (excelWorkBook != null)
                        Marshal.ReleaseComObject(excelWorkBook);
                    if (excelRange != null)
                        Marshal.ReleaseComObject(excelRange);

                    // ReleaseComObject is called until the application's reference count reaches
                    // zero, which drops every reference held through this wrapper.
                    do
                    {
                    } while (Marshal.ReleaseComObject(excelApp) != 0);
                }

                // Clearing these makes the next load rebuild the workbook, the sheet list and the
                // tables. The current sheet index and name are not reset here.
                excelRange = null;
                excelWorkSheet = null;
                excelWorkBook = null;
                excelApp = null;
                dsExcelWorkBook = null;
                arrlstSheetName = null;
                _intCurrentColIndex = 0;
                _intCurrentRowIndex = 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs even when a release throws, so the Excel process is still targeted.
                this.close();
            }
        }

        /// <summary>
        /// Each killProcess call ends at most one EXCEL process: the earliest one started after
        /// timeAppStarted. Any EXCEL process started after that moment qualifies, not only the one
        /// this instance created.
        /// </summary>
        public void close()
        {
            killProcess("EXCEL", timeAppStarted);
            killProcess("EXCEL", timeAppStarted);
        }

        /// <summary>
        /// Among processes with the given name, finds the one with the earliest start time that is
        /// still later than timeAppStarted, and kills it. Example: processes started one and five
        /// seconds after that moment give the first one. With none qualifying, nothing is killed.
        /// Reading StartTime of a process that cannot be inspected throws; the error is reported
        /// and nothing is killed.
        /// </summary>
        public static void killProcess(string strProcessName, DateTime timeAppStarted)
        {
            try
            {
                Process[] prs;
                prs = Process.GetProcessesByName(strProcessName);

                int activePid = 0;
                // This value is only a placeholder; it is compared only after cmpStart is set by
                // the first qualifying process.
                DateTime activeStartTime = DateTime.Now;
                bool cmpStart = false;

                foreach (Process pr in prs)
                {
                    if (pr.StartTime > timeAppStarted)
                    {
                        if (cmpStart)
                        {
                            if (activeStartTime > pr.StartTime)
                            {
                                activePid = pr.Id;
                                activeStartTime = pr.StartTime;
                            }
                        }
                        else
                        {
                            activePid = pr.Id;
                            activeStartTime = pr.StartTime;
                            cmpStart = true;
                        }
                    }
                }

                if (cmpStart)
                    Process.GetProcessById(activePid).Kill();
            }
            catch (Exception e)
            {
                IFS.ExceptionHandler.Process(e);
            }
        }
    }
}
