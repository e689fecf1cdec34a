using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data;
using Dalsalia.Data.SQL;
using Dalsalia.Common.Interoperation;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 【框架说明】该接口对应 Wellario.EMS.WSServer.BaseServer 类上各成员方法，用于调用远程处理服务；
    /// </summary>
    public interface IInterface4Base
    {
        #region 服务器主控

        /// <summary>
        /// 语法：基础服务器，获取当前时间。
        /// 参数：门店编号代码 shopCode
        /// 返回：
        /// </summary>
        DateTime GetCurrentTime(int shopCode);

        /// <summary>
        /// 【注】基础服务器，获取数据智汇当前版本. 
        /// 参数：无
        /// 返回：
        /// </summary>
        string SmartUpdate_CurrentVersion { get; }

        /// <summary>
        /// 基础服务器，获取全局只读数据（以返回门店编号的方式）；
        /// 参数：无
        /// 返回：
        /// </summary>
        Result ShopGetGlobalReadOnlyDatas();

        #region 服务推送（自下向上）

        /// <summary>
        /// 基础服务器，门店服务-同步推送，查询基础服务器上对于该门店的服务推送；
        /// 返回：
        /// 门店端需要执行的DataSet，或者其他可在本地执行的请求；
        /// </summary>
        Result SyncPushToShop_GetByShop(int shopCode, string shopServerAppVersion, string operValidateString);


        /// <summary>
        /// 基础服务器，门店服务 - 同步推送，查询基础服务器上对于该门店的服务推送的回执；
        /// 参数：
        /// objectVersion 服务推送对象版本
        /// codeStart 
        /// codeEnd 
        /// operateFaildOperateUserCode 
        /// 返回：
        /// </summary>
        Result SyncPushToShop_FeedBackByShop(int shopCode, long objectVersion, long codeStart, long codeEnd, string operateFaildOperateUserCode, string operateFaildMessage, string shopServerAppVersion, string operValidateString, object additionBusinessAction, string additionSQLString);


        /// <summary>
        /// Sends data from the given shop up to the base server, the reverse of the SyncPushToShop
        /// calls, which bring pushes down from the base server to the shop. The payload is passed
        /// as a Result named compressedDataSetResult rather than as a plain DataSet parameter, so
        /// the data travels inside that wrapper and the receiving side must unpack it from there.
        /// Like the other push calls, it carries shopServerAppVersion and operValidateString along
        /// with the shop code.
        /// </summary>
        Result SyncPushToBase_SendByShop(int shopCode, Result compressedDataSetResult, string shopServerAppVersion, string operValidateString);
        /// <summary>
        /// Has the same signature as SyncPushToBase_SendByShop but names the share side as its
        /// target instead of the base. A shop that sends to both must therefore make two separate
        /// calls, each with its own Result payload and its own version and validation strings.
        /// </summary>
        Result SyncPushToShare_SendByShop(int shopCode, Result compressedDataSetResult, string shopServerAppVersion, string operValidateString);


        #endregion 服务推送（自下向上）


        #endregion 服务器主控

        #region 业务处理

        #region 会卡业务处理

        #region 会卡核心信息

        /// <summary>
        /// 由基础服务器处理，基础服务器如果不存在该卡，则需要按条件获取门店远程添加；
        /// </summary>
        Result Business_CustomerCardCoreLoad(string cardCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器，查询会员卡滞后信息；
        /// </summary>
        Result Business_CustomerCardCoreQuery(int shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器 - 单据复核后，调用该方法，对会卡存储价值进行调整；
        /// </summary>
        Result Business_CustomerCardCoreStoredValueAdjust(string cardCode, decimal amount, string businessBillCode, int shopCode, string chargeUserCode, string chargeUserName, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器，查询会卡操作记录；
        /// </summary>
        Result Business_CustomerCardBillRecords(string cardCode, DateTime startTime, DateTime endTime);

        /// <summary>
        /// 基础服务器 - 手动新增定义卡号；
        /// </summary>
        Result Business_CustomerCardCoreInsert(string cardCode, int shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器 - 获取会员卡号业务序列（该序列会被门店服务缓存）；
        /// </summary>
        Result Business_GetCardCoderSN(string shopServerAppVersion, string operValidateString);

        #endregion

        #region 会卡积分信息

        /// <summary>
        /// 基础服务器 - 手动新增积分信息；
        /// </summary>
        Result Business_CustomerPointInsert(string customerCode, int shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器 - 查询会卡积分信息；
        /// customerCode 客户编码集合，将获取相应客户的积分信息并集中；
        /// </summary>
        Result Business_GetCustomerPoint(List<string> customerCode, int pointyear, bool isSum, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器 - 积分变更：
        /// 来自会卡手动变更处理，作用在会卡之上；
        /// operateVersion 服务推送对象版本；
        /// </summary>
        Result Business_CustomerPointChange(string businessAction, string customerCode, string pointStyle, int pointYear, long adjustPoint, string businessBillCode, string description, int shopCode, string shopValidateCardCode, string curUserCode, string curUserName, long operateVersion, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// 基础服务器 - 积分合并：
        /// operateVersion 服务推送对象版本；
        /// </summary>
        Result Business_CustomerPointUnite(string fromCustomerCode, string toCustomerCode, int shopCode, long operateVersion, string curUserCode, string curUserName, string shopServerAppVersion, string operValidateString);

        #endregion

        #endregion

        #region 更多功能业务处理

        /// <summary>
        /// 基础服务器，更多功能业务处理；
        /// </summary>
        Result Business_MoreOperator(string modelFullName, string operatorName, IDictionary<string, object> inputValues, string curUserCode, string curUserName, string shopServerAppVersion, string operValidateString);

        #endregion

        #endregion

        #region 系统安全与核心功能

        #region 核查数据封装

        /// <summary>
        /// 基础服务器，核查数据 - 更新成功，则返回 Result.IsSuccess=true，否则返回 false；
        /// </summary>
        Result SYS_ChainDataEdit4Check(int billShopCode, string modelFullName, string objectValue, int sys4EditVersion);

        /// <summary>
        /// 基础服务器，核查数据 - 解除核查锁，则返回 Result.IsSuccess=true，否则返回 false；
        /// </summary>
        Result SYS_ChainDataEdit4Cancel(string key);

        /// <summary>
        /// 基础服务器，核查数据 - 删除核查锁，则返回 Result.IsSuccess=true，否则返回 false；
        /// </summary>
        Result SYS_ChainDataEdit4Remove(string key);

        #endregion 核查数据封装

        #region SYS数据级核查

        /// <summary>
        /// 基础服务器，获取数据级核查数据；
        /// </summary>
        Result SYS_ChainDataVerification(int shopCode, string modelFullName, string startTime, string endTime, int shopDataRowsCount, string shopDataMD5);

        #endregion SYS数据级核查

        #endregion 系统安全与核心功能

    }
}
