-- Advance-payment statements (frmSLGOC, frmBX): the view of the source vouchers, the columns
-- the supplementary forms keep, refund voucher types, catalogues and a few source vouchers of
-- 2017 (accounts 461/661) and 2018 (accounts 008/611) to try them with.

-- The source vouchers as the statements read them; the statements write back to SLGOC by PR_KEY.
CREATE VIEW "VW_SLGOC" AS SELECT * FROM "SLGOC";

-- What frmBX's forms keep per form (MA_CTU, Mabangke) and statement (MA_LOAI_CTU).
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "SO_GIAY" varchar(50);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "TEN_DONVI" varchar(200);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "MA_DVQHNS" varchar(50);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "TAI_KHOAN" varchar(50);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "KHO_BAC" varchar(200);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "MA_CAPNS" varchar(5);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "TCNKP" varchar(5);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "DV_NHANTIEN" varchar(200);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "TK_NHANTIEN" varchar(50);
ALTER TABLE "CTKT_BX" ADD COLUMN IF NOT EXISTS "NOI_MOTK" varchar(200);

-- Refunds of funds (9, 10) and of investment capital (12, 13), in cash and by transfer: the
-- debit and credit accounts, comma lists of patterns.
INSERT INTO "LOAIPHIEU_NN" ("MA_PHIEU", "TK_NO", "TK_CO")
SELECT v.ma, v.tkno, v.tkco FROM (VALUES
    (9, '^3371,^46', '^111'),
    (10, '^3371,^46', '^112'),
    (12, '^3664,^441', '^111'),
    (13, '^3664,^441', '^112')) AS v(ma, tkno, tkco)
WHERE NOT EXISTS (SELECT 1 FROM "LOAIPHIEU_NN" l WHERE l."MA_PHIEU" = v.ma);

INSERT INTO "DM_NVU" ("MA_NVU", "TEN_NVU", "SPLITS")
SELECT v.* FROM (VALUES
    ('KB2.1', 'Tạm ứng chi thường xuyên', true),
    ('KB1.3', 'Điều chỉnh tạm ứng', true),
    ('KB4.2', 'Nộp trả kinh phí', false),
    ('KB03.1', 'Thanh toán tạm ứng', false)) AS v(ma, ten, splits)
WHERE NOT EXISTS (SELECT 1 FROM "DM_NVU" d WHERE d."MA_NVU" = v.ma);

INSERT INTO "DM_CHUONG" ("MA_CHUONG", "TEN_CHUONG", "SPLITS", "CAP_NGANSACH")
SELECT '422', 'Chương 422', false, '2' WHERE NOT EXISTS (SELECT 1 FROM "DM_CHUONG" WHERE "MA_CHUONG" = '422');
INSERT INTO "DM_LOAIKHOAN" ("MA_LOAIKHOAN", "TEN_LOAIKHOAN", "SPLITS", "MA_LOAI")
SELECT '341', 'Hoạt động hành chính', false, '340' WHERE NOT EXISTS (SELECT 1 FROM "DM_LOAIKHOAN" WHERE "MA_LOAIKHOAN" = '341');
INSERT INTO "DM_NVON" ("MA_NVON", "TEN_NVON")
SELECT '12', 'Kinh phí thường xuyên' WHERE NOT EXISTS (SELECT 1 FROM "DM_NVON" WHERE "MA_NVON" = '12');
INSERT INTO "DM_DUAN" ("MA_DUAN", "TEN_DUAN")
SELECT 'DA01', 'Dự án thử' WHERE NOT EXISTS (SELECT 1 FROM "DM_DUAN" WHERE "MA_DUAN" = 'DA01');

INSERT INTO "DM_KMCP" ("MA_KMCP", "TEN_KMCP", "PARENT", "SPLITS", "TMUC_KHAC", "TMUC_KHACCHUNG")
SELECT v.* FROM (VALUES
    ('6500', 'Thanh toán dịch vụ công cộng', NULL, true, false, false),
    ('6501', 'Tiền điện', '6500', false, false, false),
    ('6549', 'Dịch vụ công cộng khác', '6500', false, true, false),
    ('7750', 'Chi khác', NULL, true, false, false),
    ('7799', 'Chi các khoản khác', '7750', false, true, true)) AS v(ma, ten, parent, splits, khac, khacchung)
WHERE NOT EXISTS (SELECT 1 FROM "DM_KMCP" d WHERE d."MA_KMCP" = v.ma);

