/*
 * Accounts initialization title form that implements IDXFrmTitle explicitly with an empty commit
 * and a close check that always returns true, so neither the commit action nor closing does any
 * work here; the static constructor calls HappyToLogMsg.Startup once, before the type is first
 * used.
 */
namespace Wellario.EMS.ClientsControls.FAM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms.ImageGallery;
    using Wellario.Common.WinForms.ImageGallery.Wait3DControl;
    using Wellario.Common.WinForms.ImageGallery.Wait4PictrueBox;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition.FAM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;
    using Wellario.EMS.Models.LinqI;

    public class FormAccountsInit : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Explicit implementation: reachable only through an IDXFrmTitle reference, not through
        /// the class itself.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAccountsInit()
        {
            HappyToLogMsg.Startup();
        }
    }
}
