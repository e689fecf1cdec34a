/*
 * Part of the settle payment bill form on FormBill. A cell change in the not-gathered balance
 * column recalculates the total, and both verification hooks return true. CurSettlePaymentBill
 * gives null when CurBill is another type.
 */
using DevExpress.XtraGrid.Views.Base;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.Models.SRM;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.SRM {
    public sealed partial class FormSettlePaymentBill: FormBill, IFormBill {
        #region 方法

        /// <summary>
        /// Every cell value change passing through this handler reruns RecalculateTotal, so the
        /// total follows each edit.
        /// </summary>
        private void colNotGatheredBalance_CellValueChanged(object sender, CellValueChangedEventArgs e) { RecalculateTotal(); }

        #endregion

        #region Implementation of IFormBill

        /// <summary>
        /// Explicit IFormBill members. Returning true adds no check before checking or unchecking.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        #endregion

        #region 属性

        /// <summary>
        /// 获取当前单据对象
        /// </summary>
        private SettlePaymentBill CurSettlePaymentBill { get { return CurBill as SettlePaymentBill; } }

        #endregion
    }
}
