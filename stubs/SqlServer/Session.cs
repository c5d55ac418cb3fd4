// Part of the SQL Server stand-in (see Program.cs): one client connection. It reads TDS
// messages, runs what they ask on its own PostgreSQL connection and answers with TDS tokens.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

sealed class Session
{
    const string ServerName = "SQLSTANDIN";
    const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, BulkLoad = 0x07, Login7 = 0x10, PreLogin = 0x12;
    const int PacketSize = 4096;

    // The batches that SqlBulkCopy sends before and with its rows.
    static readonly Regex BulkMetadataBatch = new Regex(@"^\s*select @@trancount; SET FMTONLY ON select \* from (\S+) SET FMTONLY OFF", RegexOptions.IgnoreCase);
    static readonly Regex InsertBulkBatch = new Regex(@"^\s*insert bulk (\S+)", RegexOptions.IgnoreCase);
    static readonly Regex TypeSize = new Regex(@"\((\d+)(?:,\s*(\d+))?\)");

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string pgHost;
    readonly int pgPort;
    NpgsqlConnection pg;
    string bulkTable;
    byte packetId;

    public Session(TcpClient client, string pgHost, int pgPort)
    {
        this.client = client;
        stream = client.GetStream();
        this.pgHost = pgHost;
        this.pgPort = pgPort;
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte[] data))
            {
                TdsWriter w = new TdsWriter();
                try
                {
                    Handle(type, data, w);
                }
                catch (Exception e) when (e is not IOException)
                {
                    w = new TdsWriter();
                    // Every failure goes back as error 50000, severity 16, with only the message
                    // text; SQL Server sends the error's own number, severity and state.
                    w.Error(50000, 16, e is PostgresException pe ? pe.MessageText : e.Message, ServerName);
                    w.DoneToken(TdsWriter.Done, TdsWriter.DoneError, 0);
                }
                Send(w.ToArray());
            }
        }
        catch (Exception)
        {
            // A broken or malformed connection ends its own session only.
        }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    bool ReadMessage(out byte type, out byte[] data)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        while (true)
        {
            if (stream.ReadAtLeast(header, 8, throwOnEndOfStream: false) < 8)
            {
                data = null;
                return false;
            }
            type = header[0];
            byte[] payload = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            stream.ReadExactly(payload);
            message.Write(payload);
            if ((header[1] & 0x01) != 0)                                      // end of message
                break;
        }
        data = message.ToArray();
        return true;
    }

    void Send(byte[] payload)
    {
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, payload.Length - offset);
            bool last = offset + length == payload.Length;
            byte[] header = { 0x04, (byte)(last ? 1 : 0), 0, 0, 0, 0, ++packetId, 0 };
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(length + 8));
            stream.Write(header);
            stream.Write(payload, offset, length);
            offset += length;
        } while (offset < payload.Length);
    }

    void Handle(byte type, byte[] data, TdsWriter w)
    {
        // Any other message type, such as a transaction manager request, gets a reply with no
        // tokens here, while SQL Server acts on it. Attention cancels nothing, as each message is
        // answered before the next is read.
        switch (type)
        {
            case PreLogin:
                AnswerPreLogin(w);
                break;
            case Login7:
                Login(data, w);
                break;
            case SqlBatch:
            {
                int headers = (int)BinaryPrimitives.ReadUInt32LittleEndian(data);   // ALL_HEADERS
                Batch(Encoding.Unicode.GetString(data, headers, data.Length - headers), w);
                break;
            }
            case Rpc:
                RunRpc(new TdsReader(data, (int)BinaryPrimitives.ReadUInt32LittleEndian(data)), w);
                break;
            case BulkLoad:
                LoadRows(new TdsReader(data, 0), w);
                break;
            case Attention:
                w.DoneToken(TdsWriter.Done, TdsWriter.DoneAttention, 0);
                break;
        }
    }

    /// <summary>VERSION, ENCRYPTION (not supported, so nothing is encrypted), INSTOPT and MARS.</summary>
    static void AnswerPreLogin(TdsWriter w)
    {
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0, 1, 2, 4 };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.U8(tokens[i]);
            w.Bytes(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
            offset += options[i].Length;
        }
        w.U8(0xFF);
        foreach (byte[] option in options)
            w.Bytes(option);
    }

    /// <summary>LOGIN7: the user, password and database open the PostgreSQL connection.</summary>
    void Login(byte[] data, TdsWriter w)
    {
        string Field(int at)
        {
            int offset = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at));
            int length = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at + 2));
            return Encoding.Unicode.GetString(data, offset, length * 2);
        }
        string user = Field(40);
        string database = Field(68);
        // The password goes nibble-swapped and XORed with 0xA5; this undoes it.
        byte[] password = Encoding.Unicode.GetBytes(Field(44));
        for (int i = 0; i < password.Length; i++)
        {
            int b = password[i] ^ 0xA5;
            password[i] = (byte)((b << 4) | (b >> 4));
        }
        // An empty database name falls back to the user name, where SQL Server would use the
        // login's default database.
        NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder
        {
            Host = pgHost,
            Port = pgPort,
            Username = user,
            Password = Encoding.Unicode.GetString(password),
            Database = database.Length > 0 ? database : user,
        };
        try
        {
            pg = new NpgsqlConnection(builder.ConnectionString);
            pg.Open();
        }
        catch (Exception e) when (e is NpgsqlException or ArgumentException)
        {
            w.Error(18456, 14, $"Login failed for user '{user}'. {e.Message}", ServerName);
            w.DoneToken(TdsWriter.Done, TdsWriter.DoneError, 0);
            return;
        }
        w.EnvChange(1, builder.Database, "master");
        w.CollationChange();
        w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        w.LoginAck(ServerName);
        w.DoneToken(TdsWriter.Done, 0, 0);
    }

    void Batch(string sql, TdsWriter w)
    {
        Match match = BulkMetadataBatch.Match(sql);
        if (match.Success)
        {
            BulkMetadata(TableName(match.Groups[1].Value), w);
            return;
        }
        match = InsertBulkBatch.Match(sql);
        if (match.Success)
        {
            // Only the table name is taken. The column list and any WITH options of insert bulk
            // are not applied, and rows go to the columns named in the bulk-load COLMETADATA.
            bulkTable = TableName(match.Groups[1].Value);
            w.DoneToken(TdsWriter.Done, 0, 0);
            return;
        }
        using NpgsqlCommand command = new NpgsqlCommand(sql, pg);
        // The batch text goes to PostgreSQL unchanged, with no T-SQL translated, so only
        // statements that PostgreSQL accepts run.
        int affected = Execute(command, w, TdsWriter.Done, out _);
        w.DoneToken(TdsWriter.Done, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, Math.Max(affected, 0));
    }

    /// <summary>The last part of a table name such as [dbo].[PrModel], unquoted.</summary>
    static string TableName(string name)
    {
        string table = name.Replace("[", "").Replace("]", "").Split('.').Last();
        if (!Regex.IsMatch(table, @"^\w+$"))
            throw new ArgumentException($"Invalid object name '{name}'.");
        return table;
    }

    /// <summary>
    /// Sends every result set of the command, each closed by a DONE token of the given kind with
    /// DONE_MORE, and returns the rows affected. The first result set comes back in first.
    /// </summary>
    static int Execute(NpgsqlCommand command, TdsWriter w, byte doneToken, out (List<Column> Columns, List<object[]> Rows)? first)
    {
        first = null;
        using NpgsqlDataReader reader = command.ExecuteReader();
        do
        {
            if (reader.FieldCount == 0)
                continue;
            List<object[]> rows = new List<object[]>();
            // All rows of a result set are read before any of its tokens are written, unlike SQL
            // Server, which streams them.
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                reader.GetValues(values);
                rows.Add(values);
            }
            List<Column> columns = Columns(reader, rows);
            w.ColMetadata(columns);
            foreach (object[] row in rows)
                w.Row(columns, row);
            w.DoneToken(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, rows.Count);
            first ??= (columns, rows);
        } while (reader.NextResult());
        return reader.RecordsAffected;
    }

    /// <summary>Maps PostgreSQL result columns to TDS types; other types go as text.</summary>
    static List<Column> Columns(NpgsqlDataReader reader, List<object[]> rows)
    {
        List<Column> columns = new List<Column>();
        for (int i = 0; i < reader.FieldCount; i++)
        {
            Type type = reader.GetFieldType(i);
            Match size = TypeSize.Match(reader.GetDataTypeName(i));
            TdsType tds;
            // The TDS type follows the .NET type of the field, not its declared SQL type. A
            // DateTime field goes as datetime2(7) whatever its SQL type, and a field of a type not
            // listed, such as Guid, goes as nvarchar text.
            if (type == typeof(short))
                tds = TdsType.Int(2);
            else if (type == typeof(int))
                tds = TdsType.Int(4);
            else if (type == typeof(long))
                tds = TdsType.Int(8);
            else if (type == typeof(float) || type == typeof(double))
                tds = new TdsType { Code = TdsType.FltN, MaxLength = 8 };
            else if (type == typeof(bool))
                tds = new TdsType { Code = TdsType.BitN, MaxLength = 1 };
            else if (type == typeof(DateTime))
                tds = new TdsType { Code = TdsType.DateTime2N, Scale = 7 };
            else if (type == typeof(byte[]))
                tds = new TdsType { Code = TdsType.BigVarBinary, MaxLength = 0xFFFF };
            else if (type == typeof(decimal))
            {
                // numeric without a declared scale takes the largest scale among its values.
                int column = i;
                int scale = size.Groups[2].Success ? int.Parse(size.Groups[2].Value)
                    : rows.Select(r => r[column] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
                tds = new TdsType { Code = TdsType.NumericN, MaxLength = 17, Scale = (byte)scale };
            }
            else
                tds = TdsType.NVarCharOf(size.Success && type == typeof(string) ? int.Parse(size.Groups[1].Value) : 0);
            columns.Add(new Column(reader.GetName(i), tds));
        }
        return columns;
    }

    /// <summary>
    /// SqlBulkCopy's first batch: @@trancount, the table's columns with no rows (FMTONLY), and
    /// sp_tablecollations_100, a row per column with no collation named.
    /// </summary>
    void BulkMetadata(string table, TdsWriter w)
    {
        List<Column> tranCount = new List<Column> { new Column("", TdsType.Int(4)) };
        w.ColMetadata(tranCount);
        // @@trancount is always answered as 0, whatever transaction is open on the connection.
        w.Row(tranCount, new object[] { 0 });
        w.DoneToken(TdsWriter.Done, TdsWriter.DoneMore | TdsWriter.DoneCount, 1);

        List<Column> columns;
        using (NpgsqlCommand command = new NpgsqlCommand($"select * from {table} limit 0", pg))
        using (NpgsqlDataReader reader = command.ExecuteReader())
            columns = Columns(reader, new List<object[]>());
        w.ColMetadata(columns);
        w.DoneToken(TdsWriter.Done, TdsWriter.DoneMore, 0);

        List<Column> collations = new List<Column>
        {
            new Column("colid", TdsType.Int(4)), new Column("name", TdsType.NVarCharOf(128)),
            new Column("tds_collation_100", TdsType.NVarCharOf(128)), new Column("collation_name", TdsType.NVarCharOf(128)),
        };
        w.ColMetadata(collations);
        for (int i = 0; i < columns.Count; i++)
            w.Row(collations, new object[] { i + 1, columns[i].Name, null, null });
        w.DoneToken(TdsWriter.Done, TdsWriter.DoneCount, columns.Count);
    }

    /// <summary>
    /// The bulk-load message: COLMETADATA, ROW tokens, DONE. Its rows go into the table that the
    /// last insert bulk named, with parameters, in one transaction.
    /// </summary>
    void LoadRows(TdsReader r, TdsWriter w)
    {
        if (r.U8() != 0x81)
            throw new InvalidDataException("A bulk load starts with COLMETADATA.");
        int count = r.U16();
        List<Column> columns = new List<Column>();
        for (int i = 0; i < count; i++)
        {
            r.U32();                                                          // user type
            r.U16();                                                          // flags
            TdsType type = r.ReadType();
            columns.Add(new Column(r.BVarChar(), type));
        }
        string names = string.Join(", ", columns.Select(c => "\"" + c.Name.Replace("\"", "\"\"") + "\""));
        string values = string.Join(", ", columns.Select((c, i) => "@p" + i));
        using NpgsqlTransaction transaction = pg.BeginTransaction();
        using NpgsqlCommand insert = new NpgsqlCommand($"insert into {bulkTable} ({names}) values ({values})", pg, transaction);
        for (int i = 0; i < columns.Count; i++)
            insert.Parameters.Add(new NpgsqlParameter("p" + i, null));
        long rows = 0;
        while (r.More && r.Peek == 0xD1)
        {
            r.U8();
            for (int i = 0; i < columns.Count; i++)
                insert.Parameters[i].Value = ToPostgres(r.ReadValue(columns[i].Type));
            insert.ExecuteNonQuery();
            rows++;
        }
        transaction.Commit();
        w.DoneToken(TdsWriter.Done, TdsWriter.DoneCount, rows);
    }

    static object ToPostgres(object value)
    {
        return value ?? DBNull.Value;
    }

    /// <summary>
    /// An RPC: sp_executesql runs its statement with the named parameters; any other name is the
    /// PostgreSQL function of that name, called with the input parameters by name. Its first
    /// integer column is the return status, and a column named like an output parameter fills
    /// that parameter.
    /// </summary>
    void RunRpc(TdsReader r, TdsWriter w)
    {
        ushort nameLength = r.U16();
        // Of the procedure ids that SQL Server knows, only 10 (sp_executesql) is served here. Any
        // other id, such as that of sp_prepare, gives an empty name.
        string procedure = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Chars(nameLength);
        r.U16();                                                              // option flags
        List<(string Name, byte Status, object Value)> parameters = new List<(string, byte, object)>();
        while (r.More && r.Peek != 0xFF && r.Peek != 0xFE)
        {
            string name = r.BVarChar();
            byte status = r.U8();
            TdsType type = r.ReadType();
            parameters.Add((name, status, r.ReadValue(type)));
        }

        if (procedure == "sp_executesql")
        {
            using NpgsqlCommand statement = new NpgsqlCommand((string)parameters[0].Value, pg);
            // The @params declaration in the second parameter is skipped, so parameter types come
            // from the values sent rather than from that declaration.
            foreach (var p in parameters.Skip(2))
                statement.Parameters.Add(new NpgsqlParameter(p.Name.TrimStart('@'), ToPostgres(p.Value)));
            int affected = Execute(statement, w, TdsWriter.DoneInProc, out _);
            w.ReturnStatus(0);
            w.DoneToken(TdsWriter.DoneProc, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, Math.Max(affected, 0));
            return;
        }

        string function = procedure.Replace("[", "").Replace("]", "").Split('.').Last();
        var inputs = parameters.Where(p => (p.Status & 0x01) == 0).ToList();
        string arguments = string.Join(", ", inputs.Select(p => $"\"{p.Name.TrimStart('@')}\" => @{p.Name.TrimStart('@')}"));
        using NpgsqlCommand call = new NpgsqlCommand($"select * from \"{function.Replace("\"", "\"\"")}\"({arguments})", pg);
        foreach (var p in inputs)
            call.Parameters.Add(new NpgsqlParameter(p.Name.TrimStart('@'), ToPostgres(p.Value)));
        Execute(call, w, TdsWriter.DoneInProc, out var result);

        List<Column> columns = result?.Columns ?? new List<Column>();
        object[] row = result?.Rows.FirstOrDefault();
        int returnColumn = columns.FindIndex(c => c.Type.Code == TdsType.IntN);
        w.ReturnStatus(row != null && returnColumn >= 0 && row[returnColumn] is not DBNull ? Convert.ToInt32(row[returnColumn]) : 0);
        for (int ordinal = 0; ordinal < parameters.Count; ordinal++)
        {
            if ((parameters[ordinal].Status & 0x01) == 0)
                continue;
            string name = parameters[ordinal].Name;
            int column = columns.FindIndex(c => string.Equals(c.Name, name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
            if (column >= 0 && row != null)
                w.ReturnValue(ordinal, name, columns[column].Type, row[column]);
            else
                w.ReturnValue(ordinal, name, TdsType.NVarCharOf(0), null);
        }
        w.DoneToken(TdsWriter.DoneProc, 0, 0);
    }
}
