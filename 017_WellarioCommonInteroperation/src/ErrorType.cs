namespace Wellario.Common.Interoperation
{
    /// <summary>
    /// 异常类型枚举
    /// </summary>
    public enum ErrorType
    {
        #region 应用程序操作相关错误

        /// <summary>
        /// 无权试图
        /// </summary>
        UnlawfulAccess = 100,
        
        /// <summary>
        /// 权限验证失败
        /// </summary>
        PurviewValidateFailed = 200,

        /// <summary>
        /// 操作警告
        /// </summary>
        OperationWarning = 290,

        /// <summary>
        /// 操作失败
        /// </summary>
        OperationFailed = 300,

        /// <summary>
        /// 操作超时
        /// </summary>
        OperationTimeout = 350,

        /// <summary>
        /// 帮助文档或其它操作支持失败
        /// </summary>
        SupportFailed = 400,

        #endregion

        #region 公共交互错误
        /// <summary>
        /// 无法连接相应服务器
        /// </summary>
        NotOnline = 800,
        #endregion

        #region 应用程序自身错误

        /// <summary>
        /// 过期的版本
        /// </summary>
        ObsoleteVersion = 901,

        /// <summary>
        /// 当前时间错误
        /// </summary>
        WrongCurrentTime = 905,

        #endregion

        #region 未知错误
        /// <summary>
        /// 未知的错误
        /// </summary>
        Unknown = 1000,
        #endregion

        /// <summary>
        /// 无
        /// </summary>
        None = 0
    }
}
