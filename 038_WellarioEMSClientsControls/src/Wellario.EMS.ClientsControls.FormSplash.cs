/*
 * Borderless white splash box centered on the screen with a large 正在启动 caption. A click on the
 * label or on the form closes it; both are wired because the label fills the whole form.
 */
namespace Wellario.EMS.ClientsControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormSplash : Form
    {
        private IContainer components;
        private Label lblTitle;

        static FormSplash() {
            HappyToLogMsg.Startup();
        }

        public FormSplash()
        {
            InitializeComponent();
        }

        private void Form1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 24F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "EMS\r\n正在启动...";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.Form1_Click);
            // 
            // FormSplash
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Click += new System.EventHandler(this.Form1_Click);
            this.ResumeLayout(false);
        }
    }
}
