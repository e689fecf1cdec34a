using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models.GSS;
using Wellario.Common.Utilities.Financial;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.RSM;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Properties;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Models.Financial;

using HappyToLog;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    ///     业务票收款流程窗体
    /// </summary>
    internal sealed partial class FormJobBillGatheringProcess: DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        void IDXFrmTitle.OnCommit() {}

        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
