/*
 * Stores a company's third-party payment settings: on/off flags for scan and online WeChat Pay and
 * Alipay, the matching app IDs, merchant IDs, keys and tokens, and three read-only properties that
 * summarise the flags. IsWeiXinPay and IsAliPay each OR their own flags, and IsPayUsed ORs those
 * two results, so the summaries always follow the current flag values and are never stored. Every
 * stored value defaults to false or an empty string.
 */
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 企业_支付参数设置对象
    /// </summary>
    /// <remarks>
    /// 当在第三方付款调用中修改支付参数时，请将更新方式指定为ComObjectsUpdateStyle.AllOfFields。
    /// </remarks>
    [Serializable]
    [ModelData]
    public class TPA4PaymentSetting: Model
    {
        #region 属性区域
        /// <summary>
        /// 是否使用扫描方式微信支付
        /// </summary>
        private bool mIsSMSK4WeiXinPay = false;
        /// <summary>
        /// Scan-mode WeChat flag; counted by IsWeiXinPay together with the online flag.
        /// </summary>
        public bool IsSMSK4WeiXinPay
        {
            get { return mIsSMSK4WeiXinPay; }
            set { mIsSMSK4WeiXinPay = value; }
        }

        /// <summary>
        /// 是否使用扫描方式阿里支付
        /// </summary>
        private bool mIsSMSK4AliPay = false;
        public bool IsSMSK4AliPay
        {
            get { return mIsSMSK4AliPay; }
            set { mIsSMSK4AliPay = value; }
        }

        /// <summary>
        /// 是否使用扫描方式阿里支付_RSA2
        /// </summary>
        private bool mIsSMSK4AliPayRSA2 = false;
        /// <summary>
        /// A separate switch from IsSMSK4AliPay; either one, or the online flag, makes IsAliPay
        /// true.
        /// </summary>
        public bool IsSMSK4AliPayRSA2
        {
            get { return mIsSMSK4AliPayRSA2; }
            set { mIsSMSK4AliPayRSA2 = value; }
        }

        /// <summary>
        /// 是否使用线上支付微信支付
        /// </summary>
        private bool mIsOLZF4WeiXinPay = false;
        public bool IsOLZF4WeiXinPay
        {
            get { return mIsOLZF4WeiXinPay; }
            set { mIsOLZF4WeiXinPay = value; }
        }

        /// <summary>
        /// 是否使用线上支付阿里支付
        /// </summary>
        private bool mIsOLZF4AliPay = false;
        public bool IsOLZF4AliPay
        {
            get { return mIsOLZF4AliPay; }
            set { mIsOLZF4AliPay = value; }
        }

        /// <summary>
        /// 是否使用微信支付
        /// </summary>
        public bool IsWeiXinPay
        {
            // True if either WeChat mode is on; example: scan off and online on gives true.
            get
            {
                if (IsSMSK4WeiXinPay
                    || IsOLZF4WeiXinPay)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// 是否使用阿里支付
        /// </summary>
        public bool IsAliPay
        {
            get
            {
                // True if any of the three Alipay flags is on; example: only the RSA2 scan flag
                // set still gives true.
                if (IsSMSK4AliPay
                    || IsSMSK4AliPayRSA2
                    || IsOLZF4AliPay)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// 是否使用电子支付
        /// </summary>
        public bool IsPayUsed
        {
            get
            {
                // Example: all five flags off gives false; any single flag on gives true through
                // IsWeiXinPay or IsAliPay.
                if (IsWeiXinPay || IsAliPay)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 扫描方式微信支付支付AppID
        /// </summary>
        private string mSMSKWeiXin4AppID = string.Empty;
        /// <summary>
        /// Scan-mode WeChat credentials; the class does not check these against IsSMSK4WeiXinPay,
        /// so they may be filled while the flag is off.
        /// </summary>
        public string SMSKWeiXin4AppID
        {
            get { return mSMSKWeiXin4AppID; }
            set { mSMSKWeiXin4AppID = value; }
        }

        /// <summary>
        /// 扫描方式微信支付支付MchID
        /// </summary>
        private string mSMSKWeiXin4MchID = string.Empty;
        public string SMSKWeiXin4MchID
        {
            get { return mSMSKWeiXin4MchID; }
            set { mSMSKWeiXin4MchID = value; }
        }

        /// <summary>
        /// 扫描方式微信支付Key
        /// </summary>
        private string mSMSKWeiXin4Key = string.Empty;
        public string SMSKWeiXin4Key
        {
            get { return mSMSKWeiXin4Key; }
            set { mSMSKWeiXin4Key = value; }
        }

        /// <summary>
        /// 线上支付微信支付AppID
        /// </summary>
        private string mOLZFWeiXin4AppID = string.Empty;
        public string OLZFWeiXin4AppID
        {
            get { return mOLZFWeiXin4AppID; }
            set { mOLZFWeiXin4AppID = value; }
        }

        /// <summary>
        /// 线上支付微信支付MchID
        /// </summary>
        private string mOLZFWeiXin4MchID = string.Empty;
        public string OLZFWeiXin4MchID
        {
            get { return mOLZFWeiXin4MchID; }
            set { mOLZFWeiXin4MchID = value; }
        }

        /// <summary>
        /// 线上支付微信支付子MchID
        /// </summary>
        private string mOLZFWeiXin4SubMchID = string.Empty;
        /// <summary>
        /// Sub-merchant ID kept beside the online WeChat merchant ID; empty until assigned.
        /// </summary>
        public string OLZFWeiXin4SubMchID
        {
            get { return mOLZFWeiXin4SubMchID; }
            set { mOLZFWeiXin4SubMchID = value; }
        }

        /// <summary>
        /// 线上支付微信支付Key
        /// </summary>
        private string mOLZFWeiXin4Key = string.Empty;
        /// <summary>
        /// Online WeChat key, held apart from the scan-mode key so each mode keeps its own value.
        /// </summary>
        public string OLZFWeiXin4Key
        {
            get { return mOLZFWeiXin4Key; }
            set { mOLZFWeiXin4Key = value; }
        }

        /// <summary>
        /// 阿里支付订单应用ID
        /// </summary>
        private string mAliPay4AppID = string.Empty;
        /// <summary>
        /// Only one app ID and one key pair exist for Alipay, shared by the scan, RSA2 scan and
        /// online flags.
        /// </summary>
        public string AliPay4AppID
        {
            get { return mAliPay4AppID; }
            set { mAliPay4AppID = value; }
        }

        /// <summary>
        /// 阿里支付支付宝公钥
        /// </summary>
        private string mAliPay4ALIPayPublicKey = string.Empty;
        public string AliPay4ALIPayPublicKey
        {
            get { return mAliPay4ALIPayPublicKey; }
            set { mAliPay4ALIPayPublicKey = value; }
        }

        /// <summary>
        /// 阿里支付应用私钥
        /// </summary>
        private string mAliPay4AppPrivateKey = string.Empty;
        /// <summary>
        /// Key text is stored as given, with no format check.
        /// </summary>
        public string AliPay4AppPrivateKey
        {
            get { return mAliPay4AppPrivateKey; }
            set { mAliPay4AppPrivateKey = value; }
        }

        /// <summary>
        /// 阿里支付服务商ID
        /// </summary>
        private string mALIPAY4ServiceProviderID = string.Empty;
        /// <summary>
        /// Service-provider fields that sit alongside ALIPAY4AppAuthToken; both default to empty
        /// strings.
        /// </summary>
        public string ALIPAY4ServiceProviderID
        {
            get { return mALIPAY4ServiceProviderID; }
            set { mALIPAY4ServiceProviderID = value; }
        }

        /// <summary>
        /// 阿里支付服务商商户令牌
        /// </summary>
        private string mALIPAY4AppAuthToken = string.Empty;
        public string ALIPAY4AppAuthToken
        {
            get { return mALIPAY4AppAuthToken; }
            set { mALIPAY4AppAuthToken = value; }
        }

        /// <summary>
        /// 是否XW服务商支付参数
        /// </summary>
        private bool mALIPAY4XW = false;
        /// <summary>
        /// False by default; it is a stored flag and does not feed into IsAliPay or IsPayUsed.
        /// </summary>
        public bool ALIPAY4XW
        {
            get { return mALIPAY4XW; }
            set { mALIPAY4XW = value; }
        }
        #endregion
    }
}
