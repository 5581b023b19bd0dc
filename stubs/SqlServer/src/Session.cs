// Stands in for SQL Server: one client connection. Runs the procedural T-SQL itself (DECLARE/SET/IF/WHILE/
// BEGIN..END/RETURN, EXEC, transactions, identity, databases, backup) and hands each query, rewritten, to
// PostgreSQL: one PostgreSQL database, one schema per SQL Server database, stored procedures kept as text.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using Npgsql.Schema;
using NpgsqlTypes;

namespace SqlServer
{
    class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    partial class Session : IDisposable
    {
        public static string ConnectionString;
        public static string DataDir;
        static readonly ConcurrentDictionary<string, string> names = new ConcurrentDictionary<string, string>(); // lower case -> as created
        static readonly ConcurrentDictionary<(uint, int), string> domains = new ConcurrentDictionary<(uint, int), string>(); // column: its type, "+" if identity
        static long transactions;
        enum Flow { Next, Break, Continue, Return }

        readonly Tds tds;
        readonly NpgsqlConnection pg;
        readonly string loginDb;
        string database;
        Dictionary<string, Var> vars = new Dictionary<string, Var>();
        long tx;
        int depth, rowcount, ret;
        object identity; // SCOPE_IDENTITY(): the identity of the last row inserted
        bool fmtOnly;    // SET FMTONLY ON: result sets without rows
        string bulk; // INSERT BULK: the table the next bulk load goes to
        readonly Dictionary<string, Queue<object[]>> cursors = new Dictionary<string, Queue<object[]>>();
        int fetchStatus = -1;
        bool rpc;

        public Session(Tds tds, string db)
        {
            this.tds = tds;
            pg = new NpgsqlConnection(ConnectionString);
            pg.Open();
            try { Use(loginDb = db); }
            catch { pg.Dispose(); throw; }
        }

        public void Dispose() => pg.Dispose();

        public static void Start(string bootstrapSql)
        {
            using var c = new NpgsqlConnection(ConnectionString);
            c.Open();
            new NpgsqlCommand(bootstrapSql, c).ExecuteNonQuery();
            c.ReloadTypes(); // the types just made are known to every connection opened after
            using var r = new NpgsqlCommand("SELECT lname, name FROM sqlsrv.names", c).ExecuteReader();
            while (r.Read()) names[r.GetString(0)] = r.GetString(1);
            r.Close();
            // the SQL Server type of every column there is, from its PostgreSQL type
            using var k = new NpgsqlCommand("SELECT c.relname::text, a.attname::text, format_type(a.atttypid, NULL) FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid "
                + "JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind = 'r' AND a.attnum > 0 AND NOT a.attisdropped AND n.nspname NOT LIKE 'pg\\_%' "
                + "AND n.nspname NOT IN ('information_schema', 'sqlsrv')", c).ExecuteReader();
            while (k.Read())
                Translator.AddKind(k.GetString(0), k.GetString(1), k.GetString(2).Replace("sqlsrv.", "").Trim('"') switch
                {
                    "integer" => "int", "numeric" => "decimal", "double precision" => "float", "citext" or "text" or "character varying" => "nvarchar",
                    "bytea" => "varbinary", "uuid" => "uniqueidentifier", var t when t.StartsWith("timestamp") => "datetime", var t => t,
                });
        }

        public static string Text(object v) => v switch
        {
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
            // a NUL character (a char never set), which PostgreSQL's text cannot hold, is kept as a blank: it reads back as one
            // character, as SQL Server's NUL does, and at a string's end weighs nothing in comparisons, as NUL does there
            string s => s.Replace('\0', ' '),
            _ => Convert.ToString(v, CultureInfo.InvariantCulture),
        };

        void Exists(string db)
        {
            if (Pg("SELECT 1 FROM pg_namespace WHERE nspname = @n", ("n", db.Trim().ToLowerInvariant())) == null)
                throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
        }

        void Use(string db)
        {
            db = db.Trim().ToLowerInvariant();
            Exists(db);
            Pg("SET search_path = " + Translator.Q(db) + ", sqlsrv, public");
            database = db;
        }

        public void Reset()
        {
            if (tx != 0) { Pg("ROLLBACK"); tx = 0; }
            Use(loginDb);
        }

