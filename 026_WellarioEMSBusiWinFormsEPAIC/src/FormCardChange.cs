using Wellario.EMS.ICCard;
using Dalsalia.UI.WinForms4DXperience;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms.EPA.IC
{
    /// <summary>
    /// 换卡的窗体
    /// </summary>
    public class FormCardChange : DXFrmTitle, IDXFrmTitle

    {
        private WellarioICCard icCard;
        private System.ComponentModel.IContainer components;
        private DXButton button1;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private CmbCustomerGroups cmbCustomerGroups;
        private LabelControl labelControl7;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl8;
        private DXTextEdit4Code codeEdit1;
        private DXTextEdit4Code codeEdit2;
        private LabelControl labelControl9;

        /// <summary>
        /// Same one-time startup as the gathering form. The runtime calls this before the first
        /// instance is created, and an exception here surfaces as a TypeInitializationException on
        /// every later use of this form type.
        /// </summary>
        static FormCardChange()
        {
            global::HappyToLogMsg.Startup();
        }
    }
}
