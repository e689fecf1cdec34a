/*
 * Gathering form that implements IFrmTitle, though it derives from DXFrmTitle; both members are
 * explicit, the commit does nothing and the close check always allows closing. The public
 * constructor only runs InitializeComponent, and the static constructor calls
 * HappyToLogMsg.Startup once before the first instance or static member is used.
 */
namespace Wellario.EMS.ClientsControls.RSM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraNavBar;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.Device.Interface;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms.ImageGallery;
    using Wellario.Common.WinForms.ImageGallery.Wait3DControl;
    using Wellario.Common.WinForms.ImageGallery.Wait4PictrueBox;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition.ASM;
    using Wellario.EMS.BusiWinForms.QueryCondition.RSM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.LinqI;
    using Wellario.EMS.Models.PIM.Entities;
    using Wellario.EMS.Models.RSM.Entities;

    public partial class FormGathering : DXFrmTitle, IFrmTitle
    {
        public FormGathering()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit members are reachable only through an IFrmTitle reference.
        /// </summary>
        void IFrmTitle.OnCommit()
        {
        }

        bool IFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormGathering()
        {
            HappyToLogMsg.Startup();
        }
    }
}
