// Stand-in for the vendor's application server and its SQL Server database:
// the remoting object behind tcp://127.0.0.1:<port>/DataAccess, implementing RemotingUtility.IRDataAccess on SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;
using RemotingUtility;

namespace DataServer
{
    public class DataAccess : MarshalByRefObject, IRDataAccess
    {
        private readonly Database db;
        private readonly Procedures procedures;

        internal DataAccess(Database db)
        {
            this.db = db;
            procedures = new Procedures(db);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>Runs f under the database lock; any failure reaches the client as a plain exception with a readable message.</summary>
        private T Run<T>(string what, Func<T> f)
        {
            lock (db.Sync)
            {
                try
                {
                    return f();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message.Replace("SQLite error\r\n", "").Replace("SQLite error\n", "") + (what == null ? "" : "\n" + what));
                }
            }
        }

        private DataSet Load(string tableName, string sql, object[] parameters, DataSet ds)
        {
            DataTable t = db.Query(SqlRewriter.Rewrite(sql), parameters, null, tableName);
            if (t != null)
            {
                if (ds.Tables.Contains(t.TableName)) ds.Tables.Remove(t.TableName);
                ds.Tables.Add(t);
            }
            return ds;
        }

        public DataSet DataSetLoad(string hostName, string tableName, string sql)
        {
            return Run(sql, () => Load(tableName, sql, null, new DataSet()));
        }

        public DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls)
        {
            return Run(string.Join("\n", sqls), () =>
            {
                DataSet ds = new DataSet();
                for (int i = 0; i < sqls.Length; i++) Load(tableNames[i], sqls[i], null, ds);
                return ds;
            });
        }

        public DataSet DataSetLoad(string hostName, string tableName, string sql, object[] parameters)
        {
            return Run(sql, () => Load(tableName, sql, parameters, new DataSet()));
        }

        public void ExecuteSQL(string hostName, string sql)
        {
            ExecuteSQL(hostName, sql, null);
        }

        public void ExecuteSQL(string hostName, string sql, object[] parameters)
        {
            Run(sql, () =>
            {
                using (SqliteTransaction tr = db.Connection.BeginTransaction())
                {
                    db.Execute(SqlRewriter.Rewrite(sql), parameters, tr);
                    tr.Commit();
                }
                return 0;
            });
        }

        public object GetFieldValue(string hostName, string sql)
        {
            return Run(sql, () => db.Scalar(SqlRewriter.Rewrite(sql), null, null));
        }

        public object GetSerialNumber(string hostName, int locationID, string tableName)
        {
            return Run(tableName, () =>
            {
                using (SqliteTransaction tr = db.Connection.BeginTransaction())
                {
                    int id = NextID(tableName, tr);
                    string today = DateTime.Now.ToString("yyMMdd", CultureInfo.InvariantCulture);
                    object[] key = { tableName, locationID };
                    DataTable c = db.Query("select LastID, CodeDate from SYS_SerialNumber where TableName=@p0 and LocID=@p1", key, tr, "c");
                    int counter = 1;
                    if (c.Rows.Count > 0 && c.Rows[0]["CodeDate"].ToString() == today) counter = Convert.ToInt32(c.Rows[0]["LastID"]) + 1;
                    db.Execute("insert or replace into SYS_SerialNumber (TableName, LocID, LastID, CodeDate) values (@p0, @p1, @p2, @p3)",
                        new object[] { tableName, locationID, counter, today }, tr);
                    tr.Commit();
                    string code = today + (Math.Abs(locationID) % 100).ToString("00") + counter.ToString("0000");
                    return (object)(id + "," + code);
                }
            });
        }

        public object GetTableID(string hostName, string tableName)
        {
            return Run(tableName, () =>
            {
                using (SqliteTransaction tr = db.Connection.BeginTransaction())
                {
                    int id = NextID(tableName, tr);
                    tr.Commit();
                    return (object)id;
                }
            });
        }

        /// <summary>Next key of the table: above both the largest stored key and the last one handed out (SYS_SerialNumber row LocID 0).</summary>
        private int NextID(string tableName, SqliteTransaction tr)
        {
            TableInfo ti = db.Table(tableName);
            if (ti == null) throw new Exception("表 " + tableName + " 不存在");
            string key = ti.Keys.Count > 0 ? ti.Keys[0].Name : "SheetID";
            object max = db.Scalar("select ifnull(max([" + key + "]), 0) from [" + ti.Name + "]", null, tr);
            object last = db.Scalar("select LastID from SYS_SerialNumber where TableName=@p0 and LocID=0", new object[] { ti.Name }, tr);
            int id = Math.Max(Convert.ToInt32(max), last == null || last is DBNull ? 0 : Convert.ToInt32(last)) + 1;
            db.Execute("insert or replace into SYS_SerialNumber (TableName, LocID, LastID, CodeDate) values (@p0, 0, @p1, '')", new object[] { ti.Name, id }, tr);
            return id;
        }

        public DataSet ExecuteSPByOutput(string hostName, string procName, string paramNames, params object[] values)
        {
            return Run(procName, () =>
            {
                ArrayList names = new ArrayList();
                foreach (string n in (paramNames ?? "").Split(','))
                {
                    if (n.Trim().Length > 0) names.Add(n.Trim());
                }
                return procedures.Run(procName, names, new ArrayList(values ?? new object[0]));
            });
        }

