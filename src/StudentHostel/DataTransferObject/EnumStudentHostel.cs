namespace StudentHostel.DataTransferObject
{
    public class EnumStudentHostel
    {
        // TenLoaiBieuGia of the tariffs (BieuGiaHoaDon)
        public enum LOAIBIEUGIA
        {
            LOAIPHONG = 1
        }
        // IdTrangThai of the rooms (TrangThai)
        public enum TINHTRANGPHONG
        {
            CHOVAO = 3
        }
        // IdTrangThai of the students (TrangThai)
        public enum TINHTRANGSV
        {
            DAVAO = 1,
            KHONG = 2
        }
    }
}
