namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// Explicit values 0 to 2 fix each kind's number, so existing entries must keep theirs.
    /// </summary>
    public enum CustomerModes
    {
        /// <summary>
        /// 机构客户
        /// </summary>
        Organ = 0,
        /// <summary>
        /// 个人客户
        /// </summary>
        Individual = 1,
        /// <summary>
        /// 项目客户
        /// </summary>
        Project = 2
    }
}
