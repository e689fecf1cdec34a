using System;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.ESB;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Facades;
using Wellario.EMS.FacadesClient;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Dalsalia.Common.Utilities;
using Wellario.EMS.Models.BMM;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.IMM;
using Wellario.EMS.Models.IMM;
using Dalsalia.Data.Tree;
using Wellario.EMS.Models.EIC;
using Wellario.EMS.ClientsControls.EIC;
using Wellario.EMS.Services.Faults;
using Wellario.EMS.Services.DataContracts;
using Wellario.EMS.BusiWinForms.GOO;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 机关客户信息窗体。
    /// </summary>
    public sealed class FormOrganCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前机关客户。
        /// </summary>
        private OrganCustomer CurOrganCustomer
        {
            get
            {
                // Reads CurInfoCoded through an "as" cast, so it yields null for anything that is
                // not an OrganCustomer; there is no setter, so it is read-only.
                return this.CurInfoCoded as OrganCustomer;
            }
        }

        /// <summary>
        /// This handler does nothing, so clicking the copy button changes no data on this form.
        /// </summary>
        private void OnButtonExCopyClick(object sender, EventArgs e)
        {
        }
    }
}
