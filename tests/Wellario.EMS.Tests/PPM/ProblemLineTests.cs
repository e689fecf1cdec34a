/*
 * Checks that a problem bill's detail line keeps its duty user and material after a save and a
 * reload. The test signs in as admin and saves a material. It then fills the bill form's title and
 * one detail line through controls found by name, commits and refreshes the form by reflection,
 * and finally queries the stored detail line by the bill's code.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.PPM
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel, so this form-driving test does
    /// not overlap the report tests that share the client session.
    /// </summary>
    [Collection("WinForms")]
    public class ProblemLineTests
    {
        [Fact]
        public void ProblemBillLinesPickTheDutyUserAndMaterialAreSavedWithTheBillAndShownAgain()
        {
            // The client must reach the test server and be signed in before the form opens,
            // because the duty user combo and the stored names below are read from
            // Majordomo.CurSession.
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // Naming FormProblemBill here loads its assembly into the test process before
            // FormBill.Present is called.
            Assert.NotNull(typeof(FormProblemBill).Assembly);
            Wellario.EMS.Models.INM.Material material = new Wellario.EMS.Models.INM.Material { Code = "t-pl1", Name = "压痕线", Unit = "米" };
            Assert.True(TestServer.Leon.CommitSave(material, false).Succeed);
            string code;
            using (FormBill form = FormBill.Present(new ProblemBill()))
            {
                form.Show();
                form.Controls.Find("txtTitle", true)[0].Text = "压痕错位";
                ((Button)form.Controls.Find("btnNewDetail", true).Single()).PerformClick();
                ((CmbUsers)form.Controls.Find("DetailDutyUserCode", true).Single()).EditValue = "admin";
                ((SltBase)form.Controls.Find("DetailMaterialCode", true).Single()).PushInfo(material.Id.ToString());
                form.Controls.Find("DetailMaterialNumber", true).Single().Text = "2";
                form.Controls.Find("DetailDutyUserBurden", true).Single().Text = "15";
                // The private DoBillCommit is invoked with 0. The bill's Code is read right after,
                // so it can be used in the query once the form is disposed.
                typeof(FormBill).GetMethod("DoBillCommit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 0 });
                code = form.CurBill.Code;
                // After the refresh reloads the bill, the duty user combo must show the signed-in
                // user's name rather than the code admin.
                typeof(FormBill).GetMethod("DoBillRefresh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(Majordomo.CurSession.User.Name, form.Controls.Find("DetailDutyUserCode", true).Single().Text);
            }
            ProblemBillDetail line = ((ArrayList)TestServer.Leon.Query(typeof(ProblemBillDetail).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "ParentBillCode", code } }, false).Data).Cast<ProblemBillDetail>().Single();
            // The one stored line must hold the duty user code with its name, the material's code,
            // name and unit, and the typed number 2 and burden 15 as decimals.
            Assert.Equal(new object[] { "admin", Majordomo.CurSession.User.Name, "t-pl1", "压痕线", "米", 2m, 15m }, new object[] { line.DutyUserCode, line.Acc4DutyUserName, line.MaterialCode, line.Acc4MaterialName, line.Acc4MaterialUnit, line.MaterialNumber, line.DutyUserBurden });
        }
    }
}
