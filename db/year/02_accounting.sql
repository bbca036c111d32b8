-- Accounting tables of the year database. The column lists of the tables that BaoCaoTongHop

-- copies by position keep its physical order; the other tables have the columns the code names.

CREATE TABLE "DM_CHUONG" (
    "MA_CHUONG" varchar(20),
    "TEN_CHUONG" varchar(100),
    "NAME" varchar(100),
    "SPLITS" boolean,
    "READONLY" boolean,
    "CAP_NGANSACH" varchar(200)
);

CREATE TABLE "DM_CLK" (
    "MA_CHUONG" varchar(20),
    "MA_LOAIKHOAN" varchar(20),
    "TEN_CLK" varchar(100),
    "NAME" varchar(100),
    "SPLITS" boolean,
    "READONLY" boolean,
    "MA_CLK" varchar(30)
);

CREATE TABLE "DM_DTTH" (
    "MA_DTTH" varchar(20),
    "TEN_DTTH" varchar(100),
    "NAME" varchar(100),
    "MA_NHOM" varchar(20),
    "MA_SANPHAM" varchar(20),
    "DMUC_NLVL" numeric(15,2),
    "DMUC_TLG" numeric(15,2),
    "DMUC_LDG" numeric(15,2),
    "TY_LE" numeric(15,2),
    "HE_SO" numeric(15,2),
    "CONG_TTE01" numeric(15,2),
    "CONG_TTE02" numeric(15,2),
    "CONG_TTE03" numeric(15,2),
    "CONG_TTE04" numeric(15,2),
    "CONG_TTE05" numeric(15,2),
    "CONG_TTE06" numeric(15,2),
    "CONG_TTE07" numeric(15,2),
    "CONG_TTE08" numeric(15,2),
    "CONG_TTE09" numeric(15,2),
    "CONG_TTE10" numeric(15,2),
    "CONG_TTE11" numeric(15,2),
    "CONG_TTE12" numeric(15,2),
    "CONG_TRINH" boolean,
    "NGAY_BDAU" timestamp,
    "NGAY_KTHUC" timestamp,
    "DU_TOAN" integer,
    "SPLITS" boolean,
    "READONLY" boolean,
    "MATK_LQ" varchar(200),
    "PARENT" varchar(20)
);

CREATE TABLE "DM_LOAIKHOAN" (
    "MA_LOAIKHOAN" varchar(20),
    "TEN_LOAIKHOAN" varchar(100),
    "NAME" varchar(100),
    "SPLITS" boolean,
    "READONLY" boolean,
    "MA_LOAI" varchar(20)
);

CREATE TABLE "DM_TK" (
    "MA_TK" varchar(20),
    "TEN_TK" varchar(100),
    "NAME" varchar(100),
    "LOAI_TK" varchar(4),
    "DM_DTPN" boolean,
    "DM_KMCP" boolean,
    "DM_DTTH" boolean,
    "DM_LOAIKHOAN" boolean,
    "DM_NVON" boolean,
    "DM_HMDA" boolean,
    "DM_HMGN" boolean,
    "DM_HMCT" boolean,
    "DM_CPXD" boolean,
    "KC_DTPN" boolean,
    "KC_KMCP" boolean,
    "KC_DTTH" boolean,
    "KC_NVON" boolean,
    "KC_CHUONG" boolean,
    "KC_LOAIKHOAN" boolean,
    "KC_HMCT" boolean,
    "KC_CPXD" boolean,
    "KC_DUAN" boolean,
    "KC_HMDA" boolean,
    "KC_HMGN" boolean,
    "KC_HDKT" boolean,
    "KC_NTN" boolean,
    "KC_NTE" boolean,
    "SPLITS" boolean,
    "READONLY" boolean,
    "DM_CHUONG" boolean,
    "DM_DUAN" boolean,
    "DM_HDKT" boolean,
    "DM_LQ1" boolean,
    "KC_LQ1" boolean,
    "DM_LQ2" boolean,
    "KC_LQ2" boolean,
    "DM_LQ3" boolean,
    "KC_LQ3" boolean,
    "DM_LQ4" boolean,
    "KC_LQ4" boolean,
    "DM_LQ5" boolean,
    "KC_LQ5" boolean,
    "DANG_SODU" varchar(5),
    "DM_NVU" boolean,
    "KC_NVU" boolean,
    "DM_CTMT" boolean,
    "KC_CTMT" boolean,
    "DM_PHONGBAN" boolean,
    "KC_PHONGBAN" boolean
);

