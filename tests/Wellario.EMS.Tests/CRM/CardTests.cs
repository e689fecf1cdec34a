/*
 * Checks that the card bench finds cards by part of the holder's phone. Two cards with different
 * phones are saved, a phone prefix matching one of them is typed into the bench, and the query
 * must return just that card.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CardTests
    {
        [Fact]
        public void BenchCardsFindsCardsByHolderPhone()
        {
            CustomerTests.Connect();
            Assert.True(TestServer.Leon.CommitSave(new Card { Code = "c20-1", HandlePeopleName = "钱九", HandlePeoplePhone = "13800020" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Card { Code = "c20-2", HandlePeopleName = "吴十", HandlePeoplePhone = "13900020" }, true).Succeed);
            BenchCards bench = new BenchCards();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                // "138000" is a prefix of the first card's phone "13800020" but not of the
                // second's "13900020".
                CustomerTests.Find<DXTextEdit>(bench, "textEdit5").Text = "138000";
                bench.Query();
                // Single fails if the query returns the other card as well, or none.
                Assert.Equal("c20-1", CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer").DataSource.Rows.Cast<System.Data.DataRow>().Single()["Code"]);
            }
        }
    }
}
