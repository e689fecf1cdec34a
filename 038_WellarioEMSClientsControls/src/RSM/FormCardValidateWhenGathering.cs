/*
 * Declares an internal titled form with no members besides a static constructor that calls
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 零售收款时会员卡校验 </summary>
    internal class FormCardValidateWhenGathering : DXFrmTitle, IDXFrmTitle
    {
        static FormCardValidateWhenGathering()
        {
            HappyToLogMsg.Startup();
        }
    }
}
