-- StudentHostel (KTX): database script.
-- T-SQL for SQL Server 2012 or later; also loaded by the SQL Server stand-in (stubs/SqlServer) on SQLite,
-- so it keeps to what both run: one object per batch, each batch ended by GO, single-statement procedures.
-- It creates the tables, every Sproc_* procedure the application calls, and the seed rows the screens need.
-- Run it on an empty database.

-- ===== Tables =====

CREATE TABLE CanBo (
    IdCBQL int IDENTITY(1,1) PRIMARY KEY,
    MaDaiDien nvarchar(50) NULL,
    NgaySinh datetime NULL,
    HoTenCBQL nvarchar(100) NULL,
    SDT nvarchar(20) NULL,
    Email nvarchar(100) NULL,
    IdChucVu int NULL,
    TenDangNhap nvarchar(50) NULL,
    MatKhau nvarchar(100) NULL,
    IdPhanQuyen int NULL,
    IsDelete bit NULL,
    DiaChi nvarchar(255) NULL,
    Image nvarchar(255) NULL
)
GO

CREATE TABLE BieuGiaHoaDon (
    IdBGHD int IDENTITY(1,1) PRIMARY KEY,
    TenBG nvarchar(100) NULL,
    SoTen float NULL,
    TgBatDauThucHien datetime NULL,
    TgKetThucThucHien datetime NULL,
    TenLoaiBieuGia int NULL,
    DonVi nvarchar(50) NULL,
    IsDelete bit NULL
)
GO

CREATE TABLE TrangThai (
    IdTrangThai int PRIMARY KEY,
    TenTrangThai nvarchar(100) NULL,
    LoaiTrangThai int NULL
)
GO

CREATE TABLE Khoa (
    IdKhoa int PRIMARY KEY,
    TenKhoa nvarchar(100) NULL
)
GO

CREATE TABLE Lop (
    IdLop int IDENTITY(1,1) PRIMARY KEY,
    TenLop nvarchar(100) NULL,
    IdKhoa int NULL,
    CONSTRAINT FK_Lop_Khoa FOREIGN KEY (IdKhoa) REFERENCES Khoa(IdKhoa)
)
GO

CREATE TABLE Tinh (
    IdTinh int IDENTITY(1,1) PRIMARY KEY,
    TenTinh nvarchar(100) NULL
)
GO

CREATE TABLE KHUVUC (
    IdKhuVuc int IDENTITY(1,1) PRIMARY KEY,
    TenKhuVuc nvarchar(100) NULL,
    IdCBQL int NULL,
    IsDelete bit NULL,
    CONSTRAINT FK_KHUVUC_CanBo FOREIGN KEY (IdCBQL) REFERENCES CanBo(IdCBQL)
)
GO

CREATE TABLE PHONG (
    IdPhong int IDENTITY(1,1) PRIMARY KEY,
    TenPhong nvarchar(50) NULL,
    IdKhuVuc int NULL,
    SoLuongToiDa int NULL,
    IdBGHD int NULL,
    IdTrangThai int NULL,
    IsDelete bit NULL,
    CONSTRAINT FK_PHONG_KHUVUC FOREIGN KEY (IdKhuVuc) REFERENCES KHUVUC(IdKhuVuc),
    CONSTRAINT FK_PHONG_BieuGiaHoaDon FOREIGN KEY (IdBGHD) REFERENCES BieuGiaHoaDon(IdBGHD)
)
GO

CREATE TABLE SINHVIEN (
    IdSV int IDENTITY(1,1) PRIMARY KEY,
    MaSV nvarchar(50) NULL,
    NgaySinh datetime NULL,
    HoTen nvarchar(100) NULL,
    CMND nvarchar(20) NULL,
    Email nvarchar(100) NULL,
    ThanNhan nvarchar(100) NULL,
    SDTGiaDinh nvarchar(20) NULL,
    SDT nvarchar(20) NULL,
    GioiTinh bit NULL,
    Tinh int NULL,
    QueQuanChiTiet nvarchar(255) NULL,
    QuocTich int NULL,
    DanToc int NULL,
    TonGiao int NULL,
    MatKhau nvarchar(100) NULL,
    IdTrangThai int NULL,
    IsDelete bit NULL,
    GhiChu nvarchar(500) NULL,
    IdLop int NULL,
    IdPhong int NULL,
    CONSTRAINT FK_SINHVIEN_Lop FOREIGN KEY (IdLop) REFERENCES Lop(IdLop)
)
GO

CREATE TABLE NhatKyNoiTru (
    MaNhatKy int IDENTITY(1,1) PRIMARY KEY,
    IdSV int NULL,
    IdPhong int NULL,
    NgayVao datetime NULL,
    LyDo nvarchar(255) NULL,
    NgayRa datetime NULL,
    NoiTru bit NULL,
    GhiChu nvarchar(500) NULL,
    CONSTRAINT FK_NhatKyNoiTru_SINHVIEN FOREIGN KEY (IdSV) REFERENCES SINHVIEN(IdSV),
    CONSTRAINT FK_NhatKyNoiTru_PHONG FOREIGN KEY (IdPhong) REFERENCES PHONG(IdPhong)
)
GO

CREATE TABLE HDNoiTru (
    IdHDNoiTru int IDENTITY(1,1) PRIMARY KEY,
    MaHDNoiTru nvarchar(50) NULL,
    IdPhong int NULL,
    SoLuongThucTe int NULL,
    SoLuongToiDa int NULL,
    ThanhTien float NULL,
    NgayLapBieu datetime NULL,
    NgayThu datetime NULL,
    TgKetThuc datetime NULL,
    TgBatDau datetime NULL,
    GhiChu nvarchar(500) NULL,
    IsDelete bit NULL,
    IdBGHD int NULL,
    IdCBQL int NULL,
    DonVi nvarchar(50) NULL,
    CONSTRAINT FK_HDNoiTru_PHONG FOREIGN KEY (IdPhong) REFERENCES PHONG(IdPhong),
    CONSTRAINT FK_HDNoiTru_BieuGiaHoaDon FOREIGN KEY (IdBGHD) REFERENCES BieuGiaHoaDon(IdBGHD),
    CONSTRAINT FK_HDNoiTru_CanBo FOREIGN KEY (IdCBQL) REFERENCES CanBo(IdCBQL)
)
GO

