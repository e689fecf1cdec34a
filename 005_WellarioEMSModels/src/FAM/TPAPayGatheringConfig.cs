/*
 * Holds one shop's Alipay and WeChat payment settings (partner and merchant IDs, keys, seller
 * account and RSA/RSA2 key pairs) as a model mapped to table FAM_TPAPayGatheringConfig, and
 * supplies the SQL that the base class EMSModelEditable needs to store it. Data comes in through
 * AE_GetModelInstance(DataRow), which both DataTable overloads call once per row. Data goes out
 * either as an INSERT string with a matching parameter array or as a DELETE keyed on Id. The row
 * reader, the insert column list and the parameter array must all name the same columns, including
 * GBcTIZEZF6DhpBpbzpssCgu7CGU5. Each reader passes exceptions to ExceptionHelper.RecordException
 * and returns null instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    ///<summary>
    /// 交易设置
    ///</summary>    
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "FAM_TPAPayGatheringConfig", TableDescription = "交易设置")]
    public class TPAPayGatheringConfig : EMSModelEditable
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TPAPayGatheringConfig()
        {
        }

        #endregion

        #region 栏位

        /// <summary>
        /// Shop the settings belong to. It starts at 0 and is declared non-nullable with default 0,
        /// the same value the row reader passes when converting ShopCode.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>[栏位说明]：连锁门店</summary>    
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// Alipay ID, key and account settings like this one start as empty strings and are
        /// declared with a 100-character data length.
        /// </summary>
        private string mGByALIPAY4PID = string.Empty;
        /// <summary>[栏位说明]：支付宝，合作者身份（PID）</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，合作者身份（PID）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByALIPAY4PID
        {
            get { return mGByALIPAY4PID; }
            set { mGByALIPAY4PID = value; }
        }

        private string mGByALIPAY4KEY = string.Empty;
        /// <summary>[栏位说明]：支付宝，安全校验码（KEY）</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，安全校验码（KEY）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByALIPAY4KEY
        {
            get { return mGByALIPAY4KEY; }
            set { mGByALIPAY4KEY = value; }
        }

        private string mGByALIPAY4Account = string.Empty;
        /// <summary>[栏位说明]：支付宝，卖家支付宝账号</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，卖家支付宝账号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByALIPAY4Account
        {
            get { return mGByALIPAY4Account; }
            set { mGByALIPAY4Account = value; }
        }

        /// <summary>
        /// This and the next five key fields (plain and RSA2) declare no DataLength, unlike the ID,
        /// key and account fields above them.
        /// </summary>
        private string mGByALIPAY4ALIPayPublicKey = string.Empty;
        /// <summary>[栏位说明]：支付宝，支付宝公钥</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，支付宝公钥")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4ALIPayPublicKey
        {
            get { return mGByALIPAY4ALIPayPublicKey; }
            set { mGByALIPAY4ALIPayPublicKey = value; }
        }

        private string mGByALIPAY4AppPublicKey = string.Empty;
        /// <summary>[栏位说明]：支付宝，应用开发者公钥</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，应用开发者公钥")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4AppPublicKey
        {
            get { return mGByALIPAY4AppPublicKey; }
            set { mGByALIPAY4AppPublicKey = value; }
        }

        private string mGByALIPAY4AppPrivateKey = string.Empty;
        /// <summary>[栏位说明]：支付宝，应用开发者私钥</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，应用开发者私钥")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4AppPrivateKey
        {
            get { return mGByALIPAY4AppPrivateKey; }
            set { mGByALIPAY4AppPrivateKey = value; }
        }

        private string mGByALIPAY4ALIPayPublicKey4RSA2 = string.Empty;
        /// <summary>[栏位说明]：支付宝，支付宝公钥【RSA2】</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，支付宝公钥【RSA2】")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4ALIPayPublicKey4RSA2
        {
            get { return mGByALIPAY4ALIPayPublicKey4RSA2; }
            set { mGByALIPAY4ALIPayPublicKey4RSA2 = value; }
        }

        private string mGByALIPAY4AppPublicKey4RSA2 = string.Empty;
        /// <summary>[栏位说明]：支付宝，应用开发者公钥【RSA2】</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，应用开发者公钥【RSA2】")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4AppPublicKey4RSA2
        {
            get { return mGByALIPAY4AppPublicKey4RSA2; }
            set { mGByALIPAY4AppPublicKey4RSA2 = value; }
        }

        /// <summary>
        /// Stored in and read from column GBcTIZEZF6DhpBpbzpssCgu7CGU5 rather than a column named
        /// after the property. The reader, the insert statement and the parameter list all use that
        /// name, so renaming it means changing all three together.
        /// </summary>
        private string mGByALIPAY4AppPrivateKey4RSA2 = string.Empty;
        /// <summary>[栏位说明]：支付宝，应用开发者私钥【RSA2】</summary>    
        [ModelPropertyCommon(ChinaName = "支付宝，应用开发者私钥【RSA2】")]
        [ModelPropertyData(DefaultValue = "")]
        public string GByALIPAY4AppPrivateKey4RSA2
        {
            get { return mGByALIPAY4AppPrivateKey4RSA2; }
            set { mGByALIPAY4AppPrivateKey4RSA2 = value; }
        }

        /// <summary>
        /// The WeChat settings follow the same pattern as the short Alipay fields: empty by
        /// default, with a 100-character data length.
        /// </summary>
        private string mGByWEIXIN4AppID = string.Empty;
        /// <summary>[栏位说明]：微信，公众号AppId</summary>    
        [ModelPropertyCommon(ChinaName = "微信，公众号AppId")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByWEIXIN4AppID
        {
            get { return mGByWEIXIN4AppID; }
            set { mGByWEIXIN4AppID = value; }
        }

        private string mGByWEIXIN4AppSecret = string.Empty;
        /// <summary>[栏位说明]：微信，公众号AppSecret</summary>    
        [ModelPropertyCommon(ChinaName = "微信，公众号AppSecret")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByWEIXIN4AppSecret
        {
            get { return mGByWEIXIN4AppSecret; }
            set { mGByWEIXIN4AppSecret = value; }
        }

        private string mGByWEIXIN4SellerId = string.Empty;
        /// <summary>[栏位说明]：微信，微信商户Id</summary>    
        [ModelPropertyCommon(ChinaName = "微信，微信商户Id")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByWEIXIN4SellerId
        {
            get { return mGByWEIXIN4SellerId; }
            set { mGByWEIXIN4SellerId = value; }
        }

        private string mGByWEIXIN4Key = string.Empty;
        /// <summary>[栏位说明]：微信，微信商户金钥</summary>    
        [ModelPropertyCommon(ChinaName = "微信，微信商户金钥")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string GByWEIXIN4Key
        {
            get { return mGByWEIXIN4Key; }
            set { mGByWEIXIN4Key = value; }
        }

        #endregion

        #region 外部接口

        #region 抽象方法的实现

        #region 新增、修改和删除

        /// <summary>
        /// Builds one model from a database row, reading each column by name. A missing column
        /// throws ArgumentException, and a null or non-GUID Id throws FormatException. Any such
        /// failure is recorded and null is returned, so callers must check the result for null.
        /// </summary>
        public static TPAPayGatheringConfig AE_GetModelInstance(DataRow row)
        {
            try
            {
                TPAPayGatheringConfig m = new TPAPayGatheringConfig();
                // The data already exists in the table, so the instance is flagged as not new
                // before its fields are filled.
                m.IsNew = false;
                m.Id= new Guid(row["Id"].ToString());
                // ShopCode goes through StoneConvert with 0 as its second argument, matching the
                // field's declared default.
                m.ShopCode= Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // String columns use ToString(), so a DBNull value becomes an empty string instead
                // of causing a failure.
                m.GByALIPAY4PID= row["GByALIPAY4PID"].ToString();
                m.GByALIPAY4KEY= row["GByALIPAY4KEY"].ToString();
                m.GByALIPAY4Account= row["GByALIPAY4Account"].ToString();
                m.GByWEIXIN4AppID= row["GByWEIXIN4AppID"].ToString();
                m.GByWEIXIN4AppSecret= row["GByWEIXIN4AppSecret"].ToString();
                m.GByWEIXIN4SellerId= row["GByWEIXIN4SellerId"].ToString();
                m.GByWEIXIN4Key= row["GByWEIXIN4Key"].ToString();
                // These direct casts are strict. A DBNull value or a column type other than
                // datetime throws InvalidCastException, which ends in the catch and a null result.
                m.Sys4CreateTime= (DateTime)row["Sys4CreateTime"];
                // The unboxing cast needs a 64-bit integer column exactly. An int column here
                // would throw even though its value would fit.
                m.Sys4Version= (long)row["Sys4Version"];
                m.GByALIPAY4ALIPayPublicKey= row["GByALIPAY4ALIPayPublicKey"].ToString();
                m.GByALIPAY4AppPublicKey= row["GByALIPAY4AppPublicKey"].ToString();
                m.GByALIPAY4AppPrivateKey= row["GByALIPAY4AppPrivateKey"].ToString();
                m.GByALIPAY4ALIPayPublicKey4RSA2= row["GByALIPAY4ALIPayPublicKey4RSA2"].ToString();
                m.GByALIPAY4AppPublicKey4RSA2= row["GByALIPAY4AppPublicKey4RSA2"].ToString();
                // Reads the same column that the insert writes this field to. See the field
                // declaration.
                m.GByALIPAY4AppPrivateKey4RSA2= row["GBqBGLAPG3TxlDxlctqvYxk5HFQ9"].ToString();
                // Sys4EditVersion must come back as a 32-bit integer, unlike Sys4Version above.
                m.Sys4EditVersion= (int)row["Sys4EditVersion"];

                return m;
            }
            catch (Exception exp)
            {
                // The tag names the table and method so recorded failures can be traced. The
                // caller gets null and no exception.
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "FAM_TPAPayGatheringConfig.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Converts every row of a table into an untyped list. Rows that fail in the row overload
        /// come back null and are left out, so the list can be shorter than table.Rows.Count. For
        /// example, a 3-row table with one bad Sys4CreateTime gives 2 items. A null table throws
        /// inside the try and the method returns null, so null means failure while an empty list
        /// means an empty table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is TPAPayGatheringConfig item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(exp
                    , "FAM_TPAPayGatheringConfig.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Uses the same per-row conversion and skipping as the ArrayList overload, but returns a
        /// typed List so callers need no casts. Null again means failure rather than an empty
        /// table.
        /// </summary>
        public static IList<TPAPayGatheringConfig> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<TPAPayGatheringConfig> list = new List<TPAPayGatheringConfig>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is TPAPayGatheringConfig item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(exp
                    , "FAM_TPAPayGatheringConfig.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>Insert保存SQL语句</summary>        
        public override String AE_GetInsertSqlString()
        {
            // The column list and the VALUES list must stay in the same order and count (18 each),
            // and each @name must match a parameter from AE_GetInsertSqlParameters. Id and the
            // Sys4 columns are filled from fields that this class does not declare, so they come
            // from EMSModelEditable.
            return "INSERT INTO [FAM_TPAPayGatheringConfig] ([Id],[ShopCode],[GByALIPAY4PID],[GByALIPAY4KEY],[GByALIPAY4Account],[GByWEIXIN4AppID],[GByWEIXIN4AppSecret],[GByWEIXIN4SellerId],[GByWEIXIN4Key],[Sys4CreateTime],[Sys4Version],[GByALIPAY4ALIPayPublicKey],[GByALIPAY4AppPublicKey],[GByALIPAY4AppPrivateKey],[GByALIPAY4ALIPayPublicKey4RSA2],[GByALIPAY4AppPublicKey4RSA2],[GBqBGLAPG3TxlDxlctqvYxk5HFQ9],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@GByALIPAY4PID,@GByALIPAY4KEY,@GByALIPAY4Account,@GByWEIXIN4AppID,@GByWEIXIN4AppSecret,@GByWEIXIN4SellerId,@GByWEIXIN4Key,@Sys4CreateTime,@Sys4Version,@GByALIPAY4ALIPayPublicKey,@GByALIPAY4AppPublicKey,@GByALIPAY4AppPrivateKey,@GByALIPAY4ALIPayPublicKey4RSA2,@GByALIPAY4AppPublicKey4RSA2,@GBqBGLAPG3TxlDxlctqvYxk5HFQ9,@Sys4EditVersion)";
        }

        /// <summary>Insert保存SQL语句参数</summary>        
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Builds one parameter per placeholder in the insert string, 18 in all, taken straight
            // from the backing fields. mId, mSys4CreateTime, mSys4Version and mSys4EditVersion are
            // inherited from the base class.
            return new SqlParameter[]{
			new SqlParameter("Id",mId),
			new SqlParameter("ShopCode",mShopCode),
			new SqlParameter("GByALIPAY4PID",mGByALIPAY4PID),
			new SqlParameter("GByALIPAY4KEY",mGByALIPAY4KEY),
			new SqlParameter("GByALIPAY4Account",mGByALIPAY4Account),
			new SqlParameter("GByWEIXIN4AppID",mGByWEIXIN4AppID),
			new SqlParameter("GByWEIXIN4AppSecret",mGByWEIXIN4AppSecret),
			new SqlParameter("GByWEIXIN4SellerId",mGByWEIXIN4SellerId),
			new SqlParameter("GByWEIXIN4Key",mGByWEIXIN4Key),
			new SqlParameter("Sys4CreateTime",mSys4CreateTime),
			new SqlParameter("Sys4Version",mSys4Version),
			new SqlParameter("GByALIPAY4ALIPayPublicKey",mGByALIPAY4ALIPayPublicKey),
			new SqlParameter("GByALIPAY4AppPublicKey",mGByALIPAY4AppPublicKey),
			new SqlParameter("GByALIPAY4AppPrivateKey",mGByALIPAY4AppPrivateKey),
			new SqlParameter("GByALIPAY4ALIPayPublicKey4RSA2",mGByALIPAY4ALIPayPublicKey4RSA2),
			new SqlParameter("GByALIPAY4AppPublicKey4RSA2",mGByALIPAY4AppPublicKey4RSA2),
			new SqlParameter("GBqBGLAPG3TxlDxlctqvYxk5HFQ9",mGByALIPAY4AppPrivateKey4RSA2),
			new SqlParameter("Sys4EditVersion",mSys4EditVersion)};
        }

        /// <summary>删除SQL语句</summary>        
        public override String AE_GetDeleteSqlString()
        {
            // Deletes by primary key only. The WHERE text comes from AE_GetPrimaryKeySqlString, so
            // the command must be run with AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [FAM_TPAPayGatheringConfig] Where {0}"
                , AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current mId under the name PK_Id. Because this differs from the insert's
            // Id parameter, both can appear in one command without a clash.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // A fixed WHERE fragment on the Id column. It holds no values itself, only the @PK_Id
            // placeholder that the parameter method fills.
            return @"[Id]=@PK_Id";
        }

        #endregion

        #endregion

        #endregion
    }
}
