/*
 * Maps a PIM_Reply row to a Reply and back, and builds the display and folder strings for a reply.
 * Many columns, such as Title, Colour, ChargeUserCode, IsShare, IsLocked, EPAFileRootPath and the
 * Sys4 fields, are not declared here and are inherited from Proceeding. This class adds the
 * participant codes and names, a parent reply reference, and three text fields that identify the
 * object being replied to. The DataRow overload of AE_GetModelInstance feeds the two DataTable
 * overloads. The INSERT text, its parameter array and the delete and key methods must all name the
 * same columns.
 */
namespace Wellario.EMS.Models.PIM
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Dalsalia.GTCore;
    using Dalsalia.GTException;
    using Dalsalia.Data.Attributes;

    /// <summary>
    /// 回复
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true,IsNeedSyncByPage=true)]
    [ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="PIM_Reply",TableDescription="回复")]
    public class Reply:Proceeding
    {
            /// <summary>
            /// 参与人员
            /// </summary>
            private string mParticipateUserCodes = string.Empty;
            /// <summary>
            /// 参与人员
            /// </summary>
            [ModelPropertyData(DefaultValue="")]
            [ModelPropertyCommon(ChinaName="参与人员")]
            [EMSModelPropertyRefUpdate(RefTableName="HRM_User",IsUpdateByLIKE=true)]
            [EMSModelEditControl4YTCkbUsers(IsExcludedLeavedUser=true,IsExcludeLockedUser=false,UserShopCodeString="EMSModelSelfShopCode",Extend_PropertyName_UserName="Acc4ParticipateUserNames")]
            [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes=true)]
    		public string ParticipateUserCodes
    		{
    			get
    			{
    				return mParticipateUserCodes;
    			}
    			set
    			{
    				// Stores the code string as given, with no format check.
    				// Acc4ParticipateUserNames is a separate field and is not updated when this
    				// value changes.
    				mParticipateUserCodes = value;
    			}
    		}
            
            /// <summary>
            /// 参与人员姓名
            /// </summary>
            private string mAcc4ParticipateUserNames = string.Empty;
            /// <summary>
            /// 参与人员姓名
            /// </summary>
            [ModelPropertyData(DefaultValue="")]
            [ModelPropertyCommon(ChinaName="参与人员姓名")]
    		public string Acc4ParticipateUserNames
    		{
    			get
    			{
    				return mAcc4ParticipateUserNames;
    			}
    			set
    			{
    				mAcc4ParticipateUserNames = value;
    			}
    		}
            
            /// <summary>
            /// 父级批复
            /// </summary>
            private Guid mParentReplyId;
            /// <summary>
            /// 父级批复
            /// </summary>
            [ModelPropertyData]
            [ModelPropertyCommon(ChinaName="父级批复")]
            [EMSModelPropertyRefDelete(RefTableName="PIM_Reply",RefFieldName="Id",DeleteStyle_IsEmptyField=true)]
    		public Guid ParentReplyId
    		{
    			get
    			{
    				return mParentReplyId;
    			}
    			set
    			{
    				// Accepts any Guid, including this reply's own Id. Nothing here checks that
    				// the parent exists.
    				mParentReplyId = value;
    			}
    		}
            
            /// <summary>
            /// 批复对象数据类型
            /// </summary>
            private string mReplyObjectType = string.Empty;
            /// <summary>
            /// 批复对象数据类型
            /// </summary>
            [ModelPropertyData(DefaultValue="",IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="批复对象数据类型")]
    		public string ReplyObjectType
    		{
    			get
    			{
    				return mReplyObjectType;
    			}
    			set
    			{
    				mReplyObjectType = value;
    			}
    		}
            
            /// <summary>
            /// 批复对象数据表名
            /// </summary>
            private string mReplyObjectName = string.Empty;
            /// <summary>
            /// 批复对象数据表名
            /// </summary>
            [ModelPropertyData(DefaultValue="",IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="批复对象数据表名")]
    		public string ReplyObjectName
    		{
    			get
    			{
    				return mReplyObjectName;
    			}
    			set
    			{
    				mReplyObjectName = value;
    			}
    		}
            
            /// <summary>
            /// 批复对象索引编号
            /// </summary>
            private string mReplyObjectId = string.Empty;
            /// <summary>
            /// 批复对象索引编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="批复对象索引编号")]
    		public string ReplyObjectId
    		{
    			get
    			{
    				return mReplyObjectId;
    			}
    			set
    			{
    				mReplyObjectId = value;
    			}
    		}
            
        
        /// <summary>
        /// A new reply starts with Guid.Empty as its parent, which is the same value the row reader
        /// passes as the second argument when it reads ParentReplyId.
        /// </summary>
        public Reply() 
        {
            mParentReplyId = Guid.Empty;
        }


        /// <summary>
        /// Shows the title alone when Tag is null or empty, and otherwise puts the tag in brackets
        /// in front: for example, Tag "A" and Title "B" give "[A]-B". Tag and Title are inherited.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.Tag))
                return this.Title;
            else
                return string.Format("[{0}]-{1}", this.Tag, this.Title);
        }


        /// <summary>
        /// 协同办公附件存放目录
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the attachment folder from the creation month in yyyy-MM form and then the
            // Id, so every reply gets its own folder under its month. For example, a reply created
            // in the fifth month of a year lands in a folder ending in yyyy-05 followed by its
            // Guid.
            return string.Format(@"/协同办公/批复信息/{0}/{1}", this.Sys4CreateTime.ToString("yyyy-MM"), this.Id.ToString());
        }


        /// <summary>
        /// 协同办公：用户焦点
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts the fixed label 批复 in brackets in front of the title; for example, a Title of
            // "周报" gives "[批复]周报".
            return string.Format("[{0}]{1}", "批复", this.Title);
        }


		/// <summary>
		/// Builds one Reply from a DataRow and marks it as not new, since it came from storage. A
		/// missing column, a bad Id, or a NULL or mistyped value in a cast column throws; the catch
		/// records the error and returns null.
		/// </summary>
		public static Reply AE_GetModelInstance(DataRow row)
		{
			try
			{
				Reply item = new Reply();
                item.IsNew = false;
    			item.Id = new Guid(row["Id"].ToString());
    			item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
    			item.Sys4Version = (long)row["Sys4Version"];
    			// ShopCode and ParentReplyId are the only values read through
    			// DataConvertHelper.StoneConvert, with 0 and Guid.Empty as their second arguments,
    			// instead of by direct cast or ToString.
    			item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
    			item.Title = row["Title"].ToString();
    			item.Colour = row["Colour"].ToString();
    			item.ChargeUserCode = row["ChargeUserCode"].ToString();
    			item.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
    			item.Description = row["Description"].ToString();
    			// Both bool casts need a non-NULL column holding a bool. DBNull throws
    			// InvalidCastException, and the row then comes back as null.
    			item.IsShare = (bool)row["IsShare"];
    			item.IsLocked = (bool)row["IsLocked"];
    			item.EPAFileRootPath = row["EPAFileRootPath"].ToString();
    			item.ParticipateUserCodes = row["ParticipateUserCodes"].ToString();
    			item.Acc4ParticipateUserNames = row["Acc4ParticipateUserNames"].ToString();
    			// Guid.Empty is passed here as the second argument, the same value the constructor
    			// uses for a reply with no parent.
    			item.ParentReplyId = DataConvertHelper.StoneConvert<Guid>(row["ParentReplyId"], Guid.Empty);
    			item.ReplyObjectType = row["ReplyObjectType"].ToString();
    			item.ReplyObjectName = row["ReplyObjectName"].ToString();
    			item.ReplyObjectId = row["ReplyObjectId"].ToString();
    			item.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
    			item.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
    			item.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return item;
			}
			catch(Exception ex)
			{
				// The error is recorded under this label, and null is returned so the table
				// overloads can skip the row.
				ExceptionHelper.RecordException(ex, "PIM_Reply.AE_GetModelInstance");
				return null;
			}
		}
		
		
		/// <summary>
		/// Converts each row of the table into a Reply and collects them in an ArrayList. Rows that
		/// come back null are left out, an empty table gives an empty list, and a null table or
		/// other failure gives null.
		/// </summary>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList list = new ArrayList();
				foreach(DataRow row in table.Rows)
				{
					// Each row goes through the DataRow overload, so its own failures are already
					// recorded there and only show up here as null.
					Reply item = AE_GetModelInstance(row);
					if (item != null)
						list.Add(item);
				}
				return list;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex, "PIM_Reply.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}


        /// <summary>
        /// Works like the ArrayList overload but returns a typed list. Callers have to tell a null
        /// result, meaning failure, apart from an empty list, meaning no rows.
        /// </summary>
        public static IList<Reply> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Reply> list = new List<Reply>();
                foreach(DataRow row in table.Rows)
                {
                    Reply item = AE_GetModelInstance(row);
                    if (item != null)
                        list.Add(item);
                }
                return list;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PIM_Reply.AE_GetModelInstanceIList");
                return null;
            }
        }


        public override string AE_GetInsertSqlString()
        {
            // The 21 columns and 21 @ placeholders bind by name to the parameters from
            // AE_GetInsertSqlParameters. A new field has to be added here, in that array and in
            // the row reader.
            return "INSERT INTO [PIM_Reply] ([Id],[Sys4CreateTime],[Sys4Version],[ShopCode],[Title],[Colour],[ChargeUserCode],[Acc4ChargeUserName],[Description],[IsShare],[IsLocked],[EPAFileRootPath],[ParticipateUserCodes],[Acc4ParticipateUserNames],[ParentReplyId],[ReplyObjectType],[ReplyObjectName],[ReplyObjectId],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@ShopCode,@Title,@Colour,@ChargeUserCode,@Acc4ChargeUserName,@Description,@IsShare,@IsLocked,@EPAFileRootPath,@ParticipateUserCodes,@Acc4ParticipateUserNames,@ParentReplyId,@ReplyObjectType,@ReplyObjectName,@ReplyObjectId,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }


        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, most of them inherited. mParentReplyId is sent as
            // a Guid, so its SqlDbType is inferred as UniqueIdentifier, and the two bools become
            // Bit.
            return new System.Data.SqlClient.SqlParameter[]
             {
                 new SqlParameter("Id", this.mId),
                 new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                 new SqlParameter("Sys4Version", this.mSys4Version),
                 new SqlParameter("ShopCode", this.mShopCode),
                 new SqlParameter("Title", this.mTitle),
                 new SqlParameter("Colour", this.mColour),
                 new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                 new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                 new SqlParameter("Description", this.mDescription),
                 new SqlParameter("IsShare", this.mIsShare),
                 new SqlParameter("IsLocked", this.mIsLocked),
                 new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                 new SqlParameter("ParticipateUserCodes", this.mParticipateUserCodes),
                 new SqlParameter("Acc4ParticipateUserNames", this.mAcc4ParticipateUserNames),
                 new SqlParameter("ParentReplyId", this.mParentReplyId),
                 new SqlParameter("ReplyObjectType", this.mReplyObjectType),
                 new SqlParameter("ReplyObjectName", this.mReplyObjectName),
                 new SqlParameter("ReplyObjectId", this.mReplyObjectId),
                 new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
                 new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
                 new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
             };
        }


        public override string AE_GetDeleteSqlString()
        {
            // Deletes by the same [Id]=@PK_Id clause returned by AE_GetPrimaryKeySqlString, so it
            // must run with the array from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PIM_Reply] Where {0}", AE_GetPrimaryKeySqlString());
        }


        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Holds only this reply's Id under the name PK_Id, which matches the placeholder in
            // the key clause below.
            return new System.Data.SqlClient.SqlParameter[]
             {
                 new SqlParameter("PK_Id", this.mId)
             };
        }


        public override string AE_GetPrimaryKeySqlString()
        {
            // Changing the key column means changing this clause and the parameter array above
            // together, since the delete statement is built from both.
            return "[Id]=@PK_Id";
        }
    }
}
