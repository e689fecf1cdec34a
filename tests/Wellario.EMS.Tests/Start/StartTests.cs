/*
 * Tests sign-in and the main window against the test server on loopback. Each test calls
 * Majordomo.Init and ends with SignOut, so the static session does not carry over to other tests
 * in the WinForms collection. The first test checks that a wrong password leaves no session and
 * shows a failure message. It then checks the main window's ribbon pages and its welcome MDI
 * child. The second test lets a timer answer the user switcher opened from the ribbon, then checks
 * the title, the status bar and the ribbon pages for the new user.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.HRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.Start
{
    [Collection("WinForms")]
    public class StartTests
    {
        [Fact]
        public void SignInRefusesAWrongPasswordThenTheMainWindowShowsTheRoleMenuAndOpensAnItem()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Clears any session left behind so that the Null assertion below tests this failed
            // sign-in.
            Majordomo.SignOut();
            using (FormUserSwitcher signIn = new FormUserSwitcher())
            {
                signIn.Controls["txtUserCode"].Text = "admin";
                signIn.Controls["txtPassword"].Text = "wrong";
                signIn.Commit();
                Assert.Null(Majordomo.CurSession);
                Assert.StartsWith("登录失败", signIn.Controls["lblMessage"].Text);
                signIn.Controls["txtPassword"].Text = "admin";
                signIn.Commit();
                Assert.Equal(DialogResult.OK, signIn.DialogResult);
            }
            using (FormClientCommon main = new FormClientCommon())
            {
                main.Show();
                // Pumps pending messages so the window's startup work is done before the ribbon
                // and the MDI children are read.
                Application.DoEvents();
                RibbonControl ribbon = main.Controls.OfType<RibbonControl>().Single();
                // Page count expected for the signed-in admin user.
                Assert.Equal(13, ribbon.Pages.Count);
                Form welcome = main.MdiChildren.Single(f => f.Controls.OfType<BenchWelcome>().Any());
                welcome.Close();
                Application.DoEvents();
                Assert.DoesNotContain(main.MdiChildren, f => f.Controls.OfType<BenchWelcome>().Any());

                // Clicking the ribbon item is expected to reopen the welcome child that was closed
                // above.
                ribbon.Items.Cast<BarItem>().Single(i => i.Caption == "欢迎").PerformClick();
                Assert.Contains(main.MdiChildren, f => f.Controls.OfType<BenchWelcome>().Any());
            }
            Majordomo.SignOut();
        }

        [Fact]
        public void SwitchingUserFromTheMenuShowsTheNewUserAndItsRoleMenu()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Creates user t-sw with role t-sw and gives that role one menu page, so after the
            // switch the ribbon should hold exactly that page, as the Single below checks.
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t-sw", Name = "乙", Password = "q", RoleCode = "t-sw" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new RoleUIMenuPage { RoleCode = "t-sw", Name = "HRM", Text = "员工" }, true).Succeed);
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            using (FormClientCommon main = new FormClientCommon())
            using (Timer timer = new Timer { Interval = 50 })
            {
                main.Show();
                timer.Tick += delegate
                {
                    // ToList copies the open forms first, because Commit can close the dialog and
                    // change Application.OpenForms during the loop. The timer is never stopped, so
                    // later ticks find no switcher and do nothing.
                    foreach (FormUserSwitcher f in Application.OpenForms.OfType<FormUserSwitcher>().ToList())
                    {
                        f.Controls["txtUserCode"].Text = "t-sw";
                        f.Controls["txtPassword"].Text = "q";
                        f.Commit();
                    }
                };
                timer.Start();
                RibbonControl ribbon = main.Controls.OfType<RibbonControl>().Single();
                // The asserts below rely on the switch being done when PerformClick returns, while
                // the timer answers the switcher dialog in the meantime.
                ribbon.Items.Cast<BarItem>().Single(i => i.Caption == "切换用户").PerformClick();
                Assert.StartsWith("EMS - t-sw 乙", main.Text);
                Assert.Contains(main.Controls.OfType<RibbonStatusBar>().Single().Items.Cast<ToolStripItem>(), i => i.Text == "t-sw 乙");
                Assert.Equal("员工", ribbon.Pages.Single().Text);
            }
            Majordomo.SignOut();
        }
    }
}
