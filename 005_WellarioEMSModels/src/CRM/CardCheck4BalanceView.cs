/*
 * Defines a read-only row model for CRM_CardCheck4BalanceView, with one object per card holding
 * its shop, customer, card counts, stored-value totals, transaction counts and last-transaction
 * times. Each property has only a getter over a private field, and no member of the class writes
 * those fields, so values must come from outside the class; otherwise each keeps its initializer
 * default. The class attributes name 卡片编号 as the key column, turn paging on and order rows by 连锁门店
 * then 客户名称. The property attributes carry column widths, hide rules and translation types.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 会员卡片余额校验
	/// </summary>
	[Serializable]
	[ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models"
		,TableName="CRM_CardCheck4BalanceView"
		,TableDescription="会员卡片余额校验"
		)]	
	[EMSModelViewTable(IsEnablePaging=true, KeyColumnName="卡片编号", OrderByString="连锁门店,客户名称")]
	public class CardCheck4BalanceView:EMSModelView
	{
		#region ============================== 属性

		#region 属性：连锁门店
		/// <summary>
		/// Stored as a string that defaults to empty rather than null. The Translate attribute
		/// pairs it with the Wellario.EMS.Models.GSS.Shop type, and the column is hidden for the
		/// version string V-*, a narrower list than the 5-*;V-* used on the same column in the
		/// other card views.
		/// </summary>
		private string m连锁门店=string.Empty; 
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public string 连锁门店
		{
			get{return this.m连锁门店;}
		}
		#endregion

		#region 属性：客户名称
		/// <summary>
		/// Hidden by the purview string ZZZ_Secret_Customer, the same string used on the
		/// customer-name column of the other card views, so renaming it in one place splits the
		/// rule.
		/// </summary>
		private string m客户名称=string.Empty; 
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public string 客户名称
		{
			get{return this.m客户名称;}
		}
		#endregion

		#region 属性：客户分组
		/// <summary>
		/// Holds the group value as stored, paired through the Translate attribute with
		/// CustomerGroupSpec.
		/// </summary>
		private string m客户分组=string.Empty; 
		/// <summary>
		/// 客户分组
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 客户分组
		{
			get{return this.m客户分组;}
		}
		#endregion

		#region 属性：主卡数量
		/// <summary>
		/// This count is typed as a string, not a number, so it sorts as text: "10" comes before
		/// "9". It also carries no Compute attribute, unlike the totals below.
		/// </summary>
		private string m主卡数量=string.Empty; 
		/// <summary>
		/// 主卡数量
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-*;V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 主卡数量
		{
			get{return this.m主卡数量;}
		}
		#endregion

		#region 属性：卡片序号
		/// <summary>
		/// Shown as a plain column, while 卡片编号 is the key named in the class attribute.
		/// </summary>
		private string m卡片序号=string.Empty; 
		/// <summary>
		/// 卡片序号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 卡片序号
		{
			get{return this.m卡片序号;}
		}
		#endregion

		#region 属性：累计储值
		/// <summary>
		/// Each of the four decimal totals and the 储值次数 count carries the Compute attribute with
		/// the purview string ZZZ_Secret_GridFooter. Amounts default to 0.0M, so an unset total
		/// reads as zero rather than as missing.
		/// </summary>
		private decimal m累计储值=0.0M; 
		/// <summary>
		/// 累计储值
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public decimal 累计储值
		{
			get{return this.m累计储值;}
		}
		#endregion

		#region 属性：累计扣款
		private decimal m累计扣款=0.0M; 
		/// <summary>
		/// 累计扣款
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public decimal 累计扣款
		{
			get{return this.m累计扣款;}
		}
		#endregion

		#region 属性：累计退款
		private decimal m累计退款=0.0M; 
		/// <summary>
		/// 累计退款
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public decimal 累计退款
		{
			get{return this.m累计退款;}
		}
		#endregion

		#region 属性：储值余额
		/// <summary>
		/// The balance is its own field. The class does no arithmetic from 累计储值, 累计扣款 or 累计退款, so
		/// any agreement between them depends on the values supplied.
		/// </summary>
		private decimal m储值余额=0.0M; 
		/// <summary>
		/// 储值余额
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public decimal 储值余额
		{
			get{return this.m储值余额;}
		}
		#endregion

		#region 属性：储值次数
		/// <summary>
		/// This count carries the Compute attribute, while 扣款次数 further down does not, so only one
		/// of the two counts is set up for that attribute.
		/// </summary>
		private int m储值次数=0; 
		/// <summary>
		/// 储值次数
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public int 储值次数
		{
			get{return this.m储值次数;}
		}
		#endregion

		#region 属性：最后储值
		/// <summary>
		/// DateTime is not nullable, so a card with no recorded value reads as DateTime.MinValue,
		/// not as empty.
		/// </summary>
		private System.DateTime m最后储值=default(System.DateTime); 
		/// <summary>
		/// 最后储值
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public System.DateTime 最后储值
		{
			get{return this.m最后储值;}
		}
		#endregion

		#region 属性：扣款次数
		private int m扣款次数=0; 
		/// <summary>
		/// 扣款次数
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public int 扣款次数
		{
			get{return this.m扣款次数;}
		}
		#endregion

		#region 属性：最后扣款
		/// <summary>
		/// Like 最后储值, an unset value reads as DateTime.MinValue.
		/// </summary>
		private System.DateTime m最后扣款=default(System.DateTime); 
		/// <summary>
		/// 最后扣款
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public System.DateTime 最后扣款
		{
			get{return this.m最后扣款;}
		}
		#endregion

		#region 属性：卡片编号
		/// <summary>
		/// This is the key column named in the class attribute, even though it is declared last.
		/// </summary>
		private string m卡片编号=string.Empty; 
		/// <summary>
		/// 卡片编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 卡片编号
		{
			get{return this.m卡片编号;}
		}
		#endregion


		#endregion 属性结束

	}
}
