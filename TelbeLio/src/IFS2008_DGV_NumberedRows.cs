/*
 * Draws each row's 1-based number in the grid's row header, left-padded with zeros to as many
 * digits as RowCount has. It widens the header column whenever the number would not fit. The
 * number is painted after the row has been drawn, and then the base handler raises RowPostPaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    public class IFS2008_DGV_NumberedRows : WELTADOR2008_DataGridView
    {
        private System.ComponentModel.IContainer components;

        public IFS2008_DGV_NumberedRows()
        {
            InitializeComponent();
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Example: with RowCount 250, row index 6 becomes "007". The header must be at least
            // the measured text width plus 20 pixels, which leaves room for the 15-pixel left
            // offset used when drawing.
            string sRowIndex = (e.RowIndex + 1).ToString();
            while (sRowIndex.Length < RowCount.ToString().Length)
            {
                sRowIndex = "0" + sRowIndex;
            }
            SizeF headerTextSize = e.Graphics.MeasureString(sRowIndex, this.Font);
            if (RowHeadersWidth < (int)(headerTextSize.Width + 20))
            {
                RowHeadersWidth = (int)(headerTextSize.Width + 20);
            }
            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(sRowIndex, this.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + (e.RowBounds.Height - headerTextSize.Height) / 2);
            base.OnRowPostPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