CREATE TABLE HDSINHHOAT (
    IdHDSH int IDENTITY(1,1) PRIMARY KEY,
    MaHDSH nvarchar(50) NULL,
    IdCBQL int NULL,
    IdPhong int NULL,
    ChiSoTruoc int NULL,
    ChiSoSau int NULL,
    HieuChiSo int NULL,
    ThanhTien float NULL,
    NgayLapBieu datetime NULL,
    NgayThu datetime NULL,
    TgKetThuc datetime NULL,
    TgBatDau datetime NULL,
    GhiChu nvarchar(500) NULL,
    IsDelete bit NULL,
    IdBGHD int NULL,
    DonViTinh nvarchar(50) NULL,
    CONSTRAINT FK_HDSINHHOAT_CanBo FOREIGN KEY (IdCBQL) REFERENCES CanBo(IdCBQL),
    CONSTRAINT FK_HDSINHHOAT_PHONG FOREIGN KEY (IdPhong) REFERENCES PHONG(IdPhong),
    CONSTRAINT FK_HDSINHHOAT_BieuGiaHoaDon FOREIGN KEY (IdBGHD) REFERENCES BieuGiaHoaDon(IdBGHD)
)
GO

CREATE TABLE KYLUAT (
    IdKyLuat int PRIMARY KEY,
    SoDiem int NULL,
    NoiDung nvarchar(500) NULL,
    LoaiKyLuat int NULL,
    IdPhanQuyen int NULL,
    IsDelete bit NULL,
    TenKyLuat nvarchar(100) NULL
)
GO

CREATE TABLE KYLUATSV (
    IdKyLuatSV int PRIMARY KEY,
    IdSV int NULL,
    IdKyLuat int NULL,
    NgayViPham datetime NULL,
    NoiDung nvarchar(500) NULL,
    IdXuLy int NULL,
    NgayXuLy datetime NULL,
    IsDelete bit NULL,
    IdTrangThai int NULL,
    IdCBQL int NULL,
    CONSTRAINT FK_KYLUATSV_SINHVIEN FOREIGN KEY (IdSV) REFERENCES SINHVIEN(IdSV),
    CONSTRAINT FK_KYLUATSV_KYLUAT FOREIGN KEY (IdKyLuat) REFERENCES KYLUAT(IdKyLuat),
    CONSTRAINT FK_KYLUATSV_CanBo FOREIGN KEY (IdCBQL) REFERENCES CanBo(IdCBQL)
)
GO

-- ===== Stored procedures =====

-- CanBo

CREATE PROCEDURE Sproc_CanBo_SelectAll
AS
SELECT * FROM CanBo ORDER BY IdCBQL
GO

CREATE PROCEDURE Sproc_CanBo_SelectOnlyByIdCBQL @wIdCBQL int
AS
SELECT * FROM CanBo WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_CanBo_Insert
    @MaDaiDien nvarchar(50), @NgaySinh datetime, @HoTenCBQL nvarchar(100), @SDT nvarchar(20), @Email nvarchar(100),
    @IdChucVu int, @TenDangNhap nvarchar(50), @MatKhau nvarchar(100), @IdPhanQuyen int, @IsDelete bit,
    @DiaChi nvarchar(255), @Image nvarchar(255)
AS
INSERT INTO CanBo (MaDaiDien, NgaySinh, HoTenCBQL, SDT, Email, IdChucVu, TenDangNhap, MatKhau, IdPhanQuyen, IsDelete, DiaChi,
    Image)
VALUES (@MaDaiDien, @NgaySinh, @HoTenCBQL, @SDT, @Email, @IdChucVu, @TenDangNhap, @MatKhau, @IdPhanQuyen, @IsDelete,
    @DiaChi, @Image)
GO

CREATE PROCEDURE Sproc_CanBo_UpdateOnlyByIdCBQL
    @MaDaiDien nvarchar(50), @NgaySinh datetime, @HoTenCBQL nvarchar(100), @SDT nvarchar(20), @Email nvarchar(100),
    @IdChucVu int, @TenDangNhap nvarchar(50), @MatKhau nvarchar(100), @IdPhanQuyen int, @IsDelete bit,
    @DiaChi nvarchar(255), @Image nvarchar(255), @wIdCBQL int
AS
UPDATE CanBo SET MaDaiDien = @MaDaiDien, NgaySinh = @NgaySinh, HoTenCBQL = @HoTenCBQL, SDT = @SDT, Email = @Email,
    IdChucVu = @IdChucVu, TenDangNhap = @TenDangNhap, MatKhau = @MatKhau, IdPhanQuyen = @IdPhanQuyen,
    IsDelete = @IsDelete, DiaChi = @DiaChi, Image = @Image
WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_CanBo_DeleteOnlyByIdCBQL @wIdCBQL int
AS
DELETE FROM CanBo WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_CanBo_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdCBQL) AS RowNum, CanBo.* FROM CanBo) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- BieuGiaHoaDon

CREATE PROCEDURE Sproc_BieuGiaHoaDon_SelectAll
AS
SELECT * FROM BieuGiaHoaDon ORDER BY IdBGHD
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_SelectOnlyByIdBGHD @wIdBGHD int
AS
SELECT * FROM BieuGiaHoaDon WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_SelectListByIdLoaiBieuGia @wTenLoaiBieuGia int
AS
SELECT * FROM BieuGiaHoaDon WHERE TenLoaiBieuGia = @wTenLoaiBieuGia ORDER BY IdBGHD
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_Insert
    @TenBG nvarchar(100), @SoTen float, @TgBatDauThucHien datetime, @TgKetThucThucHien datetime,
    @TenLoaiBieuGia int, @DonVi nvarchar(50), @IsDelete bit
AS
INSERT INTO BieuGiaHoaDon (TenBG, SoTen, TgBatDauThucHien, TgKetThucThucHien, TenLoaiBieuGia, DonVi, IsDelete)
VALUES (@TenBG, @SoTen, @TgBatDauThucHien, @TgKetThucThucHien, @TenLoaiBieuGia, @DonVi, @IsDelete)
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_UpdateOnlyByIdBGHD
    @TenBG nvarchar(100), @SoTen float, @TgBatDauThucHien datetime, @TgKetThucThucHien datetime,
    @TenLoaiBieuGia int, @DonVi nvarchar(50), @IsDelete bit, @wIdBGHD int
AS
UPDATE BieuGiaHoaDon SET TenBG = @TenBG, SoTen = @SoTen, TgBatDauThucHien = @TgBatDauThucHien, TgKetThucThucHien = @TgKetThucThucHien,
    TenLoaiBieuGia = @TenLoaiBieuGia, DonVi = @DonVi, IsDelete = @IsDelete
WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_DeleteOnlyByIdBGHD @wIdBGHD int
AS
DELETE FROM BieuGiaHoaDon WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_BieuGiaHoaDon_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdBGHD) AS RowNum, BieuGiaHoaDon.* FROM BieuGiaHoaDon) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- TrangThai

