/*
 * Jobs runs ipptool against the PDF queue to list each job's id and copies. The test edits the
 * 现金收款单 factory style to print to PDF with 2 copies and then saves a CashGatheringBill through
 * DoBillCommit. It then waits for a new two-copy job in that list. Job ids higher than the last
 * one seen before the test tell new jobs from old ones.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class PrintStyleTests
    {
        /// <summary>
        /// The print jobs CUPS (the printer stand-in, started by .ci/run and start.sh) holds for queue PDF: job id and copies
        /// </summary>
        internal static Tuple<int, int>[] Jobs()
        {
            string test = Path.GetTempFileName();
            // The ipptool test sends Get-Jobs for all jobs and asks only for job-id and copies.
            // ipptool fills in $uri with the printer URI given on its command line.
            File.WriteAllText(test, "{\nOPERATION Get-Jobs\nGROUP operation-attributes-tag\nATTR charset attributes-charset utf-8\n" +
                "ATTR naturalLanguage attributes-natural-language en\nATTR uri printer-uri $uri\nATTR keyword which-jobs all\n" +
                "ATTR keyword requested-attributes job-id,copies\n}\n");
            using (Process p = Process.Start(new ProcessStartInfo("ipptool", "-tv ipp://localhost/printers/PDF " + test) { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                // All output is read before WaitForExit, so a full output pipe cannot keep the
                // process from exiting.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Pulls the integer after "name (integer) = ". For example, a section holding
                // "job-id (integer) = 7" and "copies (integer) = 2" gives the pair (7, 2).
                // int.Parse throws if an attribute is missing.
                Func<string, string, int> value = (job, name) => int.Parse(Regex.Match(job, name + @" \(integer\) = (\d+)").Groups[1].Value);
                // Sections are split on "-- separator --", and only those that hold a job-id are
                // kept.
                return output.Split(new[] { "-- separator --" }, StringSplitOptions.None).Where(j => j.Contains("job-id (integer)"))
                    .Select(j => Tuple.Create(value(j, "job-id"), value(j, "copies"))).ToArray();
            }
        }

        [Fact]
        public void ABillIsReprintedWithTheCopiesAndPrinterOfItsFactoryStyle()
        {
            // The last job id is taken before anything is printed; DefaultIfEmpty(0) covers an
            // empty queue.
            int last = Jobs().Select(j => j.Item1).DefaultIfEmpty(0).Max();
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.NotNull(typeof(Wellario.EMS.ClientsControls.RSM.FormRefundmentBill).Assembly);
            FormPrintSpecManagement styles = FormPrintSpecManagement.Present();
            Control flow = styles.Controls.OfType<FlowLayoutPanel>().First();
            // The row's printer box is at i + 2 and its copies box at i + 3. Closing the form
            // saves both.
            int i = flow.Controls.IndexOf(flow.Controls.Cast<Control>().Single(c => c.Text == "现金收款单 - 出厂样式"));
            flow.Controls[i + 2].Text = "PDF";
            ((NumericUpDown)flow.Controls[i + 3]).Value = 2;
            styles.Close();
            using (FormBill form = FormBill.Present(new CashGatheringBill { Code = "t-ps-cg" }))
            {
                form.Controls.Find("CustomerCode", true)[0].Text = "C1";
                form.Controls.Find("AmountPayByCash", true)[0].Text = "30";
                // The commit is invoked with argument 2, and the test then expects a new two-copy
                // job.
                typeof(FormBill).GetMethod("DoBillCommit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 2 });
            }
            // the job's title is not kept (Mono sends none); the bill's reprint is the job with two copies
            Func<bool> printed = () => Jobs().Any(j => j.Item1 > last && j.Item2 == 2);
            // Up to 50 polls 200 ms apart give the print about 10 seconds to reach the queue.
            for (int n = 0; n < 50 && !printed(); n++) System.Threading.Thread.Sleep(200);
            Assert.True(printed());
        }
    }
}
