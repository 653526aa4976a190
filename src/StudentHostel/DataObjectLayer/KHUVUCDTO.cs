/*
 * Plain data holder with one private backing field per public read/write property. It is filled
 * after the empty constructor or through the seven-argument constructor, which copies each
 * argument into the field of the same name. The counts are stored as given, and none is calculated
 * from the others.
 */
namespace StudentHostel.DataObjectLayer
{
    public class KHUVUCDTO
    {
        private int _IdKhuVuc;

        public int IdKhuVuc
        {
            get { return _IdKhuVuc; }
            set { _IdKhuVuc = value; }
        }
        private bool _IsDelete;

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private string _TenKhuVuc;

        public string TenKhuVuc
        {
            get { return _TenKhuVuc; }
            set { _TenKhuVuc = value; }
        }
        private int _TongSoPhong;

        public int TongSoPhong
        {
            get { return _TongSoPhong; }
            set { _TongSoPhong = value; }
        }
        private int _SoSVNoiTru;

        public int SoSVNoiTru
        {
            get { return _SoSVNoiTru; }
            set { _SoSVNoiTru = value; }
        }
        /// <summary>
        /// IdCBQL is typed string here, unlike the int IdCBQL in the other holders, so values must
        /// be converted when moving between them.
        /// </summary>
        private string _IdCBQL;

        public string IdCBQL
        {
            get { return _IdCBQL; }
            set { _IdCBQL = value; }
        }
        /// <summary>
        /// SoChoTrong is not derived from TongSoPhong or SoSVNoiTru; it stays 0 unless assigned.
        /// </summary>
        private int _SoChoTrong;

        public int SoChoTrong
        {
            get { return _SoChoTrong; }
            set { _SoChoTrong = value; }
        }

        public KHUVUCDTO()
        {
        }
        /// <summary>
        /// IsDelete is the second argument here, not the last as in most other holders.
        /// </summary>
        public KHUVUCDTO(int IdKhuVuc, bool IsDelete, string TenKhuVuc, int TongSoPhong, int SoSVNoiTru, string IdCBQL, int SoChoTrong)
        {
            _IdKhuVuc = IdKhuVuc;
            _IsDelete = IsDelete;
            _TenKhuVuc = TenKhuVuc;
            _TongSoPhong = TongSoPhong;
            _SoSVNoiTru = SoSVNoiTru;
            _IdCBQL = IdCBQL;
            _SoChoTrong = SoChoTrong;
        }
    }
}
