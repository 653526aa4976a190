/*
 * Plain data holder: each public read/write property wraps one private backing field, with no
 * logic or validation, so whatever is assigned is returned unchanged. It is filled either property
 * by property after the empty constructor or all at once through the thirteen-argument
 * constructor, which copies each argument into the field of the same name.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class CanBoDTO
    {
        private int _IdCBQL;

        public int IdCBQL
        {
            get { return _IdCBQL; }
            set { _IdCBQL = value; }
        }
        private string _MaDaiDien;

        public string MaDaiDien
        {
            get { return _MaDaiDien; }
            set { _MaDaiDien = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unassigned NgaySinh reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _NgaySinh;

        public DateTime NgaySinh
        {
            get { return _NgaySinh; }
            set { _NgaySinh = value; }
        }
        private string _HoTenCBQL;

        public string HoTenCBQL
        {
            get { return _HoTenCBQL; }
            set { _HoTenCBQL = value; }
        }
        private string _SDT;

        public string SDT
        {
            get { return _SDT; }
            set { _SDT = value; }
        }
        private string _Email;

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        private int _IdChucVu;

        public int IdChucVu
        {
            get { return _IdChucVu; }
            set { _IdChucVu = value; }
        }
        private string _TenDangNhap;

        public string TenDangNhap
        {
            get { return _TenDangNhap; }
            set { _TenDangNhap = value; }
        }
        private string _MatKhau;

        public string MatKhau
        {
            get { return _MatKhau; }
            set { _MatKhau = value; }
        }
        private int _IdPhanQuyen;

        public int IdPhanQuyen
        {
            get { return _IdPhanQuyen; }
            set { _IdPhanQuyen = value; }
        }
        /// <summary>
        /// Only a flag; nothing in this class hides or rejects an object whose IsDelete is true.
        /// </summary>
        private bool _IsDelete;

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private string _DiaChi;

        public string DiaChi
        {
            get { return _DiaChi; }
            set { _DiaChi = value; }
        }
        private string _Image;

        public string Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        /// <summary>
        /// Leaves every field at its default: ints 0, IsDelete false, strings null and NgaySinh at
        /// DateTime.MinValue.
        /// </summary>
        public CanBoDTO()
        {
        }
        /// <summary>
        /// Arguments are positional and many neighbours share a type, such as the strings
        /// HoTenCBQL, SDT and Email, so swapping two compiles yet stores values under the wrong
        /// properties.
        /// </summary>
        public CanBoDTO(int IdCBQL, string MaDaiDien, DateTime NgaySinh, string HoTenCBQL, string SDT, string Email,
                        int IdChucVu, string TenDangNhap, string MatKhau, int IdPhanQuyen, bool IsDelete, string DiaChi, string Image)
        {
            _IdCBQL = IdCBQL;
            _MaDaiDien = MaDaiDien;
            _NgaySinh = NgaySinh;
            _HoTenCBQL = HoTenCBQL;
            _SDT = SDT;
            _Email = Email;
            _IdChucVu = IdChucVu;
            _TenDangNhap = TenDangNhap;
            _MatKhau = MatKhau;
            _IdPhanQuyen = IdPhanQuyen;
            _IsDelete = IsDelete;
            _DiaChi = DiaChi;
            _Image = Image;
        }
    }
}