        public void Transaction(string verb)
        {
            if (verb == "BEGIN")
            {
                if (tx == 0) { Pg("BEGIN"); tx = System.Threading.Interlocked.Increment(ref transactions); }
                tds.EnvTransaction(8, tx);
                return;
            }
            if (tx == 0) throw new SqlError(3902, "The " + verb + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Pg(verb);
            tds.EnvTransaction((byte)(verb == "COMMIT" ? 9 : 10), tx);
            tx = 0;
        }

        // ---- entry points: a batch (or sp_executesql) and a procedure called by RPC ----
        public void Batch(string sql, Dictionary<string, Var> prm, bool rpc)
        {
            this.rpc = rpc;
            vars = prm?.ToDictionary(p => p.Key.TrimStart('@'), p => p.Value) ?? new Dictionary<string, Var>();
            ret = 0;
            End(Guard(() => Run(Parse(sql))));
        }

        public void Exec(string proc, List<(string name, Var value)> args, bool rpc)
        {
            this.rpc = rpc;
            vars = new Dictionary<string, Var>();
            ret = 0;
            End(Guard(() => ret = Call(proc, args)));
        }

        bool Guard(Action a)
        {
            try { a(); return false; }
            catch (SqlError e) { tds.Error(e.Number, e.Message, 16); }
            catch (PostgresException e) { var m = Map(e, null); tds.Error(m.Number, m.Message, 16); }
            catch (Exception e) when (e is not IOException) { tds.Error(50000, e.Message, 16); }
            return true;
        }

        void End(bool failed)
        {
            if (!rpc) { tds.Done(0xFD, (ushort)(failed ? 2 : 0), 0, false, false); return; }
            tds.ReturnStatus(ret);
            tds.Done(0xFE, (ushort)(failed ? 2 : 0), 0, false, false);
        }

        static List<TSqlStatement> Parse(string sql)
        {
            var f = new TSql160Parser(true).Parse(new StringReader(sql), out var errors);
            if (errors.Count > 0) throw new SqlError(102, "Incorrect syntax near line " + errors[0].Line + ": " + errors[0].Message);
            return ((TSqlScript)f).Batches.SelectMany(b => b.Statements).ToList();
        }

        // ---- the interpreter ----
        Flow Run(IEnumerable<TSqlStatement> list)
        {
            foreach (var st in list)
            {
                var f = Run(st);
                if (f != Flow.Next) return f;
            }
            return Flow.Next;
        }

        Flow Run(TSqlStatement st)
        {
            switch (st)
            {
                case BeginEndBlockStatement b: return Run(b.StatementList.Statements);
                case IfStatement i:
                    var branch = Truth(i, i.Predicate) ? i.ThenStatement : i.ElseStatement;
                    return branch == null ? Flow.Next : Run(branch);
                case WhileStatement w:
                    while (Truth(w, w.Predicate))
                    {
                        var f = Run(w.Statement);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Next;
                case BreakStatement: return Flow.Break;
                case ContinueStatement: return Flow.Continue;
                case ReturnStatement r:
                    ret = r.Expression == null ? 0 : Convert.ToInt32(Eval(r.Expression, "integer"));
                    return Flow.Return;
                case DeclareVariableStatement d:
                    foreach (var e in d.Declarations)
                    {
                        var type = Translator.Type(e.DataType, false);
                        vars[e.VariableName.Value.Substring(1).ToLowerInvariant()] = new Var(e.Value == null ? null : Eval(e.Value, type), type);
                    }
                    return Flow.Next;
                case SetVariableStatement s:
                    {
                        var name = s.Variable.Name.Substring(1).ToLowerInvariant();
                        var type = vars.TryGetValue(name, out var old) ? old.PgType : null;
                        vars[name] = new Var(Eval(s.Expression, type), type);
                        return Flow.Next;
                    }
                case PredicateSetStatement ps:
                    if (ps.Options.HasFlag(SetOptions.FmtOnly)) fmtOnly = ps.IsOn;
                    return Flow.Next;
                case AlterDatabaseSetStatement ad: // its options mean nothing here; the database must be there
                    Exists(ad.DatabaseName.Value);
                    return Flow.Next;
                case PrintStatement:
                case AlterIndexStatement:
                case AlterTableConstraintModificationStatement:
                case SetCommandStatement:
                    return Flow.Next;
                case InsertBulkStatement ib:
                    bulk = Translator.Object(ib.To);
                    tds.Done((byte)(depth > 0 || rpc ? 0xFF : 0xFD), 1, 0, false);
                    return Flow.Next;
                case DeclareCursorStatement dc:
                    {
                        var rows = new Queue<object[]>();
                        using (var c = Command(Translator.Sql(dc.CursorDefinition.Select), Array.Empty<(string, object)>()))
                        using (var r = c.ExecuteReader())
                            while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Enqueue(row); }
                        cursors[dc.Name.Value.ToLowerInvariant()] = rows;
                        return Flow.Next;
                    }
                case FetchCursorStatement fc:
                    {
                        var rows = cursors[fc.Cursor.Name.Value.ToLowerInvariant()];
                        fetchStatus = rows.Count > 0 ? 0 : -1;
                        if (rows.Count > 0 && rows.Dequeue() is var row)
                            for (int i = 0; i < fc.IntoVariables.Count; i++)
                            {
                                var n = fc.IntoVariables[i].Name.Substring(1).ToLowerInvariant();
                                vars[n] = new Var(row[i] is DBNull ? null : row[i], vars.TryGetValue(n, out var o) ? o.PgType : null);
                            }
                        return Flow.Next;
                    }
                case DeallocateCursorStatement dca: cursors.Remove(dca.Cursor.Name.Value.ToLowerInvariant()); return Flow.Next;
                case OpenCursorStatement:
                case CloseCursorStatement:
                    return Flow.Next;
                case UseStatement u:
                    var was = database;
                    Use(u.DatabaseName.Value);
                    tds.EnvChange(1, database, was);
                    return Flow.Next;
                case BeginTransactionStatement: Transaction("BEGIN"); return Flow.Next;
                case CommitTransactionStatement: Transaction("COMMIT"); return Flow.Next;
                case RollbackTransactionStatement: Transaction("ROLLBACK"); return Flow.Next;
                case SetIdentityInsertStatement si:
                    rowcount = 0; // a SET <option> sets @@ROWCOUNT to 0
                    if (!si.IsOn) Pg("SELECT sqlsrv.reseed(@t::regclass, NULL)", ("t", Translator.Object(si.Table)));
                    return Flow.Next;
                case DbccStatement dbcc:
                    if (dbcc.Command == DbccCommand.CheckIdent)
                    {
                        var table = PgName(Literal(dbcc.Literals[0].Value));
                        var seed = dbcc.Literals.Count > 2 ? Eval(dbcc.Literals[2].Value, "bigint") : null;
                        Pg("SELECT sqlsrv.reseed(@t::regclass, @v)", ("t", table), ("v", seed == null ? DBNull.Value : seed));
                    }
                    return Flow.Next;
                case ExecuteStatement e: Execute(e.ExecuteSpecification); return Flow.Next;
                case ProcedureStatementBody p when p is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                    {
                        var n = p.ProcedureReference.Name;
                        string db = n.DatabaseIdentifier?.Value.ToLowerInvariant() ?? database, text = string.Concat(p.ScriptTokenStream.Skip(p.FirstTokenIndex).Take(p.LastTokenIndex - p.FirstTokenIndex + 1).Select(t => t.Text));
                        Pg("CREATE TABLE IF NOT EXISTS " + Translator.Q(db) + ".__procs (name text PRIMARY KEY, body text); INSERT INTO " + Translator.Q(db) + ".__procs VALUES (@n, @b) ON CONFLICT (name) DO UPDATE SET body = @b",
                            ("n", n.BaseIdentifier.Value.ToLowerInvariant()), ("b", text));
                        Name(n.BaseIdentifier.Value);
                        SaveNames();
                        return Flow.Next;
                    }
                case DropProcedureStatement dp:
                    foreach (var o in dp.Objects) Pg("DELETE FROM __procs WHERE name = @n", ("n", o.BaseIdentifier.Value.ToLowerInvariant()));
                    return Flow.Next;
                case CreateDatabaseStatement c:
                    if (c.AttachMode == AttachMode.Attach)
                        Restore(c.DatabaseName.Value, c.FileGroups.SelectMany(g => g.FileDeclarations).SelectMany(d => d.Options).OfType<FileNameFileDeclarationOption>().First().OSFileName.Value, false);
                    else Pg("CREATE SCHEMA " + Translator.Q(c.DatabaseName.Value) + "; CREATE TABLE " + Translator.Q(c.DatabaseName.Value) + ".__procs (name text PRIMARY KEY, body text)");
                    return Flow.Next;
                case DropDatabaseStatement dd:
                    foreach (var d in dd.Databases) Pg("DROP SCHEMA " + Translator.Q(d.Value) + " CASCADE");
                    return Flow.Next;
                case BackupDatabaseStatement b:
                    Dump(Name(b.DatabaseName), Literal(b.Devices[0].PhysicalDevice));
                    return Flow.Next;
                case RestoreStatement r when r.Kind == RestoreStatementKind.FileListOnly: // the dump's one data file, named after its database
                    {
                        var file = LocalPath(Literal(r.Devices[0].PhysicalDevice));
                        if (!File.Exists(file)) throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
                        var source = Regex.Match(Tool("pg_restore", "-l", file), @"SCHEMA - (\S+)").Groups[1].Value;
                        Result("SELECT @n::text AS \"LogicalName\", @p::text AS \"PhysicalName\", 'D'::text AS \"Type\", 'PRIMARY'::text AS \"FileGroupName\", 1::bigint AS \"FileId\"",
                            ("n", source), ("p", Path.Combine(DataDir, source + ".mdf")));
                        return Flow.Next;
                    }
                case RestoreStatement r:
                    Restore(Name(r.DatabaseName), Literal(r.Devices[0].PhysicalDevice), r.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace));
                    return Flow.Next;
                default: Query(st); return Flow.Next;
            }
        }

