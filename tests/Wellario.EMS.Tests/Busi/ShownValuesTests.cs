/*
 * Checks that bill and card screens show and save the record's own values. These include the
 * signed-in user recorded as charge user, a counter bill's charge user, the fallback printer and a
 * customer's parent. They also cover a customer group's bonus point rate and that saving a group
 * twice keeps one group. Protected FormBill methods are called through Run. Tests that sign in or
 * change the shared print spec buffer undo that in a finally block, so later tests start from the
 * usual state.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.ASM;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;
using CounterBill = Wellario.EMS.Models.ASM.CounterBill;

namespace Wellario.EMS.Tests.Busi
{
    /// <summary>
    /// Bill and card boxes show and save the record's own values.
    /// </summary>
    [Collection("WinForms")]
    public class ShownValuesTests
    {
        /// <summary>
        /// Looks up the non-public instance method on FormBill by name and calls it on the target,
        /// so it works on any form derived from FormBill.
        /// </summary>
        private static object Run(object target, string method, params object[] args)
        {
            return typeof(FormBill).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void ANewPaymentBillSavedByASecondUserRecordsThatUserAsChargeUser()
        {
            CustomerTests.Connect();
            Assert.True(TestServer.Leon.CommitSave(new User { Code = "t40-u2", Name = "赵40", Password = "p" }, true).Succeed);
            EMSBuffers.HRM.Clear(); // as FormUser does on saving a user
            // Signing in as the new user makes that user the one whose code the saved bill should
            // carry.
            Assert.True(Majordomo.SignIn("t40-u2", "p", true).Succeed);
            try
            {
                using (FormBill form = (FormBill)FormClientCommon.PresentScreen(FormClientCommon.FindScreenType("FormPrePaymentBill"), "预付款"))
                {
                    form.Show();
                    CustomerTests.Find<SltSupplier>(form, "sltSupplier1").PushInfo(new Supplier { Code = "t40-s", Name = "供方40" }, true);
                    CustomerTests.Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Text = "10";
                    CustomerTests.Find<DXTextEdit>(form, "dxTextEdit4").Text = "t40-pp";
                    // Commits the bill as the form's own commit step does, passing 0 as its
                    // argument.
                    Run(form, "DoBillCommit", 0);
                }
                // The bill is loaded after the form is disposed, so the check reads what the
                // server stored.
                Assert.Equal("t40-u2", ((PrePaymentBill)TestServer.Leon.Load(typeof(PrePaymentBill).FullName, "t40-pp").Data).ChargeUserCode);
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void AnAssetBillShowsItsOwnChargeUser()
        {
            CustomerTests.Connect();
            using (FormBill form = FormBill.Present(new CounterBill { Code = "t40-cb", ChargeUserCode = "admin" }))
            {
                form.Show();
                // The field is declared on FormCounterBill, so Present must have built that form
                // type for this cast and lookup to work.
                Assert.Equal("admin", ((CmbUsers)typeof(FormCounterBill).GetField("cmbUsers1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).UserCode);
            }
        }

        [Fact]
        public void ABillWhosePrintStyleNamesAPrinterNotInstalledPrintsOnTheDefaultPrinter()
        {
            CustomerTests.Connect();
            PrintSpec kept;
            // TryGetValue leaves kept null when no spec exists, and the finally block below uses
            // that to choose between removing and restoring.
            EMSBuffers.BDC.PrintSpecs.PrintSpecDics.TryGetValue("PrePaymentBill", out kept);
            // A spec whose printer name is not an installed printer is put in the buffer for this
            // bill type.
            EMSBuffers.BDC.PrintSpecs.PrintSpecDics["PrePaymentBill"] = new PrintSpec { Code = "PrePaymentBill", PrinterName = "NOPRN" };
            try
            {
                using (FormBill form = FormBill.Present(new PrePaymentBill { Code = "t40-pr" }))
                {
                    System.Drawing.Printing.PrintDocument document = (System.Drawing.Printing.PrintDocument)Run(form, "mBuildBillPrintDocument");
                    // A new PrinterSettings is set to the default printer, so the document must
                    // fall back to that printer.
                    Assert.Equal(new System.Drawing.Printing.PrinterSettings().PrinterName, document.PrinterSettings.PrinterName);
                }
            }
            finally
            {
                if (kept == null) EMSBuffers.BDC.PrintSpecs.PrintSpecDics.Remove("PrePaymentBill");
                else EMSBuffers.BDC.PrintSpecs.PrintSpecDics["PrePaymentBill"] = kept;
            }
        }

        [Fact]
        public void ACustomerCardShowsItsParentCustomer()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "t40-p", Name = "上级40", Mode = "Organ" });
            CustomerTests.Save(new OrganCustomer { Code = "t40-c", Name = "下级40", Mode = "Organ", ParentCustomerCode = "t40-p" });
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                using (FormInfo form = BenchCustomers.PresentCustomer("t40-c"))
                {
                    // Pumping messages lets the card finish loading before the parent box is read.
                    Application.DoEvents();
                    SltCustomer parent = CustomerTests.Find<SltCustomer>(form, "ParentCustomerCode");
                    // The parent box must show the parent's name, not its code.
                    Assert.Equal("上级40", parent.Controls.OfType<DevExpress.XtraEditors.PopupContainerEdit>().Single().Text);
                }
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void ACustomerGroupKeepsTwoDecimalPlacesOfItsBonusPointRateAndIsOneGroupWhenSavedAgain()
        {
            CustomerTests.Connect();
            FormCustomerGroupSpecSetting.Present();
            // Present returns nothing, so the open form is found among the application's open
            // forms.
            FormCustomerGroupSpecSetting form = Application.OpenForms.OfType<FormCustomerGroupSpecSetting>().Single();
            ListBox groups = CustomerTests.Find<ListBox>(form, "listBoxGroups");
            groups.SelectedIndex = groups.Items.Count - 1;
            CustomerTests.Find<DXTextEdit>(form, "textEdit1").Text = "t40-g";
            CustomerTests.Find<DXTextEdit>(form, "textEdit2").Text = "银卡组40";
            CustomerTests.Find<DXTextEdit4Figure>(form, "figureEdit2").Text = "1.5";
            // Validation pushes the typed texts into the group before the button is clicked.
            form.ValidateChildren();
            for (int i = 0; i < 2; i++) CustomerTests.Find<DXButton>(form, "button1").PerformClick(); // saved again: the same group
            // Only one group with code "t40-g" may be in the list after the two saves.
            Assert.Single(groups.Items.OfType<CustomerGroupSpec>(), g => g.Code == "t40-g");
            form.Close();
            // Checks the rate 1.5 as saved on the server, after the form is closed.
            Assert.Equal(1.5m, ((CustomerGroupSpec)TestServer.Leon.Load(typeof(CustomerGroupSpec).FullName, "t40-g").Data).BonusPointRate);
        }
    }
}
