/*
 * Checks the project-customer screens against the test server. One test covers the bench's type
 * filter and the card's start date. One saves a source contact picked in a selector as the
 * project's contact. One covers the wrap-up form's party and contact fields. Each test saves its
 * own customers and contacts and reads the result back from the server.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class ProjectCustomerTests
    {
        [Fact]
        public void BenchCustomers4ProjectsListsOnlyProjectCustomersAndOpensTheirCard()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new ProjectCustomer { Code = "c4-p", Name = "项目c4", Project_StartDate = "2024-01-01" });
            // The company is named 项目c4公司, so a name search for 项目c4 matches both customers. Only
            // the bench's restriction to project customers can leave a single row.
            CustomerTests.Save(new OrganCustomer { Code = "c4-o", Name = "项目c4公司" });
            BenchCustomers4Projects bench = new BenchCustomers4Projects();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                CustomerTests.Find<DXTextEdit>(bench, "dxTextEdit1").Text = "项目c4";
                bench.Query();
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(bench, "dxDgvViewer1");
                // Single fails if the organisation customer also appears.
                Assert.Equal("c4-p", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["Code"]);

                (viewer.View4Grid ?? viewer.View4BandedGrid).FocusedRowHandle = 0;
                // The private double-click handler opens the card for the focused row 0.
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                FormProjectCustomer card = Application.OpenForms.OfType<FormProjectCustomer>().Single();
                Application.DoEvents();
                Assert.Equal("2024-01-01", CustomerTests.Find<DXTextEdit>(card, "Project_StartDate").Text);
                // Clearing the field must store an empty string. The assert below compares with
                // "", not null.
                CustomerTests.Find<DXTextEdit>(card, "Project_StartDate").Text = "";
                CustomerTests.DoSave(card);
                Assert.Equal("", ((Customer)TestServer.Leon.Load(typeof(ProjectCustomer).FullName, "c4-p").Data).Project_StartDate);
                card.Close();
            }
        }

        [Fact]
        public void TheSourceContactPickedInTheSelectorIsSavedAsTheProjectsContact()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "c4-s", Name = "来源公司" });
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c4-s", Name = "c4来源郑", Phone = "021-4" }, true).Succeed);
            ProjectCustomer project = new ProjectCustomer { Code = "c4-sp", Name = "来源项目" };
            CustomerTests.Save(project);
            using (FormProjectCustomer card = (FormProjectCustomer)FormInfo.Present(project))
            {
                // OnResponseMoreButtons must return true for the SourceLinkman button. That
                // response opens the selector form found on the next line.
                Assert.True(card.OnResponseMoreButtons(card.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == "SourceLinkman")));
                // The selector is matched by type name and must be the only such form open.
                Form selector = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FormLinkmanSelector4ProjectCustomer");
                // The name filter c4来源 matches the contact saved above.
                CustomerTests.Find<DXTextEdit>(selector, "dxTxtbName").Text = "c4来源";
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(selector, "dxDgvViewer");
                (viewer.View4Grid ?? viewer.View4BandedGrid).FocusedRowHandle = 0;
                // The DXButton1 click takes the contact on the focused row 0 into the card. The
                // card's save then stores it.
                CustomerTests.Find<DXButton>(selector, "DXButton1").PerformClick();
                CustomerTests.DoSave(card);
            }
            Customer saved = (Customer)((System.Collections.ArrayList)TestServer.Leon.Query(typeof(Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "Code", "c4-sp" } }, false).Data)[0];
            // The contact's Name and Phone come back as the project's Man and Phone fields.
            Assert.Equal(new[] { "c4来源郑", "021-4" }, new[] { saved.Man, saved.Phone });
        }

        [Fact]
        public void ProjectWrapupShowsTheProjectItsPartiesAndContacts()
        {
            CustomerTests.Connect();
            OrganCustomer partyA = new OrganCustomer { Code = "c4-pa", Name = "甲方公司" };
            CustomerTests.Save(partyA);
            ProjectCustomer project = new ProjectCustomer { Code = "c4-wp", Name = "大楼项目", Project_CustomerACode = "c4-pa" };
            CustomerTests.Save(project);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c4-wp", Name = "吴九", MobilePhone = "135" }, true).Succeed);
            // The wrap-up screen is created by name through its parameterless constructor.
            using (Form form = (Form)System.Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormProjectCustomerWrapup")))
            {
                form.Show();
                CustomerTests.Find<SltCustomer>(form, "sltCustomer1").PushInfo(project, true);
                Assert.Equal("大楼项目", CustomerTests.Find<DXTextEdit>(form, "txtName").Text);
                Assert.Equal("c4-pa", CustomerTests.Find<SltCustomer>(form, "txtProject_CustomerACode").SelectedCode);
                // The first control in the contacts panel shows the contact's name and mobile
                // number joined by one space.
                Assert.Equal("吴九 135", CustomerTests.Find<WrapupPanelLinkmans>(form, "wrapupPanelLinkmans1").Controls[0].Text);
            }
        }
    }
}