CREATE PROCEDURE Sproc_TrangThai_SelectAll
AS
SELECT * FROM TrangThai ORDER BY IdTrangThai
GO

CREATE PROCEDURE Sproc_TrangThai_SelectOnlyByIdTrangThai @wIdTrangThai int
AS
SELECT * FROM TrangThai WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_TrangThai_Insert @IdTrangThai int, @TenTrangThai nvarchar(100), @LoaiTrangThai int
AS
INSERT INTO TrangThai (IdTrangThai, TenTrangThai, LoaiTrangThai)
VALUES (@IdTrangThai, @TenTrangThai, @LoaiTrangThai)
GO

CREATE PROCEDURE Sproc_TrangThai_UpdateOnlyByIdTrangThai
    @IdTrangThai int, @TenTrangThai nvarchar(100), @LoaiTrangThai int, @wIdTrangThai int
AS
UPDATE TrangThai SET IdTrangThai = @IdTrangThai, TenTrangThai = @TenTrangThai, LoaiTrangThai = @LoaiTrangThai
WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_TrangThai_DeleteOnlyByIdTrangThai @wIdTrangThai int
AS
DELETE FROM TrangThai WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_TrangThai_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdTrangThai) AS RowNum, TrangThai.* FROM TrangThai) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- Khoa

CREATE PROCEDURE Sproc_Khoa_SelectAll
AS
SELECT * FROM Khoa ORDER BY IdKhoa
GO

CREATE PROCEDURE Sproc_Khoa_SelectOnlyByIdKhoa @wIdKhoa int
AS
SELECT * FROM Khoa WHERE IdKhoa = @wIdKhoa
GO

CREATE PROCEDURE Sproc_Khoa_Insert @IdKhoa int, @TenKhoa nvarchar(100)
AS
INSERT INTO Khoa (IdKhoa, TenKhoa)
VALUES (@IdKhoa, @TenKhoa)
GO

CREATE PROCEDURE Sproc_Khoa_UpdateOnlyByIdKhoa @IdKhoa int, @TenKhoa nvarchar(100), @wIdKhoa int
AS
UPDATE Khoa SET IdKhoa = @IdKhoa, TenKhoa = @TenKhoa
WHERE IdKhoa = @wIdKhoa
GO

CREATE PROCEDURE Sproc_Khoa_DeleteOnlyByIdKhoa @wIdKhoa int
AS
DELETE FROM Khoa WHERE IdKhoa = @wIdKhoa
GO

CREATE PROCEDURE Sproc_Khoa_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKhoa) AS RowNum, Khoa.* FROM Khoa) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- Lop

CREATE PROCEDURE Sproc_Lop_SelectAll
AS
SELECT * FROM Lop ORDER BY IdLop
GO

CREATE PROCEDURE Sproc_Lop_SelectOnlyByIdLop @wIdLop int
AS
SELECT * FROM Lop WHERE IdLop = @wIdLop
GO

CREATE PROCEDURE Sproc_Lop_Insert @TenLop nvarchar(100), @IdKhoa int
AS
INSERT INTO Lop (TenLop, IdKhoa)
VALUES (@TenLop, @IdKhoa)
GO

CREATE PROCEDURE Sproc_Lop_UpdateOnlyByIdLop @TenLop nvarchar(100), @IdKhoa int, @wIdLop int
AS
UPDATE Lop SET TenLop = @TenLop, IdKhoa = @IdKhoa
WHERE IdLop = @wIdLop
GO

CREATE PROCEDURE Sproc_Lop_DeleteOnlyByIdLop @wIdLop int
AS
DELETE FROM Lop WHERE IdLop = @wIdLop
GO

CREATE PROCEDURE Sproc_Lop_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdLop) AS RowNum, Lop.* FROM Lop) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- Tinh

CREATE PROCEDURE Sproc_Tinh_SelectAll
AS
SELECT * FROM Tinh ORDER BY IdTinh
GO

CREATE PROCEDURE Sproc_Tinh_SelectOnlyByIdTinh @wIdTinh int
AS
SELECT * FROM Tinh WHERE IdTinh = @wIdTinh
GO

CREATE PROCEDURE Sproc_Tinh_Insert @TenTinh nvarchar(100)
AS
INSERT INTO Tinh (TenTinh)
VALUES (@TenTinh)
GO

CREATE PROCEDURE Sproc_Tinh_UpdateOnlyByIdTinh @TenTinh nvarchar(100), @wIdTinh int
AS
UPDATE Tinh SET TenTinh = @TenTinh
WHERE IdTinh = @wIdTinh
GO

CREATE PROCEDURE Sproc_Tinh_DeleteOnlyByIdTinh @wIdTinh int
AS
DELETE FROM Tinh WHERE IdTinh = @wIdTinh
GO

CREATE PROCEDURE Sproc_Tinh_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdTinh) AS RowNum, Tinh.* FROM Tinh) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- KHUVUC

