/*
 * Maps one attendance detail between a database row and this model, and builds the SQL and
 * parameters that insert it or delete it by Id. AE_GetModelInstance(DataRow) reads each column by
 * name; the two DataTable overloads call it once per row and keep only the rows it returns as
 * objects. Ready4Commit tells whether the detail's key fields are filled in. The insert text must
 * be run with AE_GetInsertSqlParameters. The delete text embeds the key clause, so it must be run
 * with AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// 考勤记录数据模型类
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", 
		 TableName="HRM_AttendenceBillDetail", TableDescription="考勤明细")]
	public class AttendenceBillDetail : BillDetail
	{
		#region Model

		
		/// <summary>
		/// The delete-check condition looks up IsChecked on the parent bill whose Code equals this
		/// row's ParentBillCode and compares it with '0'.
		/// </summary>
		private string mAttendenceSpecCode = string.Empty;
		/// <summary>
		/// 考勤项目编号
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤项目编号")]
		[ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_Wage4AttendenceSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="HRM_Wage4AttendenceSpec", CheckConditions="(Select IsChecked From HRM_AttendenceBill where HRM_AttendenceBill.Code = HRM_AttendenceBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete="尚有未审核的“考勤单”引用当前配置数据，不可删除。")]
		public string AttendenceSpecCode
		{
			get
			{
				return mAttendenceSpecCode;
			}
			set
			{
				
                mAttendenceSpecCode = value;
			}
		}
		private string mAcc4AttendenceSpecName = string.Empty;
		/// <summary>
		/// 考勤项目名称
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤项目名称")]
		[ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
		public string Acc4AttendenceSpecName
		{
			get
			{
				return mAcc4AttendenceSpecName;
			}
			set
			{
				
                mAcc4AttendenceSpecName = value;
			}
		}
		/// <summary>
		/// Starts at zero and is read back with a direct decimal cast, so the column must hold a
		/// non-null decimal.
		/// </summary>
		private decimal mAcc4AttendenceSpecAmount = 0.00m;
		/// <summary>
		/// 考勤金额
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤金额")]
		[ModelPropertyData(DefaultValue=0d)]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
		public decimal Acc4AttendenceSpecAmount
		{
			get
			{
				return mAcc4AttendenceSpecAmount;
			}
			set
			{
				
                mAcc4AttendenceSpecAmount = value;
			}
		}

        /// <summary>
        /// Starts at 1 so that a fresh detail already passes the Copys &gt; 0 test in Ready4Commit.
        /// </summary>
        private int mCopys = 1;
		/// <summary>
		/// 考勤次数
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤次数")]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
		[ModelPropertyData(DefaultValue=1)]
		public int Copys
		{
			get
			{
				return mCopys;
			}
			set
			{
				
                mCopys = value;
			}
		}
		/// <summary>
		/// Ready4Commit needs this to be non-empty, just as it needs AttendenceSpecCode.
		/// </summary>
		private string mUserCode = string.Empty;
		/// <summary>
		/// 考勤员工编号
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤员工编号")]
		[ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="HRM_User", CheckConditions="(Select IsChecked From HRM_AttendenceBill where HRM_AttendenceBill.Code = HRM_AttendenceBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete="尚未未审核的“考勤单”引用了当前员工，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string UserCode
		{
			get
			{
				return mUserCode;
			}
			set
			{
				
                mUserCode = value;
			}
		}
		private string mAcc4UserName = string.Empty;
		/// <summary>
		/// 考勤员工姓名
		/// </summary>
		[ModelPropertyCommon(ChinaName="考勤员工姓名")]
		[ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength=100)]
		public string Acc4UserName
		{
			get
			{
				return mAcc4UserName;
			}
			set
			{
				
                mAcc4UserName = value;
			}
		}

        /// <summary>
        /// Remark is the only string here whose data attribute does not set IsAllowNull=false.
        /// </summary>
        private string mRemark = string.Empty;
		/// <summary>
		/// 说明备注
		/// </summary>
		[ModelPropertyCommon(ChinaName="说明备注")]
		[ModelPropertyData(DefaultValue="", DataLength=100)]
		public string Remark
		{
			get
			{
				return mRemark;
			}
			set
			{
				
                mRemark = value;
			}
		}
		#endregion //Model

		#region Model AE Additional

		#region 构造函数 20210310
        /// <summary>
        /// 构造函数 20210310
        /// </summary>
        public AttendenceBillDetail()
        {
        }
        #endregion

        #region Ready4Commit 20210310
        /// <summary>
        /// Ready4Commit 20210310
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // Only the two codes and Copys are checked; the names and the amount are not. For
                // example, spec "A1", user "U1" and Copys 0 gives false, while Copys 1 gives true.
                if (!string.IsNullOrEmpty(AttendenceSpecCode) && !string.IsNullOrEmpty(UserCode) && Copys > 0)
                    return true;
                else
                    return false;
            }
        }
        #endregion

		#region 获赋值 20140225
        public static AttendenceBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                AttendenceBillDetail model = new AttendenceBillDetail();

                // IsNew is set to false because the instance is built from a row that already
                // exists.
                model.IsNew = false;

                // The Id text is parsed into a Guid. A DBNull Id turns into an empty string, which
                // the Guid constructor rejects with a FormatException.
                model.Id = new Guid(row["Id"].ToString());
                model.ParentBillCode = row["ParentBillCode"].ToString();
                // Direct unboxing casts here and below need exact column types: int, DateTime,
                // long and decimal. A DBNull or another numeric type throws, and the catch turns
                // that into null.
                model.InnerOrder = (int)row["InnerOrder"];

                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // ShopCode is the only column passed to a conversion helper, with 0 as its second
                // argument, rather than cast directly.
                model.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);


                // String columns use ToString, so a DBNull value becomes an empty string instead
                // of throwing.
                model.AttendenceSpecCode = row["AttendenceSpecCode"].ToString();
                model.Acc4AttendenceSpecName = row["Acc4AttendenceSpecName"].ToString();
                model.Acc4AttendenceSpecAmount = (decimal)row["Acc4AttendenceSpecAmount"];
                model.UserCode = row["UserCode"].ToString();
                model.Acc4UserName = row["Acc4UserName"].ToString();
                model.Copys = (int)row["Copys"];
                model.Remark = row["Remark"].ToString();

                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                
                return model ;
            }
            catch (Exception ex)
            {
                // Any failure is logged under this method's name and null is returned, so callers
                // must check for null.
                ExceptionHelper.RecordException(ex, "HRM_AttendenceBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Returns an untyped ArrayList; the IList overload below does the same work with a typed
        /// list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern is false for null, so a row that failed to convert is
                    // dropped without notice. A table of 5 rows where one has a DBNull Id yields 4
                    // items.
                    if (AE_GetModelInstance(row) is AttendenceBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // This catch covers failures of the table itself, such as a null table, and then
                // returns null instead of a partial list.
                ExceptionHelper.RecordException(ex, "HRM_AttendenceBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        public static IList<AttendenceBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<AttendenceBillDetail> list = new List<AttendenceBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    // Same row-skipping rule as the ArrayList overload: the list can be shorter
                    // than table.Rows.
                    if (AE_GetModelInstance(row) is AttendenceBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_AttendenceBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

		#region Main表 AE 20140225
        #region AE 20240801
        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ placeholder list follow the same order. Adding a column
            // means changing both lists and the parameter array.
            string sql = "INSERT INTO [HRM_AttendenceBillDetail] " +
                        "([Id],[ParentBillCode],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[AttendenceSpecCode],[Acc4AttendenceSpecName],[Acc4AttendenceSpecAmount],[UserCode],[Acc4UserName],[Copys],[Remark],[Sys4EditVersion]) " +
                        "VALUES " +
                        "(@Id,@ParentBillCode,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@AttendenceSpecCode,@Acc4AttendenceSpecName,@Acc4AttendenceSpecAmount,@UserCode,@Acc4UserName,@Copys,@Remark,@Sys4EditVersion)";
            return sql;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name matches a placeholder in AE_GetInsertSqlString. The values are
            // taken straight from the backing fields, including the inherited ones, not through
            // the properties.
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("Id", mId),
					new SqlParameter("ParentBillCode", mParentBillCode),
					new SqlParameter("InnerOrder", mInnerOrder),
					new SqlParameter("Sys4CreateTime", mSys4CreateTime),
					new SqlParameter("Sys4Version",mSys4Version),
					new SqlParameter("ShopCode", mShopCode),
					new SqlParameter("AttendenceSpecCode",mAttendenceSpecCode),
					new SqlParameter("Acc4AttendenceSpecName", mAcc4AttendenceSpecName),
					new SqlParameter("Acc4AttendenceSpecAmount", mAcc4AttendenceSpecAmount),
					new SqlParameter("UserCode",mUserCode),
					new SqlParameter("Acc4UserName", mAcc4UserName),
					new SqlParameter("Copys", mCopys),
					new SqlParameter("Remark", mRemark),
                    new SqlParameter("Sys4EditVersion", mSys4EditVersion)
					};
            return parms;
        }
        #endregion
        #region AE 20240801
        public override string AE_GetDeleteSqlString()
        {
            // This builds "Delete From [HRM_AttendenceBillDetail] Where [Id]=@PK_Id", so @PK_Id
            // must be bound from AE_GetPrimaryKeySqlParameters.
            string sql = "Delete From [HRM_AttendenceBillDetail] Where " + AE_GetPrimaryKeySqlString();
            return sql;
        }
        #endregion
        #region AE 20240801
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id differs from the insert's Id parameter, so both sets can be bound to
            // one command without a name clash.
            SqlParameter[] parms = new SqlParameter[]{
					new SqlParameter("PK_Id",mId)
					};
            return parms;
        }
        #endregion
        #region AE 20240801
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key is the Id column alone; ParentBillCode and InnerOrder are not part of it.
            return @"[Id]=@PK_Id";
        }
        #endregion


		#endregion

		#endregion
	}
}
