/*
 * Declares a run-status enumeration and an online-status enumeration for the GSS namespace. In
 * Wellario.EMS.Models it also declares three interfaces through which bills expose invoice,
 * supplier-payment and OLZFScanShortUrl data. Every member prefixed NOSAVE_ is getter-only, while
 * every other interface member has both get and set.
 */
namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 系统设备实时在线状态押码-智能软件系统-WebApi
    /// </summary>
    public enum ExamineRunningStatus
    {
        /// <summary>
        /// Codes 0–2 cover no state and two error cases, 11–19 cover a run from start to
        /// completion, and 99 marks cancellation. The gaps leave room for new codes within each
        /// group.
        /// </summary>
        NONE = 0,
        ErrorHappenInDetect = 1,
        ErrorHappenInRunning = 2,

        Running_Start = 11,
        Running_Doing = 12,
        Running_Complete = 19,
        Running_Cancel = 99,
    }

}

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 软件业务系统过账单必须关联的发票中间表数据接口
    /// </summary>
    public interface IBillRelatedToInvoiceInfo
    {
        string NOSAVE_SubBillCodePres { get; }

        string TicketsRemark { get; set; }
        bool IsInvoiced { get; set; }
    }

    /// <summary>
    /// 软件业务系统过账单必须关联的付款中间表数据接口-智能财务系统通用
    /// </summary>
    public interface IBillRelatedToSupplierPayment
    {
        string NOSAVE_BR2SP_CostDescription { get; }

        string NOSAVE_BR2SP_FAM_AccCodePre_String { get; }

        string SupplierCode { get; set; }

        string PaymentType { get; set; }

        string PaymentDebitAccountCode { get; set; }

        string Acc4PaymentDebitAccountName { get; set; }
        string PaymentByCashCreditAccountCode { get; set; }
        string Acc4PaymentByCashCreditAccountName { get; set; }
        string PaymentByCashPaymentMode { get; set; }

        string PaymentByChargeUpAccountCode { get; set; }
        string Acc4PaymentByChargeUpAccountName { get; set; }

        string PaymentTicketsRemark { get; set; }
        bool PaymentIsInvoiced { get; set; }
    }

    /// <summary>
    /// 软件业务系统过账单必须关联的公众号中间表数据接口-智能公众号订单完结版
    /// </summary>
    public interface IBillRelatedToOLZFScanShortUrl
    {
        int OLZFScanShortUrlCode { get; set; }
        string CustomerCode { get; set; }
        int ShopCode { get; set; }
        string Code { get; set; }
        bool IsChecked { get; set; }
        long Sys4Version { get; set; }
        decimal NOSAVE_OLZFScanShortUrl_UnAmount { get; }
        string NOSAVE_OLZFScanShortUrl_Description { get; }
    }

}

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 软件业务系统的员工在线状况的内部传递类型码-通用
    /// </summary>
    public enum UserOnlineStatus
    {
        /// <summary>
        /// Statuses step by 10 from 10 to 70, so none is 0 and default(UserOnlineStatus) matches no
        /// named member.
        /// </summary>
        UserOnline = 10,

        UserOffline = 20,
        UserLogout = 30,
        UserNoActive = 40,
        UserLock = 50,
        UserLeave = 60,
        UserPwdChange = 70,
    }

}
