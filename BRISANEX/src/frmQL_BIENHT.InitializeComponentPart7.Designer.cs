using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelbeLio;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : TelbeLio.frmParent
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQL_BIENHT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // tabLUONG
            // 
            this.tabLUONG.Controls.Add(this.ifS2008_Label48);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__BHXH_CQ_BH);
            this.tabLUONG.Controls.Add(this.ifS2008_Label47);
            this.tabLUONG.Controls.Add(this.ifS2008_GroupBox5);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__BHXH_CQ);
            this.tabLUONG.Controls.Add(this.chkKMCP6051);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__HS_BHXH);
            this.tabLUONG.Controls.Add(this.chkKMCP6049);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__HS_KPCD);
            this.tabLUONG.Controls.Add(this.chkKMCP6004);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__KPCD_CQ);
            this.tabLUONG.Controls.Add(this.chkKMCP6003);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__HS_BHTN);
            this.tabLUONG.Controls.Add(this.chkKMCP6002);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__BHTN_CQ);
            this.tabLUONG.Controls.Add(this.chkKMCP6001);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__HS_BHYT);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__BHYT_CQ);
            this.tabLUONG.Controls.Add(this.ifS2008_Label41);
            this.tabLUONG.Controls.Add(this.ifS2008_Label40);
            this.tabLUONG.Controls.Add(this.ifS2008_Label39);
            this.tabLUONG.Controls.Add(this.ifS2008_Label38);
            this.tabLUONG.Controls.Add(this.ifS2008_Label37);
            this.tabLUONG.Controls.Add(this.ifS2008_Label36);
            this.tabLUONG.Controls.Add(this.ifS2008_Label35);
            this.tabLUONG.Controls.Add(this.ifS2008_Label34);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__GTGC);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__SNLVT1T);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__MLTT);
            this.tabLUONG.Controls.Add(this.ifS2008_Label31);
            this.tabLUONG.Controls.Add(this.ifS2008_Label30);
            this.tabLUONG.Controls.Add(this.ifS2008_Label29);
            this.tabLUONG.Controls.Add(this.ifS2008_Label28);
            this.tabLUONG.Controls.Add(this.ifS2008_Label27);
            this.tabLUONG.Controls.Add(this.ifS2008_Label26);
            this.tabLUONG.Controls.Add(this.ifS2008_Label25);
            this.tabLUONG.Controls.Add(this.ifS2008_Label24);
            this.tabLUONG.Controls.Add(this.ifS2008_Label23);
            this.tabLUONG.Controls.Add(this.ifS2008_Label22);
            this.tabLUONG.Controls.Add(this.ifS2008_Label21);
            this.tabLUONG.Location = new System.Drawing.Point(4, 29);
            this.tabLUONG.Margin = new System.Windows.Forms.Padding(4);
            this.tabLUONG.Name = "tabLUONG";
            this.tabLUONG.Size = new System.Drawing.Size(961, 731);
            this.tabLUONG.TabIndex = 7;
            this.tabLUONG.Text = "Lương";
            this.tabLUONG.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label55
            // 
            this.ifS2008_Label55.app1 = null;
            this.ifS2008_Label55.currHeight = 0;
            this.ifS2008_Label55.currWidth = 0;
            this.ifS2008_Label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label55.Location = new System.Drawing.Point(5, 559);
            this.ifS2008_Label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label55.Name = "ifS2008_Label55";
            this.ifS2008_Label55.NewFont = null;
            this.ifS2008_Label55.NewSize = 0F;
            this.ifS2008_Label55.Size = new System.Drawing.Size(153, 41);
            this.ifS2008_Label55.TabIndex = 42;
            this.ifS2008_Label55.Text = "Tỷ lệ hưởng lương giờ T7, CN";
            // 
            // txtBIEN_HT__GLeTet
            // 
            this.txtBIEN_HT__GLeTet._AllowCelling = false;
            this.txtBIEN_HT__GLeTet._DecimalSeperate = '.';
            this.txtBIEN_HT__GLeTet._GroupSeperate = ' ';
            this.txtBIEN_HT__GLeTet._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__GLeTet._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__GLeTet._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__GLeTet._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__GLeTet.AllowSoAm = false;
            this.txtBIEN_HT__GLeTet.app1 = null;
            this.txtBIEN_HT__GLeTet.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__GLeTet.Calculated = false;
            this.txtBIEN_HT__GLeTet.currHeight = 0;
            this.txtBIEN_HT__GLeTet.currWidth = 0;
            this.txtBIEN_HT__GLeTet.DecimalDigits = 2;
            this.txtBIEN_HT__GLeTet.DecimalSeparator = ".";
            this.txtBIEN_HT__GLeTet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__GLeTet.FormName = "";
            this.txtBIEN_HT__GLeTet.GroupSeparator = " ";
            this.txtBIEN_HT__GLeTet.IsShow_Message = true;
            this.txtBIEN_HT__GLeTet.isUpper = false;
            this.txtBIEN_HT__GLeTet.keyName = "F3";
            this.txtBIEN_HT__GLeTet.keyNameOpenForm = "F9";
            this.txtBIEN_HT__GLeTet.keyPressActive = true;
            this.txtBIEN_HT__GLeTet.Location = new System.Drawing.Point(200, 606);
            this.txtBIEN_HT__GLeTet.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__GLeTet.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__GLeTet.MaxLengthInteger = 17;
            this.txtBIEN_HT__GLeTet.Name = "txtBIEN_HT__GLeTet";
            this.txtBIEN_HT__GLeTet.NewFont = null;
            this.txtBIEN_HT__GLeTet.NewSize = 0;
            this.txtBIEN_HT__GLeTet.onlyInputNumber = false;
            this.txtBIEN_HT__GLeTet.RegExNot = "";
            this.txtBIEN_HT__GLeTet.Required = false;
            this.txtBIEN_HT__GLeTet.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__GLeTet.strToolTip = null;
            this.txtBIEN_HT__GLeTet.TabIndex = 41;
            this.txtBIEN_HT__GLeTet.Text = "0.00";
            this.txtBIEN_HT__GLeTet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__GLeTet.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__GLeTet.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ifS2008_Label54
            // 
            this.ifS2008_Label54.app1 = null;
            this.ifS2008_Label54.currHeight = 0;
            this.ifS2008_Label54.currWidth = 0;
            this.ifS2008_Label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label54.Location = new System.Drawing.Point(3, 604);
            this.ifS2008_Label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label54.Name = "ifS2008_Label54";
            this.ifS2008_Label54.NewFont = null;
            this.ifS2008_Label54.NewSize = 0F;
            this.ifS2008_Label54.Size = new System.Drawing.Size(153, 41);
            this.ifS2008_Label54.TabIndex = 40;
            this.ifS2008_Label54.Text = "Tỷ lệ hưởng lương giờ ngày lễ tết";
            // 
            // txtBIEN_HT__GT7CN
            // 
            this.txtBIEN_HT__GT7CN._AllowCelling = false;
            this.txtBIEN_HT__GT7CN._DecimalSeperate = '.';
            this.txtBIEN_HT__GT7CN._GroupSeperate = ' ';
            this.txtBIEN_HT__GT7CN._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__GT7CN._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__GT7CN._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__GT7CN._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__GT7CN.AllowSoAm = false;
            this.txtBIEN_HT__GT7CN.app1 = null;
            this.txtBIEN_HT__GT7CN.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__GT7CN.Calculated = false;
            this.txtBIEN_HT__GT7CN.currHeight = 0;
            this.txtBIEN_HT__GT7CN.currWidth = 0;
            this.txtBIEN_HT__GT7CN.DecimalDigits = 2;
            this.txtBIEN_HT__GT7CN.DecimalSeparator = ".";
            this.txtBIEN_HT__GT7CN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__GT7CN.FormName = "";
            this.txtBIEN_HT__GT7CN.GroupSeparator = " ";
            this.txtBIEN_HT__GT7CN.IsShow_Message = true;
            this.txtBIEN_HT__GT7CN.isUpper = false;
            this.txtBIEN_HT__GT7CN.keyName = "F3";
            this.txtBIEN_HT__GT7CN.keyNameOpenForm = "F9";
            this.txtBIEN_HT__GT7CN.keyPressActive = true;
            this.txtBIEN_HT__GT7CN.Location = new System.Drawing.Point(200, 556);
            this.txtBIEN_HT__GT7CN.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__GT7CN.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__GT7CN.MaxLengthInteger = 17;
            this.txtBIEN_HT__GT7CN.Name = "txtBIEN_HT__GT7CN";
            this.txtBIEN_HT__GT7CN.NewFont = null;
            this.txtBIEN_HT__GT7CN.NewSize = 0;
            this.txtBIEN_HT__GT7CN.onlyInputNumber = false;
            this.txtBIEN_HT__GT7CN.RegExNot = "";
            this.txtBIEN_HT__GT7CN.Required = false;
            this.txtBIEN_HT__GT7CN.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__GT7CN.strToolTip = null;
            this.txtBIEN_HT__GT7CN.TabIndex = 39;
            this.txtBIEN_HT__GT7CN.Text = "0.00";
            this.txtBIEN_HT__GT7CN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__GT7CN.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__GT7CN.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // txtBIEN_HT__GThuong
            // 
            this.txtBIEN_HT__GThuong._AllowCelling = false;
            this.txtBIEN_HT__GThuong._DecimalSeperate = '.';
            this.txtBIEN_HT__GThuong._GroupSeperate = ' ';
            this.txtBIEN_HT__GThuong._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__GThuong._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__GThuong._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__GThuong._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__GThuong.AllowSoAm = false;
            this.txtBIEN_HT__GThuong.app1 = null;
            this.txtBIEN_HT__GThuong.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__GThuong.Calculated = false;
            this.txtBIEN_HT__GThuong.currHeight = 0;
            this.txtBIEN_HT__GThuong.currWidth = 0;
            this.txtBIEN_HT__GThuong.DecimalDigits = 2;
            this.txtBIEN_HT__GThuong.DecimalSeparator = ".";
            this.txtBIEN_HT__GThuong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__GThuong.FormName = "";
            this.txtBIEN_HT__GThuong.GroupSeparator = " ";
            this.txtBIEN_HT__GThuong.IsShow_Message = true;
            this.txtBIEN_HT__GThuong.isUpper = false;
            this.txtBIEN_HT__GThuong.keyName = "F3";
            this.txtBIEN_HT__GThuong.keyNameOpenForm = "F9";
            this.txtBIEN_HT__GThuong.keyPressActive = true;
            this.txtBIEN_HT__GThuong.Location = new System.Drawing.Point(201, 508);
            this.txtBIEN_HT__GThuong.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__GThuong.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__GThuong.MaxLengthInteger = 17;
            this.txtBIEN_HT__GThuong.Name = "txtBIEN_HT__GThuong";
            this.txtBIEN_HT__GThuong.NewFont = null;
            this.txtBIEN_HT__GThuong.NewSize = 0;
            this.txtBIEN_HT__GThuong.onlyInputNumber = false;
            this.txtBIEN_HT__GThuong.RegExNot = "";
            this.txtBIEN_HT__GThuong.Required = false;
            this.txtBIEN_HT__GThuong.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__GThuong.strToolTip = null;
            this.txtBIEN_HT__GThuong.TabIndex = 37;
            this.txtBIEN_HT__GThuong.Text = "0.00";
            this.txtBIEN_HT__GThuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__GThuong.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__GThuong.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ifS2008_Label53
            // 
            this.ifS2008_Label53.app1 = null;
            this.ifS2008_Label53.currHeight = 0;
            this.ifS2008_Label53.currWidth = 0;
            this.ifS2008_Label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label53.Location = new System.Drawing.Point(4, 508);
            this.ifS2008_Label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label53.Name = "ifS2008_Label53";
            this.ifS2008_Label53.NewFont = null;
            this.ifS2008_Label53.NewSize = 0F;
            this.ifS2008_Label53.Size = new System.Drawing.Size(153, 41);
            this.ifS2008_Label53.TabIndex = 36;
            this.ifS2008_Label53.Text = "Tỷ lệ hưởng lương giờ ngày thường";
            // 
            // txtBIEN_HT__TCTG
            // 
            this.txtBIEN_HT__TCTG._AllowCelling = false;
            this.txtBIEN_HT__TCTG._DecimalSeperate = '.';
            this.txtBIEN_HT__TCTG._GroupSeperate = ' ';
            this.txtBIEN_HT__TCTG._MaxLength = TelbeLio.OverDecimal._17;
            this.txtBIEN_HT__TCTG._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._0;
            this.txtBIEN_HT__TCTG._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__TCTG._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__TCTG.AllowSoAm = false;
            this.txtBIEN_HT__TCTG.app1 = null;
            this.txtBIEN_HT__TCTG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__TCTG.Calculated = false;
            this.txtBIEN_HT__TCTG.currHeight = 0;
            this.txtBIEN_HT__TCTG.currWidth = 0;
            this.txtBIEN_HT__TCTG.DecimalDigits = 0;
            this.txtBIEN_HT__TCTG.DecimalSeparator = ".";
            this.txtBIEN_HT__TCTG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__TCTG.FormName = "";
            this.txtBIEN_HT__TCTG.GroupSeparator = " ";
            this.txtBIEN_HT__TCTG.IsShow_Message = true;
            this.txtBIEN_HT__TCTG.isUpper = false;
            this.txtBIEN_HT__TCTG.keyName = "F3";
            this.txtBIEN_HT__TCTG.keyNameOpenForm = "F9";
            this.txtBIEN_HT__TCTG.keyPressActive = true;
            this.txtBIEN_HT__TCTG.Location = new System.Drawing.Point(200, 667);
            this.txtBIEN_HT__TCTG.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__TCTG.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__TCTG.MaxLengthInteger = 17;
            this.txtBIEN_HT__TCTG.Name = "txtBIEN_HT__TCTG";
            this.txtBIEN_HT__TCTG.NewFont = null;
            this.txtBIEN_HT__TCTG.NewSize = 0;
            this.txtBIEN_HT__TCTG.onlyInputNumber = false;
            this.txtBIEN_HT__TCTG.RegExNot = "";
            this.txtBIEN_HT__TCTG.Required = false;
            this.txtBIEN_HT__TCTG.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__TCTG.strToolTip = null;
            this.txtBIEN_HT__TCTG.TabIndex = 35;
            this.txtBIEN_HT__TCTG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__TCTG.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__TCTG.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ifS2008_Label52
            // 
            this.ifS2008_Label52.app1 = null;
            this.ifS2008_Label52.currHeight = 0;
            this.ifS2008_Label52.currWidth = 0;
            this.ifS2008_Label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label52.Location = new System.Drawing.Point(7, 666);
            this.ifS2008_Label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label52.Name = "ifS2008_Label52";
            this.ifS2008_Label52.NewFont = null;
            this.ifS2008_Label52.NewSize = 0F;
            this.ifS2008_Label52.Size = new System.Drawing.Size(153, 41);
            this.ifS2008_Label52.TabIndex = 34;
            this.ifS2008_Label52.Text = "Tiền công/giờ (lương theo giờ)";
            // 
            // ifS2008_Label50
            // 
            this.ifS2008_Label50.app1 = null;
            this.ifS2008_Label50.AutoSize = true;
            this.ifS2008_Label50.currHeight = 0;
            this.ifS2008_Label50.currWidth = 0;
            this.ifS2008_Label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label50.Location = new System.Drawing.Point(435, 160);
            this.ifS2008_Label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label50.Name = "ifS2008_Label50";
            this.ifS2008_Label50.NewFont = null;
            this.ifS2008_Label50.NewSize = 0F;
            this.ifS2008_Label50.Size = new System.Drawing.Size(30, 17);
            this.ifS2008_Label50.TabIndex = 27;
            this.ifS2008_Label50.Text = "(%)";
            // 
            // ifS2008_Label49
            // 
            this.ifS2008_Label49.app1 = null;
            this.ifS2008_Label49.AutoSize = true;
            this.ifS2008_Label49.currHeight = 0;
            this.ifS2008_Label49.currWidth = 0;
            this.ifS2008_Label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label49.Location = new System.Drawing.Point(435, 130);
            this.ifS2008_Label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label49.Name = "ifS2008_Label49";
            this.ifS2008_Label49.NewFont = null;
            this.ifS2008_Label49.NewSize = 0F;
            this.ifS2008_Label49.Size = new System.Drawing.Size(30, 17);
            this.ifS2008_Label49.TabIndex = 26;
            this.ifS2008_Label49.Text = "(%)";
            // 
            // cbtktg
            // 
            this.cbtktg.AcceptNull = true;
            this.cbtktg.AlowParentFormBackcolor = true;
            this.cbtktg.autoSetDataTable = true;
            this.cbtktg.BackColor = System.Drawing.Color.Transparent;
            this.cbtktg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cbtktg.charHot = "xx";
            this.cbtktg.ChildControl = null;
            this.cbtktg.col2ListviewValue = null;
            this.cbtktg.ColorListviewChild = System.Drawing.Color.Blue;
            this.cbtktg.ColorListviewParent = System.Drawing.Color.Blue;
            this.cbtktg.colorOfText = System.Drawing.SystemColors.WindowText;
            this.cbtktg.CurrHeight = 25;
            this.cbtktg.CurrWidth = 113;
            this.cbtktg.dataTable = null;
            this.cbtktg.DRG = false;
            this.cbtktg.EnterTab = false;
            this.cbtktg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbtktg.FontListviewChild = null;
            this.cbtktg.FontListviewParent = null;
            this.cbtktg.FormName = null;
            this.cbtktg.Index = -1;
            this.cbtktg.InvisibleLine = false;
            this.cbtktg.isOpenForm = true;
            this.cbtktg.isStandard = true;
            this.cbtktg.IsValidate = true;
            this.cbtktg.keyHotLsv = "F9";
            this.cbtktg.keyName = "F3";
            this.cbtktg.listviewColWidth1 = 70;
            this.cbtktg.listviewHeigh = 140;
            this.cbtktg.listviewWidth = 267;
            this.cbtktg.Location = new System.Drawing.Point(201, 155);
            this.cbtktg.lsvWidthMax = 400;
            this.cbtktg.Margin = new System.Windows.Forms.Padding(4);
            this.cbtktg.Msg = "Yêu cầu nhập giá trị";
            this.cbtktg.msgOpenForm = "Không có form này";
            this.cbtktg.Name = "cbtktg";
            this.cbtktg.ParentControl = null;
            this.cbtktg.ParentIsForm = false;
            this.cbtktg.ParentName = "SPLITS";
            this.cbtktg.ParentValue = null;
            this.cbtktg.RowDisplayNumber = 8;
            this.cbtktg.SelectedIndex = -1;
            this.cbtktg.SelectedItem = null;
            this.cbtktg.SelectedText = "";
            this.cbtktg.Size = new System.Drawing.Size(113, 25);
            this.cbtktg.Sql = null;
            this.cbtktg.strToolTip = null;
            this.cbtktg.TabIndex = 24;
            this.cbtktg.TextForDgr = "";
            // 
            // txtBIEN_HT__BHXH_CQ_TKTG
            // 
            this.txtBIEN_HT__BHXH_CQ_TKTG._AllowCelling = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG._DecimalSeperate = '.';
            this.txtBIEN_HT__BHXH_CQ_TKTG._GroupSeperate = ' ';
            this.txtBIEN_HT__BHXH_CQ_TKTG._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__BHXH_CQ_TKTG._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__BHXH_CQ_TKTG._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__BHXH_CQ_TKTG._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__BHXH_CQ_TKTG.AllowSoAm = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG.app1 = null;
            this.txtBIEN_HT__BHXH_CQ_TKTG.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Calculated = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG.currHeight = 0;
            this.txtBIEN_HT__BHXH_CQ_TKTG.currWidth = 0;
            this.txtBIEN_HT__BHXH_CQ_TKTG.DecimalDigits = 2;
            this.txtBIEN_HT__BHXH_CQ_TKTG.DecimalSeparator = ".";
            this.txtBIEN_HT__BHXH_CQ_TKTG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__BHXH_CQ_TKTG.FormName = "";
            this.txtBIEN_HT__BHXH_CQ_TKTG.GroupSeparator = " ";
            this.txtBIEN_HT__BHXH_CQ_TKTG.IsShow_Message = true;
            this.txtBIEN_HT__BHXH_CQ_TKTG.isUpper = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG.keyName = "F3";
            this.txtBIEN_HT__BHXH_CQ_TKTG.keyNameOpenForm = "F10";
            this.txtBIEN_HT__BHXH_CQ_TKTG.keyPressActive = true;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Location = new System.Drawing.Point(311, 156);
            this.txtBIEN_HT__BHXH_CQ_TKTG.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__BHXH_CQ_TKTG.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__BHXH_CQ_TKTG.MaxLengthInteger = 13;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Name = "txtBIEN_HT__BHXH_CQ_TKTG";
            this.txtBIEN_HT__BHXH_CQ_TKTG.NewFont = null;
            this.txtBIEN_HT__BHXH_CQ_TKTG.NewSize = 0;
            this.txtBIEN_HT__BHXH_CQ_TKTG.onlyInputNumber = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG.RegExNot = "";
            this.txtBIEN_HT__BHXH_CQ_TKTG.Required = false;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Size = new System.Drawing.Size(99, 24);
            this.txtBIEN_HT__BHXH_CQ_TKTG.strToolTip = null;
            this.txtBIEN_HT__BHXH_CQ_TKTG.TabIndex = 25;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Text = "0.00";
            this.txtBIEN_HT__BHXH_CQ_TKTG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__BHXH_CQ_TKTG.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__BHXH_CQ_TKTG.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ifS2008_Label48
            // 
            this.ifS2008_Label48.app1 = null;
            this.ifS2008_Label48.AutoSize = true;
            this.ifS2008_Label48.currHeight = 0;
            this.ifS2008_Label48.currWidth = 0;
            this.ifS2008_Label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label48.Location = new System.Drawing.Point(8, 160);
            this.ifS2008_Label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label48.Name = "ifS2008_Label48";
            this.ifS2008_Label48.NewFont = null;
            this.ifS2008_Label48.NewSize = 0F;
            this.ifS2008_Label48.Size = new System.Drawing.Size(126, 17);
            this.ifS2008_Label48.TabIndex = 24;
            this.ifS2008_Label48.Text = "Tài khoản tiền gửi)";
            // 
            // txtBIEN_HT__BHXH_CQ_BH
            // 
            this.txtBIEN_HT__BHXH_CQ_BH._AllowCelling = false;
            this.txtBIEN_HT__BHXH_CQ_BH._DecimalSeperate = '.';
            this.txtBIEN_HT__BHXH_CQ_BH._GroupSeperate = ' ';
            this.txtBIEN_HT__BHXH_CQ_BH._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__BHXH_CQ_BH._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__BHXH_CQ_BH._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__BHXH_CQ_BH._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__BHXH_CQ_BH.AllowSoAm = false;
            this.txtBIEN_HT__BHXH_CQ_BH.app1 = null;
            this.txtBIEN_HT__BHXH_CQ_BH.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__BHXH_CQ_BH.Calculated = false;
            this.txtBIEN_HT__BHXH_CQ_BH.currHeight = 0;
            this.txtBIEN_HT__BHXH_CQ_BH.currWidth = 0;
            this.txtBIEN_HT__BHXH_CQ_BH.DecimalDigits = 2;
            this.txtBIEN_HT__BHXH_CQ_BH.DecimalSeparator = ".";
            this.txtBIEN_HT__BHXH_CQ_BH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__BHXH_CQ_BH.FormName = "";
            this.txtBIEN_HT__BHXH_CQ_BH.GroupSeparator = " ";
            this.txtBIEN_HT__BHXH_CQ_BH.IsShow_Message = true;
            this.txtBIEN_HT__BHXH_CQ_BH.isUpper = false;
            this.txtBIEN_HT__BHXH_CQ_BH.keyName = "F3";
            this.txtBIEN_HT__BHXH_CQ_BH.keyNameOpenForm = "F10";
            this.txtBIEN_HT__BHXH_CQ_BH.keyPressActive = true;
            this.txtBIEN_HT__BHXH_CQ_BH.Location = new System.Drawing.Point(201, 127);
            this.txtBIEN_HT__BHXH_CQ_BH.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__BHXH_CQ_BH.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__BHXH_CQ_BH.MaxLengthInteger = 13;
            this.txtBIEN_HT__BHXH_CQ_BH.Name = "txtBIEN_HT__BHXH_CQ_BH";
            this.txtBIEN_HT__BHXH_CQ_BH.NewFont = null;
            this.txtBIEN_HT__BHXH_CQ_BH.NewSize = 0;
            this.txtBIEN_HT__BHXH_CQ_BH.onlyInputNumber = false;
            this.txtBIEN_HT__BHXH_CQ_BH.RegExNot = "";
            this.txtBIEN_HT__BHXH_CQ_BH.Required = false;
            this.txtBIEN_HT__BHXH_CQ_BH.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__BHXH_CQ_BH.strToolTip = null;
            this.txtBIEN_HT__BHXH_CQ_BH.TabIndex = 23;
            this.txtBIEN_HT__BHXH_CQ_BH.Text = "0.00";
            this.txtBIEN_HT__BHXH_CQ_BH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__BHXH_CQ_BH.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__BHXH_CQ_BH.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ifS2008_Label47
            // 
            this.ifS2008_Label47.app1 = null;
            this.ifS2008_Label47.AutoSize = true;
            this.ifS2008_Label47.currHeight = 0;
            this.ifS2008_Label47.currWidth = 0;
            this.ifS2008_Label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label47.Location = new System.Drawing.Point(7, 130);
            this.ifS2008_Label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label47.Name = "ifS2008_Label47";
            this.ifS2008_Label47.NewFont = null;
            this.ifS2008_Label47.NewSize = 0F;
            this.ifS2008_Label47.Size = new System.Drawing.Size(195, 17);
            this.ifS2008_Label47.TabIndex = 22;
            this.ifS2008_Label47.Text = "( Trong đó chuyển bảo hiểm: ";
            // 
            // ifS2008_GroupBox5
            // 
            this.ifS2008_GroupBox5.Controls.Add(this.dgvKHAIBAOHSL);
            this.ifS2008_GroupBox5.Controls.Add(this.chkKMCP6099);
            this.ifS2008_GroupBox5.Location = new System.Drawing.Point(493, 25);
            this.ifS2008_GroupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox5.Name = "ifS2008_GroupBox5";
            this.ifS2008_GroupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.ifS2008_GroupBox5.Size = new System.Drawing.Size(745, 320);
            this.ifS2008_GroupBox5.TabIndex = 21;
            this.ifS2008_GroupBox5.TabStop = false;
            this.ifS2008_GroupBox5.Text = "Mục, tiểu mục hạch toán lương";
            this.ifS2008_GroupBox5.Visible = false;
            // 
            // dgvKHAIBAOHSL
            // 
            this.dgvKHAIBAOHSL.AcceptLostfocus = true;
            this.dgvKHAIBAOHSL.AllHeader = ((System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>>)(resources.GetObject("dgvKHAIBAOHSL.AllHeader")));
            this.dgvKHAIBAOHSL.AllowUserToAddRows = false;
            this.dgvKHAIBAOHSL.AllowUserToDeleteRows = false;
            this.dgvKHAIBAOHSL.AllowUserToResizeRows = false;
            this.dgvKHAIBAOHSL.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvKHAIBAOHSL.booAllowAddRowByHotKey = true;
            this.dgvKHAIBAOHSL.booAllowAddRows = false;
            this.dgvKHAIBAOHSL.booAllowAutoAddRows = true;
            this.dgvKHAIBAOHSL.booAllowDeleteValueOnCell = true;
            this.dgvKHAIBAOHSL.booAllowSelectNextCellWhenReadonly = true;
            this.dgvKHAIBAOHSL.booEnableSaveWidthColumn = true;
            this.dgvKHAIBAOHSL.booHandeUpdate = false;
            this.dgvKHAIBAOHSL.booKeepFootRow = false;
            this.dgvKHAIBAOHSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKHAIBAOHSL.ClearNumberFormatCols = false;
            this.dgvKHAIBAOHSL.ColReadonlyName = "READONLY";
            this.dgvKHAIBAOHSL.ColSplitsName = "SPLITS";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKHAIBAOHSL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKHAIBAOHSL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKHAIBAOHSL.ColumnStatus = ((System.Collections.Generic.Dictionary<string, bool>)(resources.GetObject("dgvKHAIBAOHSL.ColumnStatus")));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKHAIBAOHSL.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKHAIBAOHSL.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.dgvKHAIBAOHSL.isBeginEdit = false;
            this.dgvKHAIBAOHSL.IsChildDGV = false;
            this.dgvKHAIBAOHSL.Location = new System.Drawing.Point(8, 26);
            this.dgvKHAIBAOHSL.Margin = new System.Windows.Forms.Padding(4);
            this.dgvKHAIBAOHSL.Name = "dgvKHAIBAOHSL";
            this.dgvKHAIBAOHSL.NumberColumnsName = ((System.Collections.ArrayList)(resources.GetObject("dgvKHAIBAOHSL.NumberColumnsName")));
            this.dgvKHAIBAOHSL.RowHeadersVisible = false;
            this.dgvKHAIBAOHSL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKHAIBAOHSL.SetViSiBleColumnOnResource = false;
            this.dgvKHAIBAOHSL.Size = new System.Drawing.Size(729, 287);
            this.dgvKHAIBAOHSL.TabIndex = 22;
            this.dgvKHAIBAOHSL.Visible = false;
            // 
            // chkKMCP6099
            // 
            this.chkKMCP6099.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkKMCP6099.HandledOnCheckChanged = false;
            this.chkKMCP6099.keyPressActive = true;
            this.chkKMCP6099.Location = new System.Drawing.Point(512, 367);
            this.chkKMCP6099.Margin = new System.Windows.Forms.Padding(4);
            this.chkKMCP6099.Name = "chkKMCP6099";
            this.chkKMCP6099.Size = new System.Drawing.Size(112, 25);
            this.chkKMCP6099.TabIndex = 6;
            this.chkKMCP6099.Text = "(6099) Khác";
            this.chkKMCP6099.UseVisualStyleBackColor = true;
            // 
            // txtBIEN_HT__BHXH_CQ
            // 
            this.txtBIEN_HT__BHXH_CQ._AllowCelling = false;
            this.txtBIEN_HT__BHXH_CQ._DecimalSeperate = '.';
            this.txtBIEN_HT__BHXH_CQ._GroupSeperate = ' ';
            this.txtBIEN_HT__BHXH_CQ._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__BHXH_CQ._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__BHXH_CQ._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__BHXH_CQ._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__BHXH_CQ.AllowSoAm = false;
            this.txtBIEN_HT__BHXH_CQ.app1 = null;
            this.txtBIEN_HT__BHXH_CQ.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__BHXH_CQ.Calculated = false;
            this.txtBIEN_HT__BHXH_CQ.currHeight = 0;
            this.txtBIEN_HT__BHXH_CQ.currWidth = 0;
            this.txtBIEN_HT__BHXH_CQ.DecimalDigits = 2;
            this.txtBIEN_HT__BHXH_CQ.DecimalSeparator = ".";
            this.txtBIEN_HT__BHXH_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__BHXH_CQ.FormName = "";
            this.txtBIEN_HT__BHXH_CQ.GroupSeparator = " ";
            this.txtBIEN_HT__BHXH_CQ.IsShow_Message = true;
            this.txtBIEN_HT__BHXH_CQ.isUpper = false;
            this.txtBIEN_HT__BHXH_CQ.keyName = "F3";
            this.txtBIEN_HT__BHXH_CQ.keyNameOpenForm = "F10";
            this.txtBIEN_HT__BHXH_CQ.keyPressActive = true;
            this.txtBIEN_HT__BHXH_CQ.Location = new System.Drawing.Point(201, 97);
            this.txtBIEN_HT__BHXH_CQ.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__BHXH_CQ.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__BHXH_CQ.MaxLengthInteger = 13;
            this.txtBIEN_HT__BHXH_CQ.Name = "txtBIEN_HT__BHXH_CQ";
            this.txtBIEN_HT__BHXH_CQ.NewFont = null;
            this.txtBIEN_HT__BHXH_CQ.NewSize = 0;
            this.txtBIEN_HT__BHXH_CQ.onlyInputNumber = false;
            this.txtBIEN_HT__BHXH_CQ.RegExNot = "";
            this.txtBIEN_HT__BHXH_CQ.Required = false;
            this.txtBIEN_HT__BHXH_CQ.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__BHXH_CQ.strToolTip = null;
            this.txtBIEN_HT__BHXH_CQ.TabIndex = 2;
            this.txtBIEN_HT__BHXH_CQ.Text = "0.00";
            this.txtBIEN_HT__BHXH_CQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__BHXH_CQ.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__BHXH_CQ.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkKMCP6051
            // 
            this.chkKMCP6051.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkKMCP6051.HandledOnCheckChanged = false;
            this.chkKMCP6051.keyPressActive = true;
            this.chkKMCP6051.Location = new System.Drawing.Point(493, 546);
            this.chkKMCP6051.Margin = new System.Windows.Forms.Padding(4);
            this.chkKMCP6051.Name = "chkKMCP6051";
            this.chkKMCP6051.Size = new System.Drawing.Size(360, 25);
            this.chkKMCP6051.TabIndex = 5;
            this.chkKMCP6051.Text = "(6051) Tiền công trả cho LĐ thường xuyên theo HĐ";
            this.chkKMCP6051.UseVisualStyleBackColor = true;
            this.chkKMCP6051.Visible = false;
            // 
            // txtBIEN_HT__HS_BHXH
            // 
            this.txtBIEN_HT__HS_BHXH._AllowCelling = false;
            this.txtBIEN_HT__HS_BHXH._DecimalSeperate = '.';
            this.txtBIEN_HT__HS_BHXH._GroupSeperate = ' ';
            this.txtBIEN_HT__HS_BHXH._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__HS_BHXH._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__HS_BHXH._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__HS_BHXH._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__HS_BHXH.AllowSoAm = false;
            this.txtBIEN_HT__HS_BHXH.app1 = null;
            this.txtBIEN_HT__HS_BHXH.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__HS_BHXH.Calculated = false;
            this.txtBIEN_HT__HS_BHXH.currHeight = 0;
            this.txtBIEN_HT__HS_BHXH.currWidth = 0;
            this.txtBIEN_HT__HS_BHXH.DecimalDigits = 2;
            this.txtBIEN_HT__HS_BHXH.DecimalSeparator = ".";
            this.txtBIEN_HT__HS_BHXH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__HS_BHXH.FormName = "";
            this.txtBIEN_HT__HS_BHXH.GroupSeparator = " ";
            this.txtBIEN_HT__HS_BHXH.IsShow_Message = true;
            this.txtBIEN_HT__HS_BHXH.isUpper = false;
            this.txtBIEN_HT__HS_BHXH.keyName = "F3";
            this.txtBIEN_HT__HS_BHXH.keyNameOpenForm = "F10";
            this.txtBIEN_HT__HS_BHXH.keyPressActive = true;
            this.txtBIEN_HT__HS_BHXH.Location = new System.Drawing.Point(201, 190);
            this.txtBIEN_HT__HS_BHXH.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__HS_BHXH.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__HS_BHXH.MaxLengthInteger = 13;
            this.txtBIEN_HT__HS_BHXH.Name = "txtBIEN_HT__HS_BHXH";
            this.txtBIEN_HT__HS_BHXH.NewFont = null;
            this.txtBIEN_HT__HS_BHXH.NewSize = 0;
            this.txtBIEN_HT__HS_BHXH.onlyInputNumber = false;
            this.txtBIEN_HT__HS_BHXH.RegExNot = "";
            this.txtBIEN_HT__HS_BHXH.Required = false;
            this.txtBIEN_HT__HS_BHXH.Size = new System.Drawing.Size(208, 24);
            this.txtBIEN_HT__HS_BHXH.strToolTip = null;
            this.txtBIEN_HT__HS_BHXH.TabIndex = 26;
            this.txtBIEN_HT__HS_BHXH.Text = "0.00";
            this.txtBIEN_HT__HS_BHXH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBIEN_HT__HS_BHXH.TypeTextBoxNumBer = TelbeLio.TypeTextBox.DecimalType;
            this.txtBIEN_HT__HS_BHXH.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkKMCP6049
            // 
            this.chkKMCP6049.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkKMCP6049.HandledOnCheckChanged = false;
            this.chkKMCP6049.keyPressActive = true;
            this.chkKMCP6049.Location = new System.Drawing.Point(493, 516);
            this.chkKMCP6049.Margin = new System.Windows.Forms.Padding(4);
            this.chkKMCP6049.Name = "chkKMCP6049";
            this.chkKMCP6049.Size = new System.Drawing.Size(155, 25);
            this.chkKMCP6049.TabIndex = 4;
            this.chkKMCP6049.Text = "(6049) Lương khác";
            this.chkKMCP6049.UseVisualStyleBackColor = true;
            this.chkKMCP6049.Visible = false;
            // 
            // txtBIEN_HT__HS_KPCD
            // 
            this.txtBIEN_HT__HS_KPCD._AllowCelling = false;
            this.txtBIEN_HT__HS_KPCD._DecimalSeperate = '.';
            this.txtBIEN_HT__HS_KPCD._GroupSeperate = ' ';
            this.txtBIEN_HT__HS_KPCD._MaxLength = TelbeLio.OverDecimal._13;
            this.txtBIEN_HT__HS_KPCD._NumOfAfterDigitDecimal = TelbeLio.ApterDecimal._2;
            this.txtBIEN_HT__HS_KPCD._NumOfGroup = TelbeLio.NumofGroup._3;
            this.txtBIEN_HT__HS_KPCD._SetPathFileConfig = "confnb.resx";
            this.txtBIEN_HT__HS_KPCD.AllowSoAm = false;
            this.txtBIEN_HT__HS_KPCD.app1 = null;
            this.txtBIEN_HT__HS_KPCD.booAlowSendTabByKeyArrow = true;
            this.txtBIEN_HT__HS_KPCD.Calculated = false;
            this.txtBIEN_HT__HS_KPCD.currHeight = 0;
            this.txtBIEN_HT__HS_KPCD.currWidth = 0;
            this.txtBIEN_HT__HS_KPCD.DecimalDigits = 2;
            this.txtBIEN_HT__HS_KPCD.DecimalSeparator = ".";
            this.txtBIEN_HT__HS_KPCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIEN_HT__HS_KPCD.FormName = "";
            this.txtBIEN_HT__HS_KPCD.GroupSeparator = " ";
            this.txtBIEN_HT__HS_KPCD.IsShow_Message = true;
            this.txtBIEN_HT__HS_KPCD.isUpper = false;
            this.txtBIEN_HT__HS_KPCD.keyName = "F3";
            this.txtBIEN_HT__HS_KPCD.keyNameOpenForm = "F10";
            this.txtBIEN_HT__HS_KPCD.keyPressActive = true;
            this.txtBIEN_HT__HS_KPCD.Location = new System.Drawing.Point(201, 426);
            this.txtBIEN_HT__HS_KPCD.Margin = new System.Windows.Forms.Padding(4);
            this.txtBIEN_HT__HS_KPCD.MaxLengthDecimalTypeTexBoxNumber = 4;
            this.txtBIEN_HT__HS_KPCD.MaxLengthInteger = 13;
            this.txtBIEN_HT__HS_KPCD.Name = "txtBIEN_HT__HS_KPCD";
            this.txtBIEN_HT__HS_KPCD.NewFont = null;
            this.txtBIEN_HT__HS_KPCD.NewSize = 0;
            this.txtBIEN_HT__HS_KPCD.onlyInputNumber = false;
            this.txtBIEN_HT__HS_KPCD.RegExNot = "";
            this.txtBIEN_HT__HS_KPCD.Required = false;
            this.txtBIEN_HT__HS_KPCD.Size = new System.Drawing.Size(208, 24);
        }
    }
}
