using System.Data;
using System.Linq;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class QuickViewTests
    {
        [Fact]
        public void QuickViewsShowTheirDataInOneWindowUntilItIsClosed()
        {
            DataTable bills = new DataTable();
            bills.Columns.Add("Code");
            bills.Rows.Add("XS001");
            FormToolbarViewQuickly4Bill first = FormToolbarViewQuickly4Bill.Present(bills);
            Assert.Same(first, FormToolbarViewQuickly4Bill.Present(bills));
            Assert.Equal(1, first.Controls.OfType<DXDgvViewer>().First().DataRowsCount);
            first.Close();
            Assert.NotSame(first, FormToolbarViewQuickly4Bill.Present(bills));

            FormToolbarViewQuickly4Customer customers = FormToolbarViewQuickly4Customer.Present(bills);
            Assert.Same(bills, customers.Controls.OfType<DXDgvViewer>().First().DataSource);
            customers.Close();
        }
    }
}
