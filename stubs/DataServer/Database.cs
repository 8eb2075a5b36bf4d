// Stand-in for the vendor's application server and its SQL Server database:
// the SQLite file, its schema, and reading results into DataTables with the column types the client expects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace DataServer
{
    internal class ColumnInfo
    {
        public string Name;
        public string Decl;
        public Type Type;
        public int Pk;
    }

    internal class TableInfo
    {
        public string Name;
        public List<ColumnInfo> Columns = new List<ColumnInfo>();
        public List<ColumnInfo> Keys = new List<ColumnInfo>();

        public ColumnInfo Find(string name)
        {
            foreach (ColumnInfo c in Columns) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
    }

    internal static class Values
    {
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd", "yyyy-M-d", "yyyy-M-d H:m:s", "yyyy/M/d", "yyyy/M/d H:m:s",
            "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy年M月d日", "M/d/yyyy", "M/d/yyyy H:m:s",
            "M/d/yyyy h:m:s tt", "d.M.yyyy", "d.M.yyyy H:m:s"
        };

        public static bool TryParseDate(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            if (s.Length == 0) { d = DateTime.MinValue; return false; }
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        public static Type MapDecl(string decl)
        {
            string d = (decl ?? "").ToLowerInvariant();
            if (d.Length == 0) return null;
            // A tinyint column is read back as short here, unlike SQL Server through SqlClient,
            // where tinyint reads as byte.
            if (d.StartsWith("smallint") || d.StartsWith("tinyint")) return typeof(short);
            if (d.StartsWith("bigint") || d == "integer") return typeof(long);
            if (d.StartsWith("int")) return typeof(int);
            if (d.StartsWith("bit") || d.StartsWith("bool")) return typeof(bool);
            if (d.StartsWith("decimal") || d.StartsWith("numeric") || d.StartsWith("money")) return typeof(decimal);
            if (d.StartsWith("datetime") || d == "date") return typeof(DateTime);
            // A real column is read back as double here, unlike SQL Server through SqlClient,
            // where real reads as a single-precision float.
            if (d.StartsWith("real") || d.StartsWith("float") || d.StartsWith("double")) return typeof(double);
            if (d.Contains("char") || d.Contains("text")) return typeof(string);
            return null;
        }

        /// <summary>Value as the client expects it in a column of type t (DBNull when it does not convert).</summary>
        public static object Coerce(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v.GetType() == t) return v;
            try
            {
                if (t == typeof(bool))
                {
                    string s = v as string;
                    if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0;
                }
                if (t == typeof(DateTime))
                {
                    DateTime d;
                    if (v is string && TryParseDate((string)v, out d)) return d;
                    return DBNull.Value;
                }
                if (t == typeof(string))
                {
                    if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    if (v is double) return ((double)v).ToString(CultureInfo.InvariantCulture);
                    if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture);
                    return v.ToString();
                }
                if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                if (v is bool) v = (bool)v ? 1 : 0;
                if (t == typeof(decimal) && v is double) return Math.Round(Convert.ToDecimal((double)v), 6);
                return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>Value as it is stored in SQLite for a column of the declared type (null type: as it comes).</summary>
        public static object ToDb(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (t == typeof(DateTime))
            {
                DateTime d;
                if (v is DateTime) d = (DateTime)v;
                else if (!TryParseDate(v.ToString(), out d)) return DBNull.Value;
                return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (t == typeof(bool))
            {
                object b = Coerce(v, typeof(bool));
                return b is bool ? ((bool)b ? 1 : 0) : (object)DBNull.Value;
            }
            if (t == typeof(int) || t == typeof(short) || t == typeof(long))
            {
                if (v is bool) return (bool)v ? 1 : 0;
                if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                try { return Convert.ToInt64(Convert.ToDecimal(v, CultureInfo.InvariantCulture)); }
                catch { return v.ToString(); }
            }
            if (t == typeof(decimal) || t == typeof(double))
            {
                if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                // Decimal and money values are stored as SQLite doubles, so they keep only double
                // precision. SQL Server instead stores decimal and money as exact fixed-point
                // values. When a decimal column is read, Coerce rounds the double back to six
                // places.
                try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); }
                catch { return v.ToString(); }
            }
            if (t == typeof(string)) return Coerce(v, typeof(string));
            return Param(v);
        }

        /// <summary>A client value bound as a parameter.</summary>
        public static object Param(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            // A DateTime is bound as text to whole seconds, so any fraction of a second is
            // dropped. SQL Server's datetime, by contrast, keeps fractions to about a
            // three-hundredth of a second.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is decimal) return Convert.ToDouble((decimal)v);
            if (v is Enum) return Convert.ToInt32(v);
            return v;
        }
    }

    internal class Database
    {
        private readonly SqliteConnection conn;
        private readonly Dictionary<string, TableInfo> tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Type> nameTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        public readonly object Sync = new object();

        // computed columns of views and of the client's SQL whose type the typed DataSets fix
        private static readonly string[] DecimalNames =
        {
            "UseQuantity", "AdjBalQuantity", "RecvBalQuantity", "RefQuantityTemp", "SalePrice", "Point", "MovePrice", "BalAmount", "MoveAmount",
            "BuyAmount", "LSAmount", "SaleAmount", "CostAmount", "DiscPrice", "RetailAmount", "Balance", "LowSaleNum", "ReducePrice"
        };

        public Database(string file, string sqlDir)
        {
            bool create = !File.Exists(file);
            conn = new SqliteConnection("Data Source=" + file + ";Version=3;");
            conn.Open();
            if (create)
            {
                using (SqliteTransaction tr = conn.BeginTransaction())
                {
                    Execute(File.ReadAllText(Path.Combine(sqlDir, "schema.sql")), null, tr);
                    Execute(File.ReadAllText(Path.Combine(sqlDir, "seed.sql")), null, tr);
                    tr.Commit();
                }
            }
            LoadSchema();
        }

        public SqliteConnection Connection { get { return conn; } }

        private void LoadSchema()
        {
            DataTable names = Query("select name from sqlite_master where type in ('table','view') and name not like 'sqlite%' order by type, name", null, null, "t");
            foreach (DataRow r in names.Rows)
            {
                TableInfo ti = new TableInfo { Name = r[0].ToString() };
                DataTable cols = Query("pragma table_info([" + ti.Name + "])", null, null, "c");
                foreach (DataRow c in cols.Rows)
                {
                    ColumnInfo ci = new ColumnInfo
                    {
                        Name = c["name"].ToString(),
                        Decl = c["type"].ToString(),
                        Type = Values.MapDecl(c["type"].ToString()),
                        Pk = Convert.ToInt32(c["pk"])
                    };
                    ti.Columns.Add(ci);
                    if (ci.Pk > 0) ti.Keys.Add(ci);
                    if (ci.Type != null && !nameTypes.ContainsKey(ci.Name)) nameTypes[ci.Name] = ci.Type;
                }
                ti.Keys.Sort((a, b) => a.Pk.CompareTo(b.Pk));
                tables[ti.Name] = ti;
            }
            foreach (string n in DecimalNames) nameTypes[n] = typeof(decimal);
            for (int i = 1; i <= 20; i++) { nameTypes["SF" + i] = typeof(decimal); nameTypes["N" + i] = typeof(string); }
            nameTypes["countNum"] = typeof(string);
        }

        public TableInfo Table(string name)
        {
            TableInfo t;
            return name != null && tables.TryGetValue(name.Trim('[', ']'), out t) ? t : null;
        }

        public SqliteCommand Command(string sql, object[] parameters, SqliteTransaction tr)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (tr != null) cmd.Transaction = tr;
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    cmd.Parameters.Add(new SqliteParameter("@p" + i, Values.Param(parameters[i])));
                }
            }
            return cmd;
        }

        public int Execute(string sql, object[] parameters, SqliteTransaction tr)
        {
            using (SqliteCommand cmd = Command(sql, parameters, tr))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, object[] parameters, SqliteTransaction tr)
        {
            DataTable t = Query(sql, parameters, tr, "t");
            if (t == null || t.Rows.Count == 0 || t.Columns.Count == 0) return null;
            return t.Rows[0][0];
        }

        /// <summary>Runs a query; the first result with columns becomes a table named tableName (null when the SQL returns none).</summary>
        public DataTable Query(string sql, object[] parameters, SqliteTransaction tr, string tableName)
        {
            using (SqliteCommand cmd = Command(sql, parameters, tr))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount > 0) return Read(r, tableName);
                }
                while (r.NextResult());
            }
            return null;
        }

        private DataTable Read(SqliteDataReader r, string tableName)
        {
            int n = r.FieldCount;
            Type[] types = new Type[n];
            string[] names = new string[n];
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < n; i++)
            {
                string name = r.GetName(i);
                if (string.IsNullOrEmpty(name)) name = "Column" + (i + 1);
                string unique = name;
                for (int k = 1; used.Contains(unique); k++) unique = name + k;
                used.Add(unique);
                names[i] = unique;
                string decl = r.GetDataTypeName(i);
                Type t = Values.MapDecl(decl);
                if (t == null && !string.IsNullOrEmpty(decl))
                {
                    try { t = r.GetFieldType(i); } catch { t = null; }
                }
                if (t == null) nameTypes.TryGetValue(name, out t);
                types[i] = t;
            }
            List<object[]> rows = new List<object[]>();
            while (r.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = r.GetValue(i); }
                    catch { v = DBNull.Value; }
                    row[i] = v;
                }
                rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                if (types[i] == null) types[i] = Infer(rows, i);
            }
            DataTable table = new DataTable(tableName);
            for (int i = 0; i < n; i++) table.Columns.Add(names[i], types[i]);
            table.BeginLoadData();
            foreach (object[] row in rows)
            {
                object[] vals = new object[n];
                for (int i = 0; i < n; i++) vals[i] = Values.Coerce(row[i], types[i]);
                table.Rows.Add(vals);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return table;
        }

        private static Type Infer(List<object[]> rows, int i)
        {
            bool anyLong = false, anyReal = false, anyText = false, big = false;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == null || v is DBNull) continue;
                if (v is long || v is int || v is short)
                {
                    anyLong = true;
                    long l = Convert.ToInt64(v);
                    if (l > int.MaxValue || l < int.MinValue) big = true;
                }
                else if (v is double || v is float || v is decimal) anyReal = true;
                else if (v is DateTime) return typeof(DateTime);
                else if (v is bool) return typeof(bool);
                else anyText = true;
            }
            if (anyText || (!anyLong && !anyReal)) return typeof(string);
            if (anyReal) return typeof(decimal);
            return big ? typeof(long) : typeof(int);
        }
    }
}