        string Literal(ScalarExpression e) => Text(Eval(e, null));

        string Name(IdentifierOrValueExpression n) => n.ValueExpression != null ? Literal(n.ValueExpression) : n.Value;

        // 'db.dbo.T' as a PostgreSQL name
        static string PgName(string name)
        {
            var p = name.Split('.').Select(x => x.Trim('[', ']', ' ')).ToArray();
            return (p.Length >= 3 && p[0] != "" && p[0].ToLowerInvariant() != "tempdb" ? Translator.Q(p[0]) + "." : "") + Translator.Q(p[^1]);
        }

        // IF/WHILE's condition, read from the keyword on: ScriptDom leaves a leading EXISTS out of the predicate
        bool Truth(TSqlStatement st, BooleanExpression b) => Convert.ToInt32(Checked("SELECT CASE WHEN " + Translator.Sql(b, st.FirstTokenIndex + 1) + " THEN 1 ELSE 0 END")) == 1;

        object Eval(ScalarExpression e, string type) => Checked("SELECT " + (type == null ? Translator.Sql(e) : "CAST(" + Translator.Sql(e) + " AS " + type + ")"));

        // in a transaction a failing evaluation is undone alone, as in SQL Server
        object Checked(string sql)
        {
            if (tx == 0) return Pg(sql);
            try { return Pg("SAVEPOINT tds; " + sql + "; RELEASE SAVEPOINT tds"); }
            catch (PostgresException) { Pg("ROLLBACK TO SAVEPOINT tds"); throw; }
        }

