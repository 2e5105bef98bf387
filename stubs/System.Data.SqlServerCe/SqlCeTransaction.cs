// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing every statement on to PostgreSQL through Npgsql.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlServerCe
{
    /// <summary>A PostgreSQL transaction seen as one of SqlCeConnection.</summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
