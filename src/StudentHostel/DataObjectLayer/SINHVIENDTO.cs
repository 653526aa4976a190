/*
 * Plain data holder with one private backing field per public read/write property and no
 * validation or formatting. Callers either assign properties after the empty constructor or pass
 * all twenty values to the full constructor, which copies each into the field of the same name.
 * Text fields are stored exactly as given, with no trimming or format checks. Several fields are
 * plain ints or a bool rather than text.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class SINHVIENDTO
    {
        private int _IdSV;

        public int IdSV
        {
            get { return _IdSV; }
            set { _IdSV = value; }
        }
        private string _MaSV;

        public string MaSV
        {
            get { return _MaSV; }
            set { _MaSV = value; }
        }
        private DateTime _NgaySinh;

        public DateTime NgaySinh
        {
            get { return _NgaySinh; }
            set { _NgaySinh = value; }
        }
        private string _HoTen;

        public string HoTen
        {
            get { return _HoTen; }
            set { _HoTen = value; }
        }
        /// <summary>
        /// CMND is kept as a string, so leading zeros survive; nothing checks its length or format.
        /// </summary>
        private string _CMND;

        public string CMND
        {
            get { return _CMND; }
            set { _CMND = value; }
        }
        private string _Email;

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        private string _ThanNhan;

        public string ThanNhan
        {
            get { return _ThanNhan; }
            set { _ThanNhan = value; }
        }
        private string _SDTGiaDinh;

        public string SDTGiaDinh
        {
            get { return _SDTGiaDinh; }
            set { _SDTGiaDinh = value; }
        }
        private string _SDT;

        public string SDT
        {
            get { return _SDT; }
            set { _SDT = value; }
        }
        /// <summary>
        /// GioiTinh is a bool with no third state; an unset value reads as false.
        /// </summary>
        private bool _GioiTinh;

        public bool GioiTinh
        {
            get { return _GioiTinh; }
            set { _GioiTinh = value; }
        }
        /// <summary>
        /// Tinh, QuocTich, DanToc and TonGiao are ints, so an unset value reads as 0.
        /// </summary>
        private int _Tinh;

        public int Tinh
        {
            get { return _Tinh; }
            set { _Tinh = value; }
        }
        private string _QueQuanChiTiet;

        public string QueQuanChiTiet
        {
            get { return _QueQuanChiTiet; }
            set { _QueQuanChiTiet = value; }
        }
        private int _QuocTich;

        public int QuocTich
        {
            get { return _QuocTich; }
            set { _QuocTich = value; }
        }
        private int _DanToc;

        public int DanToc
        {
            get { return _DanToc; }
            set { _DanToc = value; }
        }
        private int _TonGiao;

        public int TonGiao
        {
            get { return _TonGiao; }
            set { _TonGiao = value; }
        }
        private string _MatKhau;

        public string MatKhau
        {
            get { return _MatKhau; }
            set { _MatKhau = value; }
        }
        private int _IdTrangThai;

        public int IdTrangThai
        {
            get { return _IdTrangThai; }
            set { _IdTrangThai = value; }
        }
        private bool _IsDelete;

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private string _GhiChu;

        public string GhiChu
        {
            get { return _GhiChu; }
            set { _GhiChu = value; }
        }
        private int _IdLop;

        public int IdLop
        {
            get { return _IdLop; }
            set { _IdLop = value; }
        }

        /// <summary>
        /// Leaves every int at 0, both bools false, strings null and NgaySinh at DateTime.MinValue.
        /// </summary>
        public SINHVIENDTO()
        {
        }
        /// <summary>
        /// The run of string arguments CMND, Email, ThanNhan, SDTGiaDinh, SDT is easy to misorder,
        /// and so are the int run Tinh, QuocTich, DanToc, TonGiao; either mistake compiles and
        /// silently stores values under the wrong properties.
        /// </summary>
        public SINHVIENDTO(int IdSV, string MaSV, DateTime NgaySinh, string HoTen, string CMND, string Email, string ThanNhan, 
                           string SDTGiaDinh, string SDT, bool GioiTinh, int Tinh, string QueQuanChiTiet, int QuocTich, int DanToc, 
                           int TonGiao, string MatKhau, int IdTrangThai, bool IsDelete, string GhiChu, int IdLop)
        {
            _IdSV = IdSV;
            _MaSV = MaSV;
            _NgaySinh = NgaySinh;
            _HoTen = HoTen;
            _CMND = CMND;
            _Email = Email;
            _ThanNhan = ThanNhan;
            _SDTGiaDinh = SDTGiaDinh;
            _SDT = SDT;
            _GioiTinh = GioiTinh;
            _Tinh = Tinh;
            _QueQuanChiTiet = QueQuanChiTiet;
            _QuocTich = QuocTich;
            _DanToc = DanToc;
            _TonGiao = TonGiao;
            _MatKhau = MatKhau;
            _IdTrangThai = IdTrangThai;
            _IsDelete = IsDelete;
            _GhiChu = GhiChu;
            _IdLop = IdLop;
        }
    }
}