        void Name(string name) => names.TryAdd(name.ToLowerInvariant(), name);

        // ---- PostgreSQL ----
        NpgsqlCommand Command(string sql, (string, object)[] extra)
        {
            var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
            foreach (var (k, v) in vars) // the T-SQL variables, unless this is one of the stand-in's own queries
                if (extra.Length == 0 && sql.Contains("@" + k)) c.Parameters.Add(Param(k, v));
            if (sql.Contains("@__rowcount")) c.Parameters.Add(new NpgsqlParameter("__rowcount", rowcount));
            if (sql.Contains("@__fetch_status")) c.Parameters.Add(new NpgsqlParameter("__fetch_status", fetchStatus));
            if (sql.Contains("@__trancount")) c.Parameters.Add(new NpgsqlParameter("__trancount", tx != 0 ? 1 : 0));
            if (sql.Contains("@__identity")) c.Parameters.Add(new NpgsqlParameter("__identity", NpgsqlDbType.Numeric) { Value = identity ?? DBNull.Value });
            foreach (var (k, v) in extra) c.Parameters.Add(new NpgsqlParameter(k, v));
            return c;
        }

        static NpgsqlParameter Param(string name, Var v)
        {
            var p = new NpgsqlParameter { ParameterName = name };
            NpgsqlDbType? t = v.PgType switch
            {
                "integer" => NpgsqlDbType.Integer, "bigint" => NpgsqlDbType.Bigint, "smallint" or "sqlsrv.bit" => NpgsqlDbType.Smallint,
                "double precision" => NpgsqlDbType.Double, "real" => NpgsqlDbType.Real, "uuid" => NpgsqlDbType.Uuid, "bytea" or "sqlsrv.rowversion" => NpgsqlDbType.Bytea,
                "timestamp" or "timestamp(3)" => NpgsqlDbType.Timestamp, "date" => NpgsqlDbType.Date,
                _ when v.PgType != null && (v.PgType.StartsWith("numeric") || v.PgType == "sqlsrv.money") => NpgsqlDbType.Numeric,
                _ => null,
            };
            if (t == null || v.Value is string && t != NpgsqlDbType.Uuid) { p.NpgsqlDbType = NpgsqlDbType.Unknown; p.Value = v.Value == null ? DBNull.Value : Text(v.Value); return p; }
            p.NpgsqlDbType = t.Value;
            p.Value = v.Value == null ? DBNull.Value : t switch
            {
                NpgsqlDbType.Integer => Convert.ToInt32(v.Value), NpgsqlDbType.Bigint => Convert.ToInt64(v.Value), NpgsqlDbType.Smallint => Convert.ToInt16(v.Value),
                NpgsqlDbType.Numeric => Convert.ToDecimal(v.Value), NpgsqlDbType.Double => Convert.ToDouble(v.Value), NpgsqlDbType.Real => Convert.ToSingle(v.Value),
                _ => v.Value,
            };
            return p;
        }

