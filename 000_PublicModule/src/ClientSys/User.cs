using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;

namespace ClientSys
{
    /// <summary>The signed-in session: who, where, which business date, and the way to the data server.</summary>
    public static class User
    {
        public static string HostName = Environment.MachineName;
        public static string UserID = "";
        public static string UserName = "";
        public static string LocationID = "";
        public static string LocationCode = "";
        public static string LocationShortName = "";
        public static object OrganizationID = "";
        public static string StorageID = "";
        public static string StorageName = "";
        public static DateTime DDate = DateTime.Today;
        public static bool IsSys;
        public static Form ParentForm;
        public static RemotingFactory RemotingFactory;
        /// <summary>Report metadata: Tables[0] templates, Tables[1] column captions (ID, ENName, CHName).</summary>
        public static DataSet DSReportTemplate = new DataSet();
    }
}
