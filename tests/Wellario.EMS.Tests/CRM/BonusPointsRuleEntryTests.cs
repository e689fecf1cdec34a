/*
 * Checks that a bonus points exchange rule typed into a new grid row is saved when the form
 * commits. A left mouse press near the bottom of the grid adds the row. The row's cells are then
 * typed through a helper shared with another test class, and the rule is loaded back from the
 * server by its code.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class BonusPointsRuleEntryTests
    {
        [Fact]
        public void ARuleTypedIntoANewRowIsSavedOnCommit()
        {
            CustomerTests.Connect();
            FormBonusPointsExchangeSpecSetting.Present();
            FormBonusPointsExchangeSpecSetting form = Application.OpenForms.OfType<FormBonusPointsExchangeSpecSetting>().Single();
            Application.DoEvents();
            DataGridView grid = CustomerTests.Find<DXDgvEditor>(form, "dgvSpecs").Controls.OfType<DataGridView>().Single();
            int rows = grid.Rows.Count;
            // OnMouseDown is protected, so it is invoked through reflection; the press is 5 pixels
            // from the left and from the bottom edge, below the existing rows.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, grid.Height - 5, 0) });
            Assert.Equal(rows + 1, grid.Rows.Count);
            // The new row sits at the old row count, for example index 2 when the grid held 2
            // rows.
            DataGridViewRow row = grid.Rows[rows];
            Wellario.EMS.Tests.RSM.BusinessPriceTests.Type(grid, row.Cells["Code"], "c19-n");
            Wellario.EMS.Tests.RSM.BusinessPriceTests.Type(grid, row.Cells["Name"], "台历");
            Wellario.EMS.Tests.RSM.BusinessPriceTests.Type(grid, row.Cells["BonusPoints"], "30");
            form.Commit();
            // The saved rule must carry the 30 points typed into its cell.
            Assert.Equal(30, ((BonusPointsExchangeSpec)TestServer.Leon.Load(typeof(BonusPointsExchangeSpec).FullName, "c19-n").Data).BonusPoints);
            form.Close();
        }
    }
}