CREATE PROCEDURE Sproc_KHUVUC_SelectAll
AS
SELECT kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
        (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
        COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
        (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
        k.IsDelete
    FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv
ORDER BY kv.IdKhuVuc
GO

CREATE PROCEDURE Sproc_KhuVuc_SelectOnlyByIdKhuVucAndTenKhuVuc @wIdKhuVuc int, @wTenKhuVuc nvarchar(100)
AS
SELECT kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
        (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
        COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
        (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
        k.IsDelete
    FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv
WHERE kv.IdKhuVuc = @wIdKhuVuc AND kv.TenKhuVuc = @wTenKhuVuc
ORDER BY kv.IdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_SelectOnlyByIdKhuVuc @wIdKhuVuc int
AS
SELECT kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
        (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
        COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
        (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
        k.IsDelete
    FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv
WHERE kv.IdKhuVuc = @wIdKhuVuc
ORDER BY kv.IdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_SelectOnlyByTenKhuVuc @wTenKhuVuc nvarchar(100)
AS
SELECT kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
        (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
        COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
        (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
        k.IsDelete
    FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv
WHERE kv.TenKhuVuc = @wTenKhuVuc
ORDER BY kv.IdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_SelectListBySoChoTrong @wSoChoTrong int
AS
SELECT kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
        (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
        COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
        (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
        k.IsDelete
    FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv
WHERE kv.SoLuongToiDa - kv.SoSVNoiTru = @wSoChoTrong
ORDER BY kv.IdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_Insert @IsDelete bit, @TenKhuVuc nvarchar(100), @IdCBQL int
AS
INSERT INTO KHUVUC (IsDelete, TenKhuVuc, IdCBQL)
VALUES (@IsDelete, @TenKhuVuc, @IdCBQL)
GO

CREATE PROCEDURE Sproc_KHUVUC_UpdateOnlyByIdKhuVuc @IsDelete bit, @TenKhuVuc nvarchar(100), @IdCBQL int, @wIdKhuVuc int
AS
UPDATE KHUVUC SET IsDelete = @IsDelete, TenKhuVuc = @TenKhuVuc, IdCBQL = @IdCBQL
WHERE IdKhuVuc = @wIdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_DeleteOnlyByIdKhuVuc @wIdKhuVuc int
AS
DELETE FROM KHUVUC WHERE IdKhuVuc = @wIdKhuVuc
GO

CREATE PROCEDURE Sproc_KHUVUC_DeleteListBySoChoTrong @wSoChoTrong int
AS
DELETE FROM KHUVUC WHERE (COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = KHUVUC.IdKhuVuc AND p.IsDelete = 0), 0) - (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = KHUVUC.IdKhuVuc AND p.IsDelete = 0)) = @wSoChoTrong
GO

CREATE PROCEDURE Sproc_KHUVUC_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY kv.IdKhuVuc) AS RowNum, kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
    FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
            (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
            COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
            (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
            k.IsDelete
        FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_KHUVUC_PagesListBySoChoTrong @wSoChoTrong int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY kv.IdKhuVuc) AS RowNum, kv.*, kv.SoLuongToiDa - kv.SoSVNoiTru AS SoChoTrong
    FROM (SELECT k.IdKhuVuc, k.TenKhuVuc, k.IdCBQL, c.HoTenCBQL,
            (SELECT COUNT(*) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS TongSoPhong,
            COALESCE((SELECT SUM(p.SoLuongToiDa) FROM PHONG p WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0), 0) AS SoLuongToiDa,
            (SELECT COUNT(*) FROM SINHVIEN s INNER JOIN PHONG p ON p.IdPhong = s.IdPhong WHERE p.IdKhuVuc = k.IdKhuVuc AND p.IsDelete = 0) AS SoSVNoiTru,
            k.IsDelete
        FROM KHUVUC k LEFT JOIN CanBo c ON c.IdCBQL = k.IdCBQL) AS kv WHERE kv.SoLuongToiDa - kv.SoSVNoiTru = @wSoChoTrong) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- PHONG

CREATE PROCEDURE Sproc_PHONG_SelectAll
AS
SELECT * FROM PHONG ORDER BY IdPhong
GO

CREATE PROCEDURE Sproc_Phong_SelectInfo
AS
SELECT p.IdPhong, p.TenPhong, p.IdKhuVuc, p.SoLuongToiDa, p.IdBGHD, p.IdTrangThai, p.IsDelete, k.TenKhuVuc, bghd.TenBG, COUNT(s.IdSV) AS TongSV
FROM PHONG p
    INNER JOIN KHUVUC k ON k.IdKhuVuc = p.IdKhuVuc
    INNER JOIN BieuGiaHoaDon bghd ON bghd.IdBGHD = p.IdBGHD
    LEFT JOIN SINHVIEN s ON s.IdPhong = p.IdPhong
WHERE p.IsDelete = 0
GROUP BY p.IdPhong, p.TenPhong, p.IdKhuVuc, p.SoLuongToiDa, p.IdBGHD, p.IdTrangThai, p.IsDelete, k.TenKhuVuc, bghd.TenBG
ORDER BY p.IdPhong
GO

CREATE PROCEDURE Sproc_PHONG_SelectOnlyByTenPhong @wTenPhong nvarchar(50), @wIdPhong int = 0
AS
SELECT * FROM PHONG WHERE TenPhong = @wTenPhong AND (@wIdPhong = 0 OR IdPhong = @wIdPhong)
GO

CREATE PROCEDURE Sproc_PHONG_SelectOnlyByIdPhong @wIdPhong int
AS
SELECT * FROM PHONG WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_PHONG_SelectOnlyByIdPhongAndTenPhong @wIdPhong int, @wTenPhong nvarchar(50)
AS
SELECT * FROM PHONG WHERE IdPhong = @wIdPhong AND TenPhong = @wTenPhong
GO

CREATE PROCEDURE Sproc_PHONG_SelectListByIdKhuVuc @wIdKhuVuc int
AS
SELECT * FROM PHONG WHERE IdKhuVuc = @wIdKhuVuc ORDER BY IdPhong
GO

CREATE PROCEDURE Sproc_PHONG_SelectListByIdBGHD @wIdBGHD int
AS
SELECT * FROM PHONG WHERE IdBGHD = @wIdBGHD ORDER BY IdPhong
GO

CREATE PROCEDURE Sproc_PHONG_SelectListByIdTrangThai @wIdTrangThai int
AS
SELECT * FROM PHONG WHERE IdTrangThai = @wIdTrangThai ORDER BY IdPhong
GO

CREATE PROCEDURE Sproc_PHONG_Insert
    @TenPhong nvarchar(50), @IdKhuVuc int, @SoLuongToiDa int, @IdBGHD int, @IdTrangThai int, @IsDelete bit
AS
INSERT INTO PHONG (TenPhong, IdKhuVuc, SoLuongToiDa, IdBGHD, IdTrangThai, IsDelete)
VALUES (@TenPhong, @IdKhuVuc, @SoLuongToiDa, @IdBGHD, @IdTrangThai, @IsDelete)
GO

CREATE PROCEDURE Sproc_PHONG_UpdateOnlyByIdPhong
    @TenPhong nvarchar(50), @IdKhuVuc int, @SoLuongToiDa int, @IdBGHD int, @IdTrangThai int, @IsDelete bit,
    @wIdPhong int
AS
UPDATE PHONG SET TenPhong = @TenPhong, IdKhuVuc = @IdKhuVuc, SoLuongToiDa = @SoLuongToiDa, IdBGHD = @IdBGHD,
    IdTrangThai = @IdTrangThai, IsDelete = @IsDelete
WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_PHONG_DeleteOnlyByIdPhong @wIdPhong int
AS
DELETE FROM PHONG WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_PHONG_DeleteListByIdKhuVuc @wIdKhuVuc int
AS
DELETE FROM PHONG WHERE IdKhuVuc = @wIdKhuVuc
GO

CREATE PROCEDURE Sproc_PHONG_DeleteListByIdBGHD @wIdBGHD int
AS
DELETE FROM PHONG WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_PHONG_DeleteListByIdTrangThai @wIdTrangThai int
AS
DELETE FROM PHONG WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_PHONG_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdPhong) AS RowNum, PHONG.* FROM PHONG) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_PHONG_PagesListByIdKhuVuc @wIdKhuVuc int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdPhong) AS RowNum, PHONG.* FROM PHONG WHERE IdKhuVuc = @wIdKhuVuc) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_PHONG_PagesListByIdBGHD @wIdBGHD int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdPhong) AS RowNum, PHONG.* FROM PHONG WHERE IdBGHD = @wIdBGHD) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_PHONG_PagesListByIdTrangThai @wIdTrangThai int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdPhong) AS RowNum, PHONG.* FROM PHONG WHERE IdTrangThai = @wIdTrangThai) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- SINHVIEN

