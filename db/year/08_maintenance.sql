-- Database maintenance: re-listing the source-voucher rows (SLGOC) of each module, the budget
-- lines' codes, the LIST_ID rows that the "Update LAST ID" command refreshes. Every statement can
-- run again on a database that has it already: the program ships this file as its database update
-- (Update\CSDL\<version>.sql, see GARMERO.csproj).

-- The accounts of an inventory line's cost (the search of UcLocCTKT reads them too).
ALTER TABLE "HDON_NX" ADD COLUMN IF NOT EXISTS "TKNO_TVON" varchar(20);
ALTER TABLE "HDON_NX" ADD COLUMN IF NOT EXISTS "TKCO_TVON" varchar(20);

-- Accounting vouchers: one SLGOC row per line (CTKT_NN) with the columns SLGOC shares with the
-- line, then those it shares only with the voucher (CTKT), cast to SLGOC's types. Returns the rows
-- written.
CREATE OR REPLACE FUNCTION backupSLGocCTKT() RETURNS integer AS $$
DECLARE
    cols text;
    vals text;
    n integer;
BEGIN
    DELETE FROM "SLGOC" WHERE "CTKT_ID" IS NOT NULL;
    SELECT string_agg(quote_ident(s.attname), ', ' ORDER BY src, s.attnum),
           string_agg(src || '.' || quote_ident(s.attname) || '::' || format_type(s.atttypid, s.atttypmod), ', ' ORDER BY src, s.attnum)
    INTO cols, vals
    FROM pg_attribute s
    JOIN LATERAL (
        SELECT CASE WHEN EXISTS (SELECT 1 FROM pg_attribute l WHERE l.attrelid = '"CTKT_NN"'::regclass AND l.attname = s.attname AND NOT l.attisdropped) THEN 'l'
                    WHEN EXISTS (SELECT 1 FROM pg_attribute h WHERE h.attrelid = '"CTKT"'::regclass AND h.attname = s.attname AND NOT h.attisdropped) THEN 'h'
               END AS src
    ) c ON c.src IS NOT NULL
    WHERE s.attrelid = '"SLGOC"'::regclass AND s.attnum > 0 AND NOT s.attisdropped
      AND s.attname NOT IN ('PR_KEY', 'FR_KEY', 'CTKT_ID', 'CTKT_NN_ID');
    EXECUTE 'INSERT INTO "SLGOC" ("PR_KEY", "CTKT_ID", "CTKT_NN_ID", ' || cols || ') '
        || 'SELECT getprkey(''PR_KEY'', ''SLGOC''), h."PR_KEY", l."PR_KEY", ' || vals
        || ' FROM "CTKT_NN" l JOIN "CTKT" h ON h."PR_KEY" = l."FR_KEY" ORDER BY h."NGAY_CTU", h."PR_KEY", l."PR_KEY"';
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END
$$ LANGUAGE plpgsql;

-- Inventory vouchers: one SLGOC row per line (HDON_NX) of a receipt/issue (CTU_NXHH), its cost
-- posted between the line's cost accounts; the line's codes go to both sides.
CREATE OR REPLACE FUNCTION backupSLGocVTHH() RETURNS integer AS $$
DECLARE
    n integer;
