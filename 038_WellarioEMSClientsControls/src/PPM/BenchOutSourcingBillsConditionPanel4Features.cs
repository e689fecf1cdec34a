/*
 * Declares a condition panel derived from BenchQueryConditonPanel whose only code calls
 * HappyToLogMsg.Startup in the static constructor.
 */
#region

using Wellario.EMS.BusiWinForms;

#endregion

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>特征类型单据查询条件- 委外加工货运单</summary>
    public class BenchOutSourcingBillsConditionPanel4Features : BenchQueryConditonPanel
    {
        static BenchOutSourcingBillsConditionPanel4Features()
        {
            HappyToLogMsg.Startup();
        }
    }
}
