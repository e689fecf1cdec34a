/*
 * Checks that FormCustomerAccount, given a customer code, fills its receivable account and credit
 * fields from the saved record; the WinForms collection keeps these UI tests from running in
 * parallel with each other.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerAccountTests
    {
        [Fact]
        public void FormCustomerAccountShowsTheCustomersAccountsAndCredit()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "c7-a", Name = "账户公司", ReceivableAccountCode = "1122", CreditLimited = 5000m, CreditDays = 30 });
            using (FormCustomerAccount form = new FormCustomerAccount())
            {
                // ShowCustomer loads c7-a by its code. The credit-days editor holds a decimal, so
                // 30 is compared as 30m.
                form.ShowCustomer("c7-a");
                Assert.Equal("1122", CustomerTests.Find<DXTextEdit>(form, "dxTextEdit2").Text);
                Assert.Equal(5000m, CustomerTests.Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Value);
                Assert.Equal(30m, CustomerTests.Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure2").Value);
            }
        }
    }
}