CREATE TABLE "CTKT" (
    "MA_CTU" varchar(10),
    "SO_CTU" varchar(10),
    "NGAY_CTU" timestamp,
    "SO_CTGS" varchar(20),
    "NGAY_CTGS" timestamp,
    "HO_TEN" varchar(150),
    "DIA_CHI" varchar(250),
    "GHI_CHU" varchar(1000),
    "NO_CO" varchar(1),
    "SO_TIEN" numeric(17,2),
    "MA_TK" varchar(20),
    "MA_NTE" varchar(3),
    "TYGIA_TTE" numeric(10,2),
    "TYGIA_HT" numeric(10,2),
    "MA_DTPN" varchar(20),
    "MA_KMCP" varchar(20),
    "MA_DTTH" varchar(20),
    "MA_NVON" varchar(20),
    "MA_CHUONG" varchar(20),
    "MA_LOAIKHOAN" varchar(20),
    "MA_DUAN" varchar(20),
    "MA_HMDA" varchar(20),
    "MA_HMGN" varchar(20),
    "MA_HMCT" varchar(20),
    "MA_CPXD" varchar(20),
    "MA_HDKT" varchar(20),
    "MA_KCHI" varchar(20),
    "MA_NTN" varchar(20),
    "KEM_THEO" integer,
    "TEN_SLGOC" varchar(50),
    "SO_SLGOC" varchar(10),
    "NGAY_SLGOC" timestamp,
    "PR_KEY" integer PRIMARY KEY,
    "USER_NAME" varchar(20),
    "MA_HTCV" varchar(20),
    "QUYEN_SO" varchar(20),
    "DIEN_GIAI" varchar(1000),
    "MA_LQ1" varchar(20),
    "MA_LQ2" varchar(20),
    "MA_LQ3" varchar(20),
    "MA_LQ4" varchar(20),
    "MA_LQ5" varchar(20),
    "NGAY_HT" timestamp,
    "DA_DUYET" boolean,
    "MA_DONVI" varchar(50),
    "NN_1N" smallint,
    "THU_CHI" boolean,
    "MA_CTMT" varchar(200),
    "MA_PBAN" varchar(200)
);

