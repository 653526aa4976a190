/*
 * Plain data holder for an id and a name, set either through properties after the empty
 * constructor or through the two-argument constructor.
 */
namespace StudentHostel.DataObjectLayer
{
    public class TinhDTO
    {
        private int _IdTinh;

        public int IdTinh
        {
            get { return _IdTinh; }
            set { _IdTinh = value; }
        }
        private string _TenTinh;

        public string TenTinh
        {
            get { return _TenTinh; }
            set { _TenTinh = value; }
        }

        public TinhDTO()
        {
        }
        public TinhDTO(int IdTinh, string TenTinh)
        {
            _IdTinh = IdTinh;
            _TenTinh = TenTinh;
        }
    }
}
