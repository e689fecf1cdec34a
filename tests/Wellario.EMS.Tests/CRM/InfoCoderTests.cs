/*
 * Saves an info spec with length 4 and step 1, selects it in FormInfoCoderUpdater, sets a start
 * counter and checks the preview. It then changes the length and commits.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class InfoCoderTests
    {
        [Fact]
        public void InfoCoderUpdaterShowsTheNextCodeAndSavesLengthAndCounter()
        {
            CustomerTests.Connect();
            Assert.True(TestServer.Leon.CommitSave(new InfoSpec { Code = "c21-spec", Length = 4, Step = 1, IsStartWithShopCode = false }, true).Succeed);
            using (FormInfoCoderUpdater form = new FormInfoCoderUpdater())
            {
                form.Show();
                Application.DoEvents();
                CustomerTests.Find<DevExpress.XtraEditors.RadioGroup>(form, "rdgMode").EditValue = "c21-spec";
                CustomerTests.Find<DXTextEdit4Int>(form, "txtStart").Text = "41";
                // Counter 41 plus step 1 gives 42, which is padded with zeros to the length of 4:
                // 0042.
                Assert.Equal("0042", CustomerTests.Find<DXMemoEdit>(form, "txtRemark").Text);

                CustomerTests.Find<DXTextEdit4Int>(form, "txtLength").Text = "6";
                form.Commit();
            }
            // After Commit the spec keeps the new length 6, and the coder stored under the same
            // code keeps counter 41.
            Assert.Equal(6, ((InfoSpec)TestServer.Leon.Load(typeof(InfoSpec).FullName, "c21-spec").Data).Length);
            Assert.Equal(41L, ((InfoCoder)TestServer.Leon.Load(typeof(InfoCoder).FullName, "c21-spec").Data).Counter);
        }
    }
}
