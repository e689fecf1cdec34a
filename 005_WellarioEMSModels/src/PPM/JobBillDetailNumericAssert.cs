/*
 * Holds one counting record of a job bill line and moves it between database rows and SQL
 * statements. Reads go through the AE_GetModelInstance overloads, which map each column onto the
 * properties and mark the object as already stored. Writes use AE_GetInsertSqlString together with
 * AE_GetInsertSqlParameters; deletes use AE_GetDeleteSqlString, whose WHERE clause comes from
 * AE_GetPrimaryKeySqlString and is filled by AE_GetPrimaryKeySqlParameters. Ready4Commit decides
 * whether a record has enough data to be saved, and CompareTo orders records by counter item code.
 */
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Wellario.EMS.Models.ASM;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 工单明细（计数明细）的数据存储类
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]//子表，且正常情况集团总部和门店都允许创建；
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]//依赖父业务单据，目前仅允许在集团总部创建；

    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailNumericAssert", TableDescription = "工单明细（计数明细）")]
    public class JobBillDetailNumericAssert : EMSModelEditable, IComparable
    {
        #region 数据库存储字段；
        /// <summary>
        /// Backing fields start as empty strings rather than null, so a new record passes the
        /// non-null column rules and the string checks in Ready4Commit without any extra setup.
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// 工单编号；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsKeyPropertyInEditReport = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string JobBillCode
        {
            get
            {
                // The sync attribute above flags this code for the join-time shop-code handling;
                // keep values consistent with that when assigning it by hand.
                return this.mJobBillCode;
            }
            set
            {
                this.mJobBillCode = value;
            }
        }

        private Guid mJobBillDetailId;
        /// <summary>
        /// 订单明细ID；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "订单明细ID")]
        [ModelPropertyData(IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        public Guid JobBillDetailId
        {
            get
            {
                // AE_GetModelInstance parses this column with new Guid(string), so a NULL or
                // malformed value in the row makes the whole load fail and return null.
                return this.mJobBillDetailId;
            }
            set
            {
                this.mJobBillDetailId = value;
            }
        }


        private string mAssertCode = string.Empty;
        /// <summary>
        /// 产出设备；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数设备编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)] //从浪费的设备来，不让变动浪费的设备，返工计数，除外；
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_Assert")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "ASM_Assert",
            CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')"
            , Reason4NotAllowedDelete = "尚有未审核的工作单的“设备计数”记录引用当前设备资料，不可删除。")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string AssertCode
        {
            get
            {
                // Ready4Commit rejects a record whose AssertCode is null or empty. The delete
                // check above blocks removing an ASM_Assert row while any record of an unchecked
                // job bill (IsChecked = '0') still points at it.
                return this.mAssertCode;
            }
            set
            {
                this.mAssertCode = value;
            }
        }

        private string mAcc4AssertName = string.Empty;
        /// <summary>
        /// 产出设备名称；//冗余字段方便阅读；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数设备名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)] //从浪费的设备来，不让变动浪费的设备，返工计数，除外；
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        public string Acc4AssertName
        {
            get
            {
                // This name and the specification below are copies stored next to AssertCode;
                // setting AssertCode does not refresh them, so the caller must fill them together.
                return this.mAcc4AssertName;
            }
            set
            {
                this.mAcc4AssertName = value;
            }
        }

        private string mAcc4AssertSpecification = string.Empty;
        /// <summary>
        /// 产出设备的规格；//冗余字段方便统计；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数设备规格")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)] //从浪费的设备来，不让变动浪费的设备，返工计数，除外；
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        public string Acc4AssertSpecification
        {
            get
            {
                return this.mAcc4AssertSpecification;
            }
            set
            {
                this.mAcc4AssertSpecification = value;
            }
        }

        private string mAssertNumberSpecCode = string.Empty;
        /// <summary>
        /// 产出计数项目；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数项目规格")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)] //从浪费的设备来，不让变动浪费的设备，返工计数，除外；
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_AssertNumberSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "ASM_AssertNumberSpec",
            CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')"
            , Reason4NotAllowedDelete = "尚有未审核的工作单的“设备计数”记录引用当前计数项目，不可删除。")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        public string AssertNumberSpecCode
        {
            get
            {
                // CompareTo sorts records by this code, ignoring case. Like AssertCode, it cannot
                // be edited on update, and its delete check protects ASM_AssertNumberSpec rows
                // while unchecked job bills still refer to them.
                return this.mAssertNumberSpecCode;
            }
            set
            {
                this.mAssertNumberSpecCode = value;
            }
        }

        private string mAcc4AssertNumberName = string.Empty;
        /// <summary>
        /// 产出计数项目名称；（计数项目不是产品，冗余字段方便统计）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数项目名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)] //从浪费的设备来，不让变动浪费的设备，返工计数，除外；
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        public string Acc4AssertNumberName
        {
            get
            {
                return this.mAcc4AssertNumberName;
            }
            set
            {
                this.mAcc4AssertNumberName = value;
            }
        }

        private decimal mCost = 0.0000M;
        /// <summary>
        ///  废弃；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数成本单价")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0.0000)]
        public decimal Cost
        {
            get
            {
                // Although the summary marks this field as abandoned, it is still read from the
                // row and written in the insert, so the Cost column must stay in the table.
                return this.mCost;
            }
            set
            {
                this.mCost = value;
            }
        }

        private decimal mNumberProduce = 0.000000M;
        /// <summary>
        /// 产出数量；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产数量")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0.000000)]
        public decimal NumberProduce
        {
            get
            {
                // Only the sum of produced and wasted quantities is checked in Ready4Commit, so
                // either one may be zero on its own.
                return this.mNumberProduce;
            }
            set
            {
                this.mNumberProduce = value;
            }
        }

        private decimal mNumberWaste = 0.000000M;
        /// <summary>
        /// 浪费数量；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "浪费数量")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0.000000)]
        public decimal NumberWaste
        {
            get
            {
                // The value is read with a direct (decimal) unbox in AE_GetModelInstance, so a
                // NULL in this column makes the load fail and return null.
                return this.mNumberWaste;
            }
            set
            {
                this.mNumberWaste = value;
            }
        }

        private string mOperUserCode = string.Empty;
        /// <summary>
        /// 操作员工；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数员工编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User",
            CheckConditions = "(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_JobBillDetailNumericAssert.JobBillCode)='0'" //如果是未审核的生产工作单产生的计数明细，则不能删除；
            , Reason4NotAllowedDelete = "尚有未审核的工作单的“设备计数”记录引用当前用户，不可删除。")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string OperUserCode
        {
            get
            {
                // Ready4Commit requires this code. Its delete check uses a correlated subquery on
                // the record's own job bill, so a user cannot be deleted while any record of an
                // unchecked job bill still names them.
                return this.mOperUserCode;
            }
            set
            {
                this.mOperUserCode = value;
            }
        }

        private string mAcc4OperUserName = string.Empty;
        /// <summary>
        /// 操作员工姓名；//冗余字段方便统计；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计数员工姓名")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Acc4OperUserName
        {
            get
            {
                // This copy of the user's name is not filled from OperUserCode here; the caller
                // sets both.
                return this.mAcc4OperUserName;
            }
            set
            {
                this.mAcc4OperUserName = value;
            }
        }

        private string mWasteReason = string.Empty;
        /// <summary>
        /// 浪费原因；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "浪费原因")]
        [ModelPropertyData(DefaultValue = "")]
        public string WasteReason
        {
            get
            {
                // This column allows nulls, but the loader's ToString turns a database NULL into
                // an empty string, so in memory it is never null after a load.
                return this.mWasteReason;
            }
            set
            {
                this.mWasteReason = value;
            }
        }

        private string mNumberBillCode = string.Empty;
        /// <summary>
        /// 计数单号；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string NumberBillCode
        {
            get
            {
                // Like JobBillCode, this code is flagged for the join-time shop-code sync
                // handling.
                return this.mNumberBillCode;
            }
            set
            {
                this.mNumberBillCode = value;
            }
        }


        private int mShopCode = 0;
        /// <summary>
        /// 连锁门店；
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0, DataLength = 100)]
        public int ShopCode
        {
            get
            {
                // The loader reads the column as an int with 0 passed as the fallback.
                return this.mShopCode;
            }
            set
            {
                this.mShopCode = value;
            }
        }


        #endregion

        /// <summary>
        /// 工单明细（计数明细）的数据存储类构造函数
        /// </summary>
        public JobBillDetailNumericAssert() : base()
        {
            // This matches the field's default, so a new record has no job bill detail link until
            // one is assigned.
            this.mJobBillDetailId = Guid.Empty;
        }


        /// <summary>
        /// 是否已经准备好提交；
        /// </summary>
        public bool Ready4Commit
        {
            get
            {
                // The checks run in order and stop at the first missing piece: equipment, then
                // counting user, then quantity. JobBillCode and JobBillDetailId are not checked
                // here.
                if (string.IsNullOrEmpty(AssertCode))
                    return false;
                else if (string.IsNullOrEmpty(OperUserCode))
                    return false;
                else if ((NumberProduce + NumberWaste) == 0)
                    return false;
                else
                    return true;
            }
        }


        /// <summary>
        /// 排序比较的方法；
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            try
            {
                // The comparison ignores case, so "ab" and "AB" compare as 0. A null on either
                // side is handled by string.Compare, which sorts null before any string.
                return string.Compare(this.AssertNumberSpecCode, ((JobBillDetailNumericAssert)obj).AssertNumberSpecCode, true);
            }
            catch
            {
                // If obj is not a JobBillDetailNumericAssert the cast throws, and a null obj
                // throws on the property access. Both cases end here and count as equal, so mixed
                // lists sort without raising an error.
                return 0;
            }
        }


        #region 用于支撑基础设施的功能开发；

        /// <summary>
        /// 获取一个简单实例；--对象序列化时使用他，大批量操作时注意引用对象过大，可能导致客户端本地内存不够（32位系统要求）、跨界面传值性能较差等问题；
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>创建的简单实例；</returns>
        public static JobBillDetailNumericAssert AE_GetModelInstance(DataRow row)
        {
            try
            {
                //存储创建的实体；
                JobBillDetailNumericAssert aims = new JobBillDetailNumericAssert();
                // The record came from the database, so IsNew is false. The save logic can then
                // tell it apart from a freshly built record, which will need an insert.
                aims.IsNew = false;
                // Any missing column, NULL in a cast column, or malformed Guid throws and skips
                // the rest of the mapping. The catch below logs the error and the caller gets null
                // instead of a half-filled object.
                aims.Id = new Guid(row["Id"].ToString());
                aims.JobBillCode = row["JobBillCode"].ToString();
                aims.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());
                aims.AssertCode = row["AssertCode"].ToString();
                aims.Acc4AssertName = row["Acc4AssertName"].ToString();
                aims.Acc4AssertSpecification = row["Acc4AssertSpecification"].ToString();
                aims.AssertNumberSpecCode = row["AssertNumberSpecCode"].ToString();
                aims.Acc4AssertNumberName = row["Acc4AssertNumberName"].ToString();
                // Direct unboxing casts need the column's runtime type to match exactly: decimal
                // here, DateTime for Sys4CreateTime, long (bigint) for Sys4Version and int for
                // Sys4EditVersion. A column of another numeric type throws even if its value would
                // fit.
                aims.Cost = (decimal)row["Cost"];
                aims.NumberProduce = (decimal)row["NumberProduce"];
                aims.NumberWaste = (decimal)row["NumberWaste"];
                aims.OperUserCode = row["OperUserCode"].ToString();
                aims.Acc4OperUserName = row["Acc4OperUserName"].ToString();
                aims.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                aims.Sys4Version = (long)row["Sys4Version"];
                // This is the only column read through the converter with a fallback; every other
                // non-string column is unboxed directly.
                aims.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                aims.WasteReason = row["WasteReason"].ToString();
                aims.NumberBillCode = row["NumberBillCode"].ToString();
                aims.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return aims;
            }
            catch (Exception e)
            {
                // The error is recorded with this method's name, and the caller gets null instead
                // of an exception, so every caller must check the result.
                ExceptionHelper.RecordException(e, "PPM_JobBillDetailNumericAssert.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取一个简单实例；--对象序列化时使用他，大批量操作时注意引用对象过大，可能导致客户端本地内存不够（32位系统要求）、跨界面传值性能较差等问题；
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>创建的简单实例；</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList results = new ArrayList();
                // The single-row overload catches its own failures and returns null, so a bad row
                // is left out rather than ending the loop. For example, 3 rows where the
                // second fails give a list of 2.
                foreach (DataRow r in table.Rows)
                {
                    if (AE_GetModelInstance(r) is JobBillDetailNumericAssert item) results.Add(item);
                }
                return results;
            }
            catch (Exception e)
            {
                // This catch only sees errors outside the per-row mapping, such as a null table.
                // In that case no list is returned at all.
                ExceptionHelper.RecordException(e, "PPM_JobBillDetailNumericAssert.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取一个简单实例；--对象序列化时使用他，大批量操作时注意引用对象过大，可能导致客户端本地内存不够（32位系统要求）、跨界面传值性能较差等问题；
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>创建的简单实例；</returns>
        public static IList<JobBillDetailNumericAssert> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This behaves the same as the ArrayList overload but returns a typed list, so it
                // too leaves out rows that failed to map.
                IList<JobBillDetailNumericAssert> results = new List<JobBillDetailNumericAssert>();
                foreach (DataRow r in table.Rows)
                {
                    if (AE_GetModelInstance(r) is JobBillDetailNumericAssert item) results.Add(item);
                }
                return results;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "PPM_JobBillDetailNumericAssert.AE_GetModelInstanceIList");
                // A null table ends up here, so callers get null, not an empty list.
                return null;
            }
        }


        /// <summary>
        /// 获取插入sql；
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders must stay in the same order and match
            // the names built in AE_GetInsertSqlParameters one for one. Adding a field means
            // changing the loader, this statement and the parameter array together.
            return "INSERT INTO [PPM_JobBillDetailNumericAssert] ([Id],[JobBillCode],[JobBillDetailId],[AssertCode],[Acc4AssertName],[Acc4AssertSpecification],[AssertNumberSpecCode],[Acc4AssertNumberName],[Cost],[NumberProduce],[NumberWaste],[OperUserCode],[Acc4OperUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[WasteReason],[NumberBillCode],[Sys4EditVersion]) VALUES (@Id,@JobBillCode,@JobBillDetailId,@AssertCode,@Acc4AssertName,@Acc4AssertSpecification,@AssertNumberSpecCode,@Acc4AssertNumberName,@Cost,@NumberProduce,@NumberWaste,@OperUserCode,@Acc4OperUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@WasteReason,@NumberBillCode,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入sql；
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each name here must match a placeholder in AE_GetInsertSqlString. Most values come
            // straight from the backing fields, while Sys4CreateTime and Sys4Version are read
            // through their properties.
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId),
                new SqlParameter("JobBillCode", this.mJobBillCode),
                new SqlParameter("JobBillDetailId", this.mJobBillDetailId),
                new SqlParameter("AssertCode", this.mAssertCode),
                new SqlParameter("Acc4AssertName", this.mAcc4AssertName),
                new SqlParameter("Acc4AssertSpecification", this.mAcc4AssertSpecification),
                new SqlParameter("AssertNumberSpecCode", this.mAssertNumberSpecCode),
                new SqlParameter("Acc4AssertNumberName", this.mAcc4AssertNumberName),
                new SqlParameter("Cost", this.mCost),
                new SqlParameter("NumberProduce", this.mNumberProduce),
                new SqlParameter("NumberWaste", this.mNumberWaste),
                new SqlParameter("OperUserCode", this.mOperUserCode),
                new SqlParameter("Acc4OperUserName", this.mAcc4OperUserName),
                new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
                new SqlParameter("Sys4Version", this.Sys4Version),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("WasteReason", this.mWasteReason),
                new SqlParameter("NumberBillCode", this.mNumberBillCode),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取删除sql；
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement can only
            // run with the parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_JobBillDetailNumericAssert] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取删除条件的sql参数；
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The single parameter is named PK_Id to match the placeholder in
            // AE_GetPrimaryKeySqlString, and it deletes by the record's Id alone.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }


        /// <summary>
        /// 获取删除条件的sql语句；
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Renaming this placeholder requires the same change in AE_GetPrimaryKeySqlParameters,
            // or the delete statement will run with an unbound parameter.
            return "[Id]=@PK_Id";
        }

        #endregion
    }

}
