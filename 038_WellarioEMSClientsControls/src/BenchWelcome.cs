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
        }
    }
}
