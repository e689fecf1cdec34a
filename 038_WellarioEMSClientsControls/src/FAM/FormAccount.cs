/*
 * Account form tracked in the static mFormAccount field, which the Disposed handler resets to null
 * so the field never refers to a disposed instance. Five tree-node click handlers discard their
 * arguments and refresh the view through RefreshView(null, null), and the explicit commit hook
 * does nothing.
 */
namespace Wellario.EMS.ClientsControls.FAM
{
    using System;
    using System.Windows.Forms;
    using Wellario.Common.Interoperation;
    using Wellario.Common.Models;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;

    public sealed partial class FormAccount : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Static because it clears a static field; without it the field would keep pointing at a
        /// disposed form.
        /// </summary>
        private static void mFormAccount_Disposed(object sender, EventArgs e)
        {
            mFormAccount = null;
        }

        private void TreeNodeMouseClickHandler1(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshView(null, null);
        }

        private void TreeNodeMouseClickHandler2(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshView(null, null);
        }

        private void TreeNodeMouseClickHandler3(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshView(null, null);
        }

        private void TreeNodeMouseClickHandler4(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshView(null, null);
        }

        private void TreeNodeMouseClickHandler5(object sender, TreeNodeMouseClickEventArgs e)
        {
            RefreshView(null, null);
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        static FormAccount()
        {
            HappyToLogMsg.Startup();
        }
    }
}
