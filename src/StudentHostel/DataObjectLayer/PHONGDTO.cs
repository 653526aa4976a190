/*
 * Plain data holder with one private backing field per public read/write property. It is filled
 * after the empty constructor or through the seven-argument constructor, which copies each
 * argument into the field of the same name. No range or consistency checks are made.
 */
namespace StudentHostel.DataObjectLayer
{
    public class PHONGDTO
    {
        private int _IdPhong;

        public int IdPhong
        {
            get { return _IdPhong; }
            set { _IdPhong = value; }
        }
        private string _TenPhong;

        public string TenPhong
        {
            get { return _TenPhong; }
            set { _TenPhong = value; }
        }
        private int _IdKhuVuc;

        public int IdKhuVuc
        {
            get { return _IdKhuVuc; }
            set { _IdKhuVuc = value; }
        }
        /// <summary>
        /// SoLuongToiDa accepts any int, including 0 or a negative value.
        /// </summary>
        private int _SoLuongToiDa;

        public int SoLuongToiDa
        {
            get { return _SoLuongToiDa; }
            set { _SoLuongToiDa = value; }
        }
        private int _IdBGHD;

        public int IdBGHD
        {
            get { return _IdBGHD; }
            set { _IdBGHD = value; }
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

        /// <summary>
        /// Leaves ints at 0, TenPhong null and IsDelete false.
        /// </summary>
        public PHONGDTO()
        {
        }
        /// <summary>
        /// Five of the seven arguments are ints (IdPhong, IdKhuVuc, SoLuongToiDa, IdBGHD,
        /// IdTrangThai), so misordering them compiles but stores values under the wrong properties.
        /// </summary>
        public PHONGDTO(int IdPhong, string TenPhong, int IdKhuVuc, int SoLuongToiDa, int IdBGHD, int IdTrangThai, bool IsDelete)
        {
            _IdPhong = IdPhong;
            _TenPhong = TenPhong;
            _IdKhuVuc = IdKhuVuc;
            _SoLuongToiDa = SoLuongToiDa;
            _IdBGHD = IdBGHD;
            _IdTrangThai = IdTrangThai;
            _IsDelete = IsDelete;
        }
    }
}
