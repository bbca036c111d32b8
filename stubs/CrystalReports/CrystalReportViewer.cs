// Stand-in for the Crystal Reports WinForms viewer, used as the base class of
// TelbeLio/src/EVBELIO_CrystalReportViewer.cs. It shows the text rendering of a
// ReportDocument in pages, with a toolbar (refresh, print, copy, page navigation).
// EVBELIO_CrystalReportViewer reads the private field "viewerToolBar" by reflection and expects
// item 0 to be the Refresh ToolStripButton and item 1 a ToolStripButton (Print); it hides
// items 2 and 5, so those hold the Copy button and a separator.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Side panel shown next to the report. The stand-in has none.</summary>
    public enum ToolPanelViewType
    {
        /// <summary>
        /// Only None is declared here, whereas the Crystal Reports enum also has GroupTree and
        /// ParameterPanel.
        /// </summary>
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private const int LinesPerPage = 60;

        // Read by name through reflection in EVBELIO_CrystalReportViewer; do not rename.
        private ToolStrip viewerToolBar;

        private readonly ToolStripButton refreshButton;
        private readonly ToolStripButton printButton;
        private readonly ToolStripButton copyButton;
        private readonly ToolStripLabel logoLabel;
        private readonly ToolStripLabel nameLabel;
        private readonly ToolStripButton firstButton;
        private readonly ToolStripButton previousButton;
        private readonly ToolStripButton nextButton;
        private readonly ToolStripButton lastButton;
        private readonly ToolStripTextBox gotoPageBox;
        private readonly ToolStripLabel pageLabel;
        private readonly TextBox pageView;

        private object reportSource;
        private readonly List<string> pages = new List<string>();
        private int pageIndex;
        private bool showLogo = true;
        private bool showCopyButton = true;
        private bool showGotoPageButton = true;

        public CrystalReportViewer()
        {
            refreshButton = new ToolStripButton("Refresh");
            printButton = new ToolStripButton("Print");
            copyButton = new ToolStripButton("Copy");
            logoLabel = new ToolStripLabel("Report viewer");
            nameLabel = new ToolStripLabel("");
            firstButton = new ToolStripButton("|<");
            previousButton = new ToolStripButton("<");
            nextButton = new ToolStripButton(">");
            lastButton = new ToolStripButton(">|");
            gotoPageBox = new ToolStripTextBox();
            gotoPageBox.Width = 40;
            pageLabel = new ToolStripLabel("");

            viewerToolBar = new ToolStrip();
            viewerToolBar.Dock = DockStyle.Top;
            viewerToolBar.GripStyle = ToolStripGripStyle.Hidden;
            viewerToolBar.Items.AddRange(new ToolStripItem[]
            {
                refreshButton,              // 0
                printButton,                // 1
                copyButton,                 // 2
                new ToolStripSeparator(),   // 3
                logoLabel,                  // 4
                new ToolStripSeparator(),   // 5
                nameLabel,                  // 6
                new ToolStripSeparator(),   // 7
                firstButton,                // 8
                previousButton,             // 9
                nextButton,                 // 10
                lastButton,                 // 11
                new ToolStripSeparator(),   // 12
                gotoPageBox,                // 13
                pageLabel                   // 14
            });

            pageView = new TextBox();
            pageView.Multiline = true;
            pageView.ReadOnly = true;
            pageView.WordWrap = false;
            pageView.ScrollBars = ScrollBars.Both;
            pageView.Dock = DockStyle.Fill;
            pageView.BackColor = SystemColors.Window;
            pageView.Font = new Font(FontFamily.GenericMonospace, 9f);

            // Fill first, then Top, so the toolbar is docked before the page takes the rest.
            Controls.Add(pageView);
            Controls.Add(viewerToolBar);

            refreshButton.Click += delegate { RefreshReport(); };
            printButton.Click += delegate { PrintReport(); };
            copyButton.Click += delegate { CopyText(); };
            firstButton.Click += delegate { ShowPage(0); };
            previousButton.Click += delegate { ShowPage(pageIndex - 1); };
            nextButton.Click += delegate { ShowPage(pageIndex + 1); };
            lastButton.Click += delegate { ShowPage(pages.Count - 1); };
            gotoPageBox.KeyDown += GotoPageBox_KeyDown;

            ToolPanelView = ToolPanelViewType.None;
            RefreshReport();
        }

        public bool ShowLogo
        {
            get { return showLogo; }
            set { showLogo = value; logoLabel.Visible = value; }
        }

        public bool ShowCopyButton
        {
            get { return showCopyButton; }
            set { showCopyButton = value; copyButton.Visible = value; }
        }

        public bool ShowGotoPageButton
        {
            get { return showGotoPageButton; }
            set { showGotoPageButton = value; gotoPageBox.Visible = value; }
        }

        /// <summary>
        /// In this stub the value is stored and never read, so it changes nothing on screen. In
        /// Crystal Reports it selects which side panel the viewer shows.
        /// </summary>
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>The report shown: a ReportDocument, or any other object shown by its ToString().</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        /// <summary>Renders the report source again and shows its first page.</summary>
        private void RefreshReport()
        {
            pages.Clear();
            string text = RenderSource();
            nameLabel.Text = reportSource is ReportDocument ? ((ReportDocument)reportSource).ReportName : "";
            if (text.Length > 0)
            {
                string[] lines = text.Replace("\r\n", "\n").Split('\n');
                // Pages here are slices of 60 text lines, so 130 lines give pages of 60, 60 and
                // 10. The Crystal Reports viewer instead pages the report by its designed layout.
                for (int start = 0; start < lines.Length; start += LinesPerPage)
                {
                    int count = Math.Min(LinesPerPage, lines.Length - start);
                    pages.Add(string.Join(Environment.NewLine, lines, start, count));
                }
            }
            bool hasReport = pages.Count > 0;
            printButton.Enabled = hasReport;
            copyButton.Enabled = hasReport;
            ShowPage(0);
        }

        private string RenderSource()
        {
            if (reportSource == null)
                return "";
            ReportDocument doc = reportSource as ReportDocument;
            return doc != null ? doc.RenderText() : reportSource.ToString();
        }

        private void ShowPage(int index)
        {
            if (pages.Count == 0)
            {
                pageIndex = 0;
                pageView.Text = "";
                pageLabel.Text = "0 / 0";
                gotoPageBox.Text = "";
            }
            else
            {
                pageIndex = Math.Max(0, Math.Min(index, pages.Count - 1));
                pageView.Text = pages[pageIndex];
                pageLabel.Text = (pageIndex + 1) + " / " + pages.Count;
                gotoPageBox.Text = (pageIndex + 1).ToString();
            }
            firstButton.Enabled = previousButton.Enabled = pageIndex > 0;
            nextButton.Enabled = lastButton.Enabled = pageIndex < pages.Count - 1;
        }

        private void GotoPageBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            int page;
            if (int.TryParse(gotoPageBox.Text.Trim(), out page))
                ShowPage(page - 1);
            else
                ShowPage(pageIndex);
            e.Handled = true;
        }

        private void CopyText()
        {
            string text = pageView.SelectionLength > 0 ? pageView.SelectedText : string.Join(Environment.NewLine, pages.ToArray());
            if (text.Length > 0)
                Clipboard.SetText(text);
        }

        /// <summary>Prints every page of the rendering, one viewer page per sheet when it fits.</summary>
        private void PrintReport()
        {
            if (pages.Count == 0)
                return;
            List<string> lines = new List<string>(string.Join(Environment.NewLine, pages.ToArray()).Replace("\r\n", "\n").Split('\n'));
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                document.DocumentName = nameLabel.Text.Length > 0 ? nameLabel.Text : "Report";
                document.BeginPrint += delegate { next = 0; };
                document.PrintPage += delegate (object s, PrintPageEventArgs e)
                {
                    float lineHeight = font.GetHeight(e.Graphics);
                    float y = e.MarginBounds.Top;
                    // Each sheet takes as many lines as fit, and always at least one. This stub
                    // prints the plain text rather than the report's formatted pages as Crystal
                    // Reports does.
                    while (next < lines.Count && (y + lineHeight <= e.MarginBounds.Bottom || y == e.MarginBounds.Top))
                    {
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                        next++;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = document;
                    dialog.UseEXDialog = true;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                }
                document.Print();
            }
        }
    }
}
