/*
 * Static helpers for combo-box data: they sort a DataTable, add a "-- Xin lựa chọn --" placeholder
 * row, and test strings for a real choice.
 */
using System;
using System.Data;
using log4net;
using log4net.Config;
using System.Net.Mail;
using System.Security.Cryptography;
namespace studenthostel.per.forever.project.studenthostel.Commom
{
    public class Common
    {
        public static DataTable SortDataTable(string order, DataTable dt)
        {
            DataView dv = dt.DefaultView;
            dv.Sort = order;
            // The sort is set on dt.DefaultView, so the caller's table keeps that view sort; the
            // table returned is a new sorted copy.
            dt = dv.ToTable();
            return dt;
        }
        public static DataTable DataTableAddRowChoose(string valueField, string textField, string order, DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dr[textField] = "-- Xin lựa chọn --";
            dr[valueField] = 0;
            // The placeholder row, with value 0, is added to the caller's own table before the
            // sorted copy is made.
            dt.Rows.Add(dr);

            DataView dv = dt.DefaultView;

            dv.Sort = order;
            dt = dv.ToTable();

            return dt;
        }
        public static bool IsChooseCombobox(string p)
        {
            // Rejects null, "", "0" and the placeholder text, which are the values the
            // DataTableAddRowChoose row carries.
            if (p != null && !p.Equals("") && !p.Equals("0") && !p.Equals("-- Xin lựa chọn --"))
                return true;
            return false;
        }
        public static bool IsNotNull(string p)
        {
            if (p != null && !p.Equals(""))
                return true;
            return false;
        }

    }
}
