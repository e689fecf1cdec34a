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
    /// 个人客户信息窗体。
    /// </summary>
    public class FormIndividualCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前客户个人。
        /// </summary>
        private IndividualCustomer CurIndividualCustomer
        {
            get
            {
                // Reads CurInfoCoded, unlike the contact and price forms, which read
                // CurInfoNoneCode; an "as" cast returns null for other types.
                return this.CurInfoCoded as IndividualCustomer;
            }
            set
            {
                // Assigns CurBaseInfo while the getter reads CurInfoCoded, so a value only reads
                // back if the base class links the two.
                this.CurBaseInfo = value;
            }
        }
    }
}
