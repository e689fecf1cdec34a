/*
 * Writes a comma-separated file with three data rows, maps its code and name columns in
 * FormCustomerImport, and commits. Only two rows are counted; the middle row has an empty name.
 * The last row's values are then read back from the server.
 */
using System.IO;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.RSM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerImportTests
    {
        [Fact]
        public void FormCustomerImportSavesTheFilesRowsThroughTheColumnMapping()
        {
            CustomerTests.Connect();
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "名称,编号,电话\n导入一,c12-a,111\n,c12-x,000\n导入二,c12-b,222\n");
            using (FormCustomerImport form = new FormCustomerImport())
            {
                form.Show();
                CustomerTests.Find<DXButtonEdit4PathOfFile>(form, "btePath").Text = file;
                CmbStrings code = CustomerTests.Find<CmbStrings>(form, "cmbColumn1"), name = CustomerTests.Find<CmbStrings>(form, "cmbColumn2");
                // The combo lists one entry per header column, which gives three here.
                Assert.Equal(3, code.Properties.Items.Count);
                code.SelectedString = "编号";
                name.SelectedString = "名称";
                ((IDXFrmTitle)form).OnCommit();

                Assert.Equal("已导入 2 个客户", CustomerTests.Find<Control>(form, "lblHint").Text);
                Customer saved = (Customer)TestServer.Leon.Load(typeof(Customer).FullName, "c12-b").Data;
                Assert.Equal("导入二", saved.Name);
                // The phone reaches the record even though only the code and name columns were
                // mapped here.
                Assert.Equal("222", saved.Phone);
            }
        }
    }
}
