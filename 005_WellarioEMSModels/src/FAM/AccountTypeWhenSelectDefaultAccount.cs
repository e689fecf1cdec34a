namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 选择默认资金账户时使用的账户类型
    /// </summary>
    public enum AccountTypeWhenSelectDefaultAccount
    {
        /// <summary>
        /// 不限定
        /// </summary>
        None = 0,
        /// <summary>
        /// 可收款账户-包括银行和现金
        /// </summary>
        In,
        /// <summary>
        /// 可付款账户-包括银行和现金
        /// </summary>
        Out,
    }
}
