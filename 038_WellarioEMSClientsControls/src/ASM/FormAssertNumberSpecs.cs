/*
 * Declares a titled form type derived from DXFrmTitle whose only code is a static constructor
 * calling HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary> 窗体- 编码规则 </summary>
    public class FormAssertNumberSpecs : DXFrmTitle, IDXFrmTitle
    {
        static FormAssertNumberSpecs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
