/*
 * Maps one row of the INM_MaterialExtend table to and from a MaterialExtend object, which holds a
 * material's Code and ShopCode, three prices and its lowest and highest stock levels. Reading goes
 * through AE_GetModelInstance: the DataRow overload builds a single object, and the two DataTable
 * overloads call it for each row and keep only the rows that converted. Writing goes the other
 * way. AE_GetInsertSqlString and AE_GetInsertSqlParameters form one pair, and
 * AE_GetDeleteSqlString and AE_GetPrimaryKeySqlParameters form another. Each pair must be used
 * together, because the SQL text names placeholders that only the matching parameter array
 * supplies.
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
        /// INM_MaterialExtend
        /// </summary>
        [Serializable]
        [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
        [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
        [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = false, IsMustPushToBase = true, IsNeedSyncByPage = true)]

        [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialExtend", TableDescription = "耗材资料扩展")]
        public class MaterialExtend : EMSModelEditable
        {
            /// <summary>
            /// The initial values of these backing fields match the DefaultValue attributes on
            /// their properties (LowestStockNumber 1, HighestStockNumber 100, the prices 0). So an
            /// object built with the constructor already carries the declared defaults before any
            /// property is set.
            /// </summary>
            string mCode = string.Empty;
            decimal mCurrentMarketPrice = (decimal)0.000000;
            decimal mHighestStockNumber = (decimal)100.00;
            decimal mLastPurchasePrice = (decimal)0.000000;
            decimal mAverageCostPrice = (decimal)0.000000;
            decimal mLowestStockNumber = (decimal)1.00;
            int mShopCode = 0;


            /// <summary>
            /// Code is declared unique only together with ShopCode through
            /// IsUniqueDetectExtendColumns, so the same Code may appear once per ShopCode. The
            /// reference attributes tie it to the Code column of INM_Material.
            /// </summary>
            [ModelPropertyCommon(ChinaName = "耗材编号")]
            [ModelPropertyData(DefaultValue = "", DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "ShopCode")]
            [EMSModelPropertyRefDelete(DeleteStyle_IsRemoveRecord = true, RefTableName = "INM_Material", RefFieldName = "Code")]
            [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
            public string Code
            {
                get { return mCode; }
                set { mCode = value; }
            }

            [ModelPropertyCommon(ChinaName = "当前市价")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal CurrentMarketPrice
            {
                get { return mCurrentMarketPrice; }
                set { mCurrentMarketPrice = value; }
            }

            [ModelPropertyCommon(ChinaName = "最后购价")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal LastPurchasePrice
            {
                get { return mLastPurchasePrice; }
                set { mLastPurchasePrice = value; }
            }

            [ModelPropertyCommon(ChinaName = "成本单价")]
            [ModelPropertyData(DefaultValue = 0d)]
            public decimal AverageCostPrice
            {
                get { return mAverageCostPrice; }
                set { mAverageCostPrice = value; }
            }

            [ModelPropertyCommon(ChinaName = "最低库存")]
            [ModelPropertyData(DefaultValue = 1d)]
            public decimal LowestStockNumber
            {
                get { return mLowestStockNumber; }
                set { mLowestStockNumber = value; }
            }

            [ModelPropertyCommon(ChinaName = "最高库存")]
            [ModelPropertyData(DefaultValue = 100d)]
            public decimal HighestStockNumber
            {
                get { return mHighestStockNumber; }
                set { mHighestStockNumber = value; }
            }

            [ModelPropertyCommon(ChinaName = "连锁门店")]
            [ModelPropertyData(DefaultValue = 0)]
            public int ShopCode
            {
                get { return mShopCode; }
                set { mShopCode = value; }
            }

            #region Default Constructor
            public MaterialExtend()
            {

            }
            #endregion

            #region AE_GetModelInstance

            /// <summary>
            /// Builds an object from one DataRow by looking up each column by name. If any lookup,
            /// parse or cast throws, the error is recorded and null is returned, so callers must
            /// check for null.
            /// </summary>
            public static MaterialExtend AE_GetModelInstance(DataRow row)
            {
                try
                {
                    MaterialExtend tMaterialExtend = new MaterialExtend();

                    // A row read from the table is an existing record, so it is marked as not new;
                    // objects made with the constructor keep whatever IsNew the base class gives
                    // them.
                    tMaterialExtend.IsNew = false;

                    // new Guid on the column's string form throws FormatException when the value
                    // is DBNull, whose ToString is empty, so a row with no Id yields null.
                    tMaterialExtend.Id = new Guid(row["Id"].ToString());
                    tMaterialExtend.Code = row["Code"].ToString();
                    // These are unboxing casts, which need the stored value to be exactly a
                    // decimal. A DBNull or any other numeric type throws InvalidCastException, and
                    // the whole row becomes null.
                    tMaterialExtend.CurrentMarketPrice = (decimal)row["CurrentMarketPrice"];
                    tMaterialExtend.LastPurchasePrice = (decimal)row["LastPurchasePrice"];
                    tMaterialExtend.AverageCostPrice = (decimal)row["AverageCostPrice"];
                    tMaterialExtend.LowestStockNumber = (decimal)row["LowestStockNumber"];
                    tMaterialExtend.HighestStockNumber = (decimal)row["HighestStockNumber"];
                    // ShopCode is the only column here read through DataConvertHelper.StoneConvert
                    // with a second argument of 0, rather than through a direct cast.
                    tMaterialExtend.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                    // The unboxing needs the column to hold an Int64 and the next one an Int32. A
                    // column of a wider or narrower integer type throws even when the value would
                    // fit.
                    tMaterialExtend.Sys4Version = (Int64)row["Sys4Version"];
                    tMaterialExtend.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                    return tMaterialExtend;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialExtend.AE_GetModelInstance");
                    return null;
                }
            }

            /// <summary>
            /// Returns a non-generic ArrayList of MaterialExtend. An empty table gives an empty
            /// list. A null table makes the foreach throw, which is caught, and null is returned.
            /// </summary>
            public static ArrayList AE_GetModelInstance(DataTable table)
            {
                try
                {
                    ArrayList aList = new ArrayList();
                    foreach (DataRow row in table.Rows)
                    {
                        // Rows whose conversion returned null are skipped without notice, so the
                        // list can hold fewer items than table.Rows; for example, 5 rows with 1
                        // DBNull price give 4 items.
                        if (AE_GetModelInstance(row) is MaterialExtend item) aList.Add(item);
                    }

                    return aList;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialExtend.AE_GetModelInstance(DataTable table)");
                    return null;
                }
            }

            /// <summary>
            /// Same conversion and skipping as the ArrayList overload, returning a typed list
            /// instead. Its catch only handles failures of the loop itself, since per-row errors
            /// are already absorbed by the DataRow overload.
            /// </summary>
            public static IList<MaterialExtend> AE_GetModelInstanceIList(DataTable table)
            {
                try
                {
                    IList<MaterialExtend> tList = new List<MaterialExtend>();
                    foreach (DataRow row in table.Rows)
                    {
                        if (AE_GetModelInstance(row) is MaterialExtend item) tList.Add(item);
                    }

                    return tList;
                }
                catch (Exception err)
                {
                    ExceptionHelper.RecordException(err, "INM_MaterialExtend.AE_GetModelInstanceIList");
                    return null;
                }
            }
            #endregion

            #region AE_GetInsertSqlString

            public override string AE_GetInsertSqlString()
            {
                // Each bracketed column is paired by position with an @ placeholder, and each
                // placeholder must match a parameter name in AE_GetInsertSqlParameters. Adding a
                // column means changing both methods.
                string tInsertSqlString = "INSERT INTO " +
                                    "[INM_MaterialExtend] ([Id],[Code],[CurrentMarketPrice],[LastPurchasePrice],[AverageCostPrice],[LowestStockNumber],[HighestStockNumber],[ShopCode],[Sys4Version],[Sys4EditVersion]) VALUES " +
                                    "(@Id,@Code,@CurrentMarketPrice,@LastPurchasePrice,@AverageCostPrice,@LowestStockNumber,@HighestStockNumber,@ShopCode,@Sys4Version,@Sys4EditVersion)";

                return tInsertSqlString;
            }
            #endregion

            #region AE_GetInsertSqlParameters

            public override SqlParameter[] AE_GetInsertSqlParameters()
            {
                // Parameter values are read from the backing fields at call time, so properties
                // must be set before this array is built.
                return new SqlParameter[]{
                    new SqlParameter("Id", mId),
                            new SqlParameter("Code", mCode),
                            new SqlParameter("CurrentMarketPrice", mCurrentMarketPrice),
                            new SqlParameter("LastPurchasePrice", mLastPurchasePrice),
                            new SqlParameter("AverageCostPrice", mAverageCostPrice),
                            new SqlParameter("LowestStockNumber", mLowestStockNumber),
                            new SqlParameter("HighestStockNumber", mHighestStockNumber),
                            new SqlParameter("ShopCode", mShopCode),
                            new SqlParameter("Sys4Version", Sys4Version),
                            new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
            }
            #endregion

            #region AE_GetDeleteSqlString

            public override string AE_GetDeleteSqlString()
            {
                // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command also needs
                // the PK_Id parameter from AE_GetPrimaryKeySqlParameters bound before it runs.
                return string.Format("Delete From [INM_MaterialExtend] Where {0}", AE_GetPrimaryKeySqlString());
            }
            #endregion

            #region AE_GetPrimaryKeySqlParameters

            public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
            {
                // The name PK_Id must match the @PK_Id placeholder in AE_GetPrimaryKeySqlString.
                return new SqlParameter[] { 
                    new SqlParameter("PK_Id", mId) 
            };
            }
            #endregion

            #region AE_GetPrimaryKeySqlString

            public override string AE_GetPrimaryKeySqlString()
            {
                string tSqlString = "[Id]=@PK_Id";

                return tSqlString;
            }
            #endregion
        }
    }
}
