/*
 * A titled form with fields for an order number, a name and SQL text. Its close check always
 * returns true, whatever the fields hold.
 */
namespace Wellario.EMS.ClientsControls.GSS
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;

    public partial class FormShopAction4SQL : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXTextEdit4Int txtOrder;
        private LabelControl lblOrder;
        private LabelControl lblSql;
        private DXMemoEdit txtSql;
        private LabelControl lblName;
        private DXTextEdit txtName;

        static FormShopAction4SQL()
        {
            HappyToLogMsg.Startup();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
