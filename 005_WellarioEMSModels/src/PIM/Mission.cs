/*
 * Maps one PIM_Mission row to a calendar entry with priority, time span, linked customer, contact,
 * participating staff, reply and extension fields, on top of the title, tag, colour and ownership
 * fields of the base class. A new instance gets a four-hour window starting now, while
 * AE_GetModelInstance builds an existing one from a DataRow, and the two table overloads call it
 * once per row. For saving, AE_GetInsertSqlString and AE_GetInsertSqlParameters must be used
 * together because placeholders and parameters match by name. For removal, AE_GetDeleteSqlString
 * must be bound with AE_GetPrimaryKeySqlParameters, since its WHERE clause comes from
 * AE_GetPrimaryKeySqlString and uses @PK_Id.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using Dalsalia.GTCore;
using Dalsalia.GTException;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PIM
{
    ///<summary>
    ///日程
    ///</summary>
    [EMSModelClassSyncWhenJoin(IsNeedSyncByPage = true, IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Mission", TableDescription = "日程")]
    [Serializable]
    public class Mission : Proceeding
    {
        public Mission()
        {
            // Only new entries get these defaults, because the row loader overwrites both times.
            // DateTime.Now is read twice, so the end can be a few ticks more than four hours after
            // the start, e.g. created at 09:00 gives 09:00 to 13:00.
            mStartTime = DateTime.Now;
            mEndTime = DateTime.Now.AddHours(4);
        }

        #region - Public -

        ///<summary>
        ///优先级别
        ///</summary>
        [ModelPropertyCommon(ChinaName = "优先级别")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXRadioGroup(Columns = 4, Descriptions = new string[] { "无", "低", "中", "高" }, Values = new object[] { "", "低", "中", "高" })]
        public string PRI
        {
            // Holds one of the radio-group values "", "低", "中" or "高", where the empty string
            // stands for the "无" choice. The setter does not check the value, so any text up to
            // the column length can be stored.
            get { return mPRI; }
            set { mPRI = value;  }
        }
        ///<summary>
        ///开始时间
        ///</summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value;  }
        }
        ///<summary>
        ///结束时间
        ///</summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value;  }
        }
        ///<summary>
        ///相关客户编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "相关客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer", IsUpdateByLIKE = false)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "", Reason4NotAllowedDelete = "尚有未“完成”的提醒与当前客户相关联，不可删除。")]
        [EMSModelEditControl4YTSltCustomer]
        public string CustomerCode
        {
            // The attributes declare this as a code in CRM_Customer matched exactly
            // (IsUpdateByLIKE false), unlike the participant list, which is matched with LIKE.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        ///<summary>
        ///参与人员编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "参与人员编号")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = true)]
        [EMSModelEditControl4YTCkbUsers(IsExcludedLeavedUser = true, IsExcludeLockedUser = false, UserShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_UserName = "Acc4ParticipateUserNames")]
        public string ParticipateUserCodes
        {
            // Holds several user codes in one string, so the reference to HRM_User is declared
            // with IsUpdateByLIKE true. The matching display names are kept in
            // Acc4ParticipateUserNames, the property named in the edit-control attribute.
            get { return mParticipateUserCodes; }
            set { mParticipateUserCodes = value; }
        }
        ///<summary>
        ///是否为有效沟通
        ///</summary>
        [ModelPropertyCommon(ChinaName = "是否为有效沟通")]
        [ModelPropertyData(DefaultValue = true)]
        [EMSModelEditControl4DXCheckEdit]
        public bool CustomerCommIsUsefull
        {
            // Defaults to true both here and in the attribute, so an entry counts as a useful
            // communication unless it is cleared.
            get { return mCustomerCommIsUsefull; }
            set { mCustomerCommIsUsefull = value; }
        }

        /// <summary>
        /// 相关客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            // A stored copy of the customer's name kept in its own column. It is loaded and
            // inserted like any other field, and nothing in this class keeps it in step with
            // CustomerCode.
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        /// <summary>
        /// 相关客户电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
            
        }
        ///<summary>
        ///相关联络人员索引编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "相关联络人员索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "", Reason4NotAllowedDelete = "尚有未“完成”的提醒与当前联络人员相关联，不可删除。")]
        public string LinkmanId
        {
            // Refers to the Id field of CRM_Linkman (RefFieldName) rather than a code column, but
            // it is held as text and inserted as a string parameter.
            get { return mLinkmanId; }
            set { mLinkmanId = value;  }
        }
        /// <summary>
        /// 相关联系人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关联系人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }

        /// <summary>
        /// 参与人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与人员")]
        [ModelPropertyData(DefaultValue = "")]
        public string Acc4ParticipateUserNames
        {
            // Display names kept next to ParticipateUserCodes. Like the codes, this property has
            // no DataLength in its attribute.
            get { return mAcc4ParticipateUserNames; }
            set { mAcc4ParticipateUserNames = value; }
        }

        /// <summary>
        /// 客户销售负责
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户销售负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerChargeUserName {
            get { return mAcc4CustomerChargeUserName; }
            set { mAcc4CustomerChargeUserName = value; }
        }
        /// <summary>
        /// 客户服务负责
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户服务负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerServiceUserName {
            get { return mAcc4CustomerServiceUserName; }
            set { mAcc4CustomerServiceUserName = value; }
        }

        ///<summary>
        ///批复内容
        ///</summary>
        [ModelPropertyCommon(ChinaName = "批复内容")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string ReplyInformation
        {
            get { return mReplyInformation; }
            set { mReplyInformation = value; }
        }
        ///<summary>
        ///批复内容
        ///</summary>
        [ModelPropertyCommon(ChinaName = "批复内容")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string ComunicationStatus
        {
            // Loaded from and inserted into the ComunicationStatus column, separate from
            // ReplyInformation.
            get { return mComunicationStatus; }
            set { mComunicationStatus = value; }
        }
        ///<summary>
        ///批复人员编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "批复人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = false)]
        public string ReplyUserCode
        {
            // Marked like CustomerCode for shop-code handling on join and for exact-match
            // reference updates, here against HRM_User.
            get { return mReplyUserCode; }
            set { mReplyUserCode = value; }
        }
        ///<summary>
        ///批复人员
        ///</summary>
        [ModelPropertyCommon(ChinaName = "批复人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ReplyUserName
        {
            get { return mAcc4ReplyUserName; }
            set { mAcc4ReplyUserName = value;  }
        }
        ///<summary>
        ///批复时间
        ///</summary>
        [ModelPropertyCommon(ChinaName = "批复时间")]
        [ModelPropertyData(DefaultValue = "")]
        public string ReplyDateTime
        {
            // The reply time is kept as text, not as a DateTime, and stays an empty string until
            // something assigns it. That is why it is read with ToString rather than cast in the
            // row loader.
            get { return mReplyDateTime; }
            set { mReplyDateTime = value; }
        }
        ///<summary>
        ///基于模板
        ///</summary>
        [ModelPropertyCommon(ChinaName = "基于模板")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsBasdInTemplate
        {
            get { return mIsBasdInTemplate; }
            set { mIsBasdInTemplate = value; }
        }

        ///<summary>
        ///扩展信息名称
        ///</summary>
        [ModelPropertyCommon(ChinaName = "扩展信息名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtendObject
        {
            get { return mExtendObject; }
            set { mExtendObject = value;  }
        }
        ///<summary>
        ///扩展信息编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "扩展信息编号")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ExtendObjectCode
        {
            // Used together with ExtendObject; only the code carries the shop-code join attribute,
            // and it has no DataLength limit.
            get { return mExtendObjectCode; }
            set { mExtendObjectCode = value; }
        }

        #endregion

        #region - Private -

        /// <summary>
        /// StartTime and EndTime have no initializer because the constructor always sets them.
        /// </summary>
        private DateTime mStartTime;
        private DateTime mEndTime;
        /// <summary>
        /// The empty-string defaults mean an insert built from an untouched instance passes ""
        /// rather than null for these columns.
        /// </summary>
        private string mPRI = string.Empty;
        private string mCustomerCode = string.Empty;
        private string mAcc4CustomerName = string.Empty;
        private string mAcc4CustomerPhone = string.Empty;
        private string mLinkmanId = string.Empty;
        private string mAcc4LinkmanName = string.Empty;
        private string mParticipateUserCodes = string.Empty;
        private string mAcc4ParticipateUserNames = string.Empty;
        private string mReplyInformation = string.Empty;
        private string mComunicationStatus = string.Empty;
        private string mReplyUserCode = string.Empty;
        private string mAcc4ReplyUserName = string.Empty;
        private string mReplyDateTime = string.Empty;
        /// <summary>
        /// Defaults to false, matching its attribute.
        /// </summary>
        private bool mIsBasdInTemplate = false;
        private string mExtendObject = string.Empty;
        private string mExtendObjectCode = string.Empty;
        /// <summary>
        /// Defaults to true, matching the attribute on CustomerCommIsUsefull.
        /// </summary>
        private bool mCustomerCommIsUsefull = true;
        private string mAcc4CustomerChargeUserName = string.Empty;
        private string mAcc4CustomerServiceUserName = string.Empty;

        #endregion

        #region - 重载方法 ToString -
        public override string ToString()
        {
            // Shows the tag only when one is set. For example, Tag "会议" with Title "周会" gives
            // "[会议]-周会", while a null or empty Tag gives just "周会".
            if (string.IsNullOrEmpty(Tag))
                return Title;
            else
                return string.Format("[{0}]-{1}", Tag, Title);
        }

        public override string OnBuildEPAFileRootPath()
        {
            // Files are grouped by the creation month, formatted as year-month, and then by the
            // record Id. The same record therefore always yields the same path as long as
            // Sys4CreateTime and Id are unchanged.
            return string.Format("/协同办公/事务日志/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), Id.ToString());
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // Prefixes the title with the fixed label "日程", e.g. Title "周会" gives "[日程]周会".
            return string.Format("[{0}]{1}", "日程", Title);
        }
        #endregion

        #region - AE Methods -

        /// <summary>
        /// Reads every column by name, so the row must contain all of them. A missing column, a
        /// malformed Id or a DBNull in a cast column (the times, the flags, Sys4Version and
        /// Sys4EditVersion) throws, is logged and makes the method return null. Text columns read
        /// with ToString turn DBNull into an empty string instead.
        /// </summary>
        public static Models.PIM.Mission AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                Models.PIM.Mission t4 = new Models.PIM.Mission();

                // Marks the instance as an existing record, unlike one created through the
                // constructor alone.
                t4.IsNew = false;
                t4.Id = new System.Guid(row["Id"].ToString());
                // ShopCode is the only column passed through StoneConvert with a fallback argument
                // (0) instead of a direct cast.
                t4.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<System.Int32>(row["ShopCode"], 0);
                t4.PRI = row["PRI"].ToString();
                t4.Colour = row["Colour"].ToString();
                // The direct unboxing casts need the column to hold exactly a DateTime. Any other
                // stored type throws and the whole row is rejected.
                t4.StartTime = (System.DateTime)row["StartTime"];
                t4.EndTime = (System.DateTime)row["EndTime"];
                t4.Tag = row["Tag"].ToString();
                t4.Title = row["Title"].ToString();
                t4.Description = row["Description"].ToString();
                t4.CustomerCommIsUsefull = (System.Boolean)row["CustomerCommIsUsefull"];
                t4.CustomerCode = row["CustomerCode"].ToString();
                t4.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                t4.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                t4.LinkmanId = row["LinkmanId"].ToString();
                t4.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                t4.IsShare = (System.Boolean)row["IsShare"];
                t4.IsLocked = (System.Boolean)row["IsLocked"];
                t4.ChargeUserCode = row["ChargeUserCode"].ToString();
                t4.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                t4.ParticipateUserCodes = row["ParticipateUserCodes"].ToString();
                t4.Acc4ParticipateUserNames = row["Acc4ParticipateUserNames"].ToString();
                t4.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // The two version columns must come back as Int64 and Int32 respectively, because
                // unboxing to a different numeric type throws.
                t4.Sys4Version = (System.Int64)row["Sys4Version"];
                t4.ComunicationStatus = row["ComunicationStatus"].ToString();
                t4.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                t4.ReplyUserCode = row["ReplyUserCode"].ToString();
                t4.Acc4ReplyUserName = row["Acc4ReplyUserName"].ToString();
                t4.ReplyInformation = row["ReplyInformation"].ToString();
                t4.IsBasdInTemplate = (System.Boolean)row["IsBasdInTemplate"];
                t4.ReplyDateTime = row["ReplyDateTime"].ToString();
                t4.ExtendObject = row["ExtendObject"].ToString();
                t4.ExtendObjectCode = row["ExtendObjectCode"].ToString();
                t4.Acc4CustomerChargeUserName = row["Acc4CustomerChargeUserName"].ToString();
                t4.Acc4CustomerServiceUserName = row["Acc4CustomerServiceUserName"].ToString();
                t4.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                t4.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                t4.Sys4EditVersion = (System.Int32)row["Sys4EditVersion"];
                return t4;
            }
            catch (System.Exception t6)
            {
                // The exception is recorded under a fixed label and swallowed, so callers see
                // failure only as a null result.
                Dalsalia.GTException.ExceptionHelper.RecordException(t6, "PIM_Mission.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Returns an empty list for an empty table. A row that fails to convert does not stop the
        /// loop: the row overload catches its own error, so that row is left out. A
        /// null table throws here and the method returns null.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList r4 = new System.Collections.ArrayList();

                foreach (System.Data.DataRow rw in table.Rows)
                {
                    if (Models.PIM.Mission.AE_GetModelInstance(rw) is Models.PIM.Mission item) r4.Add(item);
                }

                return r4;
            }
            catch (System.Exception t2)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(t2, "PIM_Mission.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// This typed twin of the ArrayList overload has the same rules: an empty table gives an
        /// empty list, a bad row is left out, and a failure of the loop itself returns
        /// null.
        /// </summary>
        public static System.Collections.Generic.IList<Models.PIM.Mission> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<Models.PIM.Mission> r2 = new List<Models.PIM.Mission>();

                foreach (System.Data.DataRow rw in table.Rows)
                {
                    if (Models.PIM.Mission.AE_GetModelInstance(rw) is Models.PIM.Mission item) r2.Add(item);
                }

                return r2;
            }
            catch (System.Exception t3)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(t3, "PIM_Mission.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // Lists 37 columns in the same order as the VALUES placeholders. Adding a column means
            // changing this string, the parameter array and the row loader together.
            return "INSERT INTO [PIM_Mission] ([Id],[ShopCode],[PRI],[Colour],[StartTime],[EndTime],[Tag],[Title],[Description],[CustomerCommIsUsefull],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[IsShare],[IsLocked],[ChargeUserCode],[Acc4ChargeUserName],[ParticipateUserCodes],[Acc4ParticipateUserNames],[Sys4CreateTime],[Sys4Version],[ComunicationStatus],[EPAFileRootPath],[ReplyUserCode],[Acc4ReplyUserName],[ReplyInformation],[IsBasdInTemplate],[ReplyDateTime],[ExtendObject],[ExtendObjectCode],[Acc4CustomerChargeUserName],[Acc4CustomerServiceUserName],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@PRI,@Colour,@StartTime,@EndTime,@Tag,@Title,@Description,@CustomerCommIsUsefull,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@IsShare,@IsLocked,@ChargeUserCode,@Acc4ChargeUserName,@ParticipateUserCodes,@Acc4ParticipateUserNames,@Sys4CreateTime,@Sys4Version,@ComunicationStatus,@EPAFileRootPath,@ReplyUserCode,@Acc4ReplyUserName,@ReplyInformation,@IsBasdInTemplate,@ReplyDateTime,@ExtendObject,@ExtendObjectCode,@Acc4CustomerChargeUserName,@Acc4CustomerServiceUserName,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names leave out the @ used in the SQL text and are matched by name, not
            // position. The array reads the backing fields directly, including those inherited
            // from the base class, such as mId and mColour.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("Id", mId), new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode), new System.Data.SqlClient.SqlParameter("PRI", mPRI), new System.Data.SqlClient.SqlParameter("Colour", mColour), new System.Data.SqlClient.SqlParameter("StartTime", mStartTime), new System.Data.SqlClient.SqlParameter("EndTime", mEndTime), new System.Data.SqlClient.SqlParameter("Tag", mTag), new System.Data.SqlClient.SqlParameter("Title", mTitle), new System.Data.SqlClient.SqlParameter("Description", mDescription), new System.Data.SqlClient.SqlParameter("CustomerCommIsUsefull", mCustomerCommIsUsefull), new System.Data.SqlClient.SqlParameter("CustomerCode", mCustomerCode), new System.Data.SqlClient.SqlParameter("Acc4CustomerName", mAcc4CustomerName), new System.Data.SqlClient.SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone), new System.Data.SqlClient.SqlParameter("LinkmanId", mLinkmanId), new System.Data.SqlClient.SqlParameter("Acc4LinkmanName", mAcc4LinkmanName), new System.Data.SqlClient.SqlParameter("IsShare", mIsShare), new System.Data.SqlClient.SqlParameter("IsLocked", mIsLocked), new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode), new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName), new System.Data.SqlClient.SqlParameter("ParticipateUserCodes", mParticipateUserCodes), new System.Data.SqlClient.SqlParameter("Acc4ParticipateUserNames", mAcc4ParticipateUserNames), new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime), new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version), new System.Data.SqlClient.SqlParameter("ComunicationStatus", mComunicationStatus), new System.Data.SqlClient.SqlParameter("EPAFileRootPath", mEPAFileRootPath), new System.Data.SqlClient.SqlParameter("ReplyUserCode", mReplyUserCode), new System.Data.SqlClient.SqlParameter("Acc4ReplyUserName", mAcc4ReplyUserName), new System.Data.SqlClient.SqlParameter("ReplyInformation", mReplyInformation), new System.Data.SqlClient.SqlParameter("IsBasdInTemplate", mIsBasdInTemplate), new System.Data.SqlClient.SqlParameter("ReplyDateTime", mReplyDateTime), new System.Data.SqlClient.SqlParameter("ExtendObject", mExtendObject), new System.Data.SqlClient.SqlParameter("ExtendObjectCode", mExtendObjectCode), new System.Data.SqlClient.SqlParameter("Acc4CustomerChargeUserName", mAcc4CustomerChargeUserName), new System.Data.SqlClient.SqlParameter("Acc4CustomerServiceUserName", mAcc4CustomerServiceUserName), new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode), new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName), new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion) };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [PIM_Mission] Where [Id]=@PK_Id". It must be executed with
            // AE_GetPrimaryKeySqlParameters, because the insert parameters supply Id, not PK_Id.
            return string.Format("Delete From [PIM_Mission] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id rather than Id, so it never clashes with the Id parameter of the insert
            // set.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // This clause is the whole WHERE part of the delete statement, which therefore removes
            // only the row whose Id matches the instance's Id.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
