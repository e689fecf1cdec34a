/*
 * Each test starts with a freshly saved old card on the server and a reader file holding that
 * card. A FormCardChange is shown and its button1 clicked so the form has read the old card.
 * Commit types the new number and its confirmation, then commits. The tests then check the form's
 * labels, the reader file and the server records. Dispose closes the form and deletes the reader
 * file.
 */
using System;
using System.IO;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.EPA.IC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>
    /// Card change through the IC-card reader stand-in (stubs/ICCardReader) and the server stand-in.
    /// </summary>
    [Collection("WinForms")]
    public class CardChangeTests : IDisposable
    {
        /// <summary>
        /// Random eight-hex-digit codes with distinct prefixes keep each test's cards apart from
        /// earlier runs.
        /// </summary>
        private readonly string mOld = "K" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string mNew = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly FormCardChange mForm;

        public CardChangeTests()
        {
            CustomerTests.Connect();
            // The customer code is built from the card code, so the test can tell that the record
            // moved to the new card.
            Assert.True(TestServer.Leon.CommitSave(new Card { Code = mOld, CustomerCode = "C-" + mOld }, true).Succeed);
            // The reader file holds a single line: the key 0.2, an equals sign, then the card
            // code. The asserts compare the file against this same form.
            File.WriteAllText(ICCardReader.Reader.CardFile, "0.2=" + mOld + Environment.NewLine);
            mForm = (FormCardChange)Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormCardChange"));
            mForm.Show();
            // After this click, dxTextEdit1 must hold the old code and textEdit1 its customer
            // code, as the first test asserts.
            CustomerTests.Find<DXButton>(mForm, "button1").PerformClick();
        }

        public void Dispose()
        {
            mForm.Dispose();
            File.Delete(ICCardReader.Reader.CardFile);
        }

        private void Commit(string newCode, string confirm)
        {
            CustomerTests.Find<DXTextEdit4Code>(mForm, "codeEdit1").Text = newCode;
            CustomerTests.Find<DXTextEdit4Code>(mForm, "codeEdit2").Text = confirm;
            mForm.Commit();
        }

        [Fact]
        public void ReadsTheOldCardAndMovesItsRecordToTheNewCard()
        {
            Assert.Equal(mOld, CustomerTests.Find<DXTextEdit>(mForm, "dxTextEdit1").Text);
            Assert.Equal("C-" + mOld, CustomerTests.Find<DevExpress.XtraEditors.TextEdit>(mForm, "textEdit1").Text);
            Commit(mNew, mNew);
            // A successful change rewrites the reader file with the new code.
            Assert.Equal("0.2=" + mNew, File.ReadAllText(ICCardReader.Reader.CardFile).Trim());
            Assert.Equal("C-" + mOld, ((Card)TestServer.Leon.Load(typeof(Card).FullName, mNew).Data).CustomerCode);
            // The old code no longer loads from the server, so the record was moved rather than
            // copied.
            Assert.False(TestServer.Leon.Load(typeof(Card).FullName, mOld).Succeed);
        }

        [Fact]
        public void RefusesAnUnconfirmedOrUsedNewNumber()
        {
            // A confirmation that differs puts its message in labelControl9. Reusing the old,
            // already-taken code puts one in labelControl8.
            Commit(mNew, mNew + "x");
            Assert.Equal("两次输入的新卡号不同", CustomerTests.Find<DevExpress.XtraEditors.LabelControl>(mForm, "labelControl9").Text);
            Commit(mOld, mOld);
            Assert.Equal("新卡号已被使用", CustomerTests.Find<DevExpress.XtraEditors.LabelControl>(mForm, "labelControl8").Text);
            // After both refusals, the reader file still holds the old card.
            Assert.Equal("0.2=" + mOld, File.ReadAllText(ICCardReader.Reader.CardFile).Trim());
        }
    }
}
