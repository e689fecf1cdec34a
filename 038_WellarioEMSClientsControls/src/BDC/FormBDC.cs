/*
 * Event handlers of the BDC form, each passing straight on to the base form or to members in its
 * other partial parts. The two step buttons both call VisibleCommit, the animation buttons start
 * and stop the animation, and a tree selection is relayed as the selected node.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.BDC
{
    public sealed partial class FormBDC : DXFrmTitle, IDXFrmTitle
    {

        #region 业务事件


        /// <summary>
        /// Next step passes false to VisibleCommit and the previous-step handler below passes true,
        /// so that flag is the only difference between the two steps.
        /// </summary>
        private void neXiaYiBu_Click(object sender, EventArgs e)
        {
            base.VisibleCommit(false);
        }

        private void neShangYiBu_Click(object sender, EventArgs e)
        {
            base.VisibleCommit(true);
        }

        private void neTingZhenZhen_Click(object sender, EventArgs e)
        {
            this.StopAnimation();
        }

        private void neKaiShiZhenZhen_Click(object sender, EventArgs e)
        {
            this.StartAnimation();
        }

        private void eATreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeAfterSelected(e.Node);
        }
        #endregion
    }
}
