/*
 * Turns a server JSON reply into customer, licence and hosting settings for the client.
 * InitArkEnviromentData reads up to five named sub-objects from the JObject, copies their values
 * into private fields, works out the allowed concurrent user count and returns a text that lists
 * each missing section, or an error text if anything throws. IsDoModelOK records whether that
 * parse finished without an exception, and IsAllowRunRALROTO and PackageUsersNumber only carry
 * meaningful values after it. Call InitArkEnviromentData before reading the derived properties; a
 * new instance reports IsAllowRunRALROTO as false.
 */
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json.Linq;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 物理环境数据类
    /// </summary>
    [Serializable]
    [ModelData]
    public class ArkEnviromentData : Model
    {
        #region 属性区域
        /// <summary>
        /// Extra users granted on top of the package, read from Record4Product4EMS and added to
        /// mPackageUsersNumber at the end of parsing; stays 0 when that section is missing.
        /// </summary>
        private int mRALROTOFreeUsersNumber = 0;
        /// <summary>
        /// 订阅套餐
        /// </summary>
        private string mSubscribePackage = string.Empty;
        /// <summary>
        /// 套餐用户并发数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "套餐用户并发数")]
        public int PackageUsersNumber { get { return mPackageUsersNumber; } }
        /// <summary>
        /// Compared with DateTime.UtcNow in IsAllowRunRALROTO; until
        /// Record4AppEnterpriseShopSetting is read it holds DateTime.MinValue, which always lies in
        /// the past.
        /// </summary>
        private DateTime mServiceEndDate;
        /// <summary>
        /// Result of the package lookup plus the free users; exposed read-only through
        /// PackageUsersNumber, so only InitArkEnviromentData changes it.
        /// </summary>
        private int mPackageUsersNumber = 0;

        private bool mIsOpenedRALROTO = false;
        /// <summary>
        /// 是否允许运行YT门店小程序
        /// </summary>
        public bool IsAllowRunRALROTO
        {
            get 
            {
                // Before a parse has run, or after one threw, the model holds no applied server
                // data and the answer is false whatever the other fields contain.
                if (!mIsDoModelOk)
                    return false;

                // Both conditions must hold: the mini-program is switched on and the service end
                // date is now or later in UTC. For example, IsOpened true with an end date one day
                // ago gives false.
                if (mIsOpenedRALROTO
                    && mServiceEndDate >= System.DateTime.UtcNow)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Set to true at the start of InitArkEnviromentData and back to false in its catch block,
        /// so it means the last parse finished without an exception, even if some sections were
        /// missing.
        /// </summary>
        private bool mIsDoModelOk = false;
        /// <summary>
        /// 模型是否受领了服务端数据解释。模型方法是否有效。
        /// </summary>
        public bool IsDoModelOK { get { return mIsDoModelOk; } set { mIsDoModelOk = value; } }

        private string mYTID = string.Empty;
        /// <summary>
        /// 用户账号
        /// </summary>
        public string YTID
        {
            get { return mYTID; }
            set { mYTID = value; }
        }

        private string mYTCA = string.Empty;
        /// <summary>
        /// YTCA码
        /// </summary>
        public string YTCA
        {
            get { return mYTCA; }
            set { mYTCA = value; }
        }

        private string mName = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        private string mName4Short = string.Empty;
        /// <summary>
        /// 客户简称
        /// </summary>
        public string Name4Short
        {
            get { return mName4Short; }
            set { mName4Short = value; }
        }

        private string mAddress = string.Empty;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        private string mContact = string.Empty;
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get { return mContact; }
            set { mContact = value; }
        }

        /// <summary>
        /// This default lasts only until Record4CustomerSummary is read; after that the value comes
        /// from the JSON.
        /// </summary>
        private string mNetArea = "free.netarea.example";
        /// <summary>
        /// 网域
        /// </summary>
        public string NetArea
        {
            get { return mNetArea; }
            set { mNetArea = value; }
        }

        /// <summary>
        /// 服务端安装包
        /// </summary>
        private string mFRPCDownloadURL = string.Empty;
        public string FRPCDownloadURL
        {
            get { return mFRPCDownloadURL; }
            set { mFRPCDownloadURL = value; }
        }

        private string mUpdate4InformEMSUIDs_ByARK = string.Empty;
        /// <summary>
        /// 升级提示_首选断开提示_自方
        /// </summary>
        public string Update4InformEMSUIDs_ByARK
        {
            get { return mUpdate4InformEMSUIDs_ByARK; }
            set { mUpdate4InformEMSUIDs_ByARK = value; }
        }

        private string mUpdate4InformEMSUIDs_ByEMS = string.Empty;
        /// <summary>
        /// 升级提示_首选断开提示_对方
        /// </summary>
        public string Update4InformEMSUIDs_ByEMS
        {
            get { return mUpdate4InformEMSUIDs_ByEMS; }
            set { mUpdate4InformEMSUIDs_ByEMS = value; }
        }

        private string mYTSM_IP = string.Empty;
        /// <summary>
        /// 消息中心IP
        /// </summary>
        public string YTSM_IP
        {
            get { return mYTSM_IP; }
            set { mYTSM_IP = value; }
        }

        private ushort mYTSM_Port = 0;
        /// <summary>
        /// 消息中心Port
        /// </summary>
        public ushort YTSM_Port
        {
            get { return mYTSM_Port; }
            set { mYTSM_Port = value; }
        }

        /// <summary>
        /// 托管类型
        /// </summary>
        private int mHostingStyle = -1;
        public int HostingStyle
        {
            get { return mHostingStyle; }
            set { mHostingStyle = value; }
        }

        /// <summary>
        /// 托管状态
        /// </summary>
        /// <remarks>
        /// 未托管    0 ,1
        /// 已托管    2 ,3
        /// 已停用    4
        /// </remarks>
        private int mHostingStatus = -1;
        /// <summary>
        /// -1 marks a value not yet read from Record4EMSProductHosting; the documented states are 0
        /// to 4.
        /// </summary>
        public int HostingStatus
        {
            get { return mHostingStatus; }
            set { mHostingStatus = value; }
        }

        /// <summary>
        /// 申请中，托管有效期截止日期
        /// </summary>
        private string mHostingEndDate = string.Empty;
        public string HostingEndDate
        {
            get { return mHostingEndDate; }
            set { mHostingEndDate = value; }
        }

        /// <summary>
        /// 托管域名账户
        /// </summary>
        private string mHostingId = string.Empty;
        public string HostingId
        {
            get { return mHostingId; }
            set { mHostingId = value; }
        }
        /// <summary>
        /// 产品方案类型
        /// </summary>
        private int mEMSProductStyle = -1;
        public int EMSProductStyle
        {
            get { return mEMSProductStyle; }
            set { mEMSProductStyle = value; }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ArkEnviromentData()
        {
            // Repeats the field default so a freshly built model reports that no server data has
            // been applied.
            IsDoModelOK = false;
        }
        #endregion

        #region 方法区域
        /// <summary>
        /// 处理客户端数据
        /// </summary>
        /// <returns></returns>
        public string InitArkEnviromentData(JObject jo)
        {
            string msg = string.Empty;
            try
            {
                // Set before any section is read because IsAllowRunRALROTO, checked further down,
                // returns false while this flag is off; setting it later would leave the package
                // user count unset. A failure below resets it in the catch block.
                IsDoModelOK = true;
                // A null argument is turned into an exception so it takes the same catch path and
                // yields the error text with IsDoModelOK false.
                if (jo == null)
                    throw new System.Exception("传入的对象为空。");
                //客户摘概
                var jR4Cs = jo.Value<JObject>("Record4CustomerSummary");
                // A missing section is not an error: its fields keep their previous values and a
                // note is added to the returned text. This first note uses plain assignment
                // because msg is still empty here; later notes append.
                if (jR4Cs == null)
                {
                    msg = "Record4CustomerSummary对象为空。";
                }
                else
                {
                    mYTID = jR4Cs.Value<string>("YTID");
                    mYTCA = jR4Cs.Value<string>("YTCA");
                    mName = jR4Cs.Value<string>("Name");
                    mName4Short = jR4Cs.Value<string>("Name4Short");
                    mAddress = jR4Cs.Value<string>("Address");
                    mContact = jR4Cs.Value<string>("Contact");
                    mNetArea = jR4Cs.Value<string>("NetArea");
                    mYTSM_IP = jR4Cs.Value<string>("YTSM_IP");
                    // Typed reads such as this ushort conversion throw if the JSON value cannot be
                    // converted, which ends the whole parse in the catch block.
                    mYTSM_Port = jR4Cs.Value<ushort>("YTSM_Port");
                }
                //客户档案管理
                var jR4Cs4M = jo.Value<JObject>("Record4CustomerSummaryManage");
                if (jR4Cs4M == null)
                {
                    msg += "Record4CustomerSummaryManage对象为空。";
                }
                else
                {
                    mUpdate4InformEMSUIDs_ByARK = jR4Cs4M.Value<string>("Update4InformEMSUIDs_ByARK");
                    mUpdate4InformEMSUIDs_ByEMS = jR4Cs4M.Value<string>("Update4InformEMSUIDs_ByEMS");
                }
                //ESP数据产品支持
                var jR4E4E = jo.Value<JObject>("Record4Product4EMS");
                if (jR4E4E == null)
                {
                    msg += "Record4Product4EMS对象为空。";
                }
                else
                {
                    mRALROTOFreeUsersNumber = jR4E4E.Value<int>("RALROTOFreeUsersNumber");
                }

                //应用设置
                var jR4A = jo.Value<JObject>("Record4AppEnterpriseShopSetting");
                if (jR4A == null)
                {
                    msg += "Record4AppEnterpriseShopSetting对象为空。";
                }
                else
                {
                    mSubscribePackage = jR4A.Value<string>("SubscribePackage");
                    mIsOpenedRALROTO = jR4A.Value<bool>("IsOpened");
                    mServiceEndDate = jR4A.Value<DateTime>("ServiceEndDate");
                }
                // Package size is looked up only when the mini-program is open and the service
                // date has not passed; otherwise the returned text explains why.
                if (IsAllowRunRALROTO)
                {
                    if (!string.IsNullOrEmpty(mSubscribePackage))
                    {
                        // Package letters map to user counts: A to 3, B to 5, C to 10000. Any
                        // other letter, or an empty package, leaves mPackageUsersNumber unchanged.
                        if (mSubscribePackage == "A")
                        {
                            mPackageUsersNumber = 3;//A:套餐  3 用户
                        }
                        else if (mSubscribePackage == "B")
                        {
                            mPackageUsersNumber = 5;//B:套餐  5 用户
                        }
                        else if (mSubscribePackage == "C")
                        {
                            mPackageUsersNumber = 10000;//C:套餐 不限用户
                        }
                    }
                }
                else
                {
                    //需要了解YTMB并发用户数以及认证到期日，这样才方便诊断问题。
                    if (!mIsOpenedRALROTO)
                    {
                        msg += "IsOpenedRALROTO = false。";
                    }
                    else
                    {
                        // Here IsOpened is true, so the remaining reason is an expired
                        // ServiceEndDate, which is appended in a sortable date format to help
                        // diagnosis.
                        msg = msg + "ServiceEndDate:" + mServiceEndDate.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }

                // Free users are added whether or not a package applied, on top of whatever the
                // field already holds. Example: package B with RALROTOFreeUsersNumber 2 gives 5 +
                // 2 = 7; a closed mini-program with 2 free users gives 0 + 2 = 2 on a first call.
                mPackageUsersNumber = mPackageUsersNumber + mRALROTOFreeUsersNumber;

                //服务端程序HTTP文件下载地址自动从总部更新来
                mFRPCDownloadURL = jo.Value<string>("FRPCDownloadURL");

                //企业服务端程序托管管理
                var jR42HM = jo.Value<JObject>("Record4EMSProductHosting");
                if (jR42HM == null)
                {
                    msg += "Record4EMSProductHosting对象为空。";
                }
                else
                {
                    mHostingStyle = jR42HM.Value<int>("HostingStyle");
                    mHostingStatus = jR42HM.Value<int>("HostingStatus");
                    mHostingEndDate= jR42HM.Value<string>("HostingEndDate");
                    mHostingId= jR42HM.Value<string>("HostingId");
                    mEMSProductStyle= jR42HM.Value<int>("EMSProductStyle");
                }
                // An empty return means every section was present and the mini-program check
                // passed; any text means at least one note, while IsDoModelOK stays true.
                return msg;
            }
            catch (System.Exception e)
            {
                // Fields copied before the exception keep their new values; only the flag is
                // reset, so IsAllowRunRALROTO reports false afterwards.
                IsDoModelOK = false;
                return string.Format("发生未知错误，错误信息：{0}。", e.Message);
            }
        }
        #endregion
    }
}
