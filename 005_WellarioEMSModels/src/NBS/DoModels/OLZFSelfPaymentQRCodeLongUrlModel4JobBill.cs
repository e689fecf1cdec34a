/*
 * Builds the payment long URL for one or more job bills on top of the base model. A caller
 * constructs it, calls UpdateJobBillInfos, may set payment IDs and flags, then calls GetLongUrl.
 * That method picks a single-bill or merged-settlement action from the code list and appends query
 * parameters in a fixed order. It writes the URL to the debug output before returning it.
 */
using System;
using System.Text;
using System.Diagnostics;

using Wellario.EMS.Models;

namespace Wellario.EMS.Models.NBS.DoModels
{
    /// <summary>
    /// NBS-在线支付自行收取二维码-长链URL模型
    /// </summary>
    public class OLZFSelfPaymentQRCodeLongUrlModel4JobBill:OLZFSelfPaymentQRCodeLongUrlModel
    {
        #region 属性
        private string mParam_JobBillCodes;
        public string Param_JobBillCodes { get { return mParam_JobBillCodes; } }
        private string mParam_JobBillAmounts;
        public string Param_JobBillAmounts { get { return mParam_JobBillAmounts; } }

        #endregion
        #region 构造
        public OLZFSelfPaymentQRCodeLongUrlModel4JobBill(string nbsEnterpriseDomainName, string ecEnterpriseCode, string scShopCode
            , string nucNBSUserCode, string emsuid, string time, string emsVersion, bool isPrint = false)
            :  base(nbsEnterpriseDomainName, ecEnterpriseCode, scShopCode
            , nucNBSUserCode, emsuid, time, emsVersion, isPrint)

        {
            
        }
        /// <summary>
        /// Must run before GetLongUrl: until then mParam_JobBillCodes is null and the Contains
        /// check there throws. Codes and amounts are stored as given.
        /// </summary>
        public void UpdateJobBillInfos(string jobBillCodes, string jobBillAmounts)
        {
            mParam_JobBillCodes = jobBillCodes;
            mParam_JobBillAmounts = jobBillAmounts;

        }
        #endregion
        #region 方法
        public override string GetLongUrl()
        {
            StringBuilder h = new StringBuilder();
            h.Append(mUrlApiPath);
            // A comma marks several bills: "JB1" selects EMSJobBillPayment with jbc and unAmount,
            // while "JB1,JB2" selects EMSJobBillMergeSettlement with jbcs and unAmounts. The
            // chosen action is kept in mUrlApiAction and tested again below.
            if (!mParam_JobBillCodes.Contains(","))
                mUrlApiAction = "EMSJobBillPayment";
            else
                mUrlApiAction = "EMSJobBillMergeSettlement";
            h.Append(mUrlApiAction);
            h.Append("?");        
            h.AppendFormat("ec={0}", mParam_EC_EnterpriseCode);
            h.AppendFormat("&sc={0}", mParam_SC_ShopCode);
            if (mUrlApiAction == "EMSJobBillPayment")
            {
                h.AppendFormat("&jbc={0}", mParam_JobBillCodes);
                h.AppendFormat("&unAmount={0}", mParam_JobBillAmounts);
                // A caller-supplied time is used only for single payments; when it is null or
                // empty, the current DateTime ticks are used instead.
                if (string.IsNullOrEmpty(mParam_Time))
                    h.AppendFormat("&time={0}", System.DateTime.Now.Ticks.ToString());
                else
                    h.AppendFormat("&time={0}", mParam_Time);
            }
            if (mUrlApiAction == "EMSJobBillMergeSettlement")
            {
                h.AppendFormat("&jbcs={0}", mParam_JobBillCodes);
                h.AppendFormat("&unAmounts={0}", mParam_JobBillAmounts);
                // Merged settlement always takes the current ticks, ignoring any time passed to
                // the constructor.
                h.AppendFormat("&time={0}", System.DateTime.Now.Ticks.ToString());
            }

            // Each channel adds a parameter only if supported: allowed with a non-empty ID gives
            // that ID, allowed with no ID adds nothing, and not allowed gives -1.
            if (Env_IsSupprtWeiXin)
            {
                if (Env_IsAllowWeiXin)
                {
                    if (!string.IsNullOrEmpty(mParam_WECHATPAYPID))
                        h.AppendFormat("&WECHATPAYPID={0}", mParam_WECHATPAYPID);
                }
                else
                {
                    h.AppendFormat("&WECHATPAYPID={0}", "-1");
                }
                
            }
            if (Env_IsSupprtAlipay)
            {
                if (Env_IsAllowAlipay)
                {
                    if (!string.IsNullOrEmpty(mParam_ALIPAYPID))
                        h.AppendFormat("&ALIPAYPID={0}", mParam_ALIPAYPID);
                }
                else
                {
                    h.AppendFormat("&ALIPAYPID={0}", "-1");
                }
                
            }
            // In print mode the emsuid parameter is left out; nuc and emsversion follow in every
            // case.
            if (!IsPrint)
                h.AppendFormat("&emsuid={0}", mParam_EMSUID);
            h.AppendFormat("&nuc={0}", mParam_NUC_NBSUserCode);
            h.AppendFormat("&emsversion={0}", mParam_EMSVersion);


            Debug.WriteLine("【工作单长链】【生成】" + h.ToString());
            return h.ToString();
        }

        #endregion
    }//OLZFSelfPaymentQRCodeLongUrlModel
}
