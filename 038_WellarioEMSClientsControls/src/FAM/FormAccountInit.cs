/*
 * Declares an internal DXFrmTitle form; its static constructor calls HappyToLogMsg.Startup once,
 * before the type is first used.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>窗体- 期初初始化录入</summary>
    internal class FormAccountInit : DXFrmTitle, IDXFrmTitle
    {
        static FormAccountInit()
        {
            HappyToLogMsg.Startup();
        }
    }
}
