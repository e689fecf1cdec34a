/*
 * Tests three client screens against the test server. The job-bill detail list must take its
 * column caption and its column visibility from two MuZi settings. The finance centre's clear
 * handler must drop the picked user, and the receipt centre's grid must switch to each bill kind's
 * own named columns. Private fields and handlers are reached through reflection. Tests that change
 * server settings write the old values back in finally and clear EMSBuffers.BDC.MuZis after each
 * save, so the next lookup does not reuse values read earlier.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.SYS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class CentresAndJobLinesTests
    {
        [Fact]
        public void TheJobLineListFollowsTheJobLineRenameAndShowSettings()
        {
            CustomerTests.Connect();
            // The cache is cleared before the two settings are looked up, so the MuZi objects held
            // below are the ones read now and not ones left by an earlier test.
            EMSBuffers.BDC.MuZis.Clear();
            // Both objects are kept so the finally block can write back "附加A" and "1" on them.
            MuZi rename = EMSBuffers.BDC.MuZis.MuZiDics["PPM_JobBillDetail_DisplayName4TagA"], show = EMSBuffers.BDC.MuZis.MuZiDics["PPM_JobBillDetail_IsShowFiles"];
            try
            {
                rename.Value = "颜色";
                show.Value = "0";
                // The && short-circuits: if the rename fails to save, the show setting is not
                // saved and the assert fails.
                Assert.True(TestServer.Leon.CommitSave(rename, false).Succeed && TestServer.Leon.CommitSave(show, false).Succeed);
                EMSBuffers.BDC.MuZis.Clear();
                // Each of the five condition names is mapped to null, so the view gets every
                // condition key with no value set.
                Dictionary<string, object> conditions = new[] { "JobBillCode", "Title", "CustomerCode", "BusinessSubCode", "Remark" }.ToDictionary(c => c, c => (object)null);
                // Only the returned table's columns matter here; the view is asked for by model
                // full name and the view code "PPM_BenchJobBillDetails".
                DataColumnCollection columns = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBillDetail).FullName, "PPM_BenchJobBillDetails", conditions, "").DataAsDataTable.Columns;
                // TagA's caption comes from the rename setting and Files is hidden because the
                // show setting is "0".
                Assert.Equal("颜色", columns["TagA"].Caption);
                Assert.Equal(MappingType.Hidden, columns["Files"].ColumnMapping); // 制作文件 also has a rename setting
            }
            finally
            {
                // The restore runs even after a failed assert, and its save results are not
                // checked.
                rename.Value = "附加A";
                show.Value = "1";
                TestServer.Leon.CommitSave(rename, false);
                TestServer.Leon.CommitSave(show, false);
                EMSBuffers.BDC.MuZis.Clear();
            }
        }

        [Fact]
        public void TheFinanceCentresClearButtonTakesOffThePickedUsers()
        {
            CustomerTests.Connect();
            using (BenchAppCenter4FAM bench = new BenchAppCenter4FAM())
            {
                // cmbUsers1 is a private field, so it is read by reflection from this bench
                // instance.
                CmbUsers charge = (CmbUsers)typeof(BenchAppCenter4FAM).GetField("cmbUsers1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bench);
                charge.EditValue = "admin";
                // The code check shows the combo resolved the edit value before it is cleared.
                Assert.Equal("admin", charge.UserCode);
                // The handler is invoked with a null sender and null event args.
                typeof(BenchAppCenter4FAM).GetMethod("butQueryClear_ClearClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bench, new object[] { null, null });
                Assert.Null(charge.UserCode);
            }
        }

        [Fact]
        public void TheReceiptCentreShowsEachBillKindsOwnColumnsUnderTheirChineseNames()
        {
            CustomerTests.Connect();
            // The bill is saved before the screen opens, so it can appear in the list queried
            // below.
            Assert.True(TestServer.Leon.CommitSave(new PettyGatheringBill { Code = "t-rc1", Amount = 3m }, true).Succeed);
            // The bench is opened by class name and caption. DoEvents lets it finish the work it
            // queued on the message loop before its controls are searched.
            using (Form form = (Form)FormClientCommon.PresentScreen("BenchAppCenter4RSM", "收款中心"))
            {
                Application.DoEvents();
                // The grid is the first DataGridView directly inside the control named
                // dxDgvViewer1.
                DataGridView grid = form.Controls.Find("dxDgvViewer1", true)[0].Controls.OfType<DataGridView>().First();
                foreach (string link in new[] { "现金收款单", "零售收款单" })
                {
                    LinkLabel label = form.Controls.Find("navBarControl1", true)[0].Controls.OfType<LinkLabel>().First(l => l.Text == link);
                    // OnLinkClicked is protected, so it is invoked by reflection with the label's
                    // first link, as a user's click would raise it.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                    // After each switch, no column's header may equal its data property name, so
                    // every shown column has its own display name.
                    Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == c.DataPropertyName);
                }
                // The loop ends on the 零售收款单 list. That list must show the 零收金额 column and hold
                // the t-rc1 bill saved above.
                Assert.Contains(grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "零收金额");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => "t-rc1".Equals(r.Cells["Code"].Value));
            }
        }
    }
}
