// A small stand-in for the Entity Framework 6 provider for MySQL (MySql.Data.EntityFramework), which is not
// served here: turns EF's query, insert, update and delete command trees into MySQL/MariaDB SQL with
// backtick identifiers and parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using MySql.Data.MySqlClient;

namespace MySql.Data.EntityFramework
{
    // How the rows of a FROM source are reached: one SQL alias, or named parts (the inputs of a join,
    // or columns renamed when a join was wrapped), each part a Sym or a column's SQL.
    internal sealed class Sym
    {
        public string Alias;
        public Dictionary<string, object> Parts;
    }

    // One SELECT under construction. Filters, sorts and limits are merged into it as long as SQL
    // allows; otherwise it becomes a derived table of the next one.
    internal sealed class Select
    {
        public string Raw, Fields, From, GroupBy, OrderBy, Limit, Skip;
        public bool Distinct, IsJoin;
        public List<string> Where = new List<string>();
        public Sym Row;

        public bool Projected => Fields != null || Raw != null;

        public override string ToString()
        {
            if (Raw != null) return Raw;
            var sql = "SELECT " + (Distinct ? "DISTINCT " : "") + (Fields ?? "*");
            if (From != null) sql += " FROM " + From;
            if (Where.Count > 0) sql += " WHERE " + string.Join(" AND ", Where);
            if (GroupBy != null) sql += " GROUP BY " + GroupBy;
            if (OrderBy != null) sql += " ORDER BY " + OrderBy;
            if (Limit != null || Skip != null) sql += " LIMIT " + (Limit ?? "18446744073709551615");
            if (Skip != null) sql += " OFFSET " + Skip;
            return sql;
        }
    }

    internal sealed class SqlGen
    {
        private readonly MySqlParameterCollection _parameters;
        private readonly Dictionary<string, Sym> _vars = new Dictionary<string, Sym>();
        private bool _dml;
        private int _names;

