/*
 * Tests that printing a ProblemBill through DoBillPrint opens a print preview, and that the
 * preview's print button sends a job with the copies set on the bill's style. The style is edited
 * in FormPrintSpecManagement first. A WinForms timer clicks the preview's button, and the result
 * is read from the printer's job list through PrintStyleTests.Jobs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    /// <summary>
    /// 打印 shows the bill in the print preview; the preview's print button sends it to its style's printer with its copies.
    /// </summary>
    [Collection("WinForms")]
    public class PrintPreviewTests
    {
        [Fact]
        public void ThePreviewsPrintButtonPrintsTheBillWithItsStylesCopies()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.NotNull(typeof(Wellario.EMS.ClientsControls.RSM.FormRefundmentBill).Assembly);
            FormPrintSpecManagement styles = FormPrintSpecManagement.Present();
            Control flow = styles.Controls.OfType<FlowLayoutPanel>().First();
            // Single throws unless exactly one control carries the style's text. The controls at i
            // + 2 and i + 3 are that row's printer box and copies box.
            int i = flow.Controls.IndexOf(flow.Controls.Cast<Control>().Single(c => c.Text == "问题单 - 出厂样式"));
            flow.Controls[i + 2].Text = "PDF";
            ((NumericUpDown)flow.Controls[i + 3]).Value = 3;
            // Closing the management form saves the edited printer and copies.
            styles.Close();
            // The highest job id before printing, or 0 if the queue is empty, marks which jobs are
            // new.
            int last = PrintStyleTests.Jobs().Select(j => j.Item1).DefaultIfEmpty(0).Max();
            using (FormBill form = FormBill.Present(new ProblemBill { Code = "t-pp-pb" }))
            using (Timer press = new Timer { Interval = 300 })
            {
                // The timer ticks every 300 ms on the UI thread. Each tick does nothing until a
                // PrintPreviewDialog is open, and the first tick that finds one stops the timer so
                // the button is pressed once.
                press.Tick += delegate
                {
                    PrintPreviewDialog preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                    if (preview == null) return;
                    press.Stop();
                    ToolBar bar = preview.Controls.OfType<ToolBar>().Single();
                    // The toolbar's first button is clicked through the protected OnButtonClick.
                    typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(bar.Buttons[0]) });
                    // Closing the preview lets DoBillPrint return.
                    preview.Close();
                };
                press.Start();
                // The timer is started before this call, so its ticks can run through the message
                // loop while the preview is open.
                typeof(FormBill).GetMethod("DoBillPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            Func<bool> printed = () => PrintStyleTests.Jobs().Any(j => j.Item1 > last && j.Item2 == 3);
            // The job list is polled every 200 ms, up to 50 times, for a job newer than last with
            // 3 copies.
            for (int n = 0; n < 50 && !printed(); n++) System.Threading.Thread.Sleep(200);
            Assert.True(printed());
        }
    }
}
