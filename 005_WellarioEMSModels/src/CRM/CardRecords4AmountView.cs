/*
 * Defines a read-only row model for CRM_CardRecords4AmountView, one object per card amount record,
 * keyed by 单据编号 and ordered by 业务时间. As in the other views, each property is getter-only over a
 * field that no member of this class writes, so values arrive from outside and unset fields keep
 * their defaults. Three foreground-colour conditions compare a 业务操作 value with fixed labels,
 * choosing Red for one label and Green for the other two. Column attributes set widths, and some
 * columns are hidden by version, by purview or always.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 卡片金额记录
	/// </summary>
	[Serializable]
	[ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models"
		,TableName="CRM_CardRecords4AmountView"
		,TableDescription="卡片金额记录"
		)]	
	[EMSModelViewTable(KeyColumnName="单据编号", OrderByString="业务时间")]
	[EMSModelViewTable4FormatCondition4ForeColor(Expression="[业务操作] = '预存储值' ",ColorName="Red")]
	[EMSModelViewTable4FormatCondition4ForeColor(Expression="[业务操作] = '退款扣减' ",ColorName="Green")]
	[EMSModelViewTable4FormatCondition4ForeColor(Expression="[业务操作] = '结算扣减' ",ColorName="Green")]
	public class CardRecords4AmountView:EMSModelView
	{
		#region ============================== 属性

		#region 属性：连锁门店
		/// <summary>
		/// Hidden for the version strings 5-*;V-*, and paired with the Shop type through the
		/// Translate attribute.
		/// </summary>
		private string m连锁门店=string.Empty; 
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-*;V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public string 连锁门店
		{
			get{return this.m连锁门店;}
		}
		#endregion

		#region 属性：单据编号
		/// <summary>
		/// Key column per the class attribute. It gets a 160 width, the same as the 单据编号 column in
		/// the point history view.
		/// </summary>
		private string m单据编号=string.Empty; 
		/// <summary>
		/// 单据编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
		public string 单据编号
		{
			get{return this.m单据编号;}
		}
		#endregion

		#region 属性：业务时间
		/// <summary>
		/// The sort column is a string, so rows are ordered by text. For example, "9:05" sorts
		/// after "10:00", and the order follows time only if the text has a fixed-width format.
		/// </summary>
		private string m业务时间=string.Empty; 
		/// <summary>
		/// 业务时间
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
		public string 业务时间
		{
			get{return this.m业务时间;}
		}
		#endregion

		#region 属性：业务类型
		private string m业务类型=string.Empty; 
		/// <summary>
		/// 业务类型
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 业务类型
		{
			get{return this.m业务类型;}
		}
		#endregion

		#region 属性：客户名称
		/// <summary>
		/// Hidden under the same ZZZ_Secret_Customer purview string as the other card views.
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

		#region 属性：客方联系人
		/// <summary>
		/// The contact person and phone columns carry no hide attribute, unlike the customer name
		/// above, so they stay visible whatever purview hides 客户名称.
		/// </summary>
		private string m客方联系人=string.Empty; 
		/// <summary>
		/// 客方联系人
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public string 客方联系人
		{
			get{return this.m客方联系人;}
		}
		#endregion

		#region 属性：联系电话
		private string m联系电话=string.Empty; 
		/// <summary>
		/// 联系电话
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 联系电话
		{
			get{return this.m联系电话;}
		}
		#endregion

		#region 属性：增加金额
		/// <summary>
		/// Increase and decrease are kept as two separate decimal columns, each with the
		/// ZZZ_Secret_GridFooter Compute attribute. The class computes no net amount from them.
		/// </summary>
		private decimal m增加金额=0.0M; 
		/// <summary>
		/// 增加金额
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public decimal 增加金额
		{
			get{return this.m增加金额;}
		}
		#endregion

		#region 属性：减少金额
		private decimal m减少金额=0.0M; 
		/// <summary>
		/// 减少金额
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public decimal 减少金额
		{
			get{return this.m减少金额;}
		}
		#endregion

		#region 属性：业务说明
		/// <summary>
		/// Widest column in this view at 260, set by ColumnManulSetAutoWidth.
		/// </summary>
		private string m业务说明=string.Empty; 
		/// <summary>
		/// 业务说明
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=260)]
		public string 业务说明
		{
			get{return this.m业务说明;}
		}
		#endregion

		#region 属性：卡片序号
		/// <summary>
		/// Both the card's own number and 主卡序号 are kept as strings, so they compare as text.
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

		#region 属性：主卡序号
		private string m主卡序号=string.Empty; 
		/// <summary>
		/// 主卡序号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 主卡序号
		{
			get{return this.m主卡序号;}
		}
		#endregion

		#region 属性：经手人员
		/// <summary>
		/// The handler and reviewer columns share a narrow 65 width.
		/// </summary>
		private string m经手人员=string.Empty; 
		/// <summary>
		/// 经手人员
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public string 经手人员
		{
			get{return this.m经手人员;}
		}
		#endregion

		#region 属性：审核人员
		private string m审核人员=string.Empty; 
		/// <summary>
		/// 审核人员
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public string 审核人员
		{
			get{return this.m审核人员;}
		}
		#endregion

		#region 属性：说明备注
		private string m说明备注=string.Empty; 
		/// <summary>
		/// 说明备注
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
		public string 说明备注
		{
			get{return this.m说明备注;}
		}
		#endregion

		#region 属性：ICCardCode
		/// <summary>
		/// Hidden unconditionally by EMSModelViewColumn2Hidden with no version or purview, and
		/// given no width attribute.
		/// </summary>
		private string mICCardCode=string.Empty; 
		/// <summary>
		/// ICCardCode
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public string ICCardCode
		{
			get{return this.mICCardCode;}
		}
		#endregion


		#endregion 属性结束

	}
}
