/*
 * Partial top-up gathering bill form that also implements IMoreTabButton; when a bill operation is
 * raised, it hides the form and then calls BillReprint.
 */
using System.Windows.Forms;
using Dalsalia.Data.Models;
using DXGrid = DevExpress.XtraGrid;
using DXGridViews = DevExpress.XtraGrid.Views;
using BillM = Wellario.EMS.Models.GSS;
using RSM = Wellario.EMS.Models.RSM;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using GSS = Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 电脑充值缴费单窗口
    /// </summary>
    public sealed partial class FormChargeUpGatheringBill : FormBill, IFormBill, IMoreTabButton
    {
        private void OnFormBill_BillOperate(object sender, FormBillOnBillOperateEventArgs e)
        {
            // The form is hidden before BillReprint is called, so it is not visible while the
            // reprint runs.
            this.Visible = false;
            this.BillReprint();
        }
    }
}
