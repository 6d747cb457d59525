// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: parameters, bound by
// position to the command's ? markers.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        private OleDbType _oleDbType = OleDbType.VarWChar;
        private bool _typeSet;
        private string _name = string.Empty;
        private string _sourceColumn = string.Empty;
        private object _value;

        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { _name = name ?? string.Empty; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { _name = name ?? string.Empty; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }
        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        public OleDbType OleDbType
        {
            get { return _typeSet ? _oleDbType : Infer(_value); }
            set { _oleDbType = value; _typeSet = true; }
        }

        public override DbType DbType
        {
            get
            {
                switch (OleDbType)
                {
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.TinyInt: return DbType.SByte;
                    case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.BigInt: return DbType.Int64;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Decimal: case OleDbType.Numeric: case OleDbType.VarNumeric: return DbType.Decimal;
                    case OleDbType.Currency: return DbType.Currency;
                    case OleDbType.Date: case OleDbType.DBTimeStamp: return DbType.DateTime;
                    case OleDbType.DBDate: return DbType.Date;
                    case OleDbType.DBTime: return DbType.Time;
                    case OleDbType.Guid: return DbType.Guid;
                    case OleDbType.Binary: case OleDbType.VarBinary: case OleDbType.LongVarBinary: return DbType.Binary;
                    case OleDbType.Char: case OleDbType.VarChar: case OleDbType.LongVarChar: return DbType.AnsiString;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Int32: OleDbType = OleDbType.Integer; break;
                    case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
                    case DbType.Byte: OleDbType = OleDbType.UnsignedTinyInt; break;
                    case DbType.SByte: OleDbType = OleDbType.TinyInt; break;
                    case DbType.Int64: OleDbType = OleDbType.BigInt; break;
                    case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
                    case DbType.Single: OleDbType = OleDbType.Single; break;
                    case DbType.Double: OleDbType = OleDbType.Double; break;
                    case DbType.Decimal: OleDbType = OleDbType.Decimal; break;
                    case DbType.Currency: OleDbType = OleDbType.Currency; break;
                    case DbType.Date: OleDbType = OleDbType.DBDate; break;
                    case DbType.Time: OleDbType = OleDbType.DBTime; break;
                    case DbType.DateTime: OleDbType = OleDbType.DBTimeStamp; break;
                    case DbType.Guid: OleDbType = OleDbType.Guid; break;
                    case DbType.Binary: OleDbType = OleDbType.VarBinary; break;
                    case DbType.AnsiString: case DbType.AnsiStringFixedLength: OleDbType = OleDbType.VarChar; break;
                    default: OleDbType = OleDbType.VarWChar; break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return _name; } set { _name = value ?? string.Empty; } }
        public override int Size { get; set; }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        public override string SourceColumn { get { return _sourceColumn; } set { _sourceColumn = value ?? string.Empty; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get { return _value; } set { _value = value; } }

        public override void ResetDbType() { _typeSet = false; }

        public object Clone()
        {
            var p = (OleDbParameter)MemberwiseClone();
            return p;
        }

        public override string ToString() { return _name; }

        private static OleDbType Infer(object value)
        {
            if (value == null || value is DBNull) return OleDbType.VarWChar;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.Byte: return OleDbType.UnsignedTinyInt;
                case TypeCode.SByte: return OleDbType.TinyInt;
                case TypeCode.Int16: return OleDbType.SmallInt;
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.Int64: return OleDbType.BigInt;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.DateTime: return OleDbType.DBTimeStamp;
            }
            if (value is byte[]) return OleDbType.VarBinary;
            if (value is Guid) return OleDbType.Guid;
            return OleDbType.VarWChar;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return _items[index]; } set { _items[index] = value; } }
        public new OleDbParameter this[string parameterName]
        {
            get { return _items[RequireIndex(parameterName)]; }
            set { _items[RequireIndex(parameterName)] = value; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null) throw new ArgumentNullException("value");
            _items.Add(value);
            return value;
        }
        public override int Add(object value) { Add((OleDbParameter)value); return _items.Count - 1; }
        public OleDbParameter Add(string parameterName, OleDbType oleDbType) { return Add(new OleDbParameter(parameterName, oleDbType)); }
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size) { return Add(new OleDbParameter(parameterName, oleDbType, size)); }
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));
        }
        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }

        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(_items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public override void Insert(int index, object value) { _items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { _items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(RequireIndex(parameterName)); }

        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return _items[RequireIndex(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[RequireIndex(parameterName)] = (OleDbParameter)value; }

        private int RequireIndex(string name)
        {
            int i = IndexOf(name);
            if (i < 0) throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + name + "' is not contained by this OleDbParameterCollection.");
            return i;
        }
    }
}
