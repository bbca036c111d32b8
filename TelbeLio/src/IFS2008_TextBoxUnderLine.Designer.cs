namespace TelbeLio
{
    partial class IFS2008_TextBoxUnderLine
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
            this.ifS2008_TextBox1 = new WELTADOR2008_TextBox();
            this.SuspendLayout();
            // 
            // ifS2008_TextBox1
            // 
            this.ifS2008_TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_TextBox1.app1 = null;
            this.ifS2008_TextBox1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ifS2008_TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ifS2008_TextBox1.currHeight = 0;
            this.ifS2008_TextBox1.currWidth = 0;
            this.ifS2008_TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_TextBox1.keyPressActive = true;
            this.ifS2008_TextBox1.Location = new System.Drawing.Point(0, 0);
            this.ifS2008_TextBox1.Name = "ifS2008_TextBox1";
            this.ifS2008_TextBox1.NewFont = null;
            this.ifS2008_TextBox1.NewSize = 0F;
            this.ifS2008_TextBox1.onlyInputNumber = false;
            this.ifS2008_TextBox1.Size = new System.Drawing.Size(141, 14);
            this.ifS2008_TextBox1.strToolTip = null;
            this.ifS2008_TextBox1.TabIndex = 1;
            // 
            // IFS2008_TextBoxUnderLine
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ifS2008_TextBox1);
            this.Name = "IFS2008_TextBoxUnderLine";
            this.Size = new System.Drawing.Size(141, 17);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IFS2008_TextBoxDot_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        public WELTADOR2008_TextBox ifS2008_TextBox1;
    }
}
