/*
 * Maps rows of the BYW_SellerExtWellarioInLocal table to EMSModel objects and back; each row pairs
 * a seller and shop with product generation, series, version, serial and dongle numbers, a cloud
 * enterprise code and two update dates. The static AE_GetModelInstance overloads read DataRow
 * objects, and the list variants call the row version and drop any row it returns null for. The
 * instance methods supply SQL text and SqlParameter arrays that must be used in pairs: the insert
 * text with the insert parameters, and the delete text with the primary-key parameters. The class
 * attributes declare table, buffering, sync and operation settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.BYW
{
    /// <summary>
    ///    商家是比印软件的使用者。
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models"
          , TableName = "BYW_SellerExtWellarioInLocal"
          , TableDescription = "比印平台软件与商家配对数据"
          )]
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]   // 使用缓冲
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]                     // 使用基本编辑
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]      // 使用整体表同步
    public class SellerExtWellarioInLocal : EMSModel
    {
        #region 字段
        /// <summary>
        /// 商家编号(整型 8)
        /// </summary>
        private int mSellerCode = 0;
        /// <summary>
        /// 商家数据库标识(GUID 36)
        /// </summary>
        private Guid mEMSDBID = Guid.Empty;
        /// <summary>
        /// 门店编号(整型 8)
        /// </summary>
        private int mEMSShopCode = 0;
        /// <summary>
        /// 软件代数(整型 8)
        /// </summary>
        private int mEMSProductGen = 3;
        /// <summary>
        /// 软件系列(整型 8)
        /// </summary>
        private int mEMSProductSeries = 0;
        /// <summary>
        /// 软件版本(整型 8)
        /// </summary>
        private int mEMSProductVersion = 0;
        /// <summary>
        /// 产品序号(字符串 50)
        /// </summary>
        private string mEMSProductSN = string.Empty;
        /// <summary>
        /// 加密狗号(字符串 50)
        /// </summary>
        private string mEMSProductDogSN = string.Empty;
        /// <summary>
        /// ID卡(布尔 1)
        /// </summary>
        private bool mEMSProductHasICCard = false;
        /// <summary>
        /// 云端企业编号(整型 8)
        /// </summary>
        private int mNBSEnterpriseCode = 0;
        /// <summary>
        /// 更新日期（本地）(日期时间)
        /// </summary>
        private DateTime mSys4LastUpdateByLocal = DateTime.MinValue;
        /// <summary>
        /// 更新日期（远端）(日期时间)
        /// </summary>
        private DateTime mSys4LastUpdateByRemote = DateTime.MinValue;
        /// <summary>
        /// 是否一致(布尔 1)
        /// </summary>
        private bool mSys4LastUpdateSame = false;
        #endregion

        #region 构造
        /// <summary>
        ///	默认构造方法 
        /// </summary>
        public SellerExtWellarioInLocal()
            : base()
        {

        }
        #endregion

        #region 类的公开属性
        /// <summary>
        /// 商家编号(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "商家编号")]
        public int SellerCode
        {
            // SellerCode defaults to 0 and stays 0 when a loaded row holds DBNull, so after
            // loading a stored 0 and a missing value look the same.
            get { return this.mSellerCode; }
            set { this.mSellerCode = value; }
        }
        /// <summary>
        /// 商家数据库标识(GUID 36)
        /// </summary>
        [ModelPropertyData(IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "EMSDBID")]
        public Guid EMSDBID
        {
            // Loaded by passing the column through ToString and the Guid constructor, so the
            // column must hold a uniqueidentifier or GUID text, or the whole load returns null.
            get { return this.mEMSDBID; }
            set { this.mEMSDBID = value; }
        }
        /// <summary>
        /// 门店编号(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        [EMSModelPropertyRefDelete(RefTableName = "GSS_Shop", RefFieldName = "Code", DeleteStyle_IsRemoveRecord = true)]
        [ModelPropertyCommon(ChinaName = "门店编号")]
        public int EMSShopCode
        {
            // The attribute ties this value to the Code column of GSS_Shop with the remove-record
            // delete style; the property itself does no check on the number.
            get { return this.mEMSShopCode; }
            set { this.mEMSShopCode = value; }
        }
        /// <summary>
        /// 软件代数(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 3, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "产品代数")]
        public int EMSProductGen
        {
            // The field starts at 3, matching DefaultValue = 3 in the attribute, and a DBNull
            // column on load keeps that 3 rather than turning it into 0.
            get { return this.mEMSProductGen; }
            set { this.mEMSProductGen = value; }
        }
        /// <summary>
        /// 软件系列(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "产品系列")]
        public int EMSProductSeries
        {
            get { return this.mEMSProductSeries; }
            set { this.mEMSProductSeries = value; }
        }
        /// <summary>
        /// 软件版本(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "产品版本")]
        public int EMSProductVersion
        {
            get { return this.mEMSProductVersion; }
            set { this.mEMSProductVersion = value; }
        }
        /// <summary>
        /// 产品序号(字符串 50)
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "产品序号")]
        public string EMSProductSN
        {
            // Loaded without a DBNull check: DBNull.ToString() gives an empty string, so a null
            // column arrives here as empty text, not as null.
            get { return this.mEMSProductSN; }
            set { this.mEMSProductSN = value; }
        }
        /// <summary>
        /// 加密狗号(字符串 50)
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "加密狗号")]
        public string EMSProductDogSN
        {
            // Same load rule as EMSProductSN: a DBNull column becomes an empty string.
            get { return this.mEMSProductDogSN; }
            set { this.mEMSProductDogSN = value; }
        }
        /// <summary>
        /// ID卡(布尔 1)
        /// </summary>
        [ModelPropertyData(DefaultValue = false, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "是否发行了IC卡片")]
        public bool EMSProductHasICCard
        {
            get { return this.mEMSProductHasICCard; }
            set { this.mEMSProductHasICCard = value; }
        }
        /// <summary>
        /// 云端企业编号(整型 8)
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "云端快印企业编号")]
        public int NBSEnterpriseCode
        {
            get { return this.mNBSEnterpriseCode; }
            set { this.mNBSEnterpriseCode = value; }
        }

        /// <summary>
        /// 更新日期（本地）(日期时间)
        /// </summary>
        [ModelPropertyData(IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "最后更新（本地）")]
        public DateTime Sys4LastUpdateByLocal
        {
            // Starts at DateTime.MinValue and keeps it when the column is DBNull, so after loading
            // MinValue is what a null column leaves behind.
            get { return this.mSys4LastUpdateByLocal; }
            set { this.mSys4LastUpdateByLocal = value; }
        }
        /// <summary>
        /// 更新日期（远端）(日期时间)
        /// </summary>
        [ModelPropertyData(IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "最后更新（平台）")]
        public DateTime Sys4LastUpdateByRemote
        {
            get { return this.mSys4LastUpdateByRemote; }
            set { this.mSys4LastUpdateByRemote = value; }
        }
        /// <summary>
        /// 是否一致(布尔 1)
        /// </summary>
        [ModelPropertyData(DefaultValue = false, IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "本地平台是否一致")]
        public bool Sys4LastUpdateSame
        {
            // Nothing in this class derives this flag from the two update dates; it holds whatever
            // was last set or loaded.
            get { return this.mSys4LastUpdateSame; }
            set { this.mSys4LastUpdateSame = value; }
        }

        #endregion

        #region 类的公开方法

        #region 静态方法
        /// <summary>
        ///	返回一个对象实例。
        /// </summary>
        public static SellerExtWellarioInLocal AE_GetModelInstance(DataRow row)
        {
            try
            {
                SellerExtWellarioInLocal pSellerExtWellarioInLocal = new SellerExtWellarioInLocal();
                // IsNew is set false since the instance is filled from a loaded row rather than
                // built for a first insert.
                pSellerExtWellarioInLocal.IsNew = false;
                // Id has no DBNull guard: a null or non-GUID Id makes the Guid constructor throw,
                // the catch logs it, and the method returns null instead of a half-filled object.
                pSellerExtWellarioInLocal.Id = new Guid(row[ "Id" ].ToString());
                // Each guarded column keeps the field default on DBNull; the (int) cast unboxes,
                // so the value must be a boxed Int32 exactly, and a long or decimal value throws
                // InvalidCastException, which also ends in a null result.
                if (row[ "SellerCode" ] != DBNull.Value) pSellerExtWellarioInLocal.SellerCode = (int)row[ "SellerCode" ];
                if (row[ "EMSDBID" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSDBID = new Guid(row[ "EMSDBID" ].ToString());
                if (row[ "EMSShopCode" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSShopCode = (int)row[ "EMSShopCode" ];
                if (row[ "EMSProductGen" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSProductGen = (int)row[ "EMSProductGen" ];
                if (row[ "EMSProductSeries" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSProductSeries = (int)row[ "EMSProductSeries" ];
                if (row[ "EMSProductVersion" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSProductVersion = (int)row[ "EMSProductVersion" ];
                pSellerExtWellarioInLocal.EMSProductSN = row[ "EMSProductSN" ].ToString();
                pSellerExtWellarioInLocal.EMSProductDogSN = row[ "EMSProductDogSN" ].ToString();
                // Boolean columns use the same pattern, so a DBNull leaves false.
                if (row[ "EMSProductHasICCard" ] != DBNull.Value) pSellerExtWellarioInLocal.EMSProductHasICCard = (bool)row[ "EMSProductHasICCard" ];
                if (row[ "NBSEnterpriseCode" ] != DBNull.Value) pSellerExtWellarioInLocal.NBSEnterpriseCode = (int)row[ "NBSEnterpriseCode" ];
                // The DateTime casts likewise need the column to hold DateTime values, not text.
                if (row[ "Sys4LastUpdateByLocal" ] != DBNull.Value) pSellerExtWellarioInLocal.Sys4LastUpdateByLocal = (DateTime)row[ "Sys4LastUpdateByLocal" ];
                if (row[ "Sys4LastUpdateByRemote" ] != DBNull.Value) pSellerExtWellarioInLocal.Sys4LastUpdateByRemote = (DateTime)row[ "Sys4LastUpdateByRemote" ];
                if (row[ "Sys4LastUpdateSame" ] != DBNull.Value) pSellerExtWellarioInLocal.Sys4LastUpdateSame = (bool)row[ "Sys4LastUpdateSame" ];
                return pSellerExtWellarioInLocal;
            }
            catch (Exception ex)
            {
                // Any failure, including a column name missing from the row, is recorded under
                // this tag and turned into null, so callers must check the result for null.
                ExceptionHelper.RecordException(ex, "BYW_SellerExtWellarioInLocal.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        ///	返回实例列表。
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList pArrayList = new ArrayList();
                // A null table throws here and the method returns null, while an empty table gives
                // an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // The pattern match discards null results, so rows that fail conversion are
                    // dropped without notice: a table of 5 rows with one bad Id yields a list of
                    // 4.
                    if (AE_GetModelInstance(row) is SellerExtWellarioInLocal item) pArrayList.Add(item);
                }
                return pArrayList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BYW_SellerExtWellarioInLocal.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        ///	返回实例列表。
        /// </summary>
        public static IList<SellerExtWellarioInLocal> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SellerExtWellarioInLocal> pSellerExtWellarioInLocal_IList = new List<SellerExtWellarioInLocal>();
                foreach (DataRow row in table.Rows)
                {
                    // Same filtering as the ArrayList overload, but typed; both call the row
                    // method, so a change to column reading there reaches both lists.
                    if (AE_GetModelInstance(row) is SellerExtWellarioInLocal item) pSellerExtWellarioInLocal_IList.Add(item);
                }
                return pSellerExtWellarioInLocal_IList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BYW_SellerExtWellarioInLocal.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 实例方法
        /// <summary>
        ///	获取Insert类型的Sql字符串。
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders pair up by position; adding a column
            // needs a matching @name here and a SqlParameter of that name in
            // AE_GetInsertSqlParameters.
            return "INSERT INTO [BYW_SellerExtWellarioInLocal] ([Id],[SellerCode],[EMSDBID],[EMSShopCode],[EMSProductGen],[EMSProductSeries],[EMSProductVersion],[EMSProductSN],[EMSProductDogSN],[EMSProductHasICCard],[NBSEnterpriseCode],[Sys4LastUpdateByLocal],[Sys4LastUpdateByRemote],[Sys4LastUpdateSame]) " +
                "VALUES (@Id,@SellerCode,@EMSDBID,@EMSShopCode,@EMSProductGen,@EMSProductSeries,@EMSProductVersion,@EMSProductSN,@EMSProductDogSN,@EMSProductHasICCard,@NBSEnterpriseCode,@Sys4LastUpdateByLocal,@Sys4LastUpdateByRemote,@Sys4LastUpdateSame)";
        }
        /// <summary>
        ///	创建参数。
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names are the placeholder names without the @, and all fourteen values
            // come from backing fields, with Id taken from the inherited mId.
            return new SqlParameter[]{
				new SqlParameter("Id" , this.mId ),
				new SqlParameter("SellerCode", this.mSellerCode) ,				
				new SqlParameter("EMSDBID", this.mEMSDBID) ,				
				new SqlParameter("EMSShopCode", this.mEMSShopCode) ,				
				new SqlParameter("EMSProductGen", this.mEMSProductGen) ,				
				new SqlParameter("EMSProductSeries", this.mEMSProductSeries) ,				
				new SqlParameter("EMSProductVersion", this.mEMSProductVersion) ,				
				new SqlParameter("EMSProductSN", this.mEMSProductSN) ,				
				new SqlParameter("EMSProductDogSN", this.mEMSProductDogSN) ,				
				new SqlParameter("EMSProductHasICCard", this.mEMSProductHasICCard) ,				
				new SqlParameter("NBSEnterpriseCode", this.mNBSEnterpriseCode) ,				
				new SqlParameter("Sys4LastUpdateByLocal", this.mSys4LastUpdateByLocal) ,				
				new SqlParameter("Sys4LastUpdateByRemote", this.mSys4LastUpdateByRemote) ,				
				new SqlParameter("Sys4LastUpdateSame", this.mSys4LastUpdateSame) 				
			};
        }
        /// <summary>
        ///	获取Delete类型的Sql字符串。
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Built around AE_GetPrimaryKeySqlString, giving Delete From
            // [BYW_SellerExtWellarioInLocal] Where [Id]=@PK_Id, so it must run with the parameters
            // from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [BYW_SellerExtWellarioInLocal] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        ///	创建参数。
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the @PK_Id placeholder in AE_GetPrimaryKeySqlString and
            // differs from the Id parameter used by the insert.
            return new SqlParameter[]{
				new SqlParameter("PK_Id" , this.mId ) 				
			};
        }
        /// <summary>
        ///	返回主键参数字符串。
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The delete statement embeds this fragment, so any change here must keep the
            // parameter name in step with AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion
    }
}
