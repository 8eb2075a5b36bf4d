using System.Collections;
using System.Data;

namespace RemotingUtility
{
    /// <summary>
    /// Data access of the application server, reached over .NET Remoting.
    /// The first argument of every call is the client's host name (User.HostName).
    /// </summary>
    public interface IRDataAccess
    {
        /// <summary>Runs a query; the result table is named tableName.</summary>
        DataSet DataSetLoad(string hostName, string tableName, string sql);
        /// <summary>Runs the queries, each into the table of the same position.</summary>
        DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls);
        /// <summary>Runs a query whose values are parameters @p0, @p1, ... in the order of parameters.</summary>
        DataSet DataSetLoad(string hostName, string tableName, string sql, object[] parameters);
        void ExecuteSQL(string hostName, string sql);
        /// <summary>Runs a statement whose values are parameters @p0, @p1, ... in the order of parameters.</summary>
        void ExecuteSQL(string hostName, string sql, object[] parameters);
        /// <summary>First column of the first row, null when there is no row.</summary>
        object GetFieldValue(string hostName, string sql);
        /// <summary>Allocates a new sheet of the table: "SheetID,SheetCode".</summary>
        object GetSerialNumber(string hostName, int locationID, string tableName);
        /// <summary>Next key of the table.</summary>
        object GetTableID(string hostName, string tableName);
        /// <summary>Runs a stored procedure; paramNames is "@a,@b" paired with values by position.</summary>
        DataSet ExecuteSPByOutput(string hostName, string procName, string paramNames, params object[] values);
        DataTable LoadSP(string hostName, string tableName, string procName, ArrayList paramNames, ArrayList paramValues);
        DataSet LoadDS(string hostName, string procName, ArrayList paramNames, ArrayList paramValues);
        /// <summary>Writes the added, changed and deleted rows of every table of changes by primary key,
        /// in one transaction, tables in their order (deletes in reverse order).</summary>
        void SaveDataSet(string hostName, DataSet changes);
    }
}
