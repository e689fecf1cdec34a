/*
 * Stores one Alipay payment record for a bill in the FAM_TPAPayGathering4SMSK4ALIPAY table. It
 * holds the request values, the gateway's reply values, a system pay status and a shop code.
 * Static factories turn a DataRow or DataTable into instances marked as already stored. The
 * instance overrides give a parameterized INSERT, a DELETE keyed on Id, and the parameter arrays
 * that go with them. The placeholders in each SQL string must match the names in its parameter
 * array, so the column list, the row reader and the insert parameters have to change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.FAM
{
	#region TPAPayGathering4SMSK4ALIPAY
	/// <summary>
	///收款支付宝支付表
	/// </summary> 
	[Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
     TableName = "FAM_TPAPayGathering4SMSK4ALIPAY",
     TableDescription = "支付宝支付表")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    public class TPAPayGathering4SMSK4ALIPAY : EMSModelEditable
    {

        #region 字段

        private string mBillType;
        private string mBillCode;
        private string mAP_appid;
        private string mAP_method;
        private string mAP_charset;
        /// <summary>
        /// Like the other reply fields below, the signature starts as an empty string rather than
        /// null, which matches its DefaultValue of "". A record saved before the gateway replies
        /// therefore carries empty text in these columns.
        /// </summary>
        private string mAP_sign = string.Empty;
        private string mAP_timestamp;
        private string mAP_bizContent;
        private string mAP_authCode;
        private string mAP_subject;
        /// <summary>
        /// An amount that is never set stays at decimal zero, and that zero is written as is,
        /// because the column does not allow null.
        /// </summary>
        private decimal mAP_payamount;
        private string mAP_body;
        private string mAP_operatorid;
        private string mAP_returncode = string.Empty;
        private string mAP_returnmsg = string.Empty;
        private string mAP_returnsubcode = string.Empty;
        private string mAP_returnsubmsg = string.Empty;
        private string mAP_tradeno = string.Empty;
        private string mAP_buyerlogonid = string.Empty;
        /// <summary>
        /// Until a payment time is set this stays at the default DateTime, which is
        /// DateTime.MinValue. The insert writes that value as NULL, so an unpaid record stores no
        /// payment time.
        /// </summary>
        private DateTime mAP_gmtpayment;
        private string mAP_buyeruserid = string.Empty;
        /// <summary>
        /// Starts at 0, which matches the attribute's DefaultValue, and the column is not nullable.
        /// </summary>
        private int mSys4PayStatus = 0;
        /// <summary>
        /// Defaults to 0, and the row reader falls back to 0 when the stored value cannot be
        /// converted.
        /// </summary>
        private int mShopCode = 0;

        #endregion

        #region 属性

        /// <summary>
        /// 单据类型
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "单据类型")]
        [ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false)]
        public string BillType
        {
            get { return mBillType; }
            set { mBillType = value; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "单据编号")]
        [ModelPropertyDataAttribute(DataLength = 64, IsAllowNull = false)]
        public string BillCode
        {
            get { return mBillCode; }
            set { mBillCode = value; }
        }

        /// <summary>
        /// 应用ID
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "应用ID")]
        [ModelPropertyDataAttribute(DataLength = 32, IsAllowNull = false)]
        public string AP_appid
        {
            get { return mAP_appid; }
            set { mAP_appid = value; }
        }

        /// <summary>
        /// 接口名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "接口名称")]
        [ModelPropertyDataAttribute(DataLength = 128, IsAllowNull = false)]
        public string AP_method
        {
            get { return mAP_method; }
            set { mAP_method = value; }
        }

        /// <summary>
        /// 编码格式
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "编码格式")]
        [ModelPropertyDataAttribute(DataLength = 10, IsAllowNull = false)]
        public string AP_charset
        {
            get { return mAP_charset; }
            set { mAP_charset = value; }
        }

        /// <summary>
        /// 签名
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "签名")]
        [ModelPropertyDataAttribute(DataLength = 500, DefaultValue = "")]
        public string AP_sign
        {
            get { return mAP_sign; }
            set { mAP_sign = value; }
        }

        /// <summary>
        /// 发送请求时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "发送请求时间")]
        [ModelPropertyDataAttribute(DataLength = 19, IsAllowNull = false)]
        public string AP_timestamp
        {
            get { return mAP_timestamp; }
            set { mAP_timestamp = value; }
        }

        /// <summary>
        /// 请求参数集合
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "请求参数集合")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public string AP_bizContent
        {
            get { return mAP_bizContent; }
            set { mAP_bizContent = value; }
        }

        /// <summary>
        /// 支付授权码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支付授权码")]
        [ModelPropertyDataAttribute(DataLength = 32, IsAllowNull = false)]
        public string AP_authCode
        {
            get { return mAP_authCode; }
            set { mAP_authCode = value; }
        }

        /// <summary>
        /// 订单标题
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "订单标题")]
        [ModelPropertyDataAttribute(DataLength = 256, IsAllowNull = false)]
        public string AP_subject
        {
            get { return mAP_subject; }
            set { mAP_subject = value; }
        }

        /// <summary>
        /// 订单总金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "订单总金额")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public decimal AP_payamount
        {
            get { return mAP_payamount; }
            set { mAP_payamount = value; }
        }

        /// <summary>
        /// 订单描述
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "订单描述")]
        [ModelPropertyDataAttribute(DataLength = 128)]
        public string AP_body
        {
            get { return mAP_body; }
            set { mAP_body = value; }
        }

        /// <summary>
        /// 商户操作员编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "商户操作员编号")]
        [ModelPropertyDataAttribute(DataLength = 28)]
        public string AP_operatorid
        {
            get { return mAP_operatorid; }
            set { mAP_operatorid = value; }
        }

        /// <summary>
        /// 网关返回码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "网关返回码")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string AP_returncode
        {
            get { return mAP_returncode; }
            set { mAP_returncode = value; }
        }

        /// <summary>
        /// 网关返回码描述
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "网关返回码描述")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string AP_returnmsg
        {
            get { return mAP_returnmsg; }
            set { mAP_returnmsg = value; }
        }

        /// <summary>
        /// 业务返回码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务返回码")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string AP_returnsubcode
        {
            get { return mAP_returnsubcode; }
            set { mAP_returnsubcode = value; }
        }

        /// <summary>
        /// 业务返回码描述
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "业务返回码描述")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string AP_returnsubmsg
        {
            get { return mAP_returnsubmsg; }
            set { mAP_returnsubmsg = value; }
        }

        /// <summary>
        /// 支付宝交易号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支付宝交易号")]
        [ModelPropertyDataAttribute(DataLength = 64, DefaultValue = "")]
        public string AP_tradeno
        {
            get { return mAP_tradeno; }
            set { mAP_tradeno = value; }
        }

        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "买家支付宝账号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string AP_buyerlogonid
        {
            get { return mAP_buyerlogonid; }
            set { mAP_buyerlogonid = value; }
        }

        /// <summary>
        /// 交易支付时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "交易支付时间")]
        [ModelPropertyDataAttribute(DataLength = 16)]
        public DateTime AP_gmtpayment
        {
            // The default DateTime means no payment time: a NULL column is read back as new
            // DateTime(), and that value is saved as NULL again.
            get { return mAP_gmtpayment; }
            set { mAP_gmtpayment = value; }
        }

        /// <summary>
        /// 买家在支付宝的用户id
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "买家在支付宝的用户id")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string AP_buyeruserid
        {
            get { return mAP_buyeruserid; }
            set { mAP_buyeruserid = value; }
        }

        /// <summary>
        /// 支付状态
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支付状态（系统）")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0)]
        public int Sys4PayStatus
        {
            get { return mSys4PayStatus; }
            set { mSys4PayStatus = value; }
        }

        /// <summary>
        /// 门店编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店编号")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// 获取数据实体
        /// </summary>
        public static TPAPayGathering4SMSK4ALIPAY AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading a column is logged here and turns into a null result
            // instead of an exception, so callers must test for null. Failures include a missing
            // column, a DBNull reaching a direct cast, a value of the wrong type or an Id that
            // does not parse as a Guid.
            try
            {
                TPAPayGathering4SMSK4ALIPAY item = new TPAPayGathering4SMSK4ALIPAY();

				// Marks the instance as loaded from storage rather than newly created.
				item.IsNew = false;
				
				// The Id is rebuilt from the column's string form, so a NULL or malformed Id
				// throws and the whole row yields null.
				item.Id = new Guid(row["Id"].ToString());
				
				// ToString on DBNull gives an empty string, so a NULL text column becomes ""
				// rather than null here and in the string columns that follow.
				item.BillType = row["BillType"].ToString();
				
				item.BillCode = row["BillCode"].ToString();
				
				item.AP_appid = row["AP_appid"].ToString();
				
				item.AP_method = row["AP_method"].ToString();
				
				item.AP_charset = row["AP_charset"].ToString();
				
				item.AP_sign = row["AP_sign"].ToString();
				
				item.AP_timestamp = row["AP_timestamp"].ToString();
				
				item.AP_bizContent = row["AP_bizContent"].ToString();
				
				item.AP_authCode = row["AP_authCode"].ToString();
				
				item.AP_subject = row["AP_subject"].ToString();
				
				// This is a direct unboxing cast, so the column must hold a decimal and must not
				// be NULL. A NULL amount throws, and the row comes back as null.
				item.AP_payamount =(decimal)row["AP_payamount"];
				
				item.AP_body = row["AP_body"].ToString();
				
				item.AP_operatorid = row["AP_operatorid"].ToString();
				
				item.AP_returncode = row["AP_returncode"].ToString();
				
				item.AP_returnmsg = row["AP_returnmsg"].ToString();
				
				item.AP_returnsubcode = row["AP_returnsubcode"].ToString();
				
				item.AP_returnsubmsg = row["AP_returnsubmsg"].ToString();
				
				item.AP_tradeno = row["AP_tradeno"].ToString();
				
				item.AP_buyerlogonid = row["AP_buyerlogonid"].ToString();
				// The NULL check comes first so that a missing payment time becomes new
				// DateTime(), the same value an unset field holds.
				if(row["AP_gmtpayment"] == DBNull.Value)
				{
			         item.AP_gmtpayment = new DateTime();
				}
				else
				{
				    // StoneConvert gets new DateTime() as its fallback value.
				    item.AP_gmtpayment = row["AP_gmtpayment"].StoneConvert<DateTime>(new DateTime());
				}
				
				item.AP_buyeruserid = row["AP_buyeruserid"].ToString();
				
				// A direct cast, so the column must hold an int and must not be NULL. ShopCode
				// below uses StoneConvert with a fallback instead.
				item.Sys4PayStatus = (int)row["Sys4PayStatus"];
				
				// The creation time, version and edit version are inherited values and are read
				// with direct casts. A NULL or differently typed column in any of them makes the
				// row yield null.
				item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				
				item.ShopCode = row["ShopCode"].StoneConvert<int>(0);
				
				// The cast needs a 64-bit value here, while Sys4EditVersion below needs a 32-bit
				// int.
				item.Sys4Version = (long)row["Sys4Version"];
				
				item.Sys4EditVersion = (int)row["Sys4EditVersion"];
				


                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4ALIPAY.AE_GetModelInstance");

                // A null here means the row could not be converted. The table overloads skip such
                // rows rather than adding nulls.
                return null;
            }
        }

        /// <summary>
        /// 获取数据实体
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Each row is converted through the single-row overload. A row that yields null fails
            // the `is` test and is left out, so the list can be shorter than table.Rows. For
            // example, a table of 5 rows with one NULL AP_payamount gives 4 items. An exception in
            // the loop itself, such as a null table, is logged and returns null.
            try
            {
                ArrayList al = new ArrayList();
                foreach (DataRow row in table.Rows)
                {

				    // The pattern test checks for null and declares the typed variable in one
				    // step. Only converted rows are added.
				    if (AE_GetModelInstance(row) is TPAPayGathering4SMSK4ALIPAY item) al.Add(item);

                }


                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4ALIPAY.AE_GetModelInstance(DataTable table)");

                // Null here means the whole conversion failed. It is different from an empty list,
                // which comes back when the table has no rows or no row converts.
                return null;
            }
        }

        /// <summary>
        /// 获取泛型 List
        /// </summary>
        public static IList<TPAPayGathering4SMSK4ALIPAY> AE_GetModelInstanceIList(DataTable table)
        {
            // This works like the ArrayList overload and has the same rule for skipping rows. It
            // returns a typed list, and it returns null only when the loop itself throws.
            try
            {
                IList<TPAPayGathering4SMSK4ALIPAY> list = new List<TPAPayGathering4SMSK4ALIPAY>();
                foreach (DataRow row in table.Rows)
                {

				    if (AE_GetModelInstance(row) is TPAPayGathering4SMSK4ALIPAY item) list.Add(item);

                }


                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_TPAPayGathering4SMSK4ALIPAY.AE_GetModelInstanceIList");

                return null;
            }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// Nothing is set here, so new instances keep the field initializers above. Reply fields
        /// are empty strings, and the status and shop code are 0.
        /// </summary>
        public TPAPayGathering4SMSK4ALIPAY()
        {
		}


        #endregion

        #region 增删改Sql 语句

        /// <summary>
        /// 增加数据
        /// </summary>
        public override string AE_GetInsertSqlString()
        {

            // string.Format gets no arguments, so the literal comes back unchanged. Its 27 columns
            // follow the same order as the 27 placeholders and as the parameter array built below.
            return string.Format("INSERT INTO [FAM_TPAPayGathering4SMSK4ALIPAY] ([Id],[BillType],[BillCode],[AP_appid],[AP_method],[AP_charset],[AP_sign],[AP_timestamp],[AP_bizContent],[AP_authCode],[AP_subject],[AP_payamount],[AP_body],[AP_operatorid],[AP_returncode],[AP_returnmsg],[AP_returnsubcode],[AP_returnsubmsg],[AP_tradeno],[AP_buyerlogonid],[AP_gmtpayment],[AP_buyeruserid],[Sys4PayStatus],[Sys4CreateTime],[ShopCode],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@BillType,@BillCode,@AP_appid,@AP_method,@AP_charset,@AP_sign,@AP_timestamp,@AP_bizContent,@AP_authCode,@AP_subject,@AP_payamount,@AP_body,@AP_operatorid,@AP_returncode,@AP_returnmsg,@AP_returnsubcode,@AP_returnsubmsg,@AP_tradeno,@AP_buyerlogonid,@AP_gmtpayment,@AP_buyeruserid,@Sys4PayStatus,@Sys4CreateTime,@ShopCode,@Sys4Version,@Sys4EditVersion)");
        }

        /// <summary>
        /// 增加数据参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
		    // The size must equal the column count in the insert string. Adding a column means
		    // changing that string, this size, the new index, and the row reader.
		    SqlParameter[] p = new SqlParameter[27];
			// The Id comes from the inherited field, and it is the same value the primary key
			// parameter uses for deletes.
			p[0]  =new  SqlParameter("Id",mId);
			p[1]  =new  SqlParameter("BillType",mBillType);
			p[2]  =new  SqlParameter("BillCode",mBillCode);
			p[3]  =new  SqlParameter("AP_appid",mAP_appid);
			p[4]  =new  SqlParameter("AP_method",mAP_method);
			p[5]  =new  SqlParameter("AP_charset",mAP_charset);
			p[6]  =new  SqlParameter("AP_sign",mAP_sign);
			p[7]  =new  SqlParameter("AP_timestamp",mAP_timestamp);
			p[8]  =new  SqlParameter("AP_bizContent",mAP_bizContent);
			p[9]  =new  SqlParameter("AP_authCode",mAP_authCode);
			p[10]  =new  SqlParameter("AP_subject",mAP_subject);
			p[11]  =new  SqlParameter("AP_payamount",mAP_payamount);
			p[12]  =new  SqlParameter("AP_body",mAP_body);
			p[13]  =new  SqlParameter("AP_operatorid",mAP_operatorid);
			p[14]  =new  SqlParameter("AP_returncode",mAP_returncode);
			p[15]  =new  SqlParameter("AP_returnmsg",mAP_returnmsg);
			p[16]  =new  SqlParameter("AP_returnsubcode",mAP_returnsubcode);
			p[17]  =new  SqlParameter("AP_returnsubmsg",mAP_returnsubmsg);
			p[18]  =new  SqlParameter("AP_tradeno",mAP_tradeno);
			p[19]  =new  SqlParameter("AP_buyerlogonid",mAP_buyerlogonid);
            // Both DateTime.MinValue and DateTime.MaxValue are written as NULL, and any other time
            // is stored as given. For example, an unset field holds MinValue and becomes NULL.
            // That NULL is read back as new DateTime(), so the value survives a save and reload
            // unchanged.
            p[20]  =(mAP_gmtpayment == DateTime.MaxValue || mAP_gmtpayment==DateTime.MinValue)? new  SqlParameter("AP_gmtpayment",DBNull.Value):new  SqlParameter("AP_gmtpayment", mAP_gmtpayment);
			p[21]  =new  SqlParameter("AP_buyeruserid",mAP_buyeruserid);
			p[22]  =new  SqlParameter("Sys4PayStatus",mSys4PayStatus);
			// The creation time and version are taken through inherited properties. The edit
			// version further down uses the inherited field directly.
			p[23]  =new  SqlParameter("Sys4CreateTime", Sys4CreateTime);
			p[24]  =new  SqlParameter("ShopCode",mShopCode);
			p[25]  =new  SqlParameter("Sys4Version", Sys4Version);
			// This is the last slot of the 27, index 26, and it matches the final @Sys4EditVersion
			// placeholder.
			p[26]  =new  SqlParameter("Sys4EditVersion",mSys4EditVersion);


            return p;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {

            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement runs only
            // with the parameters from AE_GetPrimaryKeySqlParameters. Without them @PK_Id has no
            // value.
            return string.Format("Delete From [FAM_TPAPayGathering4SMSK4ALIPAY] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 默认的主键条件参数设置
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {

            // The parameter name PK_Id has to match the @PK_Id placeholder in the primary key
            // condition. Its value is the instance's Id.
            return new System.Data.SqlClient.SqlParameter[]{
				new System.Data.SqlClient.SqlParameter("PK_Id",mId),
			};
        }

        /// <summary>
        /// 默认的主键条件语句
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {

            // Rows are matched on Id alone, so a delete removes at most the rows that share this
            // record's Id.
            return "[Id]=@PK_Id";
        }

        #endregion
    }

    #endregion
}
