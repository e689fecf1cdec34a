/*
 * Maps rows of the RSM_BusinessSubShopExtend table, a per-shop price and score for a business-sub
 * code within an area, to this model and back. AE_GetModelInstance(DataRow) builds one instance
 * and returns null on any read failure, and the two table overloads call it per row and keep only
 * the non-null results. Writes use an INSERT string with a parameter array whose names match its
 * placeholders, while deletes target one Id through the @PK_Id placeholder and its single
 * parameter. Id and the Sys4 fields are inherited; the three NOSAVE properties are never read or
 * written by these methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.RSM
{
    #region RSM_BusinessSubShopExtend
    /// <summary>
    /// 经营子项连锁门店扩展表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSubShopExtend", TableDescription = "经营子项连锁门店扩展表")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class BusinessSubShopExtend : EMSModelEditable
    {
        #region 模型字段
        private string mAreaCode = System.String.Empty;
        /// <summary>
        /// Defaults to 0 and is the only integer column; it is filled through a conversion helper
        /// rather than a direct cast when a row is read.
        /// </summary>
        private int mShopCode = 0;
        private string mBusinessSubCode = System.String.Empty;
        /// <summary>
        /// Defaults to zero and is cast straight from the row, so the column must hold a decimal.
        /// </summary>
        private decimal mPriceInShop = 0.0000M;
        /// <summary>
        /// Declared as text and nullable in its attribute; a DBNull read from the row becomes an
        /// empty string through ToString.
        /// </summary>
        private string mScoreInShop = System.String.Empty;
        /// <summary>
        /// Has no initializer, so unlike the other string fields it starts as null until set.
        /// </summary>
        private string mNOSAVE_Acc4ShopName;
        private bool mNOSAVE_IsClone = false;
        /// <summary>
        /// Like the other two NOSAVE fields, it is absent from the row mapping and the INSERT.
        /// </summary>
        private bool mNOSAVE_BusinessCopy = false;

        #region 属性
        #region 市场区域编号
        /// <summary>
        /// 市场区域编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "市场区域编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营子项门店扩展信息属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }

        #endregion
        #region 连锁门店编号
        /// <summary>
        /// 连锁门店编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        #endregion
        #region 经营子项编号
        /// <summary>
        /// 经营子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "", IsUnique = true, IsUniqueDetectExtendColumns = "AreaCode|ShopCode")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDelete(RefTableName = "RSM_BusinessSub", RefFieldName = "Code", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))", DeleteStyle_IsRemoveRecord = true)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_BusinessSub", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营子项门店扩展信息属于当前经营子项，故不可删除。")]
        public string BusinessSubCode
        {
            // Declared unique together with AreaCode and ShopCode, so one area and shop pair can
            // hold only one entry per business-sub code.
            get { return mBusinessSubCode; }
            set { mBusinessSubCode = value; }
        }

        #endregion
        #region 门店价格
        /// <summary>
        /// 门店价格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "门店价格")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0.0000)]
        public decimal PriceInShop
        {
            get { return mPriceInShop; }
            set { mPriceInShop = value; }
        }

        #endregion
        #region 门店积分
        /// <summary>
        /// 门店积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "门店积分")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "")]
        public string ScoreInShop
        {
            get { return mScoreInShop; }
            set { mScoreInShop = value; }
        }
        #endregion

        #region NOSAVE_IsClone

        /// <summary>
        /// NOSAVE_IsClone
        /// </summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
        #endregion

        #region NOSAVE_Acc4ShopName

        /// <summary>
        /// NOSAVE_Acc4ShopName
        /// </summary>
        public string NOSAVE_Acc4ShopName
        {
            get { return mNOSAVE_Acc4ShopName; }
            set { mNOSAVE_Acc4ShopName = value; }
        }

        #endregion

        #region NOSAVE_BusinessCopy

        /// <summary>
        /// NOSAVE_BusinessCopy
        /// </summary>
        public bool NOSAVE_BusinessCopy
        {
            get { return mNOSAVE_BusinessCopy; }
            set { mNOSAVE_BusinessCopy = value; }
        }
        #endregion
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BusinessSubShopExtend()
        {

        }

        #endregion

        #region AE方法组

        #region AE_GetModelInstance

        /// <summary>
        /// Hides the base static of the same name; a missing column, bad Guid or failed cast is
        /// recorded and the method returns null instead of throwing.
        /// </summary>
        public static new BusinessSubShopExtend AE_GetModelInstance(DataRow row)
        {
            try
            {
                BusinessSubShopExtend tModel = new BusinessSubShopExtend();
                // Marks the instance as already stored, since it is built from an existing row.
                tModel.IsNew = false;
                // Parses the Id from its string form, so non-Guid text throws and the row is
                // skipped by the table overloads.
                tModel.Id = new System.Guid(row["Id"].ToString());
                tModel.AreaCode = row["AreaCode"].ToString();
                // Uses DataConvertHelper.StoneConvert with 0 as its second argument instead of the
                // direct unboxing cast used for the other numeric columns.
                tModel.ShopCode = DataConvertHelper.StoneConvert<System.Int32>(row["ShopCode"], 0);
                tModel.BusinessSubCode = row["BusinessSubCode"].ToString();
                // Unboxing requires an exact decimal value; a DBNull here throws and the whole row
                // yields null.
                tModel.PriceInShop = (decimal)row["PriceInShop"];
                tModel.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Sys4Version must come back as a 64-bit value and Sys4EditVersion as a 32-bit
                // value for these casts to pass.
                tModel.Sys4Version = (long)row["Sys4Version"];
                tModel.ScoreInShop = row["ScoreInShop"].ToString();
                tModel.Sys4EditVersion = (System.Int32)(row["Sys4EditVersion"]);
                return tModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubShopExtend.AE_GetModelInstance");
                return null;
            }
        }

        #endregion
        #region AE_GetModelInstance

        /// <summary>
        /// AE_GetModelInstance
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // An empty table gives an empty list, while a null table throws on Rows and the catch
            // returns null.
            try
            {
                ArrayList tModelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that failed conversion return null and are dropped by the type pattern,
                    // so the list may be shorter than the table.
                    if (AE_GetModelInstance(row) is BusinessSubShopExtend item) tModelList.Add(item);
                }
                return tModelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubShopExtend.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        #endregion
        #region AE_GetModelInstanceIList

        /// <summary>
        /// AE_GetModelInstanceIList
        /// </summary>
        public static IList<BusinessSubShopExtend> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same filtering as the ArrayList overload with a typed list; callers still need
                // to check for a null return.
                IList<BusinessSubShopExtend> tModelList = new List<BusinessSubShopExtend>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSubShopExtend item) tModelList.Add(item);
                }
                return tModelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubShopExtend.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
        #region AE_GetInsertSqlString

        /// <summary>
        /// AE_GetInsertSqlString
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Columns and placeholders are listed in the same order; none of the NOSAVE properties
            // appear.
            string tSqlString = "INSERT INTO [RSM_BusinessSubShopExtend] ([Id],[AreaCode],[ShopCode],[BusinessSubCode],[PriceInShop],[Sys4CreateTime],[Sys4Version],[ScoreInShop],[Sys4EditVersion]) VALUES (@Id,@AreaCode,@ShopCode,@BusinessSubCode,@PriceInShop,@Sys4CreateTime,@Sys4Version,@ScoreInShop,@Sys4EditVersion)";
            return tSqlString;
        }
        #endregion
        #region AE_GetInsertSqlParameters

        /// <summary>
        /// AE_GetInsertSqlParameters
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each name matches an INSERT placeholder minus the @, and values are taken from the
            // backing fields when this is called.
            SqlParameter[] tSqlParameters ={
            new SqlParameter("Id", mId),
            new SqlParameter("AreaCode", mAreaCode),
            new SqlParameter("ShopCode", mShopCode),
            new SqlParameter("BusinessSubCode", mBusinessSubCode),
            new SqlParameter("PriceInShop", mPriceInShop),
            new SqlParameter("Sys4CreateTime", mSys4CreateTime),
            new SqlParameter("Sys4Version", mSys4Version),
            new SqlParameter("ScoreInShop", mScoreInShop),
            new SqlParameter("Sys4EditVersion", mSys4EditVersion)
        };
            return tSqlParameters;
        }
        #endregion
        #region AE_GetDeleteSqlString

        /// <summary>
        /// AE_GetDeleteSqlString
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [RSM_BusinessSubShopExtend] Where [Id]=@PK_Id", removing only
            // the row with this instance's Id.
            string tSqlString = "Delete From [RSM_BusinessSubShopExtend] Where " + AE_GetPrimaryKeySqlString();
            return tSqlString;
        }
        #endregion
        #region AE_GetPrimaryKeySqlParameters

        /// <summary>
        /// AE_GetPrimaryKeySqlParameters
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id must match the placeholder in AE_GetPrimaryKeySqlString, or the delete is sent
            // with an unbound parameter.
            SqlParameter[] tSqlParameters ={
            new SqlParameter("PK_Id", mId)
        };
            return tSqlParameters;
        }
        #endregion
        #region AE_GetPrimaryKeySqlString

        /// <summary>
        /// AE_GetPrimaryKeySqlString
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Used by the delete string; changing the key condition requires the same change in
            // AE_GetPrimaryKeySqlParameters.
            string tSqlString = "[Id]=@PK_Id";
            return tSqlString;
        }
        #endregion
        #endregion
    }
    #endregion
}
