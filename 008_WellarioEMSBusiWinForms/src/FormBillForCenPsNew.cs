using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Common.Utilities;
using Dalsalia.Common.Interoperation;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.CPS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms.BaseComponents;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Utilities;
using Wellario.EMS.Models;
using Wellario.EMS.Models.PM;
using Wellario.EMS.Models.FPM;
using Wellario.EMS.Models.ESM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.KMS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.INM.AdjustItems;
using Wellario.EMS.Models.WPSC;
using Wellario.EMS.Models.TWM;
using Wellario.EMS.Models.EINM;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public partial class FormBill
    {
        #region ======【单据查询】======

        #endregion
    }
}
