/*
 * Checks that the exchange rule form loads the stored rules when shown and refuses to save a rule
 * with zero points. It edits the rule object straight in the grid's data source and clicks OK
 * twice, first expecting a header message and then the saved value on the server.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class BonusPointsSpecTests
    {
        [Fact]
        public void ExchangeRulesLoadOnShowAndSaveOnlyWithPositivePoints()
        {
            CustomerTests.Connect();
            // The rule is saved first so it is among the rules the form loads on show.
            Assert.True(TestServer.Leon.CommitSave(new BonusPointsExchangeSpec { Code = "c19-1", Name = "毛巾", BonusPoints = 100 }, true).Succeed);
            FormBonusPointsExchangeSpecSetting.Present();
            FormBonusPointsExchangeSpecSetting form = Application.OpenForms.OfType<FormBonusPointsExchangeSpecSetting>().Single();
            Application.DoEvents();
            BonusPointsExchangeSpec spec = CustomerTests.Find<DXDgvEditor>(form, "dgvSpecs").DataSourceAsArrayList.Cast<BonusPointsExchangeSpec>().Single(s => s.Code == "c19-1");
            // Changing the object in the data source is enough for the OK click to see the new
            // value.
            spec.BonusPoints = 0;
            CustomerTests.Find<DXButton>(form, "btnOK").PerformClick();
            // The refusal names the rule by its name in the header message.
            Assert.Equal("“毛巾”的兑换积分须大于0", form.HeaderText);

            spec.BonusPoints = 80;
            CustomerTests.Find<DXButton>(form, "btnOK").PerformClick();
            Assert.Equal(80, ((BonusPointsExchangeSpec)TestServer.Leon.Load(typeof(BonusPointsExchangeSpec).FullName, "c19-1").Data).BonusPoints);
            form.Close();
        }
    }
}
