// Stands in for SQL Server: starts the TDS listener on 127.0.0.1:1433 and the SQL Browser on UDP 1434, after
// preparing PostgreSQL (the database that holds every SQL Server database as a schema).
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "load") return Load.Run(args);
            Session.ConnectionString = new Npgsql.NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Username=postgres;Password=sqlserver;Database=sqlserver")
            { IncludeErrorDetail = true }.ConnectionString;
            Session.DataDir = Environment.GetEnvironmentVariable("SQLSERVER_DATA") ?? "/var/opt/sqlserver/data";
            Session.Start(Bootstrap.Replace("DATADIR", Session.DataDir.Replace("'", "''")));
            new Thread(Browser) { IsBackground = true }.Start();
            // Mono resolves the machine's own name to its interface addresses, not to 127.0.0.1: listen on all of them
            var listener = new TcpListener(IPAddress.Any, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on port 1433 (127.0.0.1 and this machine's addresses)");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Tds(client.GetStream()).Run()) { IsBackground = true }.Start();
            }
        }

        // SQL Server Browser: tells the client which TCP port serves the named instance
        static void Browser()
        {
            using var udp = new UdpClient(new IPEndPoint(IPAddress.Any, 1434));
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    var request = udp.Receive(ref from);
                    if (request.Length == 0 || request[0] > 4) continue;
                    // a request for one instance (4, its name, 0) is answered only for the instance served
                    if (request[0] == 4 && !Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0').Equals("SERVERWELVEVIK", StringComparison.OrdinalIgnoreCase)) continue;
                    var text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName.ToUpperInvariant() + ";InstanceName;SERVERWELVEVIK;IsClustered;No;Version;15.0.2000.5;tcp;1433;;");
                    var answer = new byte[text.Length + 3];
                    answer[0] = 5; answer[1] = (byte)text.Length; answer[2] = (byte)(text.Length >> 8);
                    text.CopyTo(answer, 3);
                    udp.Send(answer, answer.Length, from);
                }
                catch (SocketException) { }
            }
        }

        // Types, operators, functions and catalog views that T-SQL needs on PostgreSQL
        const string Bootstrap = @"
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
CREATE SCHEMA IF NOT EXISTS sqlsrv;
CREATE SCHEMA IF NOT EXISTS master;
CREATE TABLE IF NOT EXISTS master.__procs (name text PRIMARY KEY, body text);
CREATE TABLE IF NOT EXISTS sqlsrv.names (lname text PRIMARY KEY, name text NOT NULL);
DO $$ BEGIN CREATE DOMAIN sqlsrv.bit AS smallint; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
DO $$ BEGIN CREATE DOMAIN sqlsrv.money AS numeric(19,4); EXCEPTION WHEN duplicate_object THEN NULL; END $$;
DO $$ BEGIN CREATE DOMAIN sqlsrv.rowversion AS bytea; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
CREATE SEQUENCE IF NOT EXISTS sqlsrv.rv;
CREATE OR REPLACE FUNCTION sqlsrv.rowversion() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN NEW := jsonb_populate_record(NEW, jsonb_build_object(TG_ARGV[0], '\x' || lpad(to_hex(nextval('sqlsrv.rv')), 16, '0'))); RETURN NEW; END $$;
CREATE OR REPLACE FUNCTION sqlsrv.concat(a text, b text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT (a || b)::public.citext';
DO $$ BEGIN CREATE OPERATOR sqlsrv.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = sqlsrv.concat); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- two strings as such, so that a string and an untyped value are not taken for the string-and-number addition below
CREATE OR REPLACE FUNCTION sqlsrv.concat(a public.citext, b public.citext) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT (a::text || b::text)::public.citext';
DO $$ BEGIN CREATE OPERATOR sqlsrv.+ (LEFTARG = public.citext, RIGHTARG = public.citext, FUNCTION = sqlsrv.concat); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- two strings compare as SQL Server pads the shorter one with blanks: trailing blanks do not count ('402 ' = '402')
CREATE OR REPLACE FUNCTION sqlsrv.eq(a public.citext, b public.citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT lower(rtrim(a::text)) = lower(rtrim(b::text))';
CREATE OR REPLACE FUNCTION sqlsrv.ne(a public.citext, b public.citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT lower(rtrim(a::text)) <> lower(rtrim(b::text))';
DO $$ BEGIN
  CREATE OPERATOR sqlsrv.= (LEFTARG = public.citext, RIGHTARG = public.citext, FUNCTION = sqlsrv.eq);
  CREATE OPERATOR sqlsrv.<> (LEFTARG = public.citext, RIGHTARG = public.citext, FUNCTION = sqlsrv.ne);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- a string compared with a whole number is compared as a number
CREATE OR REPLACE FUNCTION sqlsrv.eq(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric = b';
CREATE OR REPLACE FUNCTION sqlsrv.eq(a integer, b public.citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a = b::text::numeric';
CREATE OR REPLACE FUNCTION sqlsrv.ne(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric <> b';
CREATE OR REPLACE FUNCTION sqlsrv.ne(a integer, b public.citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a <> b::text::numeric';
DO $$ BEGIN
  CREATE OPERATOR sqlsrv.= (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.eq);
  CREATE OPERATOR sqlsrv.= (LEFTARG = integer, RIGHTARG = public.citext, FUNCTION = sqlsrv.eq);
  CREATE OPERATOR sqlsrv.<> (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.ne);
  CREATE OPERATOR sqlsrv.<> (LEFTARG = integer, RIGHTARG = public.citext, FUNCTION = sqlsrv.ne);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- likewise a string that is text, not a column's citext (a literal a query names as a column: '3' AS sarfaslType)
CREATE OR REPLACE FUNCTION sqlsrv.eq(a text, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::numeric = b';
CREATE OR REPLACE FUNCTION sqlsrv.eq(a integer, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a = b::numeric';
CREATE OR REPLACE FUNCTION sqlsrv.ne(a text, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::numeric <> b';
CREATE OR REPLACE FUNCTION sqlsrv.ne(a integer, b text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a <> b::numeric';
DO $$ BEGIN
  CREATE OPERATOR sqlsrv.= (LEFTARG = text, RIGHTARG = integer, FUNCTION = sqlsrv.eq);
  CREATE OPERATOR sqlsrv.= (LEFTARG = integer, RIGHTARG = text, FUNCTION = sqlsrv.eq);
  CREATE OPERATOR sqlsrv.<> (LEFTARG = text, RIGHTARG = integer, FUNCTION = sqlsrv.ne);
  CREATE OPERATOR sqlsrv.<> (LEFTARG = integer, RIGHTARG = text, FUNCTION = sqlsrv.ne);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- a string and a whole number added, or ordered, as numbers (SQL Server converts the string to int)
CREATE OR REPLACE FUNCTION sqlsrv.add(a public.citext, b integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT a::text::int + b';
CREATE OR REPLACE FUNCTION sqlsrv.add(a integer, b public.citext) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT a + b::text::int';
CREATE OR REPLACE FUNCTION sqlsrv.lt(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric < b';
CREATE OR REPLACE FUNCTION sqlsrv.gt(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric > b';
CREATE OR REPLACE FUNCTION sqlsrv.le(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric <= b';
CREATE OR REPLACE FUNCTION sqlsrv.ge(a public.citext, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT a::text::numeric >= b';
DO $$ BEGIN CREATE OPERATOR sqlsrv.+ (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.add); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR sqlsrv.+ (LEFTARG = integer, RIGHTARG = public.citext, FUNCTION = sqlsrv.add); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR sqlsrv.< (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.lt); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR sqlsrv.> (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.gt); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR sqlsrv.<= (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.le); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR sqlsrv.>= (LEFTARG = public.citext, RIGHTARG = integer, FUNCTION = sqlsrv.ge); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE FUNCTION sqlsrv.str(x numeric, n int DEFAULT 10) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT lpad(round(x)::text, n)';
-- ISNUMERIC: 1 where the string converts to a number (sign, currency sign, decimal point, exponent), else 0
CREATE OR REPLACE FUNCTION sqlsrv.isnumeric(x text) RETURNS int LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN x ~ '^\s*[-+]?\$?\s*([0-9]+\.?[0-9]*|\.[0-9]+)([eEdD][-+]?[0-9]+)?\s*$' THEN 1 ELSE 0 END$$;
CREATE OR REPLACE FUNCTION sqlsrv.reseed(t regclass, v bigint) RETURNS void LANGUAGE plpgsql AS $$
DECLARE c text; m bigint; lo bigint;
BEGIN
  SELECT attname INTO c FROM pg_attribute WHERE attrelid = t AND attidentity <> '';
  IF c IS NULL THEN RETURN; END IF;
  IF v IS NULL THEN EXECUTE format('SELECT max(%I) FROM %s', c, t) INTO m; ELSE m := v; END IF;
  -- below the seed (RESEED 0, or only a row 0 inserted): the next row takes the seed
  SELECT seqmin INTO lo FROM pg_sequence WHERE seqrelid = pg_get_serial_sequence(t::text, c)::regclass;
  IF m IS NULL OR m < lo THEN PERFORM setval(pg_get_serial_sequence(t::text, c), lo, false);
  ELSE PERFORM setval(pg_get_serial_sequence(t::text, c), m, true); END IF;
END $$;
CREATE OR REPLACE FUNCTION sqlsrv.object_id(n text, k text DEFAULT NULL) RETURNS int LANGUAGE plpgsql STABLE AS $$
DECLARE p text[] := string_to_array(replace(replace(n, '[', ''), ']', ''), '.'); s text; o text;
BEGIN
  -- PostgreSQL keeps the first 63 characters of a longer name
  o := left(lower(p[array_length(p, 1)]), 63);
  s := CASE WHEN p[1] = 'tempdb' THEN (SELECT nspname FROM pg_namespace WHERE oid = pg_my_temp_schema())
    WHEN array_length(p, 1) >= 3 AND p[1] <> '' THEN lower(p[1]) ELSE current_schema() END;
  k := upper(trim(k));
  RETURN coalesce(
    (SELECT c.oid::int FROM pg_class c JOIN pg_namespace ns ON ns.oid = c.relnamespace WHERE ns.nspname = s AND lower(c.relname) = o
       AND (k IS NULL AND c.relkind IN ('r', 'v') OR k = 'U' AND c.relkind = 'r' OR k = 'V' AND c.relkind = 'v') LIMIT 1),
    (SELECT c.oid::int FROM pg_constraint c JOIN pg_namespace ns ON ns.oid = c.connamespace WHERE ns.nspname = s AND lower(c.conname) = o
       AND (k IS NULL OR k = 'F' AND c.contype = 'f' OR k = 'PK' AND c.contype = 'p' OR k = 'UQ' AND c.contype = 'u' OR k = 'C' AND c.contype = 'c') LIMIT 1),
    (SELECT c.oid::int FROM pg_class c JOIN pg_namespace ns ON ns.oid = c.relnamespace WHERE ns.nspname = s AND lower(c.relname) = o AND c.relkind = 'i' AND k IS NULL LIMIT 1));
END $$;
CREATE OR REPLACE VIEW sqlsrv.sysdatabases AS
  SELECT nspname::public.citext AS name, oid::int AS dbid, 'DATADIR/' || nspname || '.mdf' AS filename, localtimestamp(3) AS crdate, 0 AS status
  FROM pg_namespace WHERE nspname NOT LIKE 'pg\_%' AND nspname NOT IN ('information_schema', 'public', 'sqlsrv');
CREATE OR REPLACE VIEW sqlsrv.sys_databases AS SELECT name, dbid::int AS database_id FROM sqlsrv.sysdatabases;
CREATE OR REPLACE VIEW sqlsrv.sys_indexes AS
  SELECT i.relname::public.citext AS name, x.indrelid::int AS object_id FROM pg_index x JOIN pg_class i ON i.oid = x.indexrelid
  WHERE i.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE VIEW sqlsrv.sys_tables AS
  SELECT coalesce(n.name, c.relname)::public.citext AS name, c.oid::int AS object_id FROM pg_class c LEFT JOIN sqlsrv.names n ON n.lname = c.relname
  WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind = 'r' AND c.relname <> '__procs';
CREATE OR REPLACE VIEW sqlsrv.sys_objects AS
  SELECT c.oid::int AS object_id, coalesce(n.name, c.relname)::public.citext AS name, (CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'PK' END)::public.citext AS type
  FROM pg_class c LEFT JOIN sqlsrv.names n ON n.lname = c.relname
  WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind IN ('r', 'v', 'i') AND c.relname <> '__procs'
  UNION ALL SELECT oid::int, conname::public.citext, (CASE contype WHEN 'f' THEN 'F' WHEN 'c' THEN 'C' ELSE 'UQ' END)::public.citext
  FROM pg_constraint WHERE connamespace = current_schema()::regnamespace AND contype IN ('f', 'c', 'u');
CREATE OR REPLACE VIEW sqlsrv.sysobjects AS
  SELECT c.oid::int AS id, coalesce(n.name, c.relname)::public.citext AS name, (CASE c.relkind WHEN 'r' THEN 'U' ELSE 'V' END)::public.citext AS xtype
  FROM pg_class c LEFT JOIN sqlsrv.names n ON n.lname = c.relname
  WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind IN ('r', 'v') AND c.relname <> '__procs';
CREATE OR REPLACE VIEW sqlsrv.syscolumns AS
  SELECT a.attrelid::int AS id, coalesce(n.name, a.attname)::public.citext AS name,
    CASE format_type(a.atttypid, NULL) WHEN 'citext' THEN 231 WHEN 'integer' THEN 56 WHEN 'bigint' THEN 127 WHEN 'smallint' THEN 52 WHEN 'bit' THEN 104
      WHEN 'numeric' THEN 106 WHEN 'money' THEN 60 WHEN 'double precision' THEN 62 WHEN 'bytea' THEN 165 WHEN 'uuid' THEN 36 ELSE 61 END AS xtype
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid LEFT JOIN sqlsrv.names n ON n.lname = a.attname
  WHERE c.relnamespace = current_schema()::regnamespace AND a.attnum > 0 AND NOT a.attisdropped;
";
    }
}
