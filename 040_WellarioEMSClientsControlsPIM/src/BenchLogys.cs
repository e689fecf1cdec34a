using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PIM
{
    [ToBenchTitle("工作日志")]
    public sealed partial class BenchLogys : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// A static constructor runs once per type, before the first instance or static member is
        /// used, so HappyToLogMsg.Startup is called before any BenchLogys exists.
        /// </summary>
        static BenchLogys()
        {
            HappyToLogMsg.Startup();
        }
    }
}
