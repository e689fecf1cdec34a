/*
 * Represents one row of GSS_RoleCenter4CWExtend4NeedRedCheckedBillsView as an object whose
 * properties return private fields. Rows are keyed and ordered by 单据编号 and paged 30 at a time.
 * Each column attribute sets a fixed display width. 连锁门店 is tied to the Shop type for translation
 * and has a version-hidden pattern, while 支付方式 is tied to the EnumItem type and a middle-alignment
 * attribute. Only 单据编号, 业务日期, 支付方式 and 发票状态 have setters, so all other values keep their
 * initializers unless written from outside the class.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 财务结算中心（冲红单据）。
	/// </summary>
	[EMSModelViewTable(OrderByString = "单据编号", IsEnablePaging = true, PagingSize = 30, KeyColumnName = "单据编号")]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4CWExtend4NeedRedCheckedBillsView", TableDescription = "财务结算中心（冲红单据）", QueryNoLock = true)]
	[Serializable]
	public class RoleCenter4CWExtend4NeedRedCheckedBillsView: EMSModelView
	{
		/// <summary> 
		/// 连锁门店。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			get
			{
			    // There is no setter, so the field stays String.Empty unless written from outside
			    // this class.
			    return m连锁门店;
			}
		}

		private string m连锁门店 = String.Empty;

		/// <summary> 
		/// 单据编号。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 单据编号
		{
			get
			{
			    return m单据编号;
			}
			set
			{
			    // The value is stored as given with no check, so this class does not prevent the
			    // same number from appearing on two rows.
			    m单据编号 = value;
			}
		}

		private string m单据编号 = String.Empty;

		/// <summary> 
		/// 业务日期。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
		public DateTime 业务日期
		{
			get
			{
			    return m业务日期;
			}
			set
			{
			    m业务日期 = value;
			}
		}

		/// <summary>
		/// An unassigned date reads as DateTime.MinValue, since a DateTime field cannot hold null.
		/// </summary>
		private DateTime m业务日期 = DateTime.MinValue;

		/// <summary> 
		/// 业务单据。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 业务单据
		{
			get
			{
			    return m业务单据;
			}
		}

		private string m业务单据 = String.Empty;

		/// <summary> 
		/// 借方科目。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 借方科目
		{
			get
			{
			    return m借方科目;
			}
		}

		private string m借方科目 = String.Empty;

		/// <summary> 
		/// 贷方科目。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 贷方科目
		{
			get
			{
			    return m贷方科目;
			}
		}

		private string m贷方科目 = String.Empty;

		/// <summary> 
		/// 支付方式。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn2Align4Middle()]
		public string 支付方式
		{
			get
			{
			    return m支付方式;
			}
			set
			{
			    // The getter returns this raw string; nothing in this class maps it through the
			    // EnumItem type named above.
			    m支付方式 = value;
			}
		}

		private string m支付方式 = String.Empty;

		/// <summary> 
		/// 业务金额。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 业务金额
		{
			get
			{
			    return m业务金额;
			}
		}

		/// <summary>
		/// Decimal keeps money exact, so 0.10 and 0.20 add to exactly 0.30; the amount is zero
		/// until assigned.
		/// </summary>
		private decimal m业务金额 = (decimal)0.00;

		/// <summary> 
		/// 发票状态。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 发票状态
		{
			get
			{
			    return m发票状态;
			}
			set
			{
			    // Any string is accepted; this class checks the value against no set of invoice
			    // states.
			    m发票状态 = value;
			}
		}

		private string m发票状态 = String.Empty;

		/// <summary> 
		/// 经手人员。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 经手人员
		{
			get
			{
			    return m经手人员;
			}
		}

		private string m经手人员 = String.Empty;

		/// <summary> 
		/// 审核人员。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 审核人员
		{
			get
			{
			    return m审核人员;
			}
		}

		private string m审核人员 = String.Empty;

		/// <summary> 
		/// 登记时间。
		/// </summary>
		private string m登记时间 = String.Empty;

		/// <summary> 
		/// 说明备注。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 说明备注
		{
			get
			{
			    return m说明备注;
			}
		}

		/// <summary>
		/// Read-only, so it is empty until written from outside this class.
		/// </summary>
		private string m说明备注 = String.Empty;
	}
}