CREATE TABLE "CTKT_NN" (
    "DIEN_GIAI" varchar(1000),
    "TERMS" varchar(100),
    "GHI_CHU" varchar(1000),
    "NO_CO" varchar(1),
    "SO_TIEN" numeric(20,2),
    "TK_NO" varchar(20),
    "TK_CO" varchar(20),
    "DTPN_NO" varchar(20),
    "DTPN_CO" varchar(20),
    "KMCP_NO" varchar(20),
    "KMCP_CO" varchar(20),
    "DTTH_NO" varchar(20),
    "DTTH_CO" varchar(20),
    "NVON_NO" varchar(20),
    "NVON_CO" varchar(20),
    "CHUONG_NO" varchar(20),
    "CHUONG_CO" varchar(20),
    "LOAIKHOAN_NO" varchar(20),
    "LOAIKHOAN_CO" varchar(20),
    "DUAN_NO" varchar(20),
    "DUAN_CO" varchar(20),
    "HMDA_NO" varchar(20),
    "HMDA_CO" varchar(20),
    "HMGN_NO" varchar(20),
    "HMGN_CO" varchar(20),
    "HMCT_NO" varchar(20),
    "HMCT_CO" varchar(20),
    "CPXD_NO" varchar(20),
    "CPXD_CO" varchar(20),
    "HDKT_NO" varchar(20),
    "HDKT_CO" varchar(20),
    "NTN_NO" varchar(20),
    "NTN_CO" varchar(20),
    "KCHI_NO" varchar(20),
    "KCHI_CO" varchar(20),
    "HTCV_NO" varchar(20),
    "HTCV_CO" varchar(20),
    "MA_NTE" varchar(3),
    "TYGIA_TTE" numeric(15,2),
    "TYGIA_HT" numeric(15,2),
    "LUONG_NTE" numeric(15,2),
    "MAKH_VAT" varchar(20),
    "SOHD_KH" varchar(10),
    "NGAYHD_KH" timestamp,
    "NHAP_XUAT" varchar(1),
    "MA_PTNX" varchar(20),
    "MA_KHO" varchar(20),
    "MA_VTU" varchar(20),
    "MA_DVT" varchar(5),
    "MA_LOHANG" varchar(21),
    "SO_LUONG" numeric(15,4),
    "DGIA_HANG" numeric(15,2),
    "TIEN_HANG" numeric(15,2),
    "MA_THUE" varchar(20),
    "THUE_XUAT" numeric(6,2),
    "DSO_VAT" numeric(15,2),
    "DSOCHUAVAT" numeric(15,2),
    "DSODACOVAT" numeric(15,2),
    "TIEN_THUE" numeric(15,2),
    "HHDV_NOVAT" numeric(15,2),
    "MA_LHHDV" varchar(20),
    "MASO_VAT" varchar(20),
    "TEN_DTPN" varchar(100),
    "DIA_CHI" varchar(100),
    "DOANHSO_DC" numeric(15,2),
    "THUE_DC" numeric(15,2),
    "VAT_DAUVAO" timestamp,
    "TKNB_NO" varchar(20),
    "TKNB_CO" varchar(20),
    "MA_NVU" varchar(20),
    "NVTT_KBAC" varchar(20),
    "SO_BKKB" varchar(10),
    "NGAY_BKKB" timestamp,
    "TKNO_TTKB" varchar(20),
    "TKCO_TTKB" varchar(20),
    "CO_TKNB" varchar(20),
    "CHUA_DUYET" numeric(15,2),
    "VAYNO" integer,
    "LAI_XUAT" integer,
    "THOI_HAN" numeric(5,1),
    "HAN_TRA" timestamp,
    "PAYMENT_ID" varchar(31),
    "PAYM_DATE" timestamp,
    "PAYM_NUMB" varchar(10),
    "KEM_THEO" integer,
    "CTU_AUTO" varchar(10),
    "ISDKGIAVON" boolean,
    "TT_PBCPMH" varchar(10),
    "PARENT_KEY" integer,
    "PR_KEY" integer PRIMARY KEY,
    "FR_KEY" integer REFERENCES "CTKT" ON DELETE CASCADE, -- the voucher; deleting it deletes its lines
    "LQ1_NO" varchar(20),
    "LQ1_CO" varchar(20),
    "LQ2_NO" varchar(20),
    "LQ2_CO" varchar(20),
    "LQ3_NO" varchar(20),
    "LQ3_CO" varchar(20),
    "LQ4_NO" varchar(20),
    "LQ4_CO" varchar(20),
    "LQ5_NO" varchar(20),
    "LQ5_CO" varchar(20),
    "SO_HDON" varchar(50),
    "NGAY_HDON" timestamp,
    "CTMT_CO" varchar(200),
    "CTMT_NO" varchar(200),
    "PBAN_CO" varchar(20),
    "PBAN_NO" varchar(20),
    "MA_MAUHDON" varchar(20),
    "SO_TTDK" integer
);

CREATE TABLE "CTU_DT01" (
    "SO_CTU" varchar(30),
    "NGAY_CTU" timestamp,
    "DIEN_GIAI" varchar(100),
    "NO_CO" varchar(1),
    "MA_TK" varchar(20),
    "MA_DTPN" varchar(20),
    "MA_DTTH" varchar(20),
    "MA_DUAN" varchar(20),
    "MA_CHUONG" varchar(20),
    "MA_LOAIKHOAN" varchar(20),
    "CAN_CU" varchar(254),
    "TAI_KHOAN" varchar(20),
    "KHO_BAC" varchar(35),
    "BO_XUNG" boolean,
    "DIEU_CHINH" boolean,
    "MA_NVON" varchar(20),
    "MA_HTCV" varchar(20),
    "PR_KEY" integer PRIMARY KEY,
    "USER_NAME" varchar(20),
    "MA_LOAIDT" varchar(12),
    "DA_DUYET" boolean,
    "MA_DONVI" varchar(50),
    "THU_CHI" boolean,
    "SO_CTGS" varchar(30),
    "NGAY_CTGS" timestamp
);