        // runs PostgreSQL text, returns the first value of the first row (null if none)
        object Pg(string sql, params (string, object)[] extra)
        {
            using var c = Command(sql, extra);
            var v = c.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        void Query(TSqlStatement st)
        {
            var t = Translator.Of(st, out var sql);
            if (fmtOnly && st is SelectStatement) sql = "SELECT * FROM (" + sql + ") fmtonly LIMIT 0";
            if (st is MergeStatement) sql = Regex.Replace(sql, @"^\s*MERGE\s+(?!INTO\b)", "MERGE INTO ", RegexOptions.IgnoreCase);
            var into = ((st as InsertStatement)?.InsertSpecification.Target as NamedTableReference)?.SchemaObject;
            var ident = into == null ? null : Pg("SELECT attname::text FROM pg_attribute WHERE attrelid = to_regclass(@t) AND attidentity <> ''", ("t", Translator.Object(into)));
            if (ident != null) sql += " RETURNING " + Translator.Q((string)ident);
            var rows = new List<object[]>();
            IReadOnlyList<NpgsqlDbColumn> schema = null;
            int affected;
            try
            {
                // in a transaction a failed statement is undone alone, as in SQL Server, not the whole transaction
                using var c = Command(tx != 0 ? "SAVEPOINT tds; " + sql + "; RELEASE SAVEPOINT tds" : sql, Array.Empty<(string, object)>());
                using var r = c.ExecuteReader();
                do
                {
                    if (r.FieldCount == 0) continue;
                    schema = r.GetColumnSchema();
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                } while (r.NextResult());
                r.Close();
                affected = r.RecordsAffected;
            }
            catch (PostgresException e)
            {
                if (tx != 0) Pg("ROLLBACK TO SAVEPOINT tds");
                throw Map(e, st);
            }
            foreach (var n in t.Names.Values) if (st is not SelectStatement && n != "") Name(n);
            if (st is CreateTableStatement ct) Name(ct.SchemaObjectName.BaseIdentifier.Value);
            if (st is CreateViewStatement cv) Name(cv.SchemaObjectName.BaseIdentifier.Value);
            if (st is CreateTableStatement or CreateViewStatement or AlterTableAddTableElementStatement) SaveNames();
            bool select = st is SelectStatement;
            if (t.Assign.Count > 0)
            {
                if (rows.Count > 0)
                    for (int i = 0; i < t.Assign.Count; i++)
                    {
                        var n = t.Assign[i].Substring(1);
                        vars[n] = new Var(rows[^1][i] is DBNull ? null : rows[^1][i], vars.TryGetValue(n, out var o) ? o.PgType : null);
                    }
                rowcount = rows.Count;
                return;
            }
            if (ident != null) { schema = null; affected = rows.Count; if (rows.Count > 0) identity = Convert.ToDecimal(rows[^1][0]); }
            if (schema != null) { tds.Result(Columns(schema, rows, t), rows); rowcount = rows.Count; }
            else rowcount = Math.Max(affected, 0);
            tds.Done((byte)(depth > 0 || rpc ? 0xFF : 0xFD), 1, rowcount, schema != null || st is InsertStatement or UpdateStatement or DeleteStatement or MergeStatement, select);
        }

