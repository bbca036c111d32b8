using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// Print preview of the accounting reports: loads a Crystal layout (Rpt\...\*.rpt), gives it
    /// the data and parameters of m_ObjectParameter and shows it in the program's viewer, from
    /// where it is printed or exported.
    /// </summary>
    public class frmPrintPreview : frmParent
    {
        /// <summary>
        /// The printed forms. frmSLGOC previews TypeReport3C105 and TypeReport3C313 itself; frmBX
        /// hosts the form whose supplementary data is entered before printing.
        /// </summary>
        public enum TypeReport
        {
            BangKeBoSung,
            TypeReport3C105,
            TypeReport3C313,
            BangKeChungTuThanhToan,
            GiayDeNghiThanhToanTU,
            GiayDenghiThanhtoanTamUngC203,
            GiayDenghiThanhtoanTamUngC302
        }

        /// <summary>
        /// When true, frmBX opens a hidden preview on a worker thread first, so that the report
        /// engine is loaded before the user prints.
        /// </summary>
        public static bool m_blShowDemo = false;

        /// <summary>
        /// The printed form; it gives the window its title.
        /// </summary>
        public TypeReport m_tyreport = TypeReport.BangKeBoSung;

        /// <summary>
        /// The values of the report: each public DataTable field is a table of the report's data,
        /// named after the field, every other public field a parameter of the same name.
        /// </summary>
        public object m_ObjectParameter;

        private readonly EVBELIO_CrystalReportViewer crvViewer = new EVBELIO_CrystalReportViewer();

        public frmPrintPreview()
        {
            this.Name = "frmPrintPreview";
            this.Text = "Xem trước khi in";
            this.Size = new System.Drawing.Size(900, 600);
            crvViewer.Dock = DockStyle.Fill;
            crvViewer.Name = "crvViewer";
            this.Controls.Add(crvViewer);
        }

        /// <summary>
        /// Turns a number written with the program's separators into text that decimal.Parse
        /// reads.
        /// </summary>
        public static string ReplaceSotheoHeThong(string strNumber)
        {
            return IFS2008_TextBoxNumber.ReplaceSotheoHeThong(strNumber);
        }

        /// <summary>
        /// Loads the layout strFile, fills it from m_ObjectParameter and shows it in the viewer.
        /// </summary>
        public void loadFile(string strFile)
        {
            ReportDocument rpt = new ReportDocument();
            rpt.Load(strFile);
            DataSet ds = new DataSet();
            if (m_ObjectParameter != null)
            {
                foreach (FieldInfo field in m_ObjectParameter.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = field.GetValue(m_ObjectParameter);
                    if (field.FieldType == typeof(DataTable))
                    {
                        // A table left null (e.g. no statement printed with the form) is no data.
                        if (value != null)
                        {
                            DataTable table = ((DataTable)value).Copy();
                            table.TableName = field.Name;
                            ds.Tables.Add(table);
                        }
                    }
                    else
                    {
                        rpt.ParameterFields.Add(createParameter(field.Name, value));
                    }
                }
            }
            rpt.SetDataSource(ds);
            this.Text = getTitle(m_tyreport) + " - " + Path.GetFileNameWithoutExtension(strFile.Replace('\\', '/'));
            crvViewer.ReportSource = rpt;
        }

        private static ParameterField createParameter(string strName, object value)
        {
            ParameterField field = new ParameterField();
            field.Name = strName;
            if (value is bool)
            {
                field.ParameterValueType = ParameterValueKind.BooleanParameter;
            }
            else if (value is DateTime)
            {
                field.ParameterValueType = ParameterValueKind.DateParameter;
            }
            else if (value is decimal || value is int || value is double)
            {
                field.ParameterValueType = ParameterValueKind.NumberParameter;
            }
            field.CurrentValues.AddValue(value ?? "");
            return field;
        }

        private static string getTitle(TypeReport type)
        {
            switch (type)
            {
                case TypeReport.TypeReport3C105:
                case TypeReport.GiayDeNghiThanhToanTU:
                    return "Giấy đề nghị thanh toán tạm ứng";
                case TypeReport.GiayDenghiThanhtoanTamUngC203:
                    return "Giấy đề nghị thanh toán tạm ứng (C2-03)";
                case TypeReport.GiayDenghiThanhtoanTamUngC302:
                    return "Giấy đề nghị thanh toán tạm ứng vốn đầu tư (C3-02)";
                case TypeReport.TypeReport3C313:
                case TypeReport.BangKeChungTuThanhToan:
                    return "Bảng kê chứng từ thanh toán";
                default:
                    return "Bảng kê bổ sung";
            }
        }
    }
}
