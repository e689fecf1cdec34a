/*
 * Types lowest and highest stock limits into a material form, then reopens the stored material to
 * check that both are shown again. It then checks the two stock alarm lists. Stock of 300 against
 * a lowest limit of 500 must put the material on the shortage alarm. A highest limit of 0 counts
 * as no limit, so the material stays off the excess alarm. Alarmed opens an alarm form with Limit
 * 10, reads its MaterialCode column and disposes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.ALM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.INM
{
    [Collection("WinForms")]
    public class StockLimitTests
    {
        /// <summary>The material codes the stock alarm lists (its limit given as 10).</summary>
        static string[] Alarmed(FormAlarmer form)
        {
            // Disposes the form passed in, so callers construct it inline.
            using (form)
            {
                // Limit is set before Show, so the value is in place when the form loads its grid.
                form.Limit = 10;
                form.Show();
                Application.DoEvents();
                return ((DXDgvViewer)form.Controls["dxDgvViewer1"]).DataSource.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["MaterialCode"])).ToArray();
            }
        }

        [Fact]
        public void StockLimitsTypedIntoTheMaterialCardAreSavedShownAgainAndZeroMeansNone()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed); // 预警按登录员工查询
            // Stock of 300 for t-sl1 is saved without a storehouse code before the material itself
            // exists.
            Assert.True(TestServer.Leon.CommitSave(new MaterialStock { MaterialCode = "t-sl1", Number = 300 }, false).Succeed);
            using (FormInfo form = FormInfo.Present(new Material()))
            {
                form.Show();
                form.Controls.Find("Code", true)[0].Text = "t-sl1";
                form.Controls.Find("Name", true)[0].Text = "卡纸";
                form.Controls.Find("LowestStockNumber", true)[0].Text = "500";
                form.Controls.Find("HighestStockNumber", true)[0].Text = "0";
                form.Controls.OfType<RibbonControl>().First().Items.Cast<BarItem>().First(i => i.Caption == "保存").PerformClick();
            }
            // Reloads the material from the server rather than reusing the edited model, so the
            // shown values come from storage.
            using (FormInfo form = FormInfo.Present((Material)TestServer.Leon.Load(typeof(Material).FullName, "t-sl1").Data))
            {
                form.Show();
                Assert.Equal(new[] { "500", "0" }, new[] { "LowestStockNumber", "HighestStockNumber" }.Select(n => form.Controls.Find(n, true)[0].Text));
            }
            Assert.Contains("t-sl1", Alarmed(new FormAlarmer4StockLessAlarm()));
            Assert.DoesNotContain("t-sl1", Alarmed(new FormAlarmer4StockMoreAlarm()));
        }
    }
}
