/*
 * Checks the client core against the test server: RemoteProxy on a closed port, Majordomo sign-in
 * and sign-out, a message delivered through the event, and a save loaded back through the proxy
 * and the buffer. Majordomo is static and shared, so each test calls Init itself. The tests run
 * one at a time in the WinForms collection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.Core
{
    [Collection("WinForms")]
    public class CoreTests
    {
        [Fact]
        public void RemoteProxyTurnsAnUnreachableServerIntoAFailedResult()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once, so
            // nothing listens on that port afterwards.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            RemoteProxy proxy = new RemoteProxy();
            Assert.False(proxy.OnStart(new Hashtable { { "ServerIP", "127.0.0.1" }, { "ServerPort", closedPort } }));
            // With no connection, the load returns a failed result instead of throwing.
            Assert.False(proxy.OnLoad("GSS.Shop", "1").Succeed);
            Assert.False(proxy.IsCanWorking);
        }

        [Fact]
        public void MajordomoSignsInWithTheRightPasswordOnlyAndSignsOut()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Signing out first means the checks below start with no session, whatever state
            // Majordomo was in.
            Majordomo.SignOut();

            Assert.False(Majordomo.SignIn("admin", "wrong", false).Succeed);
            // A failed sign-in must leave no session behind.
            Assert.Null(Majordomo.CurSession);
            Assert.True(Majordomo.SignIn("admin", "admin", false).Succeed);
            Assert.Equal("admin", Majordomo.CurSession.User.Code);

            Majordomo.SignOut();
            Assert.Null(Majordomo.CurSession);
        }

        [Fact]
        public void AMessageTheServerAssignsArrivesThroughMuziImpl()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // The event may arrive on another thread, so the test waits on a signal, for up to 10
            // seconds.
            ManualResetEvent arrived = new ManualResetEvent(false);
            string text = null;
            EventHandler<Majordomo.MessageArrivedEventArgs> handler = (s, e) => { text = e.Message.Parameter1; arrived.Set(); };
            Majordomo.OnMessageArrived += handler;
            try
            {
                Majordomo.CurRemoteProxy.OnAssignMessage(new CommMessage(CommMessageStyle.Text, "admin", "admin", "你好"));
                Assert.True(arrived.WaitOne(10000));
                Assert.Equal("你好", text);
            }
            finally
            {
                // The handler is removed and the session closed even when an assert fails, so no
                // later test receives this handler's messages.
                Majordomo.OnMessageArrived -= handler;
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void ASavedModelLoadsBackThroughRemoteProxyAndItsBuffer()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            RemoteProxy proxy = Majordomo.CurRemoteProxy;
            Assert.True(proxy.OnCommitSave(new CustomerGroupSpec { Code = "t-core", Name = "核心组" }, true).Succeed);

            Assert.Equal("核心组", ((CustomerGroupSpec)proxy.Load(typeof(CustomerGroupSpec).FullName, "t-core").Data).Name);
            // After Clear, reading Specs must still contain the new code, so the buffer has to
            // fetch it from the server again.
            EMSBuffers.CRM.CustomerGroupSpecs.Clear();
            Assert.Contains(EMSBuffers.CRM.CustomerGroupSpecs.Specs.Cast<CustomerGroupSpec>(), s => s.Code == "t-core");
        }
    }
}