        public void Bulk(List<string> columns, List<Var[]> rows)
        {
            End(Guard(() =>
            {
                if (bulk == null) throw new SqlError(4804, "While reading current row from host, a premature end-of-message was encountered.");
                var sql = "INSERT INTO " + bulk + " (" + string.Join(", ", columns.Select(Translator.Q)) + ") VALUES (" + string.Join(", ", columns.Select((_, i) => "@p" + i)) + ")";
                using var batch = new NpgsqlBatch(pg);
                foreach (var row in rows)
                {
                    var b = new NpgsqlBatchCommand(sql);
                    for (int i = 0; i < row.Length; i++) b.Parameters.Add(Param("p" + i, row[i]));
                    batch.BatchCommands.Add(b);
                }
                try { if (rows.Count > 0) batch.ExecuteNonQuery(); }
                catch (PostgresException e) { throw Map(e, null); }
                Pg("SELECT sqlsrv.reseed(@t::regclass, NULL)", ("t", bulk));
                bulk = null;
                tds.Done(0xFD, 1, rows.Count, true);
            }));
        }

        static readonly ConcurrentDictionary<string, bool> saved = new ConcurrentDictionary<string, bool>();

        // names as written, kept in PostgreSQL for the next start
        void SaveNames()
        {
            var fresh = names.Where(p => saved.TryAdd(p.Key, true)).ToList();
            if (fresh.Count > 0)
                Pg("INSERT INTO sqlsrv.names SELECT * FROM unnest(@k, @v) ON CONFLICT DO NOTHING", ("k", fresh.Select(p => p.Key).ToArray()), ("v", fresh.Select(p => p.Value).ToArray()));
        }

