using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Wellario.EMS.Models;

namespace Wellario.EMS.Tests.Server
{
    /// <summary>
    /// The server stand-in, started once per test process on a free loopback port with a fresh
    /// database seeded with the start's seed.json (administrator admin / admin, shop, menu rows).
    /// </summary>
    public static class TestServer
    {
        static readonly Lazy<int> mPort = new Lazy<int>(() =>
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string dir = Path.Combine(Path.GetTempPath(), "leon-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            LeonServer.Leon.Start(port, Path.Combine(dir, "ems.db"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql"));
            return port;
        });

        public static int Port
        {
            get { return mPort.Value; }
        }

        public static ILeon Leon
        {
            get { return (ILeon)Activator.GetObject(typeof(ILeon), "tcp://127.0.0.1:" + Port + "/Leon"); }
        }
    }
}
