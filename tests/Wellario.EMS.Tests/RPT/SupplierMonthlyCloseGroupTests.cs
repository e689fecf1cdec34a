using System.Linq;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.RPT
{
    /// <summary>供应商月结: 业务分组 shows the group's name.</summary>
    public partial class RPTTests
    {
        [Fact]
        public void SupplierMonthlyCloseShowsTheSuppliersGroupByName()
        {
            Connect();
            EnumItem group = new EnumItem { Code = "SGS91", Value = "华南组" };
            Assert.True(TestServer.Leon.CommitSave(group, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.SRM.Supplier { Code = "t-rpt10", Name = "供应商十", GroupSpecCode = group.Id.ToString() }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4SupplierMonthlyClose"))
            {
                form.Show();
                Field<DXTextEdit>(form, "txtKeyword").Text = "t-rpt10";
                Assert.Equal("华南组", Assert.Single(Rows(form, "dgvViewer1").Rows.Cast<System.Data.DataRow>())["业务分组"]);
            }
        }
    }
}
