/*
 * Checks that rows written through exeCommand are read back by ReturnData, and that failures on a
 * missing table throw nothing.
 */
using Xunit;

public class OleDbDataAccessTests
{
    [Fact]
    public void StatementsWriteAndQueriesReadBack()
    {
        OleDbDataAccess data = new OleDbDataAccess();
        // Dropping first gives reruns an empty table, even when People is absent.
        data.exeCommand("DROP TABLE People");
        data.exeCommand("CREATE TABLE People (Name TEXT)");
        data.exeCommand("INSERT INTO People VALUES ('Ada')");
        System.Data.DataTable people = data.ReturnData("SELECT Name FROM People");
        Assert.Single(data.ReturnData("SELECT COUNT(*) AS N FROM People").Columns);
        Assert.Equal("Ada", people.Rows[0]["Name"]);
        Assert.Empty(data.ReturnData("SELECT * FROM Missing").Rows);
        data.exeCommand("DELETE FROM Missing");
    }
}
