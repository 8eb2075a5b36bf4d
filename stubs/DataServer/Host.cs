// Stand-in for the vendor's application server and its SQL Server database:
// a .NET Remoting TCP server on 127.0.0.1 serving RemotingUtility.IRDataAccess at tcp://127.0.0.1:<port>/DataAccess over a SQLite file.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using RemotingUtility;

namespace DataServer
{
    public static class Host
    {
        /// <summary>Creates dbFile from schema.sql and seed.sql (db/ next to the executable) when missing,
        /// and serves it at tcp://127.0.0.1:port/DataAccess. Returns once the server listens.</summary>
        public static void Start(string dbFile, int port)
        {
            Start(dbFile, port, Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "db"));
        }

        /// <summary>As Start(dbFile, port), with schema.sql and seed.sql taken from sqlDir.</summary>
        public static void Start(string dbFile, int port, string sqlDir)
        {
            Database db = new Database(Path.GetFullPath(dbFile), sqlDir);
            BinaryServerFormatterSinkProvider server = new BinaryServerFormatterSinkProvider();
            server.TypeFilterLevel = TypeFilterLevel.Full;
            Hashtable props = new Hashtable();
            props["name"] = "DataServer" + port;
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), server), false);
            RemotingServices.Marshal(new DataAccess(db), "DataAccess", typeof(IRDataAccess));
        }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "18105");
            string file = ConfigurationManager.AppSettings["DbFile"] ?? "erp.db";
            Host.Start(Path.IsPathRooted(file) ? file : Path.Combine(dir, file), port);
            Console.WriteLine("DataServer listening on tcp://127.0.0.1:" + port + "/DataAccess");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
