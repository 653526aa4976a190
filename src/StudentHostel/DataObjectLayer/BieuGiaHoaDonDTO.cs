using System;

namespace StudentHostel.DataObjectLayer
{
    /// <summary>
    /// Plain data carrier with no validation. Each property only reads and writes its backing
    /// field.
    /// </summary>
    public class BieuGiaHoaDonDTO
    {
        private int _IdBGHD;
        private string _TenBG;
        private double _SoTen;
        private DateTime _TgBatDauThucHien;
        private DateTime _TgKetThucThucHien;
        private int _TenLoaiBieuGia;
        private string _DonVi;
        private bool _IsDelete;

        /// <summary>
        /// Leaves both strings null, SoTen at 0, TenLoaiBieuGia at 0, IsDelete false and both
        /// DateTime fields at DateTime.MinValue.
        /// </summary>
        public BieuGiaHoaDonDTO()
        { }


        /// <summary>
        /// Arguments are copied without checks, and nothing requires TgKetThucThucHien to fall
        /// after TgBatDauThucHien. The two DateTime parameters sit side by side, so swapping them
        /// at a call site still compiles and stores a reversed range.
        /// </summary>
        public BieuGiaHoaDonDTO(Int32 IdBGHD,string TenBG,double SoTen,DateTime TgBatDauThucHien,DateTime TgKetThucThucHien,Int32 TenLoaiBieuGia,string DonVi,bool IsDelete)
        {
            this._IdBGHD = IdBGHD;
            this._TenBG = TenBG;
            this._SoTen = SoTen;
            this._TgBatDauThucHien = TgBatDauThucHien;
            this._TgKetThucThucHien = TgKetThucThucHien;
            this._TenLoaiBieuGia = TenLoaiBieuGia;
            this._DonVi = DonVi;
            this._IsDelete = IsDelete;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the IdBGHD.
        /// </summary>
        /// <value>The IdBGHD.</value>
        public int IdBGHD
        {
            get
            {
                return _IdBGHD;
            }
            set
            {
                _IdBGHD = value;
            }
        }

        /// <summary>
        /// Gets or sets the TenBG.
        /// </summary>
        /// <value>The TenBG.</value>
        public string TenBG
        {
            get
            {
                return _TenBG;
            }
            set
            {
                _TenBG = value;
            }
        }

        /// <summary>
        /// Gets or sets the SoTen.
        /// </summary>
        /// <value>The SoTen.</value>
        public double SoTen
        {
            get
            {
                return _SoTen;
            }
            set
            {
                _SoTen = value;
            }
        }

        /// <summary>
        /// Gets or sets the TgBatDauThucHien.
        /// </summary>
        /// <value>The TgBatDauThucHien.</value>
        public DateTime TgBatDauThucHien
        {
            get
            {
                return _TgBatDauThucHien;
            }
            set
            {
                _TgBatDauThucHien = value;
            }
        }

        /// <summary>
        /// Gets or sets the TgKetThucThucHien.
        /// </summary>
        /// <value>The TgKetThucThucHien.</value>
        public DateTime TgKetThucThucHien
        {
            get
            {
                return _TgKetThucThucHien;
            }
            set
            {
                _TgKetThucThucHien = value;
            }
        }

        /// <summary>
        /// Gets or sets the TenLoaiBieuGia.
        /// </summary>
        /// <value>The TenLoaiBieuGia.</value>
        public int TenLoaiBieuGia
        {
            get
            {
                return _TenLoaiBieuGia;
            }
            set
            {
                _TenLoaiBieuGia = value;
            }
        }

        /// <summary>
        /// Gets or sets the DonVi.
        /// </summary>
        /// <value>The DonVi.</value>
        public string DonVi
        {
            get
            {
                return _DonVi;
            }
            set
            {
                _DonVi = value;
            }
        }

        /// <summary>
        /// Gets or sets the IsDelete.
        /// </summary>
        /// <value>The IsDelete.</value>
        public bool IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                _IsDelete = value;
            }
        }

        #endregion
    }
}
