using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Dalsalia.Common.Interoperation;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms.BaseComponents;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.INM;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public partial class FormBill
    {
        #region ======【单据查询】======

        #endregion
    }
}
