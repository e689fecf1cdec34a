using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    /// <summary>
    /// 客户中心、库存中心、办公中心：从菜单打开，列出其他界面经服务端做成的数据；办公导航打开所指的界面
    /// </summary>
    [Collection("WinForms")]
    public class AppCentreTests
    {
        static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static void Save(Dalsalia.Data.Models.Model model)
        {
            Assert.True(TestServer.Leon.CommitSave(model, false).Succeed);
        }

        static string[] Column(DXDgvViewer viewer, string name)
        {
            return viewer.DataSource.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToArray();
        }

        /// <summary>点击导航项（经其所在的导航条，如用户点击）</summary>
        static void ClickLink(Control bench, NavBarItem item)
        {
            NavBarControl nav = All(bench).OfType<NavBarControl>().Single(n => n.Groups.Cast<NavBarGroup>().Any(g => g.ItemLinks.Any(l => l.Item == item)));
            typeof(NavBarControl).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nav, new object[] { nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks).Single(l => l.Item == item) });
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        static T Open<T>(string name, string title) where T : Control
        {
            Form form = (Form)FormClientCommon.PresentScreen(name, title);
            Application.DoEvents();
            return form.Controls.OfType<T>().Single();
        }

        [Fact]
        public void CustomerCentreListsTheCustomersAndTheChosenOnesContactsAndJobs()
        {
            Connect();
            Save(new OrganCustomer { Code = "t-acc1", Name = "中心客户" });
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "t-acc1", Name = "中心联系人" }, true).Succeed);
            Save(new JobBill { Code = "t-acj1", Title = "中心工单", CustomerCode = "t-acc1" });
            var bench = Open<Wellario.EMS.ClientsControls.SYS.BenchAppCenter4CRM>("BenchAppCenter4CRM", "客户中心");
            using (bench.FindForm())
            {
                DXDgvViewer customers = Field<DXDgvViewer>(bench, "dxDgvViewer1"), details = Field<DXDgvViewer>(bench, "dxDgvViewer2");
                Assert.Contains("t-acc1", Column(customers, "Code"));
                customers.View4BandedGrid.FocusedRowHandle = Array.IndexOf(Column(customers, "Code"), "t-acc1");
                Assert.Equal(new[] { "中心联系人" }, Column(details, "Name"));
                ClickLink(bench, Field<NavBarItem>(bench, "navBarItem2"));
                Assert.Equal(new[] { "t-acj1" }, Column(details, "Code"));
                Assert.NotNull(details.View4BandedGrid.Columns.ColumnByFieldName("Title"));
            }
        }

        [Fact]
        public void StockCentreListsTheMonthsBillsOfTheTickedTypeWithTheChosenBillsLines()
        {
            Connect();
            Save(new InBill { Code = "t-acb1", BusiDate = DateTime.Today, StorehouseEnumItemCode = "t-acw", Details = new ArrayList { new InBillDetail { ParentBillCode = "t-acb1", MaterialCode = "t-acm", Acc4MaterialName = "中心纸", Number = 3m } } });
            Save(new OutBill { Code = "t-acb2", BusiDate = DateTime.Today, StorehouseEnumItemCode = "t-acw" });
            var bench = Open<Wellario.EMS.ClientsControls.SYS.BenchAppCenter4INM>("BenchAppCenter4INM", "库存中心");
            using (bench.FindForm())
            {
                DXDgvViewer bills = Field<DXDgvViewer>(bench, "dgvApps"), lines = Field<DXDgvViewer>(bench, "dgvAppDetails");
                Assert.Empty(new[] { "t-acb1", "t-acb2" }.Except(Column(bills, "单号")));
                Field<CkbStrings>(bench, "ckbAppTypes").SetItemChecked(0, true);
                bench.Query();
                Assert.Contains("t-acb1", Column(bills, "单号"));
                Assert.DoesNotContain("t-acb2", Column(bills, "单号"));
                bills.View4BandedGrid.FocusedRowHandle = Array.IndexOf(Column(bills, "单号"), "t-acb1");
                Assert.Equal(new[] { "中心纸" }, Column(lines, "物料名称"));
            }
        }

        [Fact]
        public void OfficeCentreListsTheUsersOpenMissionsAndItsStaffLinkOpensTheStaffBench()
        {
            Connect();
            Save(new Mission { Title = "中心进行中", ChargeUserCode = "admin", StartTime = DateTime.Now, EndTime = DateTime.Now });
            Save(new Mission { Title = "中心已关闭", ChargeUserCode = "admin", IsLocked = true, StartTime = DateTime.Now, EndTime = DateTime.Now });
            Save(new Logy { Title = "中心他人日志", ChargeUserCode = "t-other", Sys4CreateUserCode = "t-other" });
            Save(new Inform { Title = "中心通知", ValidDate = DateTime.Today.AddDays(1) });
            var bench = Open<Wellario.EMS.ClientsControls.SYS.BenchAppCenter4COA>("BenchAppCenter4COA", "办公中心");
            using (bench.FindForm())
            {
                Assert.Contains("中心进行中", Column(Field<DXDgvViewer>(bench, "dgvViewer3"), "标题"));
                Assert.DoesNotContain("中心已关闭", Column(Field<DXDgvViewer>(bench, "dgvViewer3"), "标题"));
                Assert.DoesNotContain("中心他人日志", Column(Field<DXDgvViewer>(bench, "dgvViewer4"), "标题"));
                Assert.Contains("中心通知", Column(Field<DXDgvViewer>(bench, "dgvViewer5"), "标题"));
                ClickLink(bench, Field<NavBarItem>(bench, "mi_AppUser"));
                using (Form staff = Application.OpenForms.OfType<FormBench>().Single(f => f.Controls.OfType<Wellario.EMS.ClientsControls.HRM.BenchUsers>().Any()))
                    Assert.Contains("admin", Column(All(staff).OfType<DXDgvViewer>().First(), "Code"));
            }
        }
    }
}
