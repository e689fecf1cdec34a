/*
 * Declares shared enumerations whose members often have explicit, non-sequential values. Code that
 * stores or compares these numbers depends on them staying exactly as written.
 */
namespace Wellario.EMS.Models
{
    /// <summary>
    /// 枚举查找类型-三材业务系统1.0
    /// </summary>
    public enum ColumnName2TranslateType
    {
        /// <summary>
        /// 木工班组
        /// </summary>
        MuZi,
    }

    /// <summary>
    /// 智能软件系列的产品类型-智能财务系统通用
    /// </summary>
    public enum EMSProductSeriesStyle
    {
            EMS1 = 1203,
            EMS3 = 293,
            EMS5 = 2933,
            EMS0 = 1039,
            EMSV = 2965,
    }

    /// <summary>
    /// 软件业务系统的具体产品版本级别-智能零售业务系统3.0
    /// </summary>
    public enum EMSProductVersionStyle
    {
            /// <summary>
            /// 精简版
            /// </summary>
            Express = 1,

            /// <summary>
            /// 标准版
            /// </summary>
            Standard = 3,

            /// <summary>
            /// 专业版
            /// </summary>
            Professional = 5,

            /// <summary>
            /// 旗舰版
            /// </summary>
            Enterprise = 7,
    }

    /// <summary>
    /// 用户在线状况的内部传递类型码-智能零售业务系统5.0
    /// </summary>
    public enum EMSUserSessionTerminateStyle
    {
            /// <summary>
            /// Codes are grouped with gaps: sign-outs 0–30, account changes 50–57 and a network
            /// break at 90. A new member needs an unused number, because a reused value makes two
            /// names compare equal.
            /// </summary>
            SessionSignOut = 0,
            SessionSignOutBySelf = 20,
            SessionSignOutByAdmin = 25,
            SessionSignOutByNoActive = 30,
            UserAccountChangeCode = 50,
            UserAccountChangePwd = 52,
            UserAccountResetPwd = 53,
            UserAccountLocked = 55,
            UserAccountLeaved = 57,
            SessionNetBroken = 90,
    }

}
