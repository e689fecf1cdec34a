using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PIM
{
    [ToBenchTitle("任务派工")]
    public sealed partial class BenchMissions : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// The static constructor runs once, before first use of this type, so
        /// HappyToLogMsg.Startup precedes any BenchMissions instance.
        /// </summary>
        static BenchMissions()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// The handler is static and uses neither sender nor the bench's state; it always opens a
        /// fresh Mission, whatever row is selected.
        /// </summary>
        private static void menuNew_Click(object sender, EventArgs e)
        {
            FormProceeding.Present(new Wellario.EMS.Models.PIM.Mission());
        }
    }
}
