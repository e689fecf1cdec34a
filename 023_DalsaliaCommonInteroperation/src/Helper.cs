namespace Dalsalia.Common.Interoperation
{
    /// <summary>
    /// 帮助自动启动一些日志配置
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        static Helper()
        {
            // Runs once, before the first access to any Helper member.
            HappyToLogMsg.Startup();
        }
    }
}