CREATE TABLE "CTU_DT02" (
    "MA_NTN" varchar(20),
    "MA_KMCP" varchar(20),
    "MA_KCHI" varchar(20),
    "SO_TIEN" numeric(17,2),
    "THANG_01" numeric(15,2),
    "THANG_02" numeric(15,2),
    "THANG_03" numeric(15,2),
    "THANG_04" numeric(15,2),
    "THANG_05" numeric(15,2),
    "THANG_06" numeric(15,2),
    "THANG_07" numeric(15,2),
    "THANG_08" numeric(15,2),
    "THANG_09" numeric(15,2),
    "THANG_10" numeric(15,2),
    "THANG_11" numeric(15,2),
    "THANG_12" numeric(15,2),
    "FR_KEY" integer,
    "PR_KEY" integer PRIMARY KEY,
    "MA_CHUONG" varchar(50),
    "MA_LOAIKHOAN" varchar(50),
    "MA_TK" varchar(20),
    "MA_NVON" varchar(20),
    "MA_DUAN" varchar(20),
    "MA_DTPN" varchar(20),
    "MA_DTTH" varchar(20),
    "MA_CTMT" varchar(20),
    "MA_HMCT" varchar(20),
    "MA_PBAN" varchar(200),
    "MA_LQ2" varchar(20),
    "MA_NVU" varchar(20)
);

CREATE TABLE "DC_SODUDKY" (
    "MA_TK" varchar(20),
    "DESCRIP" varchar(100),
    "NO_DKY" numeric(15,2),
    "CO_DKY" numeric(15,2),
    "MA_NTE" varchar(3),
    "TYGIA_HT" numeric(15,2),
    "NO_DKY_NTE" numeric(15,2),
    "CO_DKY_NTE" numeric(15,2),
    "MA_DTPN" varchar(20),
    "MA_KMCP" varchar(20),
    "MA_DTTH" varchar(20),
    "MA_NVON" varchar(20),
    "MA_CHUONG" varchar(20),
    "MA_LOAIKHOAN" varchar(20),
    "MA_DUAN" varchar(20),
    "MA_HMDA" varchar(20),
    "MA_HMGN" varchar(20),
    "MA_HMCT" varchar(20),
    "MA_CPXD" varchar(20),
    "MA_HDKT" varchar(20),
    "MA_NTN" varchar(20),
    "MA_KCHI" varchar(20),
    "MA_NVU" varchar(20),
    "NVTT_KBAC" varchar(12),
    "SO_BKKB" varchar(10),
    "NGAY_BKKB" timestamp,
    "CHUA_DUYET" numeric(15,2),
    "TKNO_TTKB" varchar(12),
    "TKCO_TTKB" varchar(12),
    "NO_TKNB" varchar(12),
    "CO_TKNB" varchar(12),
    "PAYMENT_ID" varchar(31),
    "PAYM_DATE" timestamp,
    "PAYM_NUMB" varchar(10),
    "LAI_XUAT" numeric(10,4),
    "THOI_HAN" numeric(5,2),
    "HAN_TRA" timestamp,
    "MA_LQ1" varchar(20),
    "MA_LQ2" varchar(20),
    "MA_LQ3" varchar(20),
    "MA_LQ4" varchar(20),
    "MA_LQ5" varchar(20),
    "USER_NAME" varchar(20),
    "UNIQUEID" integer PRIMARY KEY,
    "DA_DUYET" boolean,
    "LKPS_NO" numeric(17,2),
    "LKPS_CO" numeric(17,2),
    "LKPSNKD" numeric(17,2),
    "LKPSCKD" numeric(17,2),
    "NAM" integer,
    "MA_DONVI" varchar(50),
    "DUYET_TTKB" boolean,
    "NGAY_TTKB" timestamp,
    "DIEUKIEN_LOC" varchar(1000),
    "THU_CHI" boolean,
    "MA_CTMT" varchar(200),
    "MA_PBAN" varchar(200)
);

