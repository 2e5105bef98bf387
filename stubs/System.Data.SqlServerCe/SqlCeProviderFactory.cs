// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing every statement on to PostgreSQL through Npgsql.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlServerCe
{
    /// <summary>The factory registered under "System.Data.SqlServerCe.3.5", used by LINQ to SQL and SqlDataSource.</summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return NpgsqlFactory.Instance.CreateParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlCeDataAdapter(); }
    }

    /// <summary>Fills data sets through SqlCeCommand.</summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
    }
}