        public SqlGen(MySqlParameterCollection parameters) { _parameters = parameters; }

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree q:
                    return Rel(q.Query).ToString();
                case DbInsertCommandTree i:
                {
                    _dml = true;
                    var set = Target(i.Target, out var table);
                    var cols = i.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name)).ToList();
                    var vals = i.SetClauses.Cast<DbSetClause>().Select(c => Sql(c.Value)).ToList();
                    var sql = "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ");";
                    if (i.Returning == null) return sql;
                    // The key of the new row: generated ones from LAST_INSERT_ID(), others from the values sent.
                    var keys = set.ElementType.KeyMembers.Select(k =>
                        Q(k.Name) + " = " + (((EdmProperty)k).StoreGeneratedPattern == StoreGeneratedPattern.Identity
                            ? "LAST_INSERT_ID()" : vals[cols.IndexOf(Q(k.Name))]));
                    return sql + " SELECT " + Fields(i.Returning) + " FROM " + table +
                           " WHERE ROW_COUNT() > 0 AND " + string.Join(" AND ", keys) + ";";
                }
                case DbUpdateCommandTree u:
                {
                    _dml = true;
                    Target(u.Target, out var table);
                    var sets = u.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name) + " = " + Sql(c.Value));
                    var where = Sql(u.Predicate);
                    var sql = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + where + ";";
                    if (u.Returning == null) return sql;
                    return sql + " SELECT " + Fields(u.Returning) + " FROM " + table + " WHERE ROW_COUNT() > 0 AND " + where + ";";
                }
                case DbDeleteCommandTree d:
                    _dml = true;
                    Target(d.Target, out var from);
                    return "DELETE FROM " + from + " WHERE " + Sql(d.Predicate) + ";";
                default:
                    throw new NotSupportedException("Command tree " + tree.GetType().Name);
            }
        }

        private EntitySetBase Target(DbExpressionBinding target, out string table)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            table = Q(set.Table ?? set.Name);
            _vars[target.VariableName] = new Sym { Alias = set.Table ?? set.Name };
            return set;
        }

        private static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        private string NewName(string prefix) => prefix + "_" + ++_names;

        private static string FromTable(EntitySetBase set) =>
            set.DefiningQuery != null ? "(" + set.DefiningQuery + ")" : Q(set.Table ?? set.Name);

        private static EdmType ElementType(TypeUsage collection) => ((CollectionType)collection.EdmType).TypeUsage.EdmType;

        // ---- relational expressions ----

        private Select Rel(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression _:
                    return Input(e, NewName("Extent"), s => false);
                case DbFilterExpression f:
                {
                    var s = Input(f.Input.Expression, f.Input.VariableName, x => x.Projected || x.Limit != null || x.Skip != null || x.Distinct);
                    s.Where.Add(Sql(f.Predicate));
                    return s;
                }
                case DbProjectExpression p:
                {
                    var s = Input(p.Input.Expression, p.Input.VariableName, x => x.Projected);
                    s.Fields = Fields(p.Projection);
                    return s;
                }
                case DbSortExpression so:
                {
                    var s = Input(so.Input.Expression, so.Input.VariableName, x => x.Projected || x.Limit != null || x.Skip != null || x.Distinct);
                    s.OrderBy = Keys(so.SortOrder);
                    return s;
                }
                case DbSkipExpression sk:
                {
                    var s = Input(sk.Input.Expression, sk.Input.VariableName, x => x.Projected || x.Limit != null || x.Skip != null || x.Distinct);
                    s.OrderBy = Keys(sk.SortOrder);
                    s.Skip = Sql(sk.Count);
                    return s;
                }
                case DbLimitExpression l:
                {
                    var s = Rel(l.Argument);
                    if (s.Limit != null || s.Raw != null) s = Wrap(s, NewName("Limit"), l.Argument.ResultType);
                    s.Limit = Sql(l.Limit);
                    return s;
                }
                case DbDistinctExpression d:
                {
                    var s = Rel(d.Argument);
                    if (!s.Projected || s.Raw != null || s.Limit != null || s.Skip != null) s = Wrap(s, NewName("Distinct"), d.Argument.ResultType);
                    s.Distinct = true;
                    return s;
                }
                case DbGroupByExpression g:
                {
                    var s = Input(g.Input.Expression, g.Input.VariableName, x => x.Projected || x.Limit != null || x.Skip != null || x.Distinct);
                    _vars[g.Input.GroupVariableName] = s.Row;
                    var names = ((RowType)ElementType(g.ResultType)).Properties;
                    var keys = g.Keys.Select(Sql).ToList();
                    var aggs = g.Aggregates.Select(Aggregate);
                    s.Fields = string.Join(", ", keys.Concat(aggs).Select((x, n) => x + " AS " + Q(names[n].Name)));
                    if (keys.Count > 0) s.GroupBy = string.Join(", ", keys);
                    s.OrderBy = null; // an order before grouping means nothing
                    return s;
                }
                case DbJoinExpression j:
                {
                    if (j.ExpressionKind == DbExpressionKind.FullOuterJoin) throw new NotSupportedException("FULL OUTER JOIN");
                    var left = JoinInput(j.Left);
                    var right = JoinInput(j.Right);
                    var op = j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " INNER JOIN ";
                    return new Select
                    {
                        From = left + op + right + " ON " + Sql(j.JoinCondition), IsJoin = true,
                        Row = new Sym { Parts = new Dictionary<string, object> { [j.Left.VariableName] = _vars[j.Left.VariableName], [j.Right.VariableName] = _vars[j.Right.VariableName] } }
                    };
                }
                case DbCrossJoinExpression c:
                {
                    var from = c.Inputs.Select(JoinInput).ToList();
                    return new Select
                    {
                        From = string.Join(" CROSS JOIN ", from), IsJoin = true,
                        Row = new Sym { Parts = c.Inputs.ToDictionary(b => b.VariableName, b => (object)_vars[b.VariableName]) }
                    };
                }
                case DbNewInstanceExpression n:
                    // A literal collection, such as the one row that Any() and Count() select from.
                    return new Select { Raw = string.Join(" UNION ALL ", n.Arguments.Select(a => "SELECT " + Fields(a))) };
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                {
                    var b = (DbBinaryExpression)e;
                    var op = e is DbUnionAllExpression ? " UNION ALL " : e is DbIntersectExpression ? " INTERSECT " : " EXCEPT ";
                    return new Select { Raw = "(" + Rel(b.Left) + ")" + op + "(" + Rel(b.Right) + ")" };
                }
                default:
                    throw new NotSupportedException("MySQL provider: " + e.ExpressionKind + " in a query");
            }
        }

        // The SELECT that a binding reads from, named by the binding's variable: merged when it can
        // take what the caller adds (mustWrap false), otherwise a derived table.
        private Select Input(DbExpression e, string variable, Func<Select, bool> mustWrap)
        {
            Select s;
            if (e is DbScanExpression scan)
                s = new Select { From = FromTable(scan.Target) + " AS " + Q(variable), Row = new Sym { Alias = variable } };
            else
            {
                s = Rel(e);
                if (mustWrap(s)) s = Wrap(s, variable, e.ResultType);
            }
            _vars[variable] = s.Row;
            return s;
        }

        private string JoinInput(DbExpressionBinding b)
        {
            if (b.Expression is DbScanExpression scan)
            {
                _vars[b.VariableName] = new Sym { Alias = b.VariableName };
                return FromTable(scan.Target) + " AS " + Q(b.VariableName);
            }
            var s = Rel(b.Expression);
            if (s.IsJoin && !s.Projected && s.Where.Count == 0 && s.OrderBy == null && s.Limit == null && s.Skip == null)
            {
                _vars[b.VariableName] = s.Row;
                return "(" + s.From + ")";
            }
            s = Wrap(s, b.VariableName, b.Expression.ResultType);
            _vars[b.VariableName] = s.Row;
            return s.From;
        }

        // Makes a derived table of s. Rows made of parts get an explicit column list with unique names.
        private Select Wrap(Select s, string alias, TypeUsage collection)
        {
            var row = new Sym { Alias = alias };
            if (!s.Projected && s.Row.Alias == null)
            {
                var fields = new List<string>();
                row = Flatten(s.Row, ElementType(collection), alias, fields, new HashSet<string>());
                s.Fields = string.Join(", ", fields);
            }
            return new Select { From = "(" + s + ") AS " + Q(alias), Row = row };
        }

        private static Sym Flatten(Sym sym, EdmType type, string alias, List<string> fields, HashSet<string> used)
        {
            var result = new Sym { Parts = new Dictionary<string, object>() };
            foreach (var p in ((StructuralType)type).Members.OfType<EdmProperty>())
            {
                var part = Member(sym, p.Name);
                if (part is Sym child)
                    result.Parts[p.Name] = Flatten(child, p.TypeUsage.EdmType, alias, fields, used);
                else
                {
                    string name = p.Name;
                    for (int n = 1; !used.Add(name); n++) name = p.Name + n;
                    fields.Add(part + " AS " + Q(name));
                    result.Parts[p.Name] = Q(alias) + "." + Q(name);
                }
            }
            return result;
        }

        private static object Member(Sym sym, string name)
        {
            if (sym.Parts != null && sym.Parts.TryGetValue(name, out var part)) return part;
            return Q(sym.Alias) + "." + Q(name);
        }

        private string Fields(DbExpression projection)
        {
            if (projection is DbNewInstanceExpression n && n.ResultType.EdmType is RowType row)
                return string.Join(", ", n.Arguments.Select((a, i) => Sql(a) + " AS " + Q(row.Properties[i].Name)));
            return Sql(projection) + " AS `X`";
        }

        private string Keys(IEnumerable<DbSortClause> keys) =>
            string.Join(", ", keys.Select(k => Sql(k.Expression) + (k.Ascending ? "" : " DESC")));

        private string Aggregate(DbAggregate a)
        {
            var f = (DbFunctionAggregate)a;
            var name = f.Function.Name == "BigCount" ? "COUNT" : f.Function.Name.ToUpperInvariant();
            return name + "(" + (f.Distinct ? "DISTINCT " : "") + Sql(f.Arguments[0]) + ")";
        }

        // ---- scalar expressions ----

        private string Sql(DbExpression e)
        {
            switch (e)
            {
                case DbConstantExpression c: return Constant(c.Value);
                case DbNullExpression _: return "NULL";
                case DbParameterReferenceExpression p: return "@" + p.ParameterName;
                case DbPropertyExpression _:
                case DbVariableReferenceExpression _:
                    return Resolve(e) as string ?? throw new NotSupportedException("MySQL provider: a whole row used as a value");
                case DbComparisonExpression c:
                    var op = c.ExpressionKind == DbExpressionKind.Equals ? " = " : c.ExpressionKind == DbExpressionKind.NotEquals ? " <> "
                        : c.ExpressionKind == DbExpressionKind.LessThan ? " < " : c.ExpressionKind == DbExpressionKind.LessThanOrEquals ? " <= "
                        : c.ExpressionKind == DbExpressionKind.GreaterThan ? " > " : " >= ";
                    return "(" + Sql(c.Left) + op + Sql(c.Right) + ")";
                case DbAndExpression a: return "(" + Sql(a.Left) + " AND " + Sql(a.Right) + ")";
                case DbOrExpression o: return "(" + Sql(o.Left) + " OR " + Sql(o.Right) + ")";
                case DbNotExpression n: return "(NOT " + Sql(n.Argument) + ")";
                case DbIsNullExpression n: return "(" + Sql(n.Argument) + " IS NULL)";
                case DbIsEmptyExpression n: return "(NOT EXISTS (" + Rel(n.Argument) + "))";
                case DbElementExpression el: return "(" + Rel(el.Argument) + ")";
                case DbLikeExpression l:
                    return "(" + Sql(l.Argument) + " LIKE " + Sql(l.Pattern) + (l.Escape is DbNullExpression ? "" : " ESCAPE " + Sql(l.Escape)) + ")";
                case DbCaseExpression k:
                    return "(CASE" + string.Concat(k.When.Select((w, i) => " WHEN " + Sql(w) + " THEN " + Sql(k.Then[i]))) +
                           " ELSE " + Sql(k.Else) + " END)";
                case DbCastExpression c: return "CAST(" + Sql(c.Argument) + " AS " + CastType(c.ResultType) + ")";
                case DbInExpression i: return "(" + Sql(i.Item) + " IN (" + string.Join(", ", i.List.Select(Sql)) + "))";
                case DbArithmeticExpression a:
                    if (a.ExpressionKind == DbExpressionKind.UnaryMinus) return "(-" + Sql(a.Arguments[0]) + ")";
                    var aop = a.ExpressionKind == DbExpressionKind.Plus ? " + " : a.ExpressionKind == DbExpressionKind.Minus ? " - "
                        : a.ExpressionKind == DbExpressionKind.Multiply ? " * " : a.ExpressionKind == DbExpressionKind.Divide ? " / " : " % ";
                    return "(" + Sql(a.Arguments[0]) + aop + Sql(a.Arguments[1]) + ")";
                case DbFunctionExpression f: return Function(f);
                default:
                    throw new NotSupportedException("MySQL provider: " + e.ExpressionKind);
            }
        }

        private object Resolve(DbExpression e)
        {
            if (e is DbVariableReferenceExpression v) return _vars[v.VariableName];
            var p = (DbPropertyExpression)e;
            return Member((Sym)Resolve(p.Instance), p.Property.Name);
        }

        // Numbers go in as literals; text, dates and bytes as parameters.
        private string Constant(object value)
        {
            switch (value)
            {
                case bool b: return b ? "1" : "0";
                case double d when !_dml: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f when !_dml: return f.ToString("R", CultureInfo.InvariantCulture);
                case IConvertible n when !_dml && !(value is string) && !(value is DateTime) && !(value is char):
                    return n.ToString(CultureInfo.InvariantCulture);
                default:
                    var name = "gp" + _parameters.Count;
                    _parameters.Add(new MySqlParameter(name, value));
                    return "@" + name;
            }
        }

        private static string CastType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return "CHAR";
                case PrimitiveTypeKind.Double:
                case PrimitiveTypeKind.Single: return "DOUBLE";
                case PrimitiveTypeKind.Decimal: return "DECIMAL(65,30)";
                case PrimitiveTypeKind.DateTime: return "DATETIME";
                case PrimitiveTypeKind.Binary: return "BINARY";
                default: return "SIGNED";
            }
        }

        /// <summary>
        /// Only the canonical functions in this table are translated. Any other, such as Round or
        /// Hour, throws NotSupportedException in Function below, whereas the real provider
        /// translates many more of EF's canonical functions.
        /// </summary>
        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>
        {
            ["Contains"] = "(LOCATE({1}, {0}) > 0)", ["StartsWith"] = "({0} LIKE CONCAT({1}, '%'))",
            ["EndsWith"] = "({0} LIKE CONCAT('%', {1}))", ["IndexOf"] = "LOCATE({0}, {1})",
            ["ToLower"] = "LOWER({0})", ["ToUpper"] = "UPPER({0})", ["Trim"] = "TRIM({0})", ["Length"] = "CHAR_LENGTH({0})",
            ["Concat"] = "CONCAT({0}, {1})", ["Substring"] = "SUBSTRING({0}, {1}, {2})", ["Replace"] = "REPLACE({0}, {1}, {2})",
            ["Year"] = "YEAR({0})", ["Month"] = "MONTH({0})", ["Day"] = "DAY({0})",
            ["CurrentDateTime"] = "NOW()", ["TruncateTime"] = "DATE({0})", ["AddDays"] = "DATE_ADD({0}, INTERVAL {1} DAY)",
            ["AddMonths"] = "DATE_ADD({0}, INTERVAL {1} MONTH)", ["AddYears"] = "DATE_ADD({0}, INTERVAL {1} YEAR)",
            ["DiffDays"] = "DATEDIFF({1}, {0})", ["Abs"] = "ABS({0})",
        };

        private string Function(DbFunctionExpression f)
        {
            if (f.Function.NamespaceName != "Edm" || !Functions.TryGetValue(f.Function.Name, out var format))
                throw new NotSupportedException("MySQL provider: function " + f.Function.FullName);
            return string.Format(format, f.Arguments.Select(Sql).Cast<object>().ToArray());
        }
    }
}
