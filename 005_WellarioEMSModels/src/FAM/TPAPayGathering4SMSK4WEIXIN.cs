/*
 * Holds one WeChat Pay record for a bill and maps it to and from the
 * FAM_TPAPayGathering4SMSK4WEIXIN table: request fields (app id, merchant id, device, nonce,
 * signature, body, amount, client IP, auth code), reply fields (return and result codes, error
 * details, openid, trade and bank type, cash fee, transaction id, pay-end time), and the system
 * pay status and shop code. The static AE_GetModelInstance overloads turn DataRow or DataTable
 * results into instances. The instance methods hand the base class a parameterized INSERT and a
 * DELETE keyed on Id, each paired with its parameter array. Parameter names must match the @
 * placeholders, so any column change means editing the property, the reader, the INSERT text and
 * the insert parameters together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.FAM
{  
    /// <summary>
    /// TPAPayGathering4SMSK4WEIXIN类表
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="FAM_TPAPayGathering4SMSK4WEIXIN",TableDescription = "微信支付表")]
	public class TPAPayGathering4SMSK4WEIXIN : EMSModelEditable
	{
        #region  类属性 
		
        /// <summary>
        /// No initializer, so this stays null until assigned, although the attribute marks the
        /// column as not null; request-side fields below behave the same, while reply-side fields
        /// start as empty strings.
        /// </summary>
        private string mBillType;
        /// <summary>
        /// BillType属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "单据类型")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=100,IsAllowNull=false)]
        public string BillType
		{
			get{return mBillType;}
			set{mBillType = value;}
		}
		
        private string mBillCode;
        /// <summary>
        /// BillCode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "单据编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,IsAllowNull=false)]
        public string BillCode
		{
			get{return mBillCode;}
			set{mBillCode = value;}
		}
		
        /// <summary>
        /// The request-side WX_ fields share a 32-character DataLength unless the attribute says
        /// otherwise; the length comes only from the attribute and is not enforced by the setter.
        /// </summary>
        private string mWX_appid;
        /// <summary>
        /// WX_appid属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "公众账号ID")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,IsAllowNull=false)]
        public string WX_appid
		{
			get{return mWX_appid;}
			set{mWX_appid = value;}
		}
		
        private string mWX_mchid;
        /// <summary>
        /// WX_mchid属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "商户号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,IsAllowNull=false)]
        public string WX_mchid
		{
			get{return mWX_mchid;}
			set{mWX_mchid = value;}
		}
		
        private string mWX_deviceinfo;
        /// <summary>
        /// WX_deviceinfo属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "设备号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,IsAllowNull=false)]
        public string WX_deviceinfo
		{
			get{return mWX_deviceinfo;}
			set{mWX_deviceinfo = value;}
		}
		
        private string mWX_noncestr;
        /// <summary>
        /// WX_noncestr属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "随机字符串")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,IsAllowNull=false)]
        public string WX_noncestr
		{
			get{return mWX_noncestr;}
			set{mWX_noncestr = value;}
		}
		
        /// <summary>
        /// Starts as an empty string to match DefaultValue "" in its attribute, so an unsigned
        /// record inserts "" rather than null.
        /// </summary>
        private string mWX_sign = string.Empty;
        /// <summary>
        /// WX_sign属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "签名")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,DefaultValue="")]
        public string WX_sign
		{
			get{return mWX_sign;}
			set{mWX_sign = value;}
		}
		
        private string mWX_body;
        /// <summary>
        /// WX_body属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "商品描述")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=128,IsAllowNull=false)]
        public string WX_body
		{
			get{return mWX_body;}
			set{mWX_body = value;}
		}
		
        /// <summary>
        /// Stored as long; the reader unboxes the column with a direct (long) cast, so the column
        /// must arrive as Int64 in the DataRow.
        /// </summary>
        private long mWX_payamount;
        /// <summary>
        /// WX_payamount属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "支付金额")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull=false)]
        public long WX_payamount
		{
			get{return mWX_payamount;}
			set{mWX_payamount = value;}
		}
		
        /// <summary>
        /// DataLength 16 fits a dotted IPv4 address (at most 15 characters) but not a typical IPv6
        /// address.
        /// </summary>
        private string mWX_spbillcreateip;
        /// <summary>
        /// WX_spbillcreateip属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "终端IP")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,IsAllowNull=false)]
        public string WX_spbillcreateip
		{
			get{return mWX_spbillcreateip;}
			set{mWX_spbillcreateip = value;}
		}
		
        private string mWX_authcode;
        /// <summary>
        /// WX_authcode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "授权码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=128,IsAllowNull=false)]
        public string WX_authcode
		{
			get{return mWX_authcode;}
			set{mWX_authcode = value;}
		}
		
        /// <summary>
        /// From here to WX_transactionid the reply-side string fields all start as string.Empty,
        /// matching their DefaultValue "" attributes.
        /// </summary>
        private string mWX_returnCode = string.Empty;
        /// <summary>
        /// WX_returnCode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "返回状态码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,DefaultValue="")]
        public string WX_returnCode
		{
			get{return mWX_returnCode;}
			set{mWX_returnCode = value;}
		}
		
        private string mWX_returnMsg = string.Empty;
        /// <summary>
        /// WX_returnMsg属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "返回信息")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=128,DefaultValue="")]
        public string WX_returnMsg
		{
			get{return mWX_returnMsg;}
			set{mWX_returnMsg = value;}
		}
		
        private string mWX_resultcode = string.Empty;
        /// <summary>
        /// WX_resultcode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "业务结果")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,DefaultValue="")]
        public string WX_resultcode
		{
			get{return mWX_resultcode;}
			set{mWX_resultcode = value;}
		}
		
        private string mWX_errcode = string.Empty;
        /// <summary>
        /// WX_errcode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "错误代码")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,DefaultValue="")]
        public string WX_errcode
		{
			get{return mWX_errcode;}
			set{mWX_errcode = value;}
		}
		
        private string mWX_errcodedes = string.Empty;
        /// <summary>
        /// WX_errcodedes属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "错误代码描述")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=128,DefaultValue="")]
        public string WX_errcodedes
		{
			get{return mWX_errcodedes;}
			set{mWX_errcodedes = value;}
		}
		
        private string mWX_openid = string.Empty;
        /// <summary>
        /// WX_openid属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "用户标识")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=128,DefaultValue="")]
        public string WX_openid
		{
			get{return mWX_openid;}
			set{mWX_openid = value;}
		}
		
        /// <summary>
        /// DataLength is 1, so this holds a single-character flag.
        /// </summary>
        private string mWX_issubscribe = string.Empty;
        /// <summary>
        /// WX_issubscribe属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "是否关注公众账号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=1,DefaultValue="")]
        public string WX_issubscribe
		{
			get{return mWX_issubscribe;}
			set{mWX_issubscribe = value;}
		}
		
        private string mWX_tradetype = string.Empty;
        /// <summary>
        /// WX_tradetype属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "交易类型")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,DefaultValue="")]
        public string WX_tradetype
		{
			get{return mWX_tradetype;}
			set{mWX_tradetype = value;}
		}
		
        private string mWX_banktype = string.Empty;
        /// <summary>
        /// WX_banktype属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "付款银行")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,DefaultValue="")]
        public string WX_banktype
		{
			get{return mWX_banktype;}
			set{mWX_banktype = value;}
		}
		
        /// <summary>
        /// Starts at 0, matching DefaultValue 0; like WX_payamount it is read back with a direct
        /// (long) cast.
        /// </summary>
        private long mWX_cashfee = 0;
        /// <summary>
        /// WX_cashfee属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "现金支付金额")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=16,DefaultValue=0)]
        public long WX_cashfee
		{
			get{return mWX_cashfee;}
			set{mWX_cashfee = value;}
		}
		
        private string mWX_transactionid = string.Empty;
        /// <summary>
        /// WX_transactionid属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "微信支付订单号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DataLength=32,DefaultValue="")]
        public string WX_transactionid
		{
			get{return mWX_transactionid;}
			set{mWX_transactionid = value;}
		}
		
        /// <summary>
        /// Defaults to DateTime.MinValue; the insert writes DBNull when the value is MinValue or
        /// MaxValue, and the reader turns DBNull back into default(DateTime), so an unset time
        /// survives a save-and-load as MinValue.
        /// </summary>
        private DateTime mWX_payendtime;
        /// <summary>
        /// WX_payendtime属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "支付完成时间")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull=true)]
        public DateTime WX_payendtime
		{
			get{return mWX_payendtime;}
			set{mWX_payendtime = value;}
		}
		
        /// <summary>
        /// Plain int status defaulting to 0; the values it takes are not defined in this class.
        /// </summary>
        private int mSys4PayStatus = 0;
        /// <summary>
        /// Sys4PayStatus属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "支付状态（系统）")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull=false,DefaultValue=0)]
        public int Sys4PayStatus
        {
            get { return mSys4PayStatus; }
            set { mSys4PayStatus = value; }
        }
		
        /// <summary>
        /// Defaults to 0 and is the only numeric column read through DataConvertHelper with a
        /// fallback instead of a direct cast.
        /// </summary>
        private int mShopCode = 0 ;
        /// <summary>
        /// ShopCode属性
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "门店编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue=0)]
        public int ShopCode
		{
			get{return mShopCode;}
			set{mShopCode = value;}
		}




        #endregion

        #region 类方法 

        /// <summary>
        /// 构造函数
        /// </summary>
        public TPAPayGathering4SMSK4WEIXIN()
        { 
        }


        /// <summary>
        /// 返回实体对象
        /// </summary>
        public static TPAPayGathering4SMSK4WEIXIN AE_GetModelInstance(DataRow row)
        {
            // A failure on any column, such as a missing column, DBNull in a cast column or a
            // wrong boxed type, falls to the catch, which logs it and returns null instead of
            // throwing.
            try
            {
				TPAPayGathering4SMSK4WEIXIN cm = new TPAPayGathering4SMSK4WEIXIN();
				// The instance is built from an existing row, so it is marked as not new.
				cm.IsNew = false;
				// Goes through ToString, so both Guid and string columns work; a DBNull Id yields
				// "" and the Guid constructor throws FormatException, which ends in a null result.
				cm.Id =  new Guid(row["Id"].ToString());
				// DBNull.ToString() returns an empty string, so NULL text columns load as ""
				// rather than null.
				cm.BillType = row["BillType"].ToString();
				cm.BillCode = row["BillCode"].ToString();
				cm.WX_appid = row["WX_appid"].ToString();
				cm.WX_mchid = row["WX_mchid"].ToString();
				cm.WX_deviceinfo = row["WX_deviceinfo"].ToString();
				cm.WX_noncestr = row["WX_noncestr"].ToString();
				cm.WX_sign = row["WX_sign"].ToString();
				cm.WX_body = row["WX_body"].ToString();
				// An unboxing cast: it throws InvalidCastException if the value is DBNull or boxed
				// as any type other than Int64, for example Int32.
				cm.WX_payamount = (long)row["WX_payamount"];
				cm.WX_spbillcreateip = row["WX_spbillcreateip"].ToString();
				cm.WX_authcode = row["WX_authcode"].ToString();
				cm.WX_returnCode = row["WX_returnCode"].ToString();
				cm.WX_returnMsg = row["WX_returnMsg"].ToString();
				cm.WX_resultcode = row["WX_resultcode"].ToString();
				cm.WX_errcode = row["WX_errcode"].ToString();
				cm.WX_errcodedes = row["WX_errcodedes"].ToString();
				cm.WX_openid = row["WX_openid"].ToString();
				cm.WX_issubscribe = row["WX_issubscribe"].ToString();
				cm.WX_tradetype = row["WX_tradetype"].ToString();
				cm.WX_banktype = row["WX_banktype"].ToString();
				cm.WX_cashfee = (long)row["WX_cashfee"];
				cm.WX_transactionid = row["WX_transactionid"].ToString();
				// Checked explicitly so a NULL column maps to default(DateTime), the same sentinel
				// the insert turns back into DBNull.
				if(row["WX_payendtime"] == DBNull.Value)
				{
					cm.WX_payendtime = default(DateTime);
				}
				else
				{
					// default(DateTime) is passed as the fallback value to the conversion helper.
					cm.WX_payendtime = DataConvertHelper.StoneConvert(row["WX_payendtime"],default(DateTime));
				}
				// Direct (int) unboxing, so the column must come back as Int32 and not NULL.
				cm.Sys4PayStatus = (int)row["Sys4PayStatus"];
				// Loaded from the row, but the insert never uses this value; it always writes
				// DateTime.Now.
				cm.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// Unlike the direct casts above, this passes 0 as the fallback value to the
				// conversion helper.
				cm.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"],0);
				// Sys4Version must be Int64 and Sys4EditVersion Int32 for these casts to succeed.
				cm.Sys4Version = (long)row["Sys4Version"];
				cm.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return cm;

            }
            catch (Exception ex)
            {
                // Logged under the table and method name; callers must check for the null this
                // returns.
                ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4WEIXIN.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 通过结果集返回实体列表
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {

                // Untyped list; AE_GetModelInstanceIList below does the same work into a typed
                // list.
                ArrayList instances = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern drops nulls, so a row that fails conversion is skipped
                    // after being logged: for 3 rows where one has NULL WX_payamount, the list
                    // holds 2 items.
                    if (AE_GetModelInstance(row) is TPAPayGathering4SMSK4WEIXIN item) instances.Add(item);
                }
                return instances;
            }
            catch (Exception ex)
            {
                // Reached when the table itself is unusable, for example null, where reading
                // table.Rows throws; the caller then gets null, not an empty list.
                ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4WEIXIN.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
		/// <summary>
		/// 通过结果集返回实体列表
		/// </summary>
		public static  IList<TPAPayGathering4SMSK4WEIXIN>  AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same loop as the ArrayList overload, so failing rows are skipped here too and
				// the count can be lower than table.Rows.Count.
				IList<TPAPayGathering4SMSK4WEIXIN> instances = new List<TPAPayGathering4SMSK4WEIXIN>();
				foreach (DataRow row in table.Rows)
				{
					// Each row runs through the DataRow overload, which logs its own failures and
					// returns null for them.
					if (AE_GetModelInstance(row) is TPAPayGathering4SMSK4WEIXIN item) instances.Add(item);
				}
				return instances;
			}
			catch (Exception ex)
			{
				// An empty table yields an empty list; only an exception outside the per-row
				// conversion returns null.
				ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4WEIXIN.AE_GetModelInstanceIList");
				return null;
			}
		}
		
		

        



        #region 数据添加

        /// <summary>
        /// 数据添加
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // string.Format has no arguments here, so the literal comes back as is; it lists 29
            // columns, and each @ name must have a parameter of the same name in
            // AE_GetInsertSqlParameters.
            return string.Format("INSERT INTO [FAM_TPAPayGathering4SMSK4WEIXIN] ([Id],[BillType],[BillCode],[WX_appid],[WX_mchid],[WX_deviceinfo],[WX_noncestr],[WX_sign],[WX_body],[WX_payamount],[WX_spbillcreateip],[WX_authcode],[WX_returnCode],[WX_returnMsg],[WX_resultcode],[WX_errcode],[WX_errcodedes],[WX_openid],[WX_issubscribe],[WX_tradetype],[WX_banktype],[WX_cashfee],[WX_transactionid],[WX_payendtime],[Sys4PayStatus],[Sys4CreateTime],[ShopCode],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@BillType,@BillCode,@WX_appid,@WX_mchid,@WX_deviceinfo,@WX_noncestr,@WX_sign,@WX_body,@WX_payamount,@WX_spbillcreateip,@WX_authcode,@WX_returnCode,@WX_returnMsg,@WX_resultcode,@WX_errcode,@WX_errcodedes,@WX_openid,@WX_issubscribe,@WX_tradetype,@WX_banktype,@WX_cashfee,@WX_transactionid,@WX_payendtime,@Sys4PayStatus,@Sys4CreateTime,@ShopCode,@Sys4Version,@Sys4EditVersion)");
        }

        /// <summary>
        /// 获取插入Sql参数字段
        /// </summary>
        public override  SqlParameter[] AE_GetInsertSqlParameters()
        { 
            // Names match the INSERT placeholders one for one. WX_payendtime becomes DBNull when
            // it holds MinValue or MaxValue, for example an untouched default(DateTime).
            // Sys4CreateTime is stamped with DateTime.Now at build time, ignoring the property,
            // and Sys4Version is read through the property while the others use fields.
            return new SqlParameter[]
                       {
                           new SqlParameter("Id", mId),
									new SqlParameter("BillType", mBillType),
									new SqlParameter("BillCode", mBillCode),
									new SqlParameter("WX_appid", mWX_appid),
									new SqlParameter("WX_mchid", mWX_mchid),
									new SqlParameter("WX_deviceinfo", mWX_deviceinfo),
									new SqlParameter("WX_noncestr", mWX_noncestr),
									new SqlParameter("WX_sign", mWX_sign),
									new SqlParameter("WX_body", mWX_body),
									new SqlParameter("WX_payamount", mWX_payamount),
									new SqlParameter("WX_spbillcreateip", mWX_spbillcreateip),
									new SqlParameter("WX_authcode", mWX_authcode),
									new SqlParameter("WX_returnCode", mWX_returnCode),
									new SqlParameter("WX_returnMsg", mWX_returnMsg),
									new SqlParameter("WX_resultcode", mWX_resultcode),
									new SqlParameter("WX_errcode", mWX_errcode),
									new SqlParameter("WX_errcodedes", mWX_errcodedes),
									new SqlParameter("WX_openid", mWX_openid),
									new SqlParameter("WX_issubscribe", mWX_issubscribe),
									new SqlParameter("WX_tradetype", mWX_tradetype),
									new SqlParameter("WX_banktype", mWX_banktype),
									new SqlParameter("WX_cashfee", mWX_cashfee),
									new SqlParameter("WX_transactionid", mWX_transactionid),
					 (mWX_payendtime == DateTime.MaxValue || mWX_payendtime == DateTime.MinValue)?new SqlParameter("WX_payendtime", DBNull.Value): new SqlParameter("WX_payendtime", mWX_payendtime),
					 				new SqlParameter("Sys4PayStatus",mSys4PayStatus),
					new SqlParameter("Sys4CreateTime",DateTime.Now),
					new SqlParameter("ShopCode",mShopCode),
					new SqlParameter("Sys4Version",Sys4Version),
					new SqlParameter("Sys4EditVersion",mSys4EditVersion)            
                            };
        }
        #endregion

        #region 数据删除

  
        /// <summary>
        /// 数据删除
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Embeds only the key fragment "[Id]=@PK_Id", so it must run with the parameters from
            // AE_GetPrimaryKeySqlParameters, or @PK_Id is left unbound.
            return string.Format("Delete From [FAM_TPAPayGathering4SMSK4WEIXIN] Where {0}", AE_GetPrimaryKeySqlString());
        }
 		
 		
 		/// <summary>
        /// 获取主键的参数字段
        /// </summary> 
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// A single parameter named PK_Id, holding the current Id, supplies the @PK_Id
			// placeholder in AE_GetPrimaryKeySqlString.
			return new SqlParameter[]
				{
					new SqlParameter("PK_Id", mId)
				};
		}

		/// <summary>
        /// 获取主键的Sql格式
        /// </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Returned as a WHERE fragment without "Where" so it can be spliced into statements
			// such as the DELETE above.
			return "[Id]=@PK_Id";
		}
		
		#endregion

		#endregion
	}
}