CREATE TABLE "SLGOC" (
    "MA_CTU" varchar(5),
    "SO_CTU" varchar(10),
    "NGAY_CTU" timestamp,
    "SERIE_VAT" varchar(10),
    "SO_CTGS" varchar(10),
    "NGAY_CTGS" timestamp,
    "HO_TEN" varchar(150),
    "DIEN_GIAI" varchar(1000),
    "TERMS" varchar(100),
    "GHI_CHU" varchar(1000),
    "NO_CO" varchar(1),
    "SO_TIEN" numeric(20,2),
    "TK_NO" varchar(20),
    "TK_CO" varchar(20),
    "DTPN_NO" varchar(20),
    "DTPN_CO" varchar(20),
    "KMCP_NO" varchar(20),
    "KMCP_CO" varchar(20),
    "DTTH_NO" varchar(20),
    "DTTH_CO" varchar(20),
    "NVON_NO" varchar(20),
    "NVON_CO" varchar(20),
    "CHUONG_NO" varchar(20),
    "CHUONG_CO" varchar(20),
    "LOAIKHOAN_NO" varchar(20),
    "LOAIKHOAN_CO" varchar(20),
    "DUAN_NO" varchar(20),
    "DUAN_CO" varchar(20),
    "HMDA_NO" varchar(20),
    "HMDA_CO" varchar(20),
    "HMGN_NO" varchar(20),
    "HMGN_CO" varchar(20),
    "HMCT_NO" varchar(20),
    "HMCT_CO" varchar(20),
    "CPXD_NO" varchar(20),
    "CPXD_CO" varchar(20),
    "HDKT_NO" varchar(20),
    "HDKT_CO" varchar(20),
    "NTN_NO" varchar(20),
    "NTN_CO" varchar(20),
    "KCHI_NO" varchar(20),
    "KCHI_CO" varchar(20),
    "HTCV_NO" varchar(20),
    "HTCV_CO" varchar(20),
    "MA_NTE" varchar(3),
    "TYGIA_TTE" numeric(15,2),
    "TYGIA_HT" numeric(15,2),
    "LUONG_NTE" numeric(15,2),
    "MAKH_VAT" varchar(20),
    "SOHD_KH" varchar(10),
    "NGAYHD_KH" timestamp,
    "NHAP_XUAT" varchar(1),
    "MA_PTNX" varchar(20),
    "MA_KHO" varchar(20),
    "MA_VTU" varchar(20),
    "MA_DVT" varchar(5),
    "MA_LOHANG" varchar(21),
    "SO_LUONG" numeric(15,4),
    "DGIA_HANG" numeric(15,2),
    "TIEN_HANG" numeric(15,2),
    "MA_THUE" varchar(20),
    "THUE_XUAT" numeric(6,2),
    "DSO_VAT" numeric(15,2),
    "DSOCHUAVAT" numeric(15,2),
    "DSODACOVAT" numeric(15,2),
    "TIEN_THUE" numeric(15,2),
    "HHDV_NOVAT" numeric(15,2),
    "MA_LHHDV" varchar(20),
    "MASO_VAT" varchar(20),
    "TEN_DTPN" varchar(100),
    "DIA_CHI" varchar(100),
    "DOANHSO_DC" numeric(15,2),
    "THUE_DC" numeric(15,2),
    "VAT_DAUVAO" timestamp,
    "TKNB_NO" varchar(20),
    "TKNB_CO" varchar(20),
    "MA_NVU" varchar(20),
    "NVTT_KBAC" varchar(20),
    "SO_BKKB" varchar(10),
    "NGAY_BKKB" timestamp,
    "TKNO_TTKB" varchar(20),
    "TKCO_TTKB" varchar(20),
    "CO_TKNB" varchar(20),
    "CHUA_DUYET" numeric(15,2),
    "VAYNO" integer,
    "LAI_XUAT" integer,
    "THOI_HAN" numeric(5,1),
    "HAN_TRA" timestamp,
    "PAYMENT_ID" varchar(31),
    "PAYM_DATE" timestamp,
    "PAYM_NUMB" varchar(10),
    "KEM_THEO" integer,
    "TEN_SLGOC" varchar(50),
    "SO_SLGOC" varchar(10),
    "NGAY_SLGOC" timestamp,
    "CTU_AUTO" varchar(10),
    "TRUNG_DK" boolean,
    "ISDKGIAVON" boolean,
    "TT_PBCPMH" varchar(10),
    "TSCD_ID" integer,
    "CTNX_ID" integer,
    "HDNX_ID" integer,
    "CTKT_ID" integer REFERENCES "CTKT" ON DELETE CASCADE, -- the voucher of the line, as CTKT_NN.FR_KEY
    "CTKT_CT_ID" integer,
    "PARENT_KEY" integer,
    "PR_KEY" integer PRIMARY KEY,
    "LQ1_NO" varchar(20),
    "LQ1_CO" varchar(20),
    "LQ2_NO" varchar(20),
    "LQ2_CO" varchar(20),
    "USER_NAME" varchar(20),
    "LQ3_NO" varchar(20),
    "LQ3_CO" varchar(20),
    "LQ4_NO" varchar(20),
    "LQ4_CO" varchar(20),
    "LQ5_NO" varchar(20),
    "LQ5_CO" varchar(20),
    "MA_LOAIDT" varchar(12),
    "NGAY_HT" timestamp,
    "DA_DUYET" boolean,
    "DUYET_TTKB" boolean,
    "NGAY_TTKB" timestamp,
    "DIEUKIEN_LOC" varchar(1000),
    "MA_DONVI" varchar(50),
    "SO_HDON" varchar(50),
    "NGAY_HDON" timestamp,
    "CTKT_NN_ID" integer,
    "THU_CHI" boolean,
    "CTMT_CO" varchar(200),
    "CTMT_NO" varchar(200),
    "PBAN_CO" varchar(200),
    "PBAN_NO" varchar(200),
    "CTNXCCDC_ID" integer,
    "HDNXCCDC_ID" integer,
    "MA_MAUHDON" varchar(20),
    "TEN_CTGS" varchar(200)
);

