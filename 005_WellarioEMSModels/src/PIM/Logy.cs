/*
 * Represents a work-log row of PIM_Logy, extending Proceeding with customer, linkman, participant,
 * reply and extension columns. Each column has a private backing field with a default in one
 * block, and the insert parameters read those fields directly rather than the properties.
 * AE_GetModelInstance copies a DataRow into a new instance and marks it as not new; the table
 * overloads call it once per row. The insert and delete members return SQL text paired with
 * parameter arrays that must be executed together. The attachment folder and focus title are
 * derived from creation month, Id and Title as in Inform.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.GTCore;
using Dalsalia.GTException;


using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PIM;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 日志
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Logy", TableDescription = "日志")]
    public class Logy : Proceeding
    {
        #region ======================================================== 属性定义
        #region ===== 模型属性（公共） 公共数据查询过滤用；大部分表都会用带来较大方便的；非必要切勿修改（考虑业务扩展不得新增）
        #endregion

        #region ===== 模型属性（表专用属性：独立 与业务相关）
        /// <summary>
        /// 相关客户编号
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "相关客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]

        [EMSModelEditControl4YTSltCustomer]
        public string CustomerCode
        {
            // A plain get and set on mCustomerCode with no lookup. Acc4CustomerName and
            // Acc4CustomerPhone are stored separately, so changing the code does not refresh them.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        /// <summary>
        /// 参与人员   多选  记录的为编码 , 隔开  【联系时的立场判定，决定了 接下来需要执行的任务】
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "参与人员")]
        [ModelPropertyData(DefaultValue = "")]

        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = true)]

        [EMSModelEditControl4YTCkbUsers(IsExcludedLeavedUser = true, IsExcludeLockedUser = false, UserShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_UserName = "Acc4ParticipateUserNames")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true)]
        public string ParticipateUserCodes
        {
            // Stored as one string with no parsing or validation here. Acc4ParticipateUserNames is
            // set on its own, so the codes and names stay consistent only if callers update both.
            get { return mParticipateUserCodes; }
            set { mParticipateUserCodes = value; }
        }
        /// <summary>
        /// 是否为有效沟通
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否为有效沟通")]
        [ModelPropertyData(DefaultValue = true)]

        [EMSModelEditControl4DXCheckEdit]
        public bool CustomerCommIsUsefull
        {
            // The backing field starts true, matching the attribute default, so a new log counts
            // as useful until it is cleared.
            get { return mCustomerCommIsUsefull; }
            set { mCustomerCommIsUsefull = value; }
        }

        /// <summary>
        /// 相关客户名称
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "相关客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            // Customer name and phone are copies kept on the log row. They are loaded and inserted
            // with it and are not read back from any customer here.
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }

        /// <summary>
        /// 相关客户电话
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "相关客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }

        /// <summary>
        /// 参与人员姓名
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "参与人员姓名")]
        [ModelPropertyData(DefaultValue = "")]
        public string Acc4ParticipateUserNames
        {
            // The edit-control attribute on ParticipateUserCodes names this property in a string,
            // through Extend_PropertyName_UserName. Renaming it must be matched there.
            get { return mAcc4ParticipateUserNames; }
            set { mAcc4ParticipateUserNames = value; }
        }

        /// <summary>
        /// 相关联络人员索引编号
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "相关联络人员索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        public string LinkmanId
        {
            // Held as text, not as a Guid, so setting it performs no format check.
            get { return mLinkmanId; }
            set { mLinkmanId = value; }
        }

        /// <summary>
        /// 相关联络人员名称
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "相关联络人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            // Linkman name copy stored beside LinkmanId. Nothing here keeps the two in step.
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }

        /// <summary>
        /// 基于模板
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "基于模板")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsBasdInTemplate
        {
            // Defaults to false. Loading uses a direct bool cast, so a NULL column makes the whole
            // row fail to load.
            get { return mIsBasdInTemplate; }
            set { mIsBasdInTemplate = value; }
        }


        /// <summary>
        /// 批复内容
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "批复内容")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string ReplyInformation
        {
            // The reply text, ReplyUserCode, Acc4ReplyUserName and ReplyDateTime are four
            // independent values. Nothing here checks that they are filled together.
            get { return mReplyInformation; }
            set { mReplyInformation = value; }
        }

        /// <summary>
        /// 批复内容
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "批复内容")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string ComunicationStatus
        {
            // Backed by its own field and column; loading and insert both use the
            // ComunicationStatus spelling, which must match the table column.
            get { return mComunicationStatus; }
            set { mComunicationStatus = value; }
        }

        /// <summary>
        /// 批复人员编号
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "批复人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]

        public string ReplyUserCode
        {
            // Reply user code. Acc4ReplyUserName holds the matching name and is set separately.
            get { return mReplyUserCode; }
            set { mReplyUserCode = value; }
        }

        /// <summary>
        /// 批复人员姓名
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "批复人员姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ReplyUserName
        {
            get { return mAcc4ReplyUserName; }
            set { mAcc4ReplyUserName = value; }
        }

        /// <summary>
        /// 批复时间
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ReplyDateTime
        {
            // Held as a string, not a DateTime, so an empty value is allowed and loading takes the
            // column's text form. Any comparison or sort on it is textual.
            get { return mReplyDateTime; }
            set { mReplyDateTime = value; }
        }

        /// <summary>
        /// 扩展信息名称
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "扩展信息名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtendObject
        {
            get { return mExtendObject; }
            // ExtendObject and ExtendObjectCode are free strings. Nothing here ties the code to
            // the named object.
            set { mExtendObject = value; }
        }

        /// <summary>
        /// 扩展信息编号
        /// </summary>
        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "扩展信息编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ExtendObjectCode
        {
            get { return mExtendObjectCode; }
            set { mExtendObjectCode = value; }
        }

        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        private string FromMissionStartTime
        {
            // Private. AE_GetModelInstance never reads this column, yet the insert still sends the
            // backing field, so a loaded log writes the field's empty default.
            get { return mFromMissionStartTime; }
            set { mFromMissionStartTime = mFromMissionStartTime; }
        }

        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        private string FromMissionEndTime
        {
            // Same as FromMissionStartTime: not loaded from rows, but still sent on insert.
            get { return mFromMissionEndTime; }
            set { mFromMissionEndTime = mFromMissionEndTime; }
        }

        /// <remarks>Table:PIM_Logy</remarks> 
        [ModelPropertyCommon(ChinaName = "")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        private string FromMissionCompleteTime
        {
            // Same as FromMissionStartTime: not loaded from rows, but still sent on insert.
            get { return mFromMissionCompleteTime; }
            set { mFromMissionCompleteTime = mFromMissionCompleteTime; }
        }

        /// <summary>
        /// 客户销售负责
        /// </summary>
        /// <remarks>Table:CRM_Customer</remarks> 
        [ModelPropertyCommon(ChinaName = "客户销售负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerChargeUserName
        {
            // Customer-side sales and service names carried on the log. Both are loaded and
            // inserted with the log row, independently of CustomerCode.
            get { return mAcc4CustomerChargeUserName; }
            set { mAcc4CustomerChargeUserName = value; }
        }
        /// <summary>
        /// 客户服务负责
        /// </summary>
        /// <remarks>Table:CRM_Customer</remarks> 
        [ModelPropertyCommon(ChinaName = "客户服务负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerServiceUserName
        {
            get { return mAcc4CustomerServiceUserName; }
            set { mAcc4CustomerServiceUserName = value; }
        }
        #endregion

        #region ===== 模型属性（表专用属性：通用 与公司部门用户相关）
        #endregion

        #region ===== 模型属性（其他属性）


        #endregion
        #endregion ======================================================= 属性定义

        #region ======================================================== 变量定义
        /// <summary>
        /// Every string field starts as an empty string, so a new, unedited log never gives its
        /// insert a null reference. SqlClient treats a parameter whose value is a null reference as
        /// not supplied.
        /// </summary>
        string mCustomerCode = string.Empty;
        string mAcc4CustomerName = string.Empty;
        string mAcc4CustomerPhone = string.Empty;
        string mLinkmanId = string.Empty;
        string mAcc4LinkmanName = string.Empty;
        string mParticipateUserCodes = string.Empty;
        string mAcc4ParticipateUserNames = string.Empty;
        /// <summary>
        /// Matches the DefaultValue false on IsBasdInTemplate.
        /// </summary>
        bool mIsBasdInTemplate = false;
        string mReplyInformation = string.Empty;
        string mComunicationStatus = string.Empty;
        string mReplyUserCode = string.Empty;
        string mAcc4ReplyUserName = string.Empty;
        string mReplyDateTime = string.Empty;
        string mExtendObject = string.Empty;
        string mExtendObjectCode = string.Empty;
        string mFromMissionStartTime = string.Empty;
        string mFromMissionEndTime = string.Empty;
        string mFromMissionCompleteTime = string.Empty;
        /// <summary>
        /// Matches the DefaultValue true on CustomerCommIsUsefull.
        /// </summary>
        bool mCustomerCommIsUsefull = true;

        string mAcc4CustomerChargeUserName = string.Empty;
        string mAcc4CustomerServiceUserName = string.Empty;
        #endregion

        #region ======================================================== 类构造 与 ToString

        /// <summary>
        /// Unlike Inform, sets nothing beyond the field initialisers.
        /// </summary>
        public Logy()
        {

        }

        public override string ToString()
        {
            // The same formatting as Inform: Tag "Call" and Title "Visit" give "[Call]-Visit". An
            // empty Tag returns the Title alone.
            if (string.IsNullOrEmpty(Tag))
                return Title;
            else
                return string.Format("[{0}]-{1}", Tag, Title);
        }

        #endregion ===================================================== 类构造 与 ToString

        #region ======================================================== 为模型定制的 EPA相关

        /// <summary>
        /// 根据当前模型对象，构建得到EPA 附件 起始目录
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // Uses a fixed prefix of its own, then the creation month as year-dash-month, then the
            // Id. It must be built after Sys4CreateTime and Id are set.
            return string.Format("/协同办公/事务日志/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), Id.ToString());
        }

        /// <summary>
        /// 构建用户聚焦事项  第一栏标题
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts a fixed bracketed log label before the Title.
            return string.Format("[{0}]{1}", "日志", this.Title);
        }
        #endregion


        #region ======================================================== 数据格式化  静态方法

        /// <param name="row"></param>
        public static Logy AE_GetModelInstance(DataRow row)
        {
            try
            {
                Logy model = new Logy();
                // Marks the instance as mirroring an existing row rather than a new one.
                model.IsNew = false;
                // Parsed from the column text. A NULL Id gives an empty string, the Guid
                // constructor throws, and the row yields null.
                model.Id = new Guid(row["Id"].ToString());
                // Passes 0 to StoneConvert as the fallback value for ShopCode.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Colour = row["Colour"].ToString();
                model.Tag = row["Tag"].ToString();
                model.Title = row["Title"].ToString();
                model.Description = row["Description"].ToString();
                // Direct bool cast. A NULL column throws and the whole row is lost.
                model.CustomerCommIsUsefull = ((bool)(row["CustomerCommIsUsefull"]));
                model.CustomerCode = row["CustomerCode"].ToString();
                model.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                model.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                model.LinkmanId = row["LinkmanId"].ToString();
                model.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                model.ParticipateUserCodes = row["ParticipateUserCodes"].ToString();
                model.Acc4ParticipateUserNames = row["Acc4ParticipateUserNames"].ToString();
                // IsShare comes from the base class. This model reads and inserts it, while Inform
                // does not.
                model.IsShare = ((bool)(row["IsShare"]));
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // DateTime, long and int casts also need non-NULL values of exactly these types.
                model.Sys4CreateTime = ((DateTime)(row["Sys4CreateTime"]));
                model.Sys4Version = ((long)(row["Sys4Version"]));
                model.ComunicationStatus = row["ComunicationStatus"].ToString();
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.ReplyUserCode = row["ReplyUserCode"].ToString();
                model.Acc4ReplyUserName = row["Acc4ReplyUserName"].ToString();
                model.ReplyInformation = row["ReplyInformation"].ToString();
                model.IsBasdInTemplate = ((bool)(row["IsBasdInTemplate"]));
                // Takes the column's text form. A NULL gives an empty string.
                model.ReplyDateTime = row["ReplyDateTime"].ToString();
                model.ExtendObject = row["ExtendObject"].ToString();
                // The three FromMission columns are not read, so their fields keep the empty
                // defaults.
                model.ExtendObjectCode = row["ExtendObjectCode"].ToString();
                model.Acc4CustomerChargeUserName = row["Acc4CustomerChargeUserName"].ToString();
                model.Acc4CustomerServiceUserName = row["Acc4CustomerServiceUserName"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4EditVersion = ((int)(row["Sys4EditVersion"]));

                return model;
            }
            catch (Exception ext)
            {
                // Failures are logged under a fixed tag and reported only as a null result.
                ExceptionHelper.RecordException(ext, "PIM_Logy.AE_GetModelInstance");
                return null;
            }
        }

        /// <param name="table"></param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelLst = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // A failed row is left out and the loop continues.
                    if (AE_GetModelInstance(row) is Logy item) modelLst.Add(item);
                }

                return modelLst;
            }
            catch (Exception ext)
            {
                // Reached only by failures outside the row conversion, such as a null table, and
                // returns null instead of a list.
                ExceptionHelper.RecordException(ext, "PIM_Logy.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <param name="table"></param>
        public static IList<Logy> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Logy> modelLst = new List<Logy>();

                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour as the ArrayList overload: failed rows are left
                    // out.
                    if (AE_GetModelInstance(row) is Logy item) modelLst.Add(item);
                }

                return modelLst;
            }
            catch (Exception ext)
            {
                // Reached only by failures outside the row conversion, such as a null table, and
                // returns null.
                ExceptionHelper.RecordException(ext, "PIM_Logy.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region ======================================================== SQL构建方法

        #region 构建执行Insert SQL语句

        /// <summary>
        /// 执行Insert SQL语句  Sql格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Inserts 36 columns, including the three FromMission columns that loading skips.
            // Adding or renaming a column means editing this text, the parameter array and
            // AE_GetModelInstance.
            return "INSERT INTO [PIM_Logy] ([Id],[ShopCode],[Colour],[Tag],[Title],[Description],[CustomerCommIsUsefull],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[ParticipateUserCodes],[Acc4ParticipateUserNames],[IsShare],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[ComunicationStatus],[EPAFileRootPath],[ReplyUserCode],[Acc4ReplyUserName],[ReplyInformation],[IsBasdInTemplate],[ReplyDateTime],[ExtendObject],[ExtendObjectCode],[FromMissionStartTime],[FromMissionEndTime],[FromMissionCompleteTime],[Acc4CustomerChargeUserName],[Acc4CustomerServiceUserName],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@Colour,@Tag,@Title,@Description,@CustomerCommIsUsefull,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@ParticipateUserCodes,@Acc4ParticipateUserNames,@IsShare,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@ComunicationStatus,@EPAFileRootPath,@ReplyUserCode,@Acc4ReplyUserName,@ReplyInformation,@IsBasdInTemplate,@ReplyDateTime,@ExtendObject,@ExtendObjectCode,@FromMissionStartTime,@FromMissionEndTime,@FromMissionCompleteTime,@Acc4CustomerChargeUserName,@Acc4CustomerServiceUserName,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }

        /// <summary>
        /// 执行Insert SQL参数  参数格式化（请修改代码段中的table名称）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters bind by name, so order does not matter, but each of the 36 names must
            // match a placeholder in the insert text.
            return new SqlParameter[]{
                    new SqlParameter("Id", this.mId),
                    new SqlParameter("ShopCode", this.mShopCode),
                    new SqlParameter("Colour", this.mColour),
                    new SqlParameter("Tag", this.mTag),
                    new SqlParameter("Title", this.mTitle),
                    new SqlParameter("Description", this.mDescription),
                    new SqlParameter("CustomerCommIsUsefull", this.mCustomerCommIsUsefull),
                    new SqlParameter("CustomerCode", this.mCustomerCode),
                    new SqlParameter("Acc4CustomerName", this.mAcc4CustomerName),
                    new SqlParameter("Acc4CustomerPhone", this.mAcc4CustomerPhone),
                    new SqlParameter("LinkmanId", this.mLinkmanId),
                    new SqlParameter("Acc4LinkmanName", this.mAcc4LinkmanName),
                    new SqlParameter("ParticipateUserCodes", this.mParticipateUserCodes),
                    new SqlParameter("Acc4ParticipateUserNames", this.mAcc4ParticipateUserNames),
                    new SqlParameter("IsShare", this.mIsShare),
                    new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                    new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                    new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                    new SqlParameter("Sys4Version", this.mSys4Version),
                    new SqlParameter("ComunicationStatus", this.mComunicationStatus),
                    new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                    new SqlParameter("ReplyUserCode", this.mReplyUserCode),
                    new SqlParameter("Acc4ReplyUserName", this.mAcc4ReplyUserName),
                    new SqlParameter("ReplyInformation", this.mReplyInformation),
                    new SqlParameter("IsBasdInTemplate", this.mIsBasdInTemplate),
                    new SqlParameter("ReplyDateTime", this.mReplyDateTime),
                    new SqlParameter("ExtendObject", this.mExtendObject),
                    new SqlParameter("ExtendObjectCode", this.mExtendObjectCode),
                    new SqlParameter("FromMissionStartTime", this.mFromMissionStartTime),
                    new SqlParameter("FromMissionEndTime", this.mFromMissionEndTime),
                    new SqlParameter("FromMissionCompleteTime", this.mFromMissionCompleteTime),
                    new SqlParameter("Acc4CustomerChargeUserName", this.mAcc4CustomerChargeUserName),
                    new SqlParameter("Acc4CustomerServiceUserName", this.mAcc4CustomerServiceUserName),
                    new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
                    new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
                    new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)};
        }

        #endregion

        #region 构建执行Delete SQL语句

        /// <summary>
        /// 执行Delete SQL语句  Sql格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this text must run with
            // the array from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PIM_Logy] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 执行Delete SQL语句  参数格式化（请修改代码段中的table名称）
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must match the placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[]{
                    new SqlParameter("PK_Id", this.mId)};

        }
        /// <summary>
        /// 执行Delete SQL语句  条件格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Only Id identifies the row, so deleting removes the single log with this Id.
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion

        #region ======================================================== 模型对象 静态 实现方法

        #endregion

        #region ======================================================== 数据格式化 静态方法

        #endregion

        #region ======================================================== 使用配置文件 格式化后SQL语句 对象版本

        #endregion

        #region ======================================================== 使用配置文件 格式化后SQL语句 集合版本

        #endregion
    }
}
