-- Schema of the TORVEBEX database (PostgreSQL), as the LINQ to SQL mapping in this folder names it.
CREATE SCHEMA dbo;

CREATE TABLE dbo."F_CONGHOC" (
	"RECID" serial primary key,
	"MALH" varchar(15),
	"MAHV" varchar(15),
	"MAMH" varchar(15),
	"NGAYHOC" date,
	"TRANGTHAI" varchar(15),
	"GHICHU" varchar(500)
);

CREATE TABLE dbo."F_DIEMTHI" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"MAHV" varchar(15) NOT NULL,
	"MAMH" varchar(15) NOT NULL,
	"NGAYTHI" date,
	"LANTHI" int,
	"DIEM" numeric(4,2),
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_DONGHOCPHI" (
	"RECID" serial primary key,
	"MAHV" varchar(15) NOT NULL,
	"SOTIEN" numeric(10,2),
	"LOAITIEN" varchar(15) NOT NULL,
	"NGAYDHP" date,
	"LAN" int,
	"NGUOITHU" varchar(15) NOT NULL,
	"GHICHU" text
);

CREATE TABLE dbo."F_GIAYCN" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"MAHV" varchar(15) NOT NULL,
	"SOGCN" varchar(30) NOT NULL,
	"NGAYNHAN" date,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_GIAYNX" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"MAHV" varchar(15) NOT NULL,
	"SOGNX" varchar(30) NOT NULL,
	"NGAYNHAN" date,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_KYTHI_MONTHI" (
	"RECID" serial primary key,
	"MAKT" varchar(15) NOT NULL,
	"MAMH" varchar(15) NOT NULL,
	"NGAYTHI" date,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_LOG" (
	"RECID" serial primary key,
	"MANSD" varchar(15) NOT NULL,
	"ACTION" varchar(50),
	"TENBANG" varchar(50),
	"ACTION_DATE" date,
	"GHICHU" text
);

CREATE TABLE dbo."F_LOP_HOCVIEN" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"MAHV" varchar(15) NOT NULL,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_LOP_MONHOC" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"MAMH" varchar(15) NOT NULL,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."F_NHOM_FORM" (
	"RECID" serial primary key,
	"MANHOM" varchar(15) NOT NULL,
	"MAFORM" varchar(15) NOT NULL,
	"NGAYGAN" date
);

CREATE TABLE dbo."F_NHOM_MENU" (
	"RECID" serial primary key,
	"MANHOM" varchar(15) NOT NULL,
	"MAMENUTOP" varchar(15) NOT NULL,
	"MAMENULEFT" varchar(15) NOT NULL,
	"NGAYGAN" date
);

CREATE TABLE dbo."F_NHOM_NSD" (
	"RECID" serial primary key,
	"MANHOM" varchar(15),
	"MANSD" varchar(15),
	"NGAYGAN" date
);

CREATE TABLE dbo."F_NSD_FORM" (
	"RECID" serial primary key,
	"MANHOM" varchar(15) NOT NULL,
	"MAFORM" varchar(15) NOT NULL,
	"NGAYGAN" date
);

CREATE TABLE dbo."F_NSD_MENU" (
	"RECID" serial primary key,
	"MANHOM" varchar(15) NOT NULL,
	"MAMENUTOP" varchar(15) NOT NULL,
	"MAMENULEFT" varchar(15) NOT NULL,
	"NGAYGAN" date
);

CREATE TABLE dbo."LST_DANHMUC" (
	"RECID" serial primary key,
	"MALOAIDM" varchar(50),
	"MADM" varchar(50) NOT NULL,
	"TENDM" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500),
	UNIQUE ("MADM")
);

CREATE TABLE dbo."LST_FORM" (
	"RECID" serial primary key,
	"MAFORM" varchar(15) NOT NULL,
	"TENFORM" varchar(100),
	"LINK" varchar(100),
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."LST_GIANGVIEN" (
	"RECID" serial primary key,
	"MAGV" varchar(15) NOT NULL,
	"TENGV" varchar(100),
	"TRANGTHAI" varchar(10),
	"CHUCVU" varchar(100),
	"DONVICT" varchar(100),
	"EMAIL" varchar(100),
	"TEL" varchar(50),
	"MOBILE" varchar(50),
	"GHICHU" text,
	"GHICHU1" text,
	"GHICHU2" text,
	"GHICHU3" text
);

CREATE TABLE dbo."LST_HOCVIEN" (
	"RECID" serial primary key,
	"MAHV" varchar(15) NOT NULL,
	"HODEM" varchar(50),
	"TENHV" varchar(50),
	"NGAYSINH" date,
	"GIOITINH" varchar(15),
	"LOAIGIAY" int,
	"SOCMND" varchar(50),
	"NGAYCAP" date,
	"NOICAP" varchar(50),
	"DIACHI" varchar(300),
	"HOKHAU" varchar(300),
	"QUEQUAN" varchar(300),
	"TEL" varchar(50),
	"MOBILE" varchar(50),
	"EMAIL" varchar(50),
	"QUOCTICH" varchar(15),
	"DANTOC" varchar(15),
	"TONGIAO" varchar(15),
	"COQUANCT" varchar(300),
	"CHUCVU" varchar(15),
	"CHUCDANH" varchar(15),
	"TRINHDO" varchar(15),
	"CHUYENMON" varchar(15),
	"DANGVIEN" int,
	"NGAYVAODANG" date,
	"DOANVIEN" int,
	"NGAYDOANVIEN" date,
	"THUONGBINH" int,
	"CONLIETSY" int,
	"THAMNIEN" int,
	"KHENTHUONG" varchar(500),
	"KYLUAT" varchar(500),
	"PICTURE" bytea,
	"TRANGTHAI" varchar(15),
	"GHICHU" text,
	UNIQUE ("MAHV")
);

CREATE TABLE dbo."LST_KYTHI" (
	"RECID" serial primary key
);

CREATE TABLE dbo."LST_LOAIDM" (
	"RECID" serial primary key,
	"MALOAIDM" varchar(50) NOT NULL,
	"TENLOAIDM" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500),
	UNIQUE ("MALOAIDM")
);

