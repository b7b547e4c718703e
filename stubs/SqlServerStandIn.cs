// Stand-in for the SQL Server database of TributosDbContext: no SQL Server runs on these machines,
// so the example and the tests hand the context an in-memory SQLite database instead, with the
// SQL Server function newid() that the model's defaults call registered on its connection.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.Common;

public static class SqlServerStandIn
{
    public static DbContextOptions<TributosDbContext> Options()
    {
        var connection = new SqliteConnection("DataSource=:memory:");
        connection.Open();
        connection.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        return new DbContextOptionsBuilder<TributosDbContext>().UseSqlite(connection).Options;
    }
}
