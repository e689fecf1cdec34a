/*
 * Shows a welcome bench with one large centered label, and after the bench is shown, if a session
 * exists, sets the label to "欢迎, " plus the current user's name.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 办公桌:欢迎
    /// </summary>
    public partial class BenchWelcome : Bench, IBench
    {
        private System.ComponentModel.IContainer components;
        private LabelControl lblWelcome;

        /// <summary>
        /// Runs once for the type, before its first instance or static member is used, and calls
        /// HappyToLogMsg.Startup.
        /// </summary>
        static BenchWelcome()
        {
            HappyToLogMsg.Startup();
        }

        public BenchWelcome()
        {
            InitializeComponent();
        }

        void IBench.OnPrepareControlsAfterShown()
        {
        }

        void IBench.OnPrepareDataAfterShown()
        {
            // With no current session, the label keeps the "欢迎" text set in InitializeComponent.
            if (Wellario.EMS.ClientsCore.Majordomo.CurSession != null)
                lblWelcome.Text = "欢迎, " + Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Name;
        }

        private void InitializeComponent()
        {
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWelcome.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Text = "欢迎";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BenchWelcome
            // 
            this.Controls.Add(this.lblWelcome);
            this.Name = "BenchWelcome";
            this.Size = new System.Drawing.Size(800, 500);
            this.Title = "欢迎";
            this.ResumeLayout(false);
        }
    }
}
