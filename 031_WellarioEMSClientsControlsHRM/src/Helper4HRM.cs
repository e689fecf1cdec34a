/*
 * Internal static helper with no members besides a static constructor, which calls
 * HappyToLogMsg.Startup once, before the class is first used.
 */
using Dalsalia.Common.Interoperation;
using Dalsalia.Common.Utilities;
using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Data.Models;
using Wellario.EMS.BusiWinForms.EPA.DOC;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 人力资源管理系统客户端 - 辅助类
    /// </summary>
    internal static class Helper4HRM
    {
        /// <summary>
        /// 程序启动时初始化类的静态成员并记录日志
        /// </summary>
        static Helper4HRM()
        {
            HappyToLogMsg.Startup();
        }
    }
}
