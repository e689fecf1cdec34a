/*
 * Base model for building the long URL that an online-payment QR code points to. The
 * eight-argument constructor fixes the API path under the given domain and stores the query
 * parameters. Payment IDs and the four WeChat/Alipay environment flags are set afterwards through
 * properties. Subclasses choose the action name and assemble the query in an override of
 * GetLongUrl; the base version only throws.
 */
using System;

using Wellario.EMS.Models;

namespace Wellario.EMS.Models.NBS.DoModels
{
    /// <summary>
    /// NBS-在线支付自行收取二维码-长链URL模型
    /// </summary>
    public class OLZFSelfPaymentQRCodeLongUrlModel
    {
        #region 属性
        protected string mLongUrl;
        public bool Env_IsSupprtWeiXin { get { return mEnv_IsSupprtWeiXin; } set { mEnv_IsSupprtWeiXin = value; } }
        public bool Env_IsSupprtAlipay { get { return mEnv_IsSupprtAlipay; } set { mEnv_IsSupprtAlipay = value; } }
        public bool Env_IsAllowWeiXin { get { return mEnv_IsAllowWeiXin; } set { mEnv_IsAllowWeiXin = value; } }
        public bool Env_IsAllowAlipay { get { return mEnv_IsAllowAlipay; } set { mEnv_IsAllowAlipay = value; } }

        public bool IsPrint { get { return mIsPrint; } set { mIsPrint = value; } }//专门为测试打印状态下使用第三方在线支付而设计的
        protected string mUrlApiPath;
        protected string mUrlApiAction;
        protected string mParam_EC_EnterpriseCode;
        protected string mParam_SC_ShopCode;
        protected string mParam_NUC_NBSUserCode;
        protected string mParam_EMSUID;
        protected string mParam_EMSVersion;
        protected string mParam_Time;
        protected string mParam_WECHATPAYPID;
        protected string mParam_ALIPAYPID;

        public string Param_WECHATPAYPID { get { return mParam_WECHATPAYPID; } set { mParam_WECHATPAYPID = value; } }
        public string Param_ALIPAYPID { get { return mParam_ALIPAYPID; } set { mParam_ALIPAYPID = value; } }

        /// <summary>
        /// All four environment flags start true, so unless they are changed a subclass treats both
        /// payment channels as supported and allowed.
        /// </summary>
        private bool mEnv_IsSupprtWeiXin = true;
        private bool mEnv_IsSupprtAlipay = true;
        private bool mEnv_IsAllowWeiXin = true;
        private bool mEnv_IsAllowAlipay = true;
        private bool mIsPrint = false;
        #endregion

        #region 构造
        /// <summary>
        /// Leaves mUrlApiPath and every other string parameter null.
        /// </summary>
        public OLZFSelfPaymentQRCodeLongUrlModel()
        {
        }
        /// <summary>
        /// Builds the path as the domain plus a fixed segment, e.g. a domain of "d" gives
        /// "d/mf/xtools/paymentweixin/"; a domain ending in a slash would give two slashes.
        /// mUrlApiAction is left unset for the subclass to choose.
        /// </summary>
        public OLZFSelfPaymentQRCodeLongUrlModel(string nbsEnterpriseDomainName, string ecEnterpriseCode, string scShopCode
            , string nucNBSUserCode, string emsuid, string time, string emsVersion, bool isPrint)
        {
            mUrlApiPath = string.Format("{0}/mf/xtools/paymentweixin/", nbsEnterpriseDomainName);
            mParam_EMSVersion = emsVersion;
            mParam_EMSUID = emsuid;
            mParam_EC_EnterpriseCode = ecEnterpriseCode;
            mParam_SC_ShopCode = scShopCode;
            mParam_NUC_NBSUserCode = nucNBSUserCode;
            mParam_Time = time;
            mIsPrint = isPrint;
        }
        #endregion

        #region 方法

        /// <summary>
        /// Always throws unless overridden, so callers must use a subclass that supplies the
        /// business-specific URL.
        /// </summary>
        public virtual string GetLongUrl()
        {
            throw new Exception("尚未生成具体的业务长链。");
        }
        #endregion
    }//OLZFSelfPaymentQRCodeLongUrlModel
}
