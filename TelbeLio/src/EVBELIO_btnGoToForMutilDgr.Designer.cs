namespace TelbeLio
{
    partial class EVBELIO_btnGoToForMutilDgr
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
            this.panBtnCursor = new TelbeLio.IFS2008_Panel();
            this.btnLast = new TelbeLio.IFS2008_ButtonText();
            this.btnNext = new TelbeLio.IFS2008_ButtonText();
            this.btnPrevious = new TelbeLio.IFS2008_ButtonText();
            this.btnFirst = new TelbeLio.IFS2008_ButtonText();
            this.panBtnCursor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBtnCursor
            // 
            this.panBtnCursor.AutoSize = true;
            this.panBtnCursor.Controls.Add(this.btnLast);
            this.panBtnCursor.Controls.Add(this.btnNext);
            this.panBtnCursor.Controls.Add(this.btnPrevious);
            this.panBtnCursor.Controls.Add(this.btnFirst);
            this.panBtnCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBtnCursor.Location = new System.Drawing.Point(0, 0);
            this.panBtnCursor.Name = "panBtnCursor";
            this.panBtnCursor.Size = new System.Drawing.Size(137, 22);
            this.panBtnCursor.TabIndex = 93;
            this.panBtnCursor.SizeChanged += new System.EventHandler(this.panBtnCursor_SizeChanged);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnLast.app1 = null;
            this.btnLast.currHeight = 0;
            this.btnLast.currWidth = 0;
            this.btnLast.Enabled = false;
            this.btnLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLast.Location = new System.Drawing.Point(103, 0);
            this.btnLast.Name = "btnLast";
            this.btnLast.NewFont = null;
            this.btnLast.NewSize = 0F;
            this.btnLast.Size = new System.Drawing.Size(34, 22);
            this.btnLast.TabIndex = 82;
            this.btnLast.Text = ">|";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnNext.app1 = null;
            this.btnNext.currHeight = 0;
            this.btnNext.currWidth = 0;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(69, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.NewFont = null;
            this.btnNext.NewSize = 0F;
            this.btnNext.Size = new System.Drawing.Size(34, 22);
            this.btnNext.TabIndex = 81;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnPrevious.app1 = null;
            this.btnPrevious.currHeight = 0;
            this.btnPrevious.currWidth = 0;
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(35, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.NewFont = null;
            this.btnPrevious.NewSize = 0F;
            this.btnPrevious.Size = new System.Drawing.Size(34, 22);
            this.btnPrevious.TabIndex = 80;
            this.btnPrevious.Text = "<";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnFirst.app1 = null;
            this.btnFirst.currHeight = 0;
            this.btnFirst.currWidth = 0;
            this.btnFirst.Enabled = false;
            this.btnFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirst.Location = new System.Drawing.Point(1, 0);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.NewFont = null;
            this.btnFirst.NewSize = 0F;
            this.btnFirst.Size = new System.Drawing.Size(34, 22);
            this.btnFirst.TabIndex = 79;
            this.btnFirst.Text = "|<";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // EVBELIO_btnGoToForMutilDgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panBtnCursor);
            this.Name = "EVBELIO_btnGoToForMutilDgr";
            this.Size = new System.Drawing.Size(137, 22);
            this.panBtnCursor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
