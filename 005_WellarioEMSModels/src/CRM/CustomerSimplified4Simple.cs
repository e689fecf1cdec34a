/*
 * Maps rows of the CRM_Customer table into a reduced customer record. The record holds the shop
 * code, customer code, type, name and phone, plus the code and display name of the sales and
 * service staff in charge. AE_GetModelInstance(DataRow) builds one instance per row and returns
 * null on any error. Both table overloads call it once per row and keep only non-null results.
 * Unlike the card and linkman models in this namespace, it has no Id field and no change check,
 * and its class carries no buffering attribute.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户资料（简版）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（简版）")]
    public class CustomerSimplified4Simple : Model
    {
        #region 属性变量

        /// <summary>
        /// An int defaulting to 0 and the only non-text field. AE_GetModelInstance fills it through
        /// DataConvertHelper.StoneConvert with 0 as the second argument.
        /// </summary>
        private int mShopCode = 0;
        private string mCode = string.Empty;
        private string mMode = string.Empty;
        private string mName = string.Empty;
        private string mPhone = string.Empty;
        private string mChargeUserCode = string.Empty;
        /// <summary>
        /// Each Acc4 name field pairs with a user code and is loaded from a same-named column, so
        /// the row must supply both the codes and the names.
        /// </summary>
        private string mAcc4ChargeUserName = string.Empty;

        private string mServiceUserCode = string.Empty;
        private string mAcc4ServiceUserName = string.Empty;

        #endregion

        #region 属性模型

        /// <summary>
        /// 连锁门店数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="连锁门店")]
        [ModelPropertyDataAttribute(DefaultValue=0, IsAllowNull=false, DataLength=100)]
        public int ShopCode
        {
            // Plain getter and setter; no range or format check is done on the shop code.
            get { return mShopCode; }
            set { mShopCode = value; }
        }
		
		/// <summary>
        /// 客户编号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
        public string Code
        {
            // Code is the one text field here whose attribute does not set IsAllowNull=false.
            get { return mCode; }
            set { mCode = value; }
        }
		
		/// <summary>
        /// 客户类型数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="客户类型")]
        [ModelPropertyDataAttribute(DefaultValue="", IsAllowNull=false, DataLength=100)]
        public string Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }
		
		/// <summary>
        /// 客户名称数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="客户名称")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=50, IsAllowNull=false)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
		
		/// <summary>
        /// 联系电话数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="联系电话")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=50, IsAllowNull=false)]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }
		
		/// <summary>
        /// 销售负责员工编号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="销售负责员工编号")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }

        /// <summary>
        /// 服务负责员工编号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "服务负责员工编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string ServiceUserCode
        {
            get { return mServiceUserCode; }
            set { mServiceUserCode = value; }
        }
        /// <summary>
        /// 销售负责员工姓名数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="销售负责员工姓名")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }

        /// <summary>
        /// 服务负责员工姓名数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "服务负责员工姓名")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4ServiceUserName
        {
            get { return mAcc4ServiceUserName; }
            set { mAcc4ServiceUserName = value; }
        }
        #endregion

        #region 模型操作

        /// <summary>
        /// 内部使用：通过读取数据库的DataRow得到相应的模型实例
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="row">数据库的相应的DataRow</param>
        /// <returns>新的模型实例</returns>
        public static CustomerSimplified4Simple AE_GetModelInstance(DataRow row)
		{
            try {
                CustomerSimplified4Simple entity = new CustomerSimplified4Simple();
                // Loaded rows are existing records, so IsNew is cleared before the fields are
                // filled.
                entity.IsNew = false;
                // These are plain ToString reads: DBNull gives "", and no text field is parsed.
                // Only a missing column or a null row can make this block throw.
                entity.Code = row["Code"].ToString();
                entity.Name = row["Name"].ToString();
                entity.Phone = row["Phone"].ToString();
                entity.Mode = row["Mode"].ToString();
                // ShopCode alone is converted rather than turned into text, with 0 passed as the
                // second argument, the same value as the field's declared default.
                entity.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                entity.ChargeUserCode = row["ChargeUserCode"].ToString();
                entity.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                entity.ServiceUserCode = row["ServiceUserCode"].ToString();
                entity.Acc4ServiceUserName = row["Acc4ServiceUserName"].ToString();

                return entity;
            }
            catch (Exception exp)
            {
                // Errors are tagged with the table name CRM_Customer; the null return tells the
                // table overloads to drop the row.
                ExceptionHelper.RecordException(exp, "CRM_Customer.AE_GetModelInstance");
                return null;
            }
		}
		
		/// <summary>
        /// 内部使用：通过读取数据库的DataTable得到相应的模型实例列表
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="table">数据库的相应的DataTable</param>
        /// <returns>新的模型实例列表</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A null table throws here and is reported as a null list, distinct from the empty
                // list returned for a table with no rows.
                foreach (DataRow row in table.Rows)
                    if (AE_GetModelInstance(row) is CustomerSimplified4Simple item) list.Add(item);

                // Example: a table of four rows where one row has empty values still yields four
                // customers, because empty values become "" and do not fail.
                return list;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 内部使用：通过读取数据库的DataTable得到相应的模型实例列表
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="table">数据库的相应的DataTable</param>
        /// <returns>新的模型实例列表</returns>
        public static IList<CustomerSimplified4Simple> AE_GetModelInstanceIList(DataTable table)
        {
            try {
                IList<CustomerSimplified4Simple> list = new List<CustomerSimplified4Simple>();
                // Typed counterpart of the ArrayList overload with the same skipping rules.
                foreach (DataRow row in table.Rows) if (AE_GetModelInstance(row) is CustomerSimplified4Simple item) list.Add(item);
                return list;
            }
            catch (Exception exp) {
                ExceptionHelper.RecordException(exp, "CRM_Customer.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
    }
}
