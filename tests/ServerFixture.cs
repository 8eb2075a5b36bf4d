using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the data server on a free loopback port over a fresh database file, sets the session the way
    /// Start does, and makes the MDI main window; every test then goes through the same remoting path as the program.
    /// </summary>
    public class ServerFixture
    {
        public ServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string db = Path.Combine(Path.GetTempPath(), "erp-test-" + Guid.NewGuid().ToString("N") + ".db");
            DataServer.Host.Start(db, port);
            NameValueCollection settings = new NameValueCollection();
            settings["UserID"] = "1";
            settings["UserName"] = "管理员";
            settings["LocationID"] = "1";
            settings["LocationCode"] = "001";
            settings["LocationShortName"] = "总部";
            settings["OrganizationID"] = "1";
            settings["StorageID"] = "1";
            settings["StorageName"] = "总仓";
            settings["IsSys"] = "true";
            settings["HostName"] = "TEST";
            settings["DataServerUrl"] = "tcp://127.0.0.1:" + port + "/DataAccess";
            Start.Program.SetUser(settings);
            Form main = new Form();
            main.IsMdiContainer = true;
            ClientSys.User.ParentForm = main;
            main.Show();
            Start.Program.TakeInputFocus(main);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
