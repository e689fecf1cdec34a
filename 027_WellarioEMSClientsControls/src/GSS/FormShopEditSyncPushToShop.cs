/*
 * A titled form showing a shop name, four value boxes and a remark, and holding two ids, shopId
 * and targetId. Its close check returns true regardless of what has been entered.
 */
namespace Wellario.EMS.ClientsControls.GSS
{
    using DevExpress.XtraEditors;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;

    public partial class FormShopEditSyncPushToShop : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private LabelControl lblRemark;
        private DXMemoEdit txtRemark;
        private LabelControl lblShopName;
        private DXTextEdit txtShopName;
        private LabelControl lblValue1;
        private LabelControl lblValue2;
        private LabelControl lblValue3;
        private LabelControl lblValue4;
        private DXTextEdit txtValue1;
        private DXTextEdit txtValue2;
        private DXTextEdit txtValue3;
        private DXTextEdit txtValue4;
        /// <summary>
        /// These ids are kept on the form. Their use is not visible in the code here.
        /// </summary>
        private long shopId;
        private long targetId;

        static FormShopEditSyncPushToShop()
        {
            HappyToLogMsg.Startup();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
