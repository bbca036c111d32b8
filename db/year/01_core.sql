-- Year database (IFS<year>): system variables, users and permissions, menus, log, working years.
CREATE TABLE "BIEN_HT" (
    "TEN_BIEN" varchar(100) PRIMARY KEY,
    "GIA_TRI" text
);

CREATE TABLE "USERS" (
    "USER_ID" varchar(50) PRIMARY KEY,
    "USER_NAME" varchar(100),
    "PASSWORD" varchar(64),
    "IS_WORKING" boolean DEFAULT false,
    "CLIENT_IP" varchar(50),
    "CLIENT_TENMAY" varchar(100),
    "MA_DONVI" varchar(20)
);

CREATE TABLE "POS_GROUP" (
    "POSGROUP_ID" integer PRIMARY KEY,
    "POSGROUP_NAME" varchar(100)
);

CREATE TABLE "USER_POSGROUP" (
    "USER_ID" varchar(50),
    "POSGROUP_ID" integer,
    PRIMARY KEY ("USER_ID", "POSGROUP_ID")
);

CREATE TABLE "POSONFORM" (
    "POSGROUP_ID" integer,
    "FORMNAME" varchar(100),
    "POS_VIEW" smallint DEFAULT 1,
    "POS_ADD" smallint DEFAULT 1,
    "POS_EDIT" smallint DEFAULT 1,
    "POS_DEL" smallint DEFAULT 1,
    "POS_P1" smallint DEFAULT 1,
    "POS_P2" smallint DEFAULT 1,
    "POS_P3" smallint DEFAULT 1,
    "POS_P4" smallint DEFAULT 1,
    "POS_P5" smallint DEFAULT 1,
    PRIMARY KEY ("POSGROUP_ID", "FORMNAME")
);

-- SHORTCUT is a key name for KeysConverter (for example "Ctrl+Q"), ICON a file of Icons\,
-- MA_LHDV the unit types that see the item (empty: all).
CREATE TABLE "MENUS" (
    "MA_MENU" varchar(50) PRIMARY KEY,
    "PARENT" varchar(50),
    "SO_TT" integer DEFAULT 0,
    "TEN_MENU" varchar(200),
    "TEN_MENU_EN" varchar(200),
    "MODULE_PATH" varchar(200),
    "SHORTCUT" varchar(50) DEFAULT '',
    "ICON" varchar(100) DEFAULT '',
    "MA_LHDV" varchar(50) DEFAULT '',
    "DISABLED" integer DEFAULT 0
);

CREATE TABLE "LOG" (
    "LOG_ID" serial PRIMARY KEY,
    "THOI_GIAN" timestamp DEFAULT now(),
    "SU_KIEN" varchar(50),
    "TEN_MAY" varchar(100),
    "FORM_NAME" varchar(100),
    "NOI_DUNG" text
);

CREATE TABLE "REGIS_YEAR" (
    "ID" integer PRIMARY KEY,
    "LASTYEAR" integer
);

CREATE TABLE "LIST_ID" (
    "TABLES" varchar(100),
    "FIELD_NAME" varchar(100),
    "LASTID" integer DEFAULT 0,
    PRIMARY KEY ("TABLES", "FIELD_NAME")
);

-- Next key of a table: raises LIST_ID.LASTID of (table, key column) and returns it.
CREATE FUNCTION getprkey(text, text) RETURNS integer AS $$
    INSERT INTO "LIST_ID" ("TABLES", "FIELD_NAME", "LASTID") VALUES ($2, $1, 1)
    ON CONFLICT ("TABLES", "FIELD_NAME") DO UPDATE SET "LASTID" = "LIST_ID"."LASTID" + 1
    RETURNING "LASTID";
$$ LANGUAGE sql;

INSERT INTO "BIEN_HT" ("TEN_BIEN", "GIA_TRI") VALUES
    ('NUMBER_SEPARATOR', '.'),
    ('DECIMAL_SYMBOL', ','),
    ('IS_UPDATE_DB', 'False'),
    ('VERSION', '12.0.2.8'),
    ('SUDUNG_DUYET_CTU', 'False'),
    ('SUDUNG_DONVI_THANHVIEN', 'False'),
    ('SUDUNG_LOG', 'True'),
    ('AUTO_BACKUP_TYPE', '0'),
    ('AUTO_BACKUP_USER', ''),
    ('AUTO_BACKUP_FOLDER', ''),
    ('AUTO_BACKUP_SAVEFILE_ONSERVER', 'False');

