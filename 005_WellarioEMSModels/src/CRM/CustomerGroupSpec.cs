/*
 * Holds one customer group's settings in memory and maps it to and from the CRM_CustomerGroupSpec
 * table. Reading goes through AE_GetModelInstance, which copies a DataRow column by column into
 * the fields; the DataTable overloads run it once per row. Writing goes through
 * AE_GetInsertSqlString paired with AE_GetInsertSqlParameters, and deleting through
 * AE_GetDeleteSqlString paired with AE_GetPrimaryKeySqlParameters. So the column list, the
 * placeholders, the parameter array and the reader must stay in step with each other. Getters and
 * setters only store and return their fields, with no checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户分组
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true , IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",TableName = "CRM_CustomerGroupSpec",TableDescription="客户分组")]
    public class CustomerGroupSpec : EMSModelEditable
    {
        /// <summary>
        /// Only chains to the base constructor, so a fresh instance holds exactly the field
        /// initializer values below. These can differ from the DefaultValue given in each
        /// property's attribute, which is separate metadata.
        /// </summary>
        public CustomerGroupSpec() : base() {}

        #region 属性

        /// <summary>
        /// Starts empty rather than null. Rows always fill it through ToString(), so a loaded
        /// instance never holds null here, while ToString() below reads its Length directly.
        /// </summary>
        string mCode = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "分组编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Code
        {
          get
          {
            return mCode;
          }
          set
          {
            mCode = value;
          }
        }



        /// <summary>
        /// The attribute marks the name as unique. ToString() shows it after the padded code, e.g.
        /// Code "3" and Name "VIP" give "03 - VIP".
        /// </summary>
        string mName = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "分组名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100, IsAllowNull = false, IsUnique = true)]
        public string Name
        {
          get
          {
            return mName;
          }
          set
          {
            mName = value;
          }
        }


        /// <summary>
        /// Stored as free text of up to 100 characters by its attribute. Nothing in this class
        /// parses or checks the colour format.
        /// </summary>
        string mColor = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "分组颜色")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Color
        {
          get
          {
            return mColor;
          }
          set
          {
            mColor = value;
          }
        }


        /// <summary>
        /// The only one of the first four text columns whose attribute does not set IsAllowNull =
        /// false.
        /// </summary>
        string mDescription = string.Empty;

        /// <summary>
        /// 说明描述
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明描述")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Description
        {
          get
          {
            return mDescription;
          }
          set
          {
            mDescription = value;
          }
        }

        /// <summary>
        /// A money amount held as decimal. The reader casts it straight from the row, so the column
        /// must come back as decimal and must not be NULL.
        /// </summary>
        decimal mPreGatheringLimited = 0.00M;

        /// <summary>
        /// 预收时要求最少预存的金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预收时要求最少预存的金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal PreGatheringLimited
        {
          get
          {
            return mPreGatheringLimited;
          }
          set
          {
            mPreGatheringLimited = value;
          }
        }

        /// <summary>
        /// Holds the code of another group, not its Id. Its attributes name CRM_CustomerGroupSpec
        /// as the referenced table, so the value points back into this same table. An empty string
        /// means no target.
        /// </summary>
        string mPreGatheringUnderLimitedReduceToGroupSpec = string.Empty;

        /// <summary>
        /// 预收低于金额要求时自动降级至分组的编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预收低于金额要求时自动降级至分组的编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_CustomerGroupSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_CustomerGroupSpec", Reason4NotAllowedDelete = "尚有客户分组的自动降级设置了当前分组的编号。")]
        public string PreGatheringUnderLimitedReduceToGroupSpec
        {
          get
          {
            return mPreGatheringUnderLimitedReduceToGroupSpec;
          }
          set
          {
            mPreGatheringUnderLimitedReduceToGroupSpec = value;
          }
        }
        
        /// <summary>
        /// This rate and RechargePointRate are stored only. No point calculation is done in this
        /// class.
        /// </summary>
        decimal mBonusPointRate = 0.00M;

        /// <summary>
        /// 消费积分累积比
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "消费积分累积比")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal BonusPointRate
        {
          get
          {
            return mBonusPointRate;
          }
          set
          {
            mBonusPointRate = value;
          }
        }


        decimal mRechargePointRate = 0.00M;

        /// <summary>
        /// 储值积分累积比
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "储值积分累积比")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal RechargePointRate
        {
          get
          {
            return mRechargePointRate;
          }
          set
          {
            mRechargePointRate = value;
          }
        }


        /// <summary>
        /// A new instance starts at true even though the attribute's DefaultValue says false. Rows
        /// overwrite it on load.
        /// </summary>
        bool mIsAllowNoCard = true;

        /// <summary>
        /// 是否支持不带卡交易
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否支持不带卡交易")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsAllowNoCard
        {
          get
          {
            return mIsAllowNoCard;
          }
          set
          {
            mIsAllowNoCard = value;
          }
        }


        bool mIsAllowNoNet = false;

        /// <summary>
        /// 是否支持断网交易
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否支持断网交易")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsAllowNoNet
        {
          get
          {
            return mIsAllowNoNet;
          }
          set
          {
            mIsAllowNoNet = value;
          }
        }


        /// <summary>
        /// The in-memory start value is 24 * 5 = 120 months, while the attribute's DefaultValue is
        /// 24. Only the field value reaches the insert parameters when the property is never set.
        /// </summary>
        int mICCardDefaultExpDateMonth = 24 * 5;

        /// <summary>
        /// 会员卡默认有效期限
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "会员卡默认有效期限")]
        [ModelPropertyDataAttribute(DefaultValue = 24)]
        public int ICCardDefaultExpDateMonth
        {
          get
          {
            return mICCardDefaultExpDateMonth;
          }
          set
          {
            mICCardDefaultExpDateMonth = value;
          }
        }


        /// <summary>
        /// Starts true. IsSendSMSWhenCashGathering below is a separate flag that starts false, and
        /// nothing here links the two.
        /// </summary>
        bool mIsSendSMS = true;

        /// <summary>
        /// 是否发送短信息
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否发送短信息")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsSendSMS
        {
          get
          {
            return mIsSendSMS;
          }
          set
          {
            mIsSendSMS = value;
          }
        }

        bool mIsSendSMSWhenCashGathering = false;

        /// <summary>
        /// 支付现金时是否发送短信息
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支付现金时是否发送短信息")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsSendSMSWhenCashGathering
        {
            get
            {
                return mIsSendSMSWhenCashGathering;
            }
            set
            {
                mIsSendSMSWhenCashGathering = value;
            }
        }

        bool mIsAutoClearNPriceWhenReleaseCard = false;

        /// <summary>
        /// 发卡时是否自动清除协议价格
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "发卡时是否自动清除协议价格")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsAutoClearNPriceWhenReleaseCard
        {
          get
          {
            return mIsAutoClearNPriceWhenReleaseCard;
          }
          set
          {
            mIsAutoClearNPriceWhenReleaseCard = value;
          }
        }


        bool mIsAutoCancelShareWhenReleaseCard = false;

        /// <summary>
        /// 发卡时是否自动取消共享
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "发卡时是否自动取消共享")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsAutoCancelShareWhenReleaseCard
        {
          get
          {
            return mIsAutoCancelShareWhenReleaseCard;
          }
          set
          {
            mIsAutoCancelShareWhenReleaseCard = value;
          }
        }


        /// <summary>
        /// Kept separate from MinComsumeAmount further down. Both are plain decimals that this
        /// class never compares or derives from one another.
        /// </summary>
        decimal mMinAmount4AJobBill = 0.00M;

        /// <summary>
        /// 工单最低消费金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "工单最低消费金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal MinAmount4AJobBill
        {
          get
          {
            return mMinAmount4AJobBill;
          }
          set
          {
            mMinAmount4AJobBill = value;
          }
        }


        /// <summary>
        /// This flag and the next one are read with direct (bool) casts, so their columns must be
        /// bit and non-NULL when loaded.
        /// </summary>
        bool mIsUseStandardPriceWhenLowBalance = false;

        /// <summary>
        /// 预存储值不足时是否按标准价结算
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预存储值不足时是否按标准价结算")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsUseStandardPriceWhenLowBalance
        {
          get
          {
            return mIsUseStandardPriceWhenLowBalance;
          }
          set
          {
            mIsUseStandardPriceWhenLowBalance = value;
          }
        }


        bool mIsNotAllowedUseCashWhenHasPre = false;

        /// <summary>
        /// 当有预存储值时是否禁止现金交易
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "当有预存储值时是否禁止现金交易")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsNotAllowedUseCashWhenHasPre
        {
          get
          {
            return mIsNotAllowedUseCashWhenHasPre;
          }
          set
          {
            mIsNotAllowedUseCashWhenHasPre = value;
          }
        }


        /// <summary>
        /// A threshold amount only. Balance comparisons happen outside this class.
        /// </summary>
        decimal mPreBalanceWarningAmount = 0.00M;

        /// <summary>
        /// 预存储值余额低缺报警金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预存储值余额低缺报警金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal PreBalanceWarningAmount
        {
          get
          {
            return mPreBalanceWarningAmount;
          }
          set
          {
            mPreBalanceWarningAmount = value;
          }
        }


        /// <summary>
        /// An int count that defaults to 0. The reader uses an (int) unbox, so a smallint or bigint
        /// column would fail the load.
        /// </summary>
        int mReturnVisitAlarmDays = 0;

        /// <summary>
        /// 回访间隔提醒
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "回访间隔提醒")]
        [ModelPropertyDataAttribute(DefaultValue = 0 , IsAllowNull = false)]
        public int ReturnVisitAlarmDays
        {
          get
          {
            return mReturnVisitAlarmDays;
          }
          set
          {
            mReturnVisitAlarmDays = value;
          }
        }


        decimal mMinComsumeAmount = 0.00M;

        /// <summary>
        /// 每单最低消费金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "每单最低消费金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal MinComsumeAmount
        {
          get
          {
            return mMinComsumeAmount;
          }
          set
          {
            mMinComsumeAmount = value;
          }
        }


        /// <summary>
        /// This flag and the two after it form a set of required-staff switches.
        /// IsMustHaveProjectUser is the last column in both the reader and the insert lists.
        /// </summary>
        bool mIsMustHaveChargeUser = false;

        /// <summary>
        /// 是否必须具备销售负责员工
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否必须具备销售负责员工")]
        [ModelPropertyDataAttribute(DefaultValue = false , IsAllowNull = false)]
        public bool IsMustHaveChargeUser
        {
          get
          {
            return mIsMustHaveChargeUser;
          }
          set
          {
            mIsMustHaveChargeUser = value;
          }
        }


        bool mIsMustHaveServiceUser = false;

        /// <summary>
        /// 是否必须具备服务负责员工
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否必须具备服务负责员工")]
        [ModelPropertyDataAttribute(DefaultValue = false , IsAllowNull = false)]
        public bool IsMustHaveServiceUser
        {
          get
          {
            return mIsMustHaveServiceUser;
          }
          set
          {
            mIsMustHaveServiceUser = value;
          }
        }

        bool mIsMustHaveProjectUser = false;

        /// <summary>
        /// 是否必须具备项目负责员工
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否必须具备项目负责员工")]
        [ModelPropertyDataAttribute(DefaultValue = false, IsAllowNull = false)]
        public bool IsMustHaveProjectUser
        {
            get
            {
                return mIsMustHaveProjectUser;
            }
            set
            {
                mIsMustHaveProjectUser = value;
            }
        }

        /// <summary>
        /// X and Y form one pair, read and written side by side in every list below. Both start at
        /// decimal zero through default(decimal).
        /// </summary>
        decimal mNBSOrderBill_YouHui_ManJian_X = default(decimal);

        /// <summary>
        /// 云端制作下单满X元减Y元
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "云端制作下单满X元减Y元")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal NBSOrderBill_YouHui_ManJian_X
        {
            get
            {
                return mNBSOrderBill_YouHui_ManJian_X;
            }
            set
            {
                mNBSOrderBill_YouHui_ManJian_X = value;
            }
        }

        decimal mNBSOrderBill_YouHui_ManJian_Y = default(decimal);

        /// <summary>
        /// 云端制作下单满X元减Y元
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "云端制作下单满X元减Y元")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal NBSOrderBill_YouHui_ManJian_Y
        {
            get
            {
                return mNBSOrderBill_YouHui_ManJian_Y;
            }
            set
            {
                mNBSOrderBill_YouHui_ManJian_Y = value;
            }
        }

        /// <summary>
        /// A single discount figure, stored as given. No range check keeps it between any bounds.
        /// </summary>
        decimal mNBSOrderBill_YouHui_ZheKou_D = default(decimal);

        /// <summary>
        /// 云端制作下单折扣
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "云端制作下单折扣")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal NBSOrderBill_YouHui_ZheKou_D
        {
            get
            {
                return mNBSOrderBill_YouHui_ZheKou_D;
            }
            set
            {
                mNBSOrderBill_YouHui_ZheKou_D = value;
            }
        }

        /// <summary>
        /// The gift cap as an amount. The next field holds the cap as a ratio and starts at
        /// 0.0000M, which equals zero but keeps four decimal places of scale.
        /// </summary>
        decimal mMaxAmount4GiftInPreGathering = 0.00M;

        /// <summary>
        /// 最多赠送金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "最多赠送金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal MaxAmount4GiftInPreGathering
        {
            get
            {
                return mMaxAmount4GiftInPreGathering;
            }
            set
            {
                mMaxAmount4GiftInPreGathering = value;
            }
        }

        /// <summary>
        /// 最多赠送比例
        /// </summary>
        decimal mMaxAssign4GiftInPreGathering = 0.0000M;

        /// <summary>
        /// 最多赠送比例
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "最多赠送比例")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal MaxAssign4GiftInPreGathering
        {
            get
            {
                return mMaxAssign4GiftInPreGathering;
            }
            set
            {
                mMaxAssign4GiftInPreGathering = value;
            }
        }

        /// <summary>
        /// Kept as a string, not a number, and never parsed in this class. Any format it holds is
        /// decided by the code that writes it.
        /// </summary>
        string mPrepayableAmount = string.Empty;
        /// <summary>
        /// 可预存金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "可预存金额")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string PrepayableAmount
        {
            get
            {
                return mPrepayableAmount;
            }
            set
            {
                mPrepayableAmount = value;
            }
        }

        /// <summary>
        /// Another plain bit flag, read with a direct cast and written as an insert parameter under
        /// the same name.
        /// </summary>
        bool mIsNotAllowJobBillNewWhenNotHavePre = false;

        /// <summary>
        /// 预存款为0时禁止开单
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预存款为0时禁止开单")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsNotAllowJobBillNewWhenNotHavePre
        {
            get
            {
                return mIsNotAllowJobBillNewWhenNotHavePre;
            }
            set
            {
                mIsNotAllowJobBillNewWhenNotHavePre = value;
            }
        }

        /// <summary>
        /// A discount rate stored as a decimal that starts at 0.00, copied through unchanged on
        /// load and insert.
        /// </summary>
        decimal mBPDDDiscount = 0.00M;

        /// <summary>
        /// 印品商城下单折扣
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "印品商城下单折扣")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal BPDDDiscount
        {
            get
            {
                return mBPDDDiscount;
            }
            set
            {
                mBPDDDiscount = value;
            }
        }

        /// <summary>
        /// Its attribute limits it to 20 characters, unlike the 100 of the other text columns.
        /// Nothing in this class shortens longer values.
        /// </summary>
        string mNBSCardApplyNameByUserSS = string.Empty;

        /// <summary>
        /// 自助办卡显示名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "自助办卡显示名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 20)]
        public string NBSCardApplyNameByUserSS
        {
            get
            {
                return mNBSCardApplyNameByUserSS;
            }
            set
            {
                mNBSCardApplyNameByUserSS = value;
            }
        }

        bool mNBSCardApplyIsNeedPaperInfors = false;

        /// <summary>
        /// 自助办卡证件信息必填
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "自助办卡证件信息必填")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool NBSCardApplyIsNeedPaperInfors
        {
            get
            {
                return mNBSCardApplyIsNeedPaperInfors;
            }
            set
            {
                mNBSCardApplyIsNeedPaperInfors = value;
            }
        }

        /// <summary>
        /// This flag and NBSCardApplyIsAutoAdopt both start true on a new instance.
        /// </summary>
        bool mNBSIsAllowUserPayPreGatheringOnline = true;

        /// <summary>
        /// 允许在线预存储值
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "允许在线预存储值")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSIsAllowUserPayPreGatheringOnline
        {
            get
            {
                return mNBSIsAllowUserPayPreGatheringOnline;
            }
            set
            {
                mNBSIsAllowUserPayPreGatheringOnline = value;
            }
        }

        bool mNBSCardApplyIsAutoAdopt = true;

        /// <summary>
        /// 自助办卡申请自动通过
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "自助办卡申请自动通过")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool NBSCardApplyIsAutoAdopt
        {
            get
            {
                return mNBSCardApplyIsAutoAdopt;
            }
            set
            {
                mNBSCardApplyIsAutoAdopt = value;
            }
        }
        #endregion 属性

        #region override

        /// <summary>
        /// Builds the display text "code - name", padding one-character codes with a leading zero.
        /// </summary>
        public override string ToString()
        {
            string scode = Code;
            // Only a length of exactly 1 is padded: "7" becomes "07", "12" stays "12", and an
            // empty code stays empty, giving " - Name". A null Code throws here, because the
            // setter accepts null.
            if (scode.Length == 1) scode = "0" + scode;
            return string.Format("{0} - {1}", scode, Name);
        }

        /// <summary>
        /// 根据一行数据库记录获取对应的模型对象实例
        /// </summary>
        /// <returns></returns>
        public static CustomerGroupSpec AE_GetModelInstance(DataRow row)
        {
            // Every failure in the mapping below is caught and turned into a null return. A caller
            // cannot tell a bad row from a missing one.
            try
            {
                CustomerGroupSpec mInstance = new CustomerGroupSpec();

                // Marks the object as loaded from storage rather than freshly created, before any
                // field is filled.
                mInstance.IsNew = false;
                // The Id goes through ToString() and back through the Guid constructor. A
                // uniqueidentifier column round-trips, but any text that is not a Guid raises a
                // FormatException, which the catch turns into null.
                mInstance.Id = new Guid(row["Id"].ToString());
                // String columns use ToString(), so a DBNull value becomes an empty string instead
                // of failing.
                mInstance.Code = row["Code"].ToString();
                mInstance.Name = row["Name"].ToString();
                mInstance.Color = row["Color"].ToString();
                mInstance.Description = row["Description"].ToString();
                // Value columns are unboxed with direct casts. A DBNull or a column of another
                // numeric type throws InvalidCastException, and the whole row then yields null. A
                // missing column name also throws and ends the same way.
                mInstance.PreGatheringLimited = (decimal)row["PreGatheringLimited"];
                mInstance.PreGatheringUnderLimitedReduceToGroupSpec = row["PreGatheringUnderLimitedReduceToGroupSpec"].ToString();
                mInstance.PreBalanceWarningAmount = (decimal)row["PreBalanceWarningAmount"];
                mInstance.BonusPointRate = (decimal)row["BonusPointRate"];
                mInstance.RechargePointRate = (decimal)row["RechargePointRate"];
                mInstance.IsAllowNoCard = (bool)row["IsAllowNoCard"];
                mInstance.IsAllowNoNet = (bool)row["IsAllowNoNet"];
                // Needs an int column exactly. The stored value comes back unchanged, so a row
                // with 24 stays 24 rather than the 120 a new instance starts with.
                mInstance.ICCardDefaultExpDateMonth = (int)row["ICCardDefaultExpDateMonth"];
                mInstance.IsSendSMS = (bool)row["IsSendSMS"];
                mInstance.IsAutoClearNPriceWhenReleaseCard = (bool)row["IsAutoClearNPriceWhenReleaseCard"];
                mInstance.IsAutoCancelShareWhenReleaseCard = (bool)row["IsAutoCancelShareWhenReleaseCard"];
                mInstance.IsSendSMSWhenCashGathering = (bool)row["IsSendSMSWhenCashGathering"];
                mInstance.MinAmount4AJobBill = (decimal)row["MinAmount4AJobBill"];
                mInstance.IsUseStandardPriceWhenLowBalance = (bool)row["IsUseStandardPriceWhenLowBalance"];
                mInstance.IsNotAllowedUseCashWhenHasPre = (bool)row["IsNotAllowedUseCashWhenHasPre"];
                // These two come from inherited members. Sys4Version needs a bigint column,
                // because the cast is to Int64.
                mInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                mInstance.Sys4Version = (Int64)row["Sys4Version"];
                mInstance.ReturnVisitAlarmDays = (int)row["ReturnVisitAlarmDays"];
                mInstance.MinComsumeAmount = (decimal)row["MinComsumeAmount"];
                mInstance.IsMustHaveChargeUser = (bool)row["IsMustHaveChargeUser"];
                mInstance.IsMustHaveServiceUser = (bool)row["IsMustHaveServiceUser"];
                mInstance.NBSOrderBill_YouHui_ManJian_X = (decimal)row["NBSOrderBill_YouHui_ManJian_X"];
                mInstance.NBSOrderBill_YouHui_ManJian_Y = (decimal)row["NBSOrderBill_YouHui_ManJian_Y"];
                mInstance.NBSOrderBill_YouHui_ZheKou_D = (decimal)row["NBSOrderBill_YouHui_ZheKou_D"];
                mInstance.MaxAmount4GiftInPreGathering = (decimal)row["MaxAmount4GiftInPreGathering"];
                mInstance.MaxAssign4GiftInPreGathering = (decimal)row["MaxAssign4GiftInPreGathering"];
                mInstance.IsNotAllowJobBillNewWhenNotHavePre = (bool)row["IsNotAllowJobBillNewWhenNotHavePre"];
                mInstance.BPDDDiscount = (decimal)row["BPDDDiscount"];
                // Sys4EditVersion is unboxed as int, unlike Sys4Version above, which is unboxed as
                // Int64.
                mInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                mInstance.NBSCardApplyNameByUserSS = row["NBSCardApplyNameByUserSS"].ToString();
                mInstance.NBSCardApplyIsNeedPaperInfors = (bool)row["NBSCardApplyIsNeedPaperInfors"];
                mInstance.NBSIsAllowUserPayPreGatheringOnline = (bool)row["NBSIsAllowUserPayPreGatheringOnline"];
                mInstance.NBSCardApplyIsAutoAdopt = (bool)row["NBSCardApplyIsAutoAdopt"];
                mInstance.PrepayableAmount = row["PrepayableAmount"].ToString();
                mInstance.IsMustHaveProjectUser = (bool)row["IsMustHaveProjectUser"];
                // Reached only if every column cast succeeded, so a returned instance is always
                // fully filled.
                return mInstance;

            }
            catch (Exception ex)
            {
                // Logs the exception under this method's name before the null return. Nothing is
                // rethrown.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_CustomerGroupSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表记录获取对应对象实例
        /// </summary>
        /// <param name="table">数据库表记录</param>
        /// <returns>对应表记录的一个独立对象实例</returns>
        new public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Hides the base member of the same name with new, so the ArrayList result is untyped.
            try
            {
                ArrayList mList = new ArrayList();

                // An empty table gives an empty list. A null table throws at .Rows, which the
                // catch turns into null.
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to map is left out instead of stopping the loop,
                    // because the row method catches its own errors.
                    if (AE_GetModelInstance(row) is CustomerGroupSpec item) mList.Add(item);
                }
                return mList;
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-row mapping, such as a null table.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_CustomerGroupSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 根据数据表记录获取对应对象集
        /// </summary>
        /// <param name="table">数据库表记录</param>
        /// <returns>对应表记录的一个独立对象实例</returns>
        public static IList<CustomerGroupSpec> AE_GetModelInstanceIList(DataTable table)
        {
            // Does the same job as the ArrayList overload but returns a typed list.
            try
            {
                IList<CustomerGroupSpec> mList = new List<CustomerGroupSpec>();

                foreach (DataRow row in table.Rows)
                {
                    // Bad rows are left out here too, so the list count can be less than
                    // the table's row count.
                    if (AE_GetModelInstance(row) is CustomerGroupSpec item) mList.Add(item);
                }
                return mList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_CustomerGroupSpec.AE_GetModelInstanceIList");
                // Returns null, not an empty list, when the table itself cannot be read.
                return null;
            }
        }

        /// <summary>
        /// 返回插入模型实例的字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists 40 columns and 40 @-placeholders in the same order. Adding a property means
            // adding its column here, its placeholder, a matching entry in
            // AE_GetInsertSqlParameters and a read line in AE_GetModelInstance.
            return "INSERT INTO [CRM_CustomerGroupSpec] ([Id],[Code],[Name],[Color],[Description],[PreGatheringLimited],[PreGatheringUnderLimitedReduceToGroupSpec],[PreBalanceWarningAmount],[BonusPointRate],[RechargePointRate],[IsAllowNoCard],[IsAllowNoNet],[ICCardDefaultExpDateMonth],[IsSendSMS],[IsAutoClearNPriceWhenReleaseCard],[IsAutoCancelShareWhenReleaseCard],[IsSendSMSWhenCashGathering],[MinAmount4AJobBill],[IsUseStandardPriceWhenLowBalance],[IsNotAllowedUseCashWhenHasPre],[Sys4CreateTime],[Sys4Version],[ReturnVisitAlarmDays],[MinComsumeAmount],[IsMustHaveChargeUser],[IsMustHaveServiceUser],[NBSOrderBill_YouHui_ManJian_X],[NBSOrderBill_YouHui_ManJian_Y],[NBSOrderBill_YouHui_ZheKou_D],[MaxAmount4GiftInPreGathering],[MaxAssign4GiftInPreGathering],[IsNotAllowJobBillNewWhenNotHavePre],[BPDDDiscount],[Sys4EditVersion],[NBSCardApplyNameByUserSS],[NBSCardApplyIsNeedPaperInfors],[NBSIsAllowUserPayPreGatheringOnline],[NBSCardApplyIsAutoAdopt],[PrepayableAmount],[IsMustHaveProjectUser]) VALUES (@Id,@Code,@Name,@Color,@Description,@PreGatheringLimited,@PreGatheringUnderLimitedReduceToGroupSpec,@PreBalanceWarningAmount,@BonusPointRate,@RechargePointRate,@IsAllowNoCard,@IsAllowNoNet,@ICCardDefaultExpDateMonth,@IsSendSMS,@IsAutoClearNPriceWhenReleaseCard,@IsAutoCancelShareWhenReleaseCard,@IsSendSMSWhenCashGathering,@MinAmount4AJobBill,@IsUseStandardPriceWhenLowBalance,@IsNotAllowedUseCashWhenHasPre,@Sys4CreateTime,@Sys4Version,@ReturnVisitAlarmDays,@MinComsumeAmount,@IsMustHaveChargeUser,@IsMustHaveServiceUser,@NBSOrderBill_YouHui_ManJian_X,@NBSOrderBill_YouHui_ManJian_Y,@NBSOrderBill_YouHui_ZheKou_D,@MaxAmount4GiftInPreGathering,@MaxAssign4GiftInPreGathering,@IsNotAllowJobBillNewWhenNotHavePre,@BPDDDiscount,@Sys4EditVersion,@NBSCardApplyNameByUserSS,@NBSCardApplyIsNeedPaperInfors,@NBSIsAllowUserPayPreGatheringOnline,@NBSCardApplyIsAutoAdopt,@PrepayableAmount,@IsMustHaveProjectUser)";
        }

        /// <summary>
        /// 返回插入模型实例的存储过程参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name is its placeholder without the "@". Values come straight from
            // the backing fields, including the inherited mId and the Sys4 fields, so what is
            // inserted is the current field state.
            return new SqlParameter[]{ 
						new SqlParameter("Id", mId),
						new SqlParameter("Code", mCode),
						new SqlParameter("Name", mName),
						new SqlParameter("Color", mColor),
						new SqlParameter("Description", mDescription),
						new SqlParameter("PreGatheringLimited", mPreGatheringLimited),
						new SqlParameter("PreGatheringUnderLimitedReduceToGroupSpec", mPreGatheringUnderLimitedReduceToGroupSpec),
						new SqlParameter("PreBalanceWarningAmount", mPreBalanceWarningAmount),
						new SqlParameter("BonusPointRate", mBonusPointRate),
						new SqlParameter("RechargePointRate", mRechargePointRate),
						new SqlParameter("IsAllowNoCard", mIsAllowNoCard),
						new SqlParameter("IsAllowNoNet", mIsAllowNoNet),
						new SqlParameter("ICCardDefaultExpDateMonth", mICCardDefaultExpDateMonth),
						new SqlParameter("IsSendSMS", mIsSendSMS),
						new SqlParameter("IsAutoClearNPriceWhenReleaseCard", mIsAutoClearNPriceWhenReleaseCard),
						new SqlParameter("IsAutoCancelShareWhenReleaseCard", mIsAutoCancelShareWhenReleaseCard),
						new SqlParameter("IsSendSMSWhenCashGathering", mIsSendSMSWhenCashGathering),
						new SqlParameter("MinAmount4AJobBill", mMinAmount4AJobBill),
						new SqlParameter("IsUseStandardPriceWhenLowBalance", mIsUseStandardPriceWhenLowBalance),
						new SqlParameter("IsNotAllowedUseCashWhenHasPre", mIsNotAllowedUseCashWhenHasPre),
						new SqlParameter("Sys4CreateTime", mSys4CreateTime),
						new SqlParameter("Sys4Version", mSys4Version),
						new SqlParameter("ReturnVisitAlarmDays", mReturnVisitAlarmDays),
						new SqlParameter("MinComsumeAmount", mMinComsumeAmount),
						new SqlParameter("IsMustHaveChargeUser", mIsMustHaveChargeUser),
						new SqlParameter("IsMustHaveServiceUser", mIsMustHaveServiceUser),
						new SqlParameter("NBSOrderBill_YouHui_ManJian_X", mNBSOrderBill_YouHui_ManJian_X),
						new SqlParameter("NBSOrderBill_YouHui_ManJian_Y", mNBSOrderBill_YouHui_ManJian_Y),
						new SqlParameter("NBSOrderBill_YouHui_ZheKou_D", mNBSOrderBill_YouHui_ZheKou_D),
						new SqlParameter("MaxAmount4GiftInPreGathering", mMaxAmount4GiftInPreGathering),
						new SqlParameter("MaxAssign4GiftInPreGathering", mMaxAssign4GiftInPreGathering),
						new SqlParameter("IsNotAllowJobBillNewWhenNotHavePre", mIsNotAllowJobBillNewWhenNotHavePre),
						new SqlParameter("BPDDDiscount", mBPDDDiscount),
						new SqlParameter("Sys4EditVersion", mSys4EditVersion),
						new SqlParameter("NBSCardApplyNameByUserSS", mNBSCardApplyNameByUserSS),
						new SqlParameter("NBSCardApplyIsNeedPaperInfors", mNBSCardApplyIsNeedPaperInfors),
						new SqlParameter("NBSIsAllowUserPayPreGatheringOnline", mNBSIsAllowUserPayPreGatheringOnline),
						new SqlParameter("NBSCardApplyIsAutoAdopt", mNBSCardApplyIsAutoAdopt),
						new SqlParameter("PrepayableAmount", mPrepayableAmount),
						new SqlParameter("IsMustHaveProjectUser", mIsMustHaveProjectUser)
				};
        }

        /// <summary>
        /// 返回删除数据库记录的字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Takes its WHERE clause from AE_GetPrimaryKeySqlString, so the full statement reads
            // Delete From [CRM_CustomerGroupSpec] Where [Id]=@PK_Id. It must run with
            // AE_GetPrimaryKeySqlParameters supplying PK_Id.
            return string.Format("Delete From [CRM_CustomerGroupSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 返回主键SQL语句参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter is named PK_Id instead of Id. That keeps it apart from the Id used in
            // the insert parameter set.
            return new SqlParameter[]{
				new SqlParameter("PK_Id", mId)
			};
        }
        /// <summary>
        /// 返回主键SQL条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Id alone, so each delete touches at most the one row with that Guid.
            return "[Id]=@PK_Id";
        }
        #endregion override
    }
}
