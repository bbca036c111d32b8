// Stand-in for the Excel automation interface (Microsoft.Office.Interop.Excel), used by
// TelbeLio/src/clsExcel2.cs. There is no Excel process: workbooks, sheets and cells live in
// memory, and a workbook is saved to / opened from a small tab-separated text file of its own
// (first line "#STUB-WORKBOOK 1"). It does not read real .xls/.xlsx files.
// These are plain .NET objects, not COM objects: Marshal.ReleaseComObject throws
// ArgumentException on them (on .NET Framework and on Mono alike).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBorderWeight
    {
        xlThin = 2
    }

    /// <summary>The host application: only a holder for the open workbooks.</summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        internal static bool IsMissing(object value)
        {
            return value == null || value is Missing;
        }
    }

    /// <summary>The open workbooks of an application.</summary>
    public class Workbooks : IEnumerable
    {
        internal const int SheetsInNewWorkbook = 3;
        private readonly List<Workbook> items = new List<Workbook>();

        /// <summary>
        /// Opens a workbook file written by <see cref="Workbook.Close"/>. The other arguments
        /// (Excel's optional open options) are accepted and ignored.
        /// </summary>
        public Workbook Open(string Filename, params object[] options)
        {
            Workbook book = WorkbookFile.Read(Filename);
            book.Attach(this, Path.GetFullPath(Filename));
            items.Add(book);
            return book;
        }

        /// <summary>
        /// New workbook: blank with three sheets (Sheet1..Sheet3) when the template is missing,
        /// otherwise a copy of the workbook file named by the template.
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook book;
            if (Application.IsMissing(Template))
            {
                book = new Workbook();
                for (int i = 1; i <= SheetsInNewWorkbook; i++)
                    book.AddSheet("Sheet" + i);
            }
            else
            {
                book = WorkbookFile.Read(Convert.ToString(Template, CultureInfo.InvariantCulture));
            }
            book.Attach(this, null);
            items.Add(book);
            return book;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void Remove(Workbook book)
        {
            items.Remove(book);
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets;
        private Workbooks owner;

        public Workbook()
        {
            sheets = new Sheets(this);
        }

        /// <summary>Full path of the file the workbook was opened from or saved to; null if never saved.</summary>
        public string FullName { get; private set; }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        /// <summary>
        /// Closes the workbook. When SaveChanges is true it is first saved to Filename, or to the
        /// file it was opened from when Filename is missing.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (!Application.IsMissing(SaveChanges) && Convert.ToBoolean(SaveChanges, CultureInfo.InvariantCulture))
            {
                string path = Application.IsMissing(Filename) ? FullName : Convert.ToString(Filename, CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(path))
                    throw new InvalidOperationException("The workbook has no file name to save to.");
                WorkbookFile.Write(this, path);
                FullName = Path.GetFullPath(path);
            }
            if (owner != null)
                owner.Remove(this);
            owner = null;
        }

        internal void Attach(Workbooks workbooks, string fullName)
        {
            owner = workbooks;
            FullName = fullName;
        }

        internal Worksheet AddSheet(string name)
        {
            Worksheet sheet = new Worksheet(this, name);
            sheets.Items.Add(sheet);
            return sheet;
        }
    }

    /// <summary>The sheets of a workbook; the indexer takes a 1-based position or a sheet name.</summary>
    public class Sheets : IEnumerable
    {
        private readonly Workbook book;
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public object this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    Worksheet sheet = Find(name);
                    if (sheet == null)
                        throw new ArgumentException("No sheet named '" + name + "'.", "Index");
                    return sheet;
                }
                int position = Convert.ToInt32(Index, CultureInfo.InvariantCulture);
                if (position < 1 || position > Items.Count)
                    throw new ArgumentOutOfRangeException("Index", "Sheet position " + position + " is outside 1.." + Items.Count + ".");
                return Items[position - 1];
            }
        }

        /// <summary>
        /// Adds Count blank sheets (one when missing) after the sheet After, or before the sheet
        /// Before, or first when both are missing; returns the last one added.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int at = !Application.IsMissing(After) ? Items.IndexOf((Worksheet)After) + 1
                : !Application.IsMissing(Before) ? Items.IndexOf((Worksheet)Before) : 0;
            int count = Application.IsMissing(Count) ? 1 : Convert.ToInt32(Count, CultureInfo.InvariantCulture);
            Worksheet sheet = null;
            for (int i = 0; i < count; i++)
            {
                int n = Items.Count + 1;
                while (Find("Sheet" + n) != null)
                    n++;
                sheet = new Worksheet(book, "Sheet" + n);
                Items.Insert(at++, sheet);
            }
            return sheet;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        internal Worksheet Find(string name)
        {
            foreach (Worksheet sheet in Items)
                if (string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase))
                    return sheet;
            return null;
        }
    }

    /// <summary>One cell's stored content.</summary>
    internal class Cell
    {
        public object Value;
        public object NumberFormat;
        public object BorderWeight;
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        private readonly Workbook book;
        private string name;
        internal readonly Dictionary<long, Cell> CellStore = new Dictionary<long, Cell>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        // Columns marked by Range.AutoFit, with the row span to measure.
        internal readonly Dictionary<int, int[]> AutoFitColumns = new Dictionary<int, int[]>();

        internal Worksheet(Workbook book, string name)
        {
            this.book = book;
            this.name = name;
        }

        /// <summary>Sheet name; it must be non-empty and unique within the workbook.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException("A sheet name cannot be empty.");
                Worksheet other = book.Sheets.Find(value);
                if (other != null && other != this)
                    throw new ArgumentException("A sheet named '" + value + "' already exists.");
                name = value;
            }
        }

        /// <summary>All cells of the sheet; Cells[row, col] is 1-based.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        /// <summary>The smallest block holding every stored cell; A1 alone when the sheet is empty.</summary>
        public Range UsedRange
        {
            get
            {
                if (CellStore.Count == 0)
                    return new Range(this, 1, 1, 1, 1);
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
                foreach (long key in CellStore.Keys)
                {
                    int r = KeyRow(key), c = KeyColumn(key);
                    r1 = Math.Min(r1, r); c1 = Math.Min(c1, c);
                    r2 = Math.Max(r2, r); c2 = Math.Max(c2, c);
                }
                return new Range(this, r1, c1, r2, c2);
            }
        }

        /// <summary>Turns pending AutoFit marks into column widths (one pass over the cells).</summary>
        internal void ApplyAutoFit()
        {
            if (AutoFitColumns.Count == 0)
                return;
            foreach (int column in AutoFitColumns.Keys)
                ColumnWidths[column] = 8.43;
            foreach (long key in CellStore.Keys)
            {
                int row = KeyRow(key), column = KeyColumn(key);
                int[] span;
                if (AutoFitColumns.TryGetValue(column, out span) && row >= span[0] && row <= span[1])
                    ColumnWidths[column] = Math.Max(ColumnWidths[column], CellText(row, column).Length + 1);
            }
            AutoFitColumns.Clear();
        }

        internal static long Key(int row, int column)
        {
            return ((long)row << 20) | (uint)column;
        }

        internal static int KeyRow(long key)
        {
            return (int)(key >> 20);
        }

        internal static int KeyColumn(long key)
        {
            return (int)(key & 0xFFFFF);
        }

        internal Cell GetCell(int row, int column)
        {
            Cell cell;
            CellStore.TryGetValue(Key(row, column), out cell);
            return cell;
        }

        internal Cell GetOrAddCell(int row, int column)
        {
            long key = Key(row, column);
            Cell cell;
            if (!CellStore.TryGetValue(key, out cell))
            {
                cell = new Cell();
                CellStore.Add(key, cell);
            }
            return cell;
        }

        /// <summary>Display text of a cell: its value formatted with the current culture.</summary>
        internal string CellText(int row, int column)
        {
            Cell cell = GetCell(row, column);
            if (cell == null || cell.Value == null)
                return "";
            return Convert.ToString(cell.Value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// A rectangular block of cells (rows r1..r2, columns c1..c2, 1-based). Reads use the
    /// top-left cell; writes apply to every cell of the block.
    /// </summary>
    public class Range
    {
        private enum CountMode { Cells, Rows, Columns }

        private readonly Worksheet sheet;
        private readonly int r1, c1, r2, c2;
        private readonly CountMode mode;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2)
            : this(sheet, r1, c1, r2, c2, CountMode.Cells)
        {
        }

        private Range(Worksheet sheet, int r1, int c1, int r2, int c2, CountMode mode)
        {
            this.sheet = sheet;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
            this.mode = mode;
        }

        /// <summary>Cell at (row, column) counted from this block's top-left corner, 1-based.</summary>
        public Range this[int RowIndex, int ColumnIndex]
        {
            get
            {
                int row = r1 + RowIndex - 1, column = c1 + ColumnIndex - 1;
                if (row < 1 || row > Worksheet.MaxRows || column < 1 || column > Worksheet.MaxColumns)
                    throw new ArgumentOutOfRangeException("RowIndex", "Cell (" + row + ", " + column + ") is outside the sheet.");
                return new Range(sheet, row, column, row, column);
            }
        }

        public Range Cells
        {
            get { return new Range(sheet, r1, c1, r2, c2, CountMode.Cells); }
        }

        public Range Rows
        {
            get { return new Range(sheet, r1, c1, r2, c2, CountMode.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, r1, c1, r2, c2, CountMode.Columns); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, c1, Worksheet.MaxRows, c2); }
        }

        /// <summary>Number of cells, rows or columns, depending on how the range was obtained.</summary>
        public int Count
        {
            get
            {
                int rows = r2 - r1 + 1, columns = c2 - c1 + 1;
                if (mode == CountMode.Rows)
                    return rows;
                if (mode == CountMode.Columns)
                    return columns;
                return rows * columns;
            }
        }

        public object Value2
        {
            get
            {
                Cell cell = sheet.GetCell(r1, c1);
                return cell == null ? null : cell.Value;
            }
            set { ForEachCell(delegate (Cell cell) { cell.Value = value; }); }
        }

        public object Text
        {
            get { return sheet.CellText(r1, c1); }
        }

        public object NumberFormat
        {
            get
            {
                Cell cell = sheet.GetCell(r1, c1);
                return cell == null || cell.NumberFormat == null ? "General" : cell.NumberFormat;
            }
            set { ForEachCell(delegate (Cell cell) { cell.NumberFormat = value; }); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        /// <summary>
        /// Marks the columns for fitting: when the workbook is saved, each such column gets the
        /// width of its longest text (in characters, at least 8.43) among the marked rows. The
        /// work is deferred because callers fit a column after every cell they write.
        /// </summary>
        public object AutoFit()
        {
            for (int column = c1; column <= c2; column++)
            {
                int[] span;
                if (sheet.AutoFitColumns.TryGetValue(column, out span))
                    sheet.AutoFitColumns[column] = new int[] { Math.Min(span[0], r1), Math.Max(span[1], r2) };
                else
                    sheet.AutoFitColumns[column] = new int[] { r1, r2 };
            }
            return true;
        }

        internal object BorderWeight
        {
            get
            {
                Cell cell = sheet.GetCell(r1, c1);
                return cell == null ? null : cell.BorderWeight;
            }
            set { ForEachCell(delegate (Cell cell) { cell.BorderWeight = value; }); }
        }

        private void ForEachCell(Action<Cell> change)
        {
            for (int row = r1; row <= r2; row++)
                for (int column = c1; column <= c2; column++)
                    change(sheet.GetOrAddCell(row, column));
        }
    }

    /// <summary>The borders of a range; only the common line weight is kept.</summary>
    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        public object Weight
        {
            get { return range.BorderWeight; }
            set { range.BorderWeight = value; }
        }
    }

    /// <summary>
    /// The stand-in's workbook file: UTF-8 text, one record per line, fields separated by tabs
    /// (backslash, tab, CR and LF escaped):
    ///   #STUB-WORKBOOK 1
    ///   SHEET  name
    ///   WIDTH  column  width
    ///   CELL   row  column  type  numberFormat  borderWeight  value
    /// type is S (string), N (number), B (boolean), D (date) or empty (no value).
    /// </summary>
    internal static class WorkbookFile
    {
        private const string Signature = "#STUB-WORKBOOK 1";

        public static void Write(Workbook book, string path)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Signature).Append('\n');
            foreach (Worksheet sheet in book.Sheets.Items)
            {
                sheet.ApplyAutoFit();
                sb.Append("SHEET\t").Append(Escape(sheet.Name)).Append('\n');
                List<int> columns = new List<int>(sheet.ColumnWidths.Keys);
                columns.Sort();
                foreach (int column in columns)
                    sb.Append("WIDTH\t").Append(column).Append('\t')
                      .Append(sheet.ColumnWidths[column].ToString("R", CultureInfo.InvariantCulture)).Append('\n');
                List<long> keys = new List<long>(sheet.CellStore.Keys);
                keys.Sort();
                foreach (long key in keys)
                {
                    Cell cell = sheet.CellStore[key];
                    string type, value;
                    EncodeValue(cell.Value, out type, out value);
                    sb.Append("CELL\t").Append(Worksheet.KeyRow(key)).Append('\t').Append(Worksheet.KeyColumn(key)).Append('\t')
                      .Append(type).Append('\t')
                      .Append(Escape(cell.NumberFormat == null ? "" : Convert.ToString(cell.NumberFormat, CultureInfo.InvariantCulture))).Append('\t')
                      .Append(cell.BorderWeight == null ? "" : Convert.ToInt32(cell.BorderWeight, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).Append('\t')
                      .Append(Escape(value)).Append('\n');
                }
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        public static Workbook Read(string path)
        {
            string[] lines = File.ReadAllText(path, Encoding.UTF8).Split('\n');
            if (lines.Length == 0 || lines[0].TrimEnd('\r') != Signature)
                throw new IOException("'" + path + "' is not a workbook file of this stand-in (first line must be \"" + Signature + "\").");

            Workbook book = new Workbook();
            Worksheet sheet = null;
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (line.Length == 0)
                    continue;
                string[] f = line.Split('\t');
                switch (f[0])
                {
                    case "SHEET":
                        sheet = book.AddSheet(Unescape(f[1]));
                        break;
                    case "WIDTH":
                        RequireSheet(sheet, path, i);
                        sheet.ColumnWidths[int.Parse(f[1], CultureInfo.InvariantCulture)] = double.Parse(f[2], CultureInfo.InvariantCulture);
                        break;
                    case "CELL":
                        RequireSheet(sheet, path, i);
                        if (f.Length < 7)
                            throw new IOException("Bad CELL record at line " + (i + 1) + " of '" + path + "'.");
                        Cell cell = sheet.GetOrAddCell(int.Parse(f[1], CultureInfo.InvariantCulture), int.Parse(f[2], CultureInfo.InvariantCulture));
                        cell.Value = DecodeValue(f[3], Unescape(f[6]));
                        string format = Unescape(f[4]);
                        cell.NumberFormat = format.Length == 0 ? null : format;
                        cell.BorderWeight = f[5].Length == 0 ? null : (object)(XlBorderWeight)int.Parse(f[5], CultureInfo.InvariantCulture);
                        break;
                    default:
                        throw new IOException("Unknown record '" + f[0] + "' at line " + (i + 1) + " of '" + path + "'.");
                }
            }
            return book;
        }

        private static void RequireSheet(Worksheet sheet, string path, int index)
        {
            if (sheet == null)
                throw new IOException("Record before any SHEET at line " + (index + 1) + " of '" + path + "'.");
        }

        private static void EncodeValue(object value, out string type, out string text)
        {
            if (value == null)
            {
                type = ""; text = "";
            }
            else if (value is bool)
            {
                type = "B"; text = (bool)value ? "1" : "0";
            }
            else if (value is DateTime)
            {
                type = "D"; text = ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                     || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                type = "N"; text = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
            }
            else
            {
                type = "S"; text = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static object DecodeValue(string type, string text)
        {
            switch (type)
            {
                case "": return null;
                case "B": return text == "1";
                case "D": return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case "N": return double.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\\' && i + 1 < s.Length)
                {
                    char next = s[++i];
                    sb.Append(next == 't' ? '\t' : next == 'r' ? '\r' : next == 'n' ? '\n' : next);
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
    }
}
