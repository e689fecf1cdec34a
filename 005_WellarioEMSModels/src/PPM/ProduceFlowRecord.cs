/*
 * Maps rows of the PPM_ProduceFlowRecord table to objects and back; each row holds a job bill
 * code, a flow spec, a sending user and a receiving user with their times, and a shop code.
 * Loading goes through AE_GetModelInstance, which builds an instance from a DataRow and marks it
 * as not new. The DataTable overloads wrap that per-row call and drop rows that fail. Saving pairs
 * AE_GetInsertSqlString with AE_GetInsertSqlParameters, whose names must match one to one;
 * deleting pairs AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters through the shared
 * @PK_Id placeholder.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// ProduceFlowRecord
    /// 流程转发
    /// </summary>
    [Serializable][EMSModelClassSyncWhenJoin(IsMustPushToBase = true,IsNeedSyncByPage = true)][EMSModelClassSyncWhenRun(IsMustPushToBase = true)][ModelData(DatabaseAppName="Wellario.EMS.Models",TableName = "PPM_ProduceFlowRecord",TableDescription = "流程转发")]
    public class ProduceFlowRecord : EMSModelEditable
    {
        /// <summary>
        /// Starts as an empty string rather than null, so an unset code is written as an empty
        /// value in the non-null column; the setter itself does no null check.
        /// </summary>
        private string mTakeOverCode = string.Empty;/// <summary>
                                                    /// TakeOverCode
                                                    /// 【班组编号】
                                                    /// </summary>

        [ModelPropertyCommon(ChinaName = "班组编号")][ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)][EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string TakeOverCode
        {
            get
            {
                return this.mTakeOverCode;
            }
            set
            {
                this.mTakeOverCode = value;
            }
        }

        /// <summary>
        /// The delete-check conditions on SendUserCode and ToUserCode read this column to find the
        /// matching PPM_JobBill row, so renaming it would break those SQL fragments.
        /// </summary>
        private string mJobBillCode = string.Empty;/// <summary>
                                                   /// JobBillCode
                                                   /// 【工单编号】
                                                   /// </summary>

        [ModelPropertyCommon(ChinaName = "工单编号")][ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)][EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)][EMSModelPropertyRefDelete(RefTableName = "PPM_JobBill", DeleteStyle_IsRemoveRecord = true)]
        public string JobBillCode
        {
            get
            {
                return this.mJobBillCode;
            }
            set
            {
                this.mJobBillCode = value;
            }
        }

        /// <summary>
        /// The reference attribute names PPM_ProduceFlowSpec as the table this code points to,
        /// alongside the FlowSpecName copy kept in this row.
        /// </summary>
        private string mFlowSpecCode = string.Empty;/// <summary>
                                                    /// FlowSpecCode
                                                    /// 【生产流程编号】
                                                    /// </summary>

        [ModelPropertyCommon(ChinaName = "生产流程编号")][ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)][EMSModelPropertyRefUpdate(RefTableName = "PPM_ProduceFlowSpec")]
        public string FlowSpecCode
        {
            get
            {
                return this.mFlowSpecCode;
            }
            set
            {
                this.mFlowSpecCode = value;
            }
        }

        private string mFlowSpecName = string.Empty;/// <summary>
                                                    /// FlowSpecName
                                                    /// 【生产流程编号】
                                                    /// </summary>

        [ModelPropertyCommon(ChinaName = "生产流程编号")][ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string FlowSpecName
        {
            get
            {
                return this.mFlowSpecName;
            }
            set
            {
                this.mFlowSpecName = value;
            }
        }

        private string mDescription = string.Empty;/// <summary>
                                                   /// Description
                                                   /// 【转单说明】
                                                   /// </summary>

        [ModelPropertyCommon(ChinaName = "转单说明")][ModelPropertyData(DefaultValue = "")]
        public string Description
        {
            get
            {
                return this.mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }

        /// <summary>
        /// The delete-check attribute carries an SQL condition. That condition looks up IsChecked
        /// on the PPM_JobBill row whose Code equals this record's JobBillCode and compares it to
        /// '0'. Its message text refuses deletion of the referenced user.
        /// </summary>
        private string mSendUserCode = string.Empty;/// <summary>
                                                    /// SendUserCode
                                                    /// 【转出员工编号】
                                                    /// </summary>

        [ModelPropertyCommon(ChinaName = "转出员工编号")][ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)][EMSModelPropertyRefUpdate(RefTableName = "HRM_User")][EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_ProduceFlowRecord.JobBillCode )='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前员工资料，不可删除。")][EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string SendUserCode
        {
            get
            {
                return this.mSendUserCode;
            }
            set
            {
                this.mSendUserCode = value;
            }
        }

        private string mSendUserName = string.Empty;/// <summary>
                                                    /// SendUserName
                                                    /// 【转出员工姓名】
                                                    /// </summary>

        [ModelPropertyCommon(ChinaName = "转出员工姓名")][ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string SendUserName
        {
            get
            {
                return this.mSendUserName;
            }
            set
            {
                this.mSendUserName = value;
            }
        }

        /// <summary>
        /// A value type, so it can never be null; the constructor gives it the current time instead
        /// of leaving DateTime.MinValue.
        /// </summary>
        private DateTime mSendTime;/// <summary>
                                   /// SendTime
                                   /// 【转出时间】
                                   /// </summary>

        [ModelPropertyCommon(ChinaName = "转出时间")][ModelPropertyData(IsAllowNull = false)]
        public DateTime SendTime
        {
            get
            {
                return this.mSendTime;
            }
            set
            {
                this.mSendTime = value;
            }
        }

        /// <summary>
        /// Unlike SendUserCode, this column is not marked IsAllowNull = false, yet the field still
        /// starts empty and carries the same delete-check condition.
        /// </summary>
        private string mToUserCode = string.Empty;/// <summary>
                                                  /// ToUserCode
                                                  /// 【转入员工编号】
                                                  /// </summary>

        [ModelPropertyCommon(ChinaName = "转入员工编号")][ModelPropertyData(DataLength = 100, DefaultValue = "")][EMSModelPropertyRefUpdate(RefTableName = "HRM_User")][EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_ProduceFlowRecord.JobBillCode )='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前员工资料，不可删除。")][EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ToUserCode
        {
            get
            {
                return this.mToUserCode;
            }
            set
            {
                this.mToUserCode = value;
            }
        }

        private string mToUserName = string.Empty;/// <summary>
                                                  /// ToUserName
                                                  /// 【转入员工编号】
                                                  /// </summary>

        [ModelPropertyCommon(ChinaName = "转入员工编号")][ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ToUserName
        {
            get
            {
                return this.mToUserName;
            }
            set
            {
                this.mToUserName = value;
            }
        }

        /// <summary>
        /// Declared non-null like SendTime; a new instance gets the same instant as SendTime until
        /// a caller sets it.
        /// </summary>
        private DateTime mCompleteTime;/// <summary>
                                       /// CompleteTime
                                       /// 【完成时间】
                                       /// </summary>

        [ModelPropertyCommon(ChinaName = "完成时间")][ModelPropertyData(IsAllowNull = false)]
        public DateTime CompleteTime
        {
            get
            {
                return this.mCompleteTime;
            }
            set
            {
                this.mCompleteTime = value;
            }
        }

        /// <summary>
        /// Defaults to 0, the same value AE_GetModelInstance passes as the second argument when
        /// converting the ShopCode column.
        /// </summary>
        private int mShopCode = 0;/// <summary>
                                  /// ShopCode
                                  /// 【连锁门店】
                                  /// </summary>

        [ModelPropertyCommon(ChinaName = "连锁门店")][ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get
            {
                return this.mShopCode;
            }
            set
            {
                this.mShopCode = value;
            }
        }
        #region 架构
        /// <summary>
        ///     默认构造函数
        /// </summary>
        public ProduceFlowRecord():base()
        {
            // SqlClient infers SqlDbType.DateTime for a DateTime value, and DateTime.MinValue lies
            // below that type's range, so an unset time would make the insert fail.
            mSendTime = System.DateTime.Now;
            // Copying the field rather than calling Now again gives both times the exact same
            // tick.
            mCompleteTime = mSendTime;
        }

        /// <summary>
        ///     获取实例化
        /// </summary>
        public static ProduceFlowRecord AE_GetModelInstance(DataRow row)
        {
            try
            {
                var value = new ProduceFlowRecord();
                // Rows loaded from the table already exist, so IsNew is cleared before any save
                // logic sees this instance.
                value.IsNew = false;
                // Goes through ToString and the Guid constructor. A value that is not a GUID
                // throws FormatException, which the catch below turns into a null result.
                value.Id = new System.Guid(row[@"Id"].ToString());
                value.TakeOverCode = row["TakeOverCode"].ToString();
                value.JobBillCode = row["JobBillCode"].ToString();
                value.FlowSpecCode = row["FlowSpecCode"].ToString();
                value.FlowSpecName = row["FlowSpecName"].ToString();
                value.Description = row["Description"].ToString();
                value.SendUserCode = row["SendUserCode"].ToString();
                value.SendUserName = row["SendUserName"].ToString();
                // Direct unboxing casts throw InvalidCastException on DBNull or on any other
                // stored type. The whole row then yields null rather than a partly filled object.
                value.SendTime = (System.DateTime)row["SendTime"];
                value.ToUserCode = row["ToUserCode"].ToString();
                value.ToUserName = row["ToUserName"].ToString();
                value.CompleteTime = (System.DateTime)row["CompleteTime"];
                value.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Unboxing needs the exact boxed type, so this works only if the column comes back
                // as Int64; an Int32 value would throw here.
                value.Sys4Version = (long)row["Sys4Version"];
                // Goes through a conversion helper instead of a direct cast, unlike the
                // neighbouring columns.
                value.ShopCode = global::Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                value.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return value;
            }
            catch (Exception ex)
            {
                // Any failure is logged with a label naming this method, and null is returned, so
                // every caller must be ready for null.
                ExceptionHelper.RecordException(ex, "PPM_ProduceFlowRecord.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        ///     获取实例化的集合（见类型）
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                var array = new ArrayList();
				foreach (DataRow row in table.Rows)
				{
					// The type pattern filters out the null a failed row returns. For example, a
					// five-row table with one DBNull SendTime gives four items and one logged
					// exception.
					if (AE_GetModelInstance(row) is ProduceFlowRecord item) array.Add(item);
				}
				return array;
			}
			catch (Exception ex)
			{
				// Per-row errors never reach here; this catch handles table-level failures such as
				// a null table throwing on table.Rows, and returns null instead of an empty list.
				ExceptionHelper.RecordException(ex, "PPM_ProduceFlowRecord.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 获取实例化的集合（见类型）
		/// </summary>
		public static IList<ProduceFlowRecord> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				IList<ProduceFlowRecord> list = new List<ProduceFlowRecord>();
				foreach (DataRow row in table.Rows)
				{
					// Same skipping of failed rows as the ArrayList overload, but with a typed
					// list.
					if (AE_GetModelInstance(row) is ProduceFlowRecord item) list.Add(item);
				}
				return list;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "PPM_ProduceFlowRecord.AE_GetModelInstanceIList");
				return null;
			}
		}

		/// <summary>
		/// 获取新增Sql语句
		/// </summary>
		public override string AE_GetInsertSqlString()
		{
			// Sixteen columns and sixteen placeholders, in the same order as
			// AE_GetInsertSqlParameters. Adding a column means editing this text, that array and
			// AE_GetModelInstance together.
			return @"INSERT INTO [PPM_ProduceFlowRecord] ([Id],[TakeOverCode],[JobBillCode],[FlowSpecCode],[FlowSpecName],[Description],[SendUserCode],[SendUserName],[SendTime],[ToUserCode],[ToUserName],[CompleteTime],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@TakeOverCode,@JobBillCode,@FlowSpecCode,@FlowSpecName,@Description,@SendUserCode,@SendUserName,@SendTime,@ToUserCode,@ToUserName,@CompleteTime,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
		}

		/// <summary>
		/// 获取插入SqlParameter数组
		/// </summary>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Names are given without the @ prefix, which SqlClient accepts. Id, Sys4CreateTime,
			// Sys4Version and Sys4EditVersion come from the EMSModelEditable base rather than from
			// fields declared in this class.
			return new SqlParameter[]
			{
				new SqlParameter("Id",mId),
				new SqlParameter("TakeOverCode",mTakeOverCode),
				new SqlParameter("JobBillCode",mJobBillCode),
				new SqlParameter("FlowSpecCode",mFlowSpecCode),
				new SqlParameter("FlowSpecName",mFlowSpecName),
				new SqlParameter("Description",mDescription),
				new SqlParameter("SendUserCode",mSendUserCode),
				new SqlParameter("SendUserName",mSendUserName),
				new SqlParameter("SendTime",mSendTime),
				new SqlParameter("ToUserCode",mToUserCode),
				new SqlParameter("ToUserName",mToUserName),
				new SqlParameter("CompleteTime",mCompleteTime),
				new SqlParameter("Sys4CreateTime",Sys4CreateTime),
				new SqlParameter("Sys4Version",Sys4Version),
				new SqlParameter("ShopCode",mShopCode),
				new SqlParameter("Sys4EditVersion",mSys4EditVersion)
			};
		}

		/// <summary>
		/// 获取删除的Sql语句
		/// </summary>
		public override string AE_GetDeleteSqlString()
		{
			// With the key text below this yields "Delete From [PPM_ProduceFlowRecord] Where
			// [Id]=@PK_Id", so it must run with AE_GetPrimaryKeySqlParameters.
			var strValue =
				$@"Delete From [PPM_ProduceFlowRecord] Where {AE_GetPrimaryKeySqlString()}";
			return strValue;
		}

		/// <summary>
		/// 获取主键Parameter数组
		/// </summary>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Binds the current mId to @PK_Id, so the instance must hold the row's Id, as
			// AE_GetModelInstance sets it, before a delete.
			return new SqlParameter[]
				{
					new SqlParameter("PK_Id",mId)
				};
		}

		/// <summary>
		/// 获取主键SqlString
		/// </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			// The one place the key condition is spelled out; AE_GetDeleteSqlString embeds it, and
			// its placeholder name must stay in step with AE_GetPrimaryKeySqlParameters.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
