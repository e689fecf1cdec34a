using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.SYS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class ShopTests
    {
        /// <summary>
        /// 与标签同一行的编辑框
        /// </summary>
        internal static Control Edit(Control form, string label)
        {
            Control l = form.Controls.Cast<Control>().First(c => c.Text == label && c is Label);
            return form.Controls.Cast<Control>().First(c => c != l && !(c is Label) && c.Top <= l.Top && c.Bottom >= l.Top);
        }

        static bool Save(int code, string name)
        {
            using (FormShop form = new FormShop(new Shop()))
            {
                Edit(form, "门店编号").Text = code.ToString();
                Edit(form, "门店名称").Text = name;
                form.Commit();
                return form.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void ANewShopSavedInFormShopIsListedByBenchShops()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Save(71, "七一店"));
            Assert.Equal("七一店", ((Shop)Majordomo.CurRemoteProxy.OnLoad(typeof(Shop).FullName, "71").Data).Name);

            using (Form form = (Form)FormClientCommon.PresentScreen(FormClientCommon.FindScreenType("BenchShops"), "门店"))
            {
                Application.DoEvents();
                BenchShops bench = form.Controls.OfType<BenchShops>().First();
                DataTable table = bench.Controls.OfType<Wellario.Common.WinForms4DXperience.DXDgvViewer>().First().DataSource;
                Assert.Contains(table.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "七一店");
            }
        }

        [Fact]
        public void FormShopRefusesAZeroCodeAnEmptyNameAndATakenCode()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Save(72, "七二店"));
            Assert.False(Save(0, "零店"));
            Assert.False(Save(73, ""));
            Assert.False(Save(72, "重复店"));
            Assert.Equal("七二店", ((Shop)Majordomo.CurRemoteProxy.OnLoad(typeof(Shop).FullName, "72").Data).Name);
        }
    
        [Fact]
        public void ShopSyncDialogsSendACommandToTheShopOnlyWhenComplete()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Shop shop = new Shop { Code = 74, Name = "七四店" };
            using (FormShopAction4SQL form = new FormShopAction4SQL(shop))
            {
                Edit(form, "动作名称").Text = "清理日志";
                form.Commit();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Edit(form, "SQL 语句").Text = "DELETE FROM Logs";
                form.Commit();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (FormShopEditSyncPushToShop form = new FormShopEditSyncPushToShop(shop))
            {
                Edit(form, "数据表名").Text = "GSS_Shop";
                Edit(form, "业务字段").Text = "Code";
                form.Commit();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Edit(form, "同步动作").Text = "UPDATE";
                form.Commit();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
