/*
 * Plain data holder for an id, a name and an int category, set either through properties after the
 * empty constructor or through the three-argument constructor.
 */
namespace StudentHostel.DataObjectLayer
{
    public class TrangThaiDTO
    {
        private int _IdTrangThai;

        public int IdTrangThai
        {
            get { return _IdTrangThai; }
            set { _IdTrangThai = value; }
        }
        private string _TenTrangThai;

        public string TenTrangThai
        {
            get { return _TenTrangThai; }
            set { _TenTrangThai = value; }
        }
        /// <summary>
        /// LoaiTrangThai is an unchecked int, so any value is stored, and an unset one reads as 0.
        /// </summary>
        private int _LoaiTrangThai;

        public int LoaiTrangThai
        {
            get { return _LoaiTrangThai; }
            set { _LoaiTrangThai = value; }
        }

        public TrangThaiDTO()
        {
        }
        /// <summary>
        /// Arguments map by position to IdTrangThai, TenTrangThai, LoaiTrangThai.
        /// </summary>
        public TrangThaiDTO(int IdTrangThai, string TenTrangThai, int LoaiTrangThai)
        {
            _IdTrangThai = IdTrangThai;
            _TenTrangThai = TenTrangThai;
            _LoaiTrangThai = LoaiTrangThai;
        }
    }
}
