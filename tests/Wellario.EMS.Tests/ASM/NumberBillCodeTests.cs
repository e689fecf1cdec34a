/*
 * Checks that a number bill saved from the bill form without a code gets its code from the
 * server's bill coder. The test connects to the test server and saves an asset and a number spec
 * for it. It then opens the form on a new bill, picks the asset and types a balance into the only
 * grid row. Finally it clicks the ribbon's "暂存" item, checks the shape of the code the form now
 * shows, and loads the bill back from the server under that code.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.ASM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Tests.Server;
using Asset = Wellario.EMS.Models.ASM.Assert;
using Assert = Xunit.Assert;
using Xunit;

namespace Wellario.EMS.Tests.ASM
{
    /// <summary>
    /// 资产单据的单号：未填单号的号牌单由服务器的单据编码编号，并回显在表单上
    /// </summary>
    [Collection("WinForms")]
    public class NumberBillCodeTests
    {
        /// <summary>
        /// Reads a non-public instance field by its name through reflection, so the test can reach
        /// designer controls; a wrong name makes the call throw and the test fail.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ACodeLessNumberBillGetsItsCodeFromTheBillCoder()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Asset asset = new Asset { Code = "nc-a", Name = "裁切机", PurchaseDate = DateTime.Today };
            Assert.True(TestServer.Leon.CommitSave(asset, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new AssertNumberSpec { Code = "nc-a-s", AssertCode = "nc-a", NumberName = "计件", Cost = 1m }, false).Succeed);
            using (FormBill form = FormBill.Present(new NumberBill()))
            {
                form.Show();
                // Picking the asset by its id string fills the grid with one row; Single below
                // throws if there are zero rows or more than one.
                Field<SltAssert>(form, "sltAssert1").PushInfo(asset.Id.ToString(), true);
                Field<DXDgvEditor>(form, "dgvEditor").DataSourceAsDataTable.Rows.Cast<DataRow>().Single()["CurRealBalance"] = "5";
                // The save is started by finding the ribbon item by its caption and clicking it,
                // as a user would.
                form.Controls.OfType<RibbonControl>().First().Items.Cast<BarItem>().First(i => i.Caption == "暂存").PerformClick();
                string code = form.CurBill.Code;
                Assert.Matches("^CB" + DateTime.Today.ToString("yyyyMMdd") + "[0-9]{4}$", code); // GSS_BillSpec 的编码规则 + 日期 + 当日计数
                // Loading by the returned code and finding the asset's code on the bill shows the
                // server stored the bill under the code the form displays.
                Assert.Equal("nc-a", ((NumberBill)TestServer.Leon.Load(typeof(NumberBill).FullName, code).Data).AssertCode);
            }
        }
    }
}