CREATE PROCEDURE Sproc_SINHVIEN_SelectAll
AS
SELECT * FROM SINHVIEN ORDER BY IdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_SelectOnlyByIdSV @wIdSV int
AS
SELECT * FROM SINHVIEN WHERE IdSV = @wIdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_SelectOnlyByMaSV @wMaSV nvarchar(50)
AS
SELECT * FROM SINHVIEN WHERE MaSV = @wMaSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_SelectListByIdTrangThai @wIdTrangThai int
AS
SELECT * FROM SINHVIEN WHERE IdTrangThai = @wIdTrangThai ORDER BY IdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_SelectListByIdPhong @IdPhong int, @NoiTru int, @wisDelete int
AS
SELECT * FROM SINHVIEN WHERE IdPhong = @IdPhong AND IdTrangThai = @NoiTru AND IsDelete = @wisDelete ORDER BY IdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_Insert
    @MaSV nvarchar(50), @NgaySinh datetime, @HoTen nvarchar(100), @CMND nvarchar(20), @Email nvarchar(100),
    @ThanNhan nvarchar(100), @SDTGiaDinh nvarchar(20), @SDT nvarchar(20), @GioiTinh bit, @Tinh int,
    @QueQuanChiTiet nvarchar(255), @QuocTich int, @DanToc int, @TonGiao int, @MatKhau nvarchar(100),
    @IdTrangThai int, @IsDelete bit, @GhiChu nvarchar(500), @IdLop int, @IdPhong int
AS
INSERT INTO SINHVIEN (MaSV, NgaySinh, HoTen, CMND, Email, ThanNhan, SDTGiaDinh, SDT, GioiTinh, Tinh, QueQuanChiTiet, QuocTich,
    DanToc, TonGiao, MatKhau, IdTrangThai, IsDelete, GhiChu, IdLop, IdPhong)
VALUES (@MaSV, @NgaySinh, @HoTen, @CMND, @Email, @ThanNhan, @SDTGiaDinh, @SDT, @GioiTinh, @Tinh, @QueQuanChiTiet,
    @QuocTich, @DanToc, @TonGiao, @MatKhau, @IdTrangThai, @IsDelete, @GhiChu, @IdLop, @IdPhong)
GO

CREATE PROCEDURE Sproc_SINHVIEN_UpdateOnlyByIdSV
    @MaSV nvarchar(50), @NgaySinh datetime, @HoTen nvarchar(100), @CMND nvarchar(20), @Email nvarchar(100),
    @ThanNhan nvarchar(100), @SDTGiaDinh nvarchar(20), @SDT nvarchar(20), @GioiTinh bit, @Tinh int,
    @QueQuanChiTiet nvarchar(255), @QuocTich int, @DanToc int, @TonGiao int, @MatKhau nvarchar(100),
    @IdTrangThai int, @IsDelete bit, @GhiChu nvarchar(500), @IdLop int, @IdPhong int, @wIdSV int
AS
UPDATE SINHVIEN SET MaSV = @MaSV, NgaySinh = @NgaySinh, HoTen = @HoTen, CMND = @CMND, Email = @Email, ThanNhan = @ThanNhan,
    SDTGiaDinh = @SDTGiaDinh, SDT = @SDT, GioiTinh = @GioiTinh, Tinh = @Tinh, QueQuanChiTiet = @QueQuanChiTiet,
    QuocTich = @QuocTich, DanToc = @DanToc, TonGiao = @TonGiao, MatKhau = @MatKhau, IdTrangThai = @IdTrangThai,
    IsDelete = @IsDelete, GhiChu = @GhiChu, IdLop = @IdLop, IdPhong = @IdPhong
WHERE IdSV = @wIdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_DeleteOnlyByIdSV @wIdSV int
AS
DELETE FROM SINHVIEN WHERE IdSV = @wIdSV
GO

CREATE PROCEDURE Sproc_SINHVIEN_DeleteListByIdTrangThai @wIdTrangThai int
AS
DELETE FROM SINHVIEN WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_SINHVIEN_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdSV) AS RowNum, SINHVIEN.* FROM SINHVIEN) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_SINHVIEN_PagesListByIdTrangThai @wIdTrangThai int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdSV) AS RowNum, SINHVIEN.* FROM SINHVIEN WHERE IdTrangThai = @wIdTrangThai) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- NhatKyNoiTru

CREATE PROCEDURE Sproc_NhatKyNoiTru_SelectAll
AS
SELECT * FROM NhatKyNoiTru ORDER BY MaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_SelectOnlyByMaNhatKy @wMaNhatKy int
AS
SELECT * FROM NhatKyNoiTru WHERE MaNhatKy = @wMaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_SelectListByIdSV @wIdSV int
AS
SELECT * FROM NhatKyNoiTru WHERE IdSV = @wIdSV ORDER BY MaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_SelectListByIdPhong @wIdPhong int
AS
SELECT * FROM NhatKyNoiTru WHERE IdPhong = @wIdPhong ORDER BY MaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_SelectListByIdSVAndIdPhong @wIdPhong int, @wIdSV int
AS
SELECT * FROM NhatKyNoiTru WHERE IdPhong = @wIdPhong AND IdSV = @wIdSV AND NoiTru = 1 ORDER BY MaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_Insert
    @IdSV int, @IdPhong int, @NgayVao datetime, @LyDo nvarchar(255), @NoiTru bit, @GhiChu nvarchar(500)
AS
INSERT INTO NhatKyNoiTru (IdSV, IdPhong, NgayVao, LyDo, NoiTru, GhiChu)
VALUES (@IdSV, @IdPhong, @NgayVao, @LyDo, @NoiTru, @GhiChu)
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_UpdateOnlyByMaNhatKy
    @IdSV int, @IdPhong int, @NgayVao datetime, @LyDo nvarchar(255), @NgayRa datetime, @NoiTru bit,
    @GhiChu nvarchar(500), @wMaNhatKy int
AS
UPDATE NhatKyNoiTru SET IdSV = @IdSV, IdPhong = @IdPhong, NgayVao = @NgayVao, LyDo = @LyDo, NgayRa = @NgayRa, NoiTru = @NoiTru,
    GhiChu = @GhiChu
