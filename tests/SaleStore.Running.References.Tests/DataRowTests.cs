/*
 * Checks that an Approved built from a DataRow takes each column into the property of the same
 * name whatever its letter case, converts values to the property's type, turns DBNull into null,
 * skips columns with no property and leaves properties with no column null.
 */
using System;
using System.Data;
using Xunit;

namespace SuperMap.RealEstate.SaleStore.Running.References.Tests
{
    public class DataRowTests
    {
        [Fact]
        public void DataRowFillsTheModelByColumnNameInAnyCaseConvertingTypes()
        {
            var table = new DataTable();
            table.Columns.Add("approved_id", typeof(long));
            table.Columns.Add("APPROVED_TYPE", typeof(int));
            table.Columns.Add("Approved_Info", typeof(string));
            table.Columns.Add("approved_date", typeof(DateTime));
            table.Columns.Add("approved_mark", typeof(decimal));
            table.Columns.Add("not_a_property", typeof(string));
            DataRow row = table.Rows.Add(7L, 2, "checked", DBNull.Value, 1m, "ignored");

            var approved = new Approved(row);

            Assert.Equal(7, approved.APPROVED_ID);
            Assert.Equal("7", approved.KeyID);
            Assert.Equal((short)2, approved.APPROVED_TYPE);
            Assert.Equal("checked", approved.APPROVED_INFO);
            Assert.Null(approved.APPROVED_DATE);
            // A decimal 1m must come out as the short 1, so the conversion follows the property's
            // type, not the column's.
            Assert.Equal((short)1, approved.APPROVED_MARK);
            Assert.Null(approved.APPROVED_STAFF);
        }
    }
}
