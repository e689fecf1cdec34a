/*
 * Checks that grids show enum item names instead of stored ids, and show Chinese headers for model
 * columns. Three screens are used: the asset ledger, the bonus exchange setting form and the
 * subsidiary ledger report. Headers finds a form's grid at any nesting depth, so the tests do not
 * depend on how the layout nests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.ASM;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsControls.RPT;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Tests.Server;
using Xunit;
using Asset = Wellario.EMS.Models.ASM.Assert;

namespace Wellario.EMS.Tests.Core
{
    /// <summary>Lists show the names of enum items and the Chinese names of their columns.</summary>
    [Collection("WinForms")]
    public class ListNamesTests
    {
        /// <summary>
        /// Searches depth first. If a control directly holds a DataGridView, the headers of the
        /// first such grid are returned and its other children are skipped. Otherwise the results
        /// from all children are concatenated, and the result is empty when no grid is found.
        /// </summary>
        private static string[] Headers(Control owner)
        {
            DataGridView grid = owner.Controls.OfType<DataGridView>().FirstOrDefault();
            return grid != null ? grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() : owner.Controls.Cast<Control>().SelectMany(Headers).ToArray();
        }

        [Fact]
        public void AssetLedgerShowsEnumItemNamesAndModelListsShowChineseHeaders()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // The buffer is cleared so the enum items are loaded fresh from the server. Single
            // requires exactly one item with code AUS02.
            EMSBuffers.BDC.Enums.Clear();
            EnumItem office = EMSBuffers.BDC.Enums.EnumItems.Values.Single(i => i.Code == "AUS02");
            // The asset stores the item's Id as text. The grid must turn that Id into the item's
            // name.
            Assert.True(TestServer.Leon.CommitSave(new Asset { Code = "t-ln1", Name = "复印机", UsingEnumItemCode = office.Id.ToString() }, true).Succeed);
            using (BenchAsserts bench = new BenchAsserts())
            {
                bench.Query();
                DXDgvViewer viewer = (DXDgvViewer)typeof(BenchAsserts).GetField("dgvViewer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bench);
                DataGridView grid = (DataGridView)typeof(DXDgvViewer).GetField("m_Dgv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(viewer);
                // The grid's handle is created here, without showing any form, so the rows and
                // formatted values can be read.
                grid.CreateControl();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)((DataRowView)r.DataBoundItem)["Code"] == "t-ln1");
                Assert.Equal("办公", row.Cells["UsingEnumItemCode"].FormattedValue);
            }
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.CRM.BonusPointsExchangeSpec { Code = "t-ln2", Name = "水杯", BonusPoints = 50 }, true).Succeed);
            // Present opens the form itself. DoEvents lets it load before it is looked up.
            FormBonusPointsExchangeSpecSetting.Present();
            Application.DoEvents();
            using (Form form = Application.OpenForms.OfType<FormBonusPointsExchangeSpecSetting>().Single())
                Assert.Contains("兑换项目", Headers(form));
            using (Form form = new FormReport4FAMSubsidiaryLedger("1001"))
                Assert.Contains("业务摘要", Headers(form));
        }
    }
}
