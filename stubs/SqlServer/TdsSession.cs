// Stand-in for SQL Server: one client connection. It speaks the part of TDS 7.4 that SqlClient
// and LINQ to SQL use (prelogin without encryption, login, SQL batches, sp_executesql, transaction
// requests) and runs each statement on SQLite, rewriting the T-SQL forms that SQLite lacks.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class TdsSession
    {
        const int PacketSize = 4096;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case-insensitive, sort id 52 (code page 1252).
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        readonly TcpClient client;
        readonly SqlServer server;
        readonly MemoryStream output = new MemoryStream();
        readonly BinaryWriter w;
        SqliteConnection db;
        long transactionId;

        public TdsSession(TcpClient client, SqlServer server)
        {
            this.client = client;
            this.server = server;
            w = new BinaryWriter(output);
        }

        public void Run()
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        BinaryReader r = new BinaryReader(new MemoryStream(message));
                        try
                        {
                            Handle(type, r, message);
                        }
                        catch (Exception e)
                        {
                            output.SetLength(0);
                            Error(e.Message);
                            WriteDone(Done, DoneError, 0, 0);
                        }
                        Send(stream);
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
        }

        void Handle(byte type, BinaryReader r, byte[] message)
        {
            switch (type)
            {
                case 0x12:
                    // PRELOGIN: VERSION 10.50.1600 and ENCRYPTION = not supported.
                    w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 10, 50, 0x06, 0x40, 0, 0, 0x02 });
                    break;
                case 0x10:
                    Login(message);
                    break;
                case 0x01:
                    SkipHeaders(r);
                    Execute(Encoding.Unicode.GetString(r.ReadBytes(message.Length - (int)r.BaseStream.Position)),
                            new List<SqliteParameter>(), false);
                    break;
                case 0x03:
                    Rpc(r);
                    break;
                case 0x0E:
                    TransactionRequest(r);
                    break;
                // Any other message type, such as the attention a client sends to cancel a running
                // request, gets an error in this stub, where SQL Server acknowledges the cancel.
                default:
                    throw new NotSupportedException("TDS message type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(stream, header, 8))
                    return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, body, body.Length))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        void Send(Stream stream)
        {
            byte[] data = output.ToArray();
            output.SetLength(0);
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                int length = size + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
            stream.Flush();
        }

        /// <summary>
        /// The user name and password in the login are never read, so this stub accepts any
        /// credentials, unlike SQL Server, which checks them; it also reports a packet size of 4096
        /// whatever the client asks for.
        /// </summary>
        void Login(byte[] login)
        {
            // LOGIN7: the database name's offset and length (in characters) sit at bytes 68 and 70.
            string catalog = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
            db = server.OpenCatalog(catalog);

            EnvChange(1, catalog, "master");
            EnvChange(7, Collation, new byte[0]);
            const string name = "SQL Server stand-in";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(name);
            w.Write(new byte[] { 10, 50, 0x06, 0x40 });
            EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            WriteDone(Done, 0, 0, 0);
        }

        static void SkipHeaders(BinaryReader r)
        {
            int length = r.ReadInt32();
            r.BaseStream.Position += length - 4;
        }

        /// <summary>
        /// The procedure name or id is skipped and every request is run as sp_executesql, unlike
        /// SQL Server, which runs the procedure it names; output parameters are never sent back.
        /// </summary>
        void Rpc(BinaryReader r)
        {
            SkipHeaders(r);
            ushort nameLength = r.ReadUInt16();
            if (nameLength == 0xFFFF)
                r.ReadUInt16();
            else
                r.ReadBytes(nameLength * 2);
            r.ReadUInt16();

            // sp_executesql: @stmt, @params, then the values.
            string statement = null;
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            for (int i = 0; r.BaseStream.Position < r.BaseStream.Length; i++)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                object value = ReadValue(r);
                if (i == 0)
                    statement = (string)value;
                else if (i > 1)
                    parameters.Add(new SqliteParameter(name, value));
            }
            Execute(statement, parameters, true);
        }

        /// <summary>
        /// Only these parameter types are read, and any other fails the whole request, whereas SQL
        /// Server takes every TDS data type.
        /// </summary>
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6F: // DATETIMN
                case 0x24: // GUID
                    {
                        r.ReadByte();
                        byte[] b = r.ReadBytes(r.ReadByte());
                        if (b.Length == 0)
                            return DBNull.Value;
                        if (type == 0x68)
                            return b[0] != 0;
                        if (type == 0x24)
                            return new Guid(b);
                        if (type == 0x6F)
                            return new SqlDateTime(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4)).Value;
                        return BitConverter.ToInt32(b, 0);
                    }
                case 0x6C: // NUMERICN
                    {
                        r.ReadByte();
                        byte precision = r.ReadByte(), scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0)
                            return DBNull.Value;
                        bool positive = r.ReadByte() == 1;
                        int[] data = new int[4];
                        for (int i = 0; i < (length - 1) / 4; i++)
                            data[i] = r.ReadInt32();
                        return new SqlDecimal(precision, scale, positive, data).Value;
                    }
                case 0xE7: // NVARCHAR
                case 0xA7: // VARCHAR
                    {
                        ushort max = r.ReadUInt16();
                        r.ReadBytes(5);
                        byte[] b = max == 0xFFFF ? ReadPlp(r) : ReadBytes(r, r.ReadUInt16(), 0xFFFF);
                        return Text(b, type == 0xE7);
                    }
                case 0x63: // NTEXT
                    {
                        r.ReadInt32();
                        r.ReadBytes(5);
                        return Text(ReadBytes(r, r.ReadInt32(), -1), true);
                    }
                default:
                    throw new NotSupportedException("TDS parameter type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadBytes(BinaryReader r, int length, int nullLength)
        {
            return length == nullLength ? null : r.ReadBytes(length);
        }

        static object Text(byte[] b, bool unicode)
        {
            if (b == null)
                return DBNull.Value;
            return (unicode ? Encoding.Unicode : Ansi).GetString(b);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue)
                return null;
            MemoryStream data = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk != 0; chunk = r.ReadInt32())
                data.Write(r.ReadBytes(chunk), 0, chunk);
            return data.ToArray();
        }

        /// <summary>
        /// Only begin, commit and rollback are handled, and nothing after the request type is read,
        /// so an isolation level or transaction name in the request is ignored; SQL Server also
        /// handles savepoints.
        /// </summary>
        void TransactionRequest(BinaryReader r)
        {
            SkipHeaders(r);
            byte[] descriptor = BitConverter.GetBytes(transactionId);
            switch (r.ReadUInt16())
            {
                case 5:
                    Run("BEGIN");
                    descriptor = BitConverter.GetBytes(++transactionId);
                    EnvChange(8, descriptor, new byte[0]);
                    break;
                case 7:
                    Run("COMMIT");
                    EnvChange(9, new byte[0], descriptor);
                    break;
                case 8:
                    Run("ROLLBACK");
                    EnvChange(10, new byte[0], descriptor);
                    break;
                default:
                    throw new NotSupportedException("Transaction request");
            }
            WriteDone(Done, 0, 0, 0);
        }

        void Run(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, db))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs each statement of a batch in turn: a result set and DONE for each, the row count of
        /// each insert, update or delete, and an ERROR token that ends the batch.
        /// </summary>
        void Execute(string sql, List<SqliteParameter> parameters, bool rpc)
        {
            byte done = rpc ? DoneInProc : Done;
            List<string> statements = Split(sql);
            for (int s = 0; s < statements.Count; s++)
            {
                ushort more = (ushort)(rpc || s < statements.Count - 1 ? DoneMore : 0);
                long mark = output.Position;
                try
                {
                    // Each statement runs on SQLite, so T-SQL beyond the rewrites in Translate
                    // fails or behaves as SQLite does, unlike SQL Server.
                    using (SqliteCommand cmd = new SqliteCommand(Translate(statements[s]), db))
                    {
                        foreach (SqliteParameter p in parameters)
                            cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                                WriteDone(done, (ushort)(more | DoneCount), 0xC1, WriteResult(reader));
                            else if (reader.RecordsAffected >= 0)
                                WriteDone(done, (ushort)(more | DoneCount), 0xC3, reader.RecordsAffected);
                            else
                                WriteDone(done, more, 0, 0);
                        }
                    }
                }
                catch (Exception e)
                {
                    output.SetLength(mark);
                    Error(e.Message);
                    WriteDone(rpc ? DoneProc : Done, DoneError, 0, 0);
                    return;
                }
            }
            if (rpc || statements.Count == 0)
                WriteDone(rpc ? DoneProc : Done, 0, 0, 0);
        }

        /// <summary>
        /// Splits a batch at each ';' and where SELECT, INSERT, UPDATE or DELETE starts a new
        /// statement at the top level without one, as LINQ to SQL writes them.
        /// </summary>
        static List<string> Split(string sql)
        {
            List<string> statements = new List<string>();
            int start = 0, depth = 0;
            string first = null, previous = null;
            bool values = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                    i = end < 0 ? sql.Length : end;
                }
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ';' && depth == 0)
                {
                    AddStatement(statements, sql.Substring(start, i - start));
                    start = i + 1;
                    first = previous = null;
                    values = false;
                }
                else if (char.IsLetter(c) && (i == 0 || !IsWordChar(sql[i - 1])))
                {
                    int j = i;
                    while (j < sql.Length && IsWordChar(sql[j]))
                        j++;
                    string word = sql.Substring(i, j - i).ToUpperInvariant();
                    if (depth == 0)
                    {
                        bool starts = word == "SELECT" || word == "INSERT" || word == "UPDATE" || word == "DELETE";
                        bool compound = previous == "UNION" || previous == "ALL" || previous == "EXCEPT" || previous == "INTERSECT";
                        if (starts && first != null && !compound && !(first == "INSERT" && !values))
                        {
                            AddStatement(statements, sql.Substring(start, i - start));
                            start = i;
                            first = null;
                            values = false;
                        }
                        if (first == null)
                            first = word;
                        if (word == "VALUES")
                            values = true;
                        previous = word;
                    }
                    i = j - 1;
                }
            }
            AddStatement(statements, sql.Substring(start));
            return statements;
        }

        static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@';
        }

        static void AddStatement(List<string> statements, string statement)
        {
            if (statement.Trim().Length > 0)
                statements.Add(statement);
        }

        /// <summary>
        /// The two T-SQL forms that the callers send and SQLite lacks: SELECT TOP (n) becomes
        /// LIMIT n, and @@ROWCOUNT becomes changes().
        /// </summary>
        static string Translate(string statement)
        {
            statement = Regex.Replace(statement, "@@ROWCOUNT", "changes()", RegexOptions.IgnoreCase);
            Match top = Regex.Match(statement, @"^\s*SELECT\s+TOP\s*\(\s*([^)\s]+)\s*\)", RegexOptions.IgnoreCase);
            if (top.Success)
                statement = "SELECT " + statement.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            return statement;
        }

        class Column
        {
            public char Kind;
            public byte Precision, Scale;
        }

        int WriteResult(SqliteDataReader reader)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }

            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            Column[] columns = new Column[reader.FieldCount];
            for (int i = 0; i < columns.Length; i++)
            {
                // Every column is flagged nullable, and text columns go out as nvarchar(max)
                // whatever their declared length, unlike SQL Server, which describes each column
                // as declared.
                columns[i] = Describe(reader.GetDataTypeName(i), rows.Select(row => row[i]).Where(v => v != DBNull.Value).ToList());
                w.Write(0u);
                w.Write((ushort)0x0001);
                switch (columns[i].Kind)
                {
                    case 'i': w.Write(new byte[] { 0x26, 4 }); break;
                    case 'b': w.Write(new byte[] { 0x68, 1 }); break;
                    case 't': w.Write(new byte[] { 0x6F, 8 }); break;
                    case 'g': w.Write(new byte[] { 0x24, 16 }); break;
                    case 'd': w.Write(new byte[] { 0x6A, 17, columns[i].Precision, columns[i].Scale }); break;
                    default:
                        w.Write((byte)0xE7);
                        w.Write((ushort)0xFFFF);
                        w.Write(Collation);
                        break;
                }
                BVarChar(reader.GetName(i));
            }

            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < columns.Length; i++)
                    WriteValue(columns[i], row[i]);
            }
            return rows.Count;
        }

        /// <summary>
        /// The TDS type of a column: from its declared type, or for an expression from its values.
        /// </summary>
        static Column Describe(string declared, List<object> values)
        {
            string d = (declared ?? "").ToUpperInvariant();
            // A column declared as REAL or FLOAT matches none of these tests, and its double
            // values match none below, so it is sent as text, where SQL Server sends a float.
            Column c = new Column { Kind = 's', Precision = 18, Scale = 0 };
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB"))
                c.Kind = 's';
            else if (d.StartsWith("BIT") || d.StartsWith("BOOL"))
                c.Kind = 'b';
            else if (d.Contains("INT"))
                c.Kind = 'i';
            else if (d.StartsWith("DECIMAL") || d.StartsWith("NUMERIC"))
            {
                c.Kind = 'd';
                Match size = Regex.Match(d, @"\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)");
                if (size.Success)
                {
                    c.Precision = byte.Parse(size.Groups[1].Value);
                    c.Scale = size.Groups[2].Success ? byte.Parse(size.Groups[2].Value) : (byte)0;
                }
            }
            else if (d.Contains("DATE") || d.Contains("TIME"))
                c.Kind = 't';
            else if (d.Contains("UNIQUEIDENTIFIER"))
                c.Kind = 'g';
            else if (values.Count > 0)
            {
                object v = values[0];
                if (v is long || v is int)
                    c.Kind = 'i';
                else if (v is bool)
                    c.Kind = 'b';
                else if (v is DateTime)
                    c.Kind = 't';
                else if (v is Guid)
                    c.Kind = 'g';
                else if (v is decimal)
                {
                    c.Kind = 'd';
                    // A decimal expression is always described with precision 38, where SQL Server
                    // derives the precision from the expression.
                    c.Precision = 38;
                    c.Scale = values.Max(x => new SqlDecimal(Convert.ToDecimal(x)).Scale);
                }
            }
            return c;
        }

        void WriteValue(Column column, object value)
        {
            if (value == DBNull.Value)
            {
                if (column.Kind == 's')
                    w.Write(ulong.MaxValue);
                else
                    w.Write((byte)0);
                return;
            }
            switch (column.Kind)
            {
                case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                case 'b': w.Write((byte)1); w.Write(Convert.ToBoolean(value) ? (byte)1 : (byte)0); break;
                case 't':
                    SqlDateTime time = new SqlDateTime(Convert.ToDateTime(value));
                    w.Write((byte)8);
                    w.Write(time.DayTicks);
                    w.Write(time.TimeTicks);
                    break;
                case 'g':
                    w.Write((byte)16);
                    w.Write((value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString())).ToByteArray());
                    break;
                case 'd':
                    SqlDecimal number = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(value)), column.Precision, column.Scale);
                    w.Write((byte)17);
                    w.Write((byte)(number.IsPositive ? 1 : 0));
                    foreach (int part in number.Data)
                        w.Write(part);
                    break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Write((ulong)text.Length);
                    if (text.Length > 0)
                    {
                        w.Write(text.Length);
                        w.Write(text);
                    }
                    w.Write(0);
                    break;
            }
        }

        void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        void EnvChange(byte type, string newValue, string oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + (newValue.Length + oldValue.Length) * 2));
            w.Write(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)newValue.Length);
            w.Write(newValue);
            w.Write((byte)oldValue.Length);
            w.Write(oldValue);
        }

        /// <summary>
        /// Every error is reported as number 50000, state 1, class 16 with SQLite's message,
        /// whatever failed, where SQL Server gives each error its own number and severity.
        /// </summary>
        void Error(string message)
        {
            const string name = "SQL Server stand-in";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + name.Length * 2 + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(name);
            w.Write((byte)0);
            w.Write(1);
        }

        void WriteDone(byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }
    }
}
