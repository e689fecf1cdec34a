/*
 * Base form for alarm windows. It commits as soon as it is shown, and its close confirmation
 * returns true.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Timers;

namespace Wellario.EMS.ClientsControls {
    /// <summary>
    /// 各种预警窗口的基类
    /// </summary>
    public partial class FormAlarmer : DXFrmTitle, IDXFrmTitle {
        #region 方法

        /// <summary>
        /// Commit runs only after the base OnShown handling has finished.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            Commit();
        }
        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        /// Closing needs no user confirmation.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
