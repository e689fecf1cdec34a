using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using System.Data.SqlClient;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 项目客户综合信息表（提报前填报）
    /// </summary>
    public class FormProjectCustomerWrapup : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Designer-managed container for components that need disposal. The control fields below
        /// are created and laid out by the designer, so renaming or removing one here also requires
        /// matching changes to its initialisation.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit1;
        private DXButtonEdit4Url dxButtonEdit4Url1;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl4;
        private DXTextEdit dxTextEdit3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DXTextEdit dxTextEdit4;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private DXTextEdit dxTextEdit5;
        private LabelControl labelControl9;
        private DXTextEdit dxTextEdit6;
        private DXTextEdit dxTextEdit7;
        private LabelControl labelControl10;
        private DXTextEdit dxTextEdit8;
        private DXTextEdit dxTextEdit9;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private SltCustomer sltCustomer1;
        private DXDgvViewer dxDgvViewer1;
        private DXDgvViewer dxDgvViewer2;
        private DXDgvViewer dxDgvViewer3;
        private DXDgvViewer dxDgvViewer4;
        private DXDgvViewer dxDgvViewer5;
        private WrapupPanelFlowHistories wrapupPanelFlowHistories1;
        private WrapupPanelLinkmans wrapupPanelLinkmans1;
        private DXTextEdit dxTextEdit10;
        private LabelControl labelControl13;
        private DXTextEdit dxTextEdit11;
        private DXTextEdit dxTextEdit12;
        private LabelControl labelControl14;
        private SltCustomer sltCustomer2;
        private LabelControl labelControl15;
        private SltCustomer sltCustomer3;
        private LabelControl labelControl16;
        private WrapupPanelBusinessOverview wrapupPanelBusinessOverview1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LabelControl labelControl17;
        private DXTextEdit dxTextEdit13;
        private DXTextEdit dxTextEdit14;
        private DXTextEdit dxTextEdit15;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private DXTextEdit dxTextEdit16;
        private LabelControl labelControl20;
        private DXTextEdit dxTextEdit17;
        private LabelControl labelControl21;
        private DXTextEdit dxTextEdit18;
        private LabelControl labelControl22;
        /// <summary>
        /// Splits two areas of layoutControl1 so the user can resize them at run time.
        /// </summary>
        private SplitterItem splitterItem1;
        private DXButton dxButton1;

        /// <summary>
        /// Starts as an empty string rather than null, so code that reads it before it is assigned
        /// can compare or concatenate it without a null check.
        /// </summary>
        string _sKindProject = string.Empty;

        #region IDXFrmTitle 成员
        /// <summary>
        /// Explicit implementation, so this is reachable only through an IDXFrmTitle reference, not
        /// as a public member of the form. The body is empty, so a commit raised through the title
        /// frame changes nothing on this form.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }
        /// <summary>
        /// Always returns true, so the title frame closes the window without prompting, even when
        /// fields have been edited and not committed. Returning false here would keep the dialog
        /// open.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion
    }
}
