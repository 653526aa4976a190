/*
 * Plain data holder with one private backing field per public read/write property and no logic.
 * Callers assign properties after the empty constructor or pass eight values to the full
 * constructor, which copies each into the field of the same name. The dates and the NoiTru flag
 * are stored independently.
 */
using System;

namespace StudentHostel.DataObjectLayer
{
    public class NhatKyNoiTruDTO
    {
        /// <summary>
        /// MaNhatKy is an int here, although the Ma-prefixed fields in the other holders are
        /// strings.
        /// </summary>
        private int _MaNhatKy;

        public int MaNhatKy
        {
            get { return _MaNhatKy; }
            set { _MaNhatKy = value; }
        }
        private int _IdSV;

        public int IdSV
        {
            get { return _IdSV; }
            set { _IdSV = value; }
        }
        private int _IdPhong;

        public int IdPhong
        {
            get { return _IdPhong; }
            set { _IdPhong = value; }
        }
        private DateTime _NgayVao;

        public DateTime NgayVao
        {
            get { return _NgayVao; }
            set { _NgayVao = value; }
        }
        private string _LyDo;

        public string LyDo
        {
            get { return _LyDo; }
            set { _LyDo = value; }
        }
        /// <summary>
        /// An unset NgayRa reads as DateTime.MinValue; NoiTru is a separate flag that is not
        /// derived from it.
        /// </summary>
        private DateTime _NgayRa;

        public DateTime NgayRa
        {
            get { return _NgayRa; }
            set { _NgayRa = value; }
        }
        private bool _NoiTru;

        public bool NoiTru
        {
            get { return _NoiTru; }
            set { _NoiTru = value; }
        }
        private string _GhiChu;

        public string GhiChu
        {
            get { return _GhiChu; }
            set { _GhiChu = value; }
        }

        /// <summary>
        /// Leaves the ints at 0, NoiTru false, strings null and both dates at DateTime.MinValue.
        /// </summary>
        public NhatKyNoiTruDTO()
        {
        }
        /// <summary>
        /// NgayVao and NgayRa are separated by LyDo, so the two dates are not adjacent arguments.
        /// </summary>
        public NhatKyNoiTruDTO(int MaNhatKy, int IdSV, int IdPhong, DateTime NgayVao, string LyDo, DateTime NgayRa, bool NoiTru, string GhiChu)
        {
            _MaNhatKy = MaNhatKy;
            _IdSV = IdSV;
            _IdPhong = IdPhong;
            _NgayVao = NgayVao;
            _LyDo = LyDo;
            _NgayRa = NgayRa;
            _NoiTru = NoiTru;
            _GhiChu = GhiChu;
        }
    }
}
