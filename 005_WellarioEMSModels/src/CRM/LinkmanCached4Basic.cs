/*
 * Maps rows of the CRM_Linkman table into lightweight LinkmanCached4Basic objects. Each holds an
 * Id, the owning customer code, two phone numbers and two BOSS user fields. IsCacheModelChanged
 * tells whether a full Linkman has changed in any of the five non-Id fields.
 * AE_GetModelInstance(DataRow) is the row converter. Both table overloads call it once per row and
 * keep only non-null results, so a row with an unparsable Id is logged and dropped. Attributes
 * mark the class as buffered on the server but not on the client.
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
    /// 联络人员模型（缓存，基础）
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Linkman", TableDescription = "联络人员（缓存，基础）")]
    public class LinkmanCached4Basic : Model
	{
		#region 属性变量

		/// <summary>
		/// Stays Guid.Empty on new instances; only the row converter assigns a parsed value.
		/// </summary>
		private Guid mId = Guid.Empty;
		private string mCustomerCode = string.Empty;
		private string mPhone = string.Empty;
		private string mMobilePhone = string.Empty;
		/// <summary>
		/// BOSSUserCode's attribute sets no DataLength, unlike the other text fields, which declare
		/// 50 or 100.
		/// </summary>
		private string mBOSSUserCode = string.Empty;
        private string mBOSSUserWXGZOpenId = string.Empty;
        #endregion

        #region 属性模型

        /// <summary>
        /// 索引编号数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="索引编号")]
        [ModelPropertyDataAttribute(IsAllowNull=false)]
        public Guid Id
        {
            get { return mId; }
            set { mId = value; }
        }
		
		/// <summary>
        /// 客户编号数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [ModelPropertyDataAttribute(IsAllowNull=false, DefaultValue="", DataLength=100)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
		
		/// <summary>
        /// 固定电话数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="固定电话")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=50)]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }
		
		/// <summary>
        /// 手机号码数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="手机号码")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=50)]
        public string MobilePhone
        {
            get { return mMobilePhone; }
            set { mMobilePhone = value; }
        }
		
		/// <summary>
        /// 网络账户编号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="网络账户编号")]
        [ModelPropertyDataAttribute(DefaultValue="")]
        public string BOSSUserCode
        {
            get { return mBOSSUserCode; }
            set { mBOSSUserCode = value; }
        }

        /// <summary>
        /// 微信管家关注用户OpenId数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "微信管家关注用户OpenId")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string BOSSUserWXGZOpenId
        {
            get { return mBOSSUserWXGZOpenId; }
            set { mBOSSUserWXGZOpenId = value; }
        }

        #endregion

        #region 模型操作

        /// <summary>
        /// 判断是否缓存模型已改变
        /// </summary>
        /// <param name="linkman">待判断的联络人员</param>
        /// <returns>是否缓存模型已改变</returns>
        public static bool IsCacheModelChanged(Linkman linkman)
		{
			try
			{
				// A null linkman leaves nothing to compare, so it reports no change.
				if (linkman == null) return false;
				
				// Five fields are checked in order, and the first change returns true. Id is not
				// among them, so a change to Id alone reports false.
				if (linkman.DataHasChanged("CustomerCode")) return true;
				if (linkman.DataHasChanged("Phone")) return true;
				if (linkman.DataHasChanged("MobilePhone")) return true;
                if (linkman.DataHasChanged("BOSSUserCode")) return true;
                if (linkman.DataHasChanged("BOSSUserWXGZOpenId")) return true;
                // Reached only when none of the five fields reports a change.
                return false;
			}
			catch
			{
				// Any exception during the check counts as a change, so the result errs toward
				// true.
				return true;
			}
		}
		
		/// <summary>
        /// 内部使用：通过读取数据库的DataRow得到相应的模型实例
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="row">数据库的相应的DataRow</param>
        /// <returns>新的模型实例</returns>
        public static LinkmanCached4Basic AE_GetModelInstance(DataRow row)
		{
            try
            {
                LinkmanCached4Basic entity = new LinkmanCached4Basic();
                // Loaded rows are existing records, so IsNew is cleared.
                entity.IsNew = false;

                // Id must hold GUID text. DBNull becomes "" and makes the Guid constructor throw,
                // which the catch below turns into a recorded exception and a null return.
                entity.Id = new Guid(row["Id"].ToString());
                entity.CustomerCode = row["CustomerCode"].ToString();
                // The remaining columns are copied as text, each DBNull arriving as an empty
                // string; their order here does not matter.
                entity.MobilePhone = row["MobilePhone"].ToString();
                entity.Phone = row["Phone"].ToString();

                entity.BOSSUserCode = row["BOSSUserCode"].ToString();
                entity.BOSSUserWXGZOpenId = row["BOSSUserWXGZOpenId"].ToString();

                return entity;
            }
            catch (Exception exp)
            {
                // Returning null lets the table overloads skip this row without aborting the rest.
                ExceptionHelper.RecordException(exp, "CRM_Linkman.AE_GetModelInstance");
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
                // Example: five rows with one non-GUID Id produce four linkmen and one recorded
                // exception. A null table throws here, and the method returns null instead of a
                // list.
                foreach (DataRow row in table.Rows)
                    if (AE_GetModelInstance(row) is LinkmanCached4Basic item) list.Add(item);

                return list;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_Linkman.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
        /// <summary>
        /// 内部使用：通过读取数据库的DataTable得到相应的模型实例列表
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="table">数据库的相应的DataTable</param>
        /// <returns>新的模型实例列表</returns>
        public static IList<LinkmanCached4Basic> AE_GetModelInstanceIList(DataTable table)
        {
            try {
                IList<LinkmanCached4Basic> list = new List<LinkmanCached4Basic>();
                // Same filtering as the ArrayList overload, but with a typed List; callers must
                // still check for a null return.
                foreach (DataRow row in table.Rows) if (AE_GetModelInstance(row) is LinkmanCached4Basic item) list.Add(item);
                return list;
            }
            catch (Exception exp) {
                ExceptionHelper.RecordException(exp, "CRM_Linkman.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
    }
}
