using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.RSM
{
    [Collection("WinForms")]
    public class BusinessPriceTests
    {
        /// <summary>Types the text into the grid's cell, as a user does.</summary>
        internal static void Type(DataGridView grid, DataGridViewCell cell, string text)
        {
            grid.CurrentCell = cell;
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
        }

        [Fact]
        public void SubItemPricesTypedIntoTheCatalogueAreSaved()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(TestServer.Leon.CommitSave(new BusinessSub { Id = Guid.NewGuid(), Code = "t-bp1", Name = "彩印", ParentCode = "t-bp" }, false).Succeed);
            using (DXFrmTitle form = (DXFrmTitle)Activator.CreateInstance(FormClientCommon.FindScreenType("FormBusinesses")))
            {
                form.Show();
                DXDgvEditor subs = (DXDgvEditor)form.Controls.Find("dgvEditor2", true)[0];
                DataGridView grid = subs.Controls.OfType<DataGridView>().Single();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Code"].Value, "t-bp1"));
                Type(grid, row.Cells["Price"], "12.5");
                Type(grid, row.Cells["Price4Warning"], "10");
                form.Commit();
            }
            BusinessSub saved = (BusinessSub)TestServer.Leon.Load(typeof(BusinessSub).FullName, "t-bp1").Data;
            Assert.Equal(new[] { 12.5m, 10m }, new[] { saved.Price, saved.Price4Warning });
        }
    }
}
