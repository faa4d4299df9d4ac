// Stand-in for SQL Server: the transaction of the provider that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerPg
{
    /// <summary>Wraps an NpgsqlTransaction so that it belongs to a <see cref="PgConnection"/>.</summary>
    public sealed class PgTransaction : DbTransaction
    {
        private readonly PgConnection _connection;

        internal PgTransaction(PgConnection connection, NpgsqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal NpgsqlTransaction Inner { get; }

        protected override DbConnection DbConnection
        {
            get { return Inner.Connection == null ? null : _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
