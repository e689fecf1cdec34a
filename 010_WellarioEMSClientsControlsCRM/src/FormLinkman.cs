using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.EPA.DOC;
using Wellario.EMS.BusiWinForms.EPA.IC;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.ESB;
using Wellario.EMS.ClientsControls.EIC;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Facades;
using Wellario.EMS.FacadesClient;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Dalsalia.Common.Utilities;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.Models.EPA.SMS;
using Wellario.EMS.ClientsControls.EPA.SMS;
using Wellario.EMS.Services.Faults;
using Wellario.EMS.Services.DataContracts;
using Dalsalia.Interoperation.GrPro;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 联系人信息窗体。
    /// </summary>
    public sealed class FormLinkman : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// Left empty on purpose, so no flow-history labels are built for contacts.
        /// </summary>
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
            // 暂时无需显示【信息流程历史记录】信息。
        }

        /// <summary>
        /// 当前联系人。
        /// </summary>
        private Linkman CurLinkman
        {
            // Casts with "as", so the getter returns null when no record is loaded or when the
            // current record is not a Linkman.
            get
            {
                return this.CurInfoNoneCode as Linkman;
            }
            set
            {
                // Writes to CurBaseInfo while the getter reads CurInfoNoneCode, so a set followed
                // by a get only round-trips if the base class ties the two together.
                this.CurBaseInfo = value;
            }
        }
    }
}
