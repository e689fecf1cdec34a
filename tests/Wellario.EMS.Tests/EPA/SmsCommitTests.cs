/*
 * Adds to SmsTests a check that the sender dialog's Commit sends the message to the given phone,
 * as its OK button does. The gateway's sent file is read back through SentTo.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.Tests.CRM;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>The dialog's 提交 sends as the form's 补发 does.</summary>
    public partial class SmsTests
    {
        [Fact]
        public void CommitSendsAsTheResendButtonDoes()
        {
            CustomerTests.Connect();
            // The GUID suffix makes the text unique, so SentTo finds only this test's lines.
            string text = "提交" + Guid.NewGuid().ToString("N");
            using (FormSMSSender form = new FormSMSSender())
            {
                form.Show();
                // The Controls indexer looks only at the form's direct children, unlike the
                // recursive Find used elsewhere.
                form.Controls["mmemDestPhones"].Text = "13800000005";
                form.Controls["mmemMessage"].Text = text;
                form.Commit();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "13800000005" }, SentTo(text));
        }
    }
}
