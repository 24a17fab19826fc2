using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DorvoRioServer;

namespace DorvoRio.Tests
{
    /// <summary>
    /// The stand-in taxi server, in this process on a free port of 127.0.0.1.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public ServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Url = "http://127.0.0.1:" + port + "/mobileapp/";
            Server = new TaxiServer(Url, Log);
            Server.Start();
        }

        public string Url { get; }
        public StringWriter Log { get; } = new StringWriter();
        public TaxiServer Server { get; }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
