namespace TelbeLio
{
    partial class IFS2008_TextBoxNumberUnderline
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.TextBoxNumber = new IFS2008_TextBoxNumber();
            this.SuspendLayout();
            // 
            // TextBoxNumber
            // 
            this.TextBoxNumber._AllowCelling = false;
            this.TextBoxNumber._blAlowWrite = false;
            this.TextBoxNumber._IsDecimal = false;
            this.TextBoxNumber._MaxLength = OverDecimal.s17;
            this.TextBoxNumber._NumOfAfterDigitDecimal = ApterDecimal.s0;
            this.TextBoxNumber._NumOfGroup = NumofGroup.s3;
            this.TextBoxNumber.AllowSoAm = false;
            this.TextBoxNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxNumber.app1 = null;
            this.TextBoxNumber.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TextBoxNumber.booAlowSendTabByKeyArrow = true;
            this.TextBoxNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBoxNumber.currHeight = 0;
            this.TextBoxNumber.currWidth = 0;
            this.TextBoxNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxNumber.isUpper = false;
            this.TextBoxNumber.keyPressActive = true;
            this.TextBoxNumber.Location = new System.Drawing.Point(0, 0);
            this.TextBoxNumber.Name = "TextBoxNumber";
            this.TextBoxNumber.NewFont = null;
            this.TextBoxNumber.NewSize = 0;
            this.TextBoxNumber.onlyInputNumber = false;
            this.TextBoxNumber.Size = new System.Drawing.Size(141, 15);
            this.TextBoxNumber.strToolTip = null;
            this.TextBoxNumber.TabIndex = 0;
            this.TextBoxNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // IFS2008_TextBoxNumberUnderline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextBoxNumber);
            this.Name = "IFS2008_TextBoxNumberUnderline";
            this.Size = new System.Drawing.Size(141, 18);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IFS2008_TextBoxNumberUnderline_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        public IFS2008_TextBoxNumber TextBoxNumber;
    }
}
