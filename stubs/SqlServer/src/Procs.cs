// Stands in for SQL Server: EXEC of stored procedures (kept as T-SQL text in each database's __procs table),
// the system procedures the code calls, and databases saved to / loaded from dump files (backup, detach, attach).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServer
{
    partial class Session
    {
        void Execute(ExecuteSpecification spec)
        {
            switch (spec.ExecutableEntity)
            {
                case ExecutableProcedureReference p:
                    {
                        var args = p.Parameters.Select(x => (x.Variable?.Name, new Var(Eval(x.ParameterValue, null), null))).ToList();
                        var r = Call(string.Join(".", p.ProcedureReference.ProcedureReference.Name.Identifiers.Select(i => i.Value)), args);
                        if (spec.Variable != null) vars[spec.Variable.Name.Substring(1).ToLowerInvariant()] = new Var(r, "integer");
                        return;
                    }
                case ExecutableStringList s: // EXEC('...'): its own scope
                    {
                        var text = string.Concat(s.Strings.Select(Literal));
                        var saved = vars;
                        vars = new Dictionary<string, Var>();
                        try { Run(Parse(text)); } finally { vars = saved; }
                        return;
                    }
            }
        }

        int Call(string name, List<(string name, Var value)> args)
        {
            var parts = name.Split('.').Select(x => x.Trim('[', ']', ' ')).ToArray();
            string proc = parts[^1].ToLowerInvariant(), db = parts.Length >= 3 && parts[0] != "" ? parts[0].ToLowerInvariant() : database;
            if (proc.StartsWith("sp_")) return SystemProc(proc, args);
            var procs = Translator.Q(db) + ".__procs";
            var body = Pg("SELECT to_regclass(@t) IS NOT NULL", ("t", procs)) is true ? Pg("SELECT body FROM " + procs + " WHERE name = @n", ("n", proc)) as string : null;
            if (body == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var def = (ProcedureStatementBody)Parse(body)[0];
            var scope = new Dictionary<string, Var>();
            for (int i = 0; i < def.Parameters.Count; i++)
            {
                var p = def.Parameters[i];
                string pn = p.VariableName.Value.ToLowerInvariant(), type = Translator.Type(p.DataType, false);
                int a = args.FindIndex(x => x.name?.ToLowerInvariant() == pn);
                if (a < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) a = i;
                scope[pn.Substring(1)] = new Var(a >= 0 ? args[a].value.Value : p.Value != null ? Eval(p.Value, type) : null, type);
            }
            var (savedVars, savedDb, savedRet) = (vars, database, ret);
            vars = scope; ret = 0; depth++;
            try
            {
                if (db != database) Use(db);
                Run(def.StatementList.Statements);
                return ret;
            }
            finally
            {
                depth--; vars = savedVars; ret = savedRet;
                if (database != savedDb) Use(savedDb);
            }
        }

        int SystemProc(string proc, List<(string name, Var value)> args)
        {
            string Arg(string name, int pos)
            {
                int i = args.FindIndex(x => string.Equals(x.name, name, StringComparison.OrdinalIgnoreCase));
                if (i < 0 && pos < args.Count && string.IsNullOrEmpty(args[pos].name)) i = pos;
                return i < 0 || args[i].value.Value == null ? null : Text(args[i].value.Value);
            }
            switch (proc)
            {
                case "sp_executesql":
                    {
                        var saved = vars;
                        vars = args.Skip(2).ToDictionary(x => x.name.TrimStart('@').ToLowerInvariant(), x => x.value);
                        try { Run(Parse(Arg("@stmt", 0))); } finally { vars = saved; }
                        return 0;
                    }
                case "sp_tables":
                    Result("SELECT current_schema()::text AS \"TABLE_QUALIFIER\", 'dbo'::text AS \"TABLE_OWNER\", coalesce(n.name, c.relname)::text AS \"TABLE_NAME\", "
                        + "CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'TABLE' END AS \"TABLE_TYPE\", NULL::text AS \"REMARKS\" "
                        + "FROM pg_class c LEFT JOIN sqlsrv.names n ON n.lname = c.relname WHERE c.relnamespace = current_schema()::regnamespace "
                        + "AND c.relkind IN ('r', 'v') AND c.relname <> '__procs' AND c.relname LIKE lower(coalesce(@t, '%')) ORDER BY 4, 3", ("t", (object)Arg("@table_name", 0) ?? DBNull.Value));
                    return 0;
                case "sp_columns":
                    Result("SELECT current_schema()::text AS \"TABLE_QUALIFIER\", 'dbo'::text AS \"TABLE_OWNER\", coalesce(tn.name, c.relname)::text AS \"TABLE_NAME\", "
                        + "coalesce(n.name, a.attname)::text AS \"COLUMN_NAME\", CASE WHEN ft LIKE 'numeric%' THEN 'decimal' WHEN ft = 'integer' THEN 'int' WHEN ft LIKE 'timestamp%' THEN 'datetime' "
                        + "WHEN ft = 'citext' THEN 'nvarchar' WHEN ft = 'bytea' THEN 'varbinary' WHEN ft = 'uuid' THEN 'uniqueidentifier' WHEN ft = 'double precision' THEN 'float' ELSE ft END AS \"TYPE_NAME\", "
                        + "CASE WHEN ft LIKE 'numeric(%' THEN split_part(substr(ft, 9), ',', 1)::int WHEN ft = 'integer' THEN 10 WHEN ft = 'bigint' THEN 19 WHEN ft = 'smallint' THEN 5 "
                        + "WHEN ft = 'bit' THEN 1 WHEN ft LIKE 'timestamp%' THEN 23 WHEN ft = 'citext' THEN 4000 ELSE 0 END AS \"PRECISION\", "
                        + "(CASE WHEN ft LIKE 'numeric(%' THEN rtrim(split_part(ft, ',', 2), ')')::int WHEN ft LIKE 'timestamp%' THEN 3 ELSE 0 END)::smallint AS \"SCALE\", "
                        + "(CASE WHEN a.attnotnull THEN 0 ELSE 1 END)::smallint AS \"NULLABLE\" "
                        + "FROM (SELECT *, format_type(atttypid, atttypmod) AS ft FROM pg_attribute) a JOIN pg_class c ON c.oid = a.attrelid "
                        + "LEFT JOIN sqlsrv.names n ON n.lname = a.attname LEFT JOIN sqlsrv.names tn ON tn.lname = c.relname "
                        + "WHERE c.relnamespace = current_schema()::regnamespace AND c.relname = lower(@t) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum", ("t", Arg("@table_name", 0)));
                    return 0;
                case "sp_stored_procedures":
                    Result("SELECT current_schema()::text AS \"PROCEDURE_QUALIFIER\", 'dbo'::text AS \"PROCEDURE_OWNER\", coalesce(n.name, p.name) || ';1' AS \"PROCEDURE_NAME\" "
                        + "FROM __procs p LEFT JOIN sqlsrv.names n ON n.lname = p.name ORDER BY 3");
                    return 0;
                case "sp_rename":
                    {
                        string obj = Arg("@objname", 0), to = Arg("@newname", 1);
                        int dot = obj.LastIndexOf('.');
                        if ((Arg("@objtype", 2) ?? "").ToUpperInvariant() == "COLUMN")
                            Pg("ALTER TABLE " + PgName(obj.Substring(0, dot)) + " RENAME COLUMN " + Translator.Q(obj.Substring(dot + 1).Trim('[', ']')) + " TO " + Translator.Q(to));
                        else Pg("ALTER TABLE " + PgName(obj) + " RENAME TO " + Translator.Q(to));
                        Name(to);
                        SaveNames();
                        return 0;
                    }
                case "sp_detach_db":
                    {
                        var db = Arg("@dbname", 0).ToLowerInvariant();
                        Dump(db, Path.Combine(DataDir, db + ".mdf"));
                        Pg("DROP SCHEMA " + Translator.Q(db) + " CASCADE");
                        return 0;
                    }
                case "sp_attach_db": Restore(Arg("@dbname", 0), Arg("@filename1", 1), false); return 0;
                case "sp_resetstatus": Exists(Arg("@DBName", 0)); return 0;
                case "sp_tablecollations_100": // SqlBulkCopy asks for each column's collation: none is sent, the strings are Unicode
                    Result("SELECT attnum::int AS colid, attname::text AS name, NULL::bytea AS tds_collation_100, "
                        + "NULL::text AS collation_100 FROM pg_attribute WHERE attrelid = to_regclass(@t) AND attnum > 0 AND NOT attisdropped ORDER BY attnum", ("t", PgName(Arg("@object", 0))));
                    return 0;
            }
            throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
        }

        // a result set straight from PostgreSQL, with the column names it gives
        void Result(string sql, params (string, object)[] extra)
        {
            var rows = new List<object[]>();
            System.Collections.ObjectModel.ReadOnlyCollection<Npgsql.Schema.NpgsqlDbColumn> schema;
            using (var c = Command(sql, extra))
            using (var r = c.ExecuteReader())
            {
                schema = r.GetColumnSchema();
                while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
            }
            tds.Result(Columns(schema, rows, null), rows);
            tds.Done((byte)(depth > 0 || rpc ? 0xFF : 0xFD), 1, rows.Count, true, true);
        }

        // Windows paths as Mono maps them (drive letter dropped, backslashes turned)
        static string LocalPath(string p) => Regex.Replace(p, "^[A-Za-z]:", "").Replace('\\', '/');

        void Dump(string db, string file)
        {
            file = LocalPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            Tool("pg_dump", "-Fc", "-n", db.ToLowerInvariant(), "-f", file);
        }

        void Restore(string db, string file, bool replace)
        {
            file = LocalPath(file);
            db = db.ToLowerInvariant();
            if (!File.Exists(file)) throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
            string source = Regex.Match(Tool("pg_restore", "-l", file), @"SCHEMA - (\S+)").Groups[1].Value, moved = null;
            if (Pg("SELECT 1 FROM pg_namespace WHERE nspname = @n", ("n", db)) != null)
            {
                if (!replace) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
                Pg("DROP SCHEMA " + Translator.Q(db) + " CASCADE");
            }
            if (source != db && Pg("SELECT 1 FROM pg_namespace WHERE nspname = @n", ("n", source)) != null)
                Pg("ALTER SCHEMA " + Translator.Q(source) + " RENAME TO " + Translator.Q(moved = source + "__moved"));
            try
            {
                Tool("pg_restore", "--no-owner", "-d", new NpgsqlConnectionStringBuilder(ConnectionString).Database, file);
                if (source != db) Pg("ALTER SCHEMA " + Translator.Q(source) + " RENAME TO " + Translator.Q(db));
            }
            finally { if (moved != null) Pg("ALTER SCHEMA " + Translator.Q(moved) + " RENAME TO " + Translator.Q(source)); }
        }

        static string Tool(string name, params string[] args)
        {
            var b = new NpgsqlConnectionStringBuilder(ConnectionString);
            var si = new ProcessStartInfo(name) { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var a in args) si.ArgumentList.Add(a);
            si.Environment["PGHOST"] = b.Host; si.Environment["PGPORT"] = b.Port.ToString(); si.Environment["PGUSER"] = b.Username;
            si.Environment["PGPASSWORD"] = b.Password; si.Environment["PGDATABASE"] = b.Database;
            using var p = Process.Start(si);
            var err = p.StandardError.ReadToEndAsync();
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new SqlError(3013, "BACKUP/RESTORE DATABASE is terminating abnormally. " + err.Result);
            return output;
        }
    }
}
