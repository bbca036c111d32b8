// Stand-in for the Crystal Reports runtime (report engine and parameter types), used by
// TelbeLio/src/EVBELIO_CrystalReportViewer.cs and BRISANEX/src/KETOAN/frmPrintPreview.cs.
// It is not a report designer and reads no layout: a report is its name (the loaded .rpt file's
// name), its parameter fields and an optional data source, and it renders them as plain text
// (for the viewer and for export).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>Type of the values a parameter field takes.</summary>
    public enum ParameterValueKind
    {
        StringParameter,
        NumberParameter,
        BooleanParameter,
        DateParameter,
        DateTimeParameter,
        TimeParameter
    }

    /// <summary>Export target. The stand-in writes the same plain-text rendering for each.</summary>
    public enum ExportFormatType
    {
        PortableDocFormat,
        WordForWindows
    }

    /// <summary>A single value of a parameter.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>The values held by a parameter field.</summary>
    public class ParameterValues : List<ParameterDiscreteValue>
    {
        /// <summary>Wraps <paramref name="value"/> in a discrete value and appends it.</summary>
        public void AddValue(object value)
        {
            Add(new ParameterDiscreteValue { Value = value });
        }
    }

    /// <summary>A named report parameter with a value kind and its current values.</summary>
    public class ParameterField
    {
        private readonly ParameterValues currentValues = new ParameterValues();

        public ParameterField()
        {
            ParameterValueType = ParameterValueKind.StringParameter;
        }

        public string Name { get; set; }

        /// <summary>Settable here so that a report can declare its parameters.</summary>
        public ParameterValueKind ParameterValueType { get; set; }

        public ParameterValues CurrentValues
        {
            get { return currentValues; }
        }

        public bool HasCurrentValue
        {
            get { return currentValues.Count > 0; }
        }
    }

    /// <summary>The parameter fields of a report.</summary>
    public class ParameterFields : List<ParameterField>
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: parameter fields plus an optional data source. Typed reports derive from it, and
    /// the class name is used as the report's name.
    /// </summary>
    public class ReportDocument : IDisposable
    {
        private readonly ParameterFields parameterFields = new ParameterFields();
        private object dataSource;
        private string layoutFile;

        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }

        /// <summary>
        /// Takes the layout file <paramref name="filename"/> (path as given, '\\' or '/'). The
        /// stand-in renders every report the same way, so only the file's name is kept, as the
        /// report's name; the file itself is not read.
        /// </summary>
        public void Load(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                throw new ArgumentException("A report file name is required.", "filename");
            layoutFile = filename;
        }

        /// <summary>
        /// The data rows the report shows, for <see cref="ExportToDisk"/> and the viewer. Accepts
        /// a DataTable or a DataSet.
        /// </summary>
        public void SetDataSource(object source)
        {
            if (source != null && !(source is DataTable) && !(source is DataSet))
                throw new ArgumentException("The data source must be a DataTable or a DataSet.", "source");
            dataSource = source;
        }

        /// <summary>Writes the report's text rendering to <paramref name="fileName"/> (UTF-8).</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("A file name is required.", "fileName");
            string text = "Format: " + formatType + Environment.NewLine + RenderText();
            File.WriteAllText(fileName, text, new UTF8Encoding(true));
        }

        public void Dispose()
        {
            dataSource = null;
        }

        internal string ReportName
        {
            get { return layoutFile == null ? GetType().Name : Path.GetFileNameWithoutExtension(layoutFile.Replace('\\', '/')); }
        }

        /// <summary>Name, parameters with their current values, then every table as aligned columns.</summary>
        internal string RenderText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report: " + ReportName);
            sb.AppendLine("Parameters:");
            foreach (ParameterField field in parameterFields)
            {
                List<string> values = new List<string>();
                foreach (ParameterDiscreteValue v in field.CurrentValues)
                    values.Add(FormatValue(v == null ? null : v.Value));
                sb.AppendLine("  " + field.Name + " (" + field.ParameterValueType + ") = " + string.Join(", ", values.ToArray()));
            }

            List<DataTable> tables = new List<DataTable>();
            if (dataSource is DataTable)
                tables.Add((DataTable)dataSource);
            else if (dataSource is DataSet)
                foreach (DataTable t in ((DataSet)dataSource).Tables)
                    tables.Add(t);

            foreach (DataTable table in tables)
            {
                sb.AppendLine();
                sb.AppendLine("Data: " + table.TableName + " (" + table.Rows.Count + " rows)");
                AppendTable(sb, table);
            }
            return sb.ToString();
        }

        private static void AppendTable(StringBuilder sb, DataTable table)
        {
            int n = table.Columns.Count;
            List<string[]> lines = new List<string[]>();
            string[] header = new string[n];
            for (int c = 0; c < n; c++)
                header[c] = table.Columns[c].ColumnName;
            lines.Add(header);
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                string[] cells = new string[n];
                for (int c = 0; c < n; c++)
                    cells[c] = FormatValue(row[c]).Replace("\r", " ").Replace("\n", " ");
                lines.Add(cells);
            }

            int[] widths = new int[n];
            foreach (string[] line in lines)
                for (int c = 0; c < n; c++)
                    widths[c] = Math.Max(widths[c], line[c].Length);

            for (int i = 0; i < lines.Count; i++)
            {
                string[] padded = new string[n];
                for (int c = 0; c < n; c++)
                    padded[c] = lines[i][c].PadRight(widths[c]);
                sb.AppendLine("  " + string.Join(" | ", padded).TrimEnd());
                if (i == 0)
                {
                    string[] rule = new string[n];
                    for (int c = 0; c < n; c++)
                        rule[c] = new string('-', widths[c]);
                    sb.AppendLine("  " + string.Join("-+-", rule));
                }
            }
        }

        private static string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    // BRISANEX/src/frmSLGOC.Filters.cs and frmSLGOC.StaticConstructor.cs import this namespace
    // without using anything from it; this type only makes the namespace exist.
    internal static class ReportSourceNamespace
    {
    }
}
