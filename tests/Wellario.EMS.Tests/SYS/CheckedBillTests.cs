/*
 * Tests that a checked PettyGatheringBill is refused on save and delete. It is refused both from
 * the form that checked it and from a second form opened on a copy loaded before the check. After
 * a separate CommitAntiCheck clears the check on the server, the first form still holds a bill
 * marked checked, and its save is refused too. The delete that follows goes through and removes
 * the bill. Stored reloads the server's record after each step so the asserts see the database and
 * not a form's copy.
 */
using System.Reflection;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.HRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    /// <summary>
    /// 已审核的单据不能再保存、删除（窗体所持的副本或数据库中的单据已审核时都不保存）：改动由“审核后修改单据”撤销审核后修正
    /// </summary>
    [Collection("WinForms")]
    public class CheckedBillTests
    {
        /// <summary>Runs a bill form's protected operation, as its buttons do.</summary>
        private static void Run(FormBill form, string method, params object[] args)
        {
            // GetMethod finds the non-public method by name. An exception thrown inside it reaches
            // the caller wrapped in a TargetInvocationException.
            typeof(FormBill).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void SavingOrDeletingACheckedBillIsRefusedWithAMessageFromAnyCopy()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Referencing the type loads its ClientsControls assembly before any bill form is
            // presented.
            Assert.NotNull(typeof(Wellario.EMS.ClientsControls.RSM.FormPettyGatheringBill).Assembly);
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            using (FormBill form = FormBill.Present(new PettyGatheringBill()))
            {
                form.Controls.Find("Remark", true)[0].Text = "审核前";
                Run(form, "DoBillCommit", 0);
                // The copy is built from a fresh server load taken before the check, so it holds
                // an unchecked bill.
                using (FormBill copy = FormBill.Present(Stored(form)))
                {
                    Run(form, "DoBillCheck", false);
                    copy.Controls.Find("Remark", true)[0].Text = "审核前打开的副本";
                    Assert.Equal("保存", HRMTests.ClosingMessages(() => Run(copy, "DoBillCommit", 0)));
                    // DialogResult.Yes is passed to ClosingMessages for the delete, while the save
                    // passes none.
                    Assert.Equal("删除", HRMTests.ClosingMessages(() => Run(copy, "DoBillDelete"), DialogResult.Yes));
                }
                Assert.True(Stored(form).IsChecked);
                // Unchecking happens on the server only; form.CurBill still carries the checked
                // state.
                Assert.True(TestServer.Leon.CommitAntiCheck(typeof(PettyGatheringBill).FullName, form.CurBill.Code).Succeed); // 另一客户端“审核后修改单据”
                form.Controls.Find("Remark", true)[0].Text = "审核后";
                Assert.Equal("保存", HRMTests.ClosingMessages(() => Run(form, "DoBillCommit", 0)));
                // The remark is still "审核前", so neither the copy's edit nor the later one reached
                // the database.
                Assert.Equal("审核前", Stored(form).Remark);
                Assert.False(Stored(form).IsChecked);
                HRMTests.ClosingMessages(() => Run(form, "DoBillDelete"), DialogResult.Yes);
                // Stored returns null once the bill is gone, because Load then yields no data.
                Assert.Null(Stored(form));
            }
        }

        /// <summary>
        /// Each call reloads by the form's current code, so it reflects only what the server holds
        /// at that moment.
        /// </summary>
        private static PettyGatheringBill Stored(FormBill form)
        {
            return (PettyGatheringBill)TestServer.Leon.Load(typeof(PettyGatheringBill).FullName, form.CurBill.Code).Data;
        }
    }
}
