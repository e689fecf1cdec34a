/*
 * Drives the modal connection dialog from xUnit. Present starts a WinForms timer, then calls the
 * blocking FormConnections.Present, and the timer's tick acts on the dialog once a visible one
 * exists. The test edits the port, runs validation and submits, then checks the static ServerPort,
 * and cancels a second showing. The finally block writes the old port back to the exe
 * configuration's appSettings.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Xunit;

namespace Wellario.EMS.Tests.Start
{
    [Collection("WinForms")]
    public class ConnectionsTests
    {
        /// <summary>Shows the connection dialog as the start does, and does what the user does in it once it is up.</summary>
        private static DialogResult Present(Action<FormConnections> user)
        {
            // Ticks are only handled while a message loop pumps, which lets the callback reach the
            // dialog before Present has returned.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    FormConnections form = Application.OpenForms.OfType<FormConnections>().FirstOrDefault(f => f.Visible);
                    // Early ticks can fire before the dialog is visible, so polling goes on every
                    // 50 ms until one is.
                    if (form == null) return;
                    // Stopping first keeps later ticks from acting again while the user action
                    // runs or after the dialog closes.
                    timer.Stop();
                    user(form);
                };
                timer.Start();
                return FormConnections.Present();
            }
        }

        private static void Click(Form form, string text)
        {
            // Single throws if no button, or more than one, has this caption, so a renamed button
            // fails the test here.
            form.Controls.OfType<DXButton>().Single(b => b.Text == text).PerformClick();
        }

        [Fact]
        public void ACorrectedPortIsUsedAtOnceAndCancelStillEndsTheDialog()
        {
            int old = FormConnections.ServerPort;
            try
            {
                Assert.Equal(DialogResult.OK, Present(form =>
                {
                    Control port = form.Controls.Find("txtServerPort", true)[0];
                    port.Text = (old + 1).ToString();
                    // Setting Text raises no Validating event, and OnValidating is protected on
                    // Control, so reflection calls it to run the form's port handling as leaving
                    // the field would.
                    typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(port, new object[] { new System.ComponentModel.CancelEventArgs() });
                    Click(form, "提交");
                }));
                Assert.Equal(old + 1, FormConnections.ServerPort);
                Assert.Equal(DialogResult.Cancel, Present(form => Click(form, "取消")));
            }
            finally
            {
                // Remove then Add leaves the key with exactly the old value, whether or not the
                // dialog saved the edited port.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings.Remove("ServerPort");
                config.AppSettings.Settings.Add("ServerPort", old.ToString());
                config.Save(ConfigurationSaveMode.Modified);
            }
        }
    }
}
