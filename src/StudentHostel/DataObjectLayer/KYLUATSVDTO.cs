/*
 * Plain data holder with one private backing field per public read/write property and no logic.
 * Callers assign properties after the empty constructor or pass ten values to the full
 * constructor, which copies each into the field of the same name. The two dates and the id fields
 * are stored as given, with no ordering or consistency checks.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class KYLUATSVDTO
    {
        private int _IdKyLuatSV;

        public int IdKyLuatSV
        {
            get { return _IdKyLuatSV; }
            set { _IdKyLuatSV = value; }
        }
        private int _IdSV;

        public int IdSV
        {
            get { return _IdSV; }
            set { _IdSV = value; }
        }
        private int _IdKyLuat;

        public int IdKyLuat
        {
            get { return _IdKyLuat; }
            set { _IdKyLuat = value; }
        }
        /// <summary>
        /// NgayViPham and NgayXuLy are independent; a NgayXuLy earlier than NgayViPham is accepted.
        /// </summary>
        private DateTime _NgayViPham;

        public DateTime NgayViPham
        {
            get { return _NgayViPham; }
            set { _NgayViPham = value; }
        }
        private string _NoiDung;

        public string NoiDung
        {
            get { return _NoiDung; }
            set { _NoiDung = value; }
        }
        private int _IdXuLy;

        public int IdXuLy
        {
            get { return _IdXuLy; }
            set { _IdXuLy = value; }
        }
        /// <summary>
        /// An unassigned NgayXuLy reads as DateTime.MinValue, since DateTime cannot be null.
        /// </summary>
        private DateTime _NgayXuLy;

        public DateTime NgayXuLy
        {
            get { return _NgayXuLy; }
            set { _NgayXuLy = value; }
        }
        private bool _IsDelete;

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private int _IdTrangThai;

        public int IdTrangThai
        {
            get { return _IdTrangThai; }
            set { _IdTrangThai = value; }
        }
        private int _IdCBQL;

        public int IdCBQL
        {
            get { return _IdCBQL; }
            set { _IdCBQL = value; }
        }

        /// <summary>
        /// Leaves every int at 0, NoiDung null, IsDelete false and both dates at DateTime.MinValue.
        /// </summary>
        public KYLUATSVDTO()
        {

        }
        /// <summary>
        /// Apart from NoiDung and IsDelete, all arguments are ints or DateTimes in a fixed order,
        /// so transposing two ids compiles unnoticed.
        /// </summary>
        public KYLUATSVDTO(int IdKyLuatSV, int IdSV, int IdKyLuat, DateTime NgayViPham, string NoiDung, int IdXuLy,
                            DateTime NgayXuLy, bool IsDelete, int IdTrangThai, int IdCBQL)
        {
            _IdKyLuatSV = IdKyLuatSV;
            _IdSV = IdSV;
            _IdKyLuat = IdKyLuat;
            _NgayViPham = NgayViPham;
            _NoiDung = NoiDung;
            _IdXuLy = IdXuLy;
            _NgayXuLy = NgayXuLy;
            _IsDelete = IsDelete;
            _IdTrangThai = IdTrangThai;
            _IdCBQL = IdCBQL;
        }
    }
}
