using Dalsalia.Common;
using Dalsalia.Data.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 意见反馈单查询条件面板。
    /// </summary>
    public class BenchFeedbackBillsConditionPanel4Features : BenchQueryConditonPanel
    {

    }
}