BEGIN
    DELETE FROM "SLGOC" WHERE "CTNX_ID" IS NOT NULL;
    INSERT INTO "SLGOC" ("PR_KEY", "CTNX_ID", "HDNX_ID", "MA_CTU", "SO_CTU", "NGAY_CTU", "NGAY_HT", "SO_CTGS",
        "DIEN_GIAI", "MA_KHO", "SOHD_KH", "NGAYHD_KH", "MA_DONVI", "USER_NAME", "MA_VTU", "MA_DVT", "SO_LUONG",
        "TIEN_HANG", "SO_TIEN", "TK_NO", "TK_CO", "DTPN_NO", "DTPN_CO", "KMCP_NO", "KMCP_CO", "NVON_NO", "NVON_CO",
        "CHUONG_NO", "CHUONG_CO", "CPXD_NO", "CPXD_CO", "CTMT_NO", "CTMT_CO", "LQ2_NO", "LQ2_CO")
    SELECT getprkey('PR_KEY', 'SLGOC'), h."PR_KEY", l."PR_KEY", h."MA_CTU"::varchar(5), h."SO_CTU"::varchar(10),
        h."NGAY_CTU", h."NGAY_CTU", h."SO_CTGS"::varchar(10), h."DIEN_GIAI", h."MA_KHO"::varchar(20),
        h."SOHD_KH"::varchar(10), h."NGAYHD_KH", h."MA_DONVI"::varchar(50), h."USER_NAME"::varchar(20),
        l."MA_VTU"::varchar(20), l."MA_DVT"::varchar(5), l."SO_LUONG", l."TIEN_HANG", l."TIEN_HANG",
        l."TKNO_TVON", l."TKCO_TVON", h."MA_DTPN"::varchar(20), h."MA_DTPN"::varchar(20),
        l."MA_KMCP"::varchar(20), l."MA_KMCP"::varchar(20), l."MA_NVON"::varchar(20), l."MA_NVON"::varchar(20),
        l."MA_CHUONG"::varchar(20), l."MA_CHUONG"::varchar(20), l."MA_CPXD"::varchar(20), l."MA_CPXD"::varchar(20),
        l."MA_CTMT", l."MA_CTMT", l."MA_LQ2"::varchar(20), l."MA_LQ2"::varchar(20)
    FROM "HDON_NX" l JOIN "CTU_NXHH" h ON h."PR_KEY" = l."FR_KEY"
    ORDER BY h."NGAY_CTU", h."PR_KEY", l."PR_KEY";
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END
$$ LANGUAGE plpgsql;

-- Fixed assets: one SLGOC row per year's depreciation (CTHMTSCD) of an asset card (TSCD), dated
-- the year's last day and posted between its depreciation accounts.
CREATE OR REPLACE FUNCTION backupSLGocTSCD() RETURNS integer AS $$
DECLARE
    n integer;
BEGIN
    DELETE FROM "SLGOC" WHERE "TSCD_ID" IS NOT NULL;
    INSERT INTO "SLGOC" ("PR_KEY", "TSCD_ID", "SO_CTU", "NGAY_CTU", "NGAY_HT", "SO_CTGS", "DIEN_GIAI", "GHI_CHU",
        "TK_NO", "TK_CO", "SO_TIEN", "NVON_NO", "NVON_CO", "CHUONG_NO", "CHUONG_CO", "LOAIKHOAN_NO", "LOAIKHOAN_CO",
        "KMCP_NO", "KMCP_CO", "DUAN_NO", "DUAN_CO", "PBAN_NO", "PBAN_CO", "MA_DONVI", "USER_NAME")
    SELECT getprkey('PR_KEY', 'SLGOC'), t."PR_KEY", t."SO_THE"::varchar(10), make_timestamp(c."NAM", 12, 31, 0, 0, 0),
        make_timestamp(c."NAM", 12, 31, 0, 0, 0), t."SO_CTGS"::varchar(10), 'Hao mòn TSCD ' || t."SO_THE",
        t."GHI_CHU", c."TKNO_GTHM"::varchar(20), c."TKCO_GTHM"::varchar(20), c."GT_HM_KY",
        c."MA_NVON"::varchar(20), c."MA_NVON"::varchar(20), t."MA_CHUONG"::varchar(20), t."MA_CHUONG"::varchar(20),
        t."MA_LOAIKHOAN"::varchar(20), t."MA_LOAIKHOAN"::varchar(20), t."MA_KMCP"::varchar(20), t."MA_KMCP"::varchar(20),
        c."MA_DUAN"::varchar(20), c."MA_DUAN"::varchar(20), c."MA_PBAN", c."MA_PBAN", t."MA_DONVI"::varchar(50),
        t."USER_NAME"::varchar(20)
    FROM "CTHMTSCD" c JOIN "TSCD" t ON t."PR_KEY" = c."FR_KEY"
    WHERE COALESCE(c."GT_HM_KY", 0) <> 0
    ORDER BY c."NAM", t."PR_KEY";
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END
$$ LANGUAGE plpgsql;

