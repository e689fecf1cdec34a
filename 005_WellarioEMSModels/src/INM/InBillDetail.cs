/*
 * Holds one line of a consumables inbound bill and maps it to and from the INM_InBillDetail table.
 * The Price and Number setters keep SubTotal equal to their product rounded to two places. The
 * static AE_GetModelInstance overloads build instances from ADO.NET rows. Failed rows are logged
 * and left out of the returned list. The insert, delete and primary-key overrides supply SQL text
 * and matching SqlParameter arrays keyed on Id. Ready4Commit checks the line's own fields first
 * and then defers to the base class for the shared fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// 耗材入库明细单
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_InBillDetail", TableDescription = "入库明细单")]
    public class InBillDetail : Wellario.EMS.Models.BillDetail
    {
        /// <summary>
        /// 耗材的物料编号
        /// </summary>
        private string mMaterialCode = string.Empty;

        /// <summary>
        /// 耗材的名称
        /// </summary>
        private string mAcc4MaterialName = string.Empty;

        /// <summary>
        /// 耗材的规格
        /// </summary>
        private string mAcc4MaterialSpecification = string.Empty;

        /// <summary>
        /// 耗材的单位
        /// </summary>
        private string mAcc4MaterialUnit = string.Empty;

        /// <summary>
        /// 耗材的价格
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.000000M;

        /// <summary>
        /// 耗材的品牌
        /// </summary>
        private string mAcc4MaterialBrand = string.Empty;

        /// <summary>
        /// 耗材的包装规格单位
        /// </summary>
        private string mAcc4MaterialPackageUnit = string.Empty;

        /// <summary>
        /// 耗材的包装使用比例：用料/包装
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00M;

        /// <summary>
        /// 耗材的耗材类别
        /// </summary>
        private string mAcc4MaterialCatalogCode = string.Empty;

        /// <summary>
        /// 入库采购单价
        /// </summary>
        private decimal mPrice = 0.000000M;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal mNumber = 0.0000M;
        /// <summary>
        /// 小计
        /// </summary>
        private decimal mSubTotal = 0.00M;
        /// <summary>
        /// 说明备注
        /// </summary>
        private string mRemark = string.Empty;

        /// <summary>
        /// 耗材的物料编号
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = @"ParentBillCode IN (Select Code From INM_InBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“入库单”引用当前耗材资料，不可删除。")]
        [ModelPropertyDataAttribute(DataLength = 50, IsAllowNull = false, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        public string MaterialCode
        {
            // The attributes above declare a link to INM_Material, with a delete-check condition
            // that matches details whose parent bill is in INM_InBill with IsChecked '0'.
            // Ready4Commit rejects an empty or null code.
            get { return this.mMaterialCode; }
            set { mMaterialCode = value; }
        }

        /// <summary>
        /// 耗材的名称
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材名称")]
        public string Acc4MaterialName
        {
            get { return this.mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }

        /// <summary>
        /// 耗材的规格
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材规格")]
        public string Acc4MaterialSpecification
        {
            get { return this.mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }

        /// <summary>
        /// 耗材的单位
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材单位")]
        public string Acc4MaterialUnit
        {
            get { return this.mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }

        /// <summary>
        /// 耗材的价格
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = 0.0d)]
        [ModelPropertyCommonAttribute(ChinaName = "耗材价格")]
        public decimal Acc4MaterialPrice
        {
            // Kept separately from Price: this is the material's recorded price, while Price is
            // the purchase price on this bill, and only Price feeds SubTotal.
            get { return this.mAcc4MaterialPrice; }
            set { mAcc4MaterialPrice = value; }
        }

        /// <summary>
        /// 耗材的品牌
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材品牌")]
        public string Acc4MaterialBrand
        {
            get { return this.mAcc4MaterialBrand; }
            set { mAcc4MaterialBrand = value; }
        }

        /// <summary>
        /// 耗材的包装规格单位
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材包装单位")]
        public string Acc4MaterialPackageUnit
        {
            get { return this.mAcc4MaterialPackageUnit; }
            set { mAcc4MaterialPackageUnit = value; }
        }

        /// <summary>
        /// 耗材的包装使用比例：用料/包装
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = 1.00d)]
        [ModelPropertyCommonAttribute(ChinaName = "耗材用料包装比")]
        public decimal Acc4MaterialPackageToUseRate
        {
            // Defaults to 1.00 rather than zero, so a fresh line has a neutral ratio. When
            // loading, it is read with a direct decimal cast, so a NULL column makes the whole row
            // fail to load.
            get { return this.mAcc4MaterialPackageToUseRate; }
            set { mAcc4MaterialPackageToUseRate = value; }
        }

        /// <summary>
        /// 耗材的耗材类别
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = @"ParentBillCode IN (Select Code From INM_InBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“入库单”引用当前配置数据，不可删除。")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "耗材类别")]
        public string Acc4MaterialCatalogCode
        {
            // Declared the same way as MaterialCode, but against BDC_BilayerSub, with the same
            // unchecked-bill condition.
            get { return this.mAcc4MaterialCatalogCode; }
            set { mAcc4MaterialCatalogCode = value; }
        }

        /// <summary>
        /// 入库采购单价
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = (double)0)]
        [ModelPropertyCommonAttribute(ChinaName = "采购单价")]
        public decimal Price
        {
            get { return this.mPrice; }
            set
            {
                // The field is assigned before SubTotal is recomputed, because the recomputation
                // reads this.Price back through the getter.
                mPrice = value;

                // SubTotal is rounded half away from zero to two places. For example, Number 3 and
                // Price 1.335 give 4.005, which becomes 4.01 (banker's rounding would give 4.00).
                mSubTotal = Math.Round(((this.Number * this.Price)), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = (double)0)]
        [ModelPropertyCommonAttribute(ChinaName = "入库数量")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get { return this.mNumber; }
            set
            {
                // The assignment must happen first so that the following line sees the new
                // quantity through this.Number.
                mNumber = value;
                // Same formula as the Price setter, so changing either operand in any order leaves
                // SubTotal consistent with both.
                mSubTotal = Math.Round(((this.Number * this.Price)), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// 小计
        /// </summary>
        [ModelPropertyDataAttribute(DefaultValue = (double)0)]
        [ModelPropertyCommonAttribute(ChinaName = "小计")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal SubTotal
        {
            // A direct assignment overrides the computed value only until Price or Number is next
            // set, which recomputes it.
            get { return this.mSubTotal; }
            set { mSubTotal = value; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        public string Remark
        {
            get { return this.mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public InBillDetail()
            : base()
        {
        }

        /// <summary>
        /// 准备就绪可以提交
        /// </summary>
        /// <returns>准备就绪可以提交返回 True 否则返回 False</returns>
        public override bool Ready4Commit
        {
            get
            {

                // A line with no material code is never committable; null and empty are treated
                // alike.
                if (string.IsNullOrEmpty(this.MaterialCode))
                {
                    return false;
                }
                // Only exactly zero is rejected, so negative quantities still pass this check.
                if (this.Number == 0M)
                {
                    return false;
                }
                // A zero price is allowed here, while a negative price blocks the commit.
                if (this.Price < 0M)
                {
                    return false;
                }
                // The base class applies its own checks only after all three line-specific checks
                // have passed.
                return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 从表格数据源获取档案模型实例
        /// </summary>
        /// <param name="row">数据行</param>
        public static InBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                InBillDetail tmp_model = new InBillDetail();
                // Marks the instance as loaded from storage rather than newly created.
                tmp_model.IsNew = false;

                // Throws if Id is DBNull or not a GUID string. The catch below turns that into a
                // logged null result.
                tmp_model.Id = new Guid(row["Id"].ToString());
                tmp_model.ParentBillCode = row["ParentBillCode"].ToString();
                // The direct casts here and below require the column to hold exactly that CLR type
                // and to be non-NULL; otherwise an InvalidCastException aborts the row.
                tmp_model.InnerOrder = (Int32)row["InnerOrder"];
                // The string columns use ToString, so a DBNull value becomes an empty string
                // instead of failing.
                tmp_model.MaterialCode = row["MaterialCode"].ToString();
                tmp_model.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                tmp_model.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                tmp_model.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                tmp_model.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                tmp_model.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                tmp_model.Acc4MaterialPackageToUseRate = (Decimal)row["Acc4MaterialPackageToUseRate"];
                tmp_model.Acc4MaterialPrice = (Decimal)row["Acc4MaterialPrice"];
                tmp_model.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // Number is the only decimal column given an explicit NULL path, which yields 0.
                if (row["Number"] == System.DBNull.Value)
                {
                    tmp_model.Number = 0M;
                }
                else
                {
                    // A non-null value goes through StoneConvert with 0 as the fallback, as
                    // ShopCode does below.
                    tmp_model.Number = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Decimal>(row["Number"], 0);
                }
                // Price is set after Number, so the final setter call computes SubTotal from both
                // loaded values. SubTotal itself is not read from the row.
                tmp_model.Price = (Decimal)row["Price"];
                tmp_model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                tmp_model.Sys4Version = (Int64)row["Sys4Version"];
                // ShopCode uses the tolerant converter with default 0 rather than a direct cast.
                tmp_model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                tmp_model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                tmp_model.Remark = row["Remark"].ToString();
                return tmp_model;
            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "INM_InBillDetail.AE_GetModelInstance");
                // Any conversion failure is recorded and reported as null. Callers, including both
                // table overloads, must check for null.
                return null;
            }

        }

        /// <summary>
        /// 从表格数据源获取档案模型实例集合
        /// </summary>
        /// <param name="table">数据表格</param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList al = new ArrayList();
                // Each row goes through the single-row loader, so conversion rules and failure
                // handling are the same for every row.
                foreach (DataRow row in table.Rows)
                {
                    InBillDetail tmp_model = AE_GetModelInstance(row);
                    // Rows that fail to convert are skipped, so the list can be shorter than
                    // table.Rows, and a table where every row fails yields an empty list rather
                    // than null.
                    if (tmp_model != null)
                    {
                        al.Add(tmp_model);
                    }
                }
                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_InBillDetail.AE_GetModelInstance(DataTable table)");
                // A null is returned only when the loop itself throws, for example when table is
                // null. A failing single row does not cause it.
                return null;
            }
        }

        /// <summary>
        /// 从表格数据源获取档案模型实例集合
        /// </summary>
        /// <param name="table">数据表格</param>
        public static IList<InBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same row-by-row logic as the ArrayList overload, but returns a typed list of
                // InBillDetail.
                IList<InBillDetail> il = new List<InBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    InBillDetail tmp_model = AE_GetModelInstance(row);
                    if (tmp_model != null)
                    {
                        il.Add(tmp_model);
                    }
                }
                return il;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_InBillDetail.AE_GetModelInstanceIList");
                // As with the ArrayList overload, null here means the iteration itself failed, not
                // that some rows were rejected.
                return null;
            }
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each @name placeholder corresponds to a parameter named in
            // AE_GetInsertSqlParameters. Adding a column means extending both the column list and
            // that parameter array together.
            return @"INSERT INTO [INM_InBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Price],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Price,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
        }

        /// <summary>
        /// 获取插入语句参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The parameters read the backing fields directly, including base-class fields such as
            // mId and mParentBillCode, so the values come straight from the fields rather than
            // through property getters.
            return new SqlParameter[] { 
                new SqlParameter("Id", this.mId),
                new SqlParameter("ParentBillCode", this.mParentBillCode),
                new SqlParameter("InnerOrder", this.mInnerOrder),
                new SqlParameter("MaterialCode", this.mMaterialCode),
                new SqlParameter("Acc4MaterialName", this.mAcc4MaterialName),
                new SqlParameter("Acc4MaterialSpecification", this.mAcc4MaterialSpecification),
                new SqlParameter("Acc4MaterialBrand", this.mAcc4MaterialBrand),
                new SqlParameter("Acc4MaterialUnit", this.mAcc4MaterialUnit),
                new SqlParameter("Acc4MaterialPackageUnit", this.mAcc4MaterialPackageUnit),
                new SqlParameter("Acc4MaterialPackageToUseRate", this.mAcc4MaterialPackageToUseRate),
                new SqlParameter("Acc4MaterialPrice", this.mAcc4MaterialPrice),
                new SqlParameter("Acc4MaterialCatalogCode", this.mAcc4MaterialCatalogCode),
                new SqlParameter("Number", this.mNumber),
                new SqlParameter("Price", this.mPrice),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                new SqlParameter("Sys4Version", this.mSys4Version),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion),
                new SqlParameter("Remark", this.mRemark)
            };
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this text must run with
            // the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return @"Delete From [INM_InBillDetail] Where " + AE_GetPrimaryKeySqlString();
        }

        /// <summary>
        /// 获取主键值查询条件参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must match the placeholder in AE_GetPrimaryKeySqlString; the key is
            // the row's Id GUID.
            return new SqlParameter[] { 
            new SqlParameter("PK_Id", this.mId)
                };
        }

        /// <summary>
        /// 获取主键条件查询语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Only Id is used as the key, so a delete affects at most the one detail row with that
            // GUID.
            return @"[Id]=@PK_Id";
        }
    }
}
