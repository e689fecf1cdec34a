/*
 * Two-column model for the customer view CRM_CustomerExtend4LastContactView, keyed by CustomerCode
 * and sorted with the latest contact first. Unlike the editable models, it has no base class and
 * no conversion or SQL methods.
 */
using System;

using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 客户扩展视图(最后沟通)
	/// </summary>
	[Serializable]
	[ModelData(TableName = @"CRM_CustomerExtend4LastContactView", DatabaseAppName = @"Wellario.EMS.Models", TableDescription = @"客户扩展视图（最后沟通）")]
	[EMSModelViewTable(KeyColumnName = @"CustomerCode", OrderByString = @"LastContactDateTime DESC")]
	public class CustomerExtend4LastContactView
	{
		/// <summary>
		/// 客户编号
		/// </summary>
		[ModelPropertyData()]
		public string CustomerCode
		{ 
			get { return this.mCustomerCode; }
			set { this.mCustomerCode = value; }
		}
		private string mCustomerCode = string.Empty;

		/// <summary>
		/// 最后沟通日期
		/// </summary>
		[ModelPropertyData()]
		public string LastContactDateTime
		{ 
			// The last-contact time is held as a string, not a DateTime, and is empty until
			// assigned.
			get { return this.mLastContactDateTime; }
			set { this.mLastContactDateTime = value; }
		}
		private string mLastContactDateTime = string.Empty;

	}
}
