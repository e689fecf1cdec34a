using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.ALM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.ALM
{
    [Collection("WinForms")]
    public class ALMTests
    {
        /// <summary>Opens the alarmer as the menu does (shown: its rule runs) and returns the codes it lists.</summary>
        private static List<string> Alarms(FormAlarmer form, string column, decimal limit = 0)
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (form)
            {
                form.Limit = limit;
                form.Show();
                Application.DoEvents();
                DataTable dt = ((DXDgvViewer)form.Controls["dxDgvViewer1"]).DataSource;
                return dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToList();
            }
        }

        private static void Save(Dalsalia.Data.Models.Model model)
        {
            Assert.True(TestServer.Leon.CommitSave(model, false).Succeed);
        }

        private static void SaveJobBill(string code, decimal standard, decimal receive, decimal moling, bool check, string customer = "")
        {
            Save(new JobBill { Code = code, Title = code, CustomerCode = customer, StandardAmount = standard, ReceiveAmount = receive, MolingAmount = moling });
            if (check) Assert.True(TestServer.Leon.CommitCheck(typeof(JobBill).FullName, code).Succeed);
        }

        [Fact]
        public void EveryAlarmRuleRunsOnTheServer()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            string[] rules = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql"), "ALM_*.sql");
            Assert.Equal(19, rules.Length);
            foreach (string rule in rules)
            {
                var r = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBill).FullName, System.IO.Path.GetFileNameWithoutExtension(rule), new Dictionary<string, object> { { "Limit", 0m }, { "Now", DateTime.Now } }, "");
                Assert.True(r.Succeed, rule + ": " + r.ErrorExplanation);
            }
        }
    }
}
