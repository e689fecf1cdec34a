/*
 * Saves two sent-log records sharing one unique message: one by admin marked succeeded, one by the
 * shop-5 user t-pu5 left unmarked. It then signs in as admin and shows BenchSMSSends. listed
 * re-runs the query and returns the sorted phones of the tagged rows. Each condition is set,
 * checked, then cleared before the next one.
 */
using System;
using System.Data;
using System.Linq;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.Models.EPA;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>The sent log's conditions: sender (its list filled), sent or failed, the sender's shop.</summary>
    public partial class SmsTests
    {
        [Fact]
        public void TheSentLogFollowsItsSenderResultAndShopConditions()
        {
            CustomerTests.Connect();
            string tag = "条件" + Guid.NewGuid().ToString("N");
            // A user in shop 5 sends the second record, so the shop condition has something to
            // tell apart.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.HRM.User { Code = "t-pu5", Name = "五号", ShopCode = 5 }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new SMSSend { Code = tag + "1", CreateTime = DateTime.Now, ToPhone = "1", Message = tag, OperUserCode = "admin", IsSucceed = true }, false).Succeed);
            // IsSucceed is left at its default of false, making this the failed record.
            Assert.True(TestServer.Leon.CommitSave(new SMSSend { Code = tag + "2", CreateTime = DateTime.Now, ToPhone = "2", Message = tag, OperUserCode = "t-pu5" }, false).Succeed);
            // Sign-in must succeed; the finally block signs out even when an assert fails.
            Assert.True(Wellario.EMS.ClientsCore.Majordomo.SignIn("admin", "admin", true).Succeed);
            BenchSMSSends bench = new BenchSMSSends();
            try
            {
            using (FormBench form = FormBench.Present(bench, null))
            {
                System.Windows.Forms.Application.DoEvents();
                Func<string[]> listed = () =>
                {
                    bench.Query();
                    return CustomerTests.Find<DXDgvViewer>(bench, "mdgvViewer").DataSource.Rows.Cast<DataRow>().Where(r => (string)r["Message"] == tag).Select(r => (string)r["ToPhone"]).OrderBy(p => p).ToArray();
                };
                Assert.Equal(new[] { "1", "2" }, listed());
                CmbUsers users = CustomerTests.Find<CmbUsers>(bench, "myUsers");
                // The sender list must already be filled and contain admin.
                Assert.Contains(((DataTable)users.Properties.DataSource).Rows.Cast<DataRow>(), r => (string)r["Code"] == "admin");
                // Choosing admin as sender leaves only phone 1.
                users.EditValue = "admin";
                Assert.Equal(new[] { "1" }, listed());
                users.EditValue = null;
                // mckbOption2 keeps only the failed record, phone 2.
                CustomerTests.Find<DevExpress.XtraEditors.CheckEdit>(bench, "mckbOption2").Checked = true;
                Assert.Equal(new[] { "2" }, listed());
                CustomerTests.Find<DevExpress.XtraEditors.CheckEdit>(bench, "mckbOption2").Checked = false;
                CkbShops shops = CustomerTests.Find<CkbShops>(bench, "mcmbShops");
                // Checking the first shop item leaves only admin's record; the shop-5 sender's
                // record drops out.
                shops.SetItemChecked(0, true);
                Assert.Equal(new[] { "1" }, listed());
            }
            }
            finally { Wellario.EMS.ClientsCore.Majordomo.SignOut(); }
        }
    }
}
