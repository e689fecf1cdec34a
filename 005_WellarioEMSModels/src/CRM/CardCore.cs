/*
 * Maps CRM_CardCore rows, which hold a decimal balance per card code and shop, to CardCore objects
 * and back. It follows the same pattern as Card: one row converter, two table converters that
 * collect its results, and name-matched insert and key-based delete statements. Card keeps a
 * CardCore only in memory, and nothing in Card's SQL touches this table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [EMSModelClassSyncWhenRun]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CardCore", TableDescription = "会员卡片余额")]
    public class CardCore : EMSModelEditable
    {
        private string mCode = string.Empty;

        /// <summary>
        /// The RefDelete attribute links this code to CRM_Card with DeleteStyle_IsRemoveRecord set.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "卡片编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefDelete(RefTableName="CRM_Card",DeleteStyle_IsRemoveRecord=true)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private int mShopCode = 0;
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// A decimal that keeps exact cents. It is loaded with a bare cast, so a NULL StoredValue
        /// makes the row fail to load.
        /// </summary>
        private decimal mStoredValue = 0.00M;

        [ModelPropertyCommon(ChinaName = "总部余额")]
        [ModelPropertyData(DefaultValue = 0.0, IsAllowNull = false)]
        public decimal StoredValue
        {
            get { return mStoredValue; }
            set { mStoredValue = value; }
        }

        public CardCore()
            : base()
        { }

        #region 数据库转换
        /// <summary>
        /// Builds a CardCore from one row. Failures are recorded and give null, and a loaded object
        /// is marked not new. ShopCode goes through a short default exactly as in Card.
        /// </summary>
        public static CardCore AE_GetModelInstance(DataRow row)
        {
            try
            {
                CardCore model = new CardCore();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.ShopCode = row["ShopCode"].StoneConvert((short)0);
                model.StoredValue = (decimal)row["StoredValue"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CardCore.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// A failing row is left out of the list instead of ending the loop. The whole result is null
        /// only when the table cannot be enumerated.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList mIList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CardCore item) mIList.Add(item);
                }
                return mIList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CardCore.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same loop and null handling, returned as a typed IList&lt;CardCore&gt;.
        /// </summary>
        public static IList<CardCore> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CardCore> mIList = new List<CardCore>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CardCore item) mIList.Add(item);
                }
                return mIList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CardCore.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Six columns and six placeholders. The parameter array below must grow with every column
        /// added here.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_CardCore] ([Id],[Code],[ShopCode],[StoredValue],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@ShopCode,@StoredValue,@Sys4Version,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            SqlParameter[] mPar = new SqlParameter[6];
            mPar[0] = new SqlParameter("Id", mId);
            mPar[1] = new SqlParameter("Code", mCode);
            mPar[2] = new SqlParameter("ShopCode", mShopCode);
            mPar[3] = new SqlParameter("StoredValue", mStoredValue);
            mPar[4] = new SqlParameter("Sys4Version", Sys4Version);
            mPar[5] = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
            return mPar;
        }

        public override string AE_GetDeleteSqlString()
        {
            return "Delete From [CRM_CardCore] Where " + AE_GetPrimaryKeySqlString();
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[1] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
