/*
 * Wraps the SINHVIEN data behind select, paging, insert, update and delete calls filtered by IdSV,
 * MaSV or IdTrangThai, plus one inline parameterised UPDATE. Every method constructs a new
 * SqlServerDataProvider and hands it a procedure name or SQL text with arguments as named
 * DatabaseParamCls entries. Calls share no state and need no set-up order. Reads return a
 * DataTable and writes return ExecuteNonQuery's bool. Insert and UpdateOnlyByIdSV carry the same
 * twenty column values, so their parameter lists have to stay in step with each other and with
 * their procedures.
 */
using System;
using System.Data;
using forever.Gobal.CshapDataProvider;

namespace StudentHostel.DataObjectLayer
{
    public class SINHVIENDAL
    {
        /// <summary>
        /// No fields exist, so this constructor performs no set-up, and instances are
        /// interchangeable.
        /// </summary>
        public SINHVIENDAL()
        {

        }

        /// <summary>
        /// The parameterless GetRecordSet overload is used, so nothing is bound.
        /// </summary>
        public DataTable SelectAll()
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_SelectAll";
            return objData.GetRecordSet(spname, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Takes a status id rather than a student id. Every row the procedure matches for that
        /// status comes back in one DataTable.
        /// </summary>
        public DataTable SelectListByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_SelectListByIdTrangThai";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai) }, CommandType.StoredProcedure);
        }

        public DataTable SelectOnlyByIdSV(int wIdSV)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_SelectOnlyByIdSV";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV) }, CommandType.StoredProcedure);
        }

