/*
 * Maps one row of the INM_MaterialStockChangeHistory table to and from a
 * MaterialStockChangeHistory object. Each record holds one stock change of a material: its
 * ShopCode, MaterialId and MaterialCode, and a storehouse code. Text fields prefixed Acc4 hold the
 * material's name, specification, brand, catalog, units and package ratio. The Before and After
 * fields hold the market price, average cost and stock number on each side of the change, together
 * with the change amount, business action, bill code and handling user. AE_GetModelInstance builds
 * objects from a DataRow, or from every convertible row of a DataTable. The insert and primary-key
 * methods produce SQL text and parameter arrays that must be paired by placeholder name. Unlike
 * MaterialExtend, this record also reads and writes Sys4CreateTime.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;
#endregion

namespace Wellario.EMS.Models
{
    namespace INM
    {
        /// <summary>
        /// INM_MaterialStockChangeHistory
        /// </summary>
        [Serializable]
        [EMSModelClassOperate(IsAllowedMoreOperate = true)]
        [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
        [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]

        [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialStockChangeHistory", TableDescription = "耗材库存活动表")]
        public class MaterialStockChangeHistory : EMSModelEditable
        {
            /// <summary>
            /// Backing fields for the columns below. Strings start empty, MaterialId starts as
            /// Guid.Empty and numbers start at 0, except the package ratio. The insert parameters
            /// read these fields directly.
            /// </summary>
            int mShopCode = 0;
            Guid mMaterialId = Guid.Empty;
            string mMaterialCode = string.Empty;
            string mStorehouseEnumItemCode = string.Empty;
            string mAcc4MaterialName = string.Empty;
            string mAcc4MaterialSpecification = string.Empty;
            string mAcc4MaterialBrand = string.Empty;
            string mAcc4MaterialParentCatalogCode = string.Empty;
            string mAcc4MaterialUnit = string.Empty;
            string mAcc4MaterialPackageUnit = string.Empty;
            /// <summary>
            /// The package-to-use ratio starts at 1, matching its DefaultValue attribute, so a
            /// fresh object does not carry a zero ratio.
            /// </summary>
            decimal mAcc4MaterialPackageToUseRate = (decimal)1.00;
            /// <summary>
            /// The Before and After fields are plain stored values. Nothing in this class computes
            /// them or checks that AfterNumber equals BeforeNumber plus ChangeNumber; each is saved
            /// exactly as set.
            /// </summary>
            decimal mBeforeCMP = (decimal)0.000000;
            decimal mBeforeACP = (decimal)0.000000;
            decimal mBeforeNumber = (decimal)0.0000;
            decimal mAfterCMP = (decimal)0.000000;
            decimal mAfterACP = (decimal)0.000000;
            decimal mAfterNumber = (decimal)0.0000;
            decimal mChangeNumber = (decimal)0.0000;
            string mBusinessAction = string.Empty;
            string mBusinessBillCode = string.Empty;
            string mChargeUserCode = string.Empty;
            string mAcc4ChargeUserName = string.Empty;


            [ModelPropertyCommon(ChinaName = "连锁门店")]
            [ModelPropertyData(DefaultValue = 0)]
            public int ShopCode
            {
                get { return mShopCode; }
                set { mShopCode = value; }
            }

            /// <summary>
            /// MaterialId is a Guid, yet its DefaultValue attribute is given as a string. The field
            /// itself starts as Guid.Empty.
            /// </summary>
            [ModelPropertyCommon(ChinaName = "耗材索引")]
            [ModelPropertyData(DefaultValue = "")]
            public Guid MaterialId
            {
                get { return mMaterialId; }
                set { mMaterialId = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材编号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string MaterialCode
            {
                get { return mMaterialCode; }
                set { mMaterialCode = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材仓库编号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string StorehouseEnumItemCode
            {
                get { return mStorehouseEnumItemCode; }
                set { mStorehouseEnumItemCode = value; }
            }

            /// <summary>
            /// Acc4MaterialName is the only property here marked IsAllowNull = false. Its value
            /// still starts as an empty string, not null.
            /// </summary>
            [ModelPropertyCommon(ChinaName = "耗材名称")]
            [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
            public string Acc4MaterialName
            {
                get { return mAcc4MaterialName; }
                set { mAcc4MaterialName = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材规格型号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialSpecification
            {
                get { return mAcc4MaterialSpecification; }
                set { mAcc4MaterialSpecification = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材产品品牌")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string Acc4MaterialBrand
            {
                get { return mAcc4MaterialBrand; }
                set { mAcc4MaterialBrand = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材耗材所属类别")]
            [ModelPropertyData(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialParentCatalogCode
            {
                get { return mAcc4MaterialParentCatalogCode; }
                set { mAcc4MaterialParentCatalogCode = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材用料单位")]
            [ModelPropertyData(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialUnit
            {
                get { return mAcc4MaterialUnit; }
                set { mAcc4MaterialUnit = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材包装单位")]
            [ModelPropertyData(DefaultValue = "", DataLength = 50)]
            public string Acc4MaterialPackageUnit
            {
                get { return mAcc4MaterialPackageUnit; }
                set { mAcc4MaterialPackageUnit = value; }
            }

            /// <summary>
            /// This decimal also carries EMSModelEditControl4DXTextEdit4Figure, which no other
            /// property in this class has.
            /// </summary>
            [ModelPropertyCommon(ChinaName = "包装用料比")]
            [ModelPropertyData(DefaultValue = 1d)]
            [EMSModelEditControl4DXTextEdit4Figure]
            public decimal Acc4MaterialPackageToUseRate
            {
                get { return mAcc4MaterialPackageToUseRate; }
                set { mAcc4MaterialPackageToUseRate = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之前的，当前市场价格")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal BeforeCMP
            {
                get { return mBeforeCMP; }
                set { mBeforeCMP = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之前的，平均成本价格")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal BeforeACP
            {
                get { return mBeforeACP; }
                set { mBeforeACP = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之前的，库存数量")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal BeforeNumber
            {
                get { return mBeforeNumber; }
                set { mBeforeNumber = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之后的，当前市场价格")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal AfterCMP
            {
                get { return mAfterCMP; }
                set { mAfterCMP = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之后的，平均成本价格")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal AfterACP
            {
                get { return mAfterACP; }
                set { mAfterACP = value; }
            }

            [ModelPropertyCommon(ChinaName = "变动发生之后的，库存数量")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal AfterNumber
            {
                get { return mAfterNumber; }
                set { mAfterNumber = value; }
            }

            /// <summary>
            /// Per its ChinaName, ChangeNumber may be positive, negative or zero. No sign or range
            /// check is made here.
            /// </summary>
            [ModelPropertyCommon(ChinaName = "变动数量（可正，可负，可能为0）")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal ChangeNumber
            {
                get { return mChangeNumber; }
                set { mChangeNumber = value; }
            }

            [ModelPropertyCommon(ChinaName = "业务动作")]
            [ModelPropertyData(DefaultValue = "", DataLength = 20)]
            public string BusinessAction
            {
                get { return mBusinessAction; }
                set { mBusinessAction = value; }
            }

            [ModelPropertyCommon(ChinaName = "耗材仓库编号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string BusinessBillCode
            {
                get { return mBusinessBillCode; }
                set { mBusinessBillCode = value; }
            }

            [ModelPropertyCommon(ChinaName = "经手人员编号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string ChargeUserCode
            {
                get { return mChargeUserCode; }
                set { mChargeUserCode = value; }
            }

            [ModelPropertyCommon(ChinaName = "经手人员")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100)]
            public string Acc4ChargeUserName
            {
                get { return mAcc4ChargeUserName; }
                set { mAcc4ChargeUserName = value; }
            }

            #region Default Constructor
            public MaterialStockChangeHistory()
            {

            }
            #endregion

            #region AE_GetModelInstance

            /// <summary>
            /// Builds one record from a DataRow by reading every column by name. Any exception,
            /// whether a missing column, a DBNull, a wrong stored type or a malformed Guid, is
            /// recorded under the method's tag, and null is returned instead of a partial object.
            /// </summary>
            public static MaterialStockChangeHistory AE_GetModelInstance(DataRow row)
            {
                try
                {
                    MaterialStockChangeHistory tMaterialStockChangeHistory = new MaterialStockChangeHistory();

                    // A row that came from the table is an existing record, so IsNew is cleared
                    // before the fields are filled.
                    tMaterialStockChangeHistory.IsNew = false;

                    // Both Guid columns are parsed from their string form. A DBNull gives an empty
                    // string, which new Guid rejects, so a row with no MaterialId converts to
                    // null.
                    tMaterialStockChangeHistory.Id = new Guid(row["Id"].ToString());
                    // ShopCode is read through DataConvertHelper.StoneConvert with a second
                    // argument of 0. Every other value column uses ToString or a direct unboxing
                    // cast.
                    tMaterialStockChangeHistory.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                    tMaterialStockChangeHistory.MaterialId = new Guid(row["MaterialId"].ToString());
                    // ToString on a DBNull string column yields an empty string rather than
                    // throwing, so missing text fields load as empty strings.
                    tMaterialStockChangeHistory.MaterialCode = row["MaterialCode"].ToString();
                    tMaterialStockChangeHistory.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialParentCatalogCode = row["Acc4MaterialParentCatalogCode"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                    tMaterialStockChangeHistory.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                    // Each decimal column is unboxed. A DBNull or a non-decimal stored type throws
                    // InvalidCastException. For example, a row whose BeforeACP is DBNull returns
                    // null and is then left out of the table-based lists.
                    tMaterialStockChangeHistory.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"];
                    tMaterialStockChangeHistory.BeforeCMP = (decimal)row["BeforeCMP"];
                    tMaterialStockChangeHistory.BeforeACP = (decimal)row["BeforeACP"];
                    tMaterialStockChangeHistory.BeforeNumber = (decimal)row["BeforeNumber"];
                    tMaterialStockChangeHistory.AfterCMP = (decimal)row["AfterCMP"];
                    tMaterialStockChangeHistory.AfterACP = (decimal)row["AfterACP"];
                    tMaterialStockChangeHistory.AfterNumber = (decimal)row["AfterNumber"];
                    tMaterialStockChangeHistory.ChangeNumber = (decimal)row["ChangeNumber"];
                    tMaterialStockChangeHistory.BusinessAction = row["BusinessAction"].ToString();
                    tMaterialStockChangeHistory.BusinessBillCode = row["BusinessBillCode"].ToString();
                    tMaterialStockChangeHistory.ChargeUserCode = row["ChargeUserCode"].ToString();
                    tMaterialStockChangeHistory.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                    // Sys4CreateTime must hold a DateTime, Sys4Version an Int64 and
                    // Sys4EditVersion an Int32. A DBNull or a different integer width in any of
                    // them fails the whole row.
                    tMaterialStockChangeHistory.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                    tMaterialStockChangeHistory.Sys4Version = (Int64)row["Sys4Version"];
                    tMaterialStockChangeHistory.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                    return tMaterialStockChangeHistory;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialStockChangeHistory.AE_GetModelInstance");
                    return null;
                }
            }

            /// <summary>
            /// Converts every row through the DataRow overload into an ArrayList. An empty table
            /// returns an empty list. A null table throws inside the loop and is caught, giving
            /// null, so callers cannot tell a failed call from a bad argument except by that null.
            /// </summary>
            public static ArrayList AE_GetModelInstance(DataTable table)
            {
                try
                {
                    ArrayList aList = new ArrayList();
                    foreach (DataRow row in table.Rows)
                    {
                        // A row that converted to null is dropped, so the list may be shorter than
                        // table.Rows, and positions in it do not line up with row indexes.
                        if (AE_GetModelInstance(row) is MaterialStockChangeHistory item) aList.Add(item);
                    }

                    return aList;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialStockChangeHistory.AE_GetModelInstance(DataTable table)");
                    return null;
                }
            }

            /// <summary>
            /// The typed variant of the ArrayList overload. It uses the same conversion, the same
            /// skipping of null rows and the same null result when the loop itself throws.
            /// </summary>
            public static IList<MaterialStockChangeHistory> AE_GetModelInstanceIList(DataTable table)
            {
                try
                {
                    IList<MaterialStockChangeHistory> tList = new List<MaterialStockChangeHistory>();
                    foreach (DataRow row in table.Rows)
                    {
                        // Rows that convert to null are dropped here too, so the count of results
                        // can be lower than the count of rows.
                        if (AE_GetModelInstance(row) is MaterialStockChangeHistory item) tList.Add(item);
                    }

                    return tList;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialStockChangeHistory.AE_GetModelInstanceIList");
                    return null;
                }
            }
            #endregion

            #region AE_GetInsertSqlString

            public override string AE_GetInsertSqlString()
            {
                // Lists 26 columns with 26 placeholders in the same order. Each @name must match a
                // parameter name in AE_GetInsertSqlParameters, so a column added or renamed here
                // must change there as well, or the command fails for an unbound placeholder.
                string tInsertSqlString = "INSERT INTO " +
                                    "[INM_MaterialStockChangeHistory] ([Id],[ShopCode],[MaterialId],[MaterialCode],[StorehouseEnumItemCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialParentCatalogCode],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[BeforeCMP],[BeforeACP],[BeforeNumber],[AfterCMP],[AfterACP],[AfterNumber],[ChangeNumber],[BusinessAction],[BusinessBillCode],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES " +
                                    "(@Id,@ShopCode,@MaterialId,@MaterialCode,@StorehouseEnumItemCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialParentCatalogCode,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@BeforeCMP,@BeforeACP,@BeforeNumber,@AfterCMP,@AfterACP,@AfterNumber,@ChangeNumber,@BusinessAction,@BusinessBillCode,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

                return tInsertSqlString;
            }
            #endregion

            #region AE_GetInsertSqlParameters

            public override SqlParameter[] AE_GetInsertSqlParameters()
            {
                // Builds 26 parameters from the current field values, one for each placeholder of
                // the insert string. Sys4CreateTime and Sys4Version are read through their
                // properties, while mId and mSys4EditVersion are read as fields of the base type.
                return new SqlParameter[]{
                    new SqlParameter("Id", mId),
                            new SqlParameter("ShopCode", mShopCode),
                            new SqlParameter("MaterialId", mMaterialId),
                            new SqlParameter("MaterialCode", mMaterialCode),
                            new SqlParameter("StorehouseEnumItemCode", mStorehouseEnumItemCode),
                            new SqlParameter("Acc4MaterialName", mAcc4MaterialName),
                            new SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification),
                            new SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand),
                            new SqlParameter("Acc4MaterialParentCatalogCode", mAcc4MaterialParentCatalogCode),
                            new SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit),
                            new SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit),
                            new SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate),
                            new SqlParameter("BeforeCMP", mBeforeCMP),
                            new SqlParameter("BeforeACP", mBeforeACP),
                            new SqlParameter("BeforeNumber", mBeforeNumber),
                            new SqlParameter("AfterCMP", mAfterCMP),
                            new SqlParameter("AfterACP", mAfterACP),
                            new SqlParameter("AfterNumber", mAfterNumber),
                            new SqlParameter("ChangeNumber", mChangeNumber),
                            new SqlParameter("BusinessAction", mBusinessAction),
                            new SqlParameter("BusinessBillCode", mBusinessBillCode),
                            new SqlParameter("ChargeUserCode", mChargeUserCode),
                            new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                            new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                            new SqlParameter("Sys4Version", Sys4Version),
                            new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
            }
            #endregion

            #region AE_GetDeleteSqlString

            public override string AE_GetDeleteSqlString()
            {
                // The WHERE text comes from AE_GetPrimaryKeySqlString, so this delete matches a
                // single record by Id once PK_Id from AE_GetPrimaryKeySqlParameters is bound.
                return string.Format("Delete From [INM_MaterialStockChangeHistory] Where {0}", AE_GetPrimaryKeySqlString());
            }
            #endregion

            #region AE_GetPrimaryKeySqlParameters

            public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
            {
                // Supplies the Id under the name PK_Id, which must match the @PK_Id placeholder in
                // AE_GetPrimaryKeySqlString.
                return new SqlParameter[] { 
                    new SqlParameter("PK_Id", mId) 
            };
            }
            #endregion

            #region AE_GetPrimaryKeySqlString

            public override string AE_GetPrimaryKeySqlString()
            {
                // Shared by the delete string, and by any caller of the primary-key methods, as
                // the WHERE condition selecting this record by Id.
                string tSqlString = "[Id]=@PK_Id";

                return tSqlString;
            }
            #endregion
        }
    }
}
