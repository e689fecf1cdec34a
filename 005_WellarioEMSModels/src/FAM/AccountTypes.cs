namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 资金账户的账户类型值
    /// </summary>
    public enum AccountTypes
    {
        /// <summary>
        /// 现金
        /// </summary>
        Cash = 0,
        /// <summary>
        /// 银行
        /// </summary>
        Bank,
        /// <summary>
        /// 现金和银行
        /// </summary>
        CashAndBank,
        /// <summary>
        /// 支出
        /// </summary>
        Outgoing,
        /// <summary>
        /// 收入
        /// </summary>
        Incoming,
        /// <summary>
        /// 可选择账户
        /// </summary>
        AllCanSelect,
        /// <summary>
        /// 全部账户
        /// </summary>
        All
    }
    
}