CREATE TABLE "SODU_DKY" (
    "MA_TK" varchar(20),
    "DESCRIP" varchar(100),
    "NO_DKY" numeric(15,2),
    "CO_DKY" numeric(15,2),
    "MA_NTE" varchar(3),
    "TYGIA_HT" numeric(15,2),
    "NO_DKY_NTE" numeric(15,2),
    "CO_DKY_NTE" numeric(15,2),
    "MA_DTPN" varchar(20),
    "MA_KMCP" varchar(20),
    "MA_DTTH" varchar(20),
    "MA_NVON" varchar(20),
    "MA_CHUONG" varchar(20),
    "MA_LOAIKHOAN" varchar(20),
    "MA_DUAN" varchar(20),
    "MA_HMDA" varchar(20),
    "MA_HMGN" varchar(20),
    "MA_HMCT" varchar(20),
    "MA_CPXD" varchar(20),
    "MA_HDKT" varchar(20),
    "MA_NTN" varchar(20),
    "MA_KCHI" varchar(20),
    "MA_NVU" varchar(20),
    "NVTT_KBAC" varchar(12),
    "SO_BKKB" varchar(10),
    "NGAY_BKKB" timestamp,
    "CHUA_DUYET" numeric(15,2),
    "TKNO_TTKB" varchar(12),
    "TKCO_TTKB" varchar(12),
    "NO_TKNB" varchar(12),
    "CO_TKNB" varchar(12),
    "PAYMENT_ID" varchar(31),
    "PAYM_DATE" timestamp,
    "PAYM_NUMB" varchar(10),
    "LAI_XUAT" numeric(10,4),
    "THOI_HAN" numeric(5,2),
    "HAN_TRA" timestamp,
    "MA_LQ1" varchar(20),
    "MA_LQ2" varchar(20),
    "MA_LQ3" varchar(20),
    "MA_LQ4" varchar(20),
    "MA_LQ5" varchar(20),
    "USER_NAME" varchar(20),
    "UNIQUEID" integer PRIMARY KEY,
    "DA_DUYET" boolean,
    "LKPS_NO" numeric(17,2),
    "LKPS_CO" numeric(17,2),
    "LKPSNKD" numeric(17,2),
    "LKPSCKD" numeric(17,2),
    "NAM" integer,
    "MA_DONVI" varchar(50),
    "DUYET_TTKB" boolean,
    "NGAY_TTKB" timestamp,
    "DIEUKIEN_LOC" varchar(1000),
    "THU_CHI" boolean,
    "MA_CTMT" varchar(200),
    "MA_PBAN" varchar(200),
    "DIEUCHINH_SODKY" boolean,
    "SO_LUONG" numeric(20,2),
    "DGIA_HANG" numeric(20,2)
);

