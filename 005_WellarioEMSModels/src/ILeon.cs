/*
 * Declares two remoting service contracts of the front server. ILeon is what a signed-in client
 * calls: sign in and out, commit operations and saves, check and uncheck bills, load and query
 * models, and read views as a DataTable or DataSet, almost always getting a Result back.
 * ILeon4Base is called with a shop code, the shop's app version and a validation string. It covers
 * time, global read-only data, sync pushes in both directions and customer card operations.
 */
using System;
using System.Collections.Generic;

using Wellario.EMS.Models.SYS;
using Wellario.EMS.Models.GSS;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 前置机提供的接口
    /// </summary>
    public interface ILeon
    {
        /// <summary>
        /// 当前时间
        /// </summary>
        DateTime CurrentTime { get; }

        /// <summary>
        /// 登录产品
        /// </summary>
        Product CurrentProduct { get; }

        /// <summary>
        /// Besides the credentials, SignIn carries the client host name, the IP address and a port,
        /// plus flags to force the sign-in and to compress data.
        /// </summary>
        Result SignIn( long shopCode, string userCode, string userPassword, string clientHostName, string clientIp, int clientMuziServerPort, bool isForce, bool isDataCompressed );

        void SignOut(string userCode);

        /// <summary>
        /// Models and operations are named by strings and inputs are passed as a name-to-object
        /// dictionary, so caller and server must agree on those names at run time.
        /// </summary>
        Result Commit(string modelFullName, string operationName, System.Collections.Generic.IDictionary<string, object> inputValues, string permissionName);

        Result CommitCheck(string billFullName, string billCode);

        Result CommitAntiCheck(string billFullName, string billCode);

        /// <summary>
        /// This overload takes a predefined view code instead of an operation name and an input
        /// dictionary.
        /// </summary>
        Result ViewAsDataTable(string modelFullName, string predefineViewCode, string permissionName);

        Result ViewAsDataTable(string modelFullName, string operationName, System.Collections.Generic.IDictionary<string, object> inputValues,string permissionName);

        Result ViewAsDataSet(string modelFullName, string operationName, System.Collections.Generic.IDictionary<string, object> inputValues, string permissionName);

        /// <summary>
        /// 保存一个实体
        /// </summary>
        /// <param name="model">实体</param>
        /// <param name="backSavedModel">是否把已经保存的实体回传</param>
        Result CommitSave(Model model, bool backSavedModel);

        Result CommitDelete(string modelFullName, string keyFieldName, object keyValue);

        Result Load(string modelFullName, string code);
        Result Load(string modelFullName, Guid id);

        /// <summary>
        /// 装载另外一张单据
        /// </summary>
        /// <param name="position">-1 前一张;0 当前的;1 下一张;</param>
        Result LoadAnotherBill(string billFullName, int position, DateTime curBillCreateTime, string createUserCode, string chargeUserCode, string checkUserCode);

        /// <summary>
        /// Unlike the Commit and View calls, Query takes an onlineValidate flag instead of a
        /// permission name.
        /// </summary>
        Result Query(string modelFullName, string operationName, System.Collections.Generic.IDictionary<string, object> inputValues, bool onlineValidate);

        Result FAM_QMJZ(DateTime endtime, bool autoJZSY);

        /// <summary>
        /// 分配消息
        /// </summary>
        void AssignMessage(CommMessage message);

        Result GetOnlineUserCodes();

        string SmartUpdate_CurrentVersion { get; }
    }

    /// <summary>
    /// 前置机提供给后置机的服务接口
    /// </summary>
    public interface ILeon4Base
    {
        DateTime GetCurrentTime(long shopCode);

        Result ShopGetGlobalReadOnlyDatas();

        /// <summary>
        /// Each sync call passes the shop code, the shop server's app version and a validation
        /// string.
        /// </summary>
        Result SyncPushToShops_GetByShop(long shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// The feedback call reports an objectVersion and a range of codes from codeStart to
        /// codeEnd.
        /// </summary>
        Result SyncPushToShop_FeedBackByShop(long shopCode, long objectVersion, long codeStart, long codeEnd, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// Data sent to the server travels inside a Result named compressedDataSetResult, in both
        /// the Base and the Share variants.
        /// </summary>
        Result SyncPushToBase_SendByShop(long shopCode, Result compressedDataSetResult, string shopServerAppVersion, string operValidateString);
        
        Result SyncPushToShare_SendByShop(long shopCode, Result compressedDataSetResult, string shopServerAppVersion, string operValidateString);

        string SmartUpdate_CurrentVersion { get; }

        CRM.CardCore Business_CustomerCardCoreLoad(string cardCode, string shopServerAppVersion, string operValidateString);

        System.Collections.ArrayList Business_CustomerCardCoreQuery(long shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// Card value changes return a plain bool rather than a Result, so a failure carries no
        /// detail back.
        /// </summary>
        bool Business_CustomerCardCoreStoredValueAdjust(string cardCode, decimal amount, bool isWithCard, long shopCode, string chargeUserCode, string chargeUserName, string shopServerAppVersion, string operValidateString);

        bool Business_CustomerCardCoreFrozenValueCancel(string cardCode, decimal amount, long shopCode, string chargeUserCode, string chargeUserName, string shopServerAppVersion, string operValidateString);

        bool Business_CustomerCardCoreUnCommitLock(string cardCode, long shopCode, string shopServerAppVersion, string operValidateString);

        /// <summary>
        /// Unlike the other card calls, this one returns a Result for a time range and takes no app
        /// version or validation string.
        /// </summary>
        Result Business_CustomerCardBillRecords(string cardCode, DateTime startTime, DateTime endTime);
    }
}
