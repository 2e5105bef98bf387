// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing every statement on to PostgreSQL through Npgsql.
using System.Data.Common;
using System.IO;
using Npgsql;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// "Data Source=NAME.sdf;Host=…" opens the PostgreSQL database NAME; the other keys go to Npgsql.
    /// Unqualified table names resolve to the schema dbo, as on SQL Server.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
                NpgsqlConnectionStringBuilder npgsql = new NpgsqlConnectionStringBuilder { SearchPath = "dbo,public" };
                foreach (string key in given.Keys)
                {
                    // Data Source names only the PostgreSQL database, the file name without folder
                    // or extension, while SQL Server Compact opens the .sdf file at that path;
                    // every other key goes to Npgsql.
                    if (string.Equals(key, "Data Source", StringComparison.OrdinalIgnoreCase))
                        npgsql.Database = Path.GetFileNameWithoutExtension((string)given[key]);
                    else
                        npgsql[key] = given[key];
                }
                Inner.ConnectionString = npgsql.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
