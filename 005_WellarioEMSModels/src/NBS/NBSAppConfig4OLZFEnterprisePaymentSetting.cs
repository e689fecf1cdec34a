/*
 * Stores one enterprise online-payment gateway setting: a shop number, two groups of provider
 * credentials (the WEIXIN4* and ALIPAY4* fields), a gateway type, a default flag and a display
 * name. Rows become objects through the AE_GetModelInstance overloads. Objects are saved through
 * the INSERT text and its 15-entry parameter array, and deletion matches on Id alone. ToString
 * builds a display label from the nick name, shop code, default flag and gateway type, and
 * NOSAVE_ALIPAY4XW derives a flag from the gateway. Unlike NBSAppConfig4MBDXEnterpriseSetting and
 * NBSAppConfig4QYWXEnterpriseTemplateSetting, the class derives from EMSModel, declares its own
 * creation time and has no version columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.NBS
{
    ///<summary>
    ///在线支付之企业配置(NBS_NBSAppConfig4OLZFEnterprisePaymentSetting)
    ///</summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",  TableName = "NBS_NBSAppConfig4OLZFEnterprisePaymentSetting",TableDescription = "在线支付之企业配置")]
    public class NBSAppConfig4OLZFEnterprisePaymentSetting : EMSModel
    {
        /// <summary>
        /// 0 is the default shop number. ToString adds the shop prefix only from 100 upward, so a
        /// shop number of 0 leaves labels without a prefix.
        /// </summary>
        private Int32 mShopCode = 0;
        /// <summary>
        /// Each credential string starts as "" rather than null. ToString concatenation and the
        /// insert parameters therefore see empty text until a value is set.
        /// </summary>
        private String mWEIXIN4AppID = string.Empty;
        private String mWEIXIN4MchID = string.Empty;
        private String mWEIXIN4SubMchID = string.Empty;
        private String mWEIXIN4Key = string.Empty;
        private String mALIPAY4AppID = string.Empty;
        private String mALIPAY4ALIPayPublicKey = string.Empty;
        private String mALIPAY4AppPrivateKey = string.Empty;
        private String mALIPAY4ServiceProviderID = string.Empty;
        private String mALIPAY4AppAuthToken = string.Empty;
        private String mPaymentGate = string.Empty;
        private Boolean mIsDefault = false;
        private String mNickName = string.Empty;
        /// <summary>
        /// Takes the local DateTime.Now when the object is constructed. AE_GetModelInstance
        /// replaces it with the stored value.
        /// </summary>
        private DateTime mSys4CreateTime = DateTime.Now ;
        
    	#region 属性方法
    	
		/// <summary>
 		/// 门店编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "门店编号")]
		[ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
		public Int32 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

		/// <summary>
 		/// 服务商APPID
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "服务商APPID")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String WEIXIN4AppID
        {
            get { return mWEIXIN4AppID; }
            set { mWEIXIN4AppID = value; }
        }

		/// <summary>
 		/// 服务商商户号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "服务商商户号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String WEIXIN4MchID
        {
            get { return mWEIXIN4MchID; }
            set { mWEIXIN4MchID = value; }
        }

		/// <summary>
 		/// 子商户号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "子商户号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String WEIXIN4SubMchID
        {
            get { return mWEIXIN4SubMchID; }
            set { mWEIXIN4SubMchID = value; }
        }

		/// <summary>
 		/// 服务商支付秘钥
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "服务商支付秘钥")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String WEIXIN4Key
        {
            get { return mWEIXIN4Key; }
            set { mWEIXIN4Key = value; }
        }

		/// <summary>
 		/// 支付宝APPID
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "支付宝APPID")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String ALIPAY4AppID
        {
            get { return mALIPAY4AppID; }
            set { mALIPAY4AppID = value; }
        }

 		[ModelPropertyCommon(ChinaName = "")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 4000)]
		public String ALIPAY4ALIPayPublicKey
        {
            get { return mALIPAY4ALIPayPublicKey; }
            set { mALIPAY4ALIPayPublicKey = value; }
        }

		/// <summary>
 		/// 支付宝应用私钥
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "支付宝应用私钥")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 4000)]
		public String ALIPAY4AppPrivateKey
        {
            get { return mALIPAY4AppPrivateKey; }
            set { mALIPAY4AppPrivateKey = value; }
        }

		/// <summary>
 		/// 系统服务商Pid
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "系统服务商Pid")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String ALIPAY4ServiceProviderID
        {
            get { return mALIPAY4ServiceProviderID; }
            set { mALIPAY4ServiceProviderID = value; }
        }

		/// <summary>
 		/// 支付宝授权token
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "支付宝授权token")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 4000)]
		public String ALIPAY4AppAuthToken
        {
            get { return mALIPAY4AppAuthToken; }
            set { mALIPAY4AppAuthToken = value; }
        }

		/// <summary>
 		/// 支付网关
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "支付网关")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 4000)]
		public String PaymentGate
        {
            get { return mPaymentGate; }
            set { mPaymentGate = value; }
        }

		/// <summary>
 		/// 是否默认
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "是否默认")]
		[ModelPropertyData(DefaultValue = false, IsAllowNull = true)]
		public Boolean IsDefault
        {
            get { return mIsDefault; }
            set { mIsDefault = value; }
        }

		/// <summary>
 		/// 网关名称
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "网关名称")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 4000)]
		public String NickName
        {
            get { return mNickName; }
            set { mNickName = value; }
        }

		/// <summary>
 		/// 创建时间
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "创建时间")]
		[ModelPropertyData(IsAllowNull = false)]
		public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
            set { mSys4CreateTime = value; }
        }
		
		
		
        
        /// <summary>
        /// Read-only and computed from PaymentGate. It has no backing field and no column in the
        /// INSERT text.
        /// </summary>
        public bool NOSAVE_ALIPAY4XW
		{
			// True only for an exact, case-sensitive match on "ALIPAYXW". Lower-case gateway text
			// gives false here, although ToString upper-cases the gateway before matching.
			get { if (this.PaymentGate == "ALIPAYXW") return true; else return false; }
		}

		#endregion
		
		#region 构造函数
		
		/// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppConfig4OLZFEnterprisePaymentSetting()
        {
        }
              
		#endregion
        
        #region 方法重载

        public override String ToString()
        {
			try
			{
				// Example: ShopCode 105 with nick name "Main" gives "105-Main", while ShopCode 99
				// gives just "Main".
				string sNickName = string.Empty;
				if (ShopCode >= 100)
				{
					sNickName = string.Format("{0}-{1}", ShopCode, mNickName);
				}
				else
				{
					sNickName = mNickName;
				}
                
                string sIsDefault = string.Empty;
                // The full-width default marker is appended to every label form below, including
                // the gateway-based fallbacks.
                if (IsDefault) sIsDefault = "（默认）";

                // A non-empty nick name takes priority over the gateway label. The shop prefix
                // built above therefore only appears in this branch.
                if (!string.IsNullOrEmpty(mNickName))
                {
                    return sNickName + sIsDefault;
                }
                // Upper-casing lets lower- or mixed-case gateway text match the cases. A null
                // PaymentGate throws here and ends in the catch, which returns the bare nick name.
                switch (this.PaymentGate.ToUpper())
                {
                    // Both WEIXIN gateway forms show the sub-merchant id, and both ALIPAY forms
                    // show the service provider id.
                    case "WECHAT"://微信
                        return "微信支付（" + this.WEIXIN4SubMchID + "）" + sIsDefault;
                    case "WECHATXW"://微信小微
                        return "微信小微（" + this.WEIXIN4SubMchID + "）" + sIsDefault;
                    case "ALIPAY":
                        return "支付宝（" + this.ALIPAY4ServiceProviderID + "）" + sIsDefault;
                    case "ALIPAYXW"://支付宝小微
                        return "支付宝小微（" + this.ALIPAY4ServiceProviderID + "）" + sIsDefault;
                    default:
                        // Any other gateway, including an empty one, shows both ids separated by
                        // '|'. For example, with no nick name, an empty gateway, empty ids and
                        // IsDefault false, the label is "其他（|）".
                        return "其他（" + this.WEIXIN4SubMchID + "|" + this.ALIPAY4ServiceProviderID + "）" + sIsDefault;
                }
			}
			catch
			{ return mNickName; }
        }
        #endregion

		#region AE 接口方法

		///<summary>
		///获取整个对象的SELECT查询字段（需使用完整的SELECT语句）(不能改变列的顺序，不能为Null)
		///</summary>
        public static NBSAppConfig4OLZFEnterprisePaymentSetting AE_GetModelInstance(System.Data.DataRow row)
        {
            try
			{
				NBSAppConfig4OLZFEnterprisePaymentSetting instance = new NBSAppConfig4OLZFEnterprisePaymentSetting();
				// Marks the object as already stored before any column is read.
				instance.IsNew = false;
			
			
				// A value that is not a GUID, or DBNull, throws here, and the whole row comes back
				// as null.
				instance.Id = new System.Guid(row["Id"].ToString());
				// ShopCode goes through StoneConvert with 0 as its second argument, matching the
				// field default. The other columns use plain casts or ToString.
				instance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"],0); //td 门店编号
				// DBNull turns into an empty string through ToString, so nullable text columns
				// load as "" instead of throwing.
				instance.WEIXIN4AppID = row["WEIXIN4AppID"].ToString();//td 服务商APPID
				instance.WEIXIN4MchID = row["WEIXIN4MchID"].ToString();//td 服务商商户号
				instance.WEIXIN4SubMchID = row["WEIXIN4SubMchID"].ToString();//td 子商户号
				instance.WEIXIN4Key = row["WEIXIN4Key"].ToString();//td 服务商支付秘钥
				instance.ALIPAY4AppID = row["ALIPAY4AppID"].ToString();//td 支付宝APPID
				instance.ALIPAY4ALIPayPublicKey = row["ALIPAY4ALIPayPublicKey"].ToString();
				instance.ALIPAY4AppPrivateKey = row["ALIPAY4AppPrivateKey"].ToString();//td 支付宝应用私钥
				// Read in the same position it holds in the INSERT column list, between the
				// private key and the service provider id. A DBNull here throws and the row comes
				// back as null.
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; //td 创建时间
				instance.ALIPAY4ServiceProviderID = row["ALIPAY4ServiceProviderID"].ToString();//td 系统服务商Pid
				instance.ALIPAY4AppAuthToken = row["ALIPAY4AppAuthToken"].ToString();//td 支付宝授权token
				instance.PaymentGate = row["PaymentGate"].ToString();//td 支付网关
				// Unboxed directly, so a DBNull in IsDefault makes the whole row come back as
				// null.
				instance.IsDefault = (Boolean)row["IsDefault"]; //td 是否默认
				instance.NickName = row["NickName"].ToString();//td 网关名称
				return instance;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4OLZFEnterprisePaymentSetting.AE_GetModelInstance");
				// The error is logged under this method's name, and the caller sees only null.
				return null;
			}
        }
        
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
			{
                ArrayList instances = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Rows that produced null are skipped. A table of five rows with one
                    // unreadable row gives four objects.
                    if (AE_GetModelInstance(row) is NBSAppConfig4OLZFEnterprisePaymentSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4OLZFEnterprisePaymentSetting.AE_GetModelInstance(DataTable table)");
				// A null table throws when Rows is read and ends here, returning null rather than
				// an empty list.
				return null;
			}
        }
        
        public static IList<NBSAppConfig4OLZFEnterprisePaymentSetting> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
			{
                IList<NBSAppConfig4OLZFEnterprisePaymentSetting> instances = new List<NBSAppConfig4OLZFEnterprisePaymentSetting>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Filters out null rows the same way, but returns a typed list.
                    if (AE_GetModelInstance(row) is NBSAppConfig4OLZFEnterprisePaymentSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4OLZFEnterprisePaymentSetting.AE_GetModelInstanceIList");
				return null;
			}
        }
        
        ///<summary>
        ///获取对象表示插入记录的Insert语句(字段不能多余15个)
		///</summary>
        public override String AE_GetInsertSqlString()
        {
            // Fifteen columns, which is the most the note above allows, so a further column here
            // would go past that limit.
            return "INSERT INTO [NBS_NBSAppConfig4OLZFEnterprisePaymentSetting] ([Id],[ShopCode],[WEIXIN4AppID],[WEIXIN4MchID],[WEIXIN4SubMchID],[WEIXIN4Key],[ALIPAY4AppID],[ALIPAY4ALIPayPublicKey],[ALIPAY4AppPrivateKey],[Sys4CreateTime],[ALIPAY4ServiceProviderID],[ALIPAY4AppAuthToken],[PaymentGate],[IsDefault],[NickName]) VALUES (@Id,@ShopCode,@WEIXIN4AppID,@WEIXIN4MchID,@WEIXIN4SubMchID,@WEIXIN4Key,@ALIPAY4AppID,@ALIPAY4ALIPayPublicKey,@ALIPAY4AppPrivateKey,@Sys4CreateTime,@ALIPAY4ServiceProviderID,@ALIPAY4AppAuthToken,@PaymentGate,@IsDefault,@NickName)";
        }
        
        ///<summary>
        ///获取插入记录Insert语句的参数数组(字段不能多余15个)
		///</summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
        	// The index order matches the column list of AE_GetInsertSqlString. Each parameter
        	// name is its placeholder without the @.
        	SqlParameter[] parameters = new SqlParameter[15];
            parameters[0]  = new SqlParameter("Id", mId);
            parameters[1]  = new SqlParameter("ShopCode", mShopCode);
            parameters[2]  = new SqlParameter("WEIXIN4AppID", mWEIXIN4AppID);
            parameters[3]  = new SqlParameter("WEIXIN4MchID", mWEIXIN4MchID);
            parameters[4]  = new SqlParameter("WEIXIN4SubMchID", mWEIXIN4SubMchID);
            parameters[5]  = new SqlParameter("WEIXIN4Key", mWEIXIN4Key);
            parameters[6]  = new SqlParameter("ALIPAY4AppID", mALIPAY4AppID);
            parameters[7]  = new SqlParameter("ALIPAY4ALIPayPublicKey", mALIPAY4ALIPayPublicKey);
            parameters[8]  = new SqlParameter("ALIPAY4AppPrivateKey", mALIPAY4AppPrivateKey);
            // Index 9 is the creation time, matching its place in the column list rather than its
            // place among the properties.
            parameters[9]  = new SqlParameter("Sys4CreateTime", mSys4CreateTime);
            parameters[10]  = new SqlParameter("ALIPAY4ServiceProviderID", mALIPAY4ServiceProviderID);
            parameters[11]  = new SqlParameter("ALIPAY4AppAuthToken", mALIPAY4AppAuthToken);
            parameters[12]  = new SqlParameter("PaymentGate", mPaymentGate);
            parameters[13]  = new SqlParameter("IsDefault", mIsDefault);
            parameters[14]  = new SqlParameter("NickName", mNickName);
            return parameters;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句(包含参数)
		///</summary>
        public override String AE_GetDeleteSqlString()
        {
        	// Produces "Delete From [...] Where [Id]=@PK_Id", which needs the PK_Id parameter from
        	// AE_GetPrimaryKeySqlParameters to be bound.
        	String sSqlString = String.Format("Delete From [NBS_NBSAppConfig4OLZFEnterprisePaymentSetting] Where {0}", AE_GetPrimaryKeySqlString());
            return sSqlString;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句的参数数组(包含主键参数)
		///</summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
        	SqlParameter[] parameters = new SqlParameter[1];
            // mId is inherited, since this class declares no Id field. It is the only key column.
            parameters[0]  = new SqlParameter("PK_Id", mId);
            return parameters;
        }
        
        ///<summary>
        ///获取对象表示删除主键的主键SqlString语句(包含参数)
		///</summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
		
		#endregion



    }
    
}
