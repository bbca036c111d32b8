namespace TelbeLio
{
    partial class IFS2008ToolTip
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
            this.lbContent = new IFS2008_Label();
            this.ptBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lbContent
            // 
            this.lbContent.BackColor = System.Drawing.Color.Yellow;
            this.lbContent.Location = new System.Drawing.Point(7, 14);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(143, 55);
            this.lbContent.TabIndex = 1;
            this.lbContent.Text = "label1";
            // 
            // ptBox
            // 
            this.ptBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptBox.Image = Resource.SMART_PNG01;
            this.ptBox.Location = new System.Drawing.Point(0, 0);
            this.ptBox.Name = "ptBox";
            this.ptBox.Size = new System.Drawing.Size(153, 81);
            this.ptBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptBox.TabIndex = 0;
            this.ptBox.TabStop = false;
            // 
            // IFS2008ToolTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.ptBox);
            this.Name = "IFS2008ToolTip";
            this.Size = new System.Drawing.Size(153, 81);
            ((System.ComponentModel.ISupportInitialize)(this.ptBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox ptBox;
        private IFS2008_Label lbContent;
    }
}
