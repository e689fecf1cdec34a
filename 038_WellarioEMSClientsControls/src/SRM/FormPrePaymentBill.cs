/*
 * Prepayment bill form on FormBill. Both IFormBill verification hooks return true.
 * CurPrePaymentBill reads and writes CurBill as a PrePaymentBill and gives null for other bill
 * types.
 */
using Wellario.Common.Models.Financial;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.Models.SRM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Properties;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.SRM {
    public sealed class FormPrePaymentBill: FormBill, IFormBill {
        #region Implementation of IFormBill

        /// <summary>
        /// Explicit members, seen only through an IFormBill reference. True places no condition of
        /// their own on checking or unchecking.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        #endregion

        #region 属性

        /// <summary>
        /// 获取当前预付款单对象
        /// </summary>
        private PrePaymentBill CurPrePaymentBill { get { return CurBill as PrePaymentBill; } set { CurBill = value; } }

        #endregion
    }
}
