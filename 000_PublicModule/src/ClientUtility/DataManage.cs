using System;
using System.Collections;
using System.Data;
using System.Globalization;
using ClientSys;

namespace ClientUtility
{
    public static class DataManage
    {
        /// <summary>Runs the search procedure with the parameters and merges its tables into ds.</summary>
        public static void DataExport(DataSet ds, string procName, ArrayList paramNames, ArrayList paramValues)
        {
            DataSet result = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, procName, paramNames, paramValues);
            if (result != null)
            {
                ds.Merge(result);
            }
        }
    }

    /// <summary>Caption map (English column name → Chinese caption) handed to the import forms.</summary>
    [Serializable]
    public class MyHashTable : Hashtable
    {
        public MyHashTable()
        {
        }

        protected MyHashTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>Sets the caption of the key; a repeated key keeps the last value.</summary>
        public void Add(string key, object value)
        {
            this[key] = value;
        }
    }

    /// <summary>调拨折扣: the transfer discount agreed for a location.</summary>
    public static class GetDisBookTransfer
    {
        /// <summary>FOT_Location.TransferDiscount of the location as text, "100" (no discount) when not set.</summary>
        public static string GetDiscount(RemotingUtility.IRDataAccess da, string locID)
        {
            DataSet result = da.DataSetLoad(User.HostName, "FOT_Location",
                "select TransferDiscount from FOT_Location where LocID = @p0", new object[] { locID });
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return "100";
            }
            object value = result.Tables[0].Rows[0][0];
            if (value == null || value is DBNull || value.ToString().Trim() == "")
            {
                return "100";
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("0.####", CultureInfo.InvariantCulture);
        }
    }
}
