/*
 * Merges a duplicate customer into a main one with FormCustomerUnite. With only the duplicate
 * picked, the commit is refused. With both picked, the duplicate's contact moves to the main
 * customer and the duplicate is deleted.
 */
using System.Collections;
using System.Collections.Generic;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerUniteTests
    {
        [Fact]
        public void FormCustomerUniteMovesTheDuplicatesContactsAndDeletesIt()
        {
            CustomerTests.Connect();
            OrganCustomer dup = new OrganCustomer { Code = "c10-a", Name = "重复" }, main = new OrganCustomer { Code = "c10-b", Name = "主" };
            CustomerTests.Save(dup);
            CustomerTests.Save(main);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c10-a", Name = "周八" }, true).Succeed);
            using (FormCustomerUnite form = new FormCustomerUnite())
            {
                form.Show();
                SltCustomer from = CustomerTests.Find<SltCustomer>(form, "sltCustomer1");
                from.PushInfo(dup, false);
                form.OnCommit();
                // The main selector is still empty, so there are not two different customers and
                // the message label is filled.
                Assert.Equal("请选择两个不同的客户", CustomerTests.Find<System.Windows.Forms.Label>(form, "labelMessage").Text);

                CustomerTests.Find<SltCustomer>(form, "sltCustomerMain").PushInfo(main, false);
                form.OnCommit();
            }
            ArrayList moved = (ArrayList)TestServer.Leon.Query(typeof(Linkman).FullName, "", new Dictionary<string, object> { { "CustomerCode", "c10-b" } }, false).Data;
            Assert.Equal("周八", ((Linkman)moved[0]).Name);
            // After the merge, loading the duplicate through the base Customer type returns no
            // data.
            Assert.Null(TestServer.Leon.Load(typeof(Customer).FullName, "c10-a").Data);
        }
    }
}
