using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.WMP;
using Wellario;
namespace Wellario.EMS.ClientsControls.RSM {
    public partial class IComparer4BuinessSub : IComparer
    {
        public IComparer4BuinessSub ()
        {
        }

        static IComparer4BuinessSub ()
        {
            HappyToLogMsg.Startup();
        }
    }
}
