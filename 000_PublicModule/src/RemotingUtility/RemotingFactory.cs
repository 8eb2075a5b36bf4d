/*
 * Hands out client proxies for the data-access object at a fixed server URL. The first instance in
 * the process registers a TCP client channel.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace RemotingUtility
{
    /// <summary>Creates the proxies of the application server's objects from the data-server URL.</summary>
    public class RemotingFactory
    {
        private static bool channelRegistered;
        private readonly string url;

        public RemotingFactory(string url)
        {
            this.url = url;
            lock (typeof(RemotingFactory))
            {
                // The flag and the lock ensure the channel is registered once per process;
                // registering a second channel named "tcp" throws.
                if (!channelRegistered && ChannelServices.GetChannel("tcp") == null)
                {
                    ChannelServices.RegisterChannel(new TcpClientChannel(), false);
                }
                channelRegistered = true;
            }
        }

        public IRDataAccess CreatePDataAccess()
        {
            // Activator.GetObject only builds a proxy; the server is first contacted on the first
            // call through it.
            return (IRDataAccess)Activator.GetObject(typeof(IRDataAccess), url);
        }
    }
}
