using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.CRM;

using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("客户地域分布报表")]
    public partial class FormReport4CustomerDistributing4Region : DXFrmTitle, IDXFrmTitle
    {
        #region IDXFrmTitle 成员

        #endregion

    }
}
