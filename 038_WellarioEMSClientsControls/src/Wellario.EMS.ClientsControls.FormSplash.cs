namespace Wellario.EMS.ClientsControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Splash form that closes when clicked anywhere wired to Form1_Click.
    /// </summary>
    public class FormSplash : Form
    {
        private IContainer components;

        static FormSplash() {
            HappyToLogMsg.Startup();
        }

        private void Form1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
