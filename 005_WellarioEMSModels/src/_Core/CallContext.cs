/*
 * Defines two serializable call-context objects, each with a Validate method returning a Result.
 * CallContext4Base carries only a shop code, and its Validate reports success without checks.
 * CallContext4Shop carries a platform, client instance id, client app version and session id, and
 * it upper-cases the two ids at construction. Its Validate checks the four values in a fixed order
 * and returns the first failure as a DataInvalid Result. All properties have private setters, so
 * values can only be supplied through the constructors.
 */
using System;
using Dalsalia.Common.Interoperation;

namespace Wellario.EMS.Models._Core {

    /// <summary>
    /// 远程调用上下文信息
    /// </summary>
    [Serializable]
    public class CallContext4Base {

        public CallContext4Base() { }

        /// <summary>
        /// This is the only place ShopCode is set; the parameterless constructor leaves it 0.
        /// </summary>
        public CallContext4Base(Int32 shopCode) {
            this.ShopCode = shopCode;
        }

        /// <summary>
        /// 门店编码
        /// </summary>
        public Int32 ShopCode { get; private set; }

        /// <summary>
        /// 验证远程调用上下文
        /// </summary>
        public Result Validate() {
            // Returns success without looking at ShopCode, so even 0 passes.
            return Results.Succeed;
        }
    }

    /// <summary>
    /// 远程调用上下文信息
    /// </summary>
    [Serializable]
    public class CallContext4Shop {

        public CallContext4Shop() {}

        /// <summary>
        /// Platform and ClientAppVersionString are stored as given, possibly null.
        /// </summary>
        public CallContext4Shop(String platform, String clientInstanceId, String clientAppVersionString, String securityId) {
            this.Platform = platform;
            // A null or empty id becomes String.Empty, and any other value is upper-cased; for
            // example, "ab-12" becomes "AB-12".
            this.ClientInstanceId = String.IsNullOrEmpty(clientInstanceId) ? String.Empty : clientInstanceId.ToUpper();
            this.ClientAppVersionString = clientAppVersionString;
            this.SecurityId = String.IsNullOrEmpty(securityId) ? String.Empty : securityId.ToUpper();
        }

        /// <summary>
        /// 平台信息
        /// </summary>
        public String Platform { get; private set; }

        /// <summary>
        /// 客户端实例编码
        /// </summary>
        public String ClientInstanceId { get; private set; }

        /// <summary>
        /// 客户端程序版本信息
        /// </summary>
        public String ClientAppVersionString {get;private set;}

        /// <summary>
        /// 会话标识
        /// </summary>
        public String SecurityId { get; private set; }

        /// <summary>
        /// 验证远程调用上下文
        /// </summary>
        public Result Validate() {
            // Checks run in this order and stop at the first failure. An instance from the
            // parameterless constructor has every property null, so it reports the platform error.
            if (String.IsNullOrEmpty(this.Platform)) return new Result(ErrorType.DataInvalid, "远程调用", "远程调用上下文平台信息为空。");
            if (String.IsNullOrEmpty(this.ClientInstanceId)) return new Result(ErrorType.DataInvalid, "远程调用", "远程调用上下文实例编号为空。");
            if (String.IsNullOrEmpty(this.ClientAppVersionString)) return new Result(ErrorType.DataInvalid, "远程调用", "远程调用上下文程序版本信息为空。");
            // SecurityId was upper-cased at construction, so comparing it with the upper-cased
            // text of Guid.Empty rejects that GUID whatever case the caller used. An empty value
            // is rejected as well.
            if (String.IsNullOrEmpty(this.SecurityId) || this.SecurityId == Guid.Empty.ToString().ToUpper()) return new Result(ErrorType.DataInvalid, "远程调用", "远程调用上下文会话标识为空。");
            return Results.Succeed;
        }
    }
}
