// Stand-in for SQL Server: the command of the provider that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerPg
{
    /// <summary>
    /// Wraps an NpgsqlCommand. The text goes through <see cref="TSqlRewriter"/> first; the parameters
    /// (<c>@Name</c> markers, names with or without '@') become NpgsqlParameters with their DbType honoured.
    /// </summary>
    public sealed class PgCommand : DbCommand
    {
        private readonly PgParameterCollection _parameters = new PgParameterCollection();
        private PgConnection _connection;
        private PgTransaction _transaction;
        private string _commandText = "";
        private NpgsqlCommand _current;

        public PgCommand()
        {
        }

        public PgCommand(string commandText)
        {
            CommandText = commandText;
        }

        public PgCommand(string commandText, PgConnection connection)
        {
            CommandText = commandText;
            _connection = connection;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        /// <summary>
        /// Defaults to false here, where SqlCommand's DesignTimeVisible defaults to true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                if (value != null && !(value is PgConnection))
                    throw new ArgumentException("A PgCommand needs a PgConnection, not " + value.GetType().FullName + ".");
                _connection = (PgConnection)value;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                if (value != null && !(value is PgTransaction))
                    throw new ArgumentException("A PgCommand needs a PgTransaction, not " + value.GetType().FullName + ".");
                _transaction = (PgTransaction)value;
            }
        }

        public override void Cancel()
        {
            NpgsqlCommand c = _current;
            if (c != null) c.Cancel();
        }

        /// <summary>
        /// Does nothing, unlike SqlCommand.Prepare, which prepares the command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new PgParameter();
        }

        public override int ExecuteNonQuery()
        {
            bool rowCountTail;
            NpgsqlCommand cmd = Build(out rowCountTail);
            if (cmd == null) return 0;
            int n = cmd.ExecuteNonQuery();
            if (rowCountTail) n = LastRowCount(cmd);
            CopyOutputs(cmd);
            return n;
        }

        public override object ExecuteScalar()
        {
            bool rowCountTail;
            NpgsqlCommand cmd = Build(out rowCountTail);
            if (rowCountTail)
            {
                int n = 0;
                if (cmd != null)
                {
                    cmd.ExecuteNonQuery();
                    n = LastRowCount(cmd);
                    CopyOutputs(cmd);
                }
                return n;
            }
            if (cmd == null) return null;
            object o = cmd.ExecuteScalar();
            CopyOutputs(cmd);
            return o;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            bool rowCountTail;
            NpgsqlCommand cmd = Build(out rowCountTail);
            if (!rowCountTail)
            {
                if (cmd == null) throw new InvalidOperationException("The command text is empty.");
                return cmd.ExecuteReader(behavior);
            }

            // "…; select @@ROWCOUNT": run the statement, answer with one row holding its count
            int n = 0;
            if (cmd != null)
            {
                cmd.ExecuteNonQuery();
                n = LastRowCount(cmd);
                CopyOutputs(cmd);
            }
            // With CloseConnection the connection is closed here, before the one-row reader is
            // returned, whereas SqlClient closes it only when the reader is closed.
            if ((behavior & CommandBehavior.CloseConnection) != 0) _connection.Close();
            DataTable table = new DataTable();
            table.Columns.Add("", typeof(int));
            table.Rows.Add(n);
            return table.CreateDataReader();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _current != null)
            {
                _current.Dispose();
                _current = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>The rewritten text and Npgsql command; null when nothing is left to run.</summary>
        private NpgsqlCommand Build(out bool rowCountTail)
        {
            if (_connection == null) throw new InvalidOperationException("The command has no connection.");
            string sql = _commandText;
            rowCountTail = false;
            if (CommandType == CommandType.Text)
            {
                TSqlRewriter.Result r = TSqlRewriter.Rewrite(sql);
                sql = r.Sql;
                rowCountTail = r.RowCountTail;
                if (rowCountTail && sql.Trim().Length == 0) return null;
            }

            NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection.Inner);
            if (_transaction != null) cmd.Transaction = _transaction.Inner;
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            foreach (DbParameter p in _parameters.Items) cmd.Parameters.Add(ToNpgsql(p));
            if (_current != null) _current.Dispose();
            _current = cmd;
            return cmd;
        }

        private static int LastRowCount(NpgsqlCommand cmd)
        {
            // @@ROWCOUNT is the count of the last statement before it
            if (cmd.Statements.Count == 0) return 0;
            return (int)cmd.Statements[cmd.Statements.Count - 1].Rows;
        }

        private void CopyOutputs(NpgsqlCommand cmd)
        {
            for (int i = 0; i < _parameters.Items.Count && i < cmd.Parameters.Count; i++)
            {
                DbParameter p = _parameters.Items[i];
                if (p.Direction != ParameterDirection.Input) p.Value = cmd.Parameters[i].Value;
            }
        }

        private static NpgsqlParameter ToNpgsql(DbParameter p)
        {
            NpgsqlParameter np = new NpgsqlParameter();
            np.ParameterName = PgParameterCollection.Bare(p.ParameterName);
            np.Direction = p.Direction;
            np.IsNullable = p.IsNullable;
            object value = p.Value;
            if (value == null) value = DBNull.Value;

            PgParameter own = p as PgParameter;
            bool typed = own == null || own.DbTypeSet;
            if (typed)
            {
                NpgsqlDbType t;
                Type clr;
                if (Map(p.DbType, out t, out clr))
                {
                    np.NpgsqlDbType = t;
                    value = Coerce(value, clr);
                    if (clr == typeof(string) && p.Size > 0) np.Size = p.Size;
                }
            }
            np.Value = value;
            return np;
        }

        // DbType → PostgreSQL type and the CLR type Npgsql writes for it; false: let Npgsql infer from the value
        private static bool Map(DbType dbType, out NpgsqlDbType t, out Type clr)
        {
            switch (dbType)
            {
                case DbType.AnsiString:
                case DbType.String:
                case DbType.AnsiStringFixedLength:
                case DbType.StringFixedLength:
                case DbType.Xml:
                    t = NpgsqlDbType.Text; clr = typeof(string); return true;
                case DbType.Int32:
                case DbType.UInt16:
                    t = NpgsqlDbType.Integer; clr = typeof(int); return true;
                case DbType.Int16:
                case DbType.Byte:
                case DbType.SByte:
                    t = NpgsqlDbType.Smallint; clr = typeof(short); return true;
                case DbType.Int64:
                case DbType.UInt32:
                    t = NpgsqlDbType.Bigint; clr = typeof(long); return true;
                case DbType.Decimal:
                case DbType.Currency:
                case DbType.VarNumeric:
                case DbType.UInt64:
                    t = NpgsqlDbType.Numeric; clr = typeof(decimal); return true;
                case DbType.Double:
                    t = NpgsqlDbType.Double; clr = typeof(double); return true;
                case DbType.Single:
                    t = NpgsqlDbType.Real; clr = typeof(float); return true;
                case DbType.Boolean:
                    t = NpgsqlDbType.Boolean; clr = typeof(bool); return true;
                case DbType.DateTime:
                case DbType.DateTime2:
                    t = NpgsqlDbType.Timestamp; clr = typeof(DateTime); return true;
                case DbType.Date:
                    t = NpgsqlDbType.Date; clr = typeof(DateTime); return true;
                case DbType.Time:
                    t = NpgsqlDbType.Time; clr = typeof(TimeSpan); return true;
                case DbType.DateTimeOffset:
                    t = NpgsqlDbType.TimestampTz; clr = typeof(DateTimeOffset); return true;
                case DbType.Guid:
                    t = NpgsqlDbType.Uuid; clr = typeof(Guid); return true;
                case DbType.Binary:
                    t = NpgsqlDbType.Bytea; clr = typeof(byte[]); return true;
                default:
                    t = NpgsqlDbType.Unknown; clr = null; return false;
            }
        }

        // converts the value to the parameter's type, as SqlClient does (e.g. "5" for an Int parameter)
        private static object Coerce(object value, Type clr)
        {
            if (value is DBNull || clr.IsInstanceOfType(value)) return value;
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (clr == typeof(string)) return Convert.ToString(value, culture);
            if (clr == typeof(bool))
            {
                string s = value as string;
                if (s != null)
                {
                    s = s.Trim();
                    if (s == "1") return true;
                    if (s == "0") return false;
                    return bool.Parse(s);
                }
                return Convert.ToBoolean(value, culture);
            }
            if (clr == typeof(Guid)) return value is string g ? Guid.Parse(g) : new Guid((byte[])value);
            if (clr == typeof(TimeSpan))
            {
                if (value is DateTime dt) return dt.TimeOfDay;
                return TimeSpan.Parse(Convert.ToString(value, culture), culture);
            }
            if (clr == typeof(DateTimeOffset))
            {
                if (value is DateTime d) return new DateTimeOffset(d);
                return DateTimeOffset.Parse(Convert.ToString(value, culture), culture);
            }
            if (clr == typeof(byte[])) return value;
            return Convert.ChangeType(value, clr, culture);
        }
    }
}
