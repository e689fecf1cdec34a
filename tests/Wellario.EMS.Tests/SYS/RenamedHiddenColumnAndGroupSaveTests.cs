using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    /// <summary>
    /// A job-line column both renamed and hidden by its settings; a group
    /// saved twice.
    /// </summary>
    [Collection("WinForms")]
    public class RenamedHiddenColumnAndGroupSaveTests
    {
        [Fact]
        public void AJobLineColumnThatItsSettingsRenameIsStillHiddenByItsShowSetting()
        {
            CustomerTests.Connect();
            EMSBuffers.BDC.MuZis.Clear();
            MuZi show = EMSBuffers.BDC.MuZis.MuZiDics["PPM_JobBillDetail_IsShowFiles"];
            try
            {
                show.Value = "0";
                Assert.True(TestServer.Leon.CommitSave(show, false).Succeed);
                EMSBuffers.BDC.MuZis.Clear();
                Dictionary<string, object> conditions = new[] { "JobBillCode", "Title", "CustomerCode", "BusinessSubCode", "Remark" }.ToDictionary(c => c, c => (object)null);
                DataColumnCollection columns = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBillDetail).FullName, "PPM_BenchJobBillDetails", conditions, "").DataAsDataTable.Columns;
                Assert.Equal(MappingType.Hidden, columns["Files"].ColumnMapping);
            }
            finally
            {
                show.Value = "1";
                TestServer.Leon.CommitSave(show, false);
                EMSBuffers.BDC.MuZis.Clear();
            }
        }

        [Fact]
        public void ANewGroupSavedTwiceIsOneGroup()
        {
            CustomerTests.Connect();
            FormCustomerGroupSpecSetting.Present();
            FormCustomerGroupSpecSetting form = Application.OpenForms.OfType<FormCustomerGroupSpecSetting>().Single();
            CustomerTests.Find<DXTextEdit>(form, "textEdit1").Text = "v2-g";
            CustomerTests.Find<DXTextEdit>(form, "textEdit2").Text = "两存组";
            for (int i = 0; i < 2; i++) CustomerTests.Find<DXButton>(form, "button1").PerformClick();
            Assert.Single(CustomerTests.Find<ListBox>(form, "listBoxGroups").Items.OfType<CustomerGroupSpec>(), g => g.Code == "v2-g");
            form.Close();
        }
    }
}
