/*
 * Work alarmer form that implements the titled-form contract with no behavior of its own: commit
 * is empty and closing is never refused.
 */
using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;

using Wellario.EMS.Models.GSS;

using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.Local;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 窗体：工作报警器
    /// </summary>
    public class FormAlarmer4Logys : DXFrmTitle, IDXFrmTitle
    {
        
        #region IDXFrmTitle 成员

        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Returning true lets closing proceed without a prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion
    }
}
