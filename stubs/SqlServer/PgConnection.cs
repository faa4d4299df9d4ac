// Stand-in for SQL Server: the connection of the provider that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerPg
{
    /// <summary>
    /// Wraps an NpgsqlConnection. The connection string is Npgsql's
    /// (e.g. "Host=127.0.0.1;Port=5432;Database=galsalor;Username=postgres;Password=postgres").
    /// </summary>
    public sealed class PgConnection : DbConnection
    {
        private readonly NpgsqlConnection _inner;

        public PgConnection()
        {
            _inner = new NpgsqlConnection();
            _inner.StateChange += (sender, e) => OnStateChange(e);
        }

        public PgConnection(string connectionString)
            : this()
        {
            ConnectionString = connectionString;
        }

        internal NpgsqlConnection Inner
        {
            get { return _inner; }
        }

        /// <summary>
        /// The string goes to Npgsql unchanged, so it takes Npgsql's keywords rather than those a
        /// SqlConnection accepts.
        /// </summary>
        public override string ConnectionString
        {
            get { return _inner.ConnectionString; }
            set { _inner.ConnectionString = value; }
        }

        public override int ConnectionTimeout
        {
            get { return _inner.ConnectionTimeout; }
        }

        public override string Database
        {
            get { return _inner.Database; }
        }

        public override string DataSource
        {
            get { return _inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return _inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _inner.State; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return PgFactory.Instance; }
        }

        public override void Open()
        {
            _inner.Open();
        }

        public override void Close()
        {
            _inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            _inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            NpgsqlTransaction tx = isolationLevel == IsolationLevel.Unspecified
                ? _inner.BeginTransaction()
                : _inner.BeginTransaction(isolationLevel);
            return new PgTransaction(this, tx);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new PgCommand { Connection = this };
        }

        public override DataTable GetSchema()
        {
            // The collections and their columns come from Npgsql, not the ones
            // SqlConnection.GetSchema returns.
            return _inner.GetSchema();
        }

        public override DataTable GetSchema(string collectionName)
        {
            return _inner.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return _inner.GetSchema(collectionName, restrictionValues);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