        /// <summary>
        /// The student code is a string and is bound as given. Null or empty values are not
        /// filtered out before the call.
        /// </summary>
        public DataTable SelectOnlyByMaSV(string wMaSV)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_SelectOnlyByMaSV";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@wMaSV", wMaSV) }, CommandType.StoredProcedure);
        }

        public bool UpdateOnlyByIdSV(string MaSV, DateTime NgaySinh, string HoTen, string CMND, string Email, string ThanNhan, string SDTGiaDinh, string SDT, bool GioiTinh, int Tinh, string QueQuanChiTiet, int QuocTich, int DanToc, int TonGiao, string MatKhau, int IdTrangThai, bool IsDelete, string GhiChu, int IdLop, int wIdSV, int IdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_UpdateOnlyByIdSV";           
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@MaSV", MaSV),
                                            new SqlServerDataProvider.DatabaseParamCls("@NgaySinh", NgaySinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@HoTen", HoTen),
                                            new SqlServerDataProvider.DatabaseParamCls("@CMND", CMND),
                                            new SqlServerDataProvider.DatabaseParamCls("@Email", Email),
                                            new SqlServerDataProvider.DatabaseParamCls("@ThanNhan", ThanNhan),
                                            new SqlServerDataProvider.DatabaseParamCls("@SDTGiaDinh", SDTGiaDinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@SDT", SDT),
                                            new SqlServerDataProvider.DatabaseParamCls("@GioiTinh", GioiTinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@Tinh", Tinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@QueQuanChiTiet", QueQuanChiTiet),
                                            new SqlServerDataProvider.DatabaseParamCls("@QuocTich", QuocTich),
                                            new SqlServerDataProvider.DatabaseParamCls("@DanToc", DanToc),
                                            new SqlServerDataProvider.DatabaseParamCls("@TonGiao", TonGiao),
                                            new SqlServerDataProvider.DatabaseParamCls("@MatKhau", MatKhau),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai", IdTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
                                            new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdLop", IdLop),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong),
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        public bool DeleteOnlyByIdSV(int wIdSV)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_DeleteOnlyByIdSV";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdSV", wIdSV)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// No student id is passed. Which rows, and how many, are deleted depends entirely on the
        /// procedure's handling of the status id, so one call can touch many students.
        /// </summary>
        public bool DeleteListByIdTrangThai(int wIdTrangThai)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_DeleteListByIdTrangThai";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }

        /// <summary>
        /// Takes the same twenty values as UpdateOnlyByIdSV, minus wIdSV. Here IdPhong is last in
        /// both the signature and the array. No student id is sent from here.
        /// </summary>
        public bool Insert(string MaSV, DateTime NgaySinh, string HoTen, string CMND, string Email, string ThanNhan, string SDTGiaDinh, string SDT, bool GioiTinh, int Tinh, string QueQuanChiTiet, int QuocTich, int DanToc, int TonGiao, string MatKhau, int IdTrangThai, bool IsDelete, string GhiChu, int IdLop,int IdPhong)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_Insert";
            return objData.ExecuteNonQuery(spname,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@MaSV", MaSV),
                                            new SqlServerDataProvider.DatabaseParamCls("@NgaySinh", NgaySinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@HoTen", HoTen),
                                            new SqlServerDataProvider.DatabaseParamCls("@CMND", CMND),
                                            new SqlServerDataProvider.DatabaseParamCls("@Email", Email),
                                            new SqlServerDataProvider.DatabaseParamCls("@ThanNhan", ThanNhan),
                                            new SqlServerDataProvider.DatabaseParamCls("@SDTGiaDinh", SDTGiaDinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@SDT", SDT),
                                            new SqlServerDataProvider.DatabaseParamCls("@GioiTinh", GioiTinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@Tinh", Tinh),
                                            new SqlServerDataProvider.DatabaseParamCls("@QueQuanChiTiet", QueQuanChiTiet),
                                            new SqlServerDataProvider.DatabaseParamCls("@QuocTich", QuocTich),
                                            new SqlServerDataProvider.DatabaseParamCls("@DanToc", DanToc),
                                            new SqlServerDataProvider.DatabaseParamCls("@TonGiao", TonGiao),
                                            new SqlServerDataProvider.DatabaseParamCls("@MatKhau", MatKhau),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai", IdTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@IsDelete", IsDelete),
                                            new SqlServerDataProvider.DatabaseParamCls("@GhiChu", GhiChu),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdLop", IdLop),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdPhong", IdPhong)
                                            },
                                            CommandType.StoredProcedure
                                            );
        }
        
        public DataTable PagesAll(int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_PagesAll";
            return objData.GetRecordSet(spname, new SqlServerDataProvider.DatabaseParamCls[] { new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), new SqlServerDataProvider.DatabaseParamCls("@size", size) }, CommandType.StoredProcedure);
        }

        public DataTable PagesListByIdTrangThai(int wIdTrangThai, int currentPage, int size)
        {
            SqlServerDataProvider objData = new SqlServerDataProvider();
            string spname = "Sproc_SINHVIEN_PagesListByIdTrangThai";
            return objData.GetRecordSet(spname, 
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@wIdTrangThai", wIdTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@currentPage", currentPage), 
                                            new SqlServerDataProvider.DatabaseParamCls("@size", size)
                                            },
                                            CommandType.StoredProcedure);
        }

        /// <summary>
        /// Changes only IdTrangThai, IsDelete and IdPhong for one student and leaves the other
        /// columns as they are, whereas UpdateOnlyByIdSV sends every column. isDelete is an int
        /// here, while Insert and UpdateOnlyByIdSV take a bool for the same column, and the int is
        /// bound unchanged. If no row has the given IdSV, the UPDATE affects zero rows and raises
        /// no SQL error. Being internal, this method is reachable only from the same assembly.
        /// </summary>
        internal bool UpdateNoiTru(int idSV, int idTrangThai, int isDelete, int idPhong)
        {
            // The values enter through @-placeholders instead of being concatenated into the text.
            // These four names must match the four DatabaseParamCls entries below, or the
            // statement has an unbound parameter.
            string sql = "UPDATE SINHVIEN SET IdTrangThai = @IdTrangThai,IsDelete = @IsDelete, IdPhong=@IdPhong WHERE IdSV = @IdSV";
            SqlServerDataProvider objData = new SqlServerDataProvider();
            // The same ExecuteNonQuery overload is used as for the procedures. CommandType.Text
            // makes the provider treat sql as a statement rather than a procedure name.
            return objData.ExecuteNonQuery(sql,
                                            new SqlServerDataProvider.DatabaseParamCls[] {
                                            new SqlServerDataProvider.DatabaseParamCls("@IdTrangThai", idTrangThai),
                                            new SqlServerDataProvider.DatabaseParamCls("@IsDelete", isDelete),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdPhong", idPhong),
                                            new SqlServerDataProvider.DatabaseParamCls("@IdSV", idSV)
                                            },
                                            CommandType.Text
                                            );
        }
    }
}
