/*
 * Linkman panel on DXLabelList for the customer summary window. Its buttons and menu items either
 * reload the list through LoadLinkmans or open the linkman view for the stored code strCode. A
 * fourth button opens the linkman copy view through EMSPresenter.CRM. Selecting an entry is
 * forwarded to OnLinkmanSelected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 联系人窗口卡面板
    /// </summary>
    public partial class WrapupPanelLinkmans : DXLabelList
    {
        #region 变量
        /// <summary>
        /// Every present and copy action passes this code as it stands; it is null until something
        /// assigns it.
        /// </summary>
        private string strCode;
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private DXLabLink labLink;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        #endregion

        #region 窗体事件
        private void Frm_DXButton3_Click(object sender, EventArgs e)
        {
            LoadLinkmans();
        }

        private void Frm_DXButton2_Click(object sender, EventArgs e)
        {
            PresentLinkmans(strCode);
        }

        /// <summary>
        /// Button 1 has two handlers: a safety-click handler that reloads and a plain click handler
        /// that opens the linkman view. Which action runs depends on which event the button raises.
        /// </summary>
        private void Frm_DXButton1_SafetyClick(object sender, DXSafetyClickEventArgs e)
        {
            LoadLinkmans();
        }

        private void Frm_DXButton1_Click(object sender, EventArgs e)
        {
            PresentLinkmans(strCode);
        }

        private void Frm_MenuItem1_Click(object sender, EventArgs e)
        {
            PresentLinkmans(strCode);
        }

        private void Frm_MenuItem2_Click(object sender, EventArgs e)
        {
            PresentLinkmans(strCode);
        }

        private void Frm_DXButton4_Click(object sender, EventArgs e)
        {
            // Passes this panel, cast to object, together with the stored code.
            EMSPresenter.CRM.PresentCustomerLinkmanCopy((object)this, strCode);
        }

        protected override void OnSelected(object sender)
        {
            // Replaces the base selection hook entirely, because base.OnSelected is not called.
            OnLinkmanSelected();
        }
        #endregion
    }
}
