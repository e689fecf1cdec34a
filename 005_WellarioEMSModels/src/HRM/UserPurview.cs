/*
 * Holds one employee's permission record and moves it to and from the HRM_UserPurview table. The
 * single-row reader fills a new instance field by field from a DataRow. The two table readers loop
 * over the rows through it. Every reader logs a failure and returns null instead of throwing.
 * Writing goes the other way: an eighteen-column insert whose placeholders are bound by name from
 * the parameter array, and a delete whose WHERE fragment must be bound with the separate
 * primary-key parameter set. All limits except the payment-day count are kept as text, so parsing
 * them is left to the code that uses them.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
    #region UserPurview(HRM_UserPurview-员工权限)

    /// <summary>
    /// 员工权限。
    /// </summary>
    [Serializable]
    // Model类辅助属性
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)", IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]

    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserPurview", TableDescription = "员工权限")]
    public class UserPurview : EMSModelEditable
    {

        #region 属性定义(Definition)
        /*属性定义时，尽量提供详细的Attribute。
        敬请详阅：ModelPropertyAttribute.cs，ModelPropertyCommonAttribute.cs，ModelPropertyDataAttribute.cs中的说明。
        */

        /// <summary>
        /// []资料编号。
        /// </summary>

        [ModelPropertyCommon(ChinaName = "资料编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        // Model类辅助属性
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        // Model类辅助属性
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]

        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, so an instance that never has Code set still
        /// inserts a non-null value into a column declared as not allowing null.
        /// </summary>
        private string mCode = string.Empty;

        /// <summary>
        /// []权限明细。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "权限明细")]
        [ModelPropertyData(DefaultValue = "")]
        public string Details
        {
            get { return this.mDetails; }
            set { this.mDetails = value; }
        }
        /// <summary>
        /// Unlike the other text fields here, its data attribute gives no DataLength.
        /// </summary>
        private string mDetails = string.Empty;

        /// <summary>
        /// []特别权限（数据查询最大时长）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（数据查询最大时长）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4MaxQueryDays
        {
            get { return this.mSpecial4MaxQueryDays; }
            set { this.mSpecial4MaxQueryDays = value; }
        }
        /// <summary>
        /// Kept as text, not a number. It is empty until set and is read back with ToString, so a
        /// database null also comes back as an empty string.
        /// </summary>
        private string mSpecial4MaxQueryDays = string.Empty;

        /// <summary>
        /// []特别权限（工单抹零最多金额，多收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最多金额，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingAmount4OverCharged
        {
            get { return this.mSpecial4JobBillMoLingAmount4OverCharged; }
            set { this.mSpecial4JobBillMoLingAmount4OverCharged = value; }
        }
        /// <summary>
        /// The eight rounding write-off limits come in pairs of an amount and a ratio. The pairs
        /// are split by job bill versus settlement and by over- versus under-charging. All of them
        /// are text with an empty default, and they are read and written the same way.
        /// </summary>
        private string mSpecial4JobBillMoLingAmount4OverCharged = string.Empty;

        /// <summary>
        /// []特别权限（工单抹零最大比例，多收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最大比例，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingDiscount4OverCharged
        {
            get { return this.mSpecial4JobBillMoLingDiscount4OverCharged; }
            set { this.mSpecial4JobBillMoLingDiscount4OverCharged = value; }
        }
        private string mSpecial4JobBillMoLingDiscount4OverCharged = string.Empty;

        /// <summary>
        /// []特别权限（工单抹零最多金额，少收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最多金额，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingAmount4UnderCharged
        {
            get { return this.mSpecial4JobBillMoLingAmount4UnderCharged; }
            set { this.mSpecial4JobBillMoLingAmount4UnderCharged = value; }
        }
        private string mSpecial4JobBillMoLingAmount4UnderCharged = string.Empty;

        /// <summary>
        /// []特别权限（工单抹零最大比例，少收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最大比例，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingDiscount4UnderCharged
        {
            get { return this.mSpecial4JobBillMoLingDiscount4UnderCharged; }
            set { this.mSpecial4JobBillMoLingDiscount4UnderCharged = value; }
        }
        /// <summary>
        /// Last of the job-bill limits; the four settlement limits that follow mirror the same
        /// amount and ratio pairs for over- and under-charging.
        /// </summary>
        private string mSpecial4JobBillMoLingDiscount4UnderCharged = string.Empty;

        /// <summary>
        /// []特别权限（销账抹零最多金额，多收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最多金额，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingAmount4OverCharged
        {
            get { return this.mSpecial4SettleGatheringBillMoLingAmount4OverCharged; }
            set { this.mSpecial4SettleGatheringBillMoLingAmount4OverCharged = value; }
        }
        private string mSpecial4SettleGatheringBillMoLingAmount4OverCharged = string.Empty;

        /// <summary>
        /// []特别权限（销账抹零最大比例，多收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最大比例，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingDiscount4OverCharged
        {
            get { return this.mSpecial4SettleGatheringBillMoLingDiscount4OverCharged; }
            set { this.mSpecial4SettleGatheringBillMoLingDiscount4OverCharged = value; }
        }
        private string mSpecial4SettleGatheringBillMoLingDiscount4OverCharged = string.Empty;

        /// <summary>
        /// []特别权限（销账抹零最多金额，少收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最多金额，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingAmount4UnderCharged
        {
            get { return this.mSpecial4SettleGatheringBillMoLingAmount4UnderCharged; }
            set { this.mSpecial4SettleGatheringBillMoLingAmount4UnderCharged = value; }
        }
        private string mSpecial4SettleGatheringBillMoLingAmount4UnderCharged = string.Empty;

        /// <summary>
        /// []特别权限（销账抹零最大比例，少收时）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最大比例，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingDiscount4UnderCharged
        {
            get { return this.mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged; }
            set { this.mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged = value; }
        }
        private string mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged = string.Empty;

        /// <summary>
        /// []特别权限（可设置客户最长信誉账期天数）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（可设置客户最长信誉账期天数）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Special4CustomerAllowSettingLongestPaymentDay
        {
            get { return this.mSpecial4CustomerAllowSettingLongestPaymentDay; }
            set { this.mSpecial4CustomerAllowSettingLongestPaymentDay = value; }
        }
        /// <summary>
        /// The only integer limit here. It is read with a direct unboxing cast, so the stored value
        /// must be a non-null 32-bit integer or the whole row read fails.
        /// </summary>
        private int mSpecial4CustomerAllowSettingLongestPaymentDay = 0;

        /// <summary>
        /// []特别权限（普通客户最大整单折扣）。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（普通客户最大整单折扣）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4OrdinaryCustomerMaxWholeOrderDiscount
        {
            get { return this.mSpecial4OrdinaryCustomerMaxWholeOrderDiscount; }
            set { this.mSpecial4OrdinaryCustomerMaxWholeOrderDiscount = value; }
        }
        /// <summary>
        /// Text like the write-off limits, with an empty default, so a missing value and an empty
        /// one look the same after a read.
        /// </summary>
        private string mSpecial4OrdinaryCustomerMaxWholeOrderDiscount = string.Empty;

        /// <summary>
        /// [-1]连锁门店。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }
        /// <summary>
        /// Stored as an int, but read through DataConvertHelper.StoneConvert&lt;Int32&gt; with 0 as
        /// its second argument rather than by a plain cast like the other integers.
        /// </summary>
        private int mShopCode = 0;

        #endregion



        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserPurview()
        {
            //构造函数内对可定制的属性进行初始化//
        }
        #endregion




        #region SqlClient方式设置基类方法

        /// <summary>
        /// 返回调用EMS基类相关方法时的对应Model实例。
        /// </summary>
        /// <param name="row">数据行。</param>
        /// <returns></returns>
        public static UserPurview AE_GetModelInstance(DataRow row)
        {
            // Any exception while reading a field is caught below, for example a missing column,
            // an Id that is not a Guid, or a null in a cast column. The partly filled instance is
            // then discarded.
            try
            {
                UserPurview _Item = new UserPurview();

                // Marks the instance as built from an existing row rather than newly created.
                _Item.IsNew = false;
                // Goes through the text form, so the column may hold either a Guid or its string.
                // A null gives an empty string, which the Guid constructor rejects.
                _Item.Id = new Guid(row["Id"].ToString());
                _Item.Code = row["Code"].ToString();
                // ToString on a database null returns an empty string, so each text column read
                // this way yields empty rather than null.
                _Item.Details = row["Details"].ToString();
                // Direct casts unbox, so the stored type must match exactly. A null here, or
                // Sys4Version held as anything other than a 64-bit integer, throws and makes the
                // method return null.
                _Item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                _Item.Sys4Version = (long)row["Sys4Version"];
                _Item.Special4MaxQueryDays = row["Special4MaxQueryDays"].ToString();
                _Item.Special4JobBillMoLingAmount4OverCharged = row["Special4JobBillMoLingAmount4OverCharged"].ToString();
                _Item.Special4JobBillMoLingDiscount4OverCharged = row["Special4JobBillMoLingDiscount4OverCharged"].ToString();
                _Item.Special4SettleGatheringBillMoLingAmount4OverCharged = row["Special4SettleGatheringBillMoLingAmount4OverCharged"].ToString();
                _Item.Special4SettleGatheringBillMoLingDiscount4OverCharged = row["Special4SettleGatheringBillMoLingDiscount4OverCharged"].ToString();
                // The only field read through a conversion helper rather than ToString or a cast.
                _Item.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);

				// Model类辅助属性
				_Item.Sys4EditVersion = (int)row["Sys4EditVersion"];

				// Model类辅助属性
				_Item.Special4JobBillMoLingAmount4UnderCharged = row["Special4JobBillMoLingAmount4UnderCharged"].ToString();
				_Item.Special4JobBillMoLingDiscount4UnderCharged = row["Special4JobBillMoLingDiscount4UnderCharged"].ToString();
				_Item.Special4SettleGatheringBillMoLingAmount4UnderCharged = row["Special4SettleGatheringBillMoLingAmount4UnderCharged"].ToString();
				_Item.Special4SettleGatheringBillMoLingDiscount4UnderCharged = row["Special4SettleGatheringBillMoLingDiscount4UnderCharged"].ToString();

				// Model类辅助属性
				_Item.Special4CustomerAllowSettingLongestPaymentDay = (int)row["Special4CustomerAllowSettingLongestPaymentDay"];

				// Model类辅助属性
				_Item.Special4OrdinaryCustomerMaxWholeOrderDiscount = row["Special4OrdinaryCustomerMaxWholeOrderDiscount"].ToString();

				// Reached only when every column was read, so a returned instance is always fully
				// populated.
				return _Item;
            }
            catch (Exception ex)
            {
                // Logs with a tag naming the table and method, then returns null. Callers must
                // check for null rather than catch an exception.
                ExceptionHelper.RecordException(ex, "HRM_UserPurview.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 返回调用EMS基类相关方法时所对应的Model实体列表。
        /// </summary>
        /// <param name="table">数据表结果集。</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A null table fails at the Rows access and is logged, giving null rather than an
            // empty list. An empty table gives an empty list.
            try
            {
                ArrayList _Items = new ArrayList();

                foreach (DataRow _Row in table.Rows)
                {
                    // The single-row reader returns null for a bad row instead of throwing. A
                    // failed row is therefore left out and the loop carries on, so on normal
                    // return the count can be less than the row count. For example, three rows with
                    // the second unreadable give a list holding two instances.
                    if (AE_GetModelInstance(_Row) is UserPurview item) _Items.Add(item);
                }

                return _Items;
            }
            catch (Exception ex)
            {
                // The tag differs from the single-row tag by its parameter text, so the log shows
                // which overload failed.
                ExceptionHelper.RecordException(ex, "HRM_UserPurview.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 返回调用EMS基类相关方法时所对应的Model实体列表(IList)。
        /// </summary>
        /// <param name="table">数据集。</param>
        /// <returns></returns>
        public static IList<UserPurview> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same conversion as the ArrayList overload but typed. Failed rows are
                // still left out.
                IList<UserPurview> _Items = new List<UserPurview>();

                foreach (DataRow _Row in table.Rows)
                {
                    if (AE_GetModelInstance(_Row) is UserPurview item) _Items.Add(item);
                }

                return _Items;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_UserPurview.AE_GetModelInstanceIList");
                // Null here means the table itself could not be walked, not that a row failed. Row
                // failures are left out of the list instead.
                return null;
            }
        }

        /* ******************************  SqlClient方式 ****************************** */

        /// <summary>
        /// 获取插入语句。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            /*
            1 数据库脚本：DBA_EMS.sql。
            2 Model/RDLC等文件请保持最后一行空白。
            3 属性Sys4Version,Sys4CreateTime为自动处理项目，请注意
            */
            return "INSERT INTO [HRM_UserPurview] ([Id],[Code],[Details],[Sys4CreateTime],[Sys4Version],[Special4MaxQueryDays],[Special4JobBillMoLingAmount4OverCharged],[Special4JobBillMoLingDiscount4OverCharged],[Special4SettleGatheringBillMoLingAmount4OverCharged],[Special4SettleGatheringBillMoLingDiscount4OverCharged],[ShopCode],[Sys4EditVersion],[Special4JobBillMoLingAmount4UnderCharged],[Special4JobBillMoLingDiscount4UnderCharged],[Special4SettleGatheringBillMoLingAmount4UnderCharged],[Special4SettleGatheringBillMoLingDiscount4UnderCharged],[Special4CustomerAllowSettingLongestPaymentDay],[Special4OrdinaryCustomerMaxWholeOrderDiscount]) VALUES (@Id,@Code,@Details,@Sys4CreateTime,@Sys4Version,@Special4MaxQueryDays,@Special4JobBillMoLingAmount4OverCharged,@Special4JobBillMoLingDiscount4OverCharged,@Special4SettleGatheringBillMoLingAmount4OverCharged,@Special4SettleGatheringBillMoLingDiscount4OverCharged,@ShopCode,@Sys4EditVersion,@Special4JobBillMoLingAmount4UnderCharged,@Special4JobBillMoLingDiscount4UnderCharged,@Special4SettleGatheringBillMoLingAmount4UnderCharged,@Special4SettleGatheringBillMoLingDiscount4UnderCharged,@Special4CustomerAllowSettingLongestPaymentDay,@Special4OrdinaryCustomerMaxWholeOrderDiscount)";
        }

        /// <summary>
        /// 获取插入语句的参数集。
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            /* 
            1.Sys4Version,Sys4CreateTime为自动处理项目，请注意
            2.请注意顺序写入
            3. DefaultValue和IsAllowNull必须二者取其，DefaultValue优因。
            4. Bool类型转为Byte,传参时使用SetBoolIntoBitColumn。
            5. 数据库字段为MoneyType的[m,n]转换为[18，2]。
            */
            return new SqlParameter[] { new SqlParameter("Id", this.mId), 
				new SqlParameter("Code", this.mCode), 
				new SqlParameter("Details", this.mDetails), 
				new SqlParameter("Sys4CreateTime", this.mSys4CreateTime), 
				new SqlParameter("Sys4Version", this.mSys4Version), 
				new SqlParameter("Special4MaxQueryDays", this.mSpecial4MaxQueryDays), 
				new SqlParameter("Special4JobBillMoLingAmount4OverCharged", this.mSpecial4JobBillMoLingAmount4OverCharged), 
				new SqlParameter("Special4JobBillMoLingDiscount4OverCharged", this.mSpecial4JobBillMoLingDiscount4OverCharged), 
				new SqlParameter("Special4SettleGatheringBillMoLingAmount4OverCharged", this.mSpecial4SettleGatheringBillMoLingAmount4OverCharged), 
				new SqlParameter("Special4SettleGatheringBillMoLingDiscount4OverCharged", this.mSpecial4SettleGatheringBillMoLingDiscount4OverCharged), 
				new SqlParameter("ShopCode", this.mShopCode), 
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion), 
				new SqlParameter("Special4JobBillMoLingAmount4UnderCharged", this.mSpecial4JobBillMoLingAmount4UnderCharged), 
				new SqlParameter("Special4JobBillMoLingDiscount4UnderCharged", this.mSpecial4JobBillMoLingDiscount4UnderCharged), 
				new SqlParameter("Special4SettleGatheringBillMoLingAmount4UnderCharged", this.mSpecial4SettleGatheringBillMoLingAmount4UnderCharged), 
				new SqlParameter("Special4SettleGatheringBillMoLingDiscount4UnderCharged", this.mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged), 
				new SqlParameter("Special4CustomerAllowSettingLongestPaymentDay", this.mSpecial4CustomerAllowSettingLongestPaymentDay), 
				new SqlParameter("Special4OrdinaryCustomerMaxWholeOrderDiscount", this.mSpecial4OrdinaryCustomerMaxWholeOrderDiscount) 
			};
        }

        /// <summary>
        /// 获取删除语句(请注意在AE_GetPrimaryKeySqlString()方法中构建主键Sql语句)。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Composes the statement from the key fragment, giving "Delete From [HRM_UserPurview]
            // Where [Id]=@PK_Id". It must be run with the parameters from
            // AE_GetPrimaryKeySqlParameters, which bind PK_Id to this instance's Id. Without them,
            // SQL Server rejects the undeclared variable. The PK_ prefix gives the key parameter a
            // name distinct from the insert's Id parameter.
            return string.Format("Delete From [HRM_UserPurview] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取主键参数集。
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            //PK_XXX：主键参数的前缀写入，如有特殊请重写该方法。
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 获取主键Sql语句，切勿为一句完整的Sql语句，而是直接写出Where字串段。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            //@PK_XXX：主键参数的前缀定义，如有特殊请重写该方法。
            return "[Id]=@PK_Id";
        }
        #endregion
    }
    #endregion
}
