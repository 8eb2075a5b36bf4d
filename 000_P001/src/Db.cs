using System.Data;
using ClientSys;
using RemotingUtility;

namespace P001
{
    /// <summary>
    /// Short way to the data server for the module's own queries: values always travel as
    /// parameters @p0, @p1 ... in the order given.
    /// </summary>
    internal static class Db
    {
        public static IRDataAccess Da
        {
            get { return User.RemotingFactory.CreatePDataAccess(); }
        }

        /// <summary>Runs a query and returns its table (named tableName), never null.</summary>
        public static DataTable Load(string tableName, string sql, params object[] parameters)
        {
            DataSet ds = Da.DataSetLoad(User.HostName, tableName, sql, parameters ?? new object[0]);
            if (ds == null || ds.Tables.Count == 0)
            {
                return new DataTable(tableName);
            }
            return ds.Tables[0];
        }

        public static void Execute(string sql, params object[] parameters)
        {
            Da.ExecuteSQL(User.HostName, sql, parameters ?? new object[0]);
        }
    }
}
