namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 表示对象列质询条件面板中可供选择的时间段。
    /// </summary>
    public enum DateTimeScopeStyle
    {
        /// <summary>
        /// 自定义。
        /// </summary>
        Custom = 7,

        /// <summary>
        /// 自签到。
        /// </summary>
        FromSignIn = 11,

        /// <summary>
        /// 自签退。
        /// </summary>
        FromSignOut = 12,

        /// <summary>
        /// 30日前至今日。
        /// </summary>
        From30DaysBefore = 5,

        /// <summary>
        /// 前日起始1时daysBefore1st至前日终止0时daysBefore0th。
        /// </summary>
        FromDrawnToNight = 0,

        /// <summary>
        /// 今日起始0时1st至今日终止23时59分59秒59毫秒23dot59dot59dit59dot59。
        /// </summary>
        FromEarlyToEnd = 3,

        /// <summary>
        /// 上月起始上月末日1日1st至上月终止末日本月1日0时0th。
        /// </summary>
        LastMonthTotally = 4,

        /// <summary>
        /// 昨日起始0时1st至昨日终止23时59分59秒59毫秒23dot59dot59dit59dot59。
        /// </summary>
        Yesterday = 1,

        /// <summary>
        /// 前日起始0时1st至前日终止23时59分59秒59毫秒23dot59dot59dit59dot59。
        /// </summary>
        TheDayBeforeYesterday = 2,

        /// <summary>
        /// 有史以来。
        /// </summary>
        All = 6,

        /// <summary>
        /// 自周一起始0时1st至周末终止23时59分59秒59毫秒23dot59dot59dit59dot59。
        /// </summary>
        FromMondayToWeekend = 10,

        /// <summary>
        /// 本季度起始至今日终止。
        /// </summary>
        QuarterBegin = 8,

        /// <summary>
        /// 本月起始至本月终止。
        /// </summary>
        Month_DateTime = 9,

        /// <summary>
        /// 尚未选定。
        /// </summary>
        None = -1,
    }
}
