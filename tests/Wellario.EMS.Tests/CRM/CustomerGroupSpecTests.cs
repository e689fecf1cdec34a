/*
 * Exercises the customer group settings form. A save with only a code is refused; a save with
 * code, name and bonus rate is stored on the server; deleting the group removes it from the list.
 * Present does not return the form, so the test finds it among the open forms.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerGroupSpecTests
    {
        [Fact]
        public void GroupSpecSettingSavesANewGroupRefusesOneWithoutNameAndDeletesIt()
        {
            CustomerTests.Connect();
            FormCustomerGroupSpecSetting.Present();
            FormCustomerGroupSpecSetting form = Application.OpenForms.OfType<FormCustomerGroupSpecSetting>().Single();
            ListBox groups = CustomerTests.Find<ListBox>(form, "listBoxGroups");
            groups.SelectedIndex = groups.Items.Count - 1;
            CustomerTests.Find<DXTextEdit>(form, "textEdit1").Text = "c16-g";
            CustomerTests.Find<DXButton>(form, "button1").PerformClick();
            // The name box is still empty, so the save is refused with this header message.
            Assert.Equal("分组的编号与名称不能为空", form.HeaderText);

            CustomerTests.Find<DXTextEdit>(form, "textEdit2").Text = "金卡组";
            CustomerTests.Find<DXTextEdit4Figure>(form, "figureEdit2").Value = 2m;
            CustomerTests.Find<DXButton>(form, "button1").PerformClick();
            CustomerGroupSpec saved = (CustomerGroupSpec)TestServer.Leon.Load(typeof(CustomerGroupSpec).FullName, "c16-g").Data;
            Assert.Equal("金卡组", saved.Name);
            Assert.Equal(2m, saved.BonusPointRate);

            // Picks the saved group by its code among the list's objects before button2 deletes
            // it.
            groups.SelectedItem = groups.Items.OfType<CustomerGroupSpec>().Single(g => g.Code == "c16-g");
            CustomerTests.Find<DXButton>(form, "button2").PerformClick();
            Assert.DoesNotContain(groups.Items.OfType<CustomerGroupSpec>(), g => g.Code == "c16-g");
            // The form is not in a using block, so it is closed here.
            form.Close();
        }
    }
}
