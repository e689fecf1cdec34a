using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.BusiWinForms;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary> 
    /// (第 5 层)客户端套件帮助类
    /// </summary>
    public static class Helper4Present4CRM5
    {

    }
}