INSERT INTO "DM_TK" ("MA_TK", "TEN_TK", "SPLITS", "DM_KMCP", "DM_CHUONG", "DM_LOAIKHOAN", "DM_NVON", "DM_DUAN")
SELECT v.* FROM (VALUES
    ('1111', 'Tiền Việt Nam', false, false, false, false, false, false),
    ('3371', 'Kinh phí hoạt động bằng tiền', false, false, false, false, false, false),
    ('008211', 'Dự toán chi thường xuyên - tạm ứng', false, true, true, true, true, false),
    ('009211', 'Dự toán chi đầu tư - tạm ứng', false, true, true, true, true, true),
    ('6111', 'Chi phí hoạt động thường xuyên', false, true, true, true, true, false),
    ('46121', 'Nguồn kinh phí thường xuyên', false, true, true, true, true, false),
    ('66121', 'Chi thường xuyên', false, true, true, true, true, false))
    AS v(ma, ten, splits, kmcp, chuong, loaikhoan, nvon, duan)
WHERE NOT EXISTS (SELECT 1 FROM "DM_TK" d WHERE d."MA_TK" = v.ma);

-- Two advances withdrawn (credit side: TKNB_CO 008211 from 2018, TK_CO 46121 before) and three
-- payments made from them (debit side, task KB2.1), in each year.
INSERT INTO "SLGOC" ("PR_KEY", "MA_CTU", "SO_CTU", "NGAY_CTU", "DIEN_GIAI", "MA_NVU", "TK_NO", "TK_CO", "TKNB_CO",
    "SO_TIEN", "NVON_NO", "CHUONG_NO", "LOAIKHOAN_NO", "KMCP_NO", "NVON_CO", "CHUONG_CO", "LOAIKHOAN_CO", "KMCP_CO", "DUYET_TTKB")
VALUES
    (5001, 'PT', 'TU01', '2018-03-05', 'Rút dự toán tạm ứng tiền điện', 'KB2.1', '1111', '3371', '008211', 10000000, NULL, NULL, NULL, NULL, '12', '422', '341', '6501', false),
    (5002, 'PT', 'TU02', '2018-03-10', 'Rút dự toán tạm ứng dịch vụ khác', 'KB2.1', '1111', '3371', '008211', 5000000, NULL, NULL, NULL, NULL, '12', '422', '341', '6549', false),
    (5003, 'PC', 'PC01', '2018-03-15', 'Trả tiền điện tháng 3', 'KB2.1', '6111', '1111', NULL, 4000000, '12', '422', '341', '6501', NULL, NULL, NULL, NULL, false),
    (5004, 'PC', 'PC02', '2018-03-20', 'Trả tiền điện tháng 4', 'KB2.1', '6111', '1111', NULL, 3000000, '12', '422', '341', '6501', NULL, NULL, NULL, NULL, false),
    (5005, 'PC', 'PC03', '2018-03-25', 'Chi dịch vụ công cộng khác', 'KB2.1', '6111', '1111', NULL, 2000000, '12', '422', '341', '6549', NULL, NULL, NULL, NULL, false),
    (5011, 'PT', 'TU01', '2017-03-05', 'Rút dự toán tạm ứng tiền điện', 'KB2.1', '1111', '46121', NULL, 10000000, NULL, NULL, NULL, NULL, '12', '422', '341', '6501', false),
    (5012, 'PT', 'TU02', '2017-03-10', 'Rút dự toán tạm ứng dịch vụ khác', 'KB2.1', '1111', '46121', NULL, 5000000, NULL, NULL, NULL, NULL, '12', '422', '341', '6549', false),
    (5013, 'PC', 'PC01', '2017-03-15', 'Trả tiền điện tháng 3', 'KB2.1', '66121', '1111', NULL, 4000000, '12', '422', '341', '6501', NULL, NULL, NULL, NULL, false),
    (5014, 'PC', 'PC02', '2017-03-20', 'Trả tiền điện tháng 4', 'KB2.1', '66121', '1111', NULL, 3000000, '12', '422', '341', '6501', NULL, NULL, NULL, NULL, false),
    (5015, 'PC', 'PC03', '2017-03-25', 'Chi dịch vụ công cộng khác', 'KB2.1', '66121', '1111', NULL, 2000000, '12', '422', '341', '6549', NULL, NULL, NULL, NULL, false);

-- getprkey hands out keys above the seeded ones.
INSERT INTO "LIST_ID" ("TABLES", "FIELD_NAME", "LASTID")
SELECT t.tbl, 'PR_KEY', t.lastid FROM (
    SELECT 'SLGOC' AS tbl, COALESCE(max("PR_KEY"), 0) AS lastid FROM "SLGOC"
    UNION ALL SELECT 'CTKT', COALESCE(max("PR_KEY"), 0) FROM "CTKT"
    UNION ALL SELECT 'CTKT_NN', COALESCE(max("PR_KEY"), 0) FROM "CTKT_NN") t
ON CONFLICT ("TABLES", "FIELD_NAME") DO UPDATE SET "LASTID" = GREATEST("LIST_ID"."LASTID", EXCLUDED."LASTID");
