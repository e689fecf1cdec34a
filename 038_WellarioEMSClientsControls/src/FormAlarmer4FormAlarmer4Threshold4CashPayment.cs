/*
 * Part of the supplier payable alarm form, which derives from DXFrmTitle. Its IDXFrmTitle commit
 * hook performs no work, and its close confirmation always returns true.
 */
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.ClientsCore.Services.GSS;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.Mufflers;
using Wellario.EMS.Models.SRM;
using Wellario.Common.Models.Mufflers;
using HappyToLog;
using Wellario.Common.Models.GSS;
using Wellario.Common.WinForms4DXperience;

using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls {
    /// <summary>
    /// 供应商应付余额（付款）超过额度预警
    /// </summary>
    public partial class FormAlarmer4FormAlarmer4Threshold4CashPayment: DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        /// <summary>
        /// This explicit member is reached only through IDXFrmTitle.
        /// </summary>
        void IDXFrmTitle.OnCommit() {}


        /// <summary>
        /// True lets the window close without a prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
