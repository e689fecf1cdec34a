using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSBuffers.RSM;
using Wellario.EMS.Models.RSM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    /// 现金收款单浏览编辑窗体，放在外面，以免freetext分析不出来
    /// </summary>
    public sealed partial class FormCashGatheringBill: FormBill, IFormBill {
        #region 控件事件处理程序

        private void FormCashGatheringBill_OnBillAfterCancel(object sender,FormBillOnBillOperateEventArgs e) {
            Visible = false;
            CloseBillForm();
        }

        #endregion

        #region Implementation of IFormBill

        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        #endregion

        #region 属性

        /// <summary>
        /// 获取当前单据对象
        /// </summary>
        private CashGatheringBill CurCashGatheringBill { get { return CurBill as CashGatheringBill; } }

        #endregion
    }
}
