// Stand-in for SQL Server: the ADO.NET provider factory that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System.Data.Common;
using Npgsql;

namespace SqlServerPg
{
    /// <summary>
    /// Provider factory registered in App.config under &lt;system.data&gt;&lt;DbProviderFactories&gt;
    /// (invariant "SqlServerPg", type "SqlServerPg.PgFactory, SqlServerPg").
    /// DbProviderFactories reads the public static field <see cref="Instance"/>.
    /// </summary>
    public sealed class PgFactory : DbProviderFactory
    {
        public static readonly PgFactory Instance = new PgFactory();

        private PgFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new PgConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new PgCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new PgParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new PgDataAdapter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new NpgsqlConnectionStringBuilder();
        }

        public override bool CanCreateDataSourceEnumerator
        {
            get { return false; }
        }
    }
}