        // the SQL Server type of each result column, from PostgreSQL's type and the column's domain
        List<Column> Columns(IReadOnlyList<NpgsqlDbColumn> schema, List<object[]> rows, Translator t)
        {
            var cols = new List<Column>();
            for (int i = 0; i < schema.Count; i++)
            {
                var s = schema[i];
                string dom = s.TableOID != 0 && s.ColumnAttributeNumber > 0
                    ? domains.GetOrAdd((s.TableOID, s.ColumnAttributeNumber.Value), k => (string)Pg("SELECT t.typname || CASE WHEN a.attidentity <> '' THEN '+' ELSE '' END FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE a.attrelid = @o AND a.attnum = @n", ("o", (long)k.Item1), ("n", (short)k.Item2)) ?? "")
                    : "";
                string name = t != null && t.Names.TryGetValue(s.ColumnName, out var n) ? n : names.TryGetValue(s.ColumnName, out n) ? n : s.ColumnName;
                var c = new Column { Name = name, Identity = dom.EndsWith("+") };
                dom = dom.TrimEnd('+');
                int at = i;
                c.Kind = s.DataTypeName switch
                {
                    "smallint" => dom == "bit" || dom == "sqlsrv.bit" ? "bit" : "smallint",
                    "integer" => "int", "bigint" => "bigint", "boolean" => "bit", "real" => "real", "double precision" => "float",
                    "numeric" => dom == "money" ? "money" : "decimal",
                    "uuid" => "uniqueidentifier",
                    "bytea" => dom == "rowversion" ? "rowversion" : "varbinary",
                    var d when d.StartsWith("timestamp") || d == "date" => "datetime",
                    var d when d.EndsWith("bit") => "bit",
                    _ => "nvarchar",
                };
                // what the query implies, where PostgreSQL's type is only the nearest (bit as smallint, SUM(int) as bigint)
                if (t != null && t.Kinds.TryGetValue(s.ColumnName, out var hint) && (hint, c.Kind) is ("bit", "smallint" or "int") or ("int", "bigint") or ("money", "decimal") or ("tinyint" or "smallint", "int"))
                    c.Kind = hint;
                if (c.Kind == "decimal")
                {
                    c.Precision = s.NumericPrecision is int p && p > 0 ? p : 38;
                    c.Scale = s.NumericScale is int sc && sc >= 0 && s.NumericPrecision > 0 ? sc : rows.Select(r => r[at] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
                }
                c.Max = rows.Any(r => r[at] is byte[] b && b.Length > 8000 || r[at] is string x && x.Length > 4000);
                cols.Add(c);
            }
            return cols;
        }

        // PostgreSQL's errors in SQL Server's words, keeping constraint names
        SqlError Map(PostgresException e, TSqlStatement st)
        {
            string table = e.Detail != null && Regex.Match(e.Detail, "table \"(.*?)\"") is { Success: true } m ? m.Groups[1].Value : e.TableName ?? "";
            table = names.TryGetValue(table, out var n) ? n : table;
            string column = e.Detail == null ? "" : Regex.Match(e.Detail, @"Key \((.*?)\)").Groups[1].Value;
            column = names.TryGetValue(column, out n) ? n : column;
            string value = e.Detail == null ? "" : Regex.Match(e.Detail, @"=\((.*)\)").Groups[1].Value;
            switch (e.SqlState)
            {
                case "23503":
                    {
                        string verb = st is DeleteStatement ? "DELETE" : st is UpdateStatement ? "UPDATE" : st is AlterTableStatement ? "ALTER TABLE" : "INSERT";
                        bool reference = e.MessageText.StartsWith("update or delete");
                        return new SqlError(547, "The " + verb + " statement conflicted with the " + (reference ? "REFERENCE" : "FOREIGN KEY") + " constraint \"" + e.ConstraintName
                            + "\". The conflict occurred in database \"" + database + "\", table \"dbo." + table + "\", column '" + column + "'.\r\nThe statement has been terminated.");
                    }
                case "23505":
                    bool pk = e.ConstraintName.StartsWith("PK", StringComparison.OrdinalIgnoreCase) || e.ConstraintName.EndsWith("_pkey");
                    if (pk || e.ConstraintName.StartsWith("UQ", StringComparison.OrdinalIgnoreCase))
                        return new SqlError(2627, "Violation of " + (pk ? "PRIMARY KEY" : "UNIQUE KEY") + " constraint '" + e.ConstraintName
                            + "'. Cannot insert duplicate key in object 'dbo." + table + "'. The duplicate key value is (" + value + ").\r\nThe statement has been terminated.");
                    return new SqlError(2601, "Cannot insert duplicate key row in object 'dbo." + table + "' with unique index '" + e.ConstraintName + "'. The duplicate key value is (" + value + ").\r\nThe statement has been terminated.");
                case "23502":
                    return new SqlError(515, "Cannot insert the value NULL into column '" + e.ColumnName + "', table '" + database + ".dbo." + table + "'; column does not allow nulls. " + (st is UpdateStatement ? "UPDATE" : "INSERT") + " fails.\r\nThe statement has been terminated.");
                case "42P01": return new SqlError(208, "Invalid object name '" + Regex.Match(e.MessageText, "\"(.*?)\"").Groups[1].Value + "'.");
                case "42703":
                    var col = Regex.Match(e.MessageText, "column \"?([^\"\\s]*)").Groups[1].Value.Split('.').Last();
                    return new SqlError(207, "Invalid column name '" + (names.TryGetValue(col, out n) ? n : col) + "'.");
                case "42P07": return new SqlError(2714, "There is already an object named '" + Regex.Match(e.MessageText, "\"(.*?)\"").Groups[1].Value + "' in the database.");
                case "22012": return new SqlError(8134, "Divide by zero error encountered.");
                case "22P02": return new SqlError(245, "Conversion failed: " + e.MessageText);
            }
            return new SqlError(50000, e.MessageText);
        }
    }
}
