/*
 * Maps rows of the CRM_Customer table into a reduced customer record. The record holds shop, code,
 * name, phone, the two payment permission flags, the receivable and prereceived account codes, the
 * group code and the BOSS user code. IsCacheModelChanged lets a caller decide from a full Customer
 * whether a held copy of this record is stale, by asking about each of the ten properties this
 * class carries. The per-row AE_GetModelInstance builds one instance flagged as not new. The two
 * DataTable overloads call it for every row, drop rows it returns null for, and hand back either
 * an ArrayList or a typed list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户资料（缓存，财务）.
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（缓存，财务）")]
    public class CustomerCached4Finance : Model
    {

        /// <summary>
        /// 门店编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, DataLength = 100)]
        public System.Int32 ShopCode
        {
            get { return mShopCode;  }
            set { mShopCode = value; }
        }
        /// <summary>
        /// Plain int with no initializer, so a new instance has shop 0; AE_GetModelInstance fills
        /// it through StoneConvert with 0 as the fallback.
        /// </summary>
        private int mShopCode;
        
        /// <summary>
        /// 客户编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Code
        {
            get { return mCode;  }
            set { mCode = value; }
        }
        private string mCode = string.Empty;

        /// <summary>
        /// 客户名称（通常指的机构单位或企业名称，而非个人）.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public System.String Name
        {
            get { return mName;  }
            set { mName = value; }
        }
        private string mName = string.Empty;

        /// <summary>
        /// 联系电话.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public System.String Phone
        {
            get { return mPhone;  }
            set { mPhone = value; }
        }
        private string mPhone = string.Empty;
        
        /// <summary>
        /// 客户是否可以签单记账.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以签单记账")]
        [ModelPropertyData(IsAllowNull = false)]
        public System.Boolean IsCanChargeUp
        {
            get { return mIsCanChargeUp;  }
            set { mIsCanChargeUp = value; }
        }
        private bool mIsCanChargeUp = false;
        
        /// <summary>
        /// 客户是否可以扣减预存.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以扣减预存")]
        [ModelPropertyData(IsAllowNull = false)]
        public System.Boolean IsCanPreGathering
        {
            get { return mIsCanPreGathering;  }
            set { mIsCanPreGathering = value; }
        }
        private bool mIsCanPreGathering = false;
        
        /// <summary>
        /// 客户应收科目，客户的应收科目.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ReceivableAccountCode
        {
            get { return mReceivableAccountCode;  }
            set { mReceivableAccountCode = value; }
        }
        /// <summary>
        /// Unlike Code, Name and Phone, this field has no initializer and stays null until set.
        /// Every instance returned by AE_GetModelInstance has it assigned, with DBNull mapped to an
        /// empty string.
        /// </summary>
        private string mReceivableAccountCode;
        
        /// <summary>
        /// 客户预收科目，客户的预收科目.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "预收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String PrereceivedAccountCode
        {
            get { return mPrereceivedAccountCode;  }
            set { mPrereceivedAccountCode = value; }
        }
        /// <summary>
        /// Starts null like ReceivableAccountCode and is filled from the row the same way.
        /// </summary>
        private string mPrereceivedAccountCode;
        
        /// <summary>
        /// 客户应收账户分组的客户编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户分组")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public System.String GroupSpecCode
        {
            get { return mGroupSpecCode;  }
            set { mGroupSpecCode = value; }
        }
        private string mGroupSpecCode = string.Empty;
        
        /// <summary>
        /// BOSS系统用户账号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统网络用户账号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String BOSSUserCode
        {
            get { return mBOSSUserCode;  }
            set { mBOSSUserCode = value; }
        }
        /// <summary>
        /// Starts null. The row mapping uses ToString, so a DBNull column gives an empty string
        /// rather than null.
        /// </summary>
        private string mBOSSUserCode;
        /// <summary>
        /// 构造函数.
        /// </summary>
        public CustomerCached4Finance()
        {

        }
        #region 静态方法
        /// <summary>
        /// 是否缓存涉及的模型数据发生改变.
        /// </summary>
        public static bool IsCacheModelChanged(EMS.Models.CRM.Customer customer)
        {
            // Checks the ten properties this class mirrors in a fixed order and returns true at
            // the first one DataHasChanged reports, so later names are not asked once one matches.
            // A null customer yields false. Any exception from the checks is swallowed and
            // answered with true, so a check that cannot finish counts as a change. The strings
            // must spell Customer property names exactly; a property added to this class but not
            // to this list would not be reported here.
            try
            {
                if (customer == null)
                    return false;
                if (customer.DataHasChanged("ShopCode"))
                    return true;
                if (customer.DataHasChanged("Code"))
                    return true;
                if (customer.DataHasChanged("Name"))
                    return true;
                if (customer.DataHasChanged("Phone"))
                    return true;
                if (customer.DataHasChanged("IsCanChargeUp"))
                    return true;
                if (customer.DataHasChanged("IsCanPreGathering"))
                    return true;
                if (customer.DataHasChanged("ReceivableAccountCode"))
                    return true;
                if (customer.DataHasChanged("PrereceivedAccountCode"))
                    return true;
                if (customer.DataHasChanged("GroupSpecCode"))
                    return true;
                if (customer.DataHasChanged("BOSSUserCode"))
                    return true;
                return false;
            }
            catch
            {
                return true;
            }
        }
        
        /// <summary>
        /// 获取数据行数据，生成实体实例.
        /// </summary>
        public static CustomerCached4Finance AE_GetModelInstance(DataRow row)
        {
            try
            {
                
                CustomerCached4Finance model = new CustomerCached4Finance();
                model.IsNew = false;
                // String columns go through ToString, which turns DBNull into an empty string. A
                // column missing from the row throws, lands in the catch, and makes the method
                // return null.
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.Phone = row["Phone"].ToString();
                model.GroupSpecCode = row["GroupSpecCode"].ToString();
                // Direct unboxing: DBNull or any value that is not a boxed Boolean throws
                // InvalidCastException. A row whose IsCanChargeUp is null therefore yields no
                // instance at all, and the table overloads skip it.
                model.IsCanChargeUp = (Boolean)row["IsCanChargeUp"];
                // The explicit DBNull check is what guarantees an empty string for a missing
                // account code, since the converter below is given null as its fallback.
                if ((row["ReceivableAccountCode"] == System.DBNull.Value))
                {
                    model.ReceivableAccountCode = string.Empty;
                }
                else
                {
                    // Non-null values go through StoneConvert with a null fallback.
                    model.ReceivableAccountCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<System.String>(row["ReceivableAccountCode"], ((System.String)(null)));
                }
                if ((row["PrereceivedAccountCode"] == System.DBNull.Value))
                {
                    model.PrereceivedAccountCode = string.Empty;
                }
                else
                {
                    model.PrereceivedAccountCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<System.String>(row["PrereceivedAccountCode"], ((System.String)(null)));
                }
                // Passes 0 as the fallback for the shop number.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.BOSSUserCode = row["BOSSUserCode"].ToString();
                // Same unboxing rule as IsCanChargeUp. It runs last, so a failure here discards a
                // model whose other fields were already filled.
                model.IsCanPreGathering = (Boolean)row["IsCanPreGathering"];
                return model;
            }
            catch (Exception ex)
            {
                // Logged under the table name rather than the class name, the same label the other
                // CRM_Customer cache classes use. Null is returned instead of rethrowing.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// 获取数据行数据集合，生成实体集合.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // A null table throws at table.Rows inside the try, so the result is null, not an
                // empty list. An empty table gives an empty ArrayList. Example: three rows where
                // the second has a null IsCanChargeUp give an ArrayList of two instances.
                ArrayList models = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Finance item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取数据行数据集合，生成实体泛型数组列.
        /// </summary>
        public static IList<CustomerCached4Finance> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload but typed. Callers still need a null check,
                // because the catch returns null for any failure outside the per-row conversion.
                IList<CustomerCached4Finance> models = new List<CustomerCached4Finance>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Finance item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
    }
}
