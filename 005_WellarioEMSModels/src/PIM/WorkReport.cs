/*
 * Maps one row of the PIM_WorkReport table to a WorkReport object and back. The static
 * AE_GetModelInstance overloads copy DataRow or DataTable columns into properties. Any conversion
 * error is recorded and the method returns null instead of throwing. The AE_Get...Sql methods give
 * the persistence layer matching SQL text and SqlParameter arrays to insert a report or delete it
 * by Id. Values sit in m-prefixed fields, some declared here and some inherited from Proceeding,
 * and the insert parameters read those fields directly. Adding a column means changing the
 * property, the row reader, the insert column list and the parameter array together.
 */
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// The attributes bind the class to the PIM_WorkReport table. Each property's ModelProperty
    /// attributes give its column's length, default and null rule.
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_WorkReport", TableDescription = "报告")]
    public class WorkReport : Proceeding
    {
        #region 与数据库字段一致的属性
        /// <summary>
        /// Required recipient code, at most 100 characters, referring to HRM_User. The user picker
        /// attribute names Acc4RecieveUserName as the property that receives the chosen user's
        /// name.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "接受人员编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true, IsOnlyProduceMan = false, IsOnlyCurrentShop = false, IsBaseShowShop = false, UserMustHavePurview = "PIM_WorkReport_Load", Extend_PropertyName_UserName = "Acc4RecieveUserName")]
        public string RecieveUserCode
        {
            get { return this.mRecieveUserCode; }
            set { this.mRecieveUserCode = value; }
        }

        /// <summary>
        /// Recipient name stored in its own column next to RecieveUserCode; the picker fills it, so
        /// the two should be set together.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "接受人员名称")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4RecieveUserName
        {
            get { return this.mAcc4RecieveUserName; }
            set { this.mAcc4RecieveUserName = value; }
        }

        /// <summary>
        /// Marks a report based on a template. AE_GetModelInstance casts this column straight to
        /// bool, so a NULL value makes the whole row fail to load and return null.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "基于模板")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsBasdInTemplate
        {
            get { return this.mIsBasdInTemplate; }
            set { this.mIsBasdInTemplate = value; }
        }

        /// <summary>
        /// Read confirmation time is held as text, not DateTime. An empty string means unset, and a
        /// NULL column also loads as empty because DBNull.ToString() gives an empty string.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "阅读完成时间")]
        [ModelPropertyData(DefaultValue = "")]
        public string ReadCompleteTime
        {
            get { return mReadCompleteTime; }
            set { mReadCompleteTime = value; }
        }

        [ModelPropertyCommon(ChinaName = "阅读完成回复")]
        [ModelPropertyData(DefaultValue = "")]
        public string ReadCompleteDescription
        {
            get { return mReadCompleteDescription; }
            set { mReadCompleteDescription = value; }
        }

        /// <summary>
        /// Reply text, limited to 500 characters by its data attribute; no length check is made in
        /// this class.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "批复内容")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 500, DefaultValue = "")]
        public string ReplyInformation
        {
            get { return this.mReplyInformation; }
            set { this.mReplyInformation = value; }
        }

        /// <summary>
        /// Code of the replying user, referring to HRM_User like RecieveUserCode; defaults to an
        /// empty string.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "批复人员编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ReplyUserCode
        {
            get { return this.mReplyUserCode; }
            set { this.mReplyUserCode = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "批复人员名称")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4ReplyUserName
        {
            get { return this.mAcc4ReplyUserName; }
            set { this.mAcc4ReplyUserName = value; }
        }

        /// <summary>
        /// Reply time is kept as a string of up to 100 characters, so any parsing or formatting
        /// happens outside this class.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "批复时间")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string ReplyDateTime
        {
            get { return this.mReplyDateTime; }
            set { this.mReplyDateTime = value; }
        }
        #endregion

        #region 内部变量
        /// <summary>
        /// 收件人员编号
        /// </summary>
        private string mRecieveUserCode = string.Empty;
        /// <summary>
        /// 收件人员名称
        /// </summary>
        private string mAcc4RecieveUserName = string.Empty;
        /// <summary>
        /// 批复内容
        /// </summary>
        private string mReplyInformation = string.Empty;
        /// <summary>
        /// 批复人员编号
        /// </summary>
        private string mReplyUserCode = string.Empty;
        /// <summary>
        /// 批复人员名称
        /// </summary>
        private string mAcc4ReplyUserName = string.Empty;
        /// <summary>
        /// 批复时间
        /// </summary>
        private string mReplyDateTime = string.Empty;
        /// <summary>
        /// 是否基于标准模板
        /// </summary>
        private bool mIsBasdInTemplate = false;
        /// <summary>
        /// 阅读完成时间
        /// </summary>
        private string mReadCompleteTime = string.Empty;
        /// <summary>
        /// 阅读完成回复
        /// </summary>
        private string mReadCompleteDescription = string.Empty;
        #endregion

        #region 自定义逻辑
        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkReport()
        {

        }

        /// <summary>
        /// Prefixes the title with the tag when one is set: Tag "Urgent" and Title "Weekly" give
        /// "[Urgent]-Weekly", while an empty or null Tag gives just "Weekly".
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Tag))
                return Title;
            return string.Format("[{0}]-{1}", Tag, Title);
        }

        /// <summary>
        /// 重载基类方法,实现EPA文件柜中根路径的规则
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Groups report files by creation month and then by report Id, under a fixed Chinese
            // folder prefix. The month part is Sys4CreateTime formatted as yyyy-MM. Sys4CreateTime
            // must be set before this runs, or the default DateTime lands every report in the same
            // month folder.
            return string.Format("/协同办公/工作报告/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), this.Id.ToString());
        }

        /// <summary>
        /// 构建用户关注栏中每项的标题
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts the fixed label in brackets before the title with no separator, so Title
            // "Weekly" becomes "[报告]Weekly".
            return string.Format("[{0}]{1}", "报告", this.Title);
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// 获取一个PIM_WorkReport对象
        /// <para>有异常返回null</para>
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static WorkReport AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Each call builds a fresh object. Loaded rows are flagged not new so later saves
                // treat them as existing records.
                WorkReport model = new WorkReport();
                model.IsNew = false;
                // The Id column is turned into text and parsed back as a Guid. A NULL or malformed
                // value throws here and the catch below returns null.
                model.Id = new Guid(row["Id"].ToString());
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                model.Title = row["Title"].ToString();
                model.Description = row["Description"].ToString();
                model.RecieveUserCode = row["RecieveUserCode"].ToString();
                model.Acc4RecieveUserName = row["Acc4RecieveUserName"].ToString();
                // ShopCode is the only column read through a converter, with 0 passed as the
                // fallback value.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Tag = row["Tag"].ToString();
                model.Colour = row["Colour"].ToString();
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.ReplyUserCode = row["ReplyUserCode"].ToString();
                model.Acc4ReplyUserName = row["Acc4ReplyUserName"].ToString();
                model.ReplyInformation = row["ReplyInformation"].ToString();
                // The bool, DateTime, long and int columns here and below are cast directly. A
                // NULL or differently typed value throws InvalidCastException, which the catch
                // turns into a null result.
                model.IsBasdInTemplate = (bool)row["IsBasdInTemplate"];
                model.ReplyDateTime = row["ReplyDateTime"].ToString();
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.ReadCompleteTime = row["ReadCompleteTime"].ToString();
                model.ReadCompleteDescription = row["ReadCompleteDescription"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                // Logs the error under a fixed source name, then returns null rather than a partly
                // filled object.
                ExceptionHelper.RecordException(ex, "PIM_WorkReport.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据数据行创建描述对象集
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // An empty table gives an empty list, not null.
                foreach (DataRow row in table.Rows)
                {
                    // Each row is converted by the row overload, which swallows its own errors. A
                    // bad row is therefore left out rather than stopping the loop.
                    if (AE_GetModelInstance(row) is WorkReport item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // This catch only sees errors from the table itself, such as a null table, because
                // row errors never propagate.
                ExceptionHelper.RecordException(ex, "PIM_WorkReport.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取一个泛型的接口集合：获取一个描述对象集--IList集接入
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<WorkReport> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload but typed; it also leaves out
                // rows that failed to convert.
                IList<WorkReport> list = new List<WorkReport>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is WorkReport item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PIM_WorkReport.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        public override string AE_GetInsertSqlString()
        {
            // Column order here has to stay in step with the placeholders in VALUES. Every
            // placeholder needs a parameter of the same name from AE_GetInsertSqlParameters.
            return "INSERT INTO [PIM_WorkReport] ([Id],[ChargeUserCode],[Acc4ChargeUserName],[Title],[Description],[RecieveUserCode],[Acc4RecieveUserName],[ShopCode],[Tag],[Colour],[EPAFileRootPath],[ReplyUserCode],[Acc4ReplyUserName],[ReplyInformation],[IsBasdInTemplate],[ReplyDateTime],[Sys4CreateTime],[Sys4Version],[ReadCompleteTime],[ReadCompleteDescription],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@ChargeUserCode,@Acc4ChargeUserName,@Title,@Description,@RecieveUserCode,@Acc4RecieveUserName,@ShopCode,@Tag,@Colour,@EPAFileRootPath,@ReplyUserCode,@Acc4ReplyUserName,@ReplyInformation,@IsBasdInTemplate,@ReplyDateTime,@Sys4CreateTime,@Sys4Version,@ReadCompleteTime,@ReadCompleteDescription,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names leave out the @ prefix and are matched to the placeholders by name.
            // Values come from the backing fields, except Sys4CreateTime and Sys4Version, which go
            // through their properties.
            return new SqlParameter[] {
                        new SqlParameter("Id",mId),
                        new SqlParameter("ChargeUserCode",mChargeUserCode),
                        new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName),
                        new SqlParameter("Title",mTitle),
                        new SqlParameter("Description",mDescription),
                        new SqlParameter("RecieveUserCode",mRecieveUserCode),
                        new SqlParameter("Acc4RecieveUserName",mAcc4RecieveUserName),
                        new SqlParameter("ShopCode",mShopCode),
                        new SqlParameter("Tag",mTag),
                        new SqlParameter("Colour",mColour),
                        new SqlParameter("EPAFileRootPath",mEPAFileRootPath),
                        new SqlParameter("ReplyUserCode",mReplyUserCode),
                        new SqlParameter("Acc4ReplyUserName",mAcc4ReplyUserName),
                        new SqlParameter("ReplyInformation",mReplyInformation),
                        new SqlParameter("IsBasdInTemplate",mIsBasdInTemplate),
                        new SqlParameter("ReplyDateTime",mReplyDateTime),
                        new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                        new SqlParameter("Sys4Version",Sys4Version),
                        new SqlParameter("ReadCompleteTime",mReadCompleteTime),
                        new SqlParameter("ReadCompleteDescription",mReadCompleteDescription),
                        new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode),
                        new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),
                        new SqlParameter("Sys4EditVersion",mSys4EditVersion)
                    };
        }
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command must be run
            // with AE_GetPrimaryKeySqlParameters, not the insert parameters.
            return string.Format("Delete From [PIM_WorkReport] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current mId under the name PK_Id, matching the placeholder in
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            // Shared key clause for the delete statement, and for any caller that needs to match
            // this report by Id.
            return "[Id]=@PK_Id";
        }

    }
}
