/*
 * Tests that a notify message passed to MuziImpl.RecieveMessages ends up as an open FormNotify
 * owned by the shown main window. The message list holds one message, and the form is matched by
 * its text against that message's Detail.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class NotifyTests
    {
        [Fact]
        public void ANotifyMessagePopsUpAsANotifyFormOfTheMainWindow()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormClientCommon main = new FormClientCommon())
            {
                main.Show();
                new MuziImpl().RecieveMessages(new System.Collections.ArrayList { NotifyMessages.Local_Net_Resume });
                FormNotify notify = null;
                // The loop pumps the message queue every 20 ms for up to 10 seconds and stops at
                // the first matching FormNotify. If none appears, notify stays null and the next
                // assert fails.
                for (DateTime until = DateTime.Now.AddSeconds(10); notify == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                {
                    Application.DoEvents();
                    notify = Application.OpenForms.OfType<FormNotify>().FirstOrDefault(f => f.NotifyText == NotifyMessages.Local_Net_Resume.Detail);
                }
                Assert.NotNull(notify);
                // The popup must be owned by this main window.
                Assert.Same(main, notify.Owner);
            }
        }
    }
}
