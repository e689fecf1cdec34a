using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Models;
using Dalsalia.Data.SQL;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models._Core;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 【框架说明】该接口对应 Wellario.EMS.WSServer.ShopServer 类上各成员方法，用于调用远程处理服务；
    /// </summary>
    public interface IInterface4Shop
    {
        #region 服务器信息

        /// <summary>
        /// 语法：门店服务器，获取当前时间;
        /// 返回：
        /// 服务器当前时间
        /// </summary>
        DateTime System_CurrentTime(CallContext4Shop callContext);

        /// <summary>   
        /// 【注】门店服务器，获取当前产品信息；
        /// 参数：无
        /// 返回：
        /// </summary>
        object System_CurrentProduct { get; }

        /// <summary>   
        /// 【注】门店服务器，获取当前版本信息；
        /// 参数：无
        /// 返回：
        /// </summary>
        string System_CurrentVersion { get; }

        #endregion 服务器信息

        #region 系统服务

        #region 系统安全服务

        /// <summary>
        /// 语法：门店服务器，用户签入 - 托管登录（公司ID/用户编码/用户口令）;
        /// 参数：
        /// clientPlatform 客户端平台类型
        /// 返回：
        /// </summary>
        Result System_UserSignIn_Hosting(string companyID, string userCode, string userPassword, string clientHostName, string clientIp, string clientGWIp, string clientPlatform, int clientMuziServerPort, bool isForce, bool isDataCompressed, bool isAutoResumeSignIn, string extString4Machine, int clientToServer4TTL, CallContext4Shop callContext);

        /// <summary>
        /// 语法：门店服务器，用户登入（用户编码/用户口令）;
        /// 返回：
        /// </summary>
        Result System_UserSignIn(string userCode, string userPassword, string clientHostName, string clientIp, string clientGWIp, string clientPlatform, int clientMuziServerPort, bool isForce, bool isDataCompressed, bool isAutoResumeSignIn, string extString4Machine, int clientToServer4TTL, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，用户签出；
        /// clientPlatform 客户端平台类型
        /// </summary>
        void System_UserSignOut(string userCode, string clientPlatform, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，获取用户上线代码列表；
        /// 参数：无
        /// 返回：
        /// </summary>
        Result System_UserOnlineCodes(CallContext4Shop callContext);

        #endregion 系统安全服务

        #region 系统其他服务

        /// <summary>
        /// 门店服务器，获取通讯消息，并获取之
        /// </summary>
        ArrayList System_GetCommMessage(CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，目的：在两次“嗅探”时，客户端主动告诉服务端当前处于活动状态；
        /// 参数：userCode 用户编号
        /// 返回：
        /// </summary>
        Result System_Pulse(string userCode, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，获取SSO令牌；
        /// 参数：无
        /// 返回：
        /// </summary>
        Result System_SSOToken(CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，请求；
        /// </summary>
        Result System_NBSRequest(string requestUrl, string action, string requestPars, Dictionary<string, string> headers, bool isBackJObject, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，通过第3方HttpServer获取数据；
        /// </summary>
        /// <param name="requestUrl">请求地址</param>
        /// <param name="requestPars">请求参数</param>
        /// <param name="isEncrypt">是否加密</param>
        /// <param name="isBackJObject">是否返回JObject</param>
        /// <param name="callContext">调用上下文</param>
        Result System_NBSAPIRequest(string requestUrl, string requestPars, bool isEncrypt, bool isBackJObject, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，行RPA；
        /// </summary>
        Result System_ARKRequest(string requestUrl, string requestPars, Dictionary<string, string> headers, bool isBackJObject, CallContext4Shop callContext);

        #endregion 系统其他服务

        #endregion 系统服务

        #region EMS集约化模型服务

        /// <summary>
        /// 门店服务器，数据集视图 - 为业务数据（汇总）单据，提供数据集；
        /// 注：
        /// inputValues 界面上传递的数据
        /// permissionName 操作权限名称
        /// </summary>
        Result DataSetView(string modelFullName, string operationName, IDictionary<string, object> inputValues, string permissionName, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，实体标靶模型 - 载入标靶模型
        /// </summary>
        Result LoadModel(string modelFullName, SQLWhereCondition wc, CallContext4Shop callContext);

        #region [数据集] 标靶模型；

        /// <summary>
        /// 门店服务器，数据集“标靶模型”，针对标靶模型的数据查询；
        /// 参数：
        /// WC SQLWhereCondition，Where 条件
        /// OC SQLOrderByCondition，OrderBy 条件
        /// purviewString 操作权限名
        /// </summary>
        Result LoadModels(string modelFullName, SQLWhereCondition wc, SQLOrderByCondition oc, bool onlineValidate, string purviewString, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，数据集“标靶模型”，针对标靶模型的数据查询；
        /// 参数：
        /// WC SQLWhereCondition，Where 条件
        /// OC SQLOrderByCondition，OrderBy 条件
        /// pageSize 每页记录条数
        /// absolutePage 当前显示的页码
        /// purviewString 操作权限名
        /// totalRecord &amp; totalPage 传出变量，返回当前查询的总记录数和总页数
        /// </summary>
        Result LoadModels(string modelFullName, SQLWhereCondition wc, SQLOrderByCondition oc, int pageSize, int absolutePage, ref int totalRecord, ref int totalPage, bool onlineValidate, string purviewString, CallContext4Shop callContext);

        #endregion

        #region [数据集] 单表或视图；

        /// <summary>
        /// 门店服务器，数据集视图；
        /// 参数：
        /// isUsePaging 是否使用分页机制
        /// isTranslateInServer 是否在服务端进行文本转换
        /// </summary>
        Result QueryEMSModelView(string viewFullName, string purviewString, SQLWhereCondition whereCondition, SQLOrderByCondition orderCondition, int pageSize, int absolutePage, ref int totalRecord, ref int totalPage, bool isUsePaging, bool isTranslateInServer, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，数据集视图集合，传入视图集合查询方案；
        /// </summary>
        Result QueryEMSModelViews(IList<EMSModelViewQueryParameters> viewQueryParameters, string purviewString, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，集约化查询视图合计；
        /// 参数：
        /// dic4SummaryColumn 合计列
        /// SQLWhereCondition whereCondition Where 条件
        /// SQLOrderByCondition orderCondition OrderBy 条件
        /// maxRowNum 最大行数
        /// </summary>
        Result QueryEMSModelView4SummaryCompute(string viewFullName, Dictionary<string, string> dic4SummaryColumn, SQLWhereCondition whereCondition, SQLOrderByCondition orderCondition, int maxRowNum, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，集约化查询视图特定列唯一键值；
        /// </summary>
        Result QueryEMSModelView4ColumnFilters(string viewFullName, string filterColumnName, int maxCount, SQLWhereCondition whereCondition, CallContext4Shop callContext);

        /// <summary>
        /// [Obsolete]门店服务器，实体数据集格子视图（带SP的数据集视图通过Key-Pair将Where条件转译成存储过程的入参数值）；
        /// </summary>
        [Obsolete]
        Result QueryEMSModelViewBySP(string viewFullName, IDictionary<string, string> spInputValues, string purviewString, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，带SP的数据集视图集合，传入视图集合查询方案；
        /// </summary>
        Result QueryEMSModelViewsBySP(IList<EMSModelViewQueryParametersBySP> viewQueryParametersBySP, string purviewString, CallContext4Shop callContext);

        #endregion 数据集视图查询；


        #endregion EMS集约化模型服务

        #region EMS成熟服务

        #region DML实体操作；

        /// <summary>
        /// 门店服务器，EMS数据库DML操作：添加新的记录；
        /// 方法说明：
        /// 根据传入的参照实体Model，将实体Model中的属性逐一添加到数据库中；
        /// 参数说明：
        /// model 参照实体Model，将需要添加的实体对应的Model类型数据，通过此参数传入；
        /// </summary>
        Result InsertModel(Model model, bool backSavedModel, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，EMS数据库DML操作：修改数据库记录；
        /// model 参照实体Model，将需要修改的实体对应的Model类型数据，通过此参数传入；
        /// </summary>
        Result UpdateModel(Model model, bool backSavedModel, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，单据复核；
        /// </summary>
        Result UpdateModel4BillCheck(string billFullName, string billCode, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，单据反复核；
        /// </summary>
        Result UpdateModel4BillAntiCheck(string billFullName, string billCode, string reason, CallContext4Shop callContext);

        /// <summary>
        /// 门店服务器，EMS数据库DML操作：删除数据库记录；
        /// </summary>
        Result DeleteModel(string modelFullName, string keyFieldName, object keyValue, string reason, CallContext4Shop callContext);

        #endregion DML实体操作；

        #region 成熟额外功能；

        /// <summary>
        /// 门店服务器，复杂、复合的高精细化功能；
        /// inputValues 如果有界面上传递的数据，通过此参数传入
        /// </summary>
        Result MoreOperate(string modelFullName, string operatorName, IDictionary<string, object> inputValues, string permissionName, CallContext4Shop callContext);

        #endregion 成熟额外功能；

        #region 实体操作功能1 - 打印功能；

        /// <summary>
        /// 门店服务器，载入打印配置；
        /// </summary>
        Result LoadPrintConfig(string modelFullName, string keyField, string keyValue, string printSpecCode, int printGRFIndex, bool isPreview, Dictionary<string, object> inputValues, CallContext4Shop callContext);

        #endregion 实体操作功能1 - 打印功能；

        #region 实体操作功能3 - 扫描操作；

        /// <summary>
        /// 门店服务器，实现扫码特殊处理环节；
        /// </summary>
        Result SweepCodeOperation(string scanCode, CallContext4Shop callContext);

        #endregion 实体操作功能3 - 扫描操作；

        #region 直接调用数据库 - 支持 SP；

        /// <summary>
        /// 门店服务器，通过存储过程直接查询数据库；
        /// </summary>
        Result QueryDatabaseDirectlyBySP(string spName, IDictionary<string, string> spInputValues, CallContext4Shop callContext);

        #endregion 直接调用数据库 - 支持 SP；
        #endregion EMS成熟服务
    }
}
