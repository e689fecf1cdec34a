/*
 * Plan bill form on FormBill. CurPlanBill reads and writes CurBill as a PlanBill, giving null for
 * other bill types. Both verification hooks return true.
 */
using Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models.INM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.INM {
    public sealed class FormPlanBill: FormBill, IFormBill {
        /// <summary>
        ///     获取或设置当前计划单对象
        /// </summary>
        private PlanBill CurPlanBill { get { return CurBill as PlanBill; } set { CurBill = value; } }


        #region Implementation of IFormBill

        /// <summary>
        /// Explicit members, seen only through an IFormBill reference.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        #endregion
    }
}
