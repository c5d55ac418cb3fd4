// Part of the SQL Server stand-in (see Program.cs): TDS types, and reading and writing the
// tokens and typed values of a TDS message ([MS-TDS]).
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A TDS type as it stands in COLMETADATA, an RPC parameter or a RETURNVALUE.</summary>
sealed class TdsType
{
    // The types that the stand-in writes, and that SqlClient sends for DataConnect's parameters
    // (NewDbParameter's SqlDbTypes) and bulk-load rows.
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F,
        DecimalN = 0x6A, NumericN = 0x6C, DateTime2N = 0x2A, NVarChar = 0xE7, BigVarBinary = 0xA5;

    public byte Code;
    public int MaxLength;
    public byte Scale;

    public bool IsPlp
    {
        get { return (Code == NVarChar || Code == BigVarBinary) && MaxLength == 0xFFFF; }
    }

    public static TdsType Int(int length) { return new TdsType { Code = IntN, MaxLength = length }; }
    public static TdsType NVarCharOf(int chars) { return new TdsType { Code = NVarChar, MaxLength = chars > 0 && chars <= 4000 ? chars * 2 : 0xFFFF }; }
}

/// <summary>A result column: its name and TDS type.</summary>
sealed record Column(string Name, TdsType Type);

/// <summary>Reads a TDS message from its start or from a given offset.</summary>
sealed class TdsReader
{
    readonly byte[] data;
    int pos;

    public TdsReader(byte[] data, int pos)
    {
        this.data = data;
        this.pos = pos;
    }

    public bool More { get { return pos < data.Length; } }
    public byte Peek { get { return data[pos]; } }

    public byte U8() { return data[pos++]; }
    public ushort U16() { ushort v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(pos)); pos += 2; return v; }
    public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(pos)); pos += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(pos)); pos += 8; return v; }
    public byte[] Bytes(int n) { byte[] v = data.AsSpan(pos, n).ToArray(); pos += n; return v; }
    public string Chars(int n) { return Encoding.Unicode.GetString(Bytes(n * 2)); }
    public string BVarChar() { return Chars(U8()); }

    ulong UIntN(int n)
    {
        ulong v = 0;
        for (int i = 0; i < n; i++)
            v |= (ulong)U8() << (8 * i);
        return v;
    }

    public TdsType ReadType()
    {
        TdsType t = new TdsType { Code = U8() };
        switch (t.Code)
        {
            case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.MoneyN: case TdsType.DateTimeN:
                t.MaxLength = U8(); break;
            case TdsType.DecimalN: case TdsType.NumericN:
                t.MaxLength = U8(); U8(); t.Scale = U8(); break;    // precision
            case TdsType.DateTime2N:
                t.Scale = U8(); break;
            case TdsType.NVarChar:
                t.MaxLength = U16(); Bytes(5); break;                        // collation
            case TdsType.BigVarBinary:
                t.MaxLength = U16(); break;
            default:
                // Types outside this list are refused, so a parameter or bulk-load column of
                // another type, such as uniqueidentifier or varchar, fails the whole message; SQL
                // Server accepts them.
                throw new NotSupportedException($"TDS type 0x{t.Code:X2} is not served by the stand-in");
        }
        return t;
    }

    /// <summary>Reads a value of type t as an RPC parameter or a bulk-load row holds it; null for NULL.</summary>
    public object ReadValue(TdsType t)
    {
        if (t.IsPlp)
        {
            if (U64() == ulong.MaxValue)
                return null;
            MemoryStream chunks = new MemoryStream();
            for (uint chunk = U32(); chunk != 0; chunk = U32())
                chunks.Write(Bytes((int)chunk));
            return t.Code == TdsType.BigVarBinary ? chunks.ToArray() : Encoding.Unicode.GetString(chunks.ToArray());
        }
        if (t.Code == TdsType.NVarChar || t.Code == TdsType.BigVarBinary)
        {
            int byteCount = U16();
            if (byteCount == 0xFFFF)
                return null;
            return t.Code == TdsType.BigVarBinary ? Bytes(byteCount) : Encoding.Unicode.GetString(Bytes(byteCount));
        }
        int length = U8();
        if (length == 0)
            return null;
        switch (t.Code)
        {
            case TdsType.IntN:
                return length switch { 2 => (short)U16(), 4 => (int)U32(), _ => (object)(long)U64() };
            case TdsType.BitN:
                return U8() != 0;
            case TdsType.FltN:
                return length == 4 ? BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)U64());
            case TdsType.MoneyN:
                if (length == 4)
                    return (int)U32() / 10000m;
                long high = (int)U32();
                return ((high << 32) | U32()) / 10000m;
            case TdsType.DateTimeN:
                if (length == 4)
                    return new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16());
                int days = (int)U32();
                return new DateTime(1900, 1, 1).AddDays(days).AddTicks(U32() * 100000L / 3);
            case TdsType.DateTime2N:
            {
                long ticks = (long)UIntN(length - 3) * (long)Math.Pow(10, 7 - t.Scale);
                return DateTime.MinValue.AddDays(UIntN(3)).AddTicks(ticks);
            }
            default:                                                          // DecimalN, NumericN
            {
                bool positive = U8() == 1;
                byte[] magnitude = Bytes(length - 1);
                Array.Resize(ref magnitude, 16);
                return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4),
                    BitConverter.ToInt32(magnitude, 8), !positive, t.Scale);
            }
        }
    }
}

/// <summary>Writes the tokens of a TDS response.</summary>
sealed class TdsWriter
{
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    // Latin1_General_CI_AS: LCID 0x0409, case-insensitive, accent-sensitive.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly MemoryStream stream = new MemoryStream();

