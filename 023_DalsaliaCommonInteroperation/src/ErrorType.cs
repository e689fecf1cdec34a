namespace Dalsalia.Common.Interoperation
{
    /// <summary>
    /// 错误类型
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// 非法访问，即试图绕过正常流程而进行的非法访问执行方法或者试图进行协议攻击
        /// </summary>
        UnlawfulAccess = 100,

        /// <summary>
        /// 验证错误，即客户端没有该数据的访问权限
        /// </summary>
        PurviewValidateFailed = 200,

        /// <summary>
        /// 提示，即客户端当前正在进行的操作可能会影响其他操作或造成数据不完整等问题
        /// </summary>
        OperationWarning = 290,

        /// <summary>
        /// 操作失败，即客户端执行的某个方法用于无法正常完成
        /// </summary>
        OperationFailed = 300,

        /// <summary>
        /// 操作超时，解析客户端操作时间超过预期
        /// </summary>
        OperationTimeout = 350,

        /// <summary>
        /// 功能暂时不被允许使用
        /// 原因1：功能暂时未实现
        /// 原因2：数据容量等条件超过系统限制而暂时无法使用集合
        /// </summary>
        SupportFailed = 400,

        /// <summary>
        /// 离线状态，即本asmx服务已被被指定为返回此值，目的是要求客户端切换到离线模式，
        /// 或者客户端所取得的数据由于某种原因在服务器上不存在。
        /// 具体业务数据操作后可以产生NotOnline错误
        /// </summary>
        NotOnline = 800,

        /// <summary>
        /// 过期的数据，即服务器认为本次请求的数据过期，具体业务数据操作后可以产生此值
        /// </summary>
        ObsoleteVersion = 901,

        /// <summary>
        /// 客户端时间错误，即账号与客户端认为的当前时间不正确，该错误会造成客户端控制王失效
        /// </summary>
        WrongCurrentTime = 905,

        /// <summary>
        /// 未知，客户端解析到该错误时，应给用户提示“没有操作并非成功，错误提示： 服务器返回数据错误。”
        /// </summary>
        Unknown = 1000,

        /// <summary>
        /// 用户定义使用DataServiceMessage.Result.ErrorType属性，将不会产生此ErrorType值
        /// </summary>
        None = 0
    }
}