CREATE TABLE "POSONFORM_CTU" (
    "POSGROUP_ID" varchar(200),
    "FORMNAME" varchar(200),
    "LOAI_CTU_CHA" varchar(200)
);

CREATE TABLE "HIDE_DMBC" (
    "KEY" varchar(200),
    "NAM" integer
);

CREATE TABLE "QUYTAC_KC" (
    "NAM" integer,
    "TK_NGUON" varchar(200),
    "TK_DICH" varchar(200)
);

CREATE TABLE "CHUC_DANH_BAOCAO" (
    "USER_ID" varchar(200),
    "MA_NHOMBIEU" varchar(200),
    "TEN_NHOMBIEU" varchar(200),
    "CHUCDANH_VUNG1" varchar(200),
    "TEN_VUNG1" varchar(200),
    "AN_HIEN_VUNG" boolean
);

CREATE TABLE "CTKT_CT" (
    "PR_KEY" integer PRIMARY KEY
);

CREATE TABLE "CTKT_BX" (
    "MA_CTU" varchar(200),
    "MA_LOAI_CTU" varchar(200)
);

CREATE TABLE "DM_CTGS" (
    "SO_CTGS" varchar(200),
    "NGAY_CTGS" timestamp,
    "TEN_CTGS" varchar(200)
);

CREATE TABLE "DM_KMCP" (
    "MA_KMCP" varchar(200),
    "TEN_KMCP" varchar(200),
    "PARENT" varchar(200),
    "SPLITS" boolean,
    "TMUC_KHAC" boolean,
    "TMUC_KHACCHUNG" boolean
);

CREATE TABLE "DM_NVU" (
    "MA_NVU" varchar(200),
    "TEN_NVU" varchar(200),
    "SPLITS" boolean
);

CREATE TABLE "DM_DUAN" (
    "MA_DUAN" varchar(200),
    "TEN_DUAN" varchar(200)
);

CREATE TABLE "DM_NVON" (
    "MA_NVON" varchar(200),
    "TEN_NVON" varchar(200),
    "MA_NHOM" varchar(200)
);

CREATE TABLE "DM_CPXD" (
    "MA_CPXD" varchar(200),
    "TEN_CPXD" varchar(200),
    "MA_NHOM" varchar(200)
);

CREATE TABLE "DM_TTE" (
    "MA_NTE" varchar(200),
    "TEN_NTE" varchar(200)
);

CREATE TABLE "DM_HHOA" (
    "MA_VTU" varchar(200),
    "PPTINH_GIA" varchar(200)
);

CREATE TABLE "DM_HSL" (
    "ENABLE" boolean,
    "MA_KMCP" varchar(200),
    "MA_HSL" varchar(200),
    "TEN_HSL" varchar(200)
);

CREATE TABLE "CAPNHAPBANGLUONG" (
    "HSL" numeric(20,2),
    "HSL6002" numeric(20,2),
    "HSL6003" numeric(20,2),
    "HSL6004" numeric(20,2),
    "HSL6049" numeric(20,2),
    "HSL6051" numeric(20,2),
    "HSL6099" numeric(20,2)
);

CREATE TABLE "LOAIPHIEU_NN" (
    "MA_PHIEU" integer,
    "TK_NO" varchar(200),
    "TK_CO" varchar(200)
);

CREATE TABLE "DM_DTPN" (
    "MA_DTPN" varchar(200),
    "TEN_DTPN" varchar(200),
    "MATK_LQ" varchar(200),
    "PARENT" varchar(200)
);

CREATE TABLE "DM_LQ2" (
    "MA_LQ2" varchar(200),
    "TEN_LQ2" varchar(200),
    "MATK_LQ" varchar(200),
    "PARENT" varchar(200)
);

CREATE TABLE "DM_CTMT" (
    "MA_CTMT" varchar(200),
    "TEN_CTMT" varchar(200)
);

CREATE TABLE "DM_CTUKT" (
    "MA_CTU" varchar(200),
    "TEN_CTU" varchar(200),
    "ENABLED" boolean,
    "GHICHU" varchar(200),
    "NN_1N" boolean
);

