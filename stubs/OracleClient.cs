// Stand-in for Oracle's ODP.NET client: the SQL goes to SQLite through Microsoft.Data.Sqlite.
// OracleConnection adds Oracle's NVL on each open; command and reader are SQLite's own.
global using OracleCommand = Microsoft.Data.Sqlite.SqliteCommand;
global using OracleDataReader = Microsoft.Data.Sqlite.SqliteDataReader;
using Microsoft.Data.Sqlite;

namespace Oracle.DataAccess.Client
{
    public class OracleConnection : SqliteConnection
    {
        public OracleConnection(string connectionString) : base(connectionString) { }

        public override void Open()
        {
            base.Open();
            CreateFunction("NVL", (object value, object ifNull) => value ?? ifNull);
        }
    }
}
