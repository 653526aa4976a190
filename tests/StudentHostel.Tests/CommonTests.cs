/*
 * Unit tests of the static Common helpers on small in-memory DataTables: the added choose row at
 * the top of a lookup table, sorting by an order expression, and the two checks a combobox value
 * or a text must pass before it counts as filled in.
 */
using System.Data;
using studenthostel.per.forever.project.studenthostel.Commom;
using Xunit;

namespace StudentHostel.Tests
{
    public class CommonTests
    {
        [Fact]
        public void DataTableAddRowChoose_AddsChooseRowFirst()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("IdCBQL", typeof(int));
            dt.Columns.Add("HoTenCBQL", typeof(string));
            dt.Rows.Add(2, "Trần Thị Bình");
            dt.Rows.Add(1, "Nguyễn Văn An");

            // The rows go in out of order (2, then 1), so the result shows both the new choose row
            // with id 0 on top and the sort on the rest: 0, 1, 2.
            DataTable result = Common.DataTableAddRowChoose("IdCBQL", "HoTenCBQL", "IdCBQL ASC", dt);

            Assert.Equal(3, result.Rows.Count);
            Assert.Equal(0, result.Rows[0]["IdCBQL"]);
            Assert.Equal("-- Xin lựa chọn --", result.Rows[0]["HoTenCBQL"]);
            Assert.Equal(1, result.Rows[1]["IdCBQL"]);
        }

        [Fact]
        public void SortDataTable_SortsByOrder()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TenPhong", typeof(string));
            dt.Rows.Add("P2");
            dt.Rows.Add("P1");

            Assert.Equal("P1", Common.SortDataTable("TenPhong ASC", dt).Rows[0]["TenPhong"]);
        }

        /// <summary>
        /// Id 0 and the choose text count as no choice, just as null and empty do.
        /// </summary>
        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("0", false)]
        [InlineData("-- Xin lựa chọn --", false)]
        [InlineData("3", true)]
        public void IsChooseCombobox_RefusesTheChooseRow(string value, bool expected)
        {
            Assert.Equal(expected, Common.IsChooseCombobox(value));
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("P101", true)]
        public void IsNotNull_RefusesEmpty(string value, bool expected)
        {
            Assert.Equal(expected, Common.IsNotNull(value));
        }
    }
}
