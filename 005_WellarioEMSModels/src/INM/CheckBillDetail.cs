/*
 * Represents one line of a stock-count sheet and maps it to and from the INM_CheckBillDetail
 * table. Each line stores a material code and a copied snapshot of that material's name, unit,
 * price and package rate, plus the counted stock and the gain or loss. Computed properties derive
 * the unit price, the line value and the counted value, but only once NOSAVE_ParentCheckBill is
 * set, because the parent's CheckMode picks the formula. Rows are loaded through the static
 * AE_GetModelInstance overloads. Writes go through the insert and delete overrides, which pair a
 * SQL string with a matching SqlParameter array.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// Id, ParentBillCode, InnerOrder and the Sys4/ShopCode values are inherited from BillDetail,
    /// and the insert and load code below reads and writes them alongside this class's own columns.
    /// </summary>
    [System.Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_CheckBillDetail", TableDescription = "盘点单明细")]
    public class CheckBillDetail : BillDetail
    {
        #region 领域属性

        /// <summary>
        /// Key to the material record; Ready4Commit refuses a line while this is null or empty.
        /// </summary>
        string mMaterialCode = System.String.Empty;

        /// <summary>
        /// The Acc4Material fields are a copy of the material's details stored on the line itself,
        /// so the count sheet keeps the values it was made with.
        /// </summary>
        string mAcc4MaterialName = System.String.Empty;
        string mAcc4MaterialSpecification = System.String.Empty;
        string mAcc4MaterialUnit = System.String.Empty;
        decimal mAcc4MaterialPrice = 0.000000m;
        string mAcc4MaterialBrand = System.String.Empty;
        string mAcc4MaterialPackageUnit = System.String.Empty;
        /// <summary>
        /// Starts at 1 so that in package-unit mode a line whose rate was never set prices a
        /// package the same as a single unit.
        /// </summary>
        decimal mAcc4MaterialPackageToUseRate = 1.00m;
        string mAcc4MaterialCatalogCode = System.String.Empty;
        /// <summary>
        /// Counted stock on hand for this line; it feeds NOSAVE_CheckBalance.
        /// </summary>
        decimal mActualBalance = 0.0000m;
        /// <summary>
        /// Gain (positive) or loss (negative) quantity; it feeds NOSAVE_SubTotal.
        /// </summary>
        decimal mAdjustNumber = 0.0000m;
        string mRemark = System.String.Empty;
        private decimal mNOSAVE_Price = 0.000000m;
        private decimal mNOSAVE_SubTotal = 0.000000m;
        private decimal mNOSAVE_CheckBalance = 0.000000m;

        #endregion

        #region 业务属性

        [ModelPropertyCommon(ChinaName = "实际存量")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal ActualBalance
        {
            get
            {
                return this.mActualBalance;
            }
            set
            {
                this.mActualBalance = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "盈亏数量")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal AdjustNumber
        {
            get
            {
                return this.mAdjustNumber;
            }
            set
            {
                this.mAdjustNumber = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get
            {
                return this.mRemark;
            }
            set
            {
                this.mRemark = value;
            }
        }

        /// <summary>
        /// The delete-check attribute carries a condition that selects detail rows whose parent
        /// INM_CheckBill still has IsChecked='0'.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材类别")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "ParentBillCode IN (Select Code From INM_CheckBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“盘点单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            get
            {
                return this.mAcc4MaterialCatalogCode;
            }
            set
            {
                this.mAcc4MaterialCatalogCode = value;
            }
        }

        /// <summary>
        /// The only property with IsAllowNull = false on the key side, matching the Ready4Commit
        /// check below.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "ParentBillCode IN (Select Code From INM_CheckBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“盘点单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            get
            {
                return this.mMaterialCode;
            }
            set
            {
                this.mMaterialCode = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4MaterialName
        {
            get
            {
                return this.mAcc4MaterialName;
            }
            set
            {
                this.mAcc4MaterialName = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialSpecification
        {
            get
            {
                return this.mAcc4MaterialSpecification;
            }
            set
            {
                this.mAcc4MaterialSpecification = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialUnit
        {
            get
            {
                return this.mAcc4MaterialUnit;
            }
            set
            {
                this.mAcc4MaterialUnit = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材价格")]
        [ModelPropertyData(DefaultValue = 0d)]
        public decimal Acc4MaterialPrice
        {
            get
            {
                return this.mAcc4MaterialPrice;
            }
            set
            {
                this.mAcc4MaterialPrice = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材品牌")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialBrand
        {
            get
            {
                return this.mAcc4MaterialBrand;
            }
            set
            {
                this.mAcc4MaterialBrand = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "耗材包装单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialPackageUnit
        {
            get
            {
                return this.mAcc4MaterialPackageUnit;
            }
            set
            {
                this.mAcc4MaterialPackageUnit = value;
            }
        }

        /// <summary>
        /// Number of use units per package unit; it is multiplied into the price only when the
        /// parent bill counts by package unit.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材用料包装比")]
        [ModelPropertyData(DefaultValue = 1d)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get
            {
                return this.mAcc4MaterialPackageToUseRate;
            }
            set
            {
                this.mAcc4MaterialPackageToUseRate = value;
            }
        }

        /// <summary>
        /// Read-only and absent from the insert column list, so it is recomputed on every read and
        /// never stored.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "盈亏单价")]
        [ModelPropertyData(DefaultValue = 0d)]
        public decimal NOSAVE_Price
        {
            get
            {
                // Without a parent bill the count mode is unknown, so zero is returned rather than
                // guessing a formula; loaded rows get no parent, so callers must set one before
                // reading any NOSAVE value.
                if (this.mNOSAVE_ParentCheckBill == null) return decimal.Zero;
                // Only the exact string "PackageUnit" selects package pricing; any other
                // CheckMode, including null, falls through to the plain unit price.
                if (this.mNOSAVE_ParentCheckBill.CheckMode == "PackageUnit")
                {
                    // Package price is the unit price times the rate, kept to 6 decimals; for
                    // example 2.5 × 12 gives 30.000000.
                    return System.Math.Round(this.mAcc4MaterialPrice * this.mAcc4MaterialPackageToUseRate, 6, System.MidpointRounding.AwayFromZero);
                }
                else
                {
                    return this.mAcc4MaterialPrice;
                }
            }
        }

        /// <summary>
        /// Value of the gain or loss: unit price times AdjustNumber, rounded to 2 decimals, so a
        /// loss gives a negative amount.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "金额小计")]
        [ModelPropertyData(DefaultValue = 0d)]
        public decimal NOSAVE_SubTotal
        {
            get
            {
                if (this.mNOSAVE_ParentCheckBill == null) return decimal.Zero;
                if (this.mNOSAVE_ParentCheckBill.CheckMode == "PackageUnit")
                {
                    // The package price is rounded to 6 places first, the same as NOSAVE_Price,
                    // and then the product is rounded to 2. This keeps the subtotal equal to the
                    // displayed price times the quantity. With price 2.5, rate 12 and AdjustNumber
                    // -3 the result is -90.00.
                    return System.Math.Round(System.Math.Round(this.mAcc4MaterialPrice * this.mAcc4MaterialPackageToUseRate, 6, System.MidpointRounding.AwayFromZero) * this.AdjustNumber, 2, System.MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Non-package mode uses the raw price; for example 0.333333 × 10 = 3.33333,
                    // which rounds to 3.33.
                    return System.Math.Round(this.mAcc4MaterialPrice * this.AdjustNumber, 2, System.MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Value of the counted stock, computed the same way as NOSAVE_SubTotal but with
        /// ActualBalance in place of AdjustNumber.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "盘点余额")]
        [ModelPropertyData(DefaultValue = 0d)]
        public decimal NOSAVE_CheckBalance
        {
            get
            {
                if (this.mNOSAVE_ParentCheckBill == null) return decimal.Zero;
                if (this.mNOSAVE_ParentCheckBill.CheckMode == "PackageUnit")
                {
                    // With price 2.5, rate 12 and ActualBalance 4 this gives 30.000000 × 4 =
                    // 120.00; with price 0.333333 and rate 3 the package price is 0.999999, and ×
                    // 10 it rounds to 10.00.
                    return System.Math.Round(System.Math.Round(this.mAcc4MaterialPrice * this.mAcc4MaterialPackageToUseRate, 6, System.MidpointRounding.AwayFromZero) * this.mActualBalance, 2, System.MidpointRounding.AwayFromZero);
                }
                else
                {
                    return System.Math.Round(this.mAcc4MaterialPrice * this.mActualBalance, 2, System.MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Link to the owning bill, used only for its CheckMode; it is not loaded by
        /// AE_GetModelInstance and not written by the insert.
        /// </summary>
        private CheckBill mNOSAVE_ParentCheckBill = null;
        public CheckBill NOSAVE_ParentCheckBill
        {
            get
            {
                return this.mNOSAVE_ParentCheckBill;
            }
            set
            {
                this.mNOSAVE_ParentCheckBill = value;
            }
        }

        #endregion

        #region 构造函数

        public CheckBillDetail()
            : base()
        {
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// A line can only be committed once it names a material; after that the base class rules
        /// decide.
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // Checked before the base so that a line with no material is rejected whatever the
                // base would say.
                if (string.IsNullOrEmpty(this.mMaterialCode)) return false;
                return base.Ready4Commit;
            }
        }

        #endregion

        #region 将DataTable转换为实体

        /// <summary>
        /// 将DataRow转换为实体
        /// </summary>
        /// <param name="row">Datarow</param>
        /// <returns>实体</returns>
        public static CheckBillDetail AE_GetModelInstance(System.Data.DataRow row)
        {
            // Any failure while reading the row (a missing column, a DBNull in a column that is
            // cast directly, or a bad Guid) is logged and turned into a null return, so callers
            // must check for null.
            try
            {
                CheckBillDetail model = new CheckBillDetail();

                // The object reflects an existing database row, so it is marked as not new.
                model.IsNew = false;
                // The Id is read as text and parsed into a Guid, which throws unless it is in Guid
                // format.
                model.Id = new System.Guid(row["Id"].ToString());
                model.ParentBillCode = row["ParentBillCode"].ToString();
                // Direct unboxing casts need the exact column type (int here, decimal, long,
                // DateTime below); a DBNull or a different numeric type throws and is caught
                // below.
                model.InnerOrder = (System.Int32)row["InnerOrder"];
                model.MaterialCode = row["MaterialCode"].ToString();
                model.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                model.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                model.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                model.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                model.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                // The package rate and the price are unboxed directly, so these columns must be
                // non-null decimals, unlike the two quantities below.
                model.Acc4MaterialPackageToUseRate = (System.Decimal)row["Acc4MaterialPackageToUseRate"];
                model.Acc4MaterialPrice = (System.Decimal)row["Acc4MaterialPrice"];
                model.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // The count quantities may be NULL in the table; NULL becomes 0, and other values
                // go through StoneConvert with 0 as the fallback.
                if (row["ActualBalance"] == DBNull.Value)
                {
                    model.ActualBalance = (System.Decimal)0;
                }
                else
                {
                    model.ActualBalance = (System.Decimal)DataConvertHelper.StoneConvert(row["ActualBalance"], (System.Decimal)0);
                }
                if (row["AdjustNumber"] == DBNull.Value)
                {
                    model.AdjustNumber = (System.Decimal)0;
                }
                else
                {
                    model.AdjustNumber = (System.Decimal)DataConvertHelper.StoneConvert(row["AdjustNumber"], (System.Decimal)0);
                }
                // The audit and version columns are copied as they are so a later save or delete
                // works with the row's stored values.
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (System.Int64)row["Sys4Version"];
                // ShopCode is converted with an int fallback of 0 rather than cast directly.
                model.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                model.Sys4EditVersion = (System.Int32)row["Sys4EditVersion"];
                model.Remark = row["Remark"].ToString();

                return model;
            }
            catch (System.Exception e)
            {
                // The error is logged under a label naming this method before null is returned.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "INM_CheckBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        #endregion

        #region 将DataTable转换为IList集合

        /// <summary>
        /// 将DataTable转换为IList集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>IList</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();

                // A row that fails to convert does not stop the loop: the row overload returns
                // null and that row is left out; only an
                // exception from the table itself reaches the catch.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CheckBillDetail item) list.Add(item);
                }

                return list;
            }
            catch (System.Exception e)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "INM_CheckBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 将DataTable转换为IList集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>IList</returns>
        public static IList<CheckBillDetail> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Same row-by-row conversion as the ArrayList overload but typed; failed rows
                // are left out here too.
                IList<CheckBillDetail> list = new List<CheckBillDetail>();

                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CheckBillDetail item) list.Add(item);
                }

                return list;
            }
            catch (System.Exception e)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "INM_CheckBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region Create时写入数据库的相关方法

        #region 添加时SQL语句

        /// <summary>
        /// 添加时SQL语句
        /// </summary>
        public override System.String AE_GetInsertSqlString()
        {
            //此代码由软件自动生成，请勿修改。

            System.String insertSql = "INSERT INTO [INM_CheckBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[ActualBalance],[AdjustNumber],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@ActualBalance,@AdjustNumber,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";

            // The column list and the placeholders must stay in the same order and match the names
            // in AE_GetInsertSqlParameters; the NOSAVE properties and the parent link are not
            // stored.
            return insertSql;
        }

        #endregion

        #region 添加时参数对象

        /// <summary>
        /// 添加时参数对象
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            //此代码由软件自动生成，请勿修改。

            System.Data.SqlClient.SqlParameter[] insertParameters = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("Id", mId), 
                    new System.Data.SqlClient.SqlParameter("ParentBillCode", mParentBillCode), 
                    new System.Data.SqlClient.SqlParameter("InnerOrder", mInnerOrder), 
                    new System.Data.SqlClient.SqlParameter("MaterialCode", mMaterialCode), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialName", mAcc4MaterialName), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialPrice", mAcc4MaterialPrice), 
                    new System.Data.SqlClient.SqlParameter("Acc4MaterialCatalogCode", mAcc4MaterialCatalogCode), 
                    new System.Data.SqlClient.SqlParameter("ActualBalance", mActualBalance), 
                    new System.Data.SqlClient.SqlParameter("AdjustNumber", mAdjustNumber), 
                    new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime), 
                    new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version), 
                    new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode), 
                    new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion), 
                    new System.Data.SqlClient.SqlParameter("Remark", mRemark)
                };

            // Each parameter name matches one placeholder in AE_GetInsertSqlString; the values are
            // read from the backing fields, including the inherited ones, when this method is
            // called.
            return insertParameters;
        }

        #endregion

        #endregion

        #region Delete时写入数据库的相关方法

        #region 普通删除时SQL语句

        /// <summary>
        /// 普通删除时SQL语句
        /// </summary>
        public override System.String AE_GetDeleteSqlString()
        {
            //此代码由软件自动生成，请勿修改。

            System.String deleteSql = System.String.Format("Delete From [INM_CheckBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());

            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the statement holds a
            // @PK_Id placeholder and must be run with AE_GetPrimaryKeySqlParameters.
            return deleteSql;
        }


        #endregion

        #region Delete时主键参数对象

        /// <summary>
        /// Delete时主键参数对象
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            //此代码由软件自动生成，请勿修改。

            System.Data.SqlClient.SqlParameter[] primaryKeyParameters = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("PK_Id", mId)
            };

            // Binds PK_Id to this line's Id, which both the delete statement and the key condition
            // depend on.
            return primaryKeyParameters;
        }

        #endregion

        #region Delete时主键的条件语句

        /// <summary>
        /// Delete时主键的条件语句
        /// </summary>
        public override System.String AE_GetPrimaryKeySqlString()
        {
            //此代码由软件自动生成，请勿修改。

            String keyStr = "[Id]=@PK_Id";

            // The key is the Id column alone, under the placeholder name PK_Id, which keeps it
            // apart from the plain Id used by the insert.
            return keyStr;
        }

        #endregion

        #endregion

    }
}
