/*
 * Tests FncSyohn_Select_F1280MTA on a fresh in-memory database per test, using a helper that runs
 * the setup SQL and binds the instance to that connection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using clsSYOHN配列;
using Oracle.DataAccess.Client;
using Xunit;

public class mclsSyohnTests
{
    static mclsSYOHN配列 FncOpen(string strSQL, params object[] values)
    {
        var con = new OracleConnection("Data Source=:memory:");
        con.Open();
        var dbcmd = con.CreateCommand();
        dbcmd.CommandText = strSQL;
        // Values bind to @p0, @p1 and so on by position, and null is sent as DBNull so the column
        // holds SQL NULL.
        for (int i = 0; i < values.Length; i++) dbcmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        dbcmd.ExecuteNonQuery();
        return new mclsSYOHN配列 { gconOracle = con, gintKAISYA = 1, gintTENPO = 10, gintTNMTNO = 5 };
    }

    [Fact]
    public void Select_returns_the_batch_items_with_nulls_as_0()
    {
        // Only codes 100 and 101 have TANAKAN rows keyed 1, 10, 5. Code 102 uses 6, the SYOHN row
        // with KAISYA 2 is left out, and 101's null BUMON is expected back as 0.
        var cls = FncOpen(File.ReadAllText("schema.sql")
            + "INSERT INTO TANAKAN VALUES (1, 10, 5, 10, @p0), (1, 10, 5, 10, @p1), (1, 10, 6, 10, @p2);"
            + "INSERT INTO SYOHN (KAISYA, TENPO, CD, BUMON) VALUES (1, 10, @p0, @p3), (1, 10, @p1, @p4), (1, 10, @p2, @p3), (2, 10, @p0, @p3);",
            100, 101, 102, 7, null);
        var dtb = new DataTable();
        Assert.True(cls.FncSyohn_Select_F1280MTA(ref dtb));

        var rows = dtb.Select("", "CD");
        Assert.Equal(new long[] { 100, 101 }, rows.Select(r => Convert.ToInt64(r["CD"])));
        Assert.Equal(new long[] { 7, 0 }, rows.Select(r => Convert.ToInt64(r["BUMON"])));
    }

    [Fact]
    public void Select_returns_false_when_the_tables_are_missing()
    {
        var dtb = new DataTable();
        // SELECT 1 creates no tables, so the query fails and false comes back.
        Assert.False(FncOpen("SELECT 1").FncSyohn_Select_F1280MTA(ref dtb));
    }
}
