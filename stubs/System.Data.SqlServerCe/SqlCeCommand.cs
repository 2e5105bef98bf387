// Stand-in for SQL Server Compact (System.Data.SqlServerCe), handing every statement on to PostgreSQL through Npgsql.
using System.Data.Common;
using System.Text;
using Npgsql;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Runs its text on PostgreSQL after rewriting the T-SQL forms that LINQ to SQL writes:
    /// [name] → "name", CONVERT(type,x) → CAST(x AS type), @@IDENTITY → lastval(). Parameters @p0 … stay.
    /// </summary>
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing in this stub, whereas SQL Server Compact's Prepare compiles the command on
        /// the data source before it runs.
        /// </summary>
        public override void Prepare() { }

        private NpgsqlCommand Rewritten()
        {
            // Each execution rewrites CommandText for PostgreSQL and runs it through Npgsql; SQL
            // Server Compact's own command hands the text unchanged to its engine.
            inner.CommandText = ToPostgreSql(CommandText);
            return inner;
        }

        public override int ExecuteNonQuery() { return Rewritten().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Rewritten().ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Rewritten().ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        internal static string ToPostgreSql(string sql)
        {
            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] == '\'')
                {
                    int end = Skip(sql, i);
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (sql[i] == '[')
                {
                    int end = sql.IndexOf(']', i);
                    result.Append('"').Append(sql, i + 1, end - i - 1).Append('"');
                    i = end + 1;
                }
                else if (At(sql, i, "@@IDENTITY"))
                {
                    result.Append("lastval()");
                    i += 10;
                }
                else if (At(sql, i, "CONVERT("))
                {
                    int comma = Find(sql, i + 8, ',');
                    int close = Find(sql, comma + 1, ')');
                    string type = sql.Substring(i + 8, comma - i - 8).Trim();
                    if (type.IndexOf("Char", StringComparison.OrdinalIgnoreCase) >= 0) type = "varchar";
                    result.Append("CAST(").Append(ToPostgreSql(sql.Substring(comma + 1, close - comma - 1).Trim()))
                        .Append(" AS ").Append(type.ToLowerInvariant()).Append(')');
                    i = close + 1;
                }
                else
                {
                    result.Append(sql[i]);
                    i++;
                }
            }
            return result.ToString();
        }

        private static bool At(string sql, int i, string word)
        {
            return string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_'));
        }

        // The index just after the quoted literal that starts at i ('' inside it is a quote).
        private static int Skip(string sql, int i)
        {
            for (i++; i < sql.Length; i++)
            {
                if (sql[i] != '\'') continue;
                if (i + 1 < sql.Length && sql[i + 1] == '\'') i++;
                else return i + 1;
            }
            return sql.Length;
        }

        // The index of the first c from i on that is outside parentheses and literals.
        private static int Find(string sql, int i, char c)
        {
            int depth = 0;
            for (; i < sql.Length; i++)
            {
                if (sql[i] == '\'') { i = Skip(sql, i) - 1; continue; }
                if (depth == 0 && sql[i] == c) return i;
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')') depth--;
            }
            throw new InvalidOperationException("Unbalanced CONVERT in: " + sql);
        }
    }
}