WHERE MaNhatKy = @wMaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_DeleteOnlyByMaNhatKy @wMaNhatKy int
AS
DELETE FROM NhatKyNoiTru WHERE MaNhatKy = @wMaNhatKy
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_DeleteListByIdSV @wIdSV int
AS
DELETE FROM NhatKyNoiTru WHERE IdSV = @wIdSV
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_DeleteListByIdPhong @wIdPhong int
AS
DELETE FROM NhatKyNoiTru WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY MaNhatKy) AS RowNum, NhatKyNoiTru.* FROM NhatKyNoiTru) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_PagesListByIdSV @wIdSV int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY MaNhatKy) AS RowNum, NhatKyNoiTru.* FROM NhatKyNoiTru WHERE IdSV = @wIdSV) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_NhatKyNoiTru_PagesListByIdPhong @wIdPhong int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY MaNhatKy) AS RowNum, NhatKyNoiTru.* FROM NhatKyNoiTru WHERE IdPhong = @wIdPhong) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- HDNoiTru

CREATE PROCEDURE Sproc_HDNoiTru_SelectAll
AS
SELECT * FROM HDNoiTru ORDER BY IdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_SelectOnlyByIdHDNoiTru @wIdHDNoiTru int
AS
SELECT * FROM HDNoiTru WHERE IdHDNoiTru = @wIdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_SelectListByIdPhong @wIdPhong int
AS
SELECT * FROM HDNoiTru WHERE IdPhong = @wIdPhong ORDER BY IdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_SelectListByIdBGHD @wIdBGHD int
AS
SELECT * FROM HDNoiTru WHERE IdBGHD = @wIdBGHD ORDER BY IdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_SelectListByIdCBQL @wIdCBQL int
AS
SELECT * FROM HDNoiTru WHERE IdCBQL = @wIdCBQL ORDER BY IdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_Insert
    @MaHDNoiTru nvarchar(50), @IdPhong int, @SoLuongThucTe int, @SoLuongToiDa int, @ThanhTien float,
    @NgayLapBieu datetime, @NgayThu datetime, @TgKetThuc datetime, @TgBatDau datetime, @GhiChu nvarchar(500),
    @IsDelete bit, @IdBGHD int, @IdCBQL int, @DonVi nvarchar(50)
AS
INSERT INTO HDNoiTru (MaHDNoiTru, IdPhong, SoLuongThucTe, SoLuongToiDa, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau, GhiChu,
    IsDelete, IdBGHD, IdCBQL, DonVi)
VALUES (@MaHDNoiTru, @IdPhong, @SoLuongThucTe, @SoLuongToiDa, @ThanhTien, @NgayLapBieu, @NgayThu, @TgKetThuc,
    @TgBatDau, @GhiChu, @IsDelete, @IdBGHD, @IdCBQL, @DonVi)
GO

CREATE PROCEDURE Sproc_HDNoiTru_UpdateOnlyByIdHDNoiTru
    @MaHDNoiTru nvarchar(50), @IdPhong int, @SoLuongThucTe int, @SoLuongToiDa int, @ThanhTien float,
    @NgayLapBieu datetime, @NgayThu datetime, @TgKetThuc datetime, @TgBatDau datetime, @GhiChu nvarchar(500),
    @IsDelete bit, @IdBGHD int, @IdCBQL int, @DonVi nvarchar(50), @wIdHDNoiTru int
AS
UPDATE HDNoiTru SET MaHDNoiTru = @MaHDNoiTru, IdPhong = @IdPhong, SoLuongThucTe = @SoLuongThucTe, SoLuongToiDa = @SoLuongToiDa,
    ThanhTien = @ThanhTien, NgayLapBieu = @NgayLapBieu, NgayThu = @NgayThu, TgKetThuc = @TgKetThuc,
    TgBatDau = @TgBatDau, GhiChu = @GhiChu, IsDelete = @IsDelete, IdBGHD = @IdBGHD, IdCBQL = @IdCBQL,
    DonVi = @DonVi
WHERE IdHDNoiTru = @wIdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_DeleteOnlyByIdHDNoiTru @wIdHDNoiTru int
AS
DELETE FROM HDNoiTru WHERE IdHDNoiTru = @wIdHDNoiTru
GO

CREATE PROCEDURE Sproc_HDNoiTru_DeleteListByIdPhong @wIdPhong int
AS
DELETE FROM HDNoiTru WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_HDNoiTru_DeleteListByIdBGHD @wIdBGHD int
AS
DELETE FROM HDNoiTru WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_HDNoiTru_DeleteListByIdCBQL @wIdCBQL int
AS
DELETE FROM HDNoiTru WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_HDNoiTru_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDNoiTru) AS RowNum, HDNoiTru.* FROM HDNoiTru) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDNoiTru_PagesListByIdPhong @wIdPhong int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDNoiTru) AS RowNum, HDNoiTru.* FROM HDNoiTru WHERE IdPhong = @wIdPhong) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDNoiTru_PagesListByIdBGHD @wIdBGHD int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDNoiTru) AS RowNum, HDNoiTru.* FROM HDNoiTru WHERE IdBGHD = @wIdBGHD) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDNoiTru_PagesListByIdCBQL @wIdCBQL int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDNoiTru) AS RowNum, HDNoiTru.* FROM HDNoiTru WHERE IdCBQL = @wIdCBQL) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- HDSINHHOAT

CREATE PROCEDURE Sproc_HDSINHHOAT_SelectAll
AS
SELECT * FROM HDSINHHOAT ORDER BY IdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_SelectOnlyByIdHDSH @wIdHDSH int
AS
SELECT * FROM HDSINHHOAT WHERE IdHDSH = @wIdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_SelectListByIdCBQL @wIdCBQL int
AS
SELECT * FROM HDSINHHOAT WHERE IdCBQL = @wIdCBQL ORDER BY IdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_SelectListByIdPhong @wIdPhong int
AS
SELECT * FROM HDSINHHOAT WHERE IdPhong = @wIdPhong ORDER BY IdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_SelectListByIdBGHD @wIdBGHD int
AS
SELECT * FROM HDSINHHOAT WHERE IdBGHD = @wIdBGHD ORDER BY IdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_Insert
    @MaHDSH nvarchar(50), @IdCBQL int, @IdPhong int, @ChiSoTruoc int, @ChiSoSau int, @HieuChiSo int,
    @ThanhTien float, @NgayLapBieu datetime, @NgayThu datetime, @TgKetThuc datetime, @TgBatDau datetime,
    @GhiChu nvarchar(500), @IsDelete bit, @IdBGHD int, @DonViTinh nvarchar(50)
