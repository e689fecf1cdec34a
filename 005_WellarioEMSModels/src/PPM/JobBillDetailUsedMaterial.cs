/*
 * Holds one materials line of a work order and moves it between a database row and SQL statements.
 * AE_GetModelInstance reads a DataRow into a new instance marked as not new, and the two table
 * overloads repeat that for every row. AE_GetInsertSqlString with AE_GetInsertSqlParameters, and
 * AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters, are the pairs a caller runs together.
 * The one shared rule is in the property setters: setting NumberUsed or NumberWaste resets
 * NumberOut to their sum, so the order in which those three are assigned decides which NumberOut
 * survives.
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
    /// 工单明细（用料明细）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailUsedMaterial", TableDescription = "工单明细（用料明细）")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class JobBillDetailUsedMaterial : EMSModelEditable, IComparable
    {
        #region members

        //定义自己的数据成员
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// Left as Guid.Empty by the constructor until the caller links this line to a work-order
        /// detail; the row reader parses it from text, so an empty or null column makes the whole
        /// row fail.
        /// </summary>
        private Guid mJobBillDetailId;
        private string mMaterialCode = string.Empty;
        private string mAcc4MaterialName = string.Empty;
        private string mAcc4MaterialSpecification = string.Empty;
        private string mAcc4MaterialBrand = string.Empty;
        private string mAcc4MaterialUnit = string.Empty;
        private string mAcc4MaterialPackageUnit = string.Empty;
        /// <summary>
        /// Starts at 1 so that a new line with no packaging data treats one package as one usage
        /// unit.
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00M;
        private string mAcc4MaterialCatalogCode = string.Empty;
        private decimal mCost = 0.00M;
        /// <summary>
        /// Not an independent quantity: the NumberUsed and NumberWaste setters overwrite it with
        /// their sum. It keeps its own value only when it is set after both of them.
        /// </summary>
        private decimal mNumberOut = 0.000000M;
        private decimal mNumberUsed = 0.000000M;
        private decimal mNumberWaste = 0.000000M;
        private decimal mNumberBackIn = 0.000000M;
        private string mWasteReson = string.Empty;
        private string mOperUserCode = string.Empty;
        private string mAcc4OperUserName = string.Empty;
        private int mShopCode = 0;
        private string mStorehouseEnumItemCode = string.Empty;


        //定义属性
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = 0, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        public int ShopCode
        {
            // A plain int here, and the row reader takes it through an Int32 conversion.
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
        /// 工单明细索引编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        [ModelPropertyCommon(ChinaName = "工单明细索引编号")]
        public Guid JobBillDetailId
        {
            get
            {
                return mJobBillDetailId;
            }
            set
            {
                mJobBillDetailId = value;
            }
        }

        /// <summary>
        /// 用料仓库
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "用料仓库")]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')", Reason4NotAllowedDelete = "尚有未审核的工作单的“耗材用料”记录引用当前库存仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string StorehouseEnumItemCode
        {
            get
            {
                return mStorehouseEnumItemCode;
            }
            set
            {
                mStorehouseEnumItemCode = value;
            }
        }

        /// <summary>
        /// 耗材编码
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')", Reason4NotAllowedDelete = "尚有未审核的工作单的“耗材用料”记录引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            get
            {
                return mMaterialCode;
            }
            set
            {
                mMaterialCode = value;
            }
        }

        /// <summary>
        /// 耗材名称
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialName
        {
            get
            {
                return mAcc4MaterialName;
            }
            set
            {
                mAcc4MaterialName = value;
            }
        }

        /// <summary>
        /// 耗材规格
        /// </summary>
        [ModelPropertyData(DataLength = 50, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材规格")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialSpecification
        {
            get
            {
                return mAcc4MaterialSpecification;
            }
            set
            {
                mAcc4MaterialSpecification = value;
            }
        }

        /// <summary>
        /// 耗材品牌
        /// </summary>
        [ModelPropertyData(DataLength = 50, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "耗材品牌")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialBrand
        {
            get
            {
                return mAcc4MaterialBrand;
            }
            set
            {
                mAcc4MaterialBrand = value;
            }
        }

        /// <summary>
        /// 用料用料单位
        /// </summary>
        [ModelPropertyData(DataLength = 50, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材用料单位")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialUnit
        {
            get
            {
                return mAcc4MaterialUnit;
            }
            set
            {
                mAcc4MaterialUnit = value;
            }
        }

        /// <summary>
        /// 耗材包装单位
        /// </summary>
        [ModelPropertyData(DataLength = 50, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材包装单位")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialPackageUnit
        {
            get
            {
                return mAcc4MaterialPackageUnit;
            }
            set
            {
                mAcc4MaterialPackageUnit = value;
            }
        }

        /// <summary>
        /// 用料包装比
        /// </summary>
        [ModelPropertyData(DefaultValue = 1.00, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材用料包装比")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get
            {
                return mAcc4MaterialPackageToUseRate;
            }
            set
            {
                mAcc4MaterialPackageToUseRate = value;
            }
        }

        /// <summary>
        /// 耗材类别编码
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材类别编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4MaterialCatalogCode
        {
            get
            {
                return mAcc4MaterialCatalogCode;
            }
            set
            {
                mAcc4MaterialCatalogCode = value;
            }
        }

        /// <summary>
        /// 耗材成本单价
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "耗材成本单价")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public decimal Cost
        {
            get
            {
                return mCost;
            }
            set
            {
                mCost = value;
            }
        }

        /// <summary>
        /// 领料数量
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.000000, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "领料数量")]
        public decimal NumberOut
        {
            get
            {
                return mNumberOut;
            }
            set
            {
                mNumberOut = value;
            }
        }

        /// <summary>
        /// 用料数量
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.000000, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "用料数量")]
        public decimal NumberUsed
        {
            get
            {
                return mNumberUsed;
            }
            set
            {
                mNumberUsed = value;
                // Keeps NumberOut equal to used plus waste. Example: NumberWaste is 2 and
                // NumberUsed is set to 5, so NumberOut becomes 7, whatever it was before.
                mNumberOut = mNumberUsed + mNumberWaste;
            }
        }


        /// <summary>
        /// 退料数量
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.000000, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "退料数量")]
        public decimal NumberBackIn
        {
            get
            {
                return mNumberBackIn;
            }
            set
            {
                // Unlike used and waste, returned stock is not added into NumberOut, and setting
                // it leaves the other quantities unchanged.
                mNumberBackIn = value;
            }
        }

        /// <summary>
        /// 浪费数量
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.000000, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "浪费数量")]
        public decimal NumberWaste
        {
            get
            {
                return mNumberWaste;
            }
            set
            {
                mNumberWaste = value;
                // The mirror of the NumberUsed setter. Example: NumberUsed is 5 and NumberWaste is
                // set to 1.5, so NumberOut becomes 6.5. A negative waste lowers NumberOut below
                // NumberUsed.
                mNumberOut = mNumberUsed + mNumberWaste;
            }
        }

        /// <summary>
        /// 浪费原因
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "浪费原因")]
        public string WasteReson
        {
            get
            {
                return mWasteReson;
            }
            set
            {
                mWasteReson = value;
            }
        }

        /// <summary>
        /// 用料员工编码
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "用料员工编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "JobBillCode IN (Select Code From PPM_JobBill Where IsChecked = '0')", Reason4NotAllowedDelete = "尚有未审核的工作单的“耗材用料”记录引用当前用户，不可删除。")]
        public string OperUserCode
        {
            get
            {
                return mOperUserCode;
            }
            set
            {
                mOperUserCode = value;
            }
        }

        /// <summary>
        /// 用料员工姓名
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "用料员工姓名")]
        public string Acc4OperUserName
        {
            get
            {
                return mAcc4OperUserName;
            }
            set
            {
                mAcc4OperUserName = value;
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
                // A line can commit only if it has a material code and an operating user code, and
                // used and waste are not both zero. Example: used 0 with waste 0.5 passes, and
                // used 0 with waste 0 fails. Negative quantities also pass, because the check is
                // only for zero.
                if (string.IsNullOrEmpty(this.MaterialCode)) return false;
                else if (string.IsNullOrEmpty(this.OperUserCode)) return false;
                else if ((this.NumberUsed == 0.00M) && (this.NumberWaste == 0.00M)) return false;
                return true;
            }
        }

        #endregion

        #region IComparable interface

        /// <summary>
        /// CompareTo (IComparable interface).
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>result</returns>
        public Int32 CompareTo(Object obj)
        {
            try
            {
                // Orders lines by MaterialCode, ignoring case, under the current culture. Two
                // lines with the same material compare as equal, whatever their quantities or
                // users.
                return String.Compare(this.MaterialCode, ((JobBillDetailUsedMaterial)obj).MaterialCode, true, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                // A null argument or an object of another type throws on the cast or member
                // access, and the code reports it as 0 (equal) instead of throwing. A sort that
                // mixes in such objects gets no error.
                return 0;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the JobBillDetailUsedMaterial class.
        /// </summary>
        public JobBillDetailUsedMaterial()
        {
            // Guid.Empty is already the default for a Guid field. The assignment makes the value
            // explicit, and callers must treat Guid.Empty as "not linked yet".
            this.mJobBillDetailId = System.Guid.Empty;
        }

        #endregion

        #region IModel4DatabaseOperations

        /// <summary>
        /// 根据数据行 返回PPM_JobBillDetailUsedMaterial 对象
        /// </summary>
        /// <param name="row">数据行对象</param>
        /// <returns>PPM_JobBillDetailUsedMaterial 对象</returns>
        public static JobBillDetailUsedMaterial AE_GetModelInstance(DataRow row)
        {
            try
            {
                JobBillDetailUsedMaterial model = new JobBillDetailUsedMaterial();
                // Marks the instance as already stored, so later persistence code can tell it from
                // a line created in memory.
                model.IsNew = false;
                // Id and JobBillDetailId are rebuilt from their text form. If the column is
                // DBNull, ToString gives an empty string, new Guid throws FormatException, and the
                // method returns null.
                model.Id = new Guid(row["Id"].ToString());
                model.JobBillCode = row["JobBillCode"].ToString();
                model.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());
                model.MaterialCode = row["MaterialCode"].ToString();
                model.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                model.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                model.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                model.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                model.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                // The direct casts need the columns to hold a decimal boxed exactly. DBNull, or
                // another numeric type such as double, throws InvalidCastException and the whole
                // row fails.
                model.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"];
                model.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                model.Cost = (decimal)row["Cost"];
                // This stored value is temporary: the next two setters recompute NumberOut.
                // Example: a row with NumberOut 10, NumberUsed 6 and NumberWaste 3 yields
                // NumberOut 9, so the database value is kept only when it already equals used plus
                // waste.
                model.NumberOut = (decimal)row["NumberOut"];
                // NumberUsed is set while mNumberWaste is still 0, so NumberOut is briefly 6 in
                // the example. The NumberWaste line then fixes the final sum.
                model.NumberUsed = (decimal)row["NumberUsed"];
                model.NumberWaste = (decimal)row["NumberWaste"];
                model.NumberBackIn = (decimal)row["NumberBackIn"];
                model.WasteReson = row["WasteReson"].ToString();
                model.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                model.OperUserCode = row["OperUserCode"].ToString();
                model.Acc4OperUserName = row["Acc4OperUserName"].ToString();
                // The system columns must hold exactly DateTime, long (bigint) and int. A
                // mismatched column type throws and makes the row unreadable.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // The ShopCode column goes through DataConvertHelper.StoneConvert as Int32, with 0
                // as the second argument.
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception exc)
            {
                // Every failure in the row, whether a missing column, a bad Guid or a failed cast,
                // is logged under this name, and the caller gets null instead of an exception.
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUsedMaterial.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据数据表 返回PPM_JobBillDetailUsedMaterial 对象集合
        /// </summary>
        /// <param name="table">PPM_JobBillDetailUsedMaterial 数据表</param>
        /// <returns>PPM_JobBillDetailUsedMaterial 对象集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // An empty table gives an empty list. A row that fails to read does not stop the
                // loop: the single-row overload returns null, and that row is left out.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillDetailUsedMaterial item) list.Add(item);
                }
                return list;
            }
            catch (Exception exc)
            {
                // Only failures outside the row reader reach here, such as a null table. The
                // method then returns null instead of a list.
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUsedMaterial.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表 返回PPM_JobBillDetailUsedMaterial 对象集合
        /// </summary>
        /// <param name="table">PPM_JobBillDetailUsedMaterial 数据表</param>
        /// <returns>PPM_JobBillDetailUsedMaterial 对象集合</returns>
        public static IList<JobBillDetailUsedMaterial> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<JobBillDetailUsedMaterial> list = new List<JobBillDetailUsedMaterial>();
                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour as the ArrayList overload, so failed rows are left out.
                    // The typed list only spares callers a cast.
                    if (AE_GetModelInstance(row) is JobBillDetailUsedMaterial item) list.Add(item);
                }
                return list;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "PPM_JobBillDetailUsedMaterial.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region insert data

        /// <summary>
        /// 获取 PPM_JobBillDetailUsedMaterial 插入SQL语句
        /// </summary>
        /// <returns>插入SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Names every column explicitly, in the same order as the parameter array. Adding a
            // column means editing the column list, the VALUES list, AE_GetInsertSqlParameters and
            // the row reader together.
            return @"INSERT INTO 
                    [PPM_JobBillDetailUsedMaterial] 
                    ([Id],[JobBillCode],[JobBillDetailId],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialCatalogCode],[Cost],[NumberOut],[NumberUsed],[NumberWaste],[NumberBackIn],[WasteReson],[StorehouseEnumItemCode],[OperUserCode],[Acc4OperUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion])
                    VALUES
                    (@Id,@JobBillCode,@JobBillDetailId,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialCatalogCode,@Cost,@NumberOut,@NumberUsed,@NumberWaste,@NumberBackIn,@WasteReson,@StorehouseEnumItemCode,@OperUserCode,@Acc4OperUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUsedMaterial 插入SQL语句的参数集合
        /// </summary>
        /// <returns>插入SQL语句的参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Sends the backing fields, not the properties, so NumberOut is whatever the setters
            // last left. mId and mSys4EditVersion are fields this class does not declare, while
            // Sys4CreateTime and Sys4Version are read through their properties.
            return new SqlParameter[] 
                    { 
                        new SqlParameter("Id", mId),
                        new SqlParameter("JobBillCode",mJobBillCode),
                        new SqlParameter("JobBillDetailId",mJobBillDetailId),
                        new SqlParameter("MaterialCode",mMaterialCode),
                        new SqlParameter("Acc4MaterialName",mAcc4MaterialName),
                        new SqlParameter("Acc4MaterialSpecification",mAcc4MaterialSpecification),
                        new SqlParameter("Acc4MaterialBrand",mAcc4MaterialBrand),
                        new SqlParameter("Acc4MaterialUnit",mAcc4MaterialUnit),
                        new SqlParameter("Acc4MaterialPackageUnit",mAcc4MaterialPackageUnit),
                        new SqlParameter("Acc4MaterialPackageToUseRate",mAcc4MaterialPackageToUseRate),
                        new SqlParameter("Acc4MaterialCatalogCode",mAcc4MaterialCatalogCode),
                        new SqlParameter("Cost",mCost),
                        new SqlParameter("NumberOut",mNumberOut),
                        new SqlParameter("NumberUsed",mNumberUsed),
                        new SqlParameter("NumberWaste",mNumberWaste),
                        new SqlParameter("NumberBackIn",mNumberBackIn),
                        new SqlParameter("WasteReson",mWasteReson),
                        new SqlParameter("StorehouseEnumItemCode",mStorehouseEnumItemCode),
                        new SqlParameter("OperUserCode",mOperUserCode),
                        new SqlParameter("Acc4OperUserName",mAcc4OperUserName),
                        new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                        new SqlParameter("Sys4Version",Sys4Version),
                        new SqlParameter("ShopCode",mShopCode),
                        new SqlParameter("Sys4EditVersion",mSys4EditVersion)
                    };
        }

        #endregion

        #region delete data

        /// <summary>
        /// 获取 PPM_JobBillDetailUsedMaterial 删除SQL语句
        /// </summary>
        /// <returns>删除SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Builds the delete from the shared key clause, so it deletes exactly one row by Id.
            // It must run with AE_GetPrimaryKeySqlParameters, which supplies @PK_Id.
            return string.Format("Delete From [PPM_JobBillDetailUsedMaterial] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUsedMaterial 删除SQL语句的参数集合
        /// </summary>
        /// <returns>删除SQL语句的参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter is named PK_Id, not Id, to match the placeholder in
            // AE_GetPrimaryKeySqlString. Renaming one without the other leaves the placeholder
            // unbound.
            return new SqlParameter[] 
                    { 
                        new SqlParameter("PK_Id",mId)
                    };
        }

        /// <summary>
        /// 获取 PPM_JobBillDetailUsedMaterial 删除SQL语句的条件语句
        /// </summary>
        /// <returns>删除SQL语句的条件语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Identifies the row by Id alone. JobBillCode and JobBillDetailId, though marked as
            // key properties for edit reports, play no part in the delete.
            return @"[Id]=@PK_Id";
        }

        #endregion

        #endregion
    }
}
