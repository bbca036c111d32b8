-- System settings window (frmQL_BIENHT): the variables it shows and writes, the report
-- signatories of the administrator, the default currency, and the two functions run on save.

-- Signatory titles and names of five regions; AN_HIEN_VUNG holds the shown regions as text
-- ("1,,3,,": slot n is "n" when region n is shown).
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "CHUCDANH_VUNG2" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "TEN_VUNG2" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "CHUCDANH_VUNG3" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "TEN_VUNG3" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "CHUCDANH_VUNG4" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "TEN_VUNG4" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "CHUCDANH_VUNG5" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ADD COLUMN IF NOT EXISTS "TEN_VUNG5" varchar(200);
ALTER TABLE "CHUC_DANH_BAOCAO" ALTER COLUMN "AN_HIEN_VUNG" TYPE varchar(20) USING "AN_HIEN_VUNG"::text;

INSERT INTO "CHUC_DANH_BAOCAO" ("USER_ID", "MA_NHOMBIEU", "TEN_NHOMBIEU", "CHUCDANH_VUNG1", "TEN_VUNG1",
    "CHUCDANH_VUNG2", "TEN_VUNG2", "CHUCDANH_VUNG3", "TEN_VUNG3", "CHUCDANH_VUNG4", "TEN_VUNG4",
    "CHUCDANH_VUNG5", "TEN_VUNG5", "AN_HIEN_VUNG")
SELECT v.* FROM (VALUES
    ('admin', 'BCTC', 'Báo cáo tài chính', 'Người lập biểu', '', 'Kế toán trưởng', '', 'Thủ trưởng đơn vị', '', '', '', '', '', '1,2,3,,'),
    ('admin', 'SKT', 'Sổ kế toán', 'Người ghi sổ', '', 'Kế toán trưởng', '', 'Thủ trưởng đơn vị', '', '', '', '', '', '1,2,3,,'),
    ('admin', 'CTKT', 'Chứng từ kế toán', 'Người lập', '', 'Kế toán trưởng', '', 'Thủ trưởng đơn vị', '', 'Thủ quỹ', '', 'Người nhận tiền', '', '1,2,3,4,5')
) AS v(u, m, t, c1, t1, c2, t2, c3, t3, c4, t4, c5, t5, a)
WHERE NOT EXISTS (SELECT 1 FROM "CHUC_DANH_BAOCAO" c WHERE c."USER_ID" = v.u AND c."MA_NHOMBIEU" = v.m);

INSERT INTO "DM_TTE" ("MA_NTE", "TEN_NTE")
SELECT 'VND', 'Việt Nam đồng' WHERE NOT EXISTS (SELECT 1 FROM "DM_TTE" WHERE "MA_NTE" = 'VND');

-- Every variable the window writes has its row: a save only updates rows that exist.
INSERT INTO "BIEN_HT" ("TEN_BIEN", "GIA_TRI") VALUES
    ('DEFA_DONVI_TT', 'VND'),
    ('DEFA_HINHTHUC_SOKT', 'Chứng từ ghi sổ'),
    ('DEFA_THUE_GTGT', 'Không áp dụng thuế giá trị gia tăng'),
    ('DEFA_TKTHUE_GTGT_VAO', ''),
    ('DEFA_TKTHUE_GTGT_RA', ''),
    ('DEFAULT_TKNB_CCDC', ''),
    ('DEFA_NGUONVON', ''),
    ('DEFA_MACHUONG', ''),
    ('DEFA_MADUAN', ''),
    ('DEFA_NAM_LUYKE', NULL),
    ('DEFA_TK_PHATSINH_NTHT', ''),
    ('DEFA_PH_KTCB', 'TRUE'),
    ('DEFA_PH_LUONG', 'TRUE'),
    ('DEFA_PH_TSCD', 'TRUE'),
    ('DEFA_PH_VTHH', 'TRUE'),
    ('DEFA_TP_SOLUONG', '2'),
    ('DEFA_TP_DGNTE', '2'),
    ('DEFA_TP_DGVND', '0'),
    ('DEFA_TP_TIEN_NTE', '2'),
    ('DEFA_TP_TIEN_VND', '0'),
    ('SUDUNG_CLK', 'True'),
    ('SUDUNG_CTMT', 'True'),
    ('SUDUNG_PHONGBAN', 'True'),
    ('DEFAULT_MAU_TUHCM', 'False'),
    ('SUDUNG_DINHKHOAN_DONGTHOI', 'False'),
    ('DEFA_THANG_HT', '1'),
    ('DEFA_NAM_HT', '2017'),
    ('SUDUNG_MAUCT_MOI', 'True'),
    ('DINHDANG_SOAM', '-'),
    ('SUDUNG_NNMIENBAC', 'False'),
    ('DEFAULT_TAMUNG', ''),
    ('DEFAULT_THUCCHI', ''),
    ('SUDUNG_MAUCT_CONTE', 'False'),
    ('SUDUNG_SO_HDON_BANGKE', 'False'),
    ('KIEU_NHAP_CTU', '0'),
    ('AUTO_BACKUP_TIME', ''),
    ('PPTINHGV_VTHH', '1'),
    ('DEFA_HHOA_SP', 'Giá bình quân cuối tháng'),
    ('TINHGV_TATCAKHO', 'True'),
    ('NTXTNSXTKY', 'True'),
    ('APGIAPXTD', 'False'),
    ('TINH_KH_TRON_THANG', '1'),
    ('DEFAULT_MONTH_HM', '12'),
    ('MLTT', '1300000'),
    ('SNLVT1T', '22'),
    ('BHXH_CQ', '18'),
    ('TYLEBHGIULAI', '0'),
    ('TYLECHUYENTKTG', '0'),
    ('TKTIENGUI', ''),
    ('HS_BHXH', '8'),
    ('BHYT_CQ', '3'),
    ('HS_BHYT', '1.5'),
    ('BHTN_CQ', '1'),
    ('HS_BHTN', '1'),
    ('KPCD_CQ', '2'),
    ('HS_KPCD', '0'),
    ('GTGC', '9000000'),
    ('DEFA_TCTG', '0'),
    ('TL_HLUONG_GIO_NGAYTHUONG', '150'),
    ('TL_HLUONG_GIO_T7CN', '200'),
    ('TL_HLUONG_GIO_NGAYLE', '300'),
    ('KMCP6001', 'true'),
    ('KMCP6002', 'false'),
    ('KMCP6003', 'false'),
    ('KMCP6004', 'false'),
    ('KMCP6049', 'false'),
    ('KMCP6051', 'false'),
    ('KMCP6099', 'false')
ON CONFLICT ("TEN_BIEN") DO NOTHING;

-- Without target programmes (SUDUNG_CTMT false) no account asks for or carries over a programme.
CREATE OR REPLACE FUNCTION f_updatadmtktheoctmt(boolean) RETURNS void AS $$
    UPDATE "DM_TK" SET "DM_CTMT" = false, "KC_CTMT" = false WHERE NOT $1;
$$ LANGUAGE sql;

-- Without departments (SUDUNG_PHONGBAN false) no account asks for or carries over a department.
CREATE OR REPLACE FUNCTION f_updatadmtktheopban(boolean) RETURNS void AS $$
    UPDATE "DM_TK" SET "DM_PHONGBAN" = false, "KC_PHONGBAN" = false WHERE NOT $1;
$$ LANGUAGE sql;
