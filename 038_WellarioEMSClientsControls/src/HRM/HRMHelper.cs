/*
 * Declares an internal static helper for the HRM namespace. Its single member is a static
 * constructor that calls HappyToLogMsg.Startup on first use.
 */
using DevExpress.XtraGrid.Views.Grid;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.HRM;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.HRM {
    internal static class HRMHelper
    {
        static HRMHelper()
        {
            HappyToLogMsg.Startup();
        }
    }
}
