-- System database (the Database of XML\Config.ifs): units, their year databases, unit types.
CREATE TABLE "DM_LHDV" (
    "MA_LHDV" varchar(10) PRIMARY KEY,
    "TEN_LHDV" varchar(200),
    "GHI_CHU" varchar(100)
);

CREATE TABLE "DONVI" (
    "MA_DONVI" varchar(20) PRIMARY KEY,
    "TEN_DONVI" varchar(200),
    "TEN_DONVI_CQ" varchar(200),
    "MA_DB" varchar(20),
    "MA_LHDV" varchar(10),
    "MASO_DV_SDNS" varchar(50),
    "DIACHI" varchar(200),
    "SO_DT" varchar(50),
    "FAX" varchar(50),
    "MASOTHUE_VAT" varchar(50),
    "TK_NGANSACH_KB" varchar(50),
    "TEN_KHOBAC" varchar(200),
    "MA_KHOBAC" varchar(50),
    "THUMUC" varchar(200),
    "MA_DIABAN_HC" varchar(50),
    "TEN_GIAMDOC_TTDV" varchar(100),
    "KETOAN_TRUONG" varchar(100),
    "KETOAN" varchar(100),
    "THU_QUY" varchar(100),
    "CHU_TAIKHOAN" varchar(100),
    "EMAIL" varchar(100),
    "QUAN_HUYEN" varchar(100),
    "TINH_TP" varchar(100),
    "CHUCDANH_GD" varchar(100),
    "CHUCDANH_KTT" varchar(100),
    "CHUCDANH_NLB" varchar(100),
    "TEN_NLB" varchar(100),
    "TEN_THUKHO" varchar(100),
    "LOGO_PATH" bytea
);

CREATE TABLE "DM_DB" (
    "MA_DB" varchar(20) PRIMARY KEY,
    "MA_DONVI" varchar(20),
    "TEN_DB" varchar(100),
    "NOIDUNG" varchar(200)
);

INSERT INTO "DM_LHDV" ("MA_LHDV", "TEN_LHDV", "GHI_CHU") VALUES
    ('1', 'HCSN - Theo QĐ số 19/2006/QĐ-BTC', 'QD19'),
    ('2', 'HCSN - Theo QĐ số 2345/2007/QĐ-BTC', 'QD2345'),
    ('5', 'HCSN - Kế toán chủ đầu tư', 'QD214');
INSERT INTO "DONVI" ("MA_DONVI", "TEN_DONVI", "TEN_DONVI_CQ", "MA_DB", "MA_LHDV", "MASO_DV_SDNS")
    VALUES ('01', 'Đơn vị thử', 'Cơ quan chủ quản thử', '01', '1', '1000001');
INSERT INTO "DM_DB" ("MA_DB", "MA_DONVI", "TEN_DB", "NOIDUNG") VALUES ('01', '01', :'yeardb', 'Năm làm việc');
