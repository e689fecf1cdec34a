using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// EMS前台客户平台对象——静态类
    /// </summary>
    /// <remarks>
    /// 所有客户端都用这个产品线常量。
    /// </remarks>
    [Serializable]
    public class EMSClientPlatforms
    {
        #region 静态Platform对象
        /// <summary>
        /// 平台名称—WINDOWS
        /// </summary>
        public static readonly string WIN = "WIN";

        /// <summary>
        /// 平台名称—WEB
        /// </summary>
        public static readonly string WEB = "WEB";

        /// <summary>
        /// 平台名称—门店小程序API内网
        /// </summary>
        public static readonly string RALROTO = "RALROTO";

        /// <summary>
        /// 平台名称—门店小程序OAPI外网
        /// </summary>
        public static readonly string OAPI = "OAPI";
        #endregion

        #region 静态方法
        /// <summary>
        /// 当前平台对接调用是否是富客户机接口方案
        /// </summary>
        /// <remarks>
        /// 当有新的富客户机平台名称定义时必须在这里添加！
        /// </remarks>
        /// <param name="platform"></param>
        /// <returns></returns>
        public static bool IsRSCPlatform(string platform)
        {
            if (platform == EMSClientPlatforms.WIN || platform == EMSClientPlatforms.WEB)
                return true;

            return false;
        }

        /// <summary>
        /// 当前平台对接调用是否是HTTP接口方案
        /// </summary>
        /// <remarks>
        /// 当有新的HTTP平台名称定义时必须在这里添加！
        /// </remarks>
        /// <param name="platform"></param>
        /// <returns></returns>
        public static bool IsHTTPPlatform(string platform)
        {
            if (platform == EMSClientPlatforms.RALROTO
                || platform == EMSClientPlatforms.OAPI)
                return true;

            return false;
        }
        #endregion
    }
}
