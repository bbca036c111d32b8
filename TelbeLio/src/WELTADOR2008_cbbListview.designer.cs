namespace TelbeLio
{
    partial class WELTADOR2008_cbbListview
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new IFS2008_Label();
            this.textBox1 = new WELTADOR2008_TextBox();
            this.comboBox1 = new IFS2008_ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.app1 = null;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.currHeight = 0;
            this.label2.currWidth = 0;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 21);
            this.label2.Name = "label2";
            this.label2.NewFont = null;
            this.label2.NewSize = 0F;
            this.label2.Size = new System.Drawing.Size(120, 1);
            this.label2.TabIndex = 10;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.app1 = null;
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.booAlowSendTabByKeyArrow = true;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.currHeight = 0;
            this.textBox1.currWidth = 0;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.FormName = "";
            this.textBox1.isUpper = false;
            this.textBox1.keyName = "F3";
            this.textBox1.keyNameOpenForm = "F9";
            this.textBox1.keyPressActive = true;
            this.textBox1.Location = new System.Drawing.Point(1, 1);
            this.textBox1.Name = "textBox1";
            this.textBox1.NewFont = null;
            this.textBox1.NewSize = 0F;
            this.textBox1.onlyInputNumber = false;
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.strToolTip = null;
            this.textBox1.TabIndex = 9;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox1.DropDownHeight = 1;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.keyPressActive = true;
            this.comboBox1.Location = new System.Drawing.Point(101, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(19, 21);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 1000;
            this.comboBox1.TabStop = false;
            // 
            // WELTADOR2008_cbbListview
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Name = "WELTADOR2008_cbbListview";
            this.Size = new System.Drawing.Size(120, 22);
            this.ResumeLayout(false);

        }

        #endregion

        private IFS2008_ComboBox comboBox1;
        private IFS2008_Label label2;
        private WELTADOR2008_TextBox textBox1;
    }
}
