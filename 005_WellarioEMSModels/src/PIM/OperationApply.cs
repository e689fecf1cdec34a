/*
 * Maps one row of the PIM_OperationApply table to an OperationApply object and back again. Reading
 * starts at the DataRow overload of AE_GetModelInstance, which the two DataTable overloads call
 * once per row. Writing runs the other way: AE_GetInsertSqlString gives the INSERT text and
 * AE_GetInsertSqlParameters gives the values, read straight from the backing fields. Deletion
 * pairs AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters, and both depend on the key
 * clause from AE_GetPrimaryKeySqlString. Id, IsNew and the Sys4 fields are not declared here, so
 * they are inherited from EMSModelEditable.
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
    using Wellario.EMS.Models;

    /// <summary>
    /// 操作请示
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true,IsNeedSyncByPage=true)]
    [ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="PIM_OperationApply",TableDescription="操作请示")]
    public class OperationApply:EMSModelEditable
    {
            /// <summary>
            /// 请示操作
            /// </summary>
            private string mAction = string.Empty;
            /// <summary>
            /// 请示操作
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="请示操作")]
    		public string Action
    		{
    			get
    			{
    				return mAction;
    			}
    			set
    			{
    				// Stores the value as given, with no trimming or length check; the DataLength
    				// of 100 in the attribute is not enforced here, so a longer string reaches the
    				// INSERT parameter unchanged.
    				mAction = value;
    			}
    		}
            
            /// <summary>
            /// 操作权限
            /// </summary>
            private string mActionPurview = string.Empty;
            /// <summary>
            /// 操作权限
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="操作权限")]
    		public string ActionPurview
    		{
    			get
    			{
    				return mActionPurview;
    			}
    			set
    			{
    				mActionPurview = value;
    			}
    		}
            
            /// <summary>
            /// 业务对象编号
            /// </summary>
            private string mBusinessModelCode = string.Empty;
            /// <summary>
            /// 业务对象编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="业务对象编号")]
    		public string BusinessModelCode
    		{
    			get
    			{
    				return mBusinessModelCode;
    			}
    			set
    			{
    				mBusinessModelCode = value;
    			}
    		}
            
            /// <summary>
            /// 业务对象名称
            /// </summary>
            private string mBusinessModelName = string.Empty;
            /// <summary>
            /// 业务对象名称
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="业务对象名称")]
    		public string BusinessModelName
    		{
    			get
    			{
    				return mBusinessModelName;
    			}
    			set
    			{
    				mBusinessModelName = value;
    			}
    		}
            
            /// <summary>
            /// 业务对象索引编号
            /// </summary>
            private string mBusinessKeyId = string.Empty;
            /// <summary>
            /// 业务对象索引编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="业务对象索引编号")]
    		public string BusinessKeyId
    		{
    			get
    			{
    				return mBusinessKeyId;
    			}
    			set
    			{
    				mBusinessKeyId = value;
    			}
    		}
            
            /// <summary>
            /// 业务对象业务编号
            /// </summary>
            private string mBusinessKeyCode = string.Empty;
            /// <summary>
            /// 业务对象业务编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="业务对象业务编号")]
    		public string BusinessKeyCode
    		{
    			get
    			{
    				return mBusinessKeyCode;
    			}
    			set
    			{
    				mBusinessKeyCode = value;
    			}
    		}
            
            /// <summary>
            /// 请示说明
            /// </summary>
            private string mDescription = string.Empty;
            /// <summary>
            /// 请示说明
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="请示说明")]
    		public string Description
    		{
    			get
    			{
    				return mDescription;
    			}
    			set
    			{
    				mDescription = value;
    			}
    		}
            
            /// <summary>
            /// 申请人员编号
            /// </summary>
            private string mApplyUserCode = string.Empty;
            /// <summary>
            /// 申请人员编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="申请人员编号")]
            [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
            [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
    		public string ApplyUserCode
    		{
    			get
    			{
    				return mApplyUserCode;
    			}
    			set
    			{
    				mApplyUserCode = value;
    			}
    		}
            
            /// <summary>
            /// 接收人员编号
            /// </summary>
            private string mTargetUserCode = string.Empty;
            /// <summary>
            /// 接收人员编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="接收人员编号")]
            [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
            [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
    		public string TargetUserCode
    		{
    			get
    			{
    				return mTargetUserCode;
    			}
    			set
    			{
    				mTargetUserCode = value;
    			}
    		}
            
            /// <summary>
            /// 紧急程度
            /// </summary>
            private int mUrgently = 0;
            /// <summary>
            /// 紧急程度
            /// </summary>
            [ModelPropertyData(DefaultValue=(int)0,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="紧急程度")]
    		public int Urgently
    		{
    			get
    			{
    				return mUrgently;
    			}
    			set
    			{
    				// Any int is accepted, because the class defines no allowed range; the row
    				// reader and the insert parameter pass the number through as it is.
    				mUrgently = value;
    			}
    		}
            
            /// <summary>
            /// 发送短信
            /// </summary>
            private int mSendSMS = 0;
            /// <summary>
            /// 发送短信
            /// </summary>
            [ModelPropertyData(DefaultValue=(int)0,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="发送短信")]
    		public int SendSMS
    		{
    			get
    			{
    				return mSendSMS;
    			}
    			set
    			{
    				mSendSMS = value;
    			}
    		}
            
            /// <summary>
            /// 回应状态
            /// </summary>
            private int mResult4DealStatus = 0;
            /// <summary>
            /// 回应状态
            /// </summary>
            [ModelPropertyData(DefaultValue=(int)0)]
            [ModelPropertyCommon(ChinaName="回应状态")]
    		public int Result4DealStatus
    		{
    			get
    			{
    				return mResult4DealStatus;
    			}
    			set
    			{
    				mResult4DealStatus = value;
    			}
    		}
            
            /// <summary>
            /// 驳回原因
            /// </summary>
            private string mReason = string.Empty;
            /// <summary>
            /// 驳回原因
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=500)]
            [ModelPropertyCommon(ChinaName="驳回原因")]
    		public string Reason
    		{
    			get
    			{
    				return mReason;
    			}
    			set
    			{
    				// Reason is the only column declared with a DataLength of 500, but like the
    				// others it is stored without any length check.
    				mReason = value;
    			}
    		}
            
            /// <summary>
            /// 回应时间
            /// </summary>
            private string mResult4DealTime = string.Empty;
            /// <summary>
            /// 回应时间
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="回应时间")]
    		public string Result4DealTime
    		{
    			get
    			{
    				return mResult4DealTime;
    			}
    			set
    			{
    				mResult4DealTime = value;
    			}
    		}
            
            /// <summary>
            /// 回应人员编号
            /// </summary>
            private string mResult4DealUserCode = string.Empty;
            /// <summary>
            /// 回应人员编号
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="回应人员编号")]
            [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
            [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
    		public string Result4DealUserCode
    		{
    			get
    			{
    				return mResult4DealUserCode;
    			}
    			set
    			{
    				mResult4DealUserCode = value;
    			}
    		}
            
            /// <summary>
            /// 连锁门店
            /// </summary>
            private int mShopCode = 0;
            /// <summary>
            /// 连锁门店
            /// </summary>
            [ModelPropertyData(DefaultValue=(int)0,IsAllowNull=false)]
            [ModelPropertyCommon(ChinaName="连锁门店")]
    		public int ShopCode
    		{
    			get
    			{
    				return mShopCode;
    			}
    			set
    			{
    				mShopCode = value;
    			}
    		}
            
            /// <summary>
            /// 客户名称
            /// </summary>
            private string mAcc4CustomerName = string.Empty;
            /// <summary>
            /// 客户名称
            /// </summary>
            [ModelPropertyData(DefaultValue="",DataLength=100)]
            [ModelPropertyCommon(ChinaName="客户名称")]
    		public string Acc4CustomerName
    		{
    			get
    			{
    				return mAcc4CustomerName;
    			}
    			set
    			{
    				mAcc4CustomerName = value;
    			}
    		}
            
        
        /// <summary>
        /// Leaves every field at its initializer, which is an empty string or 0. An object made
        /// here keeps whatever IsNew the base class sets, whereas objects built from a row get
        /// IsNew set to false.
        /// </summary>
        public OperationApply()
        {
        }

		/// <summary>
		/// Builds one object from a DataRow that must contain every column named below; a missing
		/// column makes the indexer throw. Any failure is recorded and turned into a null return
		/// instead of an exception, so callers must check for null.
		/// </summary>
		public static OperationApply AE_GetModelInstance(DataRow row)
		{
			try
			{
				OperationApply item = new OperationApply();
                // The row already exists in the table, so the object is marked as not new; this
                // keeps later saving code from treating it as a fresh insert.
                item.IsNew = false;
    			// The Id is parsed from its text form. A value that is not a valid Guid throws
    			// FormatException, which the catch below turns into a null result.
    			item.Id = new Guid(row["Id"].ToString());
    			// Calling ToString on DBNull gives an empty string, so NULL text columns become ""
    			// rather than null, which matches the field initializers.
    			item.Action = row["Action"].ToString();
    			item.ActionPurview = row["ActionPurview"].ToString();
    			item.BusinessModelCode = row["BusinessModelCode"].ToString();
    			item.BusinessModelName = row["BusinessModelName"].ToString();
    			item.BusinessKeyId = row["BusinessKeyId"].ToString();
    			item.BusinessKeyCode = row["BusinessKeyCode"].ToString();
    			item.Description = row["Description"].ToString();
    			item.ApplyUserCode = row["ApplyUserCode"].ToString();
    			item.TargetUserCode = row["TargetUserCode"].ToString();
    			// These direct unboxing casts need a non-NULL int column. DBNull, or a column
    			// stored as another numeric type, throws InvalidCastException, and the whole row
    			// then comes back as null.
    			item.Urgently = (int)row["Urgently"];
    			item.SendSMS = (int)row["SendSMS"];
    			item.Result4DealStatus = (int)row["Result4DealStatus"];
    			item.Result4DealTime = row["Result4DealTime"].ToString();
    			item.Result4DealUserCode = row["Result4DealUserCode"].ToString();
    			// ShopCode is the only int read through DataConvertHelper.StoneConvert, with 0 as
    			// the second argument, rather than by a direct cast.
    			item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
    			// The unboxing casts must match the column types exactly: Sys4Version must hold a
    			// long and Sys4EditVersion an int. For example, an int stored in Sys4Version would
    			// throw here even though the value would fit.
    			item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
    			item.Sys4Version = (long)row["Sys4Version"];
    			item.Sys4EditVersion = (int)row["Sys4EditVersion"];
    			item.Acc4CustomerName = row["Acc4CustomerName"].ToString();
    			item.Reason = row["Reason"].ToString();
				return item;
			}
			catch(Exception ex)
			{
				// The text passed here only labels the record of the error; the method then gives
				// back null instead of a partial object.
				ExceptionHelper.RecordException(ex, "PIM_OperationApply.AE_GetModelInstance");
				return null;
			}
		}
		
		
		/// <summary>
		/// Converts a whole table into an untyped ArrayList of OperationApply objects, one per row
		/// that converts.
		/// </summary>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList list = new ArrayList();
				foreach(DataRow row in table.Rows)
				{
					// A row whose conversion returned null fails the pattern match and is left
					// out. The list can therefore be shorter than table.Rows, and any remaining
					// rows are still read.
					if (AE_GetModelInstance(row) is OperationApply item) list.Add(item);
				}
				// An empty table gives an empty list, not null, so a null result here means the
				// whole call failed.
				return list;
			}
			catch(Exception ex)
			{
				// This is reached for a null table, because the foreach throws on it; null is
				// returned so callers can tell it apart from an empty result.
				ExceptionHelper.RecordException(ex, "PIM_OperationApply.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}


        /// <summary>
        /// Does the same as the ArrayList overload but returns a typed list, with the same rules:
        /// failed rows are skipped, an empty table gives an empty list and a failure gives null.
        /// </summary>
        public static IList<OperationApply> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<OperationApply> list = new List<OperationApply>();
                foreach(DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OperationApply item) list.Add(item);
                }
                return list;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PIM_OperationApply.AE_GetModelInstanceIList");
                return null;
            }
        }


        /// <summary>
        /// Lists 21 columns and 21 @ placeholders, which bind by name to the parameters built in
        /// AE_GetInsertSqlParameters. Adding a column means changing this text, that array and the
        /// row reader together.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PIM_OperationApply] ([Id],[Action],[ActionPurview],[BusinessModelCode],[BusinessModelName],[BusinessKeyId],[BusinessKeyCode],[Description],[ApplyUserCode],[TargetUserCode],[Urgently],[SendSMS],[Result4DealStatus],[Result4DealTime],[Result4DealUserCode],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[Acc4CustomerName],[Reason]) VALUES (@Id,@Action,@ActionPurview,@BusinessModelCode,@BusinessModelName,@BusinessKeyId,@BusinessKeyCode,@Description,@ApplyUserCode,@TargetUserCode,@Urgently,@SendSMS,@Result4DealStatus,@Result4DealTime,@Result4DealUserCode,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@Acc4CustomerName,@Reason)";
        }


        /// <summary>
        /// Builds one SqlParameter per placeholder, using the name without the @ and the backing
        /// field rather than the property. Each SqlDbType is inferred from the CLR type of the
        /// value: for example, an int becomes Int, a long BigInt, a DateTime DateTime and a Guid
        /// UniqueIdentifier.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[]
             {
                 new SqlParameter("Id", this.mId),
                 new SqlParameter("Action", this.mAction),
                 new SqlParameter("ActionPurview", this.mActionPurview),
                 new SqlParameter("BusinessModelCode", this.mBusinessModelCode),
                 new SqlParameter("BusinessModelName", this.mBusinessModelName),
                 new SqlParameter("BusinessKeyId", this.mBusinessKeyId),
                 new SqlParameter("BusinessKeyCode", this.mBusinessKeyCode),
                 new SqlParameter("Description", this.mDescription),
                 new SqlParameter("ApplyUserCode", this.mApplyUserCode),
                 new SqlParameter("TargetUserCode", this.mTargetUserCode),
                 new SqlParameter("Urgently", this.mUrgently),
                 new SqlParameter("SendSMS", this.mSendSMS),
                 new SqlParameter("Result4DealStatus", this.mResult4DealStatus),
                 new SqlParameter("Result4DealTime", this.mResult4DealTime),
                 new SqlParameter("Result4DealUserCode", this.mResult4DealUserCode),
                 new SqlParameter("ShopCode", this.mShopCode),
                 new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                 new SqlParameter("Sys4Version", this.mSys4Version),
                 new SqlParameter("Sys4EditVersion", this.mSys4EditVersion),
                 new SqlParameter("Acc4CustomerName", this.mAcc4CustomerName),
                 new SqlParameter("Reason", this.mReason)
             };
        }


        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PIM_OperationApply] Where {0}", AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// Returns a single parameter holding this object's Id, named PK_Id so it stays apart from
        /// the Id parameter that the insert uses.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[]
             {
                 new SqlParameter("PK_Id", this.mId)
             };
        }


        /// <summary>
        /// The key clause is shared by the delete text and by anything else that builds on it, so
        /// changing the key means changing this string and the parameter array above together.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
