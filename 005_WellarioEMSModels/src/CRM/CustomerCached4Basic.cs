/*
 * Holds a basic subset of a customer record, mapped by its attributes to the CRM_Customer table,
 * as plain get/set properties over private fields that carry their own starting values. Database
 * rows become instances through AE_GetModelInstance(DataRow); the two table overloads call it once
 * per row and skip rows that fail to convert. IsCacheModelChanged reads the change tracking of a
 * full Customer model for the fields cached here, so a caller can tell whether a cached copy is
 * out of date. ConvertToCustomerCached4Finance copies a finance subset into a
 * CustomerCached4Finance, and ToString prefers the short name over the full name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户资料
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（缓存，基础）")]
    public class CustomerCached4Basic : Model
    {
        #region Model构造

        #region 公共属性

        /// <summary>
        /// Stays Guid.Empty on a new instance until a caller or AE_GetModelInstance sets it.
        /// Neither IsCacheModelChanged nor ConvertToCustomerCached4Finance reads it.
        /// </summary>
        private Guid mId = Guid.Empty;
        private int mShopCode = 0;
        private string mCode = string.Empty;
        private string mMode = string.Empty;
        private string mName = string.Empty;
        private string mNameShort = string.Empty;
        private string mMan = string.Empty;
        private string mPhone = string.Empty;
        private string mAddress = string.Empty;
        private string mGroupSpecCode = string.Empty;
        private bool mIsShare = false;
        private int mICCardNumbers = 0;
        private string mChargeUserCode = string.Empty;
        private string mAcc4ChargeUserName = string.Empty;
        private string mServiceUserCode = string.Empty;
        private string mParentBDCode = string.Empty;
        private bool mIsLockInNewJobBill = false;
        /// <summary>
        /// Starts true, which matches the DefaultValue of true on the IsApplyBusinessNumberScope
        /// property.
        /// </summary>
        private bool mIsApplyBusinessNumberScope = true;
        private bool mIsEnableInnerSourcing = false;
        /// <summary>
        /// Starts true, which matches the DefaultValue of true on IsApplySendSMS.
        /// </summary>
        private bool mIsApplySendSMS = true;
        private bool mDefaultBalanceMode = false;
        /// <summary>
        /// These fields have no initializer, so value types start at false or 0 and strings start
        /// at null rather than empty. AE_GetModelInstance turns a database NULL in the two account
        /// codes into an empty string.
        /// </summary>
        private bool mIsCanChargeUp;
        private string mReceivableAccountCode;
        private bool mIsCanPreGathering;
        private string mPrereceivedAccountCode;
        private decimal mCreditLimited = 0.00M;
        private int mCreditDays;
        /// <summary>
        /// Starts null on a new instance, although the property's attribute declares an
        /// empty-string default.
        /// </summary>
        private string mBOSSUserCode;
        /// <summary>
        /// Starts at 0 on a new instance. Nothing in this class applies the property attribute's
        /// DefaultValue of 1.
        /// </summary>
        private decimal mGoodDistance;
        private string mReceiveMessagePhone = string.Empty;
        private string mBOSSUserWXGZOpenId;
        private string mReceiveMessageLinkmanId = string.Empty;
        /// <summary>
        /// Starts false on a new instance. Nothing in this class applies the DefaultValue of true
        /// declared on IsApplySendWXTemplateMsg.
        /// </summary>
        private bool mIsApplySendWXTemplateMsg;

        [ModelPropertyCommon(ChinaName = "索引编号")]
        [ModelPropertyData(IsAllowNull = false)]
        public Guid Id
        {
            get { return mId; }
            set { mId = value; }
        }

        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, DataLength = 100)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户类型")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户简称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string NameShort
        {
            get { return mNameShort; }
            set { mNameShort = value; }
        }

        [ModelPropertyCommon(ChinaName = "联系代表")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Man
        {
            get { return mMan; }
            set { mMan = value; }
        }

        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }

        [ModelPropertyCommon(ChinaName = "联系地址")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 200)]
        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户分组")]
        [ModelPropertyData(IsAllowNull=false,DefaultValue="",DataLength=100)]
        public string GroupSpecCode
        {
            get { return mGroupSpecCode; }
            set { mGroupSpecCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否连锁全局共享")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsShare
        {
            get { return mIsShare; }
            set { mIsShare = value; }
        }

        [ModelPropertyCommon(ChinaName = "卡片数量")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ICCardNumbers
        {
            get { return mICCardNumbers; }
            set { mICCardNumbers = value; }
        }

        [ModelPropertyCommon(ChinaName = "销售负责员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }

        /// <summary>
        /// This is the only data property besides Id that IsCacheModelChanged does not check, so a
        /// change to this name alone does not mark the cache as changed.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销售负责员工名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }
        
        [ModelPropertyCommon(ChinaName = "服务负责员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ServiceUserCode
        {
            get { return mServiceUserCode; }
            set { mServiceUserCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "城市商圈")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ParentBDCode
        {
            get { return mParentBDCode; }
            set { mParentBDCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否禁止用户开单")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool IsLockInNewJobBill
        {
            get { return mIsLockInNewJobBill; }
            set { mIsLockInNewJobBill = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否应用定价量级")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplyBusinessNumberScope
        {
            get { return mIsApplyBusinessNumberScope; }
            set { mIsApplyBusinessNumberScope = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否是内协客户")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsEnableInnerSourcing
        {
            get { return mIsEnableInnerSourcing; }
            set { mIsEnableInnerSourcing = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否应用短信发送")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplySendSMS
        {
            get { return mIsApplySendSMS; }
            set { mIsApplySendSMS = value; }
        }

        [ModelPropertyCommon(ChinaName = "短信发送指定人员手机号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string ReceiveMessagePhone
        {
            get { return mReceiveMessagePhone; }
            set { mReceiveMessagePhone = value; }
        }

        [ModelPropertyCommon(ChinaName = "模板消息发送指定联络人员Id")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ReceiveMessageLinkmanId
        {
            get { return mReceiveMessageLinkmanId; }
            set { mReceiveMessageLinkmanId = value; }
        }

        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = false)]
        public bool DefaultBalanceMode
        {
            get { return mDefaultBalanceMode; }
            set { mDefaultBalanceMode = value; }
        }

        /// <summary>
        /// Has no DefaultValue in its attribute. The backing field still starts false because it is
        /// a bool.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以签单记账")]
        [ModelPropertyData(IsAllowNull=false)]
        public bool IsCanChargeUp
        {
            get { return mIsCanChargeUp; }
            set { mIsCanChargeUp = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否可以扣减预存")]
        [ModelPropertyData(IsAllowNull=false)]
        public bool IsCanPreGathering
        {
            get { return mIsCanPreGathering; }
            set { mIsCanPreGathering = value; }
        }

        [ModelPropertyCommon(ChinaName = "应收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength=100)]
        public string ReceivableAccountCode
        {
            get { return mReceivableAccountCode; }
            set { mReceivableAccountCode = value; }
        }
        
        [ModelPropertyCommon(ChinaName = "预收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrereceivedAccountCode
        {
            get { return mPrereceivedAccountCode; }
            set { mPrereceivedAccountCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "BOSS系统网络用户账号")]
        [ModelPropertyData(DefaultValue = "", DataLength=100)]
        public string BOSSUserCode
        {
            get { return mBOSSUserCode; }
            set { mBOSSUserCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "微信管家关注用户OpenId")]
        [ModelPropertyData(DefaultValue = "", DataLength=100)]
        public string BOSSUserWXGZOpenId
        {
            get { return mBOSSUserWXGZOpenId; }
            set { mBOSSUserWXGZOpenId = value; }
        }
        
        /// <summary>
        /// AE_GetModelInstance reads this with a direct decimal cast, so the column must hold a
        /// decimal and must not be NULL.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送距离")]
        [ModelPropertyData(DefaultValue = 1d)]
        public decimal GoodDistance
        {
            get { return mGoodDistance; }
            set { mGoodDistance = value; }
        }

        [ModelPropertyCommon(ChinaName = "信誉账期")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int CreditDays
        {
            get { return mCreditDays; }
            set { mCreditDays = value; }
        }

        [ModelPropertyCommon(ChinaName = "信誉额度")]
        [ModelPropertyData(DefaultValue = 0.00, IsAllowNull = false)]
        public decimal CreditLimited
        {
            get { return mCreditLimited; }
            set { mCreditLimited = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否应用微信模板消息")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplySendWXTemplateMsg
        {
            get { return mIsApplySendWXTemplateMsg; }
            set { mIsApplySendWXTemplateMsg = value; }
        }

        #endregion
        #endregion

        /// <summary>
        /// 获取与Finance应用一致的客户模型实体
        /// </summary>
        public static CustomerCached4Finance ConvertToCustomerCached4Finance(CustomerCached4Basic customerCached)
        {
            // Has no try block and no null check, so a null customerCached throws at its first
            // read. Only the eight fields below are carried over, and Id is not among them.
            CustomerCached4Finance model = new CustomerCached4Finance();

            // Every copied assignment sits between DataEditBegin and DataEditEnd on the new model.
            // Any field copy added later belongs inside that pair as well.
            model.DataEditBegin();
            model.ShopCode = customerCached.ShopCode;
            model.Code = customerCached.Code;
            model.Name = customerCached.Name;
            model.IsCanChargeUp = customerCached.IsCanChargeUp;
            model.IsCanPreGathering = customerCached.IsCanPreGathering;
            model.ReceivableAccountCode = customerCached.ReceivableAccountCode;
            model.PrereceivedAccountCode = customerCached.PrereceivedAccountCode;
            model.GroupSpecCode = customerCached.GroupSpecCode;
            model.DataEditEnd();

            return model;
        }

        /// <summary>
        /// 缓存模型的数据是否被修改过
        /// </summary>
        public static bool IsCacheModelChanged(Customer customer)
        {
            // Checks each cached field by name and returns true at the first one the Customer
            // reports as changed. When nothing has changed, all 31 checks run.
            try
            {
                // A null customer counts as unchanged and never reaches the try block's catch.
                if (customer == null) return false;

                // The strings are the property names as spelled in this class. If a property is
                // renamed or added, its string here has to be updated too, or changes to that
                // field go unnoticed.
                if (customer.DataHasChanged("ShopCode")) return true;
                if (customer.DataHasChanged("Code")) return true;
                if (customer.DataHasChanged("Mode")) return true;
                if (customer.DataHasChanged("Name")) return true;
                if (customer.DataHasChanged("NameShort")) return true;
                if (customer.DataHasChanged("Man")) return true;
                if (customer.DataHasChanged("Phone")) return true;
                if (customer.DataHasChanged("Address")) return true;
                if (customer.DataHasChanged("GroupSpecCode")) return true;
                if (customer.DataHasChanged("IsShare")) return true;
                if (customer.DataHasChanged("ICCardNumbers")) return true;                
                if (customer.DataHasChanged("ChargeUserCode")) return true;
                if (customer.DataHasChanged("ServiceUserCode")) return true;
                if (customer.DataHasChanged("ParentBDCode")) return true;
                if (customer.DataHasChanged("IsLockInNewJobBill")) return true;
                if (customer.DataHasChanged("IsApplyBusinessNumberScope")) return true;
                if (customer.DataHasChanged("IsEnableInnerSourcing")) return true;
                if (customer.DataHasChanged("IsApplySendSMS")) return true;
                if (customer.DataHasChanged("ReceiveMessagePhone")) return true;
                if (customer.DataHasChanged("ReceiveMessageLinkmanId")) return true;
                if (customer.DataHasChanged("DefaultBalanceMode")) return true;
                if (customer.DataHasChanged("IsCanChargeUp")) return true;
                if (customer.DataHasChanged("IsCanPreGathering")) return true;
                if (customer.DataHasChanged("ReceivableAccountCode")) return true;
                if (customer.DataHasChanged("PrereceivedAccountCode")) return true;
                if (customer.DataHasChanged("BOSSUserCode")) return true;
                if (customer.DataHasChanged("BOSSUserWXGZOpenId")) return true;
                if (customer.DataHasChanged("GoodDistance")) return true;
                if (customer.DataHasChanged("CreditDays")) return true;
                if (customer.DataHasChanged("CreditLimited")) return true;
                if (customer.DataHasChanged("IsApplySendWXTemplateMsg")) return true;

                // Reached only when none of the 31 names reported a change.
                return false;
            }
            catch
            {
                // Any exception during the checks is reported as a change, so an error never
                // leaves the caller believing the cache is current.
                return true;
            }
        }

        /// <summary>
        /// 重写了Model的ToString方法，优先返回客户简称，简称为空时返回客户名称
        /// </summary>
        public override string ToString()
        {
            try
            {
                // When NameShort is null or empty, Name is returned. For example, NameShort ""
                // with Name "ABC" returns "ABC", while NameShort "AB" returns "AB". If both are
                // empty the result is Name's value, which may itself be empty or null.
                return string.IsNullOrEmpty(this.NameShort) ? this.Name : this.NameShort;
            }
            catch
            {
                // Returns an empty string rather than letting ToString throw.
                return string.Empty;
            }
        }

        #region Model基本的静态方法

        /// <summary>
        /// 根据表格行返回一个对象实例
        /// </summary>
        public static CustomerCached4Basic AE_GetModelInstance(DataRow row)
        {
            // Every conversion runs in one try block, so the first column that is missing or of
            // the wrong type abandons the whole row: the error is logged and null is returned.
            try
            {
                CustomerCached4Basic instance = new CustomerCached4Basic();

                // Marks the instance as an existing record loaded from the database rather than a
                // new one.
                instance.IsNew = false;
                // The Id column's text must parse as a Guid. Otherwise the constructor throws a
                // FormatException, which the catch below turns into a null result.
                instance.Id = new Guid(row["Id"].ToString());
                // ToString on a DBNull value gives an empty string, so a NULL in any of these text
                // columns becomes "" rather than an error.
                instance.Code = row["Code"].ToString();
                instance.Name = row["Name"].ToString();
                instance.NameShort = row["NameShort"].ToString();
                instance.ParentBDCode = row["ParentBDCode"].ToString();
                instance.Address = row["Address"].ToString();
                instance.Man = row["Man"].ToString();
                instance.Phone = row["Phone"].ToString();
                // Direct casts such as this one throw on a DBNull or on a different stored type. A
                // single NULL in any bool, int or decimal column therefore makes the whole row
                // convert to null.
                instance.DefaultBalanceMode = (bool)row["DefaultBalanceMode"];
                instance.GroupSpecCode = row["GroupSpecCode"].ToString();
                instance.IsCanChargeUp = (bool)row["IsCanChargeUp"];
                // The two account codes get an explicit DBNull check, so a NULL here becomes an
                // empty string instead of falling through to the helper.
                if (row["ReceivableAccountCode"] == DBNull.Value)
                {
                    instance.ReceivableAccountCode = string.Empty;
                }
                else
                {
                    // The helper is called with a fallback of null, so the property can still end
                    // up null when a non-NULL value fails to convert.
                    instance.ReceivableAccountCode = DataConvertHelper.StoneConvert<string>(row["ReceivableAccountCode"], null);
                }
                if (row["PrereceivedAccountCode"] == DBNull.Value)
                {
                    instance.PrereceivedAccountCode = string.Empty;
                }
                else
                {
                    instance.PrereceivedAccountCode = DataConvertHelper.StoneConvert<string>(row["PrereceivedAccountCode"], null);
                }
                instance.CreditLimited = (decimal)row["CreditLimited"];
                instance.CreditDays = (int)row["CreditDays"];
                instance.Mode = row["Mode"].ToString();
                instance.IsLockInNewJobBill = (bool)row["IsLockInNewJobBill"];
                instance.GoodDistance = (decimal)row["GoodDistance"];
                // ShopCode goes through the conversion helper with a fallback of 0, unlike
                // CreditDays and ICCardNumbers, which use direct casts that throw on a mismatch.
                instance.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                instance.IsShare = (bool)row["IsShare"];
                instance.ICCardNumbers = (int)row["ICCardNumbers"];
                instance.ChargeUserCode = row["ChargeUserCode"].ToString();
                instance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                instance.ServiceUserCode = row["ServiceUserCode"].ToString();
                instance.BOSSUserCode = row["BOSSUserCode"].ToString();
                instance.IsApplyBusinessNumberScope = (bool)row["IsApplyBusinessNumberScope"];
                instance.IsApplySendSMS = (bool)row["IsApplySendSMS"];
                instance.IsEnableInnerSourcing = (bool)row["IsEnableInnerSourcing"];
                instance.IsCanPreGathering = (bool)row["IsCanPreGathering"];
                instance.ReceiveMessagePhone = row["ReceiveMessagePhone"].ToString();
                instance.BOSSUserWXGZOpenId = row["BOSSUserWXGZOpenId"].ToString();
                instance.IsApplySendWXTemplateMsg = (bool)row["IsApplySendWXTemplateMsg"];
                // This is the last column read; a missing column anywhere above throws an
                // ArgumentException into the catch.
                instance.ReceiveMessageLinkmanId = row["ReceiveMessageLinkmanId"].ToString();
                
                return instance;
            }
            catch (Exception ex)
            {
                // The error is logged under this fixed name for every failing row, so the log
                // entry does not identify which row or column failed.
                ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance");
                // Returning null instead of rethrowing is what lets the table overloads skip a bad
                // row and keep going.
                return null;
            }
        }

        /// <summary>
        /// 根据表格返回对象实例集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A null table throws inside the try block, is logged, and yields null, while an empty
            // table yields an empty list. Callers therefore need to tell "no rows" apart from
            // "failed".
            try
            {
                ArrayList instances = new ArrayList();
                // Rows run in table order, and each one goes through the DataRow overload, which
                // returns null for a bad row.
                foreach (DataRow row in table.Rows)
                {
                    CustomerCached4Basic instance = AE_GetModelInstance(row);
                    // Skipped rows make the result shorter than the table. For example, 10 rows
                    // where one has a NULL IsShare give 9 instances.
                    if (instance != null) instances.Add(instance);
                }

                return instances;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                // Reached only for errors outside the per-row conversion, such as a null table,
                // because the row overload catches its own exceptions.
                return null;
            }
        }

        /// <summary>
        /// 根据表格返回对象实例集合
        /// </summary>
        public static IList<CustomerCached4Basic> AE_GetModelInstanceIList(DataTable table)
        {
            // Follows the same logic as the ArrayList overload but returns a typed list. A null
            // table likewise gives null, and an empty table gives an empty list.
            try
            {
                IList<CustomerCached4Basic> instances = new List<CustomerCached4Basic>();
                foreach (DataRow row in table.Rows)
                {
                    CustomerCached4Basic instance = AE_GetModelInstance(row);
                    // Rows whose conversion returned null are left out, so the list can be shorter
                    // than table.Rows.Count.
                    if (instance != null) instances.Add(instance);
                }

                return instances;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstanceIList");
                // As in the ArrayList overload, null here means the loop failed as a whole, not
                // that a single row was bad.
                return null;
            }
        }

        #endregion
    }
}
