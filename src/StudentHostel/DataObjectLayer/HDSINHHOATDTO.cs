/*
 * Plain data holder with one private backing field per public read/write property and no logic of
 * its own. Callers either assign properties after the empty constructor or pass all sixteen values
 * to the full constructor, which copies each into the field of the same name. The readings, their
 * difference and the amount are independent fields, and nothing keeps them consistent.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class HDSINHHOATDTO
    {
        private int _IdHDSH;

        public int IdHDSH
        {
            get { return _IdHDSH; }
            set { _IdHDSH = value; }
        }
        private string _MaHDSH;

        public string MaHDSH
        {
            get { return _MaHDSH; }
            set { _MaHDSH = value; }
        }
        private int _IdCBQL;

        public int IdCBQL
        {
            get { return _IdCBQL; }
            set { _IdCBQL = value; }
        }
        private int _IdPhong;

        public int IdPhong
        {
            get { return _IdPhong; }
            set { _IdPhong = value; }
        }

        /// <summary>
        /// ChiSoTruoc and ChiSoSau are plain ints with no ordering check, so a ChiSoSau lower than
        /// ChiSoTruoc is accepted.
        /// </summary>
        private int _ChiSoTruoc;

        public int ChiSoTruoc
        {
            get { return _ChiSoTruoc; }
            set { _ChiSoTruoc = value; }
        }
        private int _ChiSoSau;

        public int ChiSoSau
        {
            get { return _ChiSoSau; }
            set { _ChiSoSau = value; }
        }
        /// <summary>
        /// HieuChiSo is not computed: with ChiSoTruoc 120 and ChiSoSau 150 it stays 0 unless the
        /// caller sets it, for example to 30.
        /// </summary>
        private int _HieuChiSo;

        public int HieuChiSo
        {
            get { return _HieuChiSo; }
            set { _HieuChiSo = value; }
        }
        /// <summary>
        /// ThanhTien is likewise stored as assigned, not derived from HieuChiSo.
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
        /// As in the constructor, TgKetThuc comes before TgBatDau.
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
        private string _DonViTinh;

        public string DonViTinh
        {
            get { return _DonViTinh; }
            set { _DonViTinh = value; }
        }

        /// <summary>
        /// Leaves ints 0, ThanhTien 0.0, strings null, IsDelete false and every date at
        /// DateTime.MinValue.
        /// </summary>
        public HDSINHHOATDTO()
        {
        }
        /// <summary>
        /// Five int arguments follow one another (IdCBQL, IdPhong, ChiSoTruoc, ChiSoSau,
        /// HieuChiSo), so a misordered call compiles but stores numbers under the wrong properties.
        /// </summary>
        public HDSINHHOATDTO(int IdHDSH, string MaHDSH, int IdCBQL, int IdPhong, int ChiSoTruoc, int ChiSoSau, int HieuChiSo,
                        double ThanhTien, DateTime NgayLapBieu, DateTime NgayThu, DateTime TgKetThuc, DateTime TgBatDau,
                        string GhiChu, bool IsDelete, int IdBGHD, string DonViTinh)
        {
            _IdHDSH = IdHDSH;
            _MaHDSH = MaHDSH;
            _IdCBQL = IdCBQL;
            _IdPhong = IdPhong;
            _ChiSoTruoc = ChiSoTruoc;
            _ChiSoSau = ChiSoSau;
            _HieuChiSo = HieuChiSo;
            _ThanhTien = ThanhTien;
            _NgayLapBieu = NgayLapBieu;
            _NgayThu = NgayThu;
            _TgKetThuc = TgKetThuc;
            _TgBatDau = TgBatDau;
            _GhiChu = GhiChu;
            _IsDelete = IsDelete;
            _IdBGHD = IdBGHD;
            _DonViTinh = DonViTinh;
        }
    }
}
