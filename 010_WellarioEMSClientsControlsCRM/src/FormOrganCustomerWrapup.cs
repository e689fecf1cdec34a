using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 机构客户窗口卡
    /// </summary>
    public class FormOrganCustomerWrapup : DXFrmTitle, IDXFrmTitle
    {
        #region 变量
        /// <summary>
        /// The designer creates the fields below. Their names are generic, so their roles come from
        /// the layout, not from the names.
        /// </summary>
        private IContainer components;
        private Panel panelInfo;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private DXTextEdit txtEdit1;
        private DXButtonEdit4Url btnEditUrl;
        private DXTextEdit txtEdit2;
        private LabelControl labelControl4;
        private DXTextEdit txtEdit3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DXTextEdit txtEdit4;
        private LabelControl labelControl7;
        private DXTextEdit txtEdit5;
        private LabelControl labelControl8;
        private DXTextEdit txtEdit6;
        private LabelControl labelControl9;
        private DXTextEdit txtEdit7;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private DXTextEdit txtEdit8;
        private DXTextEdit txtEdit9;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private DXTextEdit txtEdit10;
        private LabelControl labelControl14;
        private DXTextEdit txtEdit11;
        private DXTextEdit txtEdit12;
        private LabelControl labelControl15;
        private DXTextEdit txtEdit13;
        private DXMemoEdit memoEdit1;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private SltCustomer sltCustomer;
        private DXDgvViewer dgv1;
        private DXDgvViewer dgv2;
        private DXDgvViewer dgv3;
        private DXDgvViewer dgv4;
        private DXDgvViewer dgv5;
        /// <summary>
        /// Each Wrapup panel fills one section of the overview: business history, contacts,
        /// projects, related customers and business overview.
        /// </summary>
        private WrapupPanelFlowHistories panelFlowHistories;
        private DXTextEdit txtEdit14;
        private WrapupPanelLinkmans panelLinkmans;
        private WrapupPanelProjects panelProjects;
        private WrapupPanelSubCustomers panelSubCustomers;
        private WrapupPanelBusinessOverview panelBusinessOverview;
        private DXButton dxButton1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private DXButton dxButton2;
        private SplitterItem splitterItem1;

        /// <summary>
        /// 客户编号
        /// </summary>
        private string strCode;
        #endregion

        #region 窗体事件
        /// <summary>
        /// This handler is empty, so any button routed to it does nothing on this form.
        /// </summary>
        private void Frm_Button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through
        /// IDXFrmTitle. Committing does nothing on this form.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Returning true lets the form close without a prompt. Nothing on the form is checked
        /// before it closes.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is never blocked, whatever the state of the fields.
            return true;
        }
        #endregion
    }
}
