/*
 * Drives an income bill form from start to finish. It checks that the payment-mode combo starts at
 * its default and picks another mode, then commits the bill through the form's private commit
 * method. It loads the saved bill back from the test server and checks that both the stored enum
 * id and a reopened form show the picked mode.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.FAM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.FAM
{
    /// <summary>
    /// xUnit does not run tests in the same named collection in parallel, so this class never
    /// drives forms at the same time as other "WinForms" tests.
    /// </summary>
    [Collection("WinForms")]
    public class PaymentModeTests
    {
        /// <summary>
        /// Shows the form and returns the one enum combo inside its one entry editor; Single throws
        /// if either lookup finds none or more than one.
        /// </summary>
        static CmbEnumItems PaymentMode(FormBill form)
        {
            form.Show();
            return form.Controls.OfType<EntryEditors4FAM>().Single().Controls.OfType<CmbEnumItems>().Single();
        }

        [Fact]
        public void TheIncomeBillStartsAtTheDefaultPaymentModeSavesThePickedOneAndShowsItAgain()
        {
            FAMTests.Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // Empties the client enum cache before the form opens. The lookup at the end reads the
            // same cache, so it relies on the form run having filled it again.
            EMSBuffers.BDC.Enums.Clear();
            string code;
            using (FormBill form = FormBill.Present(new IncomingBill()))
            {
                EntryEditors4FAM entry = form.Controls.OfType<EntryEditors4FAM>().Single();
                entry.Debit.Text = "100101";
                entry.Credit.Text = "6001";
                entry.Amount.Text = "8";
                CmbEnumItems mode = PaymentMode(form);
                Assert.Equal("现金", mode.SelectedEnumItem.Value);
                mode.SelectedItem = mode.Properties.Items.Single(i => i.ToString() == "银行转账");
                // The commit handler is private, so it is called through reflection with the
                // argument 0 that it expects.
                typeof(FormBill).GetMethod("DoBillCommit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 0 });
                code = form.CurBill.Code;
            }
            IncomingBill saved = (IncomingBill)TestServer.Leon.Load(typeof(IncomingBill).FullName, code).Data;
            // The saved bill holds the enum item's Id as a string, so items are matched by
            // Id.ToString() and not by value.
            Assert.Equal("银行转账", ((EnumItem)EMSBuffers.BDC.Enums.EnumItems.Values.Cast<EnumItem>().Single(i => i.Id.ToString() == saved.PaymentModeEnumItemCode)).Value);
            using (FormBill form = FormBill.Present(saved))
                Assert.Equal("银行转账", PaymentMode(form).SelectedEnumItem.Value);
        }
    }
}
