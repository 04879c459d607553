// Stand-in for System.Data.OleDb with the Access (Jet / ACE) engine, which cannot run here. It keeps
// the type names the program uses and runs the program's Access SQL on SQLite through
// Mono.Data.Sqlite: a connection opens the file named by the connection string's Data Source, and a
// command rewrites the Access constructs that SQLite reads otherwise (JetSql) just before it runs.
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetYear));
            SqliteFunction.RegisterFunction(typeof(JetMonth));
            SqliteFunction.RegisterFunction(typeof(JetInt));
            SqliteFunction.RegisterFunction(typeof(JetDateDiff));
        }

        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            Sqlite = new SqliteConnection("Data Source=" + source.Groups[1].Value.Trim().Replace('\\', '/'));
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Sqlite.BeginTransaction()); }
    }

    public class OleDbTransaction
    {
        internal readonly SqliteTransaction Sqlite;
        internal OleDbTransaction(SqliteTransaction transaction) { Sqlite = transaction; }
        public void Commit() { Sqlite.Commit(); }
        public void Rollback() { Sqlite.Rollback(); }
    }

    public class OleDbParameterCollection
    {
        internal readonly Collections.Generic.List<object> Values = new Collections.Generic.List<object>();

        /// <summary>The name is ignored: values bind to the ? marks in the order they are added, as in Jet.</summary>
        public void AddWithValue(string name, object value) { Values.Add(value); }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText, connection, null) { }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
        {
            this.commandText = commandText;
            this.connection = connection;
            Transaction = transaction;
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(JetSql.ToSqlite(commandText), connection.Sqlite);
            if (Transaction != null) command.Transaction = Transaction.Sqlite;
            foreach (object value in Parameters.Values)
            {
                // Dates are stored as the ISO text that the # literals become.
                object bound = value is DateTime ? JetSql.DateText((DateTime)value) : value;
                command.Parameters.Add(new SqliteParameter { Value = bound ?? DBNull.Value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite()) return command.ExecuteNonQuery();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;
        public OleDbDataAdapter(OleDbCommand selectCommand) { this.selectCommand = selectCommand; }

        /// <summary>
        /// Fills a table "Table" with the rows. Mono.Data.Sqlite types a computed column (a Sum, a
        /// subquery) from its first row, so a later 1250.5 under a first 1000 would be cut to an
        /// integer, and under a first Null stay untyped: each column is typed from all its values
        /// instead (numbers of mixed types as decimal, as NUMERIC columns read).
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = selectCommand.ToSqlite())
            {
                // As a data adapter does, a closed connection is opened for the fill and closed after.
                bool closed = command.Connection.State == ConnectionState.Closed;
                if (closed) command.Connection.Open();
                using (SqliteDataReader reader = command.ExecuteReader(closed ? CommandBehavior.CloseConnection : CommandBehavior.Default))
                    return Fill(dataSet, reader);
            }
        }

        private static int Fill(DataSet dataSet, SqliteDataReader reader)
        {
            Type[] types = new Type[reader.FieldCount];
            for (int i = 0; i < types.Length; i++) types[i] = reader.GetFieldType(i);
            Collections.Generic.List<object[]> rows = new Collections.Generic.List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[types.Length];
                reader.GetValues(row);
                rows.Add(row);
            }
            DataTable table = dataSet.Tables.Add("Table");
            for (int i = 0; i < types.Length; i++)
            {
                Type[] found = rows.Where(r => !(r[i] is DBNull)).Select(r => r[i].GetType()).Distinct().ToArray();
                if (found.Length == 1) types[i] = found[0];
                else if (found.Length > 1)
                    types[i] = found.All(t => t == typeof(long) || t == typeof(double) || t == typeof(decimal)) ? typeof(decimal) : typeof(object);
                string name = reader.GetName(i);
                for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                table.Columns.Add(name, types[i]);
            }
            foreach (object[] row in rows) table.Rows.Add(row);
            return rows.Count;
        }
    }

    /// <summary>
    /// Rewrites the Access SQL constructs that SQLite reads otherwise, outside quoted text:
    /// #date# and #time# literals, [name] brackets, TOP n, + next to a text literal, and
    /// Year(...), which is cast to a number so that it equals both 2019 and '2019'.
    /// </summary>
    internal static class JetSql
    {
        private static readonly Regex Token = new Regex(
            @"'(?:[^']|'')*'|#[^#']*#|\[[^\]]*\]|\bTOP\s+\d+\s|\byear\s*\(|[()]|\+|[^'#\[()+]+?(?=['#\[()+]|\bTOP\s|\byear\s*\(|$)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static string ToSqlite(string sql)
        {
            Text.StringBuilder result = new Text.StringBuilder();
            Collections.Generic.Stack<bool> castOpen = new Collections.Generic.Stack<bool>();
            MatchCollection tokens = Token.Matches(sql);
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i].Value;
                if (token[0] == '#')
                    result.Append("'" + Literal(token.Substring(1, token.Length - 2).Trim()) + "'");
                else if (token[0] == '[')
                    result.Append(token.Substring(1, token.Length - 2));
                else if (Regex.IsMatch(token, @"^TOP\s", RegexOptions.IgnoreCase))
                    continue;
                else if (Regex.IsMatch(token, @"^year\s*\(", RegexOptions.IgnoreCase))
                {
                    result.Append("CAST(year(");
                    castOpen.Push(true);
                }
                else if (token == "(")
                {
                    result.Append(token);
                    castOpen.Push(false);
                }
                else if (token == ")")
                    result.Append(castOpen.Count > 0 && castOpen.Pop() ? ") AS INTEGER)" : ")");
                else if (token == "+" && (Neighbour(tokens, i, -1).StartsWith("'") || Neighbour(tokens, i, 1).StartsWith("'")))
                    result.Append("||");
                else
                    result.Append(token);
            }
            return result.ToString();
        }

        private static string Neighbour(MatchCollection tokens, int index, int step)
        {
            for (int i = index + step; i >= 0 && i < tokens.Count; i += step)
                if (tokens[i].Value.Trim().Length > 0)
                    return step < 0 ? tokens[i].Value.Trim() : tokens[i].Value.TrimStart();
            return "";
        }

        /// <summary>
        /// A # literal as stored text: yyyy/MM/dd, or MM/dd/yyyy when that is a date and else
        /// dd/MM/yyyy (as Jet reads them), or a time of day.
        /// </summary>
        private static string Literal(string text)
        {
            DateTime value;
            if (DateTime.TryParseExact(text, new[] { "yyyy/M/d", "M/d/yyyy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return DateText(value);
            if (DateTime.TryParseExact(text, new[] { "H:m:s", "H:m" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            return text;
        }

        public static string DateText(DateTime value)
        {
            return value.ToString(value.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A stored date text (or DateTime) as a date; null when it is none.</summary>
        public static DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime) return (DateTime)value;
            DateTime date;
            return DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }
    }

    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetYear : SqliteFunction
    {
        public override object Invoke(object[] args) { DateTime? d = JetSql.ToDate(args[0]); return d.HasValue ? (object)d.Value.Year : null; }
    }

    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetMonth : SqliteFunction
    {
        public override object Invoke(object[] args) { DateTime? d = JetSql.ToDate(args[0]); return d.HasValue ? (object)d.Value.Month : null; }
    }

    /// <summary>Access Int: the largest whole number not above the value; Null stays Null.</summary>
    [SqliteFunction(Name = "int", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetInt : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            double number;
            if (args[0] == null || args[0] is DBNull || !double.TryParse(Convert.ToString(args[0], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return null;
            return (long)Math.Floor(number);
        }
    }

    /// <summary>DATEDIFF('M', d1, d2): the month boundaries crossed from d1 to d2.</summary>
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class JetDateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? from = JetSql.ToDate(args[1]), to = JetSql.ToDate(args[2]);
            if (!from.HasValue || !to.HasValue) return null;
            return (to.Value.Year - from.Value.Year) * 12 + to.Value.Month - from.Value.Month;
        }
    }
}
