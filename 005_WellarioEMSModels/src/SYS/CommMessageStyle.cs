/*
 * Enumerates communication message kinds carried as integers. Text is 0 and sign-out is 1000.
 * Cache-refresh requests fall between 1005 and 1090, and job-bill and OA notices sit in the 2000s.
 */
namespace Wellario.EMS.Models.SYS
{
    public enum CommMessageStyle
    {
        Text = 0,
        SignOut = 1000,
        RefreshBuffer_All = 1005,
        RefreshBuffer_BDC = 1015,
        RefreshBuffer_BDC_PrintSpecs = 1017,
        /// <summary>
        /// This member is declared after 1017 but valued 1010, so any code that works with numeric
        /// ranges must go by the values, not by declaration order.
        /// </summary>
        RefreshBuffer_BDC_MuZi = 1010,
        RefreshBuffer_Business = 1020,
        RefreshBuffer_ASM = 1025,
        RefreshBuffer_CRM_BonusPointsExchangeSpecs = 1030,
        RefreshBuffer_CRM_CustomerGroupSpecs = 1035,
        RefreshBuffer_CRM_GroupNegotiatedPrices = 1040,
        RefreshBuffer_FAM = 1050,
        RefreshBuffer_GSS = 1060,
        RefreshBuffer_HRM = 1070,
        RefreshBuffer_INM_Materials = 1080,
        RefreshBuffer_INM_StoreHouseSpecs = 1085,
        RefreshBuffer_PPM = 1090,
        /// <summary>
        /// 工单被处理
        /// </summary>
        JobBillYouDeal = 2001,
        /// <summary>
        /// 工单未被处理
        /// </summary>
        JobBillNoneDeal = 2002,
        /// <summary>
        /// 发货预警
        /// </summary>
        JobBillDeliveryAlarm = 2005,
        /// <summary>
        /// 工单已更新
        /// </summary>
        JobBillHasUpdated = 2015,
        /// <summary>
        /// OA：信件到达
        /// </summary>
        OAInformationArrived = 2010
    }
}
