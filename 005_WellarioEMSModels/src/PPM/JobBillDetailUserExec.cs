/*
 * Holds one staff piece-work line of a work order, meaning who made how many of what, and converts
 * it between database rows and parameterised SQL. AE_GetModelInstance turns a DataRow into an
 * instance marked as not new, and the two table overloads apply it row by row. The insert and
 * delete methods each return SQL text whose placeholders are filled by a matching parameter array.
 * Unlike the materials line, its properties are plain stores with no derived values, and readiness
 * needs only a user code and a non-zero quantity.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

#endregion

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 工单明细（绩效明细）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailUserExec", TableDescription = "工单明细（绩效明细）")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class JobBillDetailUserExec : EMSModelEditable
    {
        #region members

        //定义自己的数据成员
        private string mJobBillCode = string.Empty;
        private Guid mJobBillDetailId;
        private string mUserCode = string.Empty;
        private string mAcc4UserName = string.Empty;
        /// <summary>
        /// Piece-work output can be fractional, and its two-decimal default is a plain starting
        /// value. Nothing here forces it to be positive.
        /// </summary>
        private decimal mNumber = 0.00M;
        private int mShopCode = 0;
        private string mAcc4UserPieceWorkSpecCode = string.Empty;
        private string mAcc4UserPieceWorkSpecName = string.Empty;


        //定义属性
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        public int ShopCode
        {
            // Stored as an int, and the row reader converts it as Int32.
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
        /// 工单编号
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string JobBillCode
        {
            get
            {
                return mJobBillCode;
            }
            set
            {
                mJobBillCode = value;
            }
        }


        /// <summary>
        /// 订单明细索引编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        [ModelPropertyCommon(ChinaName = "订单明细索引编号")]
        public Guid JobBillDetailId
        {
            get
            {
                return mJobBillDetailId;
            }
            // Guid.Empty from the constructor means the line is not yet tied to a work-order
            // detail. The row reader fails the whole row if the stored value is not a valid Guid.
            set
            {
                mJobBillDetailId = value;
            }
        }

        /// <summary>
        /// 绩效员工编码
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "绩效员工编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')", Reason4NotAllowedDelete = "尚有未审核的工作单的“员工绩效”记录引用当前用户，不可删除。")]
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

        /// <summary>
        /// 绩效员工姓名编码
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "绩效员工名称")]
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
        /// 制作数量
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00)]
        [ModelPropertyCommon(ChinaName = "制作数量")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get
            {
                return mNumber;
            }
            set
            {
                // Written as given, with no link to other fields. A zero value is what makes
                // Ready4Commit return false.
                mNumber = value;
            }
        }


        /// <summary>
        /// 计件绩效职责编号
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "计件绩效职责编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_UserPieceWorkSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_UserPieceWorkSpec", CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')", Reason4NotAllowedDelete = "尚有未审核的工作单的“员工绩效”记录引用当前计件绩效配置，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Acc4UserPieceWorkSpecCode
        {
            get
            {
                return mAcc4UserPieceWorkSpecCode;
            }
            // Only the code is written here. Acc4UserPieceWorkSpecName is a separate field that is
            // not updated with it, so callers must set both to keep them consistent.
            set
            {
                mAcc4UserPieceWorkSpecCode = value;
            }
        }
        
        /// <summary>
        /// 计件绩效职责名称
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "计件绩效职责名称")]
        public string Acc4UserPieceWorkSpecName
        {
            get
            {
                return mAcc4UserPieceWorkSpecName;
            }
            set
            {
                mAcc4UserPieceWorkSpecName = value;
            }
        }
        #endregion

        #region IModelEditable interface

        /// <summary>
        /// Ready for commit?
        /// </summary>
        public bool Ready4Commit
        {
            get
            {
                // Both conditions must hold. Example: user code present with Number 3 passes, and
                // Number 0 fails. A negative Number also passes, since the test is only for
                // non-zero, and the piece-work spec code is not checked at all.
                if (!string.IsNullOrEmpty(this.UserCode) && (this.Number != 0.00M))
                    return true;
                return false;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the JobBillDetailUserExec class.
        /// </summary>
        public JobBillDetailUserExec()
        {
            // Guid.Empty is already a Guid field's default. Callers must replace it before the
            // record refers to a real detail line.
            this.mJobBillDetailId = System.Guid.Empty;
        }

        #endregion

        #region IModel4DatabaseOperations

        /// <summary>
        /// 根据数据行 返回PPM_JobBillDetailUserExec 对象
        /// </summary>
        /// <param name="row">数据行对象</param>
        /// <returns>PPM_JobBillDetailUserExec 对象</returns>
        public static JobBillDetailUserExec AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillDetailUserExec model = new JobBillDetailUserExec();
                // Flags the instance as loaded from storage, not newly created.
                model.IsNew = false;
                // Both Guid columns are parsed from their string form. DBNull becomes an empty
                // string, which new Guid rejects, so the row yields null.
                model.Id = new Guid(row["Id"].ToString());
                model.JobBillCode = row["JobBillCode"].ToString();
                model.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());
                model.UserCode = row["UserCode"].ToString();
                model.Acc4UserName = row["Acc4UserName"].ToString();
                // Needs the Number column to hold a boxed decimal. DBNull or any other numeric
                // type throws, and the row is lost to the catch below.
                model.Number = (decimal)row["Number"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // ShopCode goes through DataConvertHelper.StoneConvert as Int32, with 0 as its
                // second argument, and is then stored in the int property.
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                // The piece-work columns are read last, but no setter depends on another, so the
                // order of these assignments does not change the result.
                model.Acc4UserPieceWorkSpecCode = row["Acc4UserPieceWorkSpecCode"].ToString();
                model.Acc4UserPieceWorkSpecName = row["Acc4UserPieceWorkSpecName"].ToString();

                return model;
            }
            catch (Exception exc)
            {
                // Any failure in the row is logged under this name and turned into a null return,
                // so callers never see the exception.
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUserExec.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据数据表 返回PPM_JobBillDetailUserExec 对象集合
        /// </summary>
        /// <param name="table">PPM_JobBillDetailUserExec 数据表</param>
        /// <returns>PPM_JobBillDetailUserExec 对象集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // An empty table returns an empty list. A row that fails to read is left out
                    // instead of stopping the loop.
                    if (AE_GetModelInstance(row) is JobBillDetailUserExec item) list.Add(item);
                }
                return list;
            }
            catch (Exception exc)
            {
                // Reached only for failures outside the row reader, such as a null table. The
                // result is null, not an empty list.
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUserExec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表 返回PPM_JobBillDetailUserExec 对象集合
        /// </summary>
        /// <param name="table">PPM_JobBillDetailUserExec 数据表</param>
        /// <returns>PPM_JobBillDetailUserExec 对象集合</returns>
        public static IList<JobBillDetailUserExec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<JobBillDetailUserExec> list = new List<JobBillDetailUserExec>();
                foreach (DataRow row in table.Rows)
                {
                    // Like the ArrayList overload, this leaves out unreadable rows.
                    if (AE_GetModelInstance(row) is JobBillDetailUserExec item) list.Add(item);
                }
                return list;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUserExec.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region insert data

        /// <summary>
        /// 获取 PPM_JobBillDetailUserExec 插入SQL语句
        /// </summary>
        /// <returns>插入SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column order matches the parameter array in AE_GetInsertSqlParameters. The two
            // piece-work columns come after the system columns in both, and any new column must be
            // added in both places.
            return @"INSERT INTO 
                    [PPM_JobBillDetailUserExec] 
                    ([Id],[JobBillCode],[JobBillDetailId],[UserCode],[Acc4UserName],[Number],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Acc4UserPieceWorkSpecCode],[Acc4UserPieceWorkSpecName])
                    VALUES
                    (@Id,@JobBillCode,@JobBillDetailId,@UserCode,@Acc4UserName,@Number,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Acc4UserPieceWorkSpecCode,@Acc4UserPieceWorkSpecName)";
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUserExec 插入SQL语句的参数集合
        /// </summary>
        /// <returns>插入SQL语句的参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Sends the backing fields directly. mId and mSys4EditVersion come from outside this
            // class, and Sys4CreateTime and Sys4Version are read through properties.
            return new SqlParameter[] 
                    { 
                        new SqlParameter("Id", mId),
                        new SqlParameter("JobBillCode",mJobBillCode),
                        new SqlParameter("JobBillDetailId",mJobBillDetailId),
                        new SqlParameter("UserCode",mUserCode),
                        new SqlParameter("Acc4UserName",mAcc4UserName),
                        new SqlParameter("Number",mNumber),
                        new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                        new SqlParameter("Sys4Version",Sys4Version),
                        new SqlParameter("ShopCode",mShopCode),
                        new SqlParameter("Sys4EditVersion",mSys4EditVersion),
                        new SqlParameter("Acc4UserPieceWorkSpecCode",mAcc4UserPieceWorkSpecCode),
                        new SqlParameter("Acc4UserPieceWorkSpecName",mAcc4UserPieceWorkSpecName)
                    };
        }

        #endregion

        #region delete data

        /// <summary>
        /// 获取 PPM_JobBillDetailUserExec 删除SQL语句
        /// </summary>
        /// <returns>删除SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by the key clause only, and must be executed with
            // AE_GetPrimaryKeySqlParameters so that @PK_Id is bound.
            return string.Format("Delete From [PPM_JobBillDetailUserExec] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUserExec 删除SQL语句的参数集合
        /// </summary>
        /// <returns>删除SQL语句的参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must stay in step with the placeholder returned by
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[] 
                    { 
                        new SqlParameter("PK_Id",mId)
                    };
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUserExec 删除SQL语句的条件语句
        /// </summary>
        /// <returns>删除SQL语句的条件语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Id alone identifies the row to delete. The work-order code and detail Id are not
            // part of the condition.
            return @"[Id]=@PK_Id";
        }

        #endregion

        #endregion
    }
}
