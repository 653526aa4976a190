/*
 * Plain data holder for an id and a name, set either through properties after the empty
 * constructor or through the two-argument constructor.
 */
namespace StudentHostel.DataObjectLayer
{
    public class KhoaDTO
    {
        private int _IdKhoa;

        public int IdKhoa
        {
            get { return _IdKhoa; }
            set { _IdKhoa = value; }
        }
        private string _TenKhoa;

        public string TenKhoa
        {
            get { return _TenKhoa; }
            set { _TenKhoa = value; }
        }

        public KhoaDTO()
        {
        }
        public KhoaDTO(int IdKhoa, string TenKhoa)
        {
            _IdKhoa = IdKhoa;
            _TenKhoa = TenKhoa;
        }       
    }
}
