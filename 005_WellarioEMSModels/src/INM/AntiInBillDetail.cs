/*
 * Holds one line of a goods-return bill as a BillDetail. The line carries the returned material's
 * code, copied descriptive values (name, specification, unit, brand, package data, price and
 * catalog), plus the return price, the quantity and a subtotal. The Price and Number setters keep
 * SubTotal equal to their product rounded to two places, so the subtotal is derived and never read
 * from storage. The static AE_GetModelInstance overloads turn one DataRow or a whole DataTable
 * into models. The AE_Get... overrides give the persistence layer the insert text and its
 * parameters, plus a delete statement whose WHERE clause and parameters come from the Id-based
 * primary-key pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// 退货单明细
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_AntiInBillDetail", TableDescription = "退货单明细")]
    [Serializable]
    public class AntiInBillDetail : BillDetail
    {
        /// <summary>
        /// 构造
        /// </summary>
        public AntiInBillDetail()
            :base()
        {
        }

        /// <summary>
        /// 耗材编号
        /// </summary>
        private string mMaterialCode = string.Empty;
        /// <summary>
        /// 耗材名称
        /// </summary>
        private string mAcc4MaterialName = string.Empty;
        /// <summary>
        /// 耗材规格
        /// </summary>
        private string mAcc4MaterialSpecification = string.Empty;
        /// <summary>
        /// 耗材单位
        /// </summary>
        private string mAcc4MaterialUnit = string.Empty;
        /// <summary>
        /// 耗材价格
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.000000m;
        /// <summary>
        /// 耗材品牌
        /// </summary>
        private string mAcc4MaterialBrand = string.Empty;
        /// <summary>
        /// 耗材包装单位
        /// </summary>
        private string mAcc4MaterialPackageUnit = string.Empty;
        /// <summary>
        /// 耗材用料包装比
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00m;
        /// <summary>
        /// 耗材类别
        /// </summary>
        private string mAcc4MaterialCatalogCode = string.Empty;
        /// <summary>
        /// 退货单价
        /// </summary>
        private decimal mPrice = 0.000000m;
        /// <summary>
        /// 退货数量
        /// </summary>
        private decimal mNumber = 0.0000m;
        /// <summary>
        /// 小计
        /// </summary>
        private decimal mSubTotal = 0.00m;
        /// <summary>
        /// 说明备注
        /// </summary>
        private string mRemark = string.Empty;

        /// <summary>
        /// 退货单价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "退货单价")]
        [ModelPropertyData(DefaultValue = 0D)]
        public decimal Price
        {
            get
            {
                return mPrice;
            }
            set
            {
                mPrice = value;
                // Recomputes the subtotal on every price change, using the current Number. For
                // example, Number 3 and Price 1.235 give 3.705, which AwayFromZero rounding turns
                // into 3.71; banker's rounding would give 3.70.
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// 退货数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "退货数量")]
        [ModelPropertyData(DefaultValue = 0D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get
            {
                return mNumber;
            }
            set
            {
                mNumber = value;
                // This repeats the recomputation in the Price setter, so SubTotal reflects both
                // values whichever one is set last. A Number of zero yields a subtotal of 0.00.
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// 小计
        /// </summary>
        [ModelPropertyCommon(ChinaName = "小计")]
        [ModelPropertyData(DefaultValue = 0D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal SubTotal
        {
            get
            {
                return mSubTotal;
            }
            set
            {
                // A direct assignment lasts only until Price or Number is next set, because either
                // setter overwrites it with the rounded product. SubTotal has no column in the
                // insert statement, and AE_GetModelInstance does not read it from a row.
                mSubTotal = value;
            }
        }
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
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

        /// <summary>
        /// 耗材类别
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材类别")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "ParentBillCode IN (Select Code From INM_AntiInBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“退货单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            // The delete-check condition above selects detail rows whose ParentBillCode is the
            // Code of an INM_AntiInBill still having IsChecked '0'. Its message states that such
            // references stop the BDC_BilayerSub data from being deleted.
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
        /// 耗材编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "ParentBillCode IN (Select Code From INM_AntiInBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“退货单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            // MaterialCode is declared non-null with a length of 50, and Ready4Commit refuses a
            // line whose code is null or empty. Its delete-check condition names unchecked return
            // bills as the references that stop deletion of the INM_Material row.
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
        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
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
        [ModelPropertyCommon(ChinaName = "耗材规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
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
        /// 耗材单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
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
        /// 耗材价格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材价格")]
        [ModelPropertyData(DefaultValue = 0D)]
        public decimal Acc4MaterialPrice
        {
            get
            {
                return mAcc4MaterialPrice;
            }
            set
            {
                mAcc4MaterialPrice = value;
            }
        }
        /// <summary>
        /// 耗材品牌
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材品牌")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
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
        /// 耗材包装单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材包装单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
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
        /// 耗材用料包装比
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材用料包装比")]
        [ModelPropertyData(DefaultValue = 1D)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get
            {
                // Defaults to 1.00 rather than zero. The value is stored and inserted as given,
                // and nothing in this class multiplies by it.
                return mAcc4MaterialPackageToUseRate;
            }
            set
            {
                mAcc4MaterialPackageToUseRate = value;
            }
        }

        /// <summary>
        /// 是否可以提交
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // A line with no material code cannot be committed.
                if (string.IsNullOrEmpty(MaterialCode)) return false;
                // Only an exact zero quantity is refused, so negative quantities pass this check.
                if (Number == 0m) return false;
                // A zero price is accepted; a negative one is not.
                if (Price < 0m) return false;
                // The base class rules are consulted only after all three local checks pass.
                return base.Ready4Commit;
            }
        }

        #region Self Extend Methods

        /// <summary>
        /// 通过DataRow返回实体对象
        /// </summary>
        /// <param name="row">关联的数据源行</param>
        /// <returns>实体对象</returns>
        public static AntiInBillDetail AE_GetModelInstance(DataRow row)
        {
            // A failure while reading a column is recorded through ExceptionHelper and becomes a
            // null result instead of an exception. Examples are a missing column, a DBNull
            // reaching a direct cast, or an Id that is not a valid Guid.
            try
            {
                AntiInBillDetail theModel = new AntiInBillDetail();
                // Marks the model as loaded from storage rather than newly created.
                theModel.IsNew = false;

                theModel.Id = new Guid(row["Id"].ToString());
                theModel.ParentBillCode = row["ParentBillCode"].ToString();
                // A direct cast needs the column to hold exactly that boxed type. An Int64 or
                // DBNull here throws, and the method returns null.
                theModel.InnerOrder = (Int32)row["InnerOrder"];
                // Text columns go through ToString, so a DBNull becomes an empty string instead of
                // failing.
                theModel.MaterialCode = row["MaterialCode"].ToString();
                theModel.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                theModel.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                theModel.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                theModel.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                theModel.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                theModel.Acc4MaterialPackageToUseRate = (Decimal)row["Acc4MaterialPackageToUseRate"];
                theModel.Acc4MaterialPrice = (Decimal)row["Acc4MaterialPrice"];
                theModel.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // A DBNull quantity becomes 0. Any other value goes through StoneConvert with 0 as
                // the fallback argument.
                if (row["Number"] == DBNull.Value)
                {
                    theModel.Number = 0m;
                }
                else
                {
                    theModel.Number = DataConvertHelper.StoneConvert<decimal>(row["Number"], 0m);
                }
                // After this assignment SubTotal holds the product of the loaded Number and Price,
                // rounded to two places; for example, 2.5 and 4.00 give 10.00.
                theModel.Price = (Decimal)row["Price"];
                theModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                theModel.Sys4Version = (Int64)row["Sys4Version"];
                // ShopCode uses StoneConvert with 0 as the fallback argument instead of a direct cast.
                theModel.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                theModel.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                theModel.Remark = row["Remark"].ToString();
                return theModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_AntiInBillDetail.AE_GetModelInstance");
                // Callers get null on any failure and must check for it before use.
                return null;
            }
        }

        /// <summary>
        /// 返回ArrayList
        /// </summary>
        /// <param name="table">源数据集</param>
        /// <returns>列表对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // Each row goes through the DataRow overload, which catches its own errors. A bad
                // row is therefore left out instead of stopping the loop. The outer catch
                // covers failures such as a null table.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AntiInBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_AntiInBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 返回IList
        /// </summary>
        /// <param name="table">源数据集</param>
        /// <returns>列表对象</returns>
        public static IList<AntiInBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row behaviour as the ArrayList overload, but typed. An empty table
                // gives an empty list, not null.
                IList<AntiInBillDetail> list = new List<AntiInBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AntiInBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_AntiInBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region 获取Insert操作相关语句及变量

        /// <summary>
        /// 获取Insert语句
        /// </summary>
        /// <returns>语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists every persisted column except SubTotal. Each @ placeholder must have a
            // same-named entry in AE_GetInsertSqlParameters, so adding a column means changing
            // this string, that array and AE_GetModelInstance together.
            string sql = @"INSERT INTO [INM_AntiInBillDetail] 
                           ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],
                            [Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],
                            [Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],
                            [Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Price],
                            [Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) 
                           VALUES 
                           (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,
                            @Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,
                            @Acc4MaterialUnit,@Acc4MaterialPackageUnit,
                            @Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,
                            @Price,@Sys4CreateTime,@Sys4Version,@ShopCode,
                            @Sys4EditVersion,@Remark)";
            return sql;
        }

        /// <summary>
        /// 获取Insert参数集
        /// </summary>
        /// <returns>参数集数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads backing fields directly, including base-class fields such as mId,
            // mParentBillCode and mInnerOrder, so no property getter logic runs. This class's own
            // fields start as empty strings or fixed decimals, so unassigned values are written as
            // those initial values.
            SqlParameter[] paramCompiled = new SqlParameter[] { new SqlParameter("Id", mId),
                                                                new SqlParameter("ParentBillCode", mParentBillCode),
                                                                new SqlParameter("InnerOrder", mInnerOrder),
                                                                new SqlParameter("MaterialCode", mMaterialCode),
                                                                new SqlParameter("Acc4MaterialName", mAcc4MaterialName),
                                                                new SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification),
                                                                new SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand),
                                                                new SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit),
                                                                new SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit),
                                                                new SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate),
                                                                new SqlParameter("Acc4MaterialPrice", mAcc4MaterialPrice),
                                                                new SqlParameter("Acc4MaterialCatalogCode", mAcc4MaterialCatalogCode),
                                                                new SqlParameter("Number", mNumber),
                                                                new SqlParameter("Price", mPrice),
                                                                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                                                                new SqlParameter("Sys4Version", mSys4Version),
                                                                new SqlParameter("ShopCode", mShopCode),
                                                                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                                                                new SqlParameter("Remark", mRemark) };
            return paramCompiled;
        }

        #endregion

        #region 获取Delete操作相关语句及变量

        /// <summary>
        /// 获取Delete语句
        /// </summary>
        /// <returns>语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Builds the statement from the primary-key clause, so the command also needs the
            // parameters from AE_GetPrimaryKeySqlParameters. The line is removed by its Id, not by
            // ParentBillCode.
            return string.Format("Delete From [INM_AntiInBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        #endregion

        #region 获取主键相关语句

        /// <summary>
        /// 获取主键参数集合
        /// </summary>
        /// <returns>参数集</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id to match the @PK_Id placeholder in AE_GetPrimaryKeySqlString, which
            // keeps it distinct from the Id parameter of the insert set.
            SqlParameter[] paramCompiled = new SqlParameter[] { new SqlParameter("PK_Id", mId) };
            return paramCompiled;
        }

        /// <summary>
        /// 获取主键字符串
        /// </summary>
        /// <returns>主键字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // AE_GetDeleteSqlString uses this clause together with AE_GetPrimaryKeySqlParameters,
            // so the two must change together.
            return "[Id]=@PK_Id";
        }

        #endregion

        #endregion
    }
}
