/*
 * Tests work the server does on save and check. It gives codes to job bills and customers saved
 * without one, and keeps a typed code. It records the signed-in user and shop in a bill's user,
 * checker and shop fields. It writes one operation-log entry per save, check, anti-check and
 * delete. SignIn connects and signs in before each test, and Reload reads a record back by model
 * type and code to compare what was stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.Tests.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    /// <summary>
    /// What the server does for every module's saves and checks: codes for code-less bills and records,
    /// the signed-in user and shop in the fields each model has, and the operation log.
    /// </summary>
    [Collection("WinForms")]
    public class CodesOperatorsTests
    {
        private static void SignIn(string userCode, string password)
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Referencing FormJobBill loads its assembly before any form is presented.
            Assert.NotNull(typeof(FormJobBill).Assembly);
            Assert.True(Majordomo.SignIn(userCode, password, true).Succeed);
        }

        /// <summary>Runs a bill form's protected operation, as its buttons do.</summary>
        private static void Run(FormBill form, string method, params object[] args)
        {
            typeof(FormBill).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// The cast throws if the loaded data is not a T, and it gives null when no record has that
        /// code.
        /// </summary>
        private static T Reload<T>(string code)
        {
            return (T)TestServer.Leon.Load(typeof(T).FullName, code).Data;
        }

        [Fact]
        public void CodeLessBillsAndRecordsGetTheirNextCodesAndATypedCodeStays()
        {
            SignIn("admin", "admin");
            string[] codes = new string[2];
            // Two job bills are saved in turn, so the second must get the next code after the
            // first.
            for (int i = 0; i < 2; i++)
                using (FormJobBill form = PPMTests.NewJobBill("t34-c", "编号" + i))
                {
                    PPMTests.Save(form);
                    codes[i] = form.CurBill.Code;
                    // After the save, the code given by the server is shown in the txt0 box.
                    Assert.Equal(codes[i], form.Controls.Find("txt0", true)[0].Text); // 单号
                }
            // Each code starts with JB and today's date in yyyyMMdd form. The two codes must
            // differ, and each must reload with its own title.
            Assert.All(codes, c => Assert.StartsWith("JB" + DateTime.Today.ToString("yyyyMMdd"), c));
            Assert.NotEqual(codes[0], codes[1]);
            Assert.Equal(new[] { "编号0", "编号1" }, codes.Select(c => Reload<Wellario.EMS.Models.PPM.JobBill>(c).Title));

            using (FormInfo form = FormInfo.Present(new OrganCustomer()))
            {
                form.Controls.Find("Name", true)[0].Text = "自动编号公司";
                CRM.CustomerTests.DoSave(form);
                string code = form.Controls.Find("Code", true)[0].Text;
                // For example, "1000001" matches: a 1, then six digits.
                Assert.Matches("^1[0-9]{6}$", code); // 门店编号 + 6 位计数（CRM.Customer 的资料编码设置）
                Assert.Equal("自动编号公司", Reload<Customer>(code).Name);
            }
            using (FormInfo form = FormInfo.Present(new OrganCustomer()))
            {
                // A code typed before the save is kept as is, and the record is found under it.
                form.Controls.Find("Code", true)[0].Text = "t34-typed";
                form.Controls.Find("Name", true)[0].Text = "手填编号公司";
                CRM.CustomerTests.DoSave(form);
                Assert.Equal("手填编号公司", Reload<Customer>("t34-typed").Name);
            }
        }

        [Fact]
        public void SavingAndCheckingRecordTheSignedInUserAndShop()
        {
            // The user is saved with shop 2, so the shop recorded on the bill can be told apart
            // from admin's.
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t34-u2", Name = "李四", Password = "p2", ShopCode = 2 }, true).Succeed);
            // The HRM buffer is cleared so the client sees the new user before signing in as it.
            EMSBuffers.HRM.Clear(); // 如 FormUser 保存员工后
            SignIn("t34-u2", "p2");
            try
            {
                using (FormBill form = FormBill.Present(new PettyGatheringBill()))
                {
                    form.Controls.Find("Remark", true)[0].Text = "谁和哪里";
                    Run(form, "DoBillCommit", 0);
                    // The bill is saved and then checked, so the creator, the last updater and the
                    // checker can all be compared.
                    Run(form, "DoBillCheck", false);
                    PettyGatheringBill bill = Reload<PettyGatheringBill>(form.CurBill.Code);
                    // All six values are compared as one array, so a failure shows every field at
                    // once.
                    Assert.Equal(new object[] { "t34-u2", "李四", "t34-u2", "t34-u2", "李四", 2 },
                        new object[] { bill.Sys4CreateUserCode, bill.Acc4Sys4CreateUserName, bill.Sys4LastUpdateUserCode, bill.CheckUserCode, bill.Acc4CheckUserName, bill.ShopCode });
                    Assert.Equal("t34-u2", bill.ChargeUserCode);
                    // The charge-user box shows the user's name although the bill stores the code.
                    Assert.Equal("李四", form.Controls.Find("ChargeUserCode", true)[0].Text); // 经手人框显示送回的经手人

                    Run(form, "DoBillCheck", true);
                    // Anti-checking leaves CheckUserCode as an empty string, not null.
                    Assert.Equal("", Reload<PettyGatheringBill>(form.CurBill.Code).CheckUserCode);
                }
            }
            finally
            {
                // admin is signed in again even on failure, so later tests do not run as t34-u2.
                SignIn("admin", "admin");
            }
        }

        [Fact]
        public void EachSaveCheckAntiCheckAndDeleteIsLogged()
        {
            SignIn("admin", "admin");
            using (FormBill form = FormBill.Present(new PettyGatheringBill()))
            {
                Run(form, "DoBillCommit", 0);
                // The first commit creates the bill and the second updates it, which gives the 新增
                // and 修改 entries.
                Run(form, "DoBillCommit", 0);
                Run(form, "DoBillCheck", false);
                Run(form, "DoBillCheck", true);
                // The delete goes through the remote proxy by Id, since the logs are then queried
                // by KeyId.
                Assert.True(Majordomo.CurRemoteProxy.OnCommitDelete(typeof(PettyGatheringBill).FullName, "Id", form.CurBill.Id).Succeed);
                // KeyId is matched as the Id's string form. Ordering by Sys4CreateTime puts the
                // five entries in the order the actions ran.
                List<OperationLog> logs = ((ArrayList)TestServer.Leon.Query(typeof(OperationLog).FullName, "", new Dictionary<string, object> { { "KeyId", form.CurBill.Id.ToString() } }, false).Data)
                    .Cast<OperationLog>().OrderBy(l => l.Sys4CreateTime).ToList();
                Assert.Equal(new[] { "新增", "修改", "审核", "逆审", "删除" }, logs.Select(l => l.Action));
                Assert.All(logs, l => Assert.Equal(new object[] { "RSM_PettyGatheringBill", "admin", "管理员", 1 }, new object[] { l.ModelCode, l.UserCode, l.Acc4UserName, l.ShopCode }));
                Assert.All(logs, l => Assert.Equal(form.CurBill.Code, l.KeyCode)); // 删除也记下单据编号
            }
        }
    }
}
