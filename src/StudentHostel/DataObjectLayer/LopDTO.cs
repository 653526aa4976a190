/*
 * Plain data holder for IdLop, TenLop and IdKhoa, set either through properties after the empty
 * constructor or through the three-argument constructor; no validation is done.
 */
namespace StudentHostel.DataObjectLayer
{
    public class LopDTO
    {
        private int _IdLop;

        public int IdLop
        {
            get { return _IdLop; }
            set { _IdLop = value; }
        }
        private string _TenLop;

        public string TenLop
        {
            get { return _TenLop; }
            set { _TenLop = value; }
        }
        private int _IdKhoa;

        public int IdKhoa
        {
            get { return _IdKhoa; }
            set { _IdKhoa = value; }
        }

        public LopDTO()
        {
        }
        /// <summary>
        /// IdLop and IdKhoa are both ints, so passing them in swapped order compiles unnoticed.
        /// </summary>
        public LopDTO(int IdLop, string TenLop, int IdKhoa)
        {
            _IdLop = IdLop;
            _TenLop = TenLop;
            _IdKhoa = IdKhoa;
        }
    }
}
