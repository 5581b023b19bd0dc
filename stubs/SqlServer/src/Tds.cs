// Stands in for SQL Server: the TDS protocol on 127.0.0.1:1433 (prelogin, LOGIN7 with SQL or NTLM logins,
// SQL batches, RPC, transaction manager requests) and the token stream of results and errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    // A value with the PostgreSQL type it is sent as (null type: let PostgreSQL infer it, as for strings)
    record Var(object Value, string PgType);

    class Tds
    {
        readonly Stream s;
        readonly MemoryStream buf = new MemoryStream();
        public readonly BinaryWriter W;
        int packetSize = 4096;
        Session db;

        public Tds(Stream stream) { s = stream; W = new BinaryWriter(buf, Encoding.Unicode); }

        byte[] ReadExact(int n)
        {
            var b = new byte[n];
            for (int o = 0, r; o < n; o += r)
                if ((r = s.Read(b, o, n - o)) <= 0) throw new EndOfStreamException();
            return b;
        }

        // One message: its packets joined. status bit 0x08 asks to reset the connection (pooled re-use)
        (byte type, byte status, byte[] data) ReadMessage()
        {
            var data = new MemoryStream();
            byte type, status, first = 0;
            do
            {
                var h = ReadExact(8);
                type = h[0]; status = h[1];
                if (data.Length == 0) first = status;
                data.Write(ReadExact(((h[2] << 8) | h[3]) - 8));
            } while ((status & 1) == 0);
            return (type, first, data.ToArray());
        }

        void Flush(byte type = 4)
        {
            if (buf.Length == 0) return; // a message is never empty
            var d = buf.ToArray();
            buf.SetLength(0);
            int max = packetSize - 8, o = 0, id = 1;
            do
            {
                int n = Math.Min(max, d.Length - o);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(o + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
                Array.Copy(d, o, p, 8, n);
                s.Write(p);
                o += n;
            } while (o < d.Length);
            s.Flush();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var (type, status, data) = ReadMessage();
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(data)) return; break;
                        case 0x01:
                        case 0x03:
                        case 0x0E:
                            if ((status & 0x08) != 0) db.Reset();
                            var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
                            r.ReadBytes(r.ReadInt32() - 4); // ALL_HEADERS
                            if (type == 0x01) db.Batch(Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position))), null, false);
                            else if (type == 0x03) Rpc(r);
                            else TransactionManager(r);
                            break;
                        case 0x06: Done(0xFD, 0x20, 0, false); break;
                        case 0x07: BulkLoad(data); break;
                        default: throw new InvalidDataException("TDS packet type " + type);
                    }
                    Flush();
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); } // a request it cannot read ends this connection only
            finally { db?.Dispose(); s.Dispose(); }
        }

        void PreLogin()
        {
            // VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT match, THREADID, MARS off
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; off += opts[i].Length, i++)
                W.Write(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length });
            W.Write((byte)0xFF);
            foreach (var o in opts) W.Write(o);
            Flush();
        }

        bool Login(byte[] d)
        {
            string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
            packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
            string user = Str(40), database = Str(68);
            if ((d[25] & 0x80) != 0) // integrated security: NTLM (plain or in SPNEGO) challenge, then accept the answer
            {
                int len = BitConverter.ToUInt16(d, 80);
                if (len == 0xFFFF) len = BitConverter.ToInt32(d, 90);
                var token = new byte[len];
                Array.Copy(d, BitConverter.ToUInt16(d, 78), token, 0, len);
                var challenge = Ntlm.Challenge(token);
                W.Write((byte)0xED); W.Write((ushort)challenge.Length); W.Write(challenge);
                Flush();
                var (type, _, _) = ReadMessage();
                if (type != 0x11) throw new InvalidDataException("SSPI answer expected");
                user = Environment.UserName;
            }
            if (database == "") database = "master";
            try { db = new Session(this, database); }
            catch (Exception e)
            {
                Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
                Done(0xFD, 2, 0, false);
                Flush();
                return false;
            }
            EnvChange(1, database, "master");
            Token(0xE3, w => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
            Token(0xAD, w =>
            {
                w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
                BVarchar(w, "Microsoft SQL Server"); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            EnvChange(4, packetSize.ToString(), "4096");
            Done(0xFD, 0, 0, false);
            return true;
        }

        void Rpc(BinaryReader r)
        {
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                int n = r.ReadUInt16();
                string proc = n == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(n * 2));
                r.ReadUInt16(); // option flags
                var args = new List<(string, Var)>();
                while (r.BaseStream.Position < r.BaseStream.Length && Peek(r) != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    r.ReadByte(); // status
                    args.Add((name, ReadData(r, ReadType(r))));
                }
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var prm = args.Skip(2).ToDictionary(a => a.Item1.ToLowerInvariant(), a => a.Item2);
                    db.Batch((string)args[0].Item2.Value, prm, true);
                }
                else db.Exec(proc, args, true);
                if (r.BaseStream.Position < r.BaseStream.Length) r.ReadByte(); // 0xFF batch separator
            }
        }

        static int Peek(BinaryReader r) { int b = r.BaseStream.ReadByte(); r.BaseStream.Position--; return b; }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        // TYPE_INFO (of an RPC parameter or a bulk-load column): the type, its length, precision and scale
        record TypeInfo(byte Type, int Length, int Scale);

        static TypeInfo ReadType(BinaryReader r)
        {
            byte t = r.ReadByte();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: return new TypeInfo(t, r.ReadByte(), 0);
                case 0x6A: case 0x6C: { int n = r.ReadByte(); r.ReadByte(); return new TypeInfo(t, n, r.ReadByte()); }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: { int n = r.ReadUInt16(); r.ReadBytes(5); return new TypeInfo(t, n, 0); }
                case 0xA5: case 0xAD: return new TypeInfo(t, r.ReadUInt16(), 0);
                case 0x22: case 0x23: case 0x63: { int n = r.ReadInt32(); if (t != 0x22) r.ReadBytes(5); return new TypeInfo(t, n, 0); }
                default: throw new InvalidDataException("TDS type 0x" + t.ToString("X2"));
            }
        }

        static Var ReadData(BinaryReader r, TypeInfo ti)
        {
            switch (ti.Type)
            {
                case 0x26: { int n = r.ReadByte(); return new Var(n switch { 0 => null, 1 => (short)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => (object)r.ReadInt64() }, ti.Length == 8 ? "bigint" : ti.Length == 4 ? "integer" : "smallint"); }
                case 0x68: { int n = r.ReadByte(); return new Var(n == 0 ? null : (short)r.ReadByte(), "smallint"); }
                case 0x6D: { int n = r.ReadByte(); return new Var(n == 0 ? null : n == 4 ? r.ReadSingle() : r.ReadDouble(), "double precision"); }
                case 0x6E: { int n = r.ReadByte(); return new Var(n == 0 ? null : n == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m, "numeric"); }
                case 0x6F:
                    {
                        int n = r.ReadByte();
                        if (n == 0) return new Var(null, "timestamp");
                        if (n == 4) return new Var(Base1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()), "timestamp");
                        return new Var(Base1900.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3)), "timestamp");
                    }
                case 0x6A:
                case 0x6C:
                    {
                        int n = r.ReadByte();
                        if (n == 0) return new Var(null, "numeric");
                        bool pos = r.ReadByte() == 1;
                        var v = (decimal)new BigInteger(r.ReadBytes(n - 1), true) / (decimal)BigInteger.Pow(10, ti.Scale);
                        return new Var(pos ? v : -v, "numeric");
                    }
                case 0x24: { int n = r.ReadByte(); return new Var(n == 0 ? null : new Guid(r.ReadBytes(16)), "uuid"); }
                default:
                    {
                        byte[] b;
                        if (ti.Type is 0x22 or 0x23 or 0x63) { int n = r.ReadInt32(); b = n == -1 ? null : r.ReadBytes(n); }
                        else if (ti.Length == 0xFFFF) b = ReadPlp(r);
                        else { int n = r.ReadUInt16(); b = n == 0xFFFF ? null : r.ReadBytes(n); }
                        if (ti.Type is 0xA5 or 0xAD or 0x22) return new Var(b, "bytea");
                        return new Var(b == null ? null : (ti.Type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(b), null);
                    }
            }
        }

        // BulkLoad (SqlBulkCopy): COLMETADATA, then ROW tokens, for the table of the INSERT BULK before it
        void BulkLoad(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
            if (r.ReadByte() != 0x81) throw new InvalidDataException("bulk load without COLMETADATA");
            var cols = new List<(string name, TypeInfo type)>();
            for (int n = r.ReadUInt16(); n > 0; n--)
            {
                r.ReadInt32(); r.ReadUInt16();
                var ti = ReadType(r);
                if (ti.Type is 0x22 or 0x23 or 0x63) r.ReadBytes(r.ReadUInt16() * 2);
                cols.Add((Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)), ti));
            }
            var rows = new List<Var[]>();
            while (r.ReadByte() == 0xD1) rows.Add(cols.Select(c => ReadData(r, c.type)).ToArray());
            db.Bulk(cols.Select(c => c.name).ToList(), rows);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var m = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) m.Write(r.ReadBytes(n));
            return m.ToArray();
        }

        void TransactionManager(BinaryReader r)
        {
            switch (r.ReadUInt16())
            {
                case 5: db.Transaction("BEGIN"); break;
                case 7: db.Transaction("COMMIT"); break;
                case 8: db.Transaction("ROLLBACK"); break;
                default: Error(40000, "Transaction request not supported", 16); Done(0xFD, 2, 0, false); return;
            }
            Done(0xFD, 0, 0, false);
        }

        // ---- tokens ----
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void BVarchar(BinaryWriter w, string v) { w.Write((byte)v.Length); w.Write(Encoding.Unicode.GetBytes(v)); }

        public void Token(byte type, Action<BinaryWriter> body)
        {
            var m = new MemoryStream();
            body(new BinaryWriter(m, Encoding.Unicode));
            W.Write(type); W.Write((ushort)m.Length); W.Write(m.ToArray());
        }

        public void EnvChange(byte kind, string now, string before) =>
            Token(0xE3, w => { w.Write(kind); BVarchar(w, now); BVarchar(w, before); });

        // transaction begun (8) / committed (9) / rolled back (10): the descriptor goes in or out
        public void EnvTransaction(byte kind, long id) => Token(0xE3, w =>
        {
            w.Write(kind);
            if (kind == 8) { w.Write((byte)8); w.Write(id); w.Write((byte)0); }
            else { w.Write((byte)0); w.Write((byte)8); w.Write(id); }
        });

        public void Error(int number, string message, byte cls) => Token(0xAA, w =>
        {
            Console.Error.WriteLine("error " + number + ": " + message);
            w.Write(number); w.Write((byte)1); w.Write(cls);
            w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
            BVarchar(w, Environment.MachineName.ToUpperInvariant() + "\\SERVERWELVEVIK"); BVarchar(w, ""); w.Write(1);
        });

        // DONE (0xFD), DONEPROC (0xFE), DONEINPROC (0xFF); status 1 more, 2 error, 0x10 count
        public void Done(byte token, ushort status, long count, bool counted, bool select = false)
        {
            W.Write(token); W.Write((ushort)(status | (counted ? 0x10 : 0))); W.Write((ushort)(select ? 0xC1 : 0xC3)); W.Write(count);
        }

        public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

        // One result set: SQL Server types from the column kinds Session found, then the rows
        public void Result(IList<Column> cols, List<object[]> rows)
        {
            W.Write((byte)0x81); W.Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                W.Write(0); W.Write((ushort)(c.Kind == "rowversion" ? 0 : c.Identity ? 0x11 : 1));
                switch (c.Kind)
                {
                    case "bit": W.Write((byte)0x68); W.Write((byte)1); break;
                    case "tinyint": W.Write((byte)0x26); W.Write((byte)1); break;
                    case "smallint": W.Write((byte)0x26); W.Write((byte)2); break;
                    case "int": W.Write((byte)0x26); W.Write((byte)4); break;
                    case "bigint": W.Write((byte)0x26); W.Write((byte)8); break;
                    case "real": W.Write((byte)0x6D); W.Write((byte)4); break;
                    case "float": W.Write((byte)0x6D); W.Write((byte)8); break;
                    case "money": W.Write((byte)0x6E); W.Write((byte)8); break;
                    case "datetime": W.Write((byte)0x6F); W.Write((byte)8); break;
                    case "uniqueidentifier": W.Write((byte)0x24); W.Write((byte)16); break;
                    case "decimal": W.Write((byte)0x6A); W.Write((byte)17); W.Write((byte)c.Precision); W.Write((byte)c.Scale); break;
                    case "varbinary": case "rowversion": W.Write((byte)0xA5); W.Write((ushort)(c.Max ? 0xFFFF : 8000)); break;
                    default: W.Write((byte)0xE7); W.Write((ushort)(c.Max ? 0xFFFF : 8000)); W.Write(Collation); break;
                }
                BVarchar(W, c.Name);
            }
            foreach (var row in rows)
            {
                W.Write((byte)0xD1);
                for (int i = 0; i < cols.Count; i++) WriteValue(cols[i], row[i]);
            }
        }

        static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

        void WriteValue(Column c, object v)
        {
            if (v == null || v is DBNull)
            {
                switch (c.Kind)
                {
                    case "varbinary": case "rowversion": case "nvarchar":
                        if (c.Max) W.Write(ulong.MaxValue); else W.Write((ushort)0xFFFF); break;
                    default: W.Write((byte)0); break;
                }
                return;
            }
            switch (c.Kind)
            {
                case "bit": W.Write((byte)1); W.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
                case "tinyint": W.Write((byte)1); W.Write(Convert.ToByte(v)); break;
                case "smallint": W.Write((byte)2); W.Write(Convert.ToInt16(v)); break;
                case "int": W.Write((byte)4); W.Write(Convert.ToInt32(v)); break;
                case "bigint": W.Write((byte)8); W.Write(Convert.ToInt64(v)); break;
                case "real": W.Write((byte)4); W.Write(Convert.ToSingle(v)); break;
                case "float": W.Write((byte)8); W.Write(Convert.ToDouble(v)); break;
                case "money":
                    {
                        long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                        W.Write((byte)8); W.Write((int)(m >> 32)); W.Write((uint)m); break;
                    }
                case "datetime":
                    {
                        var d = v is DateOnly day ? day.ToDateTime(TimeOnly.MinValue) : (DateTime)v; // a date column (CAST(... AS date)) is read as DateOnly
                        W.Write((byte)8); W.Write((d.Date - Base1900).Days); W.Write((uint)Math.Round(d.TimeOfDay.Ticks / 10000m * 0.3m)); break;
                    }
                case "uniqueidentifier": W.Write((byte)16); W.Write(((Guid)v).ToByteArray()); break;
                case "decimal":
                    {
                        var d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                        var m = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, c.Scale));
                        int n = DecLen(c.Precision);
                        var b = new byte[n - 1];
                        m.TryWriteBytes(b, out _, true);
                        W.Write((byte)n); W.Write((byte)(d < 0 ? 0 : 1)); W.Write(b); break;
                    }
                default:
                    {
                        var b = v as byte[] ?? Encoding.Unicode.GetBytes(Session.Text(v));
                        if (!c.Max) { W.Write((ushort)b.Length); W.Write(b); break; }
                        W.Write((ulong)b.Length);
                        if (b.Length > 0) { W.Write(b.Length); W.Write(b); }
                        W.Write(0); break;
                    }
            }
        }
    }

    class Column
    {
        public string Name, Kind; // Kind: the SQL Server type name sent
        public int Precision, Scale;
        public bool Max, Identity;
    }
}
