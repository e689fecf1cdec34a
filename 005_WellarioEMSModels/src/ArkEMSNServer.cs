/*
 * Holds one server registration record as a serializable model: account, shop and product
 * identifiers, machine string, licence limits, network endpoint and version, each kept in a
 * private field behind a plain get/set property with no checks or conversions. New instances start
 * with empty strings, Guid.Empty, zero numbers, IsFirstExecute set to true and OutOfServicetimeUTC
 * set to the clock reading at construction, so callers must assign every value they rely on.
 */
using Dalsalia.Data.Models;
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// ArkEMSNServer类
    /// </summary>
    [Serializable]
    [ModelData]
    public class ArkEMSNServer : Model
    {
        #region 属性区域
        /// <summary>
        /// 用户账号
        /// </summary>
        private string mYTID = string.Empty;
        public string YTID
        {
            get { return mYTID; }
            set { mYTID = value; }
        }

        /// <summary>
        /// EMSCID
        /// </summary>
        private System.Guid mEMSID = System.Guid.Empty;
        /// <summary>
        /// Guid.Empty until assigned, so an unset record can be told apart by comparing with
        /// Guid.Empty.
        /// </summary>
        public System.Guid EMSID
        {
            get { return mEMSID; }
            set { mEMSID = value; }
        }

        /// <summary>
        /// ShopCode
        /// </summary>
        private int mShopCode = 0;
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// ProductSN
        /// </summary>
        private string mProductSN = string.Empty;
        public string ProductSN
        {
            get { return mProductSN; }
            set { mProductSN = value; }
        }

        /// <summary>
        /// DogSN
        /// </summary>
        private string mDogSN = string.Empty;
        public string DogSN
        {
            get { return mDogSN; }
            set { mDogSN = value; }
        }

        /// <summary>
        /// 机器码
        /// </summary>
        private string mMachineString = string.Empty;
        public string MachineString
        {
            get { return mMachineString; }
            set { mMachineString = value; }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        private string mProduct4EMSCode = string.Empty;
        public string Product4EMSCode
        {
            get { return mProduct4EMSCode; }
            set { mProduct4EMSCode = value; }
        }

        /// <summary>
        /// 最大用户并发数
        /// </summary>
        private string mMaxUserOnline = string.Empty;
        /// <summary>
        /// Kept as text rather than a number, so callers that need a count have to parse it
        /// themselves; an empty string is the unset value.
        /// </summary>
        public string MaxUserOnline
        {
            get { return mMaxUserOnline; }
            set { mMaxUserOnline = value; }
        }

        /// <summary>
        /// 服务期限
        /// </summary>
        private DateTime mOutOfServicetimeUTC = DateTime.Now;
        /// <summary>
        /// The default comes from DateTime.Now, a local time, taken when the object is built;
        /// nothing here converts an assigned value to UTC, so it is stored as given.
        /// </summary>
        public DateTime OutOfServicetimeUTC
        {
            get { return mOutOfServicetimeUTC; }
            set { mOutOfServicetimeUTC = value; }
        }

        /// <summary>
        /// App服务端版本
        /// </summary>
        private long mAppVersion;
        public long AppVersion
        {
            get { return mAppVersion; }
            set { mAppVersion = value; }
        }

        /// <summary>
        /// 客户登录编码
        /// </summary>
        private int mBYW_SellerCode;
        /// <summary>
        /// Defaults to 0 because the backing field has no initializer.
        /// </summary>
        public int BYW_SellerCode
        {
            get { return mBYW_SellerCode; }
            set { mBYW_SellerCode = value; }
        }

        /// <summary>
        /// 网络域名
        /// </summary>
        private string mNetAddress = string.Empty;
        public string NetAddress
        {
            get { return mNetAddress; }
            set { mNetAddress = value; }
        }

        /// <summary>
        /// 网络端口
        /// </summary>
        private string mNetPort = string.Empty;
        public string NetPort
        {
            get { return mNetPort; }
            set { mNetPort = value; }
        }

        /// <summary>
        /// 产品规格到期日
        /// </summary>
        private string mProductEndDate = string.Empty;
        /// <summary>
        /// Stored as free text, not a DateTime, so no date format is enforced.
        /// </summary>
        public string ProductEndDate
        {
            get { return mProductEndDate; }
            set { mProductEndDate = value; }
        }
        /// <summary>
        /// DLL安装后是否第一次执行注册操作
        /// </summary>
        private bool mIsFirstExecute = true;
        /// <summary>
        /// Starts as true on every new instance and changes only when a caller assigns false.
        /// </summary>
        public bool IsFirstExecute
        {
            get { return mIsFirstExecute; }
            set { mIsFirstExecute = value; }
        }
        #endregion
    }
}