-- The administrator: user admin, password admin (stored as its MD5).
INSERT INTO "USERS" ("USER_ID", "USER_NAME", "PASSWORD") VALUES ('admin', 'Quản trị', md5('admin'));
INSERT INTO "POS_GROUP" ("POSGROUP_ID", "POSGROUP_NAME") VALUES ('1', 'Admin');
INSERT INTO "USER_POSGROUP" ("USER_ID", "POSGROUP_ID") VALUES ('admin', '1');
INSERT INTO "REGIS_YEAR" ("ID", "LASTYEAR") VALUES (1, 2017);
INSERT INTO "LIST_ID" ("TABLES", "FIELD_NAME", "LASTID") VALUES ('REGIS_YEAR', 'ID', 1);

INSERT INTO "MENUS" ("MA_MENU", "PARENT", "SO_TT", "TEN_MENU", "TEN_MENU_EN", "MODULE_PATH", "SHORTCUT") VALUES
    ('HETHONG', NULL, 1, 'Hệ thống', 'System', 'HETHONG', ''),
    ('LOGIN', 'HETHONG', 1, 'Đăng nhập', 'Log in', 'LOGIN', ''),
    ('LOGOUT', 'HETHONG', 2, 'Đăng xuất', 'Log out', 'LOGOUT', ''),
    ('SEP_HT1', 'HETHONG', 3, '-', '-', 'SEP_HT1', ''),
    ('QL_BIENHT', 'HETHONG', 4, 'Tham số hệ thống', 'System settings', 'frmQL_BIENHT', ''),
    ('REGISYEAR', 'HETHONG', 5, 'Đăng ký năm làm việc', 'Register a working year', 'frmRegisWorkYear', ''),
    ('DANGKY', 'HETHONG', 6, 'Đăng ký bản quyền', 'Licence registration', 'frmDangKy', ''),
    ('CAPNHATDB', 'HETHONG', 7, 'Cập nhật cơ sở dữ liệu', 'Update the database', 'frmCapNhatDatabase', ''),
    ('RUNFILESQL', 'HETHONG', 8, 'Khởi tạo theo file sql', 'Run the update files', 'RunFileSql', ''),
    ('UPDATEONLINE', 'HETHONG', 9, 'Cập nhật trực tuyến', 'Online update', 'frmUpdateGarmeroOnline', ''),
    ('CREATETRIGGER', 'HETHONG', 10, 'Tạo trigger khóa ngoại', 'Foreign keys to triggers', 'frmCreateTrigger', ''),
    ('LIETKE_VTHH', 'HETHONG', 11, 'Liệt kê CTừ kế toán-VTHH', 'Re-list vouchers (inventory)', 'LietkeCtu_VTHH', ''),
    ('LIETKE_KTCB', 'HETHONG', 12, 'Liệt kê CTừ kế toán-KTCB', 'Re-list vouchers (accounting)', 'LietkeCtu_KTCB', ''),
    ('SEP_HT2', 'HETHONG', 13, '-', '-', 'SEP_HT2', ''),
    ('EXIT', 'HETHONG', 14, 'Thoát', 'Exit', 'EXIT', ''),
    ('KETOAN', NULL, 2, 'Kế toán', 'Accounting', 'KETOAN', ''),
    ('SLGOC', 'KETOAN', 1, 'Bảng kê thanh toán tạm ứng', 'Advance-payment statements', 'frmSLGOC', ''),
    ('WINDOW', NULL, 3, 'Cửa sổ', 'Window', 'WINDOW', ''),
    ('CLOSEALL', 'WINDOW', 1, 'Đóng tất cả', 'Close all', 'CLOSEALL', ''),
    ('NGONNGU', NULL, 4, 'Ngôn ngữ', 'Language', 'NGONNGU', ''),
    ('English', 'NGONNGU', 1, 'Tiếng Anh', 'English', 'English', ''),
    ('Vietnamese', 'NGONNGU', 2, 'Tiếng Việt', 'Vietnamese', 'Vietnamese', ''),
    ('TROGIUP', NULL, 5, 'Trợ giúp', 'Help', 'TROGIUP', ''),
    ('OPENHELP', 'TROGIUP', 1, 'Hướng dẫn sử dụng', 'Help', 'OpenHelp', ''),
    ('NHATKY', 'TROGIUP', 2, 'Nhật ký cập nhật', 'Update log', 'NhatkyUpdate', ''),
    ('REPMA', 'TROGIUP', 3, 'Công cụ cập nhật', 'Update tool', 'OpenREP_MA', '');

-- The administrator group sees every menu item.
INSERT INTO "POSONFORM" ("POSGROUP_ID", "FORMNAME") SELECT 1, "MODULE_PATH" FROM "MENUS";
