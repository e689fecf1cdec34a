using Dalsalia.Common;
using Dalsalia.Data.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 积分兑换单查询条件面板。
    /// </summary>
    public class BenchBonusPointsExchangeBillsCondition4Features : BenchQueryConditonPanel
    {
    }
}
