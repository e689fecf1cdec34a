/*
 * Saves a new material through its form with only a name and a lowest stock number of 7, using the
 * ribbon's 保存 item. It then reads back the code the Code box shows after saving and queries
 * MaterialExtend rows by that code, expecting exactly one row carrying 7. The test signs in first
 * and signs out in finally, so a failed assertion still leaves the client signed out.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.INM
{
    /// <summary>
    /// A material saved without a code gets its code from the server; its stock limits are saved under that code.
    /// </summary>
    [Collection("WinForms")]
    public class StockLimitNumberedTests
    {
        [Fact]
        public void StockLimitsOfAMaterialNumberedOnSavingKeepItsCode()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                string code;
                using (FormInfo form = FormInfo.Present(new Material()))
                {
                    form.Show();
                    form.Controls.Find("Name", true)[0].Text = "无号纸";
                    form.Controls.Find("LowestStockNumber", true)[0].Text = "7";
                    form.Controls.OfType<RibbonControl>().First().Items.Cast<BarItem>().First(i => i.Caption == "保存").PerformClick();
                    // Read while the form is still open, after saving has put the assigned code
                    // into the Code box.
                    code = form.Controls.Find("Code", true)[0].Text;
                }
                // An empty code would mean the material was never numbered.
                Assert.NotEqual("", code);
                ArrayList extends = (ArrayList)TestServer.Leon.Query(typeof(MaterialExtend).FullName, "", new Dictionary<string, object> { { "Code", code } }, false).Data;
                // Single fails if the limits were stored under none or several rows for that code.
                Assert.Equal(7m, ((MaterialExtend)extends.Cast<object>().Single()).LowestStockNumber);
            }
            finally
            {
                Majordomo.SignOut();
            }
        }
    }
}
