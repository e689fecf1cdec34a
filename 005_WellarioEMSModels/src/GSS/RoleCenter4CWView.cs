/*
 * Describes one row of GSS_RoleCenter4CWView, which holds a module, a type and a document together
 * with a count, an amount and two hidden payment-mode columns. The table attribute sets the
 * ordering string and turns on IsExecuteBySP, with no paging set. Every property is read-only, so
 * values keep their initializers unless written from outside the class.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 财务业务中心。
	/// </summary>
	[EMSModelViewTable(OrderByString = "编号", IsExecuteBySP = true, KeyColumnName = "")]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4CWView", TableDescription = "财务业务中心", QueryNoLock = true)]
	[Serializable]
	public class RoleCenter4CWView: EMSModelView
	{
		/// <summary> 
		/// 模块。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 模块
		{
			get
			{
			    return m模块;
			}
		}

		private string m模块 = String.Empty;

		/// <summary> 
		/// 类型。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 类型
		{
			get
			{
			    return m类型;
			}
		}

		private string m类型 = String.Empty;

		/// <summary> 
		/// 单据。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 单据
		{
			get
			{
			    return m单据;
			}
		}

		private string m单据 = String.Empty;

		/// <summary> 
		/// 单数。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public decimal 单数
		{
			get
			{
			    // The int field widens implicitly to decimal without loss, so a count of 7 is
			    // returned as 7m.
			    return m单数;
			}
		}

		private int m单数 = 0;

		/// <summary> 
		/// 金额。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 金额
		{
			get
			{
			    return m金额;
			}
		}

		private decimal m金额 = (decimal)0.00;

		/// <summary>
		/// 现金付款方式编码
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public string CashPaymentModeCode
		{
			// This column is hidden from display by its attribute and is empty until written from
			// outside this class.
			get { return mCashPaymentModeCode; }
		}
		private string mCashPaymentModeCode = String.Empty;

		/// <summary>
		/// 现金付款方式名称
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public string CashPaymentModeName
		{
			get { return mCashPaymentModeName; }
		}
		private string mCashPaymentModeName = String.Empty;
	}
}