CREATE TABLE dbo."LST_LOPHOC" (
	"RECID" serial primary key,
	"MALH" varchar(15) NOT NULL,
	"TENLH" varchar(100),
	"KIEULOPHOC" int,
	"THOIGIANHOC" int,
	"HOCPHI" numeric(10,2),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500),
	UNIQUE ("MALH")
);

CREATE TABLE dbo."LST_MENULEFT" (
	"RECID" serial primary key,
	"MAMNLEFT" varchar(15) NOT NULL,
	"TEN" varchar(100),
	"LINK" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500)
);

CREATE TABLE dbo."LST_MENUTOP" (
	"RECID" serial primary key,
	"MAMNTOP" varchar(15) NOT NULL,
	"TEN" varchar(100),
	"LINK" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500)
);

CREATE TABLE dbo."LST_MONHOC" (
	"RECID" serial primary key,
	"MAMH" varchar(15) NOT NULL,
	"TENMH" varchar(100),
	"TRANGTHAI" varchar(15),
	"GHICHU" text,
	UNIQUE ("MAMH")
);

CREATE TABLE dbo."LST_NGANHHOC" (
	"RECID" serial primary key
);

CREATE TABLE dbo."LST_NHOMNSD" (
	"RECID" serial primary key
);

CREATE TABLE dbo."LST_NSD" (
	"RECID" serial primary key,
	"MANSD" varchar(15) NOT NULL,
	"MATKHAU" varchar(50)
);

CREATE TABLE dbo."LST_PHONGHOC" (
	"RECID" serial primary key
);

CREATE TABLE dbo."LST_PHONGTHI" (
	"RECID" serial primary key,
	"MAKT" varchar(15) NOT NULL,
	"MAPT" varchar(15) NOT NULL,
	"TENPT" varchar(100),
	"SOTS" int,
	"GHICHU" text
);

CREATE TABLE dbo."LST_QUANHUYEN" (
	"RECID" serial primary key,
	"MATINH" varchar(50),
	"MAQH" varchar(50),
	"TENQH" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500)
);

CREATE TABLE dbo."LST_THISINH" (
	"RECID" serial primary key,
	"MAKT" varchar(15) NOT NULL,
	"MATS" varchar(15) NOT NULL,
	"HODEM" varchar(50),
	"TENTS" varchar(50),
	"NGAYSINH" date,
	"GIOITINH" varchar(15),
	"LOAIGIAY" int,
	"SOCMND" varchar(50),
	"NGAYCAP" date,
	"NOICAP" varchar(50),
	"DIACHI" varchar(300),
	"TEL" varchar(50),
	"MOBILE" varchar(50),
	"EMAIL" varchar(50),
	"QUOCTICH" varchar(15),
	"DANTOC" varchar(15),
	"THUONGBINH" int,
	"CONLIETSY" int,
	"PICTURE" bytea,
	"TRANGTHAI" varchar(15),
	"GHICHU" text
);

CREATE TABLE dbo."LST_TINHTP" (
	"RECID" serial primary key,
	"MAQUOCGIA" varchar(50),
	"MATINH" varchar(50) NOT NULL,
	"TENTINH" varchar(100),
	"TRANGTHAI" varchar(10),
	"GHICHU" varchar(500),
	UNIQUE ("MATINH")
);

INSERT INTO dbo."LST_LOAIDM" ("MALOAIDM", "TENLOAIDM", "TRANGTHAI") VALUES
	('QUOCGIA', 'Quốc gia', '1'),
	('DANTOC', 'Dân tộc', '1'),
	('TONGIAO', 'Tôn giáo', '1'),
	('CHUCVU', 'Chức vụ', '1'),
	('CHUCDANH', 'Chức danh', '1'),
	('TRINHDO', 'Trình độ', '1'),
	('CHUYENMON', 'Chuyên môn', '1'),
	('GIOITINH', 'Giới tính', '1');

INSERT INTO dbo."LST_NSD" ("MANSD", "MATKHAU") VALUES ('admin', 'admin');
