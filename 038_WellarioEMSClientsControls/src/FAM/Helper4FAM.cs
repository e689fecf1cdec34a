/*
 * Declares an internal static helper class for the FAM namespace. Its single member is a static
 * constructor, which calls HappyToLogMsg.Startup the first time the class is touched.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.Common;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.WMP;
using Wellario;
namespace Wellario.EMS.ClientsControls.FAM {
    internal static class Helper4FAM
    {
        static Helper4FAM()
        {
            HappyToLogMsg.Startup();
        }
    }
}
