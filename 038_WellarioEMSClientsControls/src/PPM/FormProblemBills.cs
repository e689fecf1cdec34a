namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    internal class FormProblemBills : DXFrmTitle, IDXFrmTitle
    {
        private void BillOperateHandler1(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        private void BillOperateHandler2(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        private void BillOperateHandler3(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormProblemBills()
        {
            HappyToLogMsg.Startup();
        }
    }
}
