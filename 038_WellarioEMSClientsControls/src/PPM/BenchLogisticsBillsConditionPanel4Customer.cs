/*
 * Declares a query condition panel type on BenchQueryConditonPanel; its static constructor calls
 * HappyToLogMsg.Startup once, before first use.
 */
#region

using Wellario.EMS.BusiWinForms;

#endregion

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary> 物流业务-》客户轴-》单据查询条件面板 </summary>
    public class BenchLogisticsBillsConditionPanel4Customer : BenchQueryConditonPanel
    {
        static BenchLogisticsBillsConditionPanel4Customer()
        {
            HappyToLogMsg.Startup();
        }
    }
}
