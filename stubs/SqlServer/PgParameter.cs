// Stand-in for SQL Server: the parameters of the provider that hands the program's T-SQL on to PostgreSQL (Npgsql).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServerPg
{
    /// <summary>
    /// A parameter as the program fills it from a SqlParameter: name (with or without '@'),
    /// value and DbType. It becomes an NpgsqlParameter when the command runs (see <see cref="PgCommand"/>).
    /// </summary>
    public sealed class PgParameter : DbParameter
    {
        private DbType _dbType = DbType.String;
        private bool _dbTypeSet;
        private string _name = "";
        private string _sourceColumn = "";

        /// <summary>True once DbType was given; otherwise Npgsql infers the type from the value.</summary>
        internal bool DbTypeSet
        {
            get { return _dbTypeSet; }
        }

        public override DbType DbType
        {
            get { return _dbTypeSet ? _dbType : Guess(Value); }
            set
            {
                _dbType = value;
                _dbTypeSet = true;
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _name; }
            set { _name = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override byte Precision { get; set; }

        public override byte Scale { get; set; }

        public override void ResetDbType()
        {
            _dbType = DbType.String;
            _dbTypeSet = false;
        }

        private static DbType Guess(object value)
        {
            if (value == null || value is DBNull) return DbType.String;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.SByte: return DbType.SByte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.UInt16: return DbType.UInt16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.UInt32: return DbType.UInt32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.UInt64: return DbType.UInt64;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                case TypeCode.String: return DbType.String;
                case TypeCode.Char: return DbType.StringFixedLength;
            }
            if (value is Guid) return DbType.Guid;
            if (value is byte[]) return DbType.Binary;
            if (value is TimeSpan) return DbType.Time;
            if (value is DateTimeOffset) return DbType.DateTimeOffset;
            return DbType.Object;
        }
    }

    /// <summary>
    /// The command's parameters. Names are looked up as SQL Server does: ignoring case and the '@' prefix.
    /// Any DbParameter may be added (a PgParameter, or e.g. a SqlParameter handed over as it is).
    /// </summary>
    public sealed class PgParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> _items = new List<DbParameter>();
        private readonly object _sync = new object();

        internal IList<DbParameter> Items
        {
            get { return _items; }
        }

        internal static string Bare(string name)
        {
            if (string.IsNullOrEmpty(name)) return "";
            return name.TrimStart('@', ':', '?');
        }

        private static DbParameter Check(object value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            DbParameter p = value as DbParameter;
            if (p == null) throw new InvalidCastException("Expected a DbParameter, got " + value.GetType().FullName + ".");
            return p;
        }

        /// <summary>
        /// Any DbParameter is taken, where SqlParameterCollection.Add(object) throws
        /// InvalidCastException for anything but a SqlParameter.
        /// </summary>
        public override int Add(object value)
        {
            _items.Add(Check(value));
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains(value as DbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            return _items[i];
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as DbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            string bare = Bare(parameterName);
            for (int i = 0; i < _items.Count; i++)
            {
                if (string.Equals(Bare(_items[i].ParameterName), bare, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, Check(value));
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// A parameter that is not in the list is ignored, where SqlParameterCollection.Remove
        /// throws ArgumentException.
        /// </summary>
        public override void Remove(object value)
        {
            _items.Remove(value as DbParameter);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        /// <summary>
        /// An unknown name is ignored, where SqlParameterCollection.RemoveAt(string) throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void RemoveAt(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i >= 0) _items.RemoveAt(i);
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = Check(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            _items[i] = Check(value);
        }

        public override object SyncRoot
        {
            get { return _sync; }
        }
    }
}
