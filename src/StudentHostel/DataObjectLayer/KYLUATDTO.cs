/*
 * Plain data holder whose seven private fields are declared together, each wrapped by a public
 * read/write property with no validation. It is filled after the empty constructor or through the
 * constructor, which copies each argument into the field of the same name. SoDiem and LoaiKyLuat
 * are plain ints with no range check.
 */
namespace StudentHostel.DataObjectLayer
{
    public class KYLUATDTO
    {
        private int _IdKyLuat;
        private int _SoDiem;
        private string _NoiDung;
        private int _LoaiKyLuat;
        private int _IdPhanQuyen;
        private bool _IsDelete;
        private string _TenKyLuat;

        public int IdKyLuat
        {
            get { return _IdKyLuat; }
            set { _IdKyLuat = value; }
        }

        public int SoDiem
        {
            get { return _SoDiem; }
            set { _SoDiem = value; }
        }

        public string NoiDung
        {
            get { return _NoiDung; }
            set { _NoiDung = value; }
        }

        public int LoaiKyLuat
        {
            get { return _LoaiKyLuat; }
            set { _LoaiKyLuat = value; }
        }

        public int IdPhanQuyen
        {
            get { return _IdPhanQuyen; }
            set { _IdPhanQuyen = value; }
        }

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }

        public string TenKyLuat
        {
            get { return _TenKyLuat; }
            set { _TenKyLuat = value; }
        }

        /// <summary>
        /// Leaves ints at 0, IsDelete false and NoiDung and TenKyLuat null.
        /// </summary>
        public KYLUATDTO()
        {
        }
        /// <summary>
        /// TenKyLuat is the last argument even though NoiDung, the other string, is the third, so
        /// the two are easy to transpose.
        /// </summary>
        public KYLUATDTO(int IdKyLuat, int SoDiem, string NoiDung, int LoaiKyLuat, int IdPhanQuyen, bool IsDelete, string TenKyLuat)
        {
            _IdKyLuat = IdKyLuat;
            _SoDiem = SoDiem;
            _NoiDung = NoiDung;
            _LoaiKyLuat = LoaiKyLuat;
            _IdPhanQuyen = IdPhanQuyen;
            _IsDelete = IsDelete;
            _TenKyLuat = TenKyLuat;
        }
    }
}
