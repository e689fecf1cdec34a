/*
 * Declares a query condition panel derived from BenchQueryConditonPanel; its static constructor
 * calls HappyToLogMsg.Startup once, before first use.
 */
#region

using Wellario.EMS.BusiWinForms;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>特征类型单据查询条件- 积分兑换单</summary>
    public class BenchBonusPointsExchangeBillsCondition4Features : BenchQueryConditonPanel
    {
        static BenchBonusPointsExchangeBillsCondition4Features()
        {
            HappyToLogMsg.Startup();
        }
    }
}
