using Dalsalia.Common.Interoperation;
using Dalsalia.Data;
using Dalsalia.Data.Models;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 日志业务操作编码
    /// </summary>
    public enum LogStyleCodes
    {
        /// <summary>
        /// 无该操作
        /// </summary>
        None = 0,
        /// <summary>
        /// 单据业务操作+新建
        /// </summary>
        Busi_Bill_Create = 10510,
        /// <summary>
        /// 单据业务操作+更新
        /// </summary>
        Busi_Bill_Update = 10520,
        /// <summary>
        /// 单据业务操作+删除
        /// </summary>
        Busi_Bill_Delete = 10530,
        /// <summary>
        /// 单据业务操作+审核
        /// </summary>
        Busi_Bill_Check = 10540,
        /// <summary>
        /// 单据业务操作+反审核
        /// </summary>
        Busi_Bill_AntiCheck = 10550,
        /// <summary>
        /// 单据业务操作+其他
        /// </summary>
        Busi_Bill_Others = 10599,

        /// <summary>
        /// 业务信息操作+新建
        /// </summary>
        Busi_Info_Create = 10610,
        /// <summary>
        /// 业务信息操作+更新
        /// </summary>
        Busi_Info_Update = 10620,
        /// <summary>
        /// 业务信息操作+删除
        /// </summary>
        Busi_Info_Delete = 10630,
        /// <summary>
        /// 业务信息操作+其他
        /// </summary>
        Busi_Info_Others = 10699,

        /// <summary>
        /// 业务核销操作+新建
        /// </summary>
        Busi_Proceed_Create = 10710,
        /// <summary>
        /// 业务核销操作+更新
        /// </summary>
        Busi_Proceed_Update = 10720,
        /// <summary>
        /// 业务核销操作+删除
        /// </summary>
        Busi_Proceed_Delete = 10730,
        /// <summary>
        /// 业务核销操作+其他
        /// </summary>
        Busi_Proceed_Others = 10799,

        /// <summary>
        /// 其他业务操作+其他
        /// </summary>
        Busi_Others = 10900,

        /// <summary>
        /// 系统用户操作+默认
        /// </summary>
        Syst_User = 99500,
        /// <summary>
        /// 系统设置操作+默认
        /// </summary>
        Syst_Setting = 99600,
        /// <summary>
        /// 系统服务操作+默认
        /// </summary>
        Syst_Service = 99700,
        /// <summary>
        /// 系统其他操作+默认
        /// </summary>
        Syst_Others = 99900
    }
}
