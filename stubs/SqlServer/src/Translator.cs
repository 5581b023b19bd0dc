// Stands in for SQL Server: rewrites one parsed T-SQL statement into PostgreSQL. Tokens are copied as they are,
// except the nodes that need another form there (names, functions, types, TOP, DDL), which are written anew.
// Names become lower case (SQL Server's names are case-insensitive); a database is a schema; dbo is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class Translator : TSqlFragmentVisitor
    {
        static readonly HashSet<Type> Rewritten = new HashSet<Type>
        {
            typeof(SchemaObjectName), typeof(ColumnReferenceExpression), typeof(FunctionCall), typeof(CastCall), typeof(ConvertCall),
            typeof(QuerySpecification), typeof(TopRowFilter), typeof(ExpressionWithSortOrder), typeof(SelectScalarExpression),
            typeof(SelectSetVariable), typeof(DeleteSpecification), typeof(UpdateSpecification), typeof(InsertSpecification), typeof(AssignmentSetClause),
            typeof(SqlDataTypeReference), typeof(UserDataTypeReference), typeof(BinaryLiteral), typeof(GlobalVariableExpression),
            typeof(CreateTableStatement), typeof(AlterTableAddTableElementStatement), typeof(AlterTableDropTableElementStatement),
            typeof(AlterTableAlterColumnStatement), typeof(CreateIndexStatement), typeof(TruncateTableStatement),
            typeof(CreateViewStatement), typeof(AlterViewStatement), typeof(IIfCall), typeof(LikePredicate),
        };

        readonly IList<TSqlParserToken> toks;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        readonly HashSet<int> names = new HashSet<int>();
        readonly Dictionary<string, string> tables = new Dictionary<string, string>(); // tables of the statement, by name and alias // tokens that are names (other identifier tokens are keywords: USING, MATCHED)
        QuerySpecification outer;
        string ownerDb; // the database of the table a key is added to: the key's referenced table is in it too
        int unnamed;
        public readonly Dictionary<string, string> Names = new Dictionary<string, string>(); // result column: as written
        public readonly Dictionary<string, string> Kinds = new Dictionary<string, string>(); // result column: SQL Server type the query implies
        // column types by "table.column", and by "column" where every table agrees ("?" where they do not)
        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> kinds = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        public static void AddKind(string table, string column, string kind)
        {
            kinds[table.ToLowerInvariant() + "." + column.ToLowerInvariant()] = kind;
            kinds.AddOrUpdate(column.ToLowerInvariant(), kind, (_, old) => old == kind ? old : "?");
        }
        public readonly List<string> Assign = new List<string>();                          // SELECT @v = ...: the variables
        public readonly List<(string table, string column)> RowVersions = new List<(string, string)>();

        Translator(TSqlFragment f)
        {
            toks = f.ScriptTokenStream;
            f.Accept(this);
            var q = f switch { SelectStatement s => s.QueryExpression, CreateViewStatement v => v.SelectStatement.QueryExpression, AlterViewStatement v => v.SelectStatement.QueryExpression, _ => null };
            while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
            while (q is QueryParenthesisExpression p) q = p.QueryExpression;
            outer = q as QuerySpecification;
        }

        public static Translator Of(TSqlFragment f, out string sql)
        {
            var t = new Translator(f);
            sql = t.Emit(f);
            return t;
        }

        public static string Sql(TSqlFragment f, int first = -1) => new Translator(f).Emit(first < 0 ? f.FirstTokenIndex : first, f.LastTokenIndex);

        public override void Visit(TSqlFragment f)
        {
            if (f is Identifier) names.Add(f.FirstTokenIndex);
            if (f is NamedTableReference t)
            {
                var table = t.SchemaObject.BaseIdentifier.Value.ToLowerInvariant();
                tables[table] = table;
                if (t.Alias != null) tables[t.Alias.Value.ToLowerInvariant()] = table;
            }
            if (!Rewritten.Contains(f.GetType()) || f.FirstTokenIndex < 0) return;
            if (!starts.TryGetValue(f.FirstTokenIndex, out var l)) starts[f.FirstTokenIndex] = l = new List<TSqlFragment>();
            l.Add(f);
        }

        string Emit(TSqlFragment f) => f == null ? "" : Emit(f.FirstTokenIndex, f.LastTokenIndex);

        string Emit(int first, int last)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = first; i <= last;)
            {
                TSqlFragment best = null;
                if (starts.TryGetValue(i, out var l))
                    foreach (var f in l)
                        if (!active.Contains(f) && f.LastTokenIndex <= last && (best == null || f.LastTokenIndex > best.LastTokenIndex)) best = f;
                string piece;
                if (best == null) { piece = toks[i].TokenType == TSqlTokenType.Identifier && !names.Contains(i) ? toks[i].Text : Token(toks[i]); i++; }
                else { active.Add(best); piece = Rule(best); active.Remove(best); i = best.LastTokenIndex + 1; }
                // a number directly followed by a word (2ORDER BY) is two tokens in T-SQL, an error in PostgreSQL
                if (sb.Length > 0 && char.IsDigit(sb[^1]) && piece.Length > 0 && char.IsLetter(piece[0])) sb.Append(' ');
                sb.Append(piece);
            }
            return sb.ToString();
        }

        public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        static string QC(Identifier name) => "\"" + name.Value.Replace("\"", "\"\"") + "\""; // constraint names keep their case

        static string Token(TSqlParserToken t) => t.TokenType switch
        {
            TSqlTokenType.Identifier => Q(t.Text),
            TSqlTokenType.QuotedIdentifier => Q(t.Text.Substring(1, t.Text.Length - 2)),
            TSqlTokenType.Variable => t.Text.ToLowerInvariant(),
            TSqlTokenType.UnicodeStringLiteral => t.Text.Substring(1),
            TSqlTokenType.Semicolon => "",
            _ => t.Text,
        };

        // db.dbo.T -> "db"."t"; dbo.T / T -> "t" (the connection's database is first on the search path)
        public static string Object(SchemaObjectName n)
        {
            string db = n.DatabaseIdentifier?.Value, schema = n.SchemaIdentifier?.Value?.ToLowerInvariant(), name = n.BaseIdentifier.Value.ToLowerInvariant();
            if (schema == "sys") return "sqlsrv.\"sys_" + name + "\"";
            if (name is "sysdatabases" or "sysobjects" or "syscolumns") return "sqlsrv." + name;
            return (db != null && db.ToLowerInvariant() != "tempdb" ? Q(db) + "." : "") + Q(name);
        }

        string Rule(TSqlFragment f)
        {
            switch (f)
            {
                case SchemaObjectName n: return Object(n);
                case ColumnReferenceExpression c:
                    {
                        var parts = c.MultiPartIdentifier?.Identifiers.Where(i => i.Value != "" && !i.Value.Equals("dbo", StringComparison.OrdinalIgnoreCase)).Select(i => Q(i.Value)).ToList() ?? new List<string>();
                        if (c.ColumnType == ColumnType.Wildcard) parts.Add("*");
                        return string.Join(".", parts);
                    }
                case FunctionCall fc: return Function(fc);
                case IIfCall i: return "CASE WHEN " + Emit(i.Predicate) + " THEN " + Emit(i.ThenExpression) + " ELSE " + Emit(i.ElseExpression) + " END";
                // LIKE with a character class ('%[^0-9]%'): SIMILAR TO reads % _ and [..] alike; its other operators are escaped, case is ignored as LIKE's
                case LikePredicate lp:
                    if (!(lp.SecondExpression is StringLiteral p && p.Value.Contains('[') && lp.EscapeExpression == null)) return Emit(lp.FirstTokenIndex, lp.LastTokenIndex);
                    return "lower(" + Emit(lp.FirstExpression) + ")" + (lp.NotDefined ? " NOT" : "") + " SIMILAR TO lower('"
                        + System.Text.RegularExpressions.Regex.Replace(p.Value, @"[|*+?{}()\\]", @"\$0").Replace("'", "''") + "')";
                case CastCall c: return "CAST(" + Emit(c.Parameter) + " AS " + Type(c.DataType, true) + ")";
                case ConvertCall c:
                    {
                        string style = (c.Style as IntegerLiteral)?.Value, x = Emit(c.Parameter);
                        string fmt = style switch { "108" => "HH24:MI:SS", "111" => "YYYY/MM/DD", "103" => "DD/MM/YYYY", "101" => "MM/DD/YYYY", "112" => "YYYYMMDD", _ => null };
                        if (fmt != null) return "CAST(to_char(" + x + ", '" + fmt + "') AS " + Type(c.DataType, true) + ")";
                        return "CAST(" + x + " AS " + Type(c.DataType, true) + ")";
                    }
                case QuerySpecification q:
                    {
                        var s = Emit(q.FirstTokenIndex, q.LastTokenIndex);
                        var top = q.TopRowFilter;
                        if (top == null) return s;
                        var n = Emit(top.Expression).Trim('(', ')', ' ');
                        if (!top.Percent) return s + " LIMIT " + n;
                        if (n == "100") return s;
                        return s + " LIMIT (SELECT ceil(count(*) * (" + n + ") / 100.0) FROM (SELECT 1 " + Emit(q.FromClause) + " " + Emit(q.WhereClause) + " "
                            + Emit(q.GroupByClause) + " " + Emit(q.HavingClause) + ") AS top_percent)";
                    }
                case TopRowFilter: return "";
                case ExpressionWithSortOrder o: return Emit(o.Expression) + (o.SortOrder == SortOrder.Descending ? " DESC NULLS LAST" : " NULLS FIRST");
                case SelectScalarExpression s:
                    {
                        var e = Emit(s.Expression);
                        string name = s.ColumnName?.Value ?? (s.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value;
                        if (!IsOuter(s))
                        {
                            if (name != null) Names.TryAdd(name.ToLowerInvariant(), name);
                            return name != null && s.ColumnName != null ? e + " AS " + Q(name) : e;
                        }
                        string alias = name?.ToLowerInvariant() ?? "__c" + unnamed++;
                        Names.TryAdd(alias, name ?? "");
                        if (Kind(s.Expression) is string k) Kinds.TryAdd(alias, k);
                        return e + " AS " + Q(alias);
                    }
                case SelectSetVariable v:
                    Assign.Add(v.Variable.Name.ToLowerInvariant());
                    return Emit(v.Expression) + " AS \"__v" + Assign.Count + "\"";
                case DeleteSpecification d: return "DELETE FROM " + Emit(d.Target) + " " + Emit(d.WhereClause);
                case UpdateSpecification u when u.FromClause != null:
                    {
                        // UPDATE x SET ... FROM ... JOIN ...: x is a table or an alias of the FROM clause; its row there is the one updated
                        var target = (u.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
                        var source = u.FromClause.TableReferences.SelectMany(Tables).FirstOrDefault(t => string.Equals(t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value, target, StringComparison.OrdinalIgnoreCase));
                        if (source == null) return Emit(u.FirstTokenIndex, u.LastTokenIndex);
                        return "UPDATE " + Object(source.SchemaObject) + " AS \"__u\" SET " + string.Join(", ", u.SetClauses.Select(Emit)) + " " + Emit(u.FromClause)
                            + " WHERE \"__u\".ctid = " + Q(target) + ".ctid" + (u.WhereClause != null ? " AND (" + Emit(u.WhereClause.SearchCondition) + ")" : "");
                    }
                case UpdateSpecification u: return Emit(u.FirstTokenIndex, u.LastTokenIndex);
                case InsertSpecification i:
                    return "INSERT INTO " + Emit(i.Target) + (i.Columns.Count > 0 ? " (" + string.Join(", ", i.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")" : "") + " " + Emit(i.InsertSource);
                case AssignmentSetClause a:
                    return Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value) + " = " + Emit(a.NewValue);
                case DataTypeReference t: return Type(t, false);
                case BinaryLiteral b: return "'\\x" + b.Value.Substring(2) + "'::bytea";
                case GlobalVariableExpression g: return g.Name.ToLowerInvariant() == "@@identity" ? "CAST(@__identity AS numeric(38,0))" : "@__" + g.Name.Substring(2).ToLowerInvariant();
                case CreateTableStatement c: return CreateTable(c);
                case AlterTableAddTableElementStatement a:
                    ownerDb = a.SchemaObjectName.DatabaseIdentifier?.Value;
                    return "ALTER TABLE " + Object(a.SchemaObjectName) + " " + string.Join(", ",
                        a.Definition.ColumnDefinitions.Select(c => "ADD COLUMN " + ColumnDef(Object(a.SchemaObjectName), c))
                        .Concat(a.Definition.TableConstraints.Select(c => c is DefaultConstraintDefinition df && df.Column != null
                            ? "ALTER COLUMN " + Q(df.Column.Value) + " SET DEFAULT " + Emit(df.Expression) : "ADD " + Constraint(c))));
                case AlterTableDropTableElementStatement a:
                    return "ALTER TABLE " + Object(a.SchemaObjectName) + " " + string.Join(", ", a.AlterTableDropTableElements.Select(e =>
                        e.TableElementType == TableElementType.Column ? "DROP COLUMN " + Q(e.Name.Value) : "DROP CONSTRAINT " + QC(e.Name)));
                case AlterTableAlterColumnStatement a:
                    return "ALTER TABLE " + Object(a.SchemaObjectName) + " ALTER COLUMN " + Q(a.ColumnIdentifier.Value) + " TYPE " + Type(a.DataType, false);
                case CreateIndexStatement x:
                    return "CREATE " + (x.Unique ? "UNIQUE " : "") + "INDEX " + QC(x.Name) + " ON " + Object(x.OnName) + " (" + string.Join(", ", x.Columns.Select(c => Emit(c.Column) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")" + (x.FilterPredicate != null ? " WHERE " + Emit(x.FilterPredicate) : "");
                case TruncateTableStatement t: return "TRUNCATE TABLE " + Object(t.TableName) + " RESTART IDENTITY";
                case CreateViewStatement v: return "CREATE VIEW " + Object(v.SchemaObjectName) + " AS " + Emit(v.SelectStatement);
                case AlterViewStatement v: return "DROP VIEW IF EXISTS " + Object(v.SchemaObjectName) + "; CREATE VIEW " + Object(v.SchemaObjectName) + " AS " + Emit(v.SelectStatement);
            }
            throw new InvalidOperationException(f.GetType().Name);
        }

        // the type SQL Server gives an expression where PostgreSQL's differs (bit, int sums, money)
        string Kind(ScalarExpression e) => e switch
        {
            CastCall c => c.DataType.Name.BaseIdentifier.Value.ToLowerInvariant(),
            ConvertCall c => c.DataType.Name.BaseIdentifier.Value.ToLowerInvariant(),
            ParenthesisExpression p => Kind(p.Expression),
            ColumnReferenceExpression c when c.MultiPartIdentifier?.Identifiers is { Count: > 0 } p => ColumnKind(p),
            FunctionCall f when f.FunctionName.Value.ToLowerInvariant() is "isnull" or "max" or "min" => Kind(f.Parameters[0]),
            FunctionCall f when f.FunctionName.Value.ToLowerInvariant() == "sum" => Kind(f.Parameters[0]) is "int" or "smallint" or "tinyint" ? "int" : Kind(f.Parameters[0]),
            _ => null,
        };

        // a column's type: from its table (named, by alias, or the first table of the statement that has it)
        string ColumnKind(IList<Identifier> p)
        {
            string col = p[^1].Value.ToLowerInvariant();
            var from = p.Count > 1 ? new[] { tables.GetValueOrDefault(p[^2].Value.ToLowerInvariant()) ?? p[^2].Value.ToLowerInvariant() } : tables.Values.Distinct();
            foreach (var t in from)
                if (kinds.TryGetValue(t + "." + col, out var k)) return k;
            return kinds.GetValueOrDefault(col) is var c && c != "?" ? c : null;
        }

        // the named tables of a FROM clause item, through its joins
        static IEnumerable<NamedTableReference> Tables(TableReference t) => t switch
        {
            NamedTableReference n => new[] { n },
            JoinTableReference j => Tables(j.FirstTableReference).Concat(Tables(j.SecondTableReference)),
            JoinParenthesisTableReference p => Tables(p.Join),
            _ => Enumerable.Empty<NamedTableReference>(),
        };

        bool IsOuter(SelectElement e) => outer != null && outer.SelectElements.Contains(e);

        string Function(FunctionCall f)
        {
            var a = f.Parameters.Select(Emit).ToList();
            string name = f.FunctionName.Value.ToLowerInvariant();
            switch (name)
            {
                case "isnull": // the second argument takes the first one's type: '' is 0 for a number (1900-01-01 for a date), 0 is '0' for a string
                    {
                        var k = Kind(f.Parameters[0]);
                        if (a[1] == "''" && k is "int" or "bigint" or "smallint" or "tinyint" or "bit" or "decimal" or "numeric" or "money" or "float") a[1] = "0";
                        if (a[1] == "''" && k is "datetime" or "smalldatetime" or "datetime2" or "date") a[1] = "'1900-01-01'"; // '' is day 0 as a date
                        // a whole number as an untyped literal takes the column's type in PostgreSQL too
                        if (f.Parameters[1] is IntegerLiteral && f.Parameters[0] is not VariableReference and not Literal
                            || f.Parameters[1] is NumericLiteral && k is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text") a[1] = "'" + a[1] + "'";
                        return "coalesce(" + a[0] + ", " + a[1] + ")";
                    }
                case "getdate": return "localtimestamp(3)";
                case "scope_identity": return "CAST(@__identity AS numeric(38,0))";
                case "len": return "length(rtrim(" + a[0] + "))";
                case "count": return "count(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + a[0] + ")" + (f.OverClause != null ? " " + Emit(f.OverClause) : "") + "::int";
                case "object_id": return "sqlsrv.object_id(" + string.Join(", ", a) + ")";
                case "nchar": case "char": return "chr(" + a[0] + ")";
                case "db_name": return "current_schema()";
                case "db_id": return "(SELECT oid::int FROM pg_namespace WHERE nspname = lower(" + a[0] + "))";
                case "newid": return "gen_random_uuid()";
                case "charindex": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "datalength": return "octet_length(" + a[0] + ")";
                case "replicate": return "repeat(" + a[0] + ", " + a[1] + ")";
                case "dateadd": return "(" + a[2] + " + (" + a[1] + ") * interval '1 " + f.Parameters[0].ScriptTokenStream[f.Parameters[0].FirstTokenIndex].Text.ToLowerInvariant() + "')";
            }
            return name + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", a) + ")" + (f.OverClause != null ? " " + Emit(f.OverClause) : "");
        }

        // SQL Server type -> PostgreSQL type. Strings are citext (case-insensitive) except in CAST, which truncates to varchar(n)
        public static string Type(DataTypeReference t, bool cast)
        {
            string name = t.Name.BaseIdentifier.Value.ToLowerInvariant();
            var p = (t as ParameterizedDataTypeReference)?.Parameters.Select(x => x.Value).ToList() ?? new List<string>();
            switch (name)
            {
                case "int": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "sqlsrv.bit";
                case "decimal": case "numeric": return p.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", p) + ")";
                case "money": case "smallmoney": return "sqlsrv.money";
                case "float": return "double precision";
                case "real": return "real";
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp(3)";
                case "date": return "date";
                case "time": return "time";
                case "uniqueidentifier": return "uuid";
                case "binary": case "varbinary": case "image": return "bytea";
                case "rowversion": case "timestamp": return "sqlsrv.rowversion";
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                    if (!cast || p.Count == 0 || p[0].ToLowerInvariant() == "max") return cast ? "text" : "citext";
                    return "varchar(" + p[0] + ")";
            }
            throw new NotSupportedException("Type " + name);
        }

        string CreateTable(CreateTableStatement c)
        {
            string table = Object(c.SchemaObjectName);
            ownerDb = c.SchemaObjectName.DatabaseIdentifier?.Value;
            var items = c.Definition.ColumnDefinitions.Select(d => ColumnDef(table, d)).Concat(c.Definition.TableConstraints.Select(Constraint));
            var sql = "CREATE " + (table.StartsWith("\"#") ? "TEMP " : "") + "TABLE " + table + " (" + string.Join(", ", items) + ")";
            foreach (var (t, col) in RowVersions)
                sql += "; CREATE TRIGGER \"rowversion\" BEFORE INSERT OR UPDATE ON " + t + " FOR EACH ROW EXECUTE FUNCTION sqlsrv.rowversion('" + col + "')";
            return sql;
        }

        string ColumnDef(string table, ColumnDefinition d)
        {
            string name = d.ColumnIdentifier.Value;
            Names.TryAdd(name.ToLowerInvariant(), name);
            if (d.DataType != null) AddKind(table.Split('.')[^1].Trim('"'), name, d.DataType.Name.BaseIdentifier.Value.ToLowerInvariant());
            if (d.ComputedColumnExpression != null) throw new NotSupportedException("computed column " + name);
            var type = Type(d.DataType, false);
            if (type == "sqlsrv.rowversion") RowVersions.Add((table, name.ToLowerInvariant()));
            var s = Q(name) + " " + type;
            if (d.IdentityOptions is IdentityOptions id)
                s += " GENERATED BY DEFAULT AS IDENTITY (START WITH " + (Emit(id.IdentitySeed) is var seed && seed != "" ? seed : "1") + " INCREMENT BY " + (Emit(id.IdentityIncrement) is var inc && inc != "" ? inc : "1") + ")";
            if (d.DefaultConstraint != null) s += " DEFAULT " + Emit(d.DefaultConstraint.Expression);
            foreach (var k in d.Constraints)
                s += k switch
                {
                    NullableConstraintDefinition n => n.Nullable ? " NULL" : " NOT NULL",
                    _ => " " + Constraint(k, name),
                };
            return s;
        }

        string Constraint(ConstraintDefinition k) => Constraint(k, null);

        string Constraint(ConstraintDefinition k, string column)
        {
            string Cols(IEnumerable<string> cols) => column != null && !cols.Any() ? "" : " (" + string.Join(", ", cols.Select(Q)) + ")";
            var s = k.ConstraintIdentifier != null ? "CONSTRAINT " + QC(k.ConstraintIdentifier) + " " : "";
            switch (k)
            {
                case UniqueConstraintDefinition u:
                    return s + (u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE") + Cols(u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value));
                case ForeignKeyConstraintDefinition f:
                    return s + (column == null ? "FOREIGN KEY" + Cols(f.Columns.Select(c => c.Value)) + " " : "") + "REFERENCES " + (f.ReferenceTableName.DatabaseIdentifier == null && ownerDb != null ? Q(ownerDb) + "." : "") + Object(f.ReferenceTableName)
                        + Cols(f.ReferencedTableColumns.Select(c => c.Value)) + Action("DELETE", f.DeleteAction) + Action("UPDATE", f.UpdateAction);
                case CheckConstraintDefinition ch: return s + "CHECK (" + Emit(ch.CheckCondition) + ")";
                case DefaultConstraintDefinition df: return "DEFAULT " + Emit(df.Expression);
            }
            throw new NotSupportedException(k.GetType().Name);
        }

        static string Action(string on, DeleteUpdateAction a) => a switch
        {
            DeleteUpdateAction.Cascade => " ON " + on + " CASCADE",
            DeleteUpdateAction.SetNull => " ON " + on + " SET NULL",
            DeleteUpdateAction.SetDefault => " ON " + on + " SET DEFAULT",
            _ => "",
        };
    }
}
