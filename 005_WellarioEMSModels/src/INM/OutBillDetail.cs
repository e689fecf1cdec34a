/*
 * Represents one line of an outbound stock bill stored in table INM_OutBillDetail: a material
 * code, descriptive material fields, an issued quantity, a unit price and a subtotal derived from
 * them. The static AE_GetModelInstance overloads turn a DataRow or DataTable into instances marked
 * as already stored. Any exception there is recorded and turned into a null result. The instance
 * methods supply a parameterized INSERT and a DELETE keyed on Id, each paired with a SqlParameter
 * array whose names match the SQL text. Ready4Commit checks this line's own fields before
 * deferring to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// 仓库管理->出库单明细->存放出库单中耗材明细。
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_OutBillDetail", TableDescription = "出库明细单")]
    public class OutBillDetail : BillDetail
    {
        /// <summary>
        /// Backing fields start as empty strings or zero so the INSERT parameters never receive a
        /// null string from a freshly constructed detail.
        /// </summary>
        private string mMaterialCode = string.Empty;
        private string mAcc4MaterialName = string.Empty;
        private string mAcc4MaterialSpecification = string.Empty;
        private string mAcc4MaterialUnit = string.Empty;
        private decimal mAcc4MaterialPrice = 0.000000m;
        private string mAcc4MaterialBrand = string.Empty;
        private string mAcc4MaterialPackageUnit = string.Empty;
        /// <summary>
        /// The pack-to-use rate starts at 1 rather than 0, so a new line has a neutral ratio until
        /// one is loaded or assigned.
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00m;
        private string mAcc4MaterialCatalogCode = string.Empty;
        private decimal mPrice = 0.000000m;
        private decimal mNumber = 0.0000m;
        /// <summary>
        /// mSubTotal has no setter of its own; only the Price and Number setters write it, so it
        /// always reflects the last values assigned to those two.
        /// </summary>
        private decimal mSubTotal = 0.00m;
        private string mRemark = string.Empty;

        public OutBillDetail()
        {
        }

        public override bool Ready4Commit
        {
            get
            {
                // The checks run in order and the first failure wins. A zero quantity is rejected
                // but a negative one passes, and a price of exactly zero passes while a negative
                // price fails. Example: Number = -2, Price = 5 reaches base.Ready4Commit.
                if (string.IsNullOrEmpty(MaterialCode))
                    return false;
                
                else if (this.Number == decimal.Zero)
                    return false;

                else if (this.Price < decimal.Zero)
                    return false;

                else
                    return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 取得仓库管理->出库单明細数据的业务处理类
        /// </summary>
        /// <returns>返回仓库管理->出库单明細数据的业务处理类(OutBillDetail)</returns>
        public static OutBillDetail AE_GetModelInstance(DataRow row)
        {
            // Every column access and cast is inside this try, so a missing column, a DBNull in a
            // directly cast column or a wrong column type ends in null rather than a thrown
            // exception.
            try
            {
                OutBillDetail outBillDetail = new OutBillDetail();
                // Rows come from the database, so the object is flagged as not new before its
                // fields are filled.
                outBillDetail.IsNew = false;
                // The Id is parsed from the column's string form, so the column may hold either a
                // Guid or a Guid-formatted string.
                outBillDetail.Id = new Guid(row["Id"].ToString());
                outBillDetail.ParentBillCode = row["ParentBillCode"].ToString(); 
                // Direct unboxing casts like this need the exact CLR type: an int column for
                // InnerOrder, decimal for the rate and prices. A bigint or DBNull value throws
                // here and the whole row yields null.
                outBillDetail.InnerOrder = (int)row["InnerOrder"]; 
                outBillDetail.MaterialCode = row["MaterialCode"].ToString(); 
                outBillDetail.Acc4MaterialName = row["Acc4MaterialName"].ToString(); 
                outBillDetail.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString(); 
                outBillDetail.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString(); 
                outBillDetail.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString(); 
                outBillDetail.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString(); 
                outBillDetail.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"]; 
                outBillDetail.Acc4MaterialPrice = (decimal)row["Acc4MaterialPrice"]; 
                outBillDetail.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // Number is the only column given an explicit DBNull branch, and a null quantity
                // becomes zero. Such a detail later fails Ready4Commit.
                if (row["Number"] == System.DBNull.Value)
                {
                    outBillDetail.Number = decimal.Zero; 
                }
                else
                {
                    outBillDetail.Number = DataConvertHelper.StoneConvert(row["Number"], decimal.Zero); 
                }
                // Price is assigned after Number; each setter recomputes the subtotal, so the
                // final SubTotal uses both loaded values whichever is set last.
                outBillDetail.Price = (decimal)row["Price"]; 
                
                outBillDetail.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; 
                outBillDetail.Sys4Version = (long)row["Sys4Version"]; 
                // ShopCode goes through StoneConvert with 0 as the fallback argument, unlike the
                // other system columns, which are cast directly.
                outBillDetail.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0); 
                outBillDetail.Sys4EditVersion = (int)row["Sys4EditVersion"];
                outBillDetail.Remark = row["Remark"].ToString(); 
                return outBillDetail;
            }
            catch (Exception ee)
            {
                // The exception is recorded under a fixed tag naming this method, and callers
                // receive null and must check for it.
                ExceptionHelper.RecordException(ee, "INM_OutBillDetail.AE_GetModelInstance");
                return null;
            }
        }
 
        /// <summary>
        /// 将"仓库管理->出库单明細"数据表转换为一个对象列表
        /// </summary>
        /// <param name="table">datatable对应着一个仓库管理->出库单明細(OutBillDetail)DataTable</param>
        /// <returns>返回"仓库管理->出库单明細"对象列表 </returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Rows whose conversion returns null are skipped, so the list can be shorter than
                // table.Rows. An empty table gives an empty list.
                ArrayList llist = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OutBillDetail item) llist.Add(item);
                }

                return llist;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "INM_OutBillDetail.AE_GetModelInstance(DataTable table)");
                // Reached when table itself cannot be enumerated, for example a null table.
                // Row-level failures are handled in the row overload and never arrive here.
                return null;
            }
        }

        /// <summary>
        /// 将"仓库管理->出库单明細"数据表转换为一个对象IList列表
        /// </summary>
        /// <param name="table">datatable对应着一个仓库管理->出库单明細(OutBillDetail)DataTable</param>
        /// <returns>返回"仓库管理->出库单明細"对象IList列表 </returns>
        public static IList<OutBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, but the result is a typed List, so callers
                // need no casts.
                IList<OutBillDetail> llist = new List<OutBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OutBillDetail item) llist.Add(item);
                }

                return llist;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "INM_OutBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders are in the same order and must stay
            // aligned with the 19 parameters built in AE_GetInsertSqlParameters. SubTotal is not a
            // column here, since it is derived in memory.
            return "INSERT INTO [INM_OutBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Price],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Price,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The array size must equal the placeholder count in the INSERT text. Adding a column
            // means raising this size and adding a parameter with a matching name.
            SqlParameter[] sqlparameters = new SqlParameter[19];
            sqlparameters[0] = new SqlParameter("Id", mId);
            sqlparameters[1] = new SqlParameter("ParentBillCode", mParentBillCode);
            sqlparameters[2] = new SqlParameter("InnerOrder", mInnerOrder);
            sqlparameters[3] = new SqlParameter("MaterialCode", mMaterialCode);
            sqlparameters[4] = new SqlParameter("Acc4MaterialName", mAcc4MaterialName);
            sqlparameters[5] = new SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification);
            sqlparameters[6] = new SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand);
            sqlparameters[7] = new SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit);
            sqlparameters[8] = new SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit);
            sqlparameters[9] = new SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate);
            sqlparameters[10] = new SqlParameter("Acc4MaterialPrice", mAcc4MaterialPrice);
            sqlparameters[11] = new SqlParameter("Acc4MaterialCatalogCode", mAcc4MaterialCatalogCode);
            sqlparameters[12] = new SqlParameter("Number", mNumber);
            sqlparameters[13] = new SqlParameter("Price", mPrice);
            sqlparameters[14] = new SqlParameter("Sys4CreateTime", Sys4CreateTime);
            sqlparameters[15] = new SqlParameter("Sys4Version", Sys4Version);
            sqlparameters[16] = new SqlParameter("ShopCode", ShopCode);
            sqlparameters[17] = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
            sqlparameters[18] = new SqlParameter("Remark", mRemark);
            return sqlparameters;
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the text is "Delete From
            // [INM_OutBillDetail] Where [Id]=@PK_Id". It must be run with the parameters from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_OutBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name PK_Id has to match the @PK_Id placeholder in
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        /// <summary>
        /// Stored as the line's own unit price; it is independent of Acc4MaterialPrice, which is
        /// loaded and saved separately.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材单价")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        public decimal Price
        {
            get { return mPrice; }
            set
            {
                mPrice = value;
                // The subtotal is rounded to 2 places with midpoints away from zero. Example:
                // Number 1, Price 2.345 gives 2.35, where banker's rounding would give 2.34.
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "出库数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get { return mNumber; }
            set
            {
                mNumber = value;
                // Mirrors the Price setter, so either assignment order yields the same final
                // subtotal. Example: Number 3 then Price 1.235 gives 3.705, which rounds to 3.71.
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "小计")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal SubTotal
        {
            // SubTotal is read-only and is neither read from the row nor written by the INSERT; it
            // exists only as the in-memory product of Number and Price.
            get { return mSubTotal; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// The delete-check condition text limits the reference check to details whose parent bill
        /// has IsChecked '0' in INM_OutBill.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材类别")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "ParentBillCode IN (Select Code From INM_OutBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“出库单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            get { return mAcc4MaterialCatalogCode; }
            set { mAcc4MaterialCatalogCode = value; }
        }

        /// <summary>
        /// The property is marked non-nullable with length 50. Ready4Commit separately rejects an
        /// empty code, and the delete-check condition again targets details of bills with IsChecked
        /// '0'.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "ParentBillCode IN (Select Code From INM_OutBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“出库单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        /// <summary>
        /// Marked non-nullable with length 100, but Ready4Commit does not test it, so an empty name
        /// still passes that check.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "耗材规格")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "耗材单位")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }

        /// <summary>
        /// This price is copied to and from its own column and is not used in the SubTotal
        /// calculation.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材价格")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        public decimal Acc4MaterialPrice
        {
            get { return mAcc4MaterialPrice; }
            set { mAcc4MaterialPrice = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "耗材品牌")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialBrand
        {
            get { return mAcc4MaterialBrand; }
            set { mAcc4MaterialBrand = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "耗材包装单位")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialPackageUnit
        {
            get { return mAcc4MaterialPackageUnit; }
            set { mAcc4MaterialPackageUnit = value; }
        }

        /// <summary>
        /// The attribute default of 1 matches the field initializer, so new and defaulted lines
        /// agree on the ratio.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材用料包装比")]
        [ModelPropertyDataAttribute(DefaultValue = 1d)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get { return mAcc4MaterialPackageToUseRate; }
            set { mAcc4MaterialPackageToUseRate = value; }
        }
    }
}
