/*
 * Keeps one consumables line with its unit data and four quantities. The quantity setters derive
 * waste as issued minus returned minus used, then call OnCompute to refresh the rounded cost
 * subtotals. The static AE_GetModelInstance overloads turn DataRows into loaded instances, and
 * they assign columns in an order that these setter side effects depend on. The insert and delete
 * strings are paired with parameter arrays whose names must match their @ placeholders. The three
 * subtotal fields live only in memory and never appear in the insert statement.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using System.Windows.Forms;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// 耗材领料单明细实体类 
    /// 
    /// 用料的单位可能与采购单位不一样，或者与供应商仓库单位不一样，
    /// 比如耗材以“桶为单位采购”，但是用料单位是“颗”。
    /// 因此要保存耗材的采购单位，供应商仓库单位，用料单位 及他们之间的转化比例，
    /// 而且这些数据一定要在领料时就固定下来不可改变。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_UsedBillDetail", TableDescription = "用料单明细")]
    public class UsedBillDetail : BillDetail
    {
        /// <summary>
        /// Required: Ready4Commit returns false while this is null or empty.
        /// </summary>
        private string mMaterialCode = string.Empty;                       //耗材编号
        private string mAcc4MaterialName = string.Empty;                   //名称
        private string mAcc4MaterialSpecification = string.Empty;          //规格
        private string mAcc4MaterialUnit = string.Empty;                   //单位。用料单位
        /// <summary>
        /// Price per usage unit; every subtotal in OnCompute multiplies a usage-unit quantity by
        /// this value.
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.000000M; //参考价格。面向用料单位。不保留精度。
        private string mAcc4MaterialBrand = string.Empty;                  //品牌
        private string mAcc4MaterialPackageUnit = string.Empty;            //包装单位
        /// <summary>
        /// Usage units per package. It starts at 1 and is stored and loaded with the row, but
        /// OnCompute does not use it.
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00M; //包装与用料的比例。
        private string mAcc4MaterialCatalogCode = string.Empty;            //档口代码

        /// <summary>
        /// All four quantities are in usage units, so they are added and subtracted directly
        /// without conversion.
        /// </summary>
        private decimal mNumberOut = 0.0000M; //数量。与用料单位匹配.出库
        private decimal mNumberUsed = 0.0000M; //数量。与用料单位匹配。用料
        private decimal mNumberBackIn = 0.0000M; //数量。与用料单位匹配。返库
        private decimal mNumberWaste = 0.0000M; //数量。与用料单位匹配。浪费
        private string mWasteReason = string.Empty;                        //浪费说明
        private string mRemark = string.Empty;                             //说明备注

        /// <summary>
        /// Derived by OnCompute and never saved. Only mNOSAVE_SubTotal is exposed, through
        /// NOSAVE_SubTotal.
        /// </summary>
        private decimal mNOSAVE_SubTotal4Used; //小计金额
        private decimal mNOSAVE_SubTotal4Waste; //小计金额
        private decimal mNOSAVE_SubTotal; //小计金额

        /// <summary>
        /// 构造函数
        /// </summary>
        public UsedBillDetail() : base()
        {
        }

        #region 属性

        /// <summary>
        /// 领料数量。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "领料数量")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal NumberOut
        {
            get { return mNumberOut; }
            set
            {
                mNumberOut = value;
                // Resets used to the full issued amount, so a NumberUsed set earlier is lost, and
                // callers must set NumberOut first. Waste is not recomputed here; it keeps its old
                // value until NumberUsed or NumberBackIn is set.
                mNumberUsed = mNumberOut;
                OnCompute();
            }
        }

        /// <summary>
        /// 用料数量。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "用料数量")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal NumberUsed
        {
            get { return mNumberUsed; }
            set
            {
                mNumberUsed = value;
                // Waste is whatever is neither returned nor used: out 10, returned 2, used 7 gives
                // waste 1. Nothing clamps it, so out 5, returned 2, used 4 gives waste -1.
                mNumberWaste = mNumberOut - mNumberBackIn - mNumberUsed;
                OnCompute();
            }
        }

        /// <summary>
        /// 返库数量。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "退料数量")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal NumberBackIn
        {
            get { return mNumberBackIn; }
            set
            {
                mNumberBackIn = value;
                // Same rule as in NumberUsed, so whichever of these two setters runs last decides
                // the waste.
                mNumberWaste = mNumberOut - mNumberBackIn - mNumberUsed;
                OnCompute();
            }
        }

        /// <summary>
        /// 浪费数量。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "浪费数量")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal NumberWaste
        {
            get { return mNumberWaste; }
            set
            {
                // Unlike the other quantity setters, this neither derives anything nor calls
                // OnCompute. The subtotals keep the old waste until the next recompute, and a
                // later NumberUsed or NumberBackIn overwrites this value.
                mNumberWaste = value;
            }
        }
        /// <summary>
        /// 浪费说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "浪费说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string WasteReason
        {
            get { return mWasteReason; }
            set
            {
                mWasteReason = value;
            }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set
            {
                mRemark = value;
            }
        }

        /// <summary>
        /// 档口代码 
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材类别")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub",
            CheckConditions = "ParentBillCode IN (Select Code From INM_UsedBill Where [IsChecked]='0')",
            Reason4NotAllowedDelete = "尚有未审核的“用料单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            get { return mAcc4MaterialCatalogCode; }
            set
            {
                mAcc4MaterialCatalogCode = value;
            }
        }

        /// <summary>
        /// 材料 编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material",
            CheckConditions = "ParentBillCode IN (Select Code From INM_UsedBill Where [IsChecked]='0')",
            Reason4NotAllowedDelete = "尚有未审核的“用料单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            get { return mMaterialCode; }
            set
            {
                mMaterialCode = value;
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set
            {
                mAcc4MaterialName = value;
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set
            {
                mAcc4MaterialSpecification = value;
            }
        }

        /// <summary>
        /// 用料单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set
            {
                mAcc4MaterialUnit = value;
            }
        }

        /// <summary>
        /// 价格。面向用料单位。不保留精度。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材价格")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        public decimal Acc4MaterialPrice
        {
            get { return mAcc4MaterialPrice; }
            set
            {
                // Does not call OnCompute, so the subtotals reflect a new price only after a
                // quantity setter runs or OnCompute is called.
                mAcc4MaterialPrice = value;
            }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材品牌")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialBrand
        {
            get { return mAcc4MaterialBrand; }
            set
            {
                mAcc4MaterialBrand = value;
            }
        }

        /// <summary>
        /// 包装单位。主要在材料出库的时候确定。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材包装单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialPackageUnit
        {
            get { return mAcc4MaterialPackageUnit; }
            set
            {
                mAcc4MaterialPackageUnit = value;
            }
        }

        /// <summary>
        /// 材料包装单位与使用单位的转换比率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材用料包装比")]
        [ModelPropertyData(DefaultValue = 1.0000)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get { return mAcc4MaterialPackageToUseRate; }
            set
            {
                mAcc4MaterialPackageToUseRate = value;
            }
        }

        /// <summary>
        /// 金额小计。基于用料数量。
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal NOSAVE_SubTotal
        {
            get
            {
                // Read-only; returns whatever the last OnCompute left, which is zero before any
                // quantity has been set.
                return mNOSAVE_SubTotal;
            }
        }

        #endregion

        /// <summary>
        /// 计算其他衍生量
        /// </summary>
        public override void OnCompute()
        {
            // Each product is rounded to two places with halves away from zero. For example, used
            // 5 at price 0.425 gives 2.125, stored as 2.13 rather than the 2.12 that the default
            // banker's rounding would give.
            mNOSAVE_SubTotal4Used = Math.Round(NumberUsed * Acc4MaterialPrice, 2, MidpointRounding.AwayFromZero);
            mNOSAVE_SubTotal4Waste = Math.Round(NumberWaste * Acc4MaterialPrice, 2, MidpointRounding.AwayFromZero);
            // Rounded once over used plus waste, so it can differ by a cent from adding the two
            // rounded parts. For example, used 1 and waste 1 at price 0.005 give 0.01 here, while
            // the two fields above hold 0.01 each, summing to 0.02.
            mNOSAVE_SubTotal = Math.Round((NumberUsed + NumberWaste) * Acc4MaterialPrice, 2, MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// 是否可以提交。耗材编号不可为空。
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // A line without a material code is never ready, whatever the base class decides;
                // otherwise the base rule applies.
                if (string.IsNullOrEmpty(mMaterialCode))
                    return false;
                return base.Ready4Commit;
            }
        }

        #region 数据访问相关（非常重要！）

        //用途3：提供ADO参数化查询中获取“实体实例”的相关功能集。
        #region ADO参数化查询 相关功能

        /// <summary>
        /// 实体类实现此方法。用于实例化本类具体实例
        /// 将一个DataRow行中的值填充到对应的行对象中
        /// </summary>
        /// <param name="row">一个DataRow行对象</param>
        /// <returns>本类实例化对象</returns>
        public static UsedBillDetail AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                UsedBillDetail item = new UsedBillDetail();
                // Marks the instance as loaded from the database rather than new.
                item.IsNew = false;

                // Throws FormatException if the stored Id text is not a GUID. Like every failing
                // conversion below, this lands in the catch and the method returns null.
                item.Id = new Guid(row["Id"].ToString());// 主键标识符	
                item.ParentBillCode = row["ParentBillCode"].ToString();// 所属单据编码	
                // Unboxing casts need the exact stored type: an int column works here, but a
                // smallint column or a DBNull value throws InvalidCastException.
                item.InnerOrder = (int)row["InnerOrder"];// 内部顺序	
                item.MaterialCode = row["MaterialCode"].ToString();// 物品编号	
                item.Acc4MaterialName = row["Acc4MaterialName"].ToString();// 名称	
                item.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();// 规格	
                item.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();// 品牌	
                item.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();// 单位。用料单位	
                item.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();// 包装单位	
                item.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"];// 包装与用料的比例	
                // Price is assigned before any quantity so that the OnCompute calls fired by the
                // quantity setters already use the loaded price. If price were moved after them,
                // the subtotals would stay zero until recomputed.
                item.Acc4MaterialPrice = (decimal)row["Acc4MaterialPrice"];// 参考价格。面向用料单位。不保留精度。	
                item.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();// 档口代码	
                // NumberOut overwrites used, so it must come before NumberUsed or the loaded used
                // amount would be replaced by the issued amount.
                item.NumberOut = (decimal)row["NumberOut"];// 领料数量。与用料单位匹配。	
                item.NumberUsed = (decimal)row["NumberUsed"];// 用料数量。与用料单位匹配。	
                // Returned is assigned before waste, so the stored waste replaces the value this
                // setter derives. The waste setter does not recompute, so OnCompute runs after it.
                item.NumberBackIn = (decimal)row["NumberBackIn"];// 退库数量。与用料单位匹配。	
                item.NumberWaste = (decimal)row["NumberWaste"];// 浪费数量。与用料单位匹配	
                item.OnCompute();
                item.WasteReason = row["WasteReason"].ToString();// 浪费说明	
                item.Remark = row["Remark"].ToString();// 说明备注	
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];// 系统字段:创建时间	
                // The column must hold a bigint value for this long cast to succeed.
                item.Sys4Version = (long)row["Sys4Version"];// 系统字段:版本	
                // Converted through DataConvertHelper.StoneConvert with fallback 0 rather than by
                // a direct cast like the other columns.
                item.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0); // 系统字段:归属分店	
                item.Sys4EditVersion = (int)row["Sys4EditVersion"];// 系统字段:版本号

                return item;
            }
            catch (Exception ex)
            {
                // Every failure is recorded and turned into a null return, so callers must check
                // for null instead of catching.
                ExceptionHelper.RecordException(ex, "INM_UsedBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 实体类实现此方法。用于实例化本类具体实例
        /// 将DataTable数据库记录集转换为ArrayLists数组表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A bad row does not stop the loop. The row overload catches its own exception and
                // returns null, and that row is left out. Only
                // failures outside it, such as a null table, reach this catch.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UsedBillDetail item) list.Add(item); //此句调用了这个类的功能
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_UsedBillDetail.AE_GetModelInstance(DataTable table)");
                // When the loop itself fails, the caller gets null rather than a partial list.
                return null;
            }
        }
        /// <summary>
        /// 将DataTable数据库记录集转换为List软件实体对象类型表。
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<UsedBillDetail> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<UsedBillDetail> list = new List<UsedBillDetail>();
                // Same per-row behaviour as the ArrayList overload: failed rows are left out of
                // the typed list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UsedBillDetail item) list.Add(item); //此句调用了这个类的功能
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_UsedBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 实体类实现此方法。用于产生本类的通用插入查询语句
        /// </summary>
        /// <returns>插入查询SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and placeholders must stay in step with AE_GetInsertSqlParameters.
            // The NOSAVE_ subtotals have no column, so they exist only after the quantity setters
            // recompute them on load.
            return "INSERT INTO [INM_UsedBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[NumberOut],[NumberUsed],[NumberWaste],[NumberBackIn],[WasteReason],[Remark],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@NumberOut,@NumberUsed,@NumberWaste,@NumberBackIn,@WasteReason,@Remark,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }
        /// <summary>
        /// 实体类实现此方法。用于设定Sql语句的对象参数化列表。
        /// 要保证此方法所使用的Parameter参数与插入语句字符串相匹配。
        /// </summary>
        /// <returns>Sql语句的对象参数化列表</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Supplies one parameter per placeholder in the insert string, matched by name.
            // Quantities are taken straight from the fields, so the waste written is whatever the
            // last setter left.
            return new SqlParameter[]{
                new SqlParameter("Id",mId)
                ,new SqlParameter("ParentBillCode",mParentBillCode)
                ,new SqlParameter("InnerOrder",mInnerOrder)
                ,new SqlParameter("MaterialCode",mMaterialCode)
                ,new SqlParameter("Acc4MaterialName",mAcc4MaterialName)
                ,new SqlParameter("Acc4MaterialSpecification",mAcc4MaterialSpecification)
                ,new SqlParameter("Acc4MaterialBrand",mAcc4MaterialBrand)
                ,new SqlParameter("Acc4MaterialUnit",mAcc4MaterialUnit)
                ,new SqlParameter("Acc4MaterialPackageUnit",mAcc4MaterialPackageUnit)
                ,new SqlParameter("Acc4MaterialPackageToUseRate",mAcc4MaterialPackageToUseRate)
                ,new SqlParameter("Acc4MaterialPrice",mAcc4MaterialPrice)
                ,new SqlParameter("Acc4MaterialCatalogCode",mAcc4MaterialCatalogCode)
                ,new SqlParameter("NumberOut",mNumberOut)
                ,new SqlParameter("NumberUsed",mNumberUsed)
                ,new SqlParameter("NumberWaste",mNumberWaste)
                ,new SqlParameter("NumberBackIn",mNumberBackIn)
                ,new SqlParameter("WasteReason",mWasteReason)
                ,new SqlParameter("Remark",mRemark)
                ,new SqlParameter("Sys4CreateTime",Sys4CreateTime)
                ,new SqlParameter("Sys4Version",Sys4Version)
                ,new SqlParameter("ShopCode",ShopCode)
                ,new SqlParameter("Sys4EditVersion",mSys4EditVersion)
            };
        }
        /// <summary>
        /// 实体类实现此方法。用于产生本类的删除查询语句
        /// </summary>
        /// <returns>删除查询SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE part comes from AE_GetPrimaryKeySqlString, so this statement can run only
            // together with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_UsedBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 实体类实现此方法。用于产生本类的删除查询中标识记录的SQL部分
        /// </summary>
        /// <returns>删除查询中标识记录的SQL部分</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the @PK_Id placeholder in AE_GetPrimaryKeySqlString; renaming
            // one requires renaming the other.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) }; ;
        }

        /// <summary>
        /// 实体类实现此方法。用于返回获取单条记录的查询语句中的Where选取约束条件语句。
        /// </summary>
        /// <returns>查询语句中的和实体类主键相关的Where字句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Identifies one row by Id alone, with the value supplied through the PK_Id parameter.
            return "[Id]=@PK_Id";
        }


        #endregion

        #endregion

    }
}
