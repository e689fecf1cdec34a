/*
 * Maps one SRM_SupplierExtend row to an editable model object and back. Each row extends a
 * supplier with a shop number and two FAM_Account codes, one for prepayments and one for payables.
 * Rows become instances through AE_GetModelInstance(DataRow), which both DataTable overloads use
 * per row. ShopCode is read through DataConvertHelper, while the Sys4 columns are unboxed
 * directly. NOSAVE_BufferKey combines ShopCode and SupplierCode into one string key. The INSERT
 * text runs with AE_GetInsertSqlParameters, and the DELETE text runs with
 * AE_GetPrimaryKeySqlParameters, keyed on the inherited Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.SRM
{
    //连锁门店供应商信息
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SupplierExtend", TableDescription = "供应商家扩展表")]
    public class SupplierExtend : EMSModelEditable
    {
        #region Private Members
        /// <summary>
        /// Fields start at the DefaultValue declared on their properties: empty strings for the
        /// codes and 0 for ShopCode.
        /// </summary>
        private string mSupplierCode = string.Empty;
        private int mShopCode = 0;
        /// <summary>
        /// Both account fields hold codes referring to FAM_Account. They may stay empty because
        /// their properties do not set IsAllowNull = false.
        /// </summary>
        private string mPrepayAccountCode = string.Empty;
        private string mPayableAccountCode = string.Empty;
        #endregion


        #region Public Members

        /// <summary>
        /// 供应商编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDelete(RefTableName = "SRM_Supplier", DeleteStyle_IsRemoveRecord = true)]
        public string SupplierCode
        {
            get { return this.mSupplierCode; }
            set { this.mSupplierCode = value; }
        }
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }
        /// <summary>
        /// 预付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "预付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        public string PrepayAccountCode
        {
            get { return this.mPrepayAccountCode; }
            set { this.mPrepayAccountCode = value; }
        }
        /// <summary>
        /// 应付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        public string PayableAccountCode
        {
            get { return this.mPayableAccountCode; }
            set { this.mPayableAccountCode = value; }
        }

        #endregion

        #region NOSAVE MODEL SUPPORT API
        public string NOSAVE_BufferKey
        {
            // Appends SupplierCode to the decimal text of ShopCode with no separator. For example,
            // ShopCode 12 and SupplierCode "S7" give "12S7", and the defaults (0 and "") give "0".
            get { return ShopCode.ToString() + SupplierCode; }
        }
        #endregion


        #region Constructs And Override Methods
        public SupplierExtend() { }
        #endregion


        #region Static Session Methods
        /// <summary>
        /// 根据DataRow返回类的实例
        /// </summary>
        public static SupplierExtend AE_GetModelInstance(DataRow row)
        {
            // Any failure here, for example a missing column, an unparsable Id, or a DBNull in a
            // Sys4 column, is recorded and returned as null.
            try
            {
                SupplierExtend model = new SupplierExtend();
                // IsNew is set to false because the instance is built from an existing row.
                model.IsNew = false;
                // Id is rebuilt from the column's string form, so both uniqueidentifier and
                // Guid-formatted string columns work.
                model.Id = new Guid(row["Id"].ToString());
                model.SupplierCode = row["SupplierCode"].ToString();
                // ShopCode is the only column read through DataConvertHelper.StoneConvert, with 0
                // passed as its second argument, rather than through a direct cast.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // The account code columns use ToString, so DBNull becomes an empty string.
                model.PrepayAccountCode = row["PrepayAccountCode"].ToString();
                model.PayableAccountCode = row["PayableAccountCode"].ToString();
                // These casts require exactly DateTime, long and int. A DBNull or another numeric
                // type throws and ends in the null return.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierExtend.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例ArrayList集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Runs the single-row overload for each row and drops null results. Three rows with
            // one failure give two items, and an empty table gives an empty list. A null table
            // throws inside the try and returns null.
            try
            {
                ArrayList modelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SupplierExtend item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierExtend.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例IList集合 Generic
        /// </summary>
        public static IList<SupplierExtend> AE_GetModelInstanceIList(DataTable table)
        {
            // Performs the same conversion and skipping as the ArrayList overload, but returns a
            // typed list. Callers must still handle a null result.
            try
            {
                IList<SupplierExtend> modelList = new List<SupplierExtend>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SupplierExtend item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierExtend.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region SQL Auto Build

        /// <summary>
        /// 返回当前类实例的插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and placeholders are in matching order. Each @name must have a
            // same-named entry from AE_GetInsertSqlParameters.
            return "INSERT INTO [SRM_SupplierExtend] "
                 + "([Id],"
                 + "[SupplierCode],"
                 + "[ShopCode],"
                 + "[PrepayAccountCode],"
                 + "[PayableAccountCode],"
                 + "[Sys4CreateTime],"
                 + "[Sys4Version],"
                 + "[Sys4EditVersion])"
                 + " VALUES "
                 + "(@Id,"
                 + "@SupplierCode,"
                 + "@ShopCode,"
                 + "@PrepayAccountCode,"
                 + "@PayableAccountCode,"
                 + "@Sys4CreateTime,"
                 + "@Sys4Version,"
                 + "@Sys4EditVersion)";
        }


        /// <summary>
        /// 返回插入指定数据行的插入语句中的命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Builds one parameter per placeholder from the backing fields and the inherited mId
            // and Sys4 fields, using their values at call time.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("SupplierCode", mSupplierCode),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("PrepayAccountCode", mPrepayAccountCode),
                new SqlParameter("PayableAccountCode", mPayableAccountCode),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
        }


        /// <summary>
        /// 返回当前类实例的删除语句字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [SRM_SupplierExtend] Where [Id]=@PK_Id". It must run with
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [SRM_SupplierExtend] Where {0}",
                AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// 返回当前类实例的删除语句SQL命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id pairs with the @PK_Id placeholder in AE_GetPrimaryKeySqlString, so renaming
            // one requires renaming the other.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)};
        }


        /// <summary>
        /// 返回当前类实例的主键SQL条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Id alone, so a delete affects at most this instance's single row.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
