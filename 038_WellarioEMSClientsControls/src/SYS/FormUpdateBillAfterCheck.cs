/*
 * Declares a titled form type whose only code is a static constructor calling
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.SYS
{
    /// <summary> 窗体- 单据确认后变更 </summary>
    public class FormUpdateBillAfterCheck : DXFrmTitle, IDXFrmTitle
    {
        static FormUpdateBillAfterCheck()
        {
            HappyToLogMsg.Startup();
        }
    }
}