AS
INSERT INTO HDSINHHOAT (MaHDSH, IdCBQL, IdPhong, ChiSoTruoc, ChiSoSau, HieuChiSo, ThanhTien, NgayLapBieu, NgayThu, TgKetThuc, TgBatDau,
    GhiChu, IsDelete, IdBGHD, DonViTinh)
VALUES (@MaHDSH, @IdCBQL, @IdPhong, @ChiSoTruoc, @ChiSoSau, @HieuChiSo, @ThanhTien, @NgayLapBieu, @NgayThu, @TgKetThuc,
    @TgBatDau, @GhiChu, @IsDelete, @IdBGHD, @DonViTinh)
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_UpdateOnlyByIdHDSH
    @MaHDSH nvarchar(50), @IdCBQL int, @IdPhong int, @ChiSoTruoc int, @ChiSoSau int, @HieuChiSo int,
    @ThanhTien float, @NgayLapBieu datetime, @NgayThu datetime, @TgKetThuc datetime, @TgBatDau datetime,
    @GhiChu nvarchar(500), @IsDelete bit, @IdBGHD int, @DonViTinh nvarchar(50), @wIdHDSH int
AS
UPDATE HDSINHHOAT SET MaHDSH = @MaHDSH, IdCBQL = @IdCBQL, IdPhong = @IdPhong, ChiSoTruoc = @ChiSoTruoc, ChiSoSau = @ChiSoSau,
    HieuChiSo = @HieuChiSo, ThanhTien = @ThanhTien, NgayLapBieu = @NgayLapBieu, NgayThu = @NgayThu,
    TgKetThuc = @TgKetThuc, TgBatDau = @TgBatDau, GhiChu = @GhiChu, IsDelete = @IsDelete, IdBGHD = @IdBGHD,
    DonViTinh = @DonViTinh
WHERE IdHDSH = @wIdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_DeleteOnlyByIdHDSH @wIdHDSH int
AS
DELETE FROM HDSINHHOAT WHERE IdHDSH = @wIdHDSH
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_DeleteListByIdCBQL @wIdCBQL int
AS
DELETE FROM HDSINHHOAT WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_DeleteListByIdPhong @wIdPhong int
AS
DELETE FROM HDSINHHOAT WHERE IdPhong = @wIdPhong
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_DeleteListByIdBGHD @wIdBGHD int
AS
DELETE FROM HDSINHHOAT WHERE IdBGHD = @wIdBGHD
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDSH) AS RowNum, HDSINHHOAT.* FROM HDSINHHOAT) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_PagesListByIdCBQL @wIdCBQL int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDSH) AS RowNum, HDSINHHOAT.* FROM HDSINHHOAT WHERE IdCBQL = @wIdCBQL) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_PagesListByIdPhong @wIdPhong int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDSH) AS RowNum, HDSINHHOAT.* FROM HDSINHHOAT WHERE IdPhong = @wIdPhong) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_HDSINHHOAT_PagesListByIdBGHD @wIdBGHD int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdHDSH) AS RowNum, HDSINHHOAT.* FROM HDSINHHOAT WHERE IdBGHD = @wIdBGHD) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- KYLUAT

CREATE PROCEDURE Sproc_KYLUAT_SelectAll
AS
SELECT * FROM KYLUAT ORDER BY IdKyLuat
GO

CREATE PROCEDURE Sproc_KYLUAT_SelectOnlyByIdKyLuat @wIdKyLuat int
AS
SELECT * FROM KYLUAT WHERE IdKyLuat = @wIdKyLuat
GO

CREATE PROCEDURE Sproc_KYLUAT_Insert
    @IdKyLuat int, @SoDiem int, @NoiDung nvarchar(500), @LoaiKyLuat int, @IdPhanQuyen int, @IsDelete bit,
    @TenKyLuat nvarchar(100)
AS
INSERT INTO KYLUAT (IdKyLuat, SoDiem, NoiDung, LoaiKyLuat, IdPhanQuyen, IsDelete, TenKyLuat)
VALUES (@IdKyLuat, @SoDiem, @NoiDung, @LoaiKyLuat, @IdPhanQuyen, @IsDelete, @TenKyLuat)
GO

CREATE PROCEDURE Sproc_KYLUAT_UpdateOnlyByIdKyLuat
    @IdKyLuat int, @SoDiem int, @NoiDung nvarchar(500), @LoaiKyLuat int, @IdPhanQuyen int, @IsDelete bit,
    @TenKyLuat nvarchar(100), @wIdKyLuat int
AS
UPDATE KYLUAT SET IdKyLuat = @IdKyLuat, SoDiem = @SoDiem, NoiDung = @NoiDung, LoaiKyLuat = @LoaiKyLuat,
    IdPhanQuyen = @IdPhanQuyen, IsDelete = @IsDelete, TenKyLuat = @TenKyLuat
WHERE IdKyLuat = @wIdKyLuat
GO

CREATE PROCEDURE Sproc_KYLUAT_DeleteOnlyByIdKyLuat @wIdKyLuat int
AS
DELETE FROM KYLUAT WHERE IdKyLuat = @wIdKyLuat
GO

CREATE PROCEDURE Sproc_KYLUAT_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuat) AS RowNum, KYLUAT.* FROM KYLUAT) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- KYLUATSV

CREATE PROCEDURE Sproc_KYLUATSV_SelectAll
AS
SELECT * FROM KYLUATSV ORDER BY IdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_SelectOnlyByIdKyLuatSV @wIdKyLuatSV int
AS
SELECT * FROM KYLUATSV WHERE IdKyLuatSV = @wIdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_SelectListByIdSV @wIdSV int
AS
SELECT * FROM KYLUATSV WHERE IdSV = @wIdSV ORDER BY IdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_SelectListByIdKyLuat @wIdKyLuat int
AS
SELECT * FROM KYLUATSV WHERE IdKyLuat = @wIdKyLuat ORDER BY IdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_SelectListByIdTrangThai @wIdTrangThai int
AS
SELECT * FROM KYLUATSV WHERE IdTrangThai = @wIdTrangThai ORDER BY IdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_SelectListByIdCBQL @wIdCBQL int
AS
SELECT * FROM KYLUATSV WHERE IdCBQL = @wIdCBQL ORDER BY IdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_Insert
    @IdKyLuatSV int, @IdSV int, @IdKyLuat int, @NgayViPham datetime, @NoiDung nvarchar(500), @IdXuLy int,
    @NgayXuLy datetime, @IsDelete bit, @IdTrangThai int, @IdCBQL int