CREATE TABLE "TSCD" (
    "PR_KEY" integer PRIMARY KEY,
    "SO_THE" varchar(200),
    "GHI_CHU" varchar(200),
    "SO_CTGS" varchar(200),
    "MA_CHUONG" varchar(200),
    "MA_LOAIKHOAN" varchar(200),
    "MA_KMCP" varchar(200),
    "MA_DONVI" varchar(200),
    "USER_NAME" varchar(200)
);

CREATE TABLE "CTHMTSCD" (
    "FR_KEY" integer,
    "NAM" integer,
    "MA_NVON" varchar(200),
    "TKNO_GTHM" varchar(200),
    "TKCO_GTHM" varchar(200),
    "NGUYEN_GIA" numeric(20,2),
    "GT_HAOMON" numeric(20,2),
    "NGIA_MOI" numeric(20,2),
    "GTCL_MOI" numeric(20,2),
    "GT_HM_KY" numeric(20,2),
    "GT_HM_LK" numeric(20,2),
    "TYLE_HM" numeric(20,2),
    "MA_PBAN" varchar(200),
    "MA_DUAN" varchar(200)
);

CREATE TABLE "CTU_NXHH" (
    "PR_KEY" integer PRIMARY KEY,
    "MA_CTU" varchar(200),
    "SO_CTU" varchar(200),
    "NGAY_CTU" timestamp,
    "SO_CTGS" varchar(200),
    "DIEN_GIAI" varchar(200),
    "MA_DONVI" varchar(200),
    "MA_DTPN" varchar(200),
    "MA_KHO" varchar(200),
    "SOHD_KH" varchar(200),
    "NGAYHD_KH" timestamp,
    "USER_NAME" varchar(200)
);

CREATE TABLE "HDON_NX" (
    "PR_KEY" integer PRIMARY KEY,
    "FR_KEY" integer,
    "MA_VTU" varchar(200),
    "MA_DVT" varchar(200),
    "SO_LUONG" numeric(20,2),
    "TIEN_HANG" numeric(20,2),
    "MA_CTMT" varchar(200),
    "MA_LQ2" varchar(200),
    "MA_CHUONG" varchar(200),
    "MA_CPXD" varchar(200),
    "MA_KMCP" varchar(200),
    "MA_NVON" varchar(200),
    "TKNO_TVON" varchar(200),
    "TKCO_TVON" varchar(200),
    "TKNO_TBAN" varchar(200),
    "TKCO_TBAN" varchar(200),
    "TKNO_TNK" varchar(200),
    "TKCO_TNK" varchar(200),
    "TKNO_TTTDB" varchar(200),
    "TKCO_TTTDB" varchar(200),
    "TKNO_VAT" varchar(200),
    "TKCO_VAT" varchar(200),
    "TKNO_CK" varchar(200),
    "TKCO_CK" varchar(200),
    "TKNO_GGIA" varchar(200),
    "TKCO_GGIA" varchar(200),
    "TKNO_LPHI" varchar(200),
    "TKCO_LPHI" varchar(200),
    "TKNO_CPHI" varchar(200),
    "TKCO_CPHI" varchar(200)
);

CREATE TABLE "DM_CBO" (
    "MA_CBO" varchar(20) PRIMARY KEY,
    "TEN_CBO" varchar(200),
    "KMCP6001" boolean,
    "KMCP6002" boolean,
    "KMCP6003" boolean,
    "KMCP6004" boolean,
    "KMCP6049" boolean,
    "KMCP6051" boolean,
    "KMCP6099" boolean
);

CREATE TABLE "CTU_NXCCDC" ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE "HDON_NXCCDC" ("PR_KEY" integer PRIMARY KEY, "FR_KEY" integer);
CREATE TABLE "NGIATSCD" ("PR_KEY" integer PRIMARY KEY, "FR_KEY" integer);
CREATE TABLE "CTBL" ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE "CTBL_NN" ("PR_KEY" integer PRIMARY KEY, "FR_KEY" integer);
CREATE TABLE "FD_1" ("PR_KEY" integer PRIMARY KEY);
CREATE TABLE "FD_2" ("UNIQUEID" integer PRIMARY KEY);
CREATE TABLE "FD_FLD" ("UNIQUEID" integer PRIMARY KEY);
CREATE TABLE "NGUON_SL" ("NGUONSL_ID" integer PRIMARY KEY);
