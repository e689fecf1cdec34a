using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.Models.SRM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.ClientsControls.GSS;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.SRM {
    public sealed class FormSupplier: FormInfo, IFormInfo, IMoreTabButton {
        #region 属性

        /// <summary>
        /// 获取当前供应商
        /// </summary>
        private Supplier CurSupplier { get { return CurInfoCoded as Supplier; } }

        #endregion
    }
}
