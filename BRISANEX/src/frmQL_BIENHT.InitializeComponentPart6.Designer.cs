using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : TelbeLio.frmParent
    {
        /// <summary>
        /// Sets layout, length limits and event handlers for organisation and backup controls.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.ClearImage.Name = "ClearImage";
            this.ClearImage.Size = new System.Drawing.Size(133, 28);
            this.ClearImage.Text = "Xóa ảnh";
            // 
            // ClearImage_
            // 
            this.ClearImage_.Name = "ClearImage_";
            this.ClearImage_.Size = new System.Drawing.Size(132, 24);
            this.ClearImage_.Text = "Xóa ảnh";
            this.ClearImage_.Click += new System.EventHandler(this.ClearImage__Click);
            // 
            // txtDONVI__MASOTHUE_VAT
            // 
            this.txtDONVI__MASOTHUE_VAT.app1 = null;
            this.txtDONVI__MASOTHUE_VAT.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MASOTHUE_VAT.currHeight = 0;
            this.txtDONVI__MASOTHUE_VAT.currWidth = 0;
            this.txtDONVI__MASOTHUE_VAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MASOTHUE_VAT.FormName = "";
            this.txtDONVI__MASOTHUE_VAT.isUpper = false;
            this.txtDONVI__MASOTHUE_VAT.keyName = "F3";
            this.txtDONVI__MASOTHUE_VAT.keyNameOpenForm = "F10";
            this.txtDONVI__MASOTHUE_VAT.keyPressActive = true;
            this.txtDONVI__MASOTHUE_VAT.Location = new System.Drawing.Point(468, 204);
            this.txtDONVI__MASOTHUE_VAT.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__MASOTHUE_VAT.MaxLength = 30;
            this.txtDONVI__MASOTHUE_VAT.Name = "txtDONVI__MASOTHUE_VAT";
            this.txtDONVI__MASOTHUE_VAT.NewFont = null;
            this.txtDONVI__MASOTHUE_VAT.NewSize = 0F;
            this.txtDONVI__MASOTHUE_VAT.onlyInputNumber = false;
            this.txtDONVI__MASOTHUE_VAT.RegExNot = "";
            this.txtDONVI__MASOTHUE_VAT.Size = new System.Drawing.Size(161, 24);
            this.txtDONVI__MASOTHUE_VAT.strToolTip = null;
            this.txtDONVI__MASOTHUE_VAT.TabIndex = 11;
            // 
            // txtDONVI__MA_DONVI
            // 
            this.txtDONVI__MA_DONVI.app1 = null;
            this.txtDONVI__MA_DONVI.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__MA_DONVI.currHeight = 0;
            this.txtDONVI__MA_DONVI.currWidth = 0;
            this.txtDONVI__MA_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__MA_DONVI.FormName = "";
            this.txtDONVI__MA_DONVI.isUpper = false;
            this.txtDONVI__MA_DONVI.keyName = "F3";
            this.txtDONVI__MA_DONVI.keyNameOpenForm = "F10";
            this.txtDONVI__MA_DONVI.keyPressActive = true;
            this.txtDONVI__MA_DONVI.Location = new System.Drawing.Point(172, 426);
            this.txtDONVI__MA_DONVI.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__MA_DONVI.Name = "txtDONVI__MA_DONVI";
            this.txtDONVI__MA_DONVI.NewFont = null;
            this.txtDONVI__MA_DONVI.NewSize = 0F;
            this.txtDONVI__MA_DONVI.onlyInputNumber = false;
            this.txtDONVI__MA_DONVI.RegExNot = "";
            this.txtDONVI__MA_DONVI.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__MA_DONVI.strToolTip = null;
            this.txtDONVI__MA_DONVI.TabIndex = 4;
            this.txtDONVI__MA_DONVI.Visible = false;
            // 
            // txtDONVI__EMAIL
            // 
            this.txtDONVI__EMAIL.app1 = null;
            this.txtDONVI__EMAIL.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__EMAIL.currHeight = 0;
            this.txtDONVI__EMAIL.currWidth = 0;
            this.txtDONVI__EMAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__EMAIL.FormName = "";
            this.txtDONVI__EMAIL.isUpper = false;
            this.txtDONVI__EMAIL.keyName = "F3";
            this.txtDONVI__EMAIL.keyNameOpenForm = "F10";
            this.txtDONVI__EMAIL.keyPressActive = true;
            this.txtDONVI__EMAIL.Location = new System.Drawing.Point(468, 267);
            this.txtDONVI__EMAIL.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__EMAIL.MaxLength = 50;
            this.txtDONVI__EMAIL.Name = "txtDONVI__EMAIL";
            this.txtDONVI__EMAIL.NewFont = null;
            this.txtDONVI__EMAIL.NewSize = 0F;
            this.txtDONVI__EMAIL.onlyInputNumber = false;
            this.txtDONVI__EMAIL.RegExNot = "";
            this.txtDONVI__EMAIL.Size = new System.Drawing.Size(161, 24);
            this.txtDONVI__EMAIL.strToolTip = null;
            this.txtDONVI__EMAIL.TabIndex = 14;
            this.txtDONVI__EMAIL.Visible = false;
            // 
            // txtDONVI__FAX
            // 
            this.txtDONVI__FAX.app1 = null;
            this.txtDONVI__FAX.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__FAX.currHeight = 0;
            this.txtDONVI__FAX.currWidth = 0;
            this.txtDONVI__FAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__FAX.FormName = "";
            this.txtDONVI__FAX.isUpper = false;
            this.txtDONVI__FAX.keyName = "F3";
            this.txtDONVI__FAX.keyNameOpenForm = "F10";
            this.txtDONVI__FAX.keyPressActive = true;
            this.txtDONVI__FAX.Location = new System.Drawing.Point(172, 235);
            this.txtDONVI__FAX.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__FAX.MaxLength = 30;
            this.txtDONVI__FAX.Name = "txtDONVI__FAX";
            this.txtDONVI__FAX.NewFont = null;
            this.txtDONVI__FAX.NewSize = 0F;
            this.txtDONVI__FAX.onlyInputNumber = false;
            this.txtDONVI__FAX.RegExNot = "";
            this.txtDONVI__FAX.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__FAX.strToolTip = null;
            this.txtDONVI__FAX.TabIndex = 12;
            // 
            // txtDONVI__SO_DT
            // 
            this.txtDONVI__SO_DT.app1 = null;
            this.txtDONVI__SO_DT.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__SO_DT.currHeight = 0;
            this.txtDONVI__SO_DT.currWidth = 0;
            this.txtDONVI__SO_DT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__SO_DT.FormName = "";
            this.txtDONVI__SO_DT.isUpper = false;
            this.txtDONVI__SO_DT.keyName = "F3";
            this.txtDONVI__SO_DT.keyNameOpenForm = "F10";
            this.txtDONVI__SO_DT.keyPressActive = true;
            this.txtDONVI__SO_DT.Location = new System.Drawing.Point(172, 204);
            this.txtDONVI__SO_DT.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__SO_DT.MaxLength = 30;
            this.txtDONVI__SO_DT.Name = "txtDONVI__SO_DT";
            this.txtDONVI__SO_DT.NewFont = null;
            this.txtDONVI__SO_DT.NewSize = 0F;
            this.txtDONVI__SO_DT.onlyInputNumber = false;
            this.txtDONVI__SO_DT.RegExNot = "";
            this.txtDONVI__SO_DT.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__SO_DT.strToolTip = null;
            this.txtDONVI__SO_DT.TabIndex = 10;
            // 
            // txtDONVI__TINH_TP
            // 
            this.txtDONVI__TINH_TP.app1 = null;
            this.txtDONVI__TINH_TP.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TINH_TP.currHeight = 0;
            this.txtDONVI__TINH_TP.currWidth = 0;
            this.txtDONVI__TINH_TP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TINH_TP.FormName = "";
            this.txtDONVI__TINH_TP.isUpper = false;
            this.txtDONVI__TINH_TP.keyName = "F3";
            this.txtDONVI__TINH_TP.keyNameOpenForm = "F10";
            this.txtDONVI__TINH_TP.keyPressActive = true;
            this.txtDONVI__TINH_TP.Location = new System.Drawing.Point(468, 174);
            this.txtDONVI__TINH_TP.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__TINH_TP.MaxLength = 50;
            this.txtDONVI__TINH_TP.Name = "txtDONVI__TINH_TP";
            this.txtDONVI__TINH_TP.NewFont = null;
            this.txtDONVI__TINH_TP.NewSize = 0F;
            this.txtDONVI__TINH_TP.onlyInputNumber = false;
            this.txtDONVI__TINH_TP.RegExNot = "";
            this.txtDONVI__TINH_TP.Size = new System.Drawing.Size(161, 24);
            this.txtDONVI__TINH_TP.strToolTip = null;
            this.txtDONVI__TINH_TP.TabIndex = 9;
            // 
            // txtDONVI__QUAN_HUYEN
            // 
            this.txtDONVI__QUAN_HUYEN.app1 = null;
            this.txtDONVI__QUAN_HUYEN.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__QUAN_HUYEN.currHeight = 0;
            this.txtDONVI__QUAN_HUYEN.currWidth = 0;
            this.txtDONVI__QUAN_HUYEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__QUAN_HUYEN.FormName = "";
            this.txtDONVI__QUAN_HUYEN.isUpper = false;
            this.txtDONVI__QUAN_HUYEN.keyName = "F3";
            this.txtDONVI__QUAN_HUYEN.keyNameOpenForm = "F10";
            this.txtDONVI__QUAN_HUYEN.keyPressActive = true;
            this.txtDONVI__QUAN_HUYEN.Location = new System.Drawing.Point(172, 174);
            this.txtDONVI__QUAN_HUYEN.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__QUAN_HUYEN.MaxLength = 50;
            this.txtDONVI__QUAN_HUYEN.Name = "txtDONVI__QUAN_HUYEN";
            this.txtDONVI__QUAN_HUYEN.NewFont = null;
            this.txtDONVI__QUAN_HUYEN.NewSize = 0F;
            this.txtDONVI__QUAN_HUYEN.onlyInputNumber = false;
            this.txtDONVI__QUAN_HUYEN.RegExNot = "";
            this.txtDONVI__QUAN_HUYEN.Size = new System.Drawing.Size(172, 24);
            this.txtDONVI__QUAN_HUYEN.strToolTip = null;
            this.txtDONVI__QUAN_HUYEN.TabIndex = 8;
            // 
            // txtDONVI__THUMUC
            // 
            this.txtDONVI__THUMUC.app1 = null;
            this.txtDONVI__THUMUC.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__THUMUC.currHeight = 0;
            this.txtDONVI__THUMUC.currWidth = 0;
            this.txtDONVI__THUMUC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__THUMUC.FormName = "";
            this.txtDONVI__THUMUC.isUpper = false;
            this.txtDONVI__THUMUC.keyName = "F3";
            this.txtDONVI__THUMUC.keyNameOpenForm = "F10";
            this.txtDONVI__THUMUC.keyPressActive = true;
            this.txtDONVI__THUMUC.Location = new System.Drawing.Point(156, 300);
            this.txtDONVI__THUMUC.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__THUMUC.Name = "txtDONVI__THUMUC";
            this.txtDONVI__THUMUC.NewFont = null;
            this.txtDONVI__THUMUC.NewSize = 0F;
            this.txtDONVI__THUMUC.onlyInputNumber = false;
            this.txtDONVI__THUMUC.ReadOnly = true;
            this.txtDONVI__THUMUC.RegExNot = "";
            this.txtDONVI__THUMUC.Size = new System.Drawing.Size(468, 24);
            this.txtDONVI__THUMUC.strToolTip = null;
            this.txtDONVI__THUMUC.TabIndex = 2;
            this.txtDONVI__THUMUC.TabStop = false;
            this.txtDONVI__THUMUC.Visible = false;
            // 
            // txtDONVI__DIACHI
            // 
            this.txtDONVI__DIACHI.app1 = null;
            this.txtDONVI__DIACHI.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__DIACHI.currHeight = 0;
            this.txtDONVI__DIACHI.currWidth = 0;
            this.txtDONVI__DIACHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__DIACHI.FormName = "";
            this.txtDONVI__DIACHI.isUpper = false;
            this.txtDONVI__DIACHI.keyName = "F3";
            this.txtDONVI__DIACHI.keyNameOpenForm = "F10";
            this.txtDONVI__DIACHI.keyPressActive = true;
            this.txtDONVI__DIACHI.Location = new System.Drawing.Point(172, 142);
            this.txtDONVI__DIACHI.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__DIACHI.MaxLength = 200;
            this.txtDONVI__DIACHI.Name = "txtDONVI__DIACHI";
            this.txtDONVI__DIACHI.NewFont = null;
            this.txtDONVI__DIACHI.NewSize = 0F;
            this.txtDONVI__DIACHI.onlyInputNumber = false;
            this.txtDONVI__DIACHI.RegExNot = "";
            this.txtDONVI__DIACHI.Size = new System.Drawing.Size(457, 24);
            this.txtDONVI__DIACHI.strToolTip = null;
            this.txtDONVI__DIACHI.TabIndex = 7;
            // 
            // txtDONVI__TEN_DONVI_CQ
            // 
            this.txtDONVI__TEN_DONVI_CQ.app1 = null;
            this.txtDONVI__TEN_DONVI_CQ.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_DONVI_CQ.currHeight = 0;
            this.txtDONVI__TEN_DONVI_CQ.currWidth = 0;
            this.txtDONVI__TEN_DONVI_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_DONVI_CQ.FormName = "";
            this.txtDONVI__TEN_DONVI_CQ.isUpper = false;
            this.txtDONVI__TEN_DONVI_CQ.keyName = "F3";
            this.txtDONVI__TEN_DONVI_CQ.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_DONVI_CQ.keyPressActive = true;
            this.txtDONVI__TEN_DONVI_CQ.Location = new System.Drawing.Point(172, 27);
            this.txtDONVI__TEN_DONVI_CQ.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__TEN_DONVI_CQ.MaxLength = 200;
            this.txtDONVI__TEN_DONVI_CQ.Name = "txtDONVI__TEN_DONVI_CQ";
            this.txtDONVI__TEN_DONVI_CQ.NewFont = null;
            this.txtDONVI__TEN_DONVI_CQ.NewSize = 0F;
            this.txtDONVI__TEN_DONVI_CQ.onlyInputNumber = false;
            this.txtDONVI__TEN_DONVI_CQ.RegExNot = "";
            this.txtDONVI__TEN_DONVI_CQ.Size = new System.Drawing.Size(457, 24);
            this.txtDONVI__TEN_DONVI_CQ.strToolTip = null;
            this.txtDONVI__TEN_DONVI_CQ.TabIndex = 0;
            // 
            // txtDONVI__TEN_DONVI
            // 
            this.txtDONVI__TEN_DONVI.app1 = null;
            this.txtDONVI__TEN_DONVI.booAlowSendTabByKeyArrow = true;
            this.txtDONVI__TEN_DONVI.currHeight = 0;
            this.txtDONVI__TEN_DONVI.currWidth = 0;
            this.txtDONVI__TEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDONVI__TEN_DONVI.FormName = "";
            this.txtDONVI__TEN_DONVI.isUpper = false;
            this.txtDONVI__TEN_DONVI.keyName = "F3";
            this.txtDONVI__TEN_DONVI.keyNameOpenForm = "F10";
            this.txtDONVI__TEN_DONVI.keyPressActive = true;
            this.txtDONVI__TEN_DONVI.Location = new System.Drawing.Point(172, 59);
            this.txtDONVI__TEN_DONVI.Margin = new System.Windows.Forms.Padding(4);
            this.txtDONVI__TEN_DONVI.MaxLength = 200;
            this.txtDONVI__TEN_DONVI.Name = "txtDONVI__TEN_DONVI";
            this.txtDONVI__TEN_DONVI.NewFont = null;
            this.txtDONVI__TEN_DONVI.NewSize = 0F;
            this.txtDONVI__TEN_DONVI.onlyInputNumber = false;
            this.txtDONVI__TEN_DONVI.ReadOnly = true;
            this.txtDONVI__TEN_DONVI.RegExNot = "";
            this.txtDONVI__TEN_DONVI.Size = new System.Drawing.Size(457, 24);
            this.txtDONVI__TEN_DONVI.strToolTip = null;
            this.txtDONVI__TEN_DONVI.TabIndex = 1;
            // 
            // lblDONVI__MASOTHUE_VAT
            // 
            this.lblDONVI__MASOTHUE_VAT.app1 = null;
            this.lblDONVI__MASOTHUE_VAT.AutoSize = true;
            this.lblDONVI__MASOTHUE_VAT.currHeight = 0;
            this.lblDONVI__MASOTHUE_VAT.currWidth = 0;
            this.lblDONVI__MASOTHUE_VAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MASOTHUE_VAT.Location = new System.Drawing.Point(356, 209);
            this.lblDONVI__MASOTHUE_VAT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__MASOTHUE_VAT.Name = "lblDONVI__MASOTHUE_VAT";
            this.lblDONVI__MASOTHUE_VAT.NewFont = null;
            this.lblDONVI__MASOTHUE_VAT.NewSize = 0F;
            this.lblDONVI__MASOTHUE_VAT.Size = new System.Drawing.Size(82, 17);
            this.lblDONVI__MASOTHUE_VAT.TabIndex = 1;
            this.lblDONVI__MASOTHUE_VAT.Text = "Mã số thuế ";
            // 
            // lblDONVI__FAX
            // 
            this.lblDONVI__FAX.app1 = null;
            this.lblDONVI__FAX.AutoSize = true;
            this.lblDONVI__FAX.currHeight = 0;
            this.lblDONVI__FAX.currWidth = 0;
            this.lblDONVI__FAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__FAX.Location = new System.Drawing.Point(24, 238);
            this.lblDONVI__FAX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__FAX.Name = "lblDONVI__FAX";
            this.lblDONVI__FAX.NewFont = null;
            this.lblDONVI__FAX.NewSize = 0F;
            this.lblDONVI__FAX.Size = new System.Drawing.Size(30, 17);
            this.lblDONVI__FAX.TabIndex = 1;
            this.lblDONVI__FAX.Text = "Fax";
            // 
            // ifS2008_Label12
            // 
            this.ifS2008_Label12.app1 = null;
            this.ifS2008_Label12.AutoSize = true;
            this.ifS2008_Label12.currHeight = 0;
            this.ifS2008_Label12.currWidth = 0;
            this.ifS2008_Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label12.Location = new System.Drawing.Point(353, 177);
            this.ifS2008_Label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label12.Name = "ifS2008_Label12";
            this.ifS2008_Label12.NewFont = null;
            this.ifS2008_Label12.NewSize = 0F;
            this.ifS2008_Label12.Size = new System.Drawing.Size(109, 17);
            this.ifS2008_Label12.TabIndex = 1;
            this.ifS2008_Label12.Text = "Tỉnh/Thành phố";
            // 
            // lblDONVI__LOGO_PATH
            // 
            this.lblDONVI__LOGO_PATH.app1 = null;
            this.lblDONVI__LOGO_PATH.AutoSize = true;
            this.lblDONVI__LOGO_PATH.currHeight = 0;
            this.lblDONVI__LOGO_PATH.currWidth = 0;
            this.lblDONVI__LOGO_PATH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__LOGO_PATH.Location = new System.Drawing.Point(656, 4);
            this.lblDONVI__LOGO_PATH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__LOGO_PATH.Name = "lblDONVI__LOGO_PATH";
            this.lblDONVI__LOGO_PATH.NewFont = null;
            this.lblDONVI__LOGO_PATH.NewSize = 0F;
            this.lblDONVI__LOGO_PATH.Size = new System.Drawing.Size(40, 17);
            this.lblDONVI__LOGO_PATH.TabIndex = 1;
            this.lblDONVI__LOGO_PATH.Text = "Logo";
            this.lblDONVI__LOGO_PATH.Visible = false;
            // 
            // lblDONVI__THUMUC
            // 
            this.lblDONVI__THUMUC.app1 = null;
            this.lblDONVI__THUMUC.AutoSize = true;
            this.lblDONVI__THUMUC.currHeight = 0;
            this.lblDONVI__THUMUC.currWidth = 0;
            this.lblDONVI__THUMUC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__THUMUC.Location = new System.Drawing.Point(25, 305);
            this.lblDONVI__THUMUC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__THUMUC.Name = "lblDONVI__THUMUC";
            this.lblDONVI__THUMUC.NewFont = null;
            this.lblDONVI__THUMUC.NewSize = 0F;
            this.lblDONVI__THUMUC.Size = new System.Drawing.Size(108, 17);
            this.lblDONVI__THUMUC.TabIndex = 1;
            this.lblDONVI__THUMUC.Text = "Thư mục số liệu";
            this.lblDONVI__THUMUC.Visible = false;
            // 
            // lblDONVI__MA_DONVI
            // 
            this.lblDONVI__MA_DONVI.app1 = null;
            this.lblDONVI__MA_DONVI.AutoSize = true;
            this.lblDONVI__MA_DONVI.currHeight = 0;
            this.lblDONVI__MA_DONVI.currWidth = 0;
            this.lblDONVI__MA_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__MA_DONVI.Location = new System.Drawing.Point(25, 430);
            this.lblDONVI__MA_DONVI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__MA_DONVI.Name = "lblDONVI__MA_DONVI";
            this.lblDONVI__MA_DONVI.NewFont = null;
            this.lblDONVI__MA_DONVI.NewSize = 0F;
            this.lblDONVI__MA_DONVI.Size = new System.Drawing.Size(88, 17);
            this.lblDONVI__MA_DONVI.TabIndex = 1;
            this.lblDONVI__MA_DONVI.Text = "Mã số đơn vị";
            this.lblDONVI__MA_DONVI.Visible = false;
            // 
            // lblDONVI__EMAIL
            // 
            this.lblDONVI__EMAIL.app1 = null;
            this.lblDONVI__EMAIL.AutoSize = true;
            this.lblDONVI__EMAIL.currHeight = 0;
            this.lblDONVI__EMAIL.currWidth = 0;
            this.lblDONVI__EMAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__EMAIL.Location = new System.Drawing.Point(353, 267);
            this.lblDONVI__EMAIL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__EMAIL.Name = "lblDONVI__EMAIL";
            this.lblDONVI__EMAIL.NewFont = null;
            this.lblDONVI__EMAIL.NewSize = 0F;
            this.lblDONVI__EMAIL.Size = new System.Drawing.Size(42, 17);
            this.lblDONVI__EMAIL.TabIndex = 1;
            this.lblDONVI__EMAIL.Text = "Email";
            this.lblDONVI__EMAIL.Visible = false;
            // 
            // ifS2008_Label7
            // 
            this.ifS2008_Label7.app1 = null;
            this.ifS2008_Label7.AutoSize = true;
            this.ifS2008_Label7.currHeight = 0;
            this.ifS2008_Label7.currWidth = 0;
            this.ifS2008_Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label7.Location = new System.Drawing.Point(24, 209);
            this.ifS2008_Label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label7.Name = "ifS2008_Label7";
            this.ifS2008_Label7.NewFont = null;
            this.ifS2008_Label7.NewSize = 0F;
            this.ifS2008_Label7.Size = new System.Drawing.Size(72, 17);
            this.ifS2008_Label7.TabIndex = 1;
            this.ifS2008_Label7.Text = "Điện thoại";
            // 
            // ifS2008_Label6
            // 
            this.ifS2008_Label6.app1 = null;
            this.ifS2008_Label6.AutoSize = true;
            this.ifS2008_Label6.currHeight = 0;
            this.ifS2008_Label6.currWidth = 0;
            this.ifS2008_Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label6.Location = new System.Drawing.Point(25, 177);
            this.ifS2008_Label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label6.Name = "ifS2008_Label6";
            this.ifS2008_Label6.NewFont = null;
            this.ifS2008_Label6.NewSize = 0F;
            this.ifS2008_Label6.Size = new System.Drawing.Size(88, 17);
            this.ifS2008_Label6.TabIndex = 1;
            this.ifS2008_Label6.Text = "Quận/Huyện";
            // 
            // lblDONVI__TEN_DONVI_CQ
            // 
            this.lblDONVI__TEN_DONVI_CQ.app1 = null;
            this.lblDONVI__TEN_DONVI_CQ.currHeight = 0;
            this.lblDONVI__TEN_DONVI_CQ.currWidth = 0;
            this.lblDONVI__TEN_DONVI_CQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_DONVI_CQ.Location = new System.Drawing.Point(20, 31);
            this.lblDONVI__TEN_DONVI_CQ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__TEN_DONVI_CQ.Name = "lblDONVI__TEN_DONVI_CQ";
            this.lblDONVI__TEN_DONVI_CQ.NewFont = null;
            this.lblDONVI__TEN_DONVI_CQ.NewSize = 0F;
            this.lblDONVI__TEN_DONVI_CQ.Size = new System.Drawing.Size(144, 32);
            this.lblDONVI__TEN_DONVI_CQ.TabIndex = 0;
            this.lblDONVI__TEN_DONVI_CQ.Text = "Tên đơn vị chủ quản";
            // 
            // lblDONVI__DIACHI
            // 
            this.lblDONVI__DIACHI.app1 = null;
            this.lblDONVI__DIACHI.AutoSize = true;
            this.lblDONVI__DIACHI.currHeight = 0;
            this.lblDONVI__DIACHI.currWidth = 0;
            this.lblDONVI__DIACHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__DIACHI.Location = new System.Drawing.Point(25, 145);
            this.lblDONVI__DIACHI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__DIACHI.Name = "lblDONVI__DIACHI";
            this.lblDONVI__DIACHI.NewFont = null;
            this.lblDONVI__DIACHI.NewSize = 0F;
            this.lblDONVI__DIACHI.Size = new System.Drawing.Size(51, 17);
            this.lblDONVI__DIACHI.TabIndex = 1;
            this.lblDONVI__DIACHI.Text = "Địa chỉ";
            // 
            // lblDONVI__TEN_DONVI
            // 
            this.lblDONVI__TEN_DONVI.app1 = null;
            this.lblDONVI__TEN_DONVI.AutoSize = true;
            this.lblDONVI__TEN_DONVI.currHeight = 0;
            this.lblDONVI__TEN_DONVI.currWidth = 0;
            this.lblDONVI__TEN_DONVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDONVI__TEN_DONVI.Location = new System.Drawing.Point(24, 63);
            this.lblDONVI__TEN_DONVI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDONVI__TEN_DONVI.Name = "lblDONVI__TEN_DONVI";
            this.lblDONVI__TEN_DONVI.NewFont = null;
            this.lblDONVI__TEN_DONVI.NewSize = 0F;
            this.lblDONVI__TEN_DONVI.Size = new System.Drawing.Size(75, 17);
            this.lblDONVI__TEN_DONVI.TabIndex = 0;
            this.lblDONVI__TEN_DONVI.Text = "Tên đơn vị";
            // 
            // tcQLBHT
            // 
            this.tcQLBHT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tcQLBHT.Controls.Add(this.tabTTChung);
            this.tcQLBHT.Controls.Add(this.tabGTND);
            this.tcQLBHT.Controls.Add(this.tabVTHH);
            this.tcQLBHT.Controls.Add(this.tabTSCD);
            this.tcQLBHT.Controls.Add(this.tabCTQL);
            this.tcQLBHT.Controls.Add(this.tabTienich);
            this.tcQLBHT.Controls.Add(this.tabLCKhac);
            this.tcQLBHT.Controls.Add(this.tabLUONG);
            this.tcQLBHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcQLBHT.keyPressActive = true;
            this.tcQLBHT.Location = new System.Drawing.Point(113, -31);
            this.tcQLBHT.Margin = new System.Windows.Forms.Padding(4);
            this.tcQLBHT.Name = "tcQLBHT";
            this.tcQLBHT.SelectedIndex = 0;
            this.tcQLBHT.Size = new System.Drawing.Size(969, 764);
            this.tcQLBHT.TabIndex = 2;
            this.tcQLBHT.TabStop = false;
            this.tcQLBHT.SelectedIndexChanged += new System.EventHandler(this.tcQLBHT_SelectedIndexChanged);
            // 
            // tabTienich
            // 
            this.tabTienich.Controls.Add(this.ck_BIEN_HT__SUDUNG_LOG);
            this.tabTienich.Controls.Add(this.GB_BACKUP);
            this.tabTienich.Location = new System.Drawing.Point(4, 29);
            this.tabTienich.Margin = new System.Windows.Forms.Padding(4);
            this.tabTienich.Name = "tabTienich";
            this.tabTienich.Padding = new System.Windows.Forms.Padding(4);
            this.tabTienich.Size = new System.Drawing.Size(961, 731);
            this.tabTienich.TabIndex = 6;
            this.tabTienich.Text = "Sao lưu tự động";
            this.tabTienich.UseVisualStyleBackColor = true;
            // 
            // ck_BIEN_HT__SUDUNG_LOG
            // 
            this.ck_BIEN_HT__SUDUNG_LOG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_BIEN_HT__SUDUNG_LOG.HandledOnCheckChanged = false;
            this.ck_BIEN_HT__SUDUNG_LOG.keyPressActive = true;
            this.ck_BIEN_HT__SUDUNG_LOG.Location = new System.Drawing.Point(8, 17);
            this.ck_BIEN_HT__SUDUNG_LOG.Margin = new System.Windows.Forms.Padding(4);
            this.ck_BIEN_HT__SUDUNG_LOG.Name = "ck_BIEN_HT__SUDUNG_LOG";
            this.ck_BIEN_HT__SUDUNG_LOG.Size = new System.Drawing.Size(267, 22);
            this.ck_BIEN_HT__SUDUNG_LOG.TabIndex = 1;
            this.ck_BIEN_HT__SUDUNG_LOG.Text = "Sử dụng chức năng theo dõi log";
            this.ck_BIEN_HT__SUDUNG_LOG.UseVisualStyleBackColor = true;
            // 
            // GB_BACKUP
            // 
            this.GB_BACKUP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_BACKUP.Controls.Add(this.pn_PathFileBackup);
            this.GB_BACKUP.Controls.Add(this.pn_NguoiSuDungBackUp);
            this.GB_BACKUP.Controls.Add(this.pn_BackUp_theoNgay);
            this.GB_BACKUP.Controls.Add(this.pn_BackUptheoTuan);
            this.GB_BACKUP.Controls.Add(this.ifS2008_Label13);
            this.GB_BACKUP.Controls.Add(this.cbb__AUTO_BACKUP_TYPE);
            this.GB_BACKUP.Location = new System.Drawing.Point(8, 47);
            this.GB_BACKUP.Margin = new System.Windows.Forms.Padding(4);
            this.GB_BACKUP.Name = "GB_BACKUP";
            this.GB_BACKUP.Padding = new System.Windows.Forms.Padding(4);
            this.GB_BACKUP.Size = new System.Drawing.Size(1004, 295);
            this.GB_BACKUP.TabIndex = 2;
            this.GB_BACKUP.TabStop = false;
            this.GB_BACKUP.Text = "Sao lưu tự động";
            // 
            // pn_PathFileBackup
            // 
            this.pn_PathFileBackup.Controls.Add(this.btnFolderFileBackup);
            this.pn_PathFileBackup.Controls.Add(this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER);
            this.pn_PathFileBackup.Controls.Add(this.txtPathFileBackup);
            this.pn_PathFileBackup.Controls.Add(this.ifS2008_Label17);
            this.pn_PathFileBackup.Location = new System.Drawing.Point(252, 217);
            this.pn_PathFileBackup.Margin = new System.Windows.Forms.Padding(4);
            this.pn_PathFileBackup.Name = "pn_PathFileBackup";
            this.pn_PathFileBackup.Size = new System.Drawing.Size(464, 65);
            this.pn_PathFileBackup.TabIndex = 12;
            // 
            // btnFolderFileBackup
            // 
            this.btnFolderFileBackup.app1 = null;
            this.btnFolderFileBackup.currHeight = 0;
            this.btnFolderFileBackup.currWidth = 0;
            this.btnFolderFileBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolderFileBackup.Image = global::BRISANEX.Properties.Resources.OpenedFolder;
            this.btnFolderFileBackup.Location = new System.Drawing.Point(395, 33);
            this.btnFolderFileBackup.Margin = new System.Windows.Forms.Padding(4);
            this.btnFolderFileBackup.Name = "btnFolderFileBackup";
            this.btnFolderFileBackup.NewFont = null;
            this.btnFolderFileBackup.NewSize = 0F;
            this.btnFolderFileBackup.Size = new System.Drawing.Size(33, 28);
            this.btnFolderFileBackup.TabIndex = 11;
            this.btnFolderFileBackup.UseVisualStyleBackColor = true;
            this.btnFolderFileBackup.Click += new System.EventHandler(this.btnFolderFileBackup_Click);
            // 
            // ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER
            // 
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.AutoSize = true;
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.HandledOnCheckChanged = false;
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.keyPressActive = true;
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Location = new System.Drawing.Point(135, 5);
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Margin = new System.Windows.Forms.Padding(4);
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Name = "ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER";
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Size = new System.Drawing.Size(291, 24);
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.TabIndex = 3;
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.Text = "Lưu file backup tự động trên Server ?";
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER.UseVisualStyleBackColor = true;
            // 
            // txtPathFileBackup
            // 
            this.txtPathFileBackup.app1 = null;
            this.txtPathFileBackup.booAlowSendTabByKeyArrow = true;
            this.txtPathFileBackup.currHeight = 0;
            this.txtPathFileBackup.currWidth = 0;
            this.txtPathFileBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPathFileBackup.FormName = "";
            this.txtPathFileBackup.isUpper = false;
            this.txtPathFileBackup.keyName = "F3";
            this.txtPathFileBackup.keyNameOpenForm = "F9";
            this.txtPathFileBackup.keyPressActive = true;
            this.txtPathFileBackup.Location = new System.Drawing.Point(135, 33);
            this.txtPathFileBackup.Margin = new System.Windows.Forms.Padding(4);
            this.txtPathFileBackup.Name = "txtPathFileBackup";
            this.txtPathFileBackup.NewFont = null;
            this.txtPathFileBackup.NewSize = 0F;
            this.txtPathFileBackup.onlyInputNumber = false;
            this.txtPathFileBackup.ReadOnly = true;
            this.txtPathFileBackup.RegExNot = "";
            this.txtPathFileBackup.Size = new System.Drawing.Size(251, 24);
            this.txtPathFileBackup.strToolTip = null;
            this.txtPathFileBackup.TabIndex = 5;
            // 
            // ifS2008_Label17
            // 
            this.ifS2008_Label17.app1 = null;
            this.ifS2008_Label17.AutoSize = true;
            this.ifS2008_Label17.currHeight = 0;
            this.ifS2008_Label17.currWidth = 0;
            this.ifS2008_Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label17.Location = new System.Drawing.Point(3, 37);
            this.ifS2008_Label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label17.Name = "ifS2008_Label17";
            this.ifS2008_Label17.NewFont = null;
            this.ifS2008_Label17.NewSize = 0F;
            this.ifS2008_Label17.Size = new System.Drawing.Size(123, 17);
            this.ifS2008_Label17.TabIndex = 4;
            this.ifS2008_Label17.Text = "Đường dẫn lưu file";
            // 
            // pn_NguoiSuDungBackUp
            // 
            this.pn_NguoiSuDungBackUp.Controls.Add(this.cbb__AUTO_BACKUP_USER);
            this.pn_NguoiSuDungBackUp.Controls.Add(this.ifS2008_Label16);
            this.pn_NguoiSuDungBackUp.Location = new System.Drawing.Point(252, 172);
            this.pn_NguoiSuDungBackUp.Margin = new System.Windows.Forms.Padding(4);
            this.pn_NguoiSuDungBackUp.Name = "pn_NguoiSuDungBackUp";
            this.pn_NguoiSuDungBackUp.Size = new System.Drawing.Size(387, 37);
            this.pn_NguoiSuDungBackUp.TabIndex = 3;
            // 
            // cbb__AUTO_BACKUP_USER
            // 
            this.cbb__AUTO_BACKUP_USER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb__AUTO_BACKUP_USER.FormattingEnabled = true;
            this.cbb__AUTO_BACKUP_USER.keyPressActive = true;
            this.cbb__AUTO_BACKUP_USER.Location = new System.Drawing.Point(135, 4);
            this.cbb__AUTO_BACKUP_USER.Margin = new System.Windows.Forms.Padding(4);
            this.cbb__AUTO_BACKUP_USER.Name = "cbb__AUTO_BACKUP_USER";
            this.cbb__AUTO_BACKUP_USER.Size = new System.Drawing.Size(247, 28);
            this.cbb__AUTO_BACKUP_USER.Sorted = true;
            this.cbb__AUTO_BACKUP_USER.TabIndex = 0;
            // 
            // ifS2008_Label16
            // 
            this.ifS2008_Label16.app1 = null;
            this.ifS2008_Label16.AutoSize = true;
            this.ifS2008_Label16.currHeight = 0;
            this.ifS2008_Label16.currWidth = 0;
            this.ifS2008_Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label16.Location = new System.Drawing.Point(4, 10);
            this.ifS2008_Label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label16.Name = "ifS2008_Label16";
            this.ifS2008_Label16.NewFont = null;
            this.ifS2008_Label16.NewSize = 0F;
            this.ifS2008_Label16.Size = new System.Drawing.Size(100, 17);
            this.ifS2008_Label16.TabIndex = 1;
            this.ifS2008_Label16.Text = "Người sử dụng";
            // 
            // pn_BackUp_theoNgay
            // 
            this.pn_BackUp_theoNgay.Controls.Add(this.cbb__AUTO_BACKUP_TIME);
            this.pn_BackUp_theoNgay.Controls.Add(this.ifS2008_Label14);
            this.pn_BackUp_theoNgay.Location = new System.Drawing.Point(252, 69);
            this.pn_BackUp_theoNgay.Margin = new System.Windows.Forms.Padding(4);
            this.pn_BackUp_theoNgay.Name = "pn_BackUp_theoNgay";
            this.pn_BackUp_theoNgay.Size = new System.Drawing.Size(387, 37);
            this.pn_BackUp_theoNgay.TabIndex = 3;
            // 
            // cbb__AUTO_BACKUP_TIME
            // 
            this.cbb__AUTO_BACKUP_TIME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb__AUTO_BACKUP_TIME.FormattingEnabled = true;
            this.cbb__AUTO_BACKUP_TIME.keyPressActive = true;
            this.cbb__AUTO_BACKUP_TIME.Location = new System.Drawing.Point(135, 4);
            this.cbb__AUTO_BACKUP_TIME.Margin = new System.Windows.Forms.Padding(4);
            this.cbb__AUTO_BACKUP_TIME.Name = "cbb__AUTO_BACKUP_TIME";
            this.cbb__AUTO_BACKUP_TIME.Size = new System.Drawing.Size(104, 28);
            this.cbb__AUTO_BACKUP_TIME.Sorted = true;
            this.cbb__AUTO_BACKUP_TIME.TabIndex = 0;
            // 
            // ifS2008_Label14
            // 
            this.ifS2008_Label14.app1 = null;
            this.ifS2008_Label14.AutoSize = true;
            this.ifS2008_Label14.currHeight = 0;
            this.ifS2008_Label14.currWidth = 0;
            this.ifS2008_Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label14.Location = new System.Drawing.Point(4, 10);
            this.ifS2008_Label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label14.Name = "ifS2008_Label14";
            this.ifS2008_Label14.NewFont = null;
            this.ifS2008_Label14.NewSize = 0F;
            this.ifS2008_Label14.Size = new System.Drawing.Size(67, 17);
            this.ifS2008_Label14.TabIndex = 1;
            this.ifS2008_Label14.Text = "Thời gian";
            // 
            // pn_BackUptheoTuan
            // 
            this.pn_BackUptheoTuan.Controls.Add(this.cbb__AUTO_BACKUP_DATE);
            this.pn_BackUptheoTuan.Controls.Add(this.ifS2008_Label15);
            this.pn_BackUptheoTuan.Location = new System.Drawing.Point(252, 118);
            this.pn_BackUptheoTuan.Margin = new System.Windows.Forms.Padding(4);
            this.pn_BackUptheoTuan.Name = "pn_BackUptheoTuan";
            this.pn_BackUptheoTuan.Size = new System.Drawing.Size(387, 37);
            this.pn_BackUptheoTuan.TabIndex = 2;
            // 
            // cbb__AUTO_BACKUP_DATE
            // 
            this.cbb__AUTO_BACKUP_DATE.FormattingEnabled = true;
            this.cbb__AUTO_BACKUP_DATE.keyPressActive = true;
            this.cbb__AUTO_BACKUP_DATE.Location = new System.Drawing.Point(135, 4);
            this.cbb__AUTO_BACKUP_DATE.Margin = new System.Windows.Forms.Padding(4);
            this.cbb__AUTO_BACKUP_DATE.Name = "cbb__AUTO_BACKUP_DATE";
            this.cbb__AUTO_BACKUP_DATE.Size = new System.Drawing.Size(104, 28);
            this.cbb__AUTO_BACKUP_DATE.Sorted = true;
            this.cbb__AUTO_BACKUP_DATE.TabIndex = 0;
            // 
            // ifS2008_Label15
            // 
            this.ifS2008_Label15.app1 = null;
            this.ifS2008_Label15.AutoSize = true;
            this.ifS2008_Label15.currHeight = 0;
            this.ifS2008_Label15.currWidth = 0;
            this.ifS2008_Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label15.Location = new System.Drawing.Point(4, 10);
            this.ifS2008_Label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label15.Name = "ifS2008_Label15";
            this.ifS2008_Label15.NewFont = null;
            this.ifS2008_Label15.NewSize = 0F;
            this.ifS2008_Label15.Size = new System.Drawing.Size(41, 17);
            this.ifS2008_Label15.TabIndex = 1;
            this.ifS2008_Label15.Text = "Ngày";
            // 
            // ifS2008_Label13
            // 
            this.ifS2008_Label13.app1 = null;
            this.ifS2008_Label13.AutoSize = true;
            this.ifS2008_Label13.currHeight = 0;
            this.ifS2008_Label13.currWidth = 0;
            this.ifS2008_Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label13.Location = new System.Drawing.Point(256, 32);
            this.ifS2008_Label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ifS2008_Label13.Name = "ifS2008_Label13";
            this.ifS2008_Label13.NewFont = null;
            this.ifS2008_Label13.NewSize = 0F;
            this.ifS2008_Label13.Size = new System.Drawing.Size(86, 17);
            this.ifS2008_Label13.TabIndex = 1;
            this.ifS2008_Label13.Text = "Kiểu sao lưu";
            // 
            // cbb__AUTO_BACKUP_TYPE
            // 
            this.cbb__AUTO_BACKUP_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb__AUTO_BACKUP_TYPE.FormattingEnabled = true;
            this.cbb__AUTO_BACKUP_TYPE.Items.AddRange(new object[] {
            "0 - Không dùng",
            "1 - Dùng khi thoát chương trình",
            "2 - Theo ngày",
            "3 - Theo Tuần"});
            this.cbb__AUTO_BACKUP_TYPE.keyPressActive = true;
            this.cbb__AUTO_BACKUP_TYPE.Location = new System.Drawing.Point(387, 26);
            this.cbb__AUTO_BACKUP_TYPE.Margin = new System.Windows.Forms.Padding(4);
            this.cbb__AUTO_BACKUP_TYPE.Name = "cbb__AUTO_BACKUP_TYPE";
            this.cbb__AUTO_BACKUP_TYPE.Size = new System.Drawing.Size(251, 28);
            this.cbb__AUTO_BACKUP_TYPE.Sorted = true;
            this.cbb__AUTO_BACKUP_TYPE.TabIndex = 0;
            this.cbb__AUTO_BACKUP_TYPE.SelectedIndexChanged += new System.EventHandler(this.cbb__AUTO_BACKUP_TYPE_SelectedIndexChanged);
            // 
            // tabLUONG
            // 
            this.tabLUONG.Controls.Add(this.ifS2008_Label55);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__GLeTet);
            this.tabLUONG.Controls.Add(this.ifS2008_Label54);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__GT7CN);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__GThuong);
            this.tabLUONG.Controls.Add(this.ifS2008_Label53);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__TCTG);
            this.tabLUONG.Controls.Add(this.ifS2008_Label52);
            this.tabLUONG.Controls.Add(this.ifS2008_Label50);
            this.tabLUONG.Controls.Add(this.ifS2008_Label49);
            this.tabLUONG.Controls.Add(this.cbtktg);
            this.tabLUONG.Controls.Add(this.txtBIEN_HT__BHXH_CQ_TKTG);
        }
    }
}
