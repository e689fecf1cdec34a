/*
 * Two-column model for the customer view CRM_CustomerExtend4LastSubmitView, keyed by CustomerCode
 * and sorted by LastSubmitDateTime, newest first. It has no base class and no SQL or conversion
 * helpers.
 */
using System;

using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 客户扩展视图(最后下单)
	/// </summary>
	[Serializable]
	[ModelData(TableName = @"CRM_CustomerExtend4LastSubmitView", DatabaseAppName = @"Wellario.EMS.Models", TableDescription = @"客户扩展视图（最后下单）")]
	[EMSModelViewTable(KeyColumnName = @"CustomerCode", OrderByString = @"LastSubmitDateTime DESC")]
	public class CustomerExtend4LastSubmitView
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
		/// 最后下单日期
		/// </summary>
		[ModelPropertyData()]
		public string LastSubmitDateTime
		{ 
			// The order time is kept as text, defaulting to an empty string rather than a date
			// value.
			get { return this.mLastSubmitDateTime; }
			set { this.mLastSubmitDateTime = value; }
		}
		private string mLastSubmitDateTime = string.Empty;

	}
}