-- Menu "Liệt kê CTừ kế toán-KTCB": the accounting vouchers' SLGOC rows made again.
CREATE OR REPLACE FUNCTION chuanHoaDuLieuKTCB() RETURNS integer AS $$
    SELECT backupSLGocCTKT();
$$ LANGUAGE sql;

-- Budget estimate lines (CTU_DT02) take the codes of their voucher (CTU_DT01) where they have
-- none. Returns the lines changed.
CREATE OR REPLACE FUNCTION autoUpdateCTU_DT02() RETURNS integer AS $$
DECLARE
    n integer;
BEGIN
    UPDATE "CTU_DT02" d SET
        "MA_CHUONG" = COALESCE(NULLIF(d."MA_CHUONG", ''), h."MA_CHUONG"),
        "MA_LOAIKHOAN" = COALESCE(NULLIF(d."MA_LOAIKHOAN", ''), h."MA_LOAIKHOAN"),
        "MA_TK" = COALESCE(NULLIF(d."MA_TK", ''), h."MA_TK"),
        "MA_NVON" = COALESCE(NULLIF(d."MA_NVON", ''), h."MA_NVON"),
        "MA_DUAN" = COALESCE(NULLIF(d."MA_DUAN", ''), h."MA_DUAN"),
        "MA_DTPN" = COALESCE(NULLIF(d."MA_DTPN", ''), h."MA_DTPN"),
        "MA_DTTH" = COALESCE(NULLIF(d."MA_DTTH", ''), h."MA_DTTH")
    FROM "CTU_DT01" h
    WHERE h."PR_KEY" = d."FR_KEY"
      AND ((COALESCE(d."MA_CHUONG", '') = '' AND h."MA_CHUONG" <> '')
        OR (COALESCE(d."MA_LOAIKHOAN", '') = '' AND h."MA_LOAIKHOAN" <> '')
        OR (COALESCE(d."MA_TK", '') = '' AND h."MA_TK" <> '')
        OR (COALESCE(d."MA_NVON", '') = '' AND h."MA_NVON" <> '')
        OR (COALESCE(d."MA_DUAN", '') = '' AND h."MA_DUAN" <> '')
        OR (COALESCE(d."MA_DTPN", '') = '' AND h."MA_DTPN" <> '')
        OR (COALESCE(d."MA_DTTH", '') = '' AND h."MA_DTTH" <> ''));
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END
$$ LANGUAGE plpgsql;

-- The keys that "Update LAST ID" (frmPrivateCommand.getStrUpdateLastId) sets from the tables.
INSERT INTO "LIST_ID" ("TABLES", "FIELD_NAME", "LASTID") VALUES
    ('FD_FLD', 'UNIQUEID', 0), ('FD_1', 'PR_KEY', 0), ('FD_2', 'UNIQUEID', 0), ('CTKT', 'PR_KEY', 0),
    ('CTKT_CT', 'PR_KEY', 0), ('CTKT_NN', 'PR_KEY', 0), ('CTU_DT01', 'PR_KEY', 0), ('CTU_DT02', 'PR_KEY', 0),
    ('SLGOC', 'PR_KEY', 0), ('LOG', 'LOG_ID', 0), ('NGUON_SL', 'NGUONSL_ID', 0), ('POS_GROUP', 'POSGROUP_ID', 0),
    ('REGIS_YEAR', 'ID', 0), ('CTU_NXHH', 'PR_KEY', 0), ('HDON_NX', 'PR_KEY', 0), ('CTU_NXCCDC', 'PR_KEY', 0),
    ('HDON_NXCCDC', 'PR_KEY', 0), ('TSCD', 'PR_KEY', 0), ('NGIATSCD', 'PR_KEY', 0), ('CTBL', 'PR_KEY', 0),
    ('CTBL_NN', 'PR_KEY', 0)
ON CONFLICT ("TABLES", "FIELD_NAME") DO NOTHING;