        public DataTable LoadSP(string hostName, string tableName, string procName, ArrayList paramNames, ArrayList paramValues)
        {
            return Run(procName, () =>
            {
                DataSet ds = procedures.Run(procName, paramNames, paramValues);
                DataTable t = ds.Tables[0];
                ds.Tables.Remove(t);
                if (!string.IsNullOrEmpty(tableName)) t.TableName = tableName;
                return t;
            });
        }

        public DataSet LoadDS(string hostName, string procName, ArrayList paramNames, ArrayList paramValues)
        {
            return Run(procName, () => procedures.Run(procName, paramNames, paramValues));
        }

        public void SaveDataSet(string hostName, DataSet changes)
        {
            if (changes == null) return;
            Run(null, () =>
            {
                using (SqliteTransaction tr = db.Connection.BeginTransaction())
                {
                    List<DataTable> order = new List<DataTable>();
                    foreach (DataTable t in changes.Tables)
                    {
                        if (db.Table(t.TableName) != null && db.Table(t.TableName).Keys.Count > 0) order.Add(t);
                    }
                    for (int i = order.Count - 1; i >= 0; i--)
                    {
                        foreach (DataRow r in order[i].Rows)
                        {
                            if (r.RowState == DataRowState.Deleted) Delete(db.Table(order[i].TableName), r, tr);
                        }
                    }
                    foreach (DataTable t in order)
                    {
                        TableInfo ti = db.Table(t.TableName);
                        foreach (DataRow r in t.Rows)
                        {
                            if (r.RowState == DataRowState.Added) Insert(ti, r, tr);
                            else if (r.RowState == DataRowState.Modified) Update(ti, r, tr);
                        }
                    }
                    Posting.AfterSave(db, order, tr);
                    tr.Commit();
                }
                return 0;
            });
        }

        private List<ColumnInfo> Shared(TableInfo ti, DataRow r)
        {
            List<ColumnInfo> list = new List<ColumnInfo>();
            foreach (ColumnInfo c in ti.Columns)
            {
                // an expression column of the typed DataSets (detail Quantity = F1+..+F20, Amount) is stored with its computed value
                DataColumn dc = r.Table.Columns[c.Name];
                if (dc != null) list.Add(c);
            }
            return list;
        }

        private string Where(TableInfo ti, DataRow r, List<object> ps, DataRowVersion version)
        {
            List<string> parts = new List<string>();
            foreach (ColumnInfo k in ti.Keys)
            {
                if (!r.Table.Columns.Contains(k.Name)) throw new Exception("表 " + ti.Name + " 缺少主键列 " + k.Name);
                parts.Add("[" + k.Name + "]=@p" + ps.Count);
                ps.Add(Values.ToDb(r[k.Name, version], k.Type));
            }
            return string.Join(" and ", parts.ToArray());
        }

        private void Insert(TableInfo ti, DataRow r, SqliteTransaction tr)
        {
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            List<object> ps = new List<object>();
            foreach (ColumnInfo c in Shared(ti, r))
            {
                object v = r[c.Name];
                if (v is DBNull && ti.Keys.Count == 1 && ti.Keys[0] == c && c.Type == typeof(int))
                {
                    v = Convert.ToInt32(db.Scalar("select ifnull(max([" + c.Name + "]), 0) + 1 from [" + ti.Name + "]", null, tr));
                }
                if (v is DBNull) continue;
                cols.Add("[" + c.Name + "]");
                vals.Add("@p" + ps.Count);
                ps.Add(Values.ToDb(v, c.Type));
            }
            if (ti.Keys.Count == 1 && !r.Table.Columns.Contains(ti.Keys[0].Name) && ti.Keys[0].Type == typeof(int))
            {
                cols.Add("[" + ti.Keys[0].Name + "]");
                vals.Add("(select ifnull(max([" + ti.Keys[0].Name + "]), 0) + 1 from [" + ti.Name + "])");
            }
            string verb = ti.Name.StartsWith("Import", StringComparison.OrdinalIgnoreCase) ? "insert or replace" : "insert";
            db.Execute(verb + " into [" + ti.Name + "] (" + string.Join(",", cols.ToArray()) + ") values (" + string.Join(",", vals.ToArray()) + ")", ps.ToArray(), tr);
        }

        private void Update(TableInfo ti, DataRow r, SqliteTransaction tr)
        {
            List<string> sets = new List<string>();
            List<object> ps = new List<object>();
            foreach (ColumnInfo c in Shared(ti, r))
            {
                sets.Add("[" + c.Name + "]=@p" + ps.Count);
                ps.Add(Values.ToDb(r[c.Name], c.Type));
            }
            if (sets.Count == 0) return;
            string where = Where(ti, r, ps, DataRowVersion.Original);
            db.Execute("update [" + ti.Name + "] set " + string.Join(",", sets.ToArray()) + " where " + where, ps.ToArray(), tr);
        }

        private void Delete(TableInfo ti, DataRow r, SqliteTransaction tr)
        {
            List<object> ps = new List<object>();
            string where = Where(ti, r, ps, DataRowVersion.Original);
            db.Execute("delete from [" + ti.Name + "] where " + where, ps.ToArray(), tr);
        }
    }
}
