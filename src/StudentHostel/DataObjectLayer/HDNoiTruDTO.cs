/*
 * Plain data holder with one private backing field per public read/write property and no
 * validation or computed values. Callers either assign properties after the empty constructor or
 * pass all fifteen values to the full constructor, which copies each into the field of the same
 * name. Counts, amounts and dates are stored exactly as given, with no cross-checks between them.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class HDNoiTruDTO
    {
        private int _IdHDNoiTru;

        public int IdHDNoiTru
        {
            get { return _IdHDNoiTru; }
            set { _IdHDNoiTru = value; }
        }
        private string _MaHDNoiTru;

        public string MaHDNoiTru
        {
            get { return _MaHDNoiTru; }
            set { _MaHDNoiTru = value; }
        }
        private int _IdPhong;

        public int IdPhong
        {
            get { return _IdPhong; }
            set { _IdPhong = value; }
        }
        /// <summary>
        /// Nothing relates SoLuongThucTe to SoLuongToiDa; a count of 6 against a maximum of 4 is
        /// stored as given.
        /// </summary>
        private int _SoLuongThucTe;

        public int SoLuongThucTe
        {
            get { return _SoLuongThucTe; }
            set { _SoLuongThucTe = value; }
        }
        private int _SoLuongToiDa;

        public int SoLuongToiDa
        {
            get { return _SoLuongToiDa; }
            set { _SoLuongToiDa = value; }
        }
        /// <summary>
        /// ThanhTien is never derived from the counts or dates; it holds whatever the caller
        /// assigned, and 0 when unset.
        /// </summary>
        private double _ThanhTien;

        public double ThanhTien
        {
            get { return _ThanhTien; }
            set { _ThanhTien = value; }
        }
        private DateTime _NgayLapBieu;

        public DateTime NgayLapBieu
        {
            get { return _NgayLapBieu; }
            set { _NgayLapBieu = value; }
        }
        private DateTime _NgayThu;

        public DateTime NgayThu
        {
            get { return _NgayThu; }
            set { _NgayThu = value; }
        }
        /// <summary>
        /// TgKetThuc is declared before TgBatDau, and the constructor also takes the end time
        /// before the start time.
        /// </summary>
        private DateTime _TgKetThuc;

        public DateTime TgKetThuc
        {
            get { return _TgKetThuc; }
            set { _TgKetThuc = value; }
        }
        private DateTime _TgBatDau;

        public DateTime TgBatDau
        {
            get { return _TgBatDau; }
            set { _TgBatDau = value; }
        }
        private string _GhiChu;

        public string GhiChu
        {
            get { return _GhiChu; }
            set { _GhiChu = value; }
        }
        private bool _IsDelete;

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private int _IdBGHD;

        public int IdBGHD
        {
            get { return _IdBGHD; }
            set { _IdBGHD = value; }
        }
        private int _IdCBQL;

        public int IdCBQL
        {
            get { return _IdCBQL; }
            set { _IdCBQL = value; }
        }
        private string _DonVi;

        public string DonVi
        {
            get { return _DonVi; }
            set { _DonVi = value; }
        }

        /// <summary>
        /// Leaves ints at 0, ThanhTien at 0.0, strings null, IsDelete false and all four dates at
        /// DateTime.MinValue.
        /// </summary>
        public HDNoiTruDTO()
        {
        }
        /// <summary>
        /// Four DateTime arguments sit side by side (NgayLapBieu, NgayThu, TgKetThuc, TgBatDau), so
        /// a misordered call compiles and silently swaps dates.
        /// </summary>
        public HDNoiTruDTO(int IdHDNoiTru, string MaHDNoiTru, int IdPhong, int SoLuongThucTe, int SoLuongToiDa, double ThanhTien,
                            DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau, string GhiChu, bool IsDelete,
                            int IdBGHD, int IdCBQL, string DonVi)
        {
            _IdHDNoiTru = IdHDNoiTru;
            _MaHDNoiTru = MaHDNoiTru;
            _IdPhong = IdPhong;
            _SoLuongThucTe = SoLuongThucTe;
            _SoLuongToiDa = SoLuongToiDa;
            _ThanhTien = ThanhTien;
            _NgayLapBieu = NgayLapBieu;
            _NgayThu = NgayThu;
            _TgKetThuc = TgKetThuc;
            _TgBatDau = TgBatDau;
            _GhiChu = GhiChu;
            _IsDelete = IsDelete;
            _IdBGHD = IdBGHD;
            _IdCBQL = IdCBQL;
            _DonVi = DonVi;
        }
    }
}
