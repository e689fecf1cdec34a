/*
 * Maps rows of the CRM_Card table into lightweight CardCached4Basic objects holding only an Id and
 * six text fields. It also tells whether a full Card has changed in any of those six fields.
 * AE_GetModelInstance(DataRow) is the single row-to-object converter. Both table overloads loop
 * over the rows, call it once per row and keep only non-null results, so a bad row is logged and
 * dropped instead of stopping the batch. IsCacheModelChanged works on the separate Card type and
 * does not touch the converters. The class attributes mark the model as buffered on the server but
 * not on the client.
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
    /// 会员卡片模型（缓存，基础）
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Card", TableDescription = "会员卡片（缓存，基础）")]
    public class CardCached4Basic : Model
	{
		#region 属性变量

		/// <summary>
		/// Guid.Empty until a row is loaded; AE_GetModelInstance replaces it with the parsed Id
		/// column.
		/// </summary>
		private Guid mId = Guid.Empty;
		/// <summary>
		/// Every text field starts as string.Empty, so a new instance never returns null from these
		/// getters unless a caller assigns null.
		/// </summary>
		private string mCode = string.Empty;
		private string mSN = string.Empty;
        private string mParentSN = string.Empty;
        private string mCustomerCode = string.Empty;

        private string mHandlePeopleName = string.Empty;
        private string mHandlePeoplePhone = string.Empty;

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
        /// 卡片编号数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="卡片编号")]
        [ModelPropertyDataAttribute(DefaultValue="", IsAllowNull=false, DataLength=100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
		
		/// <summary>
        /// 卡片序号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="卡片序号")]
        [ModelPropertyDataAttribute(DefaultValue="", IsAllowNull=true, DataLength=100, IsUnique=true)]
        public string SN
        {
            get { return mSN; }
            set { mSN = value; }
        }
		
		/// <summary>
        /// 主卡序号数据字段
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="主卡序号")]
        [ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
        public string ParentSN
        {
            get { return mParentSN; }
            set { mParentSN = value; }
        }
		
		/// <summary>
        /// 客户编号数据字段[非空]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="客户编号")]
        [ModelPropertyDataAttribute(DefaultValue="", IsAllowNull=false, DataLength=100)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// 办卡人姓名
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "办卡人姓名")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string HandlePeopleName
        {
            get { return mHandlePeopleName; }
            set { mHandlePeopleName = value; }
        }

        /// <summary>
        /// 办卡人电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "办卡人电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string HandlePeoplePhone
        {
            get { return mHandlePeoplePhone; }
            set { mHandlePeoplePhone = value; }
        }

        #endregion

        #region 模型操作

        /// <summary>
        /// 判断是否缓存模型已改变
        /// </summary>
        /// <param name="card">待判断的会员卡片</param>
        /// <returns>是否缓存模型已改变</returns>
        public static bool IsCacheModelChanged(Card card)
		{
			try
			{
				// A null card reports no change, so callers get false rather than an exception.
				if (card == null) return false;
				
				// Checks stop at the first changed field, in the order written. Only the six
				// fields named here count, so a change to Id or to any field not listed returns
				// false.
				if (card.DataHasChanged("Code")) return true;
				if (card.DataHasChanged("SN")) return true;
                if (card.DataHasChanged("ParentSN")) return true;
                if (card.DataHasChanged("CustomerCode")) return true;

                if (card.DataHasChanged("HandlePeopleName")) return true;
                if (card.DataHasChanged("HandlePeoplePhone")) return true;

                return false;
			}
			catch
			{
				// Any exception thrown while checking is treated as a change, so the answer errs
				// toward true rather than a silent false.
				return true;
			}
		}
		
		/// <summary>
        /// 内部使用：通过读取数据库的DataRow得到相应的模型实例
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="row">数据库的相应的DataRow</param>
        /// <returns>新的模型实例</returns>
        public static CardCached4Basic AE_GetModelInstance(DataRow row)
		{
            try
            {
                CardCached4Basic entity = new CardCached4Basic();
                // Marked as not new because the values come from an existing database row.
                entity.IsNew = false;

                // A DBNull Id turns into an empty string, and any text that is not a GUID makes
                // the Guid constructor throw FormatException. Either way the catch below records
                // it and the method returns null. Example: an Id of "" throws, while a hyphenated
                // 36-character GUID parses.
                entity.Id = new Guid(row["Id"].ToString());
                // ToString on DBNull gives an empty string, so a null column arrives as "" rather
                // than null. A column name missing from the row makes the indexer throw and ends
                // in the same null return.
                entity.Code = row["Code"].ToString();
                entity.CustomerCode = row["CustomerCode"].ToString();
                entity.SN = row["SN"].ToString();
                entity.ParentSN = row["ParentSN"].ToString();

                entity.HandlePeopleName = row["HandlePeopleName"].ToString();
                entity.HandlePeoplePhone = row["HandlePeoplePhone"].ToString();

                return entity;
            }
            catch (Exception exp)
            {
                // Null signals failure to callers; the table overloads rely on it to skip the row.
                ExceptionHelper.RecordException(exp, "CRM_Card.AE_GetModelInstance");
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
                // A null table makes this foreach throw, and the catch turns that into a null
                // list. Callers must therefore tell null (failure) apart from an empty list (no
                // rows).
                foreach (DataRow row in table.Rows)
                    if (AE_GetModelInstance(row) is CardCached4Basic item) list.Add(item);

                // Example: three rows where the second row's Id is DBNull give a list of two
                // cards, the first and the third, plus one recorded exception.
                return list;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_Card.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
        /// <summary>
        /// 内部使用：通过读取数据库的DataTable得到相应的模型实例列表
        /// 字段类型为mysql类型
        /// </summary>
        /// <param name="table">数据库的相应的DataTable</param>
        /// <returns>新的模型实例列表</returns>
        public static IList<CardCached4Basic> AE_GetModelInstanceIList(DataTable table)
        {
            try {
                IList<CardCached4Basic> list = new List<CardCached4Basic>();
                // Same per-row filtering as the ArrayList overload, but typed; only the exception
                // tag and the return type differ.
                foreach (DataRow row in table.Rows) if (AE_GetModelInstance(row) is CardCached4Basic item) list.Add(item);
                return list;
            }
            catch (Exception exp) {
                ExceptionHelper.RecordException(exp, "CRM_Card.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
    }
}
