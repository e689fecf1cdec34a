/*
 * Declares a query condition panel on BenchQueryConditonPanel whose only code is a static
 * constructor calling HappyToLogMsg.Startup.
 */
#region

using Wellario.EMS.BusiWinForms;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>特征类型单据查询条件- 反馈单</summary>
    public class BenchFeedbackBillsConditionPanel4Features : BenchQueryConditonPanel
    {
        static BenchFeedbackBillsConditionPanel4Features()
        {
            HappyToLogMsg.Startup();
        }
    }
}
