// Stand-in for the DGVPrinter DataGridView printing class (namespace HChat), used by
// TelbeLio/src/CUtil.cs (QuickPrintDgr). It prints the visible columns and rows of a
// DataGridView through a PrintDocument: title and subtitle, a column header row repeated on every
// page, the rows with cell borders, and at the bottom an optional footer and page number.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HChat
{
    public class DGVPrinter
    {
        private const float CellPadding = 3f;

        private DataGridView grid;
        private List<DataGridViewColumn> columns;
        private List<DataGridViewRow> rows;
        private int nextRow;
        private int pageNumber;
        private Font titleFont, subTitleFont, headerFont, footerFont;

        public DGVPrinter()
        {
            Title = "";
            SubTitle = "";
            Footer = "";
            SubTitleFormatFlags = StringFormatFlags.LineLimit;
            PageNumbers = true;
            FooterSpacing = 0f;
        }

        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Footer { get; set; }
        public StringFormatFlags SubTitleFormatFlags { get; set; }

        /// <summary>Print "Page n" on each page, at the top when PageNumberInHeader, else at the bottom.</summary>
        public bool PageNumbers { get; set; }
        public bool PageNumberInHeader { get; set; }

        /// <summary>Scale the column widths so that the columns fill the printable width.</summary>
        public bool PorportionalColumns { get; set; }

        /// <summary>Space in hundredths of an inch kept between the last row and the footer.</summary>
        public float FooterSpacing { get; set; }

        /// <summary>
        /// Shows the print dialog and prints <paramref name="grid"/>. <paramref name="copies"/> is
        /// the number of copies proposed in the dialog.
        /// </summary>
        public void PrintDataGridView(DataGridView grid, int copies)
        {
            if (grid == null)
                throw new ArgumentNullException("grid");
            this.grid = grid;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = string.IsNullOrEmpty(Title) ? "DataGridView" : Title;
                document.PrinterSettings.Copies = (short)Math.Max(1, Math.Min(copies, short.MaxValue));
                document.BeginPrint += Document_BeginPrint;
                document.PrintPage += Document_PrintPage;
                document.EndPrint += Document_EndPrint;
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = document;
                    dialog.UseEXDialog = true;
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                }
                document.Print();
            }
        }

        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible)
                    columns.Add(column);
            columns.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });

            rows = new List<DataGridViewRow>();
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                DataGridViewRow row = grid.Rows[i];
                if (row.Visible && !row.IsNewRow)
                    rows.Add(row);
            }
            nextRow = 0;
            pageNumber = 0;

            Font baseFont = grid.Font;
            titleFont = new Font(baseFont.FontFamily, 14f, FontStyle.Bold);
            subTitleFont = new Font(baseFont.FontFamily, 11f, FontStyle.Regular);
            Font header = grid.ColumnHeadersDefaultCellStyle.Font;
            headerFont = header != null ? (Font)header.Clone() : new Font(baseFont, FontStyle.Bold);
            footerFont = new Font(baseFont.FontFamily, 9f, FontStyle.Regular);
        }

        private void Document_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (Font font in new Font[] { titleFont, subTitleFont, headerFont, footerFont })
                if (font != null)
                    font.Dispose();
            titleFont = subTitleFont = headerFont = footerFont = null;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF bounds = e.MarginBounds;
            float y = bounds.Top;
            pageNumber++;
            string pageText = "Page " + pageNumber;

            if (PageNumbers && PageNumberInHeader)
                y += DrawText(g, pageText, footerFont, bounds.Left, y, bounds.Width, StringAlignment.Far, StringFormatFlags.NoWrap);
            if (!string.IsNullOrEmpty(Title))
                y += DrawText(g, Title, titleFont, bounds.Left, y, bounds.Width, StringAlignment.Center, 0);
            if (!string.IsNullOrEmpty(SubTitle))
                y += DrawText(g, SubTitle, subTitleFont, bounds.Left, y, bounds.Width, StringAlignment.Center, SubTitleFormatFlags);
            y += 8f;

            // Space at the bottom for the footer text and the page number.
            float bottomReserve = 0f;
            if (!string.IsNullOrEmpty(Footer))
                bottomReserve += Measure(g, Footer, footerFont, bounds.Width, 0);
            if (PageNumbers && !PageNumberInHeader)
                bottomReserve += footerFont.GetHeight(g);
            if (bottomReserve > 0f)
                bottomReserve += FooterSpacing;
            float rowsBottom = bounds.Bottom - bottomReserve;

            float[] widths = ColumnWidths(bounds.Width);

            // Header row.
            string[] headerTexts = new string[columns.Count];
            for (int c = 0; c < columns.Count; c++)
                headerTexts[c] = columns[c].HeaderText ?? "";
            float headerHeight = RowHeight(g, headerTexts, headerFont, widths);
            DrawRow(g, headerTexts, null, headerFont, widths, bounds.Left, y, headerHeight, true);
            y += headerHeight;

            // Data rows: as many as fit; at least one per page so that printing always advances.
            bool printedOne = false;
            while (nextRow < rows.Count)
            {
                DataGridViewRow row = rows[nextRow];
                string[] texts = new string[columns.Count];
                DataGridViewContentAlignment[] alignments = new DataGridViewContentAlignment[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                    CellText(row.Cells[columns[c].Index], out texts[c], out alignments[c]);
                float height = RowHeight(g, texts, grid.Font, widths);
                if (printedOne && y + height > rowsBottom)
                    break;
                DrawRow(g, texts, alignments, grid.Font, widths, bounds.Left, y, Math.Min(height, Math.Max(rowsBottom - y, 1f)), false);
                y += height;
                nextRow++;
                printedOne = true;
            }

            // Footer and page number at the bottom of the printable area.
            float footerY = rowsBottom + (bottomReserve > 0f ? FooterSpacing : 0f);
            if (!string.IsNullOrEmpty(Footer))
                footerY += DrawText(g, Footer, footerFont, bounds.Left, footerY, bounds.Width, StringAlignment.Center, 0);
            if (PageNumbers && !PageNumberInHeader)
                DrawText(g, pageText, footerFont, bounds.Left, footerY, bounds.Width, StringAlignment.Far, StringFormatFlags.NoWrap);

            e.HasMorePages = nextRow < rows.Count;
        }

        /// <summary>The grid's column widths, scaled to the page width when PorportionalColumns is set.</summary>
        private float[] ColumnWidths(float pageWidth)
        {
            float[] widths = new float[columns.Count];
            float total = 0f;
            for (int c = 0; c < columns.Count; c++)
            {
                widths[c] = Math.Max(columns[c].Width, 1);
                total += widths[c];
            }
            if (PorportionalColumns && total > 0f)
                for (int c = 0; c < widths.Length; c++)
                    widths[c] = widths[c] * pageWidth / total;
            return widths;
        }

        private static void CellText(DataGridViewCell cell, out string text, out DataGridViewContentAlignment alignment)
        {
            object value;
            try
            {
                value = cell.FormattedValue;
                alignment = cell.InheritedStyle.Alignment;
            }
            catch (Exception)
            {
                value = cell.Value;
                alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            // An image value prints here as empty text, whereas the real DGVPrinter draws the
            // image in the cell.
            if (value == null || value == DBNull.Value || value is Image)
                text = "";
            else
                text = Convert.ToString(value);
        }

        private static float RowHeight(Graphics g, string[] texts, Font font, float[] widths)
        {
            float height = font.GetHeight(g);
            for (int c = 0; c < texts.Length; c++)
                height = Math.Max(height, Measure(g, texts[c], font, widths[c] - 2 * CellPadding, 0));
            return height + 2 * CellPadding;
        }

        private static void DrawRow(Graphics g, string[] texts, DataGridViewContentAlignment[] alignments, Font font,
                                    float[] widths, float left, float top, float height, bool header)
        {
            float x = left;
            for (int c = 0; c < texts.Length; c++)
            {
                RectangleF cell = new RectangleF(x, top, widths[c], height);
                if (header)
                    g.FillRectangle(Brushes.Gainsboro, cell);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                using (StringFormat format = new StringFormat())
                {
                    if (header)
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                    }
                    else
                    {
                        ToStringAlignment(alignments[c], format);
                    }
                    format.Trimming = StringTrimming.Word;
                    RectangleF inner = RectangleF.Inflate(cell, -CellPadding, -CellPadding);
                    if (inner.Width > 0 && inner.Height > 0)
                        g.DrawString(texts[c], font, Brushes.Black, inner, format);
                }
                x += widths[c];
            }
        }

        private static void ToStringAlignment(DataGridViewContentAlignment alignment, StringFormat format)
        {
            switch (alignment)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center; break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far; break;
                default:
                    format.Alignment = StringAlignment.Near; break;
            }
            switch (alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    format.LineAlignment = StringAlignment.Near; break;
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    format.LineAlignment = StringAlignment.Far; break;
                default:
                    format.LineAlignment = StringAlignment.Center; break;
            }
        }

        private static float Measure(Graphics g, string text, Font font, float width, StringFormatFlags flags)
        {
            using (StringFormat format = new StringFormat(flags))
                return g.MeasureString(text.Length == 0 ? " " : text, font, new SizeF(Math.Max(width, 1f), 100000f), format).Height;
        }

        /// <summary>Draws text across the given width and returns the height it took.</summary>
        private static float DrawText(Graphics g, string text, Font font, float left, float top, float width,
                                      StringAlignment alignment, StringFormatFlags flags)
        {
            float height = Measure(g, text, font, width, flags);
            using (StringFormat format = new StringFormat(flags))
            {
                format.Alignment = alignment;
                g.DrawString(text, font, Brushes.Black, new RectangleF(left, top, width, height), format);
            }
            return height;
        }
    }
}
