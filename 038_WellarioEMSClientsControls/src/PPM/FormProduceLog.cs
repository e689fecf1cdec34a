using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;

using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.PPM {
    internal sealed partial class FormProduceLog: DXFrmTitle, IDXFrmTitle {
        #region 事件订阅

        #region 按钮事件处理程序

        private void toolBarButtonOperationReport_Click(object sender, EventArgs e) { OperationReport(); }

        #endregion

        #endregion

        #region Implementation of IDXFrmTitle

        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
