// Stand-in for SQL Server: the data adapter of the provider that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System.Data.Common;

namespace SqlServerPg
{
    /// <summary>A plain DbDataAdapter; Fill runs the select command through <see cref="PgCommand"/>.</summary>
    public sealed class PgDataAdapter : DbDataAdapter
    {
        public PgDataAdapter()
        {
        }

        public PgDataAdapter(DbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public PgDataAdapter(string selectCommandText, PgConnection connection)
        {
            SelectCommand = new PgCommand(selectCommandText, connection);
        }

        public PgDataAdapter(string selectCommandText, string connectionString)
        {
            SelectCommand = new PgCommand(selectCommandText, new PgConnection(connectionString));
        }
    }
}
