/*
 * Checks a SQLite round trip through DBHelper and expects ShuaRenQi calls to return -1 instead of
 * throwing.
 */
using System.Data;
using System.IO;
using RRSecretary.Tools;
using Xunit;

namespace RRSecretary.Tools.Tests
{
    public class Tests
    {
        [Fact]
        public void DBHelperWritesAndReadsBack()
        {
            string path = Path.GetTempFileName();
            // Points DBHelper at a temporary file; the setting stays changed for later tests.
            DBHelper.ConnectionString = "Data Source=" + path;
            DBHelper.ExecuteCommand("CREATE TABLE t (v INTEGER)");
            Assert.Equal(2, DBHelper.ExecuteCommand("INSERT INTO t VALUES (7), (8)"));
            DataTable table = DBHelper.GetDataTable("SELECT SUM(v) FROM t");
            // SQLite SUM yields a 64-bit integer, so 7 + 8 is compared as 15L.
            Assert.Equal(15L, table.Rows[0][0]);
            File.Delete(path);
        }

        [Fact]
        public void JobsCatchTheirFailures()
        {
            Assert.Equal(-1, ShuaRenQi.SelectVIPHave("A1", "1"));
            Assert.Equal(-1, ShuaRenQi.SelectVIPUse("A1"));
            ShuaRenQi.UpdateCard("A1");
        }
    }
}
