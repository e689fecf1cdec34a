/*
 * Holds one purchase-request line with a quantity, an expected unit price and a subtotal that the
 * two setters keep in step, and maps that line to and from the INM_PlanBillDetail table. The
 * AE_GetModelInstance overloads turn database rows into instances, and the list versions call the
 * single-row version for each row. To save a line, AE_GetInsertSqlString and
 * AE_GetInsertSqlParameters must be used together, because each placeholder pairs with the
 * parameter of the same name. To delete one, AE_GetDeleteSqlString and
 * AE_GetPrimaryKeySqlParameters are used together, both keyed on Id. Ready4Commit decides whether
 * the line may be committed at all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM {

    /// <summary>
    /// 请购单明细
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PlanBillDetail", TableDescription = "请购单明细")]
    public class PlanBillDetail : BillDetail {

        #region Private Number Variables

        #endregion

        #region Public Number Properties

        /// <summary>
        /// 预计价格
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预计价格")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        public decimal Price {
            get { return mPrice; }
            set {
                mPrice = value;
                // Each time Price is set, the stored subtotal is recomputed from the current
                // Number, rounded to two places with midpoint values rounded away from zero; for
                // example Number 5 and Price 1.405 give 7.025, stored as 7.03 (banker's rounding
                // would give 7.02).
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// This is the backing field for Price and is written only through the Price setter, so
        /// mSubTotal never falls behind it; the insert parameters read the field directly.
        /// </summary>
        private decimal mPrice = 0.000000M;

        /// <summary>
        /// 采购数量
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "采购数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number {
            get { return mNumber; }
            set {
                mNumber = value;
                // This mirrors the Price setter, so the subtotal is correct whichever of Number
                // and Price is assigned last; for example Number 4 with Price 2.5 gives 10.00.
                mSubTotal = Math.Round(Number * Price, 2, MidpointRounding.AwayFromZero);
            }
        }

        private decimal mNumber = 0.0000M;

        /// <summary>
        /// 小计
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "小计")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        public decimal SubTotal {
            get { return mSubTotal; }
        }

        /// <summary>
        /// SubTotal has no setter and is not among the inserted columns. It exists only in memory
        /// and is rebuilt from Number and Price whenever a row is loaded.
        /// </summary>
        private decimal mSubTotal = 0.00M;

        #endregion

        #region Private Text Variables

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Remark {
            get { return mRemark; }
            set { mRemark = value; }
        }

        private string mRemark = string.Empty;

        /// <summary>
        /// 耗材类别
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材类别")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "ParentBillCode IN (Select Code From INM_PlanBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“请购单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode {
            get { return mAcc4MaterialCatalogCode; }
            set { mAcc4MaterialCatalogCode = value; }
        }

        private string mAcc4MaterialCatalogCode = string.Empty;

        /// <summary>
        /// 耗材编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "ParentBillCode IN (Select Code From INM_PlanBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“请购单”引用当前耗材资料，不可删除。")]
        public string MaterialCode {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        private string mMaterialCode = string.Empty;

            /// <summary>
            /// 耗材名称
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材名称")]
            [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
            public string Acc4MaterialName {
                get { return mAcc4MaterialName; }
                set { mAcc4MaterialName = value; }
            }

            private string mAcc4MaterialName = string.Empty;

            /// <summary>
            /// 耗材规格
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材规格")]
            [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialSpecification {
                get { return mAcc4MaterialSpecification; }
                set { mAcc4MaterialSpecification = value; }
            }

            private string mAcc4MaterialSpecification = string.Empty;

            /// <summary>
            /// 耗材单位
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材单位")]
            [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialUnit {
                get { return mAcc4MaterialUnit; }
                set { mAcc4MaterialUnit = value; }
            }

            private string mAcc4MaterialUnit = string.Empty;

            /// <summary>
            /// 耗材价格
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材价格")]
            [ModelPropertyDataAttribute(DefaultValue = 0d)]
            public decimal Acc4MaterialPrice {
                get { return mAcc4MaterialPrice; }
                set { mAcc4MaterialPrice = value; }
            }

            private decimal mAcc4MaterialPrice = 0.000000M;

            /// <summary>
            /// 耗材品牌
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材品牌")]
            [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
            public string Acc4MaterialBrand {
                get { return mAcc4MaterialBrand; }
                set { mAcc4MaterialBrand = value; }
            }

            private string mAcc4MaterialBrand = string.Empty;

            /// <summary>
            /// 耗材包装单位
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材包装单位")]
            [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialPackageUnit {
                get { return mAcc4MaterialPackageUnit; }
                set { mAcc4MaterialPackageUnit = value; }
            }

            private string mAcc4MaterialPackageUnit = string.Empty;

            /// <summary>
            /// 耗材用料包装比
            /// </summary>
            [ModelPropertyCommonAttribute(ChinaName = "耗材用料包装比")]
            [ModelPropertyDataAttribute(DefaultValue = 1d)]
            public decimal Acc4MaterialPackageToUseRate {
                get { return mAcc4MaterialPackageToUseRate; }
                set { mAcc4MaterialPackageToUseRate = value; }
            }

            /// <summary>
            /// The package-to-use rate defaults to 1 rather than 0, and the DefaultValue attribute
            /// above also says 1.
            /// </summary>
            private decimal mAcc4MaterialPackageToUseRate = 1.00M;

        #endregion

        #region Private Date Variables

        #endregion

        #region Public Date Properties

        #endregion

        #region Private Bool Variables

        #endregion

        #region Public Bool Properties


        #endregion

        #region Other

        /// <summary>
        /// 构造函数
        /// </summary>
        public PlanBillDetail() { }

        #region 重载方法,必须实现自己的逻辑判断

        /// <summary>
        /// A line passes only with a non-empty material code, a non-zero quantity and a price that
        /// is not negative; the final say belongs to the base class. A negative quantity is not
        /// rejected here, and neither is a zero price, so Number -2 with Price 0 gets through these
        /// three checks.
        /// </summary>
        public override bool Ready4Commit {
            get {
                if (string.IsNullOrEmpty(MaterialCode)) { return false; }
                if (Number == decimal.Zero) { return false; }
                if (Price < decimal.Zero) { return false; }

                return base.Ready4Commit;
            }
        }

        #endregion

        #region 根据DB对应的Model信息，动态拼接方法

        /// <summary>
        /// 生成一个Model，使用指定的数据行
        /// </summary>
        /// <param name="row">数据行</param>
        public static PlanBillDetail AE_GetModelInstance(DataRow row) {
            // Builds a loaded line from one row and marks it IsNew = false. Text columns go
            // through ToString, so a DBNull there becomes an empty string. Other columns use
            // direct casts, so a DBNull or a mismatched column type (for example an int column
            // read as long) throws, and the whole row yields null.
            try {
                PlanBillDetail NewModel = new PlanBillDetail();
                NewModel.IsNew = false;
                // Id is parsed from the column's string form, so a value that is not a GUID string
                // throws and the method returns null.
                NewModel.Id = new Guid(row["Id"].ToString());
                NewModel.ParentBillCode = row["ParentBillCode"].ToString();
                NewModel.InnerOrder = (int)row["InnerOrder"];
                NewModel.MaterialCode = row["MaterialCode"].ToString();
                NewModel.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                NewModel.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                NewModel.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                NewModel.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                NewModel.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                NewModel.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"];
                // Acc4MaterialPrice is a separate copy of the material's price and has no effect
                // on SubTotal; only Number and Price do.
                NewModel.Acc4MaterialPrice = (decimal)row["Acc4MaterialPrice"];
                NewModel.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // A NULL quantity is loaded as zero, and such a line then fails Ready4Commit until
                // a quantity is entered.
                if (row["Number"] == DBNull.Value) {
                    NewModel.Number = decimal.Zero;
                } else {
                    NewModel.Number = Dalsalia.GTCore.DataConvertHelper.StoneConvert<decimal>(row["Number"], decimal.Zero);
                }

                // Price is assigned after Number, and its setter recomputes SubTotal from the
                // quantity just loaded.
                NewModel.Price = (decimal)row["Price"];
                NewModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                NewModel.Sys4Version = (long)row["Sys4Version"];
                NewModel.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                NewModel.Sys4EditVersion = (int)row["Sys4EditVersion"];
                NewModel.Remark = row["Remark"].ToString();

                return NewModel;
            } catch (Exception ex) {
                // No exception escapes from here: it is recorded and the caller receives null, so
                // callers must test for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_PlanBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取一组实例对象
        /// </summary>
        /// <param name="table">数据表</param>
        public static ArrayList AE_GetModelInstance(DataTable table) {
            // Converts every row in order; an empty table gives an empty list. Rows that fail to
            // convert are left out instead of stopping the loop, because the row
            // overload handles its own exceptions. A null table makes the method return null.
            try {
                ArrayList NewModelArray = new ArrayList();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is PlanBillDetail item) NewModelArray.Add(item);
                }

                return NewModelArray;
            } catch (Exception ex) {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_PlanBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取一组实例对象，IList泛型约束的
        /// </summary>
        /// <param name="table">数据表</param>
        public static IList<PlanBillDetail> AE_GetModelInstanceIList(DataTable table) {
            // This is the generic-list form of the overload above, with the same skipping of
            // failed rows and the same null result on failure.
            try {
                IList<PlanBillDetail> NewModelArray = new List<PlanBillDetail>();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is PlanBillDetail item) NewModelArray.Add(item);
                }
                return NewModelArray;
            } catch (Exception ex) {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_PlanBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入操作时的SQL脚本
        /// </summary>
        public override string AE_GetInsertSqlString() {
            // The nineteen columns here pair by name with the parameters from
            // AE_GetInsertSqlParameters. Adding a column means adding both a placeholder and a
            // parameter, and SubTotal is deliberately absent.
            return @"INSERT INTO [INM_PlanBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Price],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Price,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
        }

        /// <summary>
        /// 获取插入操作时的SQL参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // The values come straight from the backing fields, including the inherited fields
            // such as mId and mShopCode, and each name matches its placeholder without the @ sign.
            return new SqlParameter[]{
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
        /// 获取删除操作时的SQL脚本
        /// </summary>
        public override string AE_GetDeleteSqlString() {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command also needs the
            // parameter from AE_GetPrimaryKeySqlParameters, or @PK_Id is left unbound.
            return string.Format("Delete From [INM_PlanBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取拼接主键条件时的SQL参数列表
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // The name PK_Id differs from the insert parameter Id, so both sets can sit on one
            // command without a duplicate parameter name.
            return new SqlParameter[]{new SqlParameter("PK_Id", this.mId)};
        }

        /// <summary>
        /// 获取拼接主键条件时的SQL脚本
        /// </summary>
        public override string AE_GetPrimaryKeySqlString() {
            return @"[Id]=@PK_Id";
        }

        #endregion

        #endregion
    }
}