AS
INSERT INTO KYLUATSV (IdKyLuatSV, IdSV, IdKyLuat, NgayViPham, NoiDung, IdXuLy, NgayXuLy, IsDelete, IdTrangThai, IdCBQL)
VALUES (@IdKyLuatSV, @IdSV, @IdKyLuat, @NgayViPham, @NoiDung, @IdXuLy, @NgayXuLy, @IsDelete, @IdTrangThai, @IdCBQL)
GO

CREATE PROCEDURE Sproc_KYLUATSV_UpdateOnlyByIdKyLuatSV
    @IdKyLuatSV int, @IdSV int, @IdKyLuat int, @NgayViPham datetime, @NoiDung nvarchar(500), @IdXuLy int,
    @NgayXuLy datetime, @IsDelete bit, @IdTrangThai int, @IdCBQL int, @wIdKyLuatSV int
AS
UPDATE KYLUATSV SET IdKyLuatSV = @IdKyLuatSV, IdSV = @IdSV, IdKyLuat = @IdKyLuat, NgayViPham = @NgayViPham, NoiDung = @NoiDung,
    IdXuLy = @IdXuLy, NgayXuLy = @NgayXuLy, IsDelete = @IsDelete, IdTrangThai = @IdTrangThai, IdCBQL = @IdCBQL
WHERE IdKyLuatSV = @wIdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_DeleteOnlyByIdKyLuatSV @wIdKyLuatSV int
AS
DELETE FROM KYLUATSV WHERE IdKyLuatSV = @wIdKyLuatSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_DeleteListByIdSV @wIdSV int
AS
DELETE FROM KYLUATSV WHERE IdSV = @wIdSV
GO

CREATE PROCEDURE Sproc_KYLUATSV_DeleteListByIdKyLuat @wIdKyLuat int
AS
DELETE FROM KYLUATSV WHERE IdKyLuat = @wIdKyLuat
GO

CREATE PROCEDURE Sproc_KYLUATSV_DeleteListByIdTrangThai @wIdTrangThai int
AS
DELETE FROM KYLUATSV WHERE IdTrangThai = @wIdTrangThai
GO

CREATE PROCEDURE Sproc_KYLUATSV_DeleteListByIdCBQL @wIdCBQL int
AS
DELETE FROM KYLUATSV WHERE IdCBQL = @wIdCBQL
GO

CREATE PROCEDURE Sproc_KYLUATSV_PagesAll @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuatSV) AS RowNum, KYLUATSV.* FROM KYLUATSV) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_KYLUATSV_PagesListByIdSV @wIdSV int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuatSV) AS RowNum, KYLUATSV.* FROM KYLUATSV WHERE IdSV = @wIdSV) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_KYLUATSV_PagesListByIdKyLuat @wIdKyLuat int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuatSV) AS RowNum, KYLUATSV.* FROM KYLUATSV WHERE IdKyLuat = @wIdKyLuat) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_KYLUATSV_PagesListByIdTrangThai @wIdTrangThai int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuatSV) AS RowNum, KYLUATSV.* FROM KYLUATSV WHERE IdTrangThai = @wIdTrangThai) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

CREATE PROCEDURE Sproc_KYLUATSV_PagesListByIdCBQL @wIdCBQL int, @currentPage int, @size int
AS
SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY IdKyLuatSV) AS RowNum, KYLUATSV.* FROM KYLUATSV WHERE IdCBQL = @wIdCBQL) AS t
WHERE t.RowNum BETWEEN (@currentPage - 1) * @size + 1 AND @currentPage * @size
GO

-- ===== Seed rows =====

INSERT INTO TrangThai (IdTrangThai, TenTrangThai, LoaiTrangThai) VALUES
    (1, 'Đã vào', 1),
    (2, 'Không nội trú', 1),
    (3, 'Chờ vào', 2)
GO
INSERT INTO BieuGiaHoaDon (TenBG, SoTen, TgBatDauThucHien, TgKetThucThucHien, TenLoaiBieuGia, DonVi, IsDelete) VALUES
    ('Phòng 4 người', 400000, '2015-01-01T00:00:00', '2030-12-31T00:00:00', 1, 'VNĐ/tháng', 0),
    ('Phòng 8 người', 250000, '2015-01-01T00:00:00', '2030-12-31T00:00:00', 1, 'VNĐ/tháng', 0)
GO
INSERT INTO CanBo (MaDaiDien, NgaySinh, HoTenCBQL, SDT, Email, IdChucVu, TenDangNhap, MatKhau, IdPhanQuyen, IsDelete, DiaChi, Image) VALUES
    ('CB001', '1980-05-12T00:00:00', 'Nguyễn Văn An', '0912345678', 'an.nv@ktx.edu.vn', 1, 'annv', '123456', 1, 0, 'Hà Nội', ''),
    ('CB002', '1985-09-20T00:00:00', 'Trần Thị Bình', '0987654321', 'binh.tt@ktx.edu.vn', 1, 'binhtt', '123456', 1, 0, 'Hà Nội', '')
GO
INSERT INTO Khoa (IdKhoa, TenKhoa) VALUES (1, 'Công nghệ thông tin')
GO
INSERT INTO Lop (TenLop, IdKhoa) VALUES ('CNTT K1', 1)
GO
INSERT INTO Tinh (TenTinh) VALUES ('Hà Nội')
GO
INSERT INTO SINHVIEN (MaSV, NgaySinh, HoTen, CMND, Email, ThanNhan, SDTGiaDinh, SDT, GioiTinh, Tinh, QueQuanChiTiet, QuocTich, DanToc, TonGiao, MatKhau, IdTrangThai, IsDelete, GhiChu, IdLop, IdPhong) VALUES
    ('SV001', '2000-03-15T00:00:00', 'Lê Văn Cường', '012345678901', 'sv001@ktx.edu.vn', 'Lê Văn Dũng', '0241234567', '0901000001', 1, 1, 'Cầu Giấy, Hà Nội', 1, 1, 0, '123456', 2, 0, '', 1, 0),
    ('SV002', '2000-07-02T00:00:00', 'Phạm Thị Dung', '012345678902', 'sv002@ktx.edu.vn', 'Phạm Văn Hải', '0241234568', '0901000002', 0, 1, 'Đống Đa, Hà Nội', 1, 1, 0, '123456', 2, 0, '', 1, 0),
    ('SV003', '2001-11-25T00:00:00', 'Hoàng Văn Minh', '012345678903', 'sv003@ktx.edu.vn', 'Hoàng Thị Lan', '0241234569', '0901000003', 1, 1, 'Hoàn Kiếm, Hà Nội', 1, 1, 0, '123456', 2, 0, '', 1, 0)
GO