    public byte[] ToArray() { return stream.ToArray(); }
    public void U8(byte v) { stream.WriteByte(v); }
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); stream.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); stream.Write(b); }
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); stream.Write(b); }
    public void Bytes(byte[] v) { stream.Write(v); }
    public void BVarChar(string v) { U8((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
    public void UsVarChar(string v) { U16(v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

    /// <summary>Writes a token whose body is given, behind its USHORT length.</summary>
    void Token(byte token, Action<TdsWriter> body)
    {
        TdsWriter inner = new TdsWriter();
        body(inner);
        byte[] bytes = inner.ToArray();
        U8(token);
        U16(bytes.Length);
        Bytes(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Token(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
    }

    public void CollationChange()
    {
        Token(0xE3, w => { w.U8(7); w.U8(5); w.Bytes(Collation); w.U8(0); });
    }

    public void LoginAck(string progName)
    {
        // TDS 7.4, in network order; server version 15.0.2000.
        Token(0xAD, w => { w.U8(1); w.Bytes(new byte[] { 0x74, 0, 0, 0x04 }); w.BVarChar(progName); w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 }); });
    }

    public void Error(int number, byte severity, string message, string server)
    {
        Token(0xAA, w =>
        {
            w.U32((uint)number); w.U8(1); w.U8(severity);
            // State, procedure name and line number are fixed at 1, empty and 1, where SQL Server
            // gives those of the failing statement.
            w.UsVarChar(message); w.BVarChar(server); w.BVarChar(""); w.U32(1);
        });
    }

    public void DoneToken(byte token, ushort status, long count)
    {
        // The current-command field is always 0, where SQL Server names the statement that
        // finished.
        U8(token); U16(status); U16(0); U64((ulong)count);
    }

    public void ReturnStatus(int value)
    {
        U8(0x79); U32((uint)value);
    }

    public void ReturnValue(int ordinal, string name, TdsType type, object value)
    {
        U8(0xAC); U16(ordinal); BVarChar(name); U8(1); U32(0); U16(0x0009);
        TypeInfo(type);
        Value(type, value);
    }

    public void ColMetadata(IReadOnlyList<Column> columns)
    {
        U8(0x81); U16(columns.Count);
        foreach (Column column in columns)
        {
            // Every column gets these flags, whatever its table allows.
            U32(0); U16(0x0009);            // user type; nullable, updatable
            TypeInfo(column.Type);
            BVarChar(column.Name);
        }
    }

    public void Row(IReadOnlyList<Column> columns, object[] values)
    {
        U8(0xD1);
        for (int i = 0; i < columns.Count; i++)
            Value(columns[i].Type, values[i]);
    }

    void TypeInfo(TdsType t)
    {
        U8(t.Code);
        switch (t.Code)
        {
            // Length 17 and precision 38 are sent for every numeric, whatever precision the column
            // declares.
            case TdsType.NumericN: U8(17); U8(38); U8(t.Scale); break;
            case TdsType.DateTime2N: U8(7); break;
            // Every nvarchar carries the one fixed collation, whatever PostgreSQL uses for the
            // column.
            case TdsType.NVarChar: U16(t.MaxLength); Bytes(Collation); break;
            case TdsType.BigVarBinary: U16(t.MaxLength); break;
            default: U8((byte)t.MaxLength); break;                     // IntN, FltN, BitN
        }
    }

    /// <summary>Writes a value of one of the types that TypeInfo writes; null or DBNull is NULL.</summary>
    void Value(TdsType t, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (t.Code)
        {
            case TdsType.IntN:
                U8(isNull ? (byte)0 : (byte)t.MaxLength);
                if (!isNull)
                {
                    long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    for (int i = 0; i < t.MaxLength; i++)
                        U8((byte)(n >> (8 * i)));
                }
                break;
            case TdsType.FltN:
                U8(isNull ? (byte)0 : (byte)8);
                if (!isNull)
                    U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                break;
            case TdsType.BitN:
                U8(isNull ? (byte)0 : (byte)1);
                if (!isNull)
                    U8(Convert.ToBoolean(v) ? (byte)1 : (byte)0);
                break;
            case TdsType.NumericN:
                U8(isNull ? (byte)0 : (byte)17);
                if (!isNull)
                {
                    decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    int[] bits = decimal.GetBits(d);
                    BigInteger mantissa = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                    int scale = (bits[3] >> 16) & 0xFF;
                    BigInteger scaled = scale <= t.Scale
                        ? mantissa * BigInteger.Pow(10, t.Scale - scale)
                        : mantissa / BigInteger.Pow(10, scale - t.Scale);
                    U8(d < 0 ? (byte)0 : (byte)1);
                    byte[] magnitude = new byte[16];
                    scaled.TryWriteBytes(magnitude, out _, isUnsigned: true);
                    Bytes(magnitude);
                }
                break;
            case TdsType.DateTime2N:
                U8(isNull ? (byte)0 : (byte)8);
                if (!isNull)
                {
                    DateTime dt = (DateTime)v;
                    long time = dt.TimeOfDay.Ticks;
                    int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                    for (int i = 0; i < 5; i++)
                        U8((byte)(time >> (8 * i)));
                    for (int i = 0; i < 3; i++)
                        U8((byte)(days >> (8 * i)));
                }
                break;
            default:                                                      // NVarChar, BigVarBinary
                byte[] bytes = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (t.IsPlp)
                {
                    if (isNull)
                    {
                        U64(ulong.MaxValue);
                        break;
                    }
                    U64((ulong)bytes.Length);
                    if (bytes.Length > 0)
                    {
                        U32((uint)bytes.Length);
                        Bytes(bytes);
                    }
                    U32(0);
                }
                else if (isNull)
                    U16(0xFFFF);
                else
                {
                    U16(bytes.Length);
                    Bytes(bytes);
                }
                break;
        }
    }
}
