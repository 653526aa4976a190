/*
 * Forwards Khoa operations to DataObjectLayer.KhoaDAL, a different namespace from the
 * DataAccessLayer used by the other business classes. Each method creates a new DAL object and
 * returns its result unchanged.
 */
using System.Data.SqlClient;
using System.Data;

using com.forever.project.studenthostel.commom;

namespace StudentHostel.BusinessLogicLayer
{
    public class KhoaBLL
    {
     public KhoaBLL()
        {

        }

     public DataTable SelectAll()
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.SelectAll();
     }
     public DataTable SelectOnlyByIdKhoa(int wIdKhoa)
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.SelectOnlyByIdKhoa(wIdKhoa);
     }
     /// <summary>
     /// IdKhoa and wIdKhoa are separate arguments. wIdKhoa selects the row, while IdKhoa is
     /// forwarded among the new values.
     /// </summary>
     public bool UpdateOnlyByIdKhoa(int IdKhoa, string TenKhoa, int wIdKhoa)
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.UpdateOnlyByIdKhoa(IdKhoa, TenKhoa, wIdKhoa);
     }
     public bool DeleteOnlyByIdKhoa(int wIdKhoa)
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.DeleteOnlyByIdKhoa(wIdKhoa);
     }

     /// <summary>
     /// Unlike the other entities' Insert methods, this one receives the key IdKhoa from the
     /// caller.
     /// </summary>
     public bool Insert(int IdKhoa, string TenKhoa)
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.Insert(IdKhoa, TenKhoa);
     }
     /// <summary>
     /// Paging is decided by the DAL.
     /// </summary>
     public DataTable PagesAll(int currentPage, int size)
     {
         DataObjectLayer.KhoaDAL Khoa = new DataObjectLayer.KhoaDAL();
         return Khoa.PagesAll(currentPage, size);
     }
    }
}
