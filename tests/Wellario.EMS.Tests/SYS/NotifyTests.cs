using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class NotifyTests
    {
        [Fact]
        public void AServerTextMessagePopsUpAsANotifyFormOfTheMainWindow()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormClientCommon main = new FormClientCommon())
            {
                main.Show();
                Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
                try
                {
                    Majordomo.CurRemoteProxy.OnAssignMessage(new CommMessage(CommMessageStyle.Text, "admin", "admin", "今晚盘点"));
                    FormNotify notify = null;
                    for (DateTime until = DateTime.Now.AddSeconds(10); notify == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    {
                        Application.DoEvents();
                        notify = Application.OpenForms.OfType<FormNotify>().FirstOrDefault(f => f.Text != "预警");
                    }
                    Assert.NotNull(notify);
                    Assert.Equal("今晚盘点", notify.NotifyText);
                    Assert.Same(main, notify.Owner);
                }
                finally
                {
                    Majordomo.SignOut();
                }
            }
        }
    }
}
