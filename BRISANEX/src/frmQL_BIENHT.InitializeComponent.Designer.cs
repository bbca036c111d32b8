using TelbeLio;
namespace BRISANEX
{
    public partial class frmQL_BIENHT
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ifS2008_Label44 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label45 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label46 = new TelbeLio.IFS2008_Label();
            this.btnSave = new TelbeLio.IFS2008_Button();
            this.btnClose = new TelbeLio.IFS2008_Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabLCKhac = new System.Windows.Forms.TabPage();
            this.ifS2008_GroupBox6 = new TelbeLio.IFS2008_GroupBox();
            this.ifS2008_Label72 = new TelbeLio.IFS2008_Label();
            this.cbb_NhomBieu = new TelbeLio.IFS2008_ComboBox();
            this.cb_AnHien_Vung5 = new TelbeLio.IFS2008_CheckBox();
            this.cb_AnHien_Vung4 = new TelbeLio.IFS2008_CheckBox();
            this.cb_AnHien_Vung3 = new TelbeLio.IFS2008_CheckBox();
            this.cb_AnHien_Vung2 = new TelbeLio.IFS2008_CheckBox();
            this.cb_AnHien_Vung1 = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_Label71 = new TelbeLio.IFS2008_Label();
            this.txt_Ten_Vung5 = new WELTADOR2008_TextBox();
            this.txt_Ten_Vung4 = new WELTADOR2008_TextBox();
            this.txt_Ten_Vung3 = new WELTADOR2008_TextBox();
            this.txt_Ten_Vung2 = new WELTADOR2008_TextBox();
            this.txt_Ten_Vung1 = new WELTADOR2008_TextBox();
            this.ifS2008_Label70 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label69 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label68 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label67 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label66 = new TelbeLio.IFS2008_Label();
            this.txt_ChucDanh_Vung5 = new WELTADOR2008_TextBox();
            this.txt_ChucDanh_Vung4 = new WELTADOR2008_TextBox();
            this.txt_ChucDanh_Vung3 = new WELTADOR2008_TextBox();
            this.txt_ChucDanh_Vung2 = new WELTADOR2008_TextBox();
            this.txt_ChucDanh_Vung1 = new WELTADOR2008_TextBox();
            this.ifS2008_Label65 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label64 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label63 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label62 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label61 = new TelbeLio.IFS2008_Label();
            this.gbUpdateHidden = new TelbeLio.IFS2008_GroupBox();
            this.cbb_BIEN_HT__KIEU_NHAP_CTU = new TelbeLio.IFS2008_ComboBox();
            this.ck_BIEN_HT__SUDUNG_SO_HDON_BANGKE = new TelbeLio.IFS2008_CheckBox();
            this.ck_BIEN_HT__SUDUNG_DONVI_THANHVIEN = new TelbeLio.IFS2008_CheckBox();
            this.cbbDM_LHDV__MA_LHDV = new WELTADOR2008_cbbListview();
            this.txtVersion = new WELTADOR2008_TextBox();
            this.ifS2008_Label19 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label11 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label10 = new TelbeLio.IFS2008_Label();
            this.ck_BIENHT__IS_UPDATE_DB = new TelbeLio.IFS2008_CheckBox();
            this.ck_BIENHT__SUDUNG_MAUCT_CONTE = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_TextBox27 = new WELTADOR2008_TextBox();
            this.ifS2008_CheckBox5 = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_TextBox26 = new WELTADOR2008_TextBox();
            this.ifS2008_Label42 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label43 = new TelbeLio.IFS2008_Label();
            this.gbChucdanh = new TelbeLio.IFS2008_GroupBox();
            this.txtDONVI__CHUCDANH_NLB = new WELTADOR2008_TextBox();
            this.txtDONVI__CHUCDANH_KTT = new WELTADOR2008_TextBox();
            this.ifS2008_Label3 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label8 = new TelbeLio.IFS2008_Label();
            this.txtDONVI__CHUCDANH_GD = new WELTADOR2008_TextBox();
            this.lblDONVI__CHUCDANH_GD = new TelbeLio.IFS2008_Label();
            this.txtDONVI__THUKHO = new WELTADOR2008_TextBox();
            this.ifS2008_Label20 = new TelbeLio.IFS2008_Label();
            this.txtDONVI__THU_QUY = new WELTADOR2008_TextBox();
            this.ifS2008_Label5 = new TelbeLio.IFS2008_Label();
            this.txtDONVI__TEN_NLB = new WELTADOR2008_TextBox();
            this.ifS2008_Label2 = new TelbeLio.IFS2008_Label();
            this.txtDONVI__KETOAN_TRUONG = new WELTADOR2008_TextBox();
            this.lblDONVI__KETOAN_TRUONG = new TelbeLio.IFS2008_Label();
            this.txtDONVI__TEN_GIAMDOC_TTDV = new WELTADOR2008_TextBox();
            this.lblDONVI__TEN_GIAMDOC_TTDV = new TelbeLio.IFS2008_Label();
            this.tabCTQL = new System.Windows.Forms.TabPage();
            this.tabTSCD = new System.Windows.Forms.TabPage();
            this.cbbDEFAULT_HAOMON = new TelbeLio.IFS2008_ComboBox();
            this.lblDEFAULT_HAOMON = new TelbeLio.IFS2008_Label();
            this.ifS2008_GroupBox1 = new TelbeLio.IFS2008_GroupBox();
            this.cbb_BIEN_HT__DEFAULT_MONTH_HM = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label18 = new TelbeLio.IFS2008_Label();
            this.rd_TINH_KH_TRON_THANG_0 = new TelbeLio.IFS2008_RadioButton();
            this.rd_TINH_KH_TRON_THANG_1 = new TelbeLio.IFS2008_RadioButton();
            this.tabVTHH = new System.Windows.Forms.TabPage();
            this.GB_APGIAPXTD = new TelbeLio.IFS2008_GroupBox();
            this.rd_APGIAPXTD_False = new TelbeLio.IFS2008_RadioButton();
            this.rd_APGIAPXTD_True = new TelbeLio.IFS2008_RadioButton();
            this.GB_CachTinhgia = new TelbeLio.IFS2008_GroupBox();
            this.pn_TinhTrungBinh = new TelbeLio.IFS2008_Panel();
            this.rd_GiaChoTungkho = new TelbeLio.IFS2008_RadioButton();
            this.rd_GiaChung = new TelbeLio.IFS2008_RadioButton();
            this.pn_TinhTheoThang = new TelbeLio.IFS2008_Panel();
            this.rd_tinhtheongay = new TelbeLio.IFS2008_RadioButton();
            this.rd_Tinhtheothang = new TelbeLio.IFS2008_RadioButton();
            this.ifS2008_GroupBox4 = new TelbeLio.IFS2008_GroupBox();
            this.rbnoGroup = new TelbeLio.IFS2008_RadioButton();
            this.cbbBIEN_HT__DEFA_HHOA_SP = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label33 = new TelbeLio.IFS2008_Label();
            this.rbGroup = new TelbeLio.IFS2008_RadioButton();
            this.cbbBIEN_HT__DEFA_PPTINHGV_VTHH = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label32 = new TelbeLio.IFS2008_Label();
            this.tabGTND = new System.Windows.Forms.TabPage();
            this.ck_BIEN_HT__DEFAULT_MAU_TUHCM = new TelbeLio.IFS2008_CheckBox();
            this.cbbTK_CCDC = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label51 = new TelbeLio.IFS2008_Label();
            this.ck_BIEN_HT__SUDUNG_PHONGBAN = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__SUDUNG_CTMT = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__SUDUNG_CLK = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__SUDUNG_DINHKHOAN_DONGTHOI = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__DEFA_NAM_LUYKE = new System.Windows.Forms.MaskedTextBox();
            this.txtBIEN_HT__DEFA_NAM_HT = new System.Windows.Forms.MaskedTextBox();
            this.cbbBIEN_HT__DEFA_NGUONVON = new WELTADOR2008_cbbListview();
            this.btnSearch1_DM_NVU = new TelbeLio.IFS2008_Button();
            this.btnSearch2_DM_NVU = new TelbeLio.IFS2008_Button();
            this.txtNVU2__TEN_NVU = new WELTADOR2008_TextBox();
            this.txtNVU1__TEN_NVU = new WELTADOR2008_TextBox();
            this.lblBIEN_HT__DEFA_THUCCHI = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_TAMUNG = new TelbeLio.IFS2008_Label();
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_FALSE = new TelbeLio.IFS2008_RadioButton();
            this.rdBIEN_HT__SUDUNG_NNMIENBAC_TRUE = new TelbeLio.IFS2008_RadioButton();
            this.lblBIEN_HT__SUDUNG_NNMIENBAC = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DINHDANG_SOAM = new TelbeLio.IFS2008_Label();
            this.cbbBIEN_HT__DINHDANG_SOAM = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label1 = new TelbeLio.IFS2008_Label();
            this.cbbBIEN_HT__DEFA_MADUAN = new TelbeLio.IFS2008_ComboBox();
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_RA = new TelbeLio.IFS2008_ComboBox();
            this.cbbBIEN_HT__DEFA_TKTHUE_GTGT_VAO = new TelbeLio.IFS2008_ComboBox();
            this.ckBIEN_HT__SUDUNG_MAUCT_MOI = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_Label9 = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_THANG_HT = new TelbeLio.IFS2008_Label();
            this.cbbBIEN_HT__DEFA_THANG_HT = new TelbeLio.IFS2008_ComboBox();
            this.lbl_BIEN_HT__NUMBER_SEPARATOR = new TelbeLio.IFS2008_Label();
            this.ckBIEN_HT__SUDUNG_DUYET_CTU = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_Label4 = new TelbeLio.IFS2008_Label();
            this.cbb_BIEN_HT__NUMBER_SEPARATOR = new TelbeLio.IFS2008_ComboBox();
            this.cbbBIEB_HT__DECIMAL_SYMBOL = new TelbeLio.IFS2008_ComboBox();
            this.lblBIEN_HT__DEFA_MACHUONG = new TelbeLio.IFS2008_Label();
            this.ifS2008_GroupBox3 = new TelbeLio.IFS2008_GroupBox();
            this.txtBIEN_HT__DEFA_TP_TIEN_NTE = new TelbeLio.IFS2008_TextBoxNumber();
            this.nudBIEN_HT__DEFA_TP_TIEN_VND = new TelbeLio.IFS2008_NumericUpDown();
            this.txtBIEN_HT__DEFA_TP_TIEN_VND = new TelbeLio.IFS2008_TextBoxNumber();
            this.nudBIEN_HT__DEFA_TP_TIEN_NTE = new TelbeLio.IFS2008_NumericUpDown();
            this.txtBIEN_HT__DEFA_TP_SOLUONG = new TelbeLio.IFS2008_TextBoxNumber();
            this.nudBIEN_HT__DEFA_TP_SOLUONG = new TelbeLio.IFS2008_NumericUpDown();
            this.lblBIEN_HT__DEFA_TP_TIEN_VND = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_TP_TIEN_NTE = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_TP_SOLUONG = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__DEFA_TP_DGVND = new TelbeLio.IFS2008_TextBoxNumber();
            this.nudBIEN_HT__DEFA_TP_DGVND = new TelbeLio.IFS2008_NumericUpDown();
            this.txtBIEN_HT__DEFA_TP_DGNTE = new TelbeLio.IFS2008_TextBoxNumber();
            this.nudBIEN_HT__DEFA_TP_DGNTE = new TelbeLio.IFS2008_NumericUpDown();
            this.lblBIEN_HT__DEFA_TP_DGVND = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_TP_DGNTE = new TelbeLio.IFS2008_Label();
            this.ifS2008_GroupBox2 = new TelbeLio.IFS2008_GroupBox();
            this.ckBIEN_HT__DEFA_PH_TSCD = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__DEFA_PH_LUONG = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__DEFA_PH_VTHH = new TelbeLio.IFS2008_CheckBox();
            this.ckBIEN_HT__DEFA_PH_KTCB = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__DEFA_TK_PHATSINH_NTHT = new WELTADOR2008_TextBox();
            this.txtBIEN_HT__DEFA_MACHUONG = new WELTADOR2008_TextBox();
            this.lblBIEN_HT__DEFA_TK_PHATSINH_NTHT = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_NAM_LUYKE = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_MADUAN = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_NGUONVON = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_RA = new TelbeLio.IFS2008_Label();
            this.cbbBIEN_HT__DEFA_THUE_GTGT = new TelbeLio.IFS2008_ComboBox();
            this.lblBIEN_HT__DEFA_TKTHUE_GTGT_VAO = new TelbeLio.IFS2008_Label();
            this.lblBIEN_HT__DEFA_THUE_GTGT = new TelbeLio.IFS2008_Label();
            this.cbbBIEN_HT__DEFA_HINHTHUC_SOKT = new TelbeLio.IFS2008_ComboBox();
            this.lblBIEN_HT__DEFA_HINHTHUC_SOKT = new TelbeLio.IFS2008_Label();
            this.cbbDM_TTE = new TelbeLio.IFS2008_ComboBox();
            this.lblDM_TTE = new TelbeLio.IFS2008_Label();
            this.cbbDM_LHDV = new TelbeLio.IFS2008_ComboBox();
            this.lblDM_LHDV = new TelbeLio.IFS2008_Label();
            this.tabTTChung = new System.Windows.Forms.TabPage();
            this.lblDONVI__MA_DIABAN_HC = new TelbeLio.IFS2008_Label();
            this.txtDONVI__MA_DIABAN_HC = new WELTADOR2008_TextBox();
            this.cbbDM_HLDV__TEN_LHDV = new TelbeLio.IFS2008_ComboBox();
            this.txtDONVI__MASO_DV_SDNS = new WELTADOR2008_TextBox();
            this.lblDONVI__MASO_DV_SDNS = new TelbeLio.IFS2008_Label();
            this.lblDONVI__TK_NGANSACH_KB = new TelbeLio.IFS2008_Label();
            this.lblDM_HLDV__TEN_LHDV = new TelbeLio.IFS2008_Label();
            this.lblDONVI__TEN_KHOBAC = new TelbeLio.IFS2008_Label();
            this.txtDONVI__TK_NGANSACH_KB = new WELTADOR2008_TextBox();
            this.txtDONVI__TEN_KHOBAC = new WELTADOR2008_TextBox();
            this.btnFolder = new TelbeLio.IFS2008_ButtonText();
            this.pbDONVI__LOGO_PATH = new TelbeLio.IFS2008_PictureBox();
            this.ClearImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClearImage_ = new System.Windows.Forms.ToolStripMenuItem();
            this.txtDONVI__MASOTHUE_VAT = new WELTADOR2008_TextBox();
            this.txtDONVI__MA_DONVI = new WELTADOR2008_TextBox();
            this.txtDONVI__EMAIL = new WELTADOR2008_TextBox();
            this.txtDONVI__FAX = new WELTADOR2008_TextBox();
            this.txtDONVI__SO_DT = new WELTADOR2008_TextBox();
            this.txtDONVI__TINH_TP = new WELTADOR2008_TextBox();
            this.txtDONVI__QUAN_HUYEN = new WELTADOR2008_TextBox();
            this.txtDONVI__THUMUC = new WELTADOR2008_TextBox();
            this.txtDONVI__DIACHI = new WELTADOR2008_TextBox();
            this.txtDONVI__TEN_DONVI_CQ = new WELTADOR2008_TextBox();
            this.txtDONVI__TEN_DONVI = new WELTADOR2008_TextBox();
            this.lblDONVI__MASOTHUE_VAT = new TelbeLio.IFS2008_Label();
            this.lblDONVI__FAX = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label12 = new TelbeLio.IFS2008_Label();
            this.lblDONVI__LOGO_PATH = new TelbeLio.IFS2008_Label();
            this.lblDONVI__THUMUC = new TelbeLio.IFS2008_Label();
            this.lblDONVI__MA_DONVI = new TelbeLio.IFS2008_Label();
            this.lblDONVI__EMAIL = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label7 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label6 = new TelbeLio.IFS2008_Label();
            this.lblDONVI__TEN_DONVI_CQ = new TelbeLio.IFS2008_Label();
            this.lblDONVI__DIACHI = new TelbeLio.IFS2008_Label();
            this.lblDONVI__TEN_DONVI = new TelbeLio.IFS2008_Label();
            this.tcQLBHT = new TelbeLio.IFS2008_TabControl();
            this.tabTienich = new System.Windows.Forms.TabPage();
            this.ck_BIEN_HT__SUDUNG_LOG = new TelbeLio.IFS2008_CheckBox();
            this.GB_BACKUP = new TelbeLio.IFS2008_GroupBox();
            this.pn_PathFileBackup = new TelbeLio.IFS2008_Panel();
            this.btnFolderFileBackup = new TelbeLio.IFS2008_ButtonText();
            this.ck_BIEN_HT__AUTO_BACKUP_SAVEFILE_ONSERVER = new TelbeLio.IFS2008_CheckBox();
            this.txtPathFileBackup = new WELTADOR2008_TextBox();
            this.ifS2008_Label17 = new TelbeLio.IFS2008_Label();
            this.pn_NguoiSuDungBackUp = new TelbeLio.IFS2008_Panel();
            this.cbb__AUTO_BACKUP_USER = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label16 = new TelbeLio.IFS2008_Label();
            this.pn_BackUp_theoNgay = new TelbeLio.IFS2008_Panel();
            this.cbb__AUTO_BACKUP_TIME = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label14 = new TelbeLio.IFS2008_Label();
            this.pn_BackUptheoTuan = new TelbeLio.IFS2008_Panel();
            this.cbb__AUTO_BACKUP_DATE = new TelbeLio.IFS2008_ComboBox();
            this.ifS2008_Label15 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label13 = new TelbeLio.IFS2008_Label();
            this.cbb__AUTO_BACKUP_TYPE = new TelbeLio.IFS2008_ComboBox();
            this.tabLUONG = new System.Windows.Forms.TabPage();
            this.ifS2008_Label55 = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__GLeTet = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label54 = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__GT7CN = new TelbeLio.IFS2008_TextBoxNumber();
            this.txtBIEN_HT__GThuong = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label53 = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__TCTG = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label52 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label50 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label49 = new TelbeLio.IFS2008_Label();
            this.cbtktg = new WELTADOR2008_cbbListview();
            this.txtBIEN_HT__BHXH_CQ_TKTG = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label48 = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__BHXH_CQ_BH = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label47 = new TelbeLio.IFS2008_Label();
            this.ifS2008_GroupBox5 = new TelbeLio.IFS2008_GroupBox();
            this.dgvKHAIBAOHSL = new WELTADOR2008_DataGridView();
            this.chkKMCP6099 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__BHXH_CQ = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6051 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__HS_BHXH = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6049 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__HS_KPCD = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6004 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__KPCD_CQ = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6003 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__HS_BHTN = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6002 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__BHTN_CQ = new TelbeLio.IFS2008_TextBoxNumber();
            this.chkKMCP6001 = new TelbeLio.IFS2008_CheckBox();
            this.txtBIEN_HT__HS_BHYT = new TelbeLio.IFS2008_TextBoxNumber();
            this.txtBIEN_HT__BHYT_CQ = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label41 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label40 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label39 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label38 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label37 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label36 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label35 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label34 = new TelbeLio.IFS2008_Label();
            this.txtBIEN_HT__GTGC = new TelbeLio.IFS2008_TextBoxNumber();
            this.txtBIEN_HT__SNLVT1T = new TelbeLio.IFS2008_TextBoxNumber();
            this.txtBIEN_HT__MLTT = new TelbeLio.IFS2008_TextBoxNumber();
            this.ifS2008_Label31 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label30 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label29 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label28 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label27 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label26 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label25 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label24 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label23 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label22 = new TelbeLio.IFS2008_Label();
            this.ifS2008_Label21 = new TelbeLio.IFS2008_Label();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.lviewHT = new TelbeLio.IFS2008_ListView();
            this.ifS2008_CheckBox1 = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_CheckBox2 = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_CheckBox3 = new TelbeLio.IFS2008_CheckBox();
            this.ifS2008_CheckBox4 = new TelbeLio.IFS2008_CheckBox();
            this.folderDialogbackup = new System.Windows.Forms.FolderBrowserDialog();
            this.tabLCKhac.SuspendLayout();
            this.ifS2008_GroupBox6.SuspendLayout();
            this.gbUpdateHidden.SuspendLayout();
            this.gbChucdanh.SuspendLayout();
            this.tabTSCD.SuspendLayout();
            this.ifS2008_GroupBox1.SuspendLayout();
            this.tabVTHH.SuspendLayout();
            this.GB_APGIAPXTD.SuspendLayout();
            this.GB_CachTinhgia.SuspendLayout();
            this.pn_TinhTrungBinh.SuspendLayout();
            this.pn_TinhTheoThang.SuspendLayout();
            this.ifS2008_GroupBox4.SuspendLayout();
            this.tabGTND.SuspendLayout();
            this.ifS2008_GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_TIEN_VND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_TIEN_NTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_SOLUONG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_DGVND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIEN_HT__DEFA_TP_DGNTE)).BeginInit();
            this.ifS2008_GroupBox2.SuspendLayout();
            this.tabTTChung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDONVI__LOGO_PATH)).BeginInit();
            this.ClearImage.SuspendLayout();
            this.tcQLBHT.SuspendLayout();
            this.tabTienich.SuspendLayout();
            this.GB_BACKUP.SuspendLayout();
            this.pn_PathFileBackup.SuspendLayout();
            this.pn_NguoiSuDungBackUp.SuspendLayout();
            this.pn_BackUp_theoNgay.SuspendLayout();
            this.pn_BackUptheoTuan.SuspendLayout();
            this.tabLUONG.SuspendLayout();
            this.ifS2008_GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKHAIBAOHSL)).BeginInit();
            this.SuspendLayout();
            // 
            // ifS2008_Label44
            // 
            this.ifS2008_Label44.app1 = null;
            this.ifS2008_Label44.currHeight = 0;
            this.ifS2008_Label44.currWidth = 0;
            this.ifS2008_Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label44.Location = new System.Drawing.Point(68, 49);
            this.ifS2008_Label44.Name = "ifS2008_Label44";
            this.ifS2008_Label44.NewFont = null;
            this.ifS2008_Label44.NewSize = 0F;
            this.ifS2008_Label44.Size = new System.Drawing.Size(467, 31);
            this.ifS2008_Label44.TabIndex = 2;
            this.ifS2008_Label44.Text = "+ Kỳ tính hao mòn, khấu hao theo năm thường áp dụng cho đơn vị hành chính sự nghi" +
    "ệp một năm tính 1 lần. Tài sản tăng - giảm trong năm thì sang năm tiếp theo mới " +
    "tính khấu hao, hao mòn";
            // 
            // ifS2008_Label45
            // 
            this.ifS2008_Label45.app1 = null;
            this.ifS2008_Label45.currHeight = 0;
            this.ifS2008_Label45.currWidth = 0;
            this.ifS2008_Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label45.Location = new System.Drawing.Point(68, 16);
            this.ifS2008_Label45.Name = "ifS2008_Label45";
            this.ifS2008_Label45.NewFont = null;
            this.ifS2008_Label45.NewSize = 0F;
            this.ifS2008_Label45.Size = new System.Drawing.Size(478, 31);
            this.ifS2008_Label45.TabIndex = 1;
            this.ifS2008_Label45.Text = "Các thông tin dưới đây phải được lựa chọn ngay từ đầu. Sau khi đã xác nhận thì kh" +
    "ông thể thay đổi được";
            // 
            // ifS2008_Label46
            // 
            this.ifS2008_Label46.app1 = null;
            this.ifS2008_Label46.AutoSize = true;
            this.ifS2008_Label46.currHeight = 0;
            this.ifS2008_Label46.currWidth = 0;
            this.ifS2008_Label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label46.Location = new System.Drawing.Point(6, 16);
            this.ifS2008_Label46.Name = "ifS2008_Label46";
            this.ifS2008_Label46.NewFont = null;
            this.ifS2008_Label46.NewSize = 0F;
            this.ifS2008_Label46.Size = new System.Drawing.Size(56, 13);
            this.ifS2008_Label46.TabIndex = 0;
            this.ifS2008_Label46.Text = "Giải thích:";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.app1 = null;
            this.btnSave.currHeight = 0;
            this.btnSave.currWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::BRISANEX.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(849, 681);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.NewFont = null;
            this.btnSave.NewSize = 0F;
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Lưu lại";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.app1 = null;
            this.btnClose.currHeight = 0;
            this.btnClose.currWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::BRISANEX.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(960, 681);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.NewFont = null;
            this.btnClose.NewSize = 0F;
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Thoát";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // tabLCKhac
            // 
            this.tabLCKhac.Controls.Add(this.ifS2008_GroupBox6);
            this.tabLCKhac.Controls.Add(this.gbUpdateHidden);
            this.tabLCKhac.Controls.Add(this.gbChucdanh);
            this.tabLCKhac.Location = new System.Drawing.Point(4, 29);
            this.tabLCKhac.Margin = new System.Windows.Forms.Padding(4);
            this.tabLCKhac.Name = "tabLCKhac";
            this.tabLCKhac.Size = new System.Drawing.Size(961, 731);
            this.tabLCKhac.TabIndex = 5;
            this.tabLCKhac.Text = "Lựa chọn khác";
            this.tabLCKhac.UseVisualStyleBackColor = true;
            // 
            // ifS2008_GroupBox6
            // 
            this.ifS2008_GroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label72);
            this.ifS2008_GroupBox6.Controls.Add(this.cbb_NhomBieu);
            this.ifS2008_GroupBox6.Controls.Add(this.cb_AnHien_Vung5);
            this.ifS2008_GroupBox6.Controls.Add(this.cb_AnHien_Vung4);
            this.ifS2008_GroupBox6.Controls.Add(this.cb_AnHien_Vung3);
            this.ifS2008_GroupBox6.Controls.Add(this.cb_AnHien_Vung2);
            this.ifS2008_GroupBox6.Controls.Add(this.cb_AnHien_Vung1);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label71);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_Ten_Vung5);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_Ten_Vung4);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_Ten_Vung3);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_Ten_Vung2);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_Ten_Vung1);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label70);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label69);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label68);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label67);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label66);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_ChucDanh_Vung5);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_ChucDanh_Vung4);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_ChucDanh_Vung3);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_ChucDanh_Vung2);
            this.ifS2008_GroupBox6.Controls.Add(this.txt_ChucDanh_Vung1);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label65);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label64);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label63);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label62);
            this.ifS2008_GroupBox6.Controls.Add(this.ifS2008_Label61);
            this.ifS2008_GroupBox6.Location = new System.Drawing.Point(870, 49);
            this.ifS2008_GroupBox6.Name = "ifS2008_GroupBox6";
            this.ifS2008_GroupBox6.Size = new System.Drawing.Size(0, 263);
            this.ifS2008_GroupBox6.TabIndex = 13;
            this.ifS2008_GroupBox6.TabStop = false;
            this.ifS2008_GroupBox6.Text = "Chức danh trong báo cáo";
            this.ifS2008_GroupBox6.Visible = false;
            // 
            // ifS2008_Label72
            // 
            this.ifS2008_Label72.app1 = null;
            this.ifS2008_Label72.AutoSize = true;
            this.ifS2008_Label72.currHeight = 0;
            this.ifS2008_Label72.currWidth = 0;
            this.ifS2008_Label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label72.Location = new System.Drawing.Point(3, 233);
            this.ifS2008_Label72.Name = "ifS2008_Label72";
            this.ifS2008_Label72.NewFont = null;
            this.ifS2008_Label72.NewSize = 0F;
            this.ifS2008_Label72.Size = new System.Drawing.Size(131, 17);
            this.ifS2008_Label72.TabIndex = 27;
            this.ifS2008_Label72.Text = "Áp dụng nhóm biểu";
            // 
            // cbb_NhomBieu
            // 
            this.cbb_NhomBieu.FormattingEnabled = true;
            this.cbb_NhomBieu.keyPressActive = true;
            this.cbb_NhomBieu.Location = new System.Drawing.Point(140, 229);
            this.cbb_NhomBieu.Name = "cbb_NhomBieu";
            this.cbb_NhomBieu.Size = new System.Drawing.Size(239, 28);
            this.cbb_NhomBieu.Sorted = true;
            this.cbb_NhomBieu.TabIndex = 26;
            this.cbb_NhomBieu.SelectedIndexChanged += new System.EventHandler(this.cbb_NhomBieu_SelectedIndexChanged);
            // 
            // cb_AnHien_Vung5
            // 
            this.cb_AnHien_Vung5.AutoSize = true;
            this.cb_AnHien_Vung5.HandledOnCheckChanged = false;
            this.cb_AnHien_Vung5.keyPressActive = true;
            this.cb_AnHien_Vung5.Location = new System.Drawing.Point(756, 197);
            this.cb_AnHien_Vung5.Name = "cb_AnHien_Vung5";
            this.cb_AnHien_Vung5.Size = new System.Drawing.Size(18, 17);
            this.cb_AnHien_Vung5.TabIndex = 25;
            this.cb_AnHien_Vung5.UseVisualStyleBackColor = true;
            // 
            // cb_AnHien_Vung4
            // 
            this.cb_AnHien_Vung4.AutoSize = true;
            this.cb_AnHien_Vung4.HandledOnCheckChanged = false;
            this.cb_AnHien_Vung4.keyPressActive = true;
            this.cb_AnHien_Vung4.Location = new System.Drawing.Point(756, 160);
            this.cb_AnHien_Vung4.Name = "cb_AnHien_Vung4";
            this.cb_AnHien_Vung4.Size = new System.Drawing.Size(18, 17);
            this.cb_AnHien_Vung4.TabIndex = 24;
            this.cb_AnHien_Vung4.UseVisualStyleBackColor = true;
            // 
            // cb_AnHien_Vung3
            // 
            this.cb_AnHien_Vung3.AutoSize = true;
            this.cb_AnHien_Vung3.HandledOnCheckChanged = false;
            this.cb_AnHien_Vung3.keyPressActive = true;
            this.cb_AnHien_Vung3.Location = new System.Drawing.Point(756, 123);
            this.cb_AnHien_Vung3.Name = "cb_AnHien_Vung3";
            this.cb_AnHien_Vung3.Size = new System.Drawing.Size(18, 17);
            this.cb_AnHien_Vung3.TabIndex = 23;
            this.cb_AnHien_Vung3.UseVisualStyleBackColor = true;
            // 
            // cb_AnHien_Vung2
            // 
            this.cb_AnHien_Vung2.AutoSize = true;
            this.cb_AnHien_Vung2.HandledOnCheckChanged = false;
            this.cb_AnHien_Vung2.keyPressActive = true;
            this.cb_AnHien_Vung2.Location = new System.Drawing.Point(756, 87);
            this.cb_AnHien_Vung2.Name = "cb_AnHien_Vung2";
            this.cb_AnHien_Vung2.Size = new System.Drawing.Size(18, 17);
            this.cb_AnHien_Vung2.TabIndex = 22;
            this.cb_AnHien_Vung2.UseVisualStyleBackColor = true;
            // 
            // cb_AnHien_Vung1
            // 
            this.cb_AnHien_Vung1.AutoSize = true;
            this.cb_AnHien_Vung1.HandledOnCheckChanged = false;
            this.cb_AnHien_Vung1.keyPressActive = true;
            this.cb_AnHien_Vung1.Location = new System.Drawing.Point(756, 47);
            this.cb_AnHien_Vung1.Name = "cb_AnHien_Vung1";
            this.cb_AnHien_Vung1.Size = new System.Drawing.Size(18, 17);
            this.cb_AnHien_Vung1.TabIndex = 21;
            this.cb_AnHien_Vung1.UseVisualStyleBackColor = true;
            // 
            // ifS2008_Label71
            // 
            this.ifS2008_Label71.app1 = null;
            this.ifS2008_Label71.AutoSize = true;
            this.ifS2008_Label71.currHeight = 0;
            this.ifS2008_Label71.currWidth = 0;
            this.ifS2008_Label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label71.Location = new System.Drawing.Point(732, 21);
            this.ifS2008_Label71.Name = "ifS2008_Label71";
            this.ifS2008_Label71.NewFont = null;
            this.ifS2008_Label71.NewSize = 0F;
            this.ifS2008_Label71.Size = new System.Drawing.Size(72, 17);
            this.ifS2008_Label71.TabIndex = 20;
            this.ifS2008_Label71.Text = "Hiện vùng";
            // 
            // txt_Ten_Vung5
            // 
            this.txt_Ten_Vung5.app1 = null;
            this.txt_Ten_Vung5.booAlowSendTabByKeyArrow = true;
            this.txt_Ten_Vung5.currHeight = 0;
            this.txt_Ten_Vung5.currWidth = 0;
            this.txt_Ten_Vung5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ten_Vung5.FormName = "";
            this.txt_Ten_Vung5.isUpper = false;
            this.txt_Ten_Vung5.keyName = "F3";
            this.txt_Ten_Vung5.keyNameOpenForm = "F9";
            this.txt_Ten_Vung5.keyPressActive = true;
            this.txt_Ten_Vung5.Location = new System.Drawing.Point(480, 189);
            this.txt_Ten_Vung5.Name = "txt_Ten_Vung5";
            this.txt_Ten_Vung5.NewFont = null;
            this.txt_Ten_Vung5.NewSize = 0F;
            this.txt_Ten_Vung5.onlyInputNumber = false;
            this.txt_Ten_Vung5.RegExNot = "";
            this.txt_Ten_Vung5.Size = new System.Drawing.Size(253, 27);
            this.txt_Ten_Vung5.strToolTip = null;
            this.txt_Ten_Vung5.TabIndex = 19;
            // 
            // txt_Ten_Vung4
            // 
            this.txt_Ten_Vung4.app1 = null;
            this.txt_Ten_Vung4.booAlowSendTabByKeyArrow = true;
            this.txt_Ten_Vung4.currHeight = 0;
            this.txt_Ten_Vung4.currWidth = 0;
            this.txt_Ten_Vung4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ten_Vung4.FormName = "";
            this.txt_Ten_Vung4.isUpper = false;
            this.txt_Ten_Vung4.keyName = "F3";
            this.txt_Ten_Vung4.keyNameOpenForm = "F9";
            this.txt_Ten_Vung4.keyPressActive = true;
            this.txt_Ten_Vung4.Location = new System.Drawing.Point(480, 151);
            this.txt_Ten_Vung4.Name = "txt_Ten_Vung4";
            this.txt_Ten_Vung4.NewFont = null;
            this.txt_Ten_Vung4.NewSize = 0F;
            this.txt_Ten_Vung4.onlyInputNumber = false;
            this.txt_Ten_Vung4.RegExNot = "";
            this.txt_Ten_Vung4.Size = new System.Drawing.Size(253, 28);
            this.txt_Ten_Vung4.strToolTip = null;
            this.txt_Ten_Vung4.TabIndex = 18;
            // 
            // txt_Ten_Vung3
            // 
            this.txt_Ten_Vung3.app1 = null;
            this.txt_Ten_Vung3.booAlowSendTabByKeyArrow = true;
            this.txt_Ten_Vung3.currHeight = 0;
            this.txt_Ten_Vung3.currWidth = 0;
            this.txt_Ten_Vung3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ten_Vung3.FormName = "";
            this.txt_Ten_Vung3.isUpper = false;
            this.txt_Ten_Vung3.keyName = "F3";
            this.txt_Ten_Vung3.keyNameOpenForm = "F9";
            this.txt_Ten_Vung3.keyPressActive = true;
            this.txt_Ten_Vung3.Location = new System.Drawing.Point(480, 119);
            this.txt_Ten_Vung3.Name = "txt_Ten_Vung3";
            this.txt_Ten_Vung3.NewFont = null;
            this.txt_Ten_Vung3.NewSize = 0F;
            this.txt_Ten_Vung3.onlyInputNumber = false;
            this.txt_Ten_Vung3.RegExNot = "";
            this.txt_Ten_Vung3.Size = new System.Drawing.Size(253, 24);
            this.txt_Ten_Vung3.strToolTip = null;
            this.txt_Ten_Vung3.TabIndex = 17;
            // 
            // txt_Ten_Vung2
            // 
            this.txt_Ten_Vung2.app1 = null;
            this.txt_Ten_Vung2.booAlowSendTabByKeyArrow = true;
            this.txt_Ten_Vung2.currHeight = 0;
            this.txt_Ten_Vung2.currWidth = 0;
            this.txt_Ten_Vung2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ten_Vung2.FormName = "";
            this.txt_Ten_Vung2.isUpper = false;
            this.txt_Ten_Vung2.keyName = "F3";
            this.txt_Ten_Vung2.keyNameOpenForm = "F9";
            this.txt_Ten_Vung2.keyPressActive = true;
            this.txt_Ten_Vung2.Location = new System.Drawing.Point(480, 82);
            this.txt_Ten_Vung2.Name = "txt_Ten_Vung2";
            this.txt_Ten_Vung2.NewFont = null;
            this.txt_Ten_Vung2.NewSize = 0F;
            this.txt_Ten_Vung2.onlyInputNumber = false;
            this.txt_Ten_Vung2.RegExNot = "";
            this.txt_Ten_Vung2.Size = new System.Drawing.Size(253, 22);
            this.txt_Ten_Vung2.strToolTip = null;
            this.txt_Ten_Vung2.TabIndex = 16;
            // 
            // txt_Ten_Vung1
            // 
            this.txt_Ten_Vung1.app1 = null;
            this.txt_Ten_Vung1.booAlowSendTabByKeyArrow = true;
            this.txt_Ten_Vung1.currHeight = 0;
            this.txt_Ten_Vung1.currWidth = 0;
            this.txt_Ten_Vung1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ten_Vung1.FormName = "";
            this.txt_Ten_Vung1.isUpper = false;
            this.txt_Ten_Vung1.keyName = "F3";
            this.txt_Ten_Vung1.keyNameOpenForm = "F9";
            this.txt_Ten_Vung1.keyPressActive = true;
            this.txt_Ten_Vung1.Location = new System.Drawing.Point(480, 43);
            this.txt_Ten_Vung1.Name = "txt_Ten_Vung1";
            this.txt_Ten_Vung1.NewFont = null;
            this.txt_Ten_Vung1.NewSize = 0F;
            this.txt_Ten_Vung1.onlyInputNumber = false;
            this.txt_Ten_Vung1.RegExNot = "";
            this.txt_Ten_Vung1.Size = new System.Drawing.Size(253, 24);
            this.txt_Ten_Vung1.strToolTip = null;
            this.txt_Ten_Vung1.TabIndex = 15;
            // 
            // ifS2008_Label70
            // 
            this.ifS2008_Label70.app1 = null;
            this.ifS2008_Label70.AutoSize = true;
            this.ifS2008_Label70.currHeight = 0;
            this.ifS2008_Label70.currWidth = 0;
            this.ifS2008_Label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label70.Location = new System.Drawing.Point(394, 196);
            this.ifS2008_Label70.Name = "ifS2008_Label70";
            this.ifS2008_Label70.NewFont = null;
            this.ifS2008_Label70.NewSize = 0F;
            this.ifS2008_Label70.Size = new System.Drawing.Size(80, 17);
            this.ifS2008_Label70.TabIndex = 14;
            this.ifS2008_Label70.Text = "Tên vùng 5";
            // 
            // ifS2008_Label69
            // 
            this.ifS2008_Label69.app1 = null;
            this.ifS2008_Label69.AutoSize = true;
            this.ifS2008_Label69.currHeight = 0;
            this.ifS2008_Label69.currWidth = 0;
            this.ifS2008_Label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label69.Location = new System.Drawing.Point(394, 159);
            this.ifS2008_Label69.Name = "ifS2008_Label69";
            this.ifS2008_Label69.NewFont = null;
            this.ifS2008_Label69.NewSize = 0F;
            this.ifS2008_Label69.Size = new System.Drawing.Size(80, 17);
            this.ifS2008_Label69.TabIndex = 13;
            this.ifS2008_Label69.Text = "Tên vùng 4";
            // 
            // ifS2008_Label68
            // 
            this.ifS2008_Label68.app1 = null;
            this.ifS2008_Label68.AutoSize = true;
            this.ifS2008_Label68.currHeight = 0;
            this.ifS2008_Label68.currWidth = 0;
            this.ifS2008_Label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label68.Location = new System.Drawing.Point(394, 122);
            this.ifS2008_Label68.Name = "ifS2008_Label68";
            this.ifS2008_Label68.NewFont = null;
            this.ifS2008_Label68.NewSize = 0F;
            this.ifS2008_Label68.Size = new System.Drawing.Size(80, 17);
            this.ifS2008_Label68.TabIndex = 12;
            this.ifS2008_Label68.Text = "Tên vùng 3";
            // 
            // ifS2008_Label67
            // 
            this.ifS2008_Label67.app1 = null;
            this.ifS2008_Label67.AutoSize = true;
            this.ifS2008_Label67.currHeight = 0;
            this.ifS2008_Label67.currWidth = 0;
            this.ifS2008_Label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label67.Location = new System.Drawing.Point(394, 83);
            this.ifS2008_Label67.Name = "ifS2008_Label67";
            this.ifS2008_Label67.NewFont = null;
            this.ifS2008_Label67.NewSize = 0F;
            this.ifS2008_Label67.Size = new System.Drawing.Size(80, 17);
            this.ifS2008_Label67.TabIndex = 11;
            this.ifS2008_Label67.Text = "Tên vùng 2";
            // 
            // ifS2008_Label66
            // 
            this.ifS2008_Label66.app1 = null;
            this.ifS2008_Label66.AutoSize = true;
            this.ifS2008_Label66.currHeight = 0;
            this.ifS2008_Label66.currWidth = 0;
            this.ifS2008_Label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ifS2008_Label66.Location = new System.Drawing.Point(394, 47);
            this.ifS2008_Label66.Name = "ifS2008_Label66";
            this.ifS2008_Label66.NewFont = null;
            this.ifS2008_Label66.NewSize = 0F;
            this.ifS2008_Label66.Size = new System.Drawing.Size(80, 17);
            this.ifS2008_Label66.TabIndex = 10;
            this.ifS2008_Label66.Text = "Tên vùng 1";
            // 
            // txt_ChucDanh_Vung5
            // 
            this.txt_ChucDanh_Vung5.app1 = null;
            this.txt_ChucDanh_Vung5.booAlowSendTabByKeyArrow = true;
            this.txt_ChucDanh_Vung5.currHeight = 0;
            this.txt_ChucDanh_Vung5.currWidth = 0;
            this.txt_ChucDanh_Vung5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ChucDanh_Vung5.FormName = "";
            this.txt_ChucDanh_Vung5.isUpper = false;
            this.txt_ChucDanh_Vung5.keyName = "F3";
            this.txt_ChucDanh_Vung5.keyNameOpenForm = "F9";
            this.txt_ChucDanh_Vung5.keyPressActive = true;
            this.txt_ChucDanh_Vung5.Location = new System.Drawing.Point(140, 189);
            this.txt_ChucDanh_Vung5.Name = "txt_ChucDanh_Vung5";
            this.txt_ChucDanh_Vung5.NewFont = null;
            this.txt_ChucDanh_Vung5.NewSize = 0F;
            this.txt_ChucDanh_Vung5.onlyInputNumber = false;
            this.txt_ChucDanh_Vung5.RegExNot = "";
            this.txt_ChucDanh_Vung5.Size = new System.Drawing.Size(239, 28);
            this.txt_ChucDanh_Vung5.strToolTip = null;
            this.txt_ChucDanh_Vung5.TabIndex = 9;
            // 
            // txt_ChucDanh_Vung4
            // 
            this.txt_ChucDanh_Vung4.app1 = null;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
