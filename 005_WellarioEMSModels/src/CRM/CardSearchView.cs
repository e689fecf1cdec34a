/*
 * Defines a read-only row model for CRM_CardSearchView, used for card lookups. It is paged 25 rows
 * at a time, ordered by 卡片序号, keyed by the hidden 卡片编号 column and queried with QueryNoLock set.
 * Nineteen background-colour conditions each compare the 客户分组 value with a colour name and apply
 * that same colour, so a group's stored value doubles as its row colour. Every property is
 * getter-only over a field no member here writes; values come from outside, and unset fields keep
 * defaults such as empty strings and false.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 卡片资料搜索
	/// </summary>
	[Serializable]
	[ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models"
		,TableName="CRM_CardSearchView"
		,TableDescription="卡片资料搜索"
		,QueryNoLock=true
		)]	
	[EMSModelViewTable(IsEnablePaging=true, KeyColumnName="卡片编号", OrderByString="卡片序号", PagingSize=25)]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DarkRed'",ColorName="DarkRed")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'MidnightBlue'",ColorName="MidnightBlue")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DarkGreen'",ColorName="DarkGreen")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DarkOrange'",ColorName="DarkOrange")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'Sienna'",ColorName="Sienna")]

	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'Red'",ColorName="Red")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'RoyalBlue'",ColorName="RoyalBlue")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'ForestGreen'",ColorName="ForestGreen")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'Goldenrod'",ColorName="Goldenrod")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'Indigo'",ColorName="Indigo")]

	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'Chocolate'",ColorName="Chocolate")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DodgerBlue'",ColorName="DodgerBlue")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'OliveDrab'",ColorName="OliveDrab")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'SandyBrown'",ColorName="SandyBrown")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DarkViolet'",ColorName="DarkViolet")]

	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'LightCoral'",ColorName="LightCoral")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'DeepSkyBlue'",ColorName="DeepSkyBlue")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'YellowGreen'",ColorName="YellowGreen")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="[客户分组] = 'BurlyWood'",ColorName="BurlyWood")]
	public class CardSearchView:EMSModelView
	{
		#region ============================== 属性

		#region 属性：连锁门店
		/// <summary>
		/// Hidden for the version strings 5-*;V-*, the same list used on 副卡 below.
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

		#region 属性：卡片编号
		/// <summary>
		/// The key column from the class attribute. It is hidden, so rows are identified by a value
		/// the user does not see, while 卡片序号 is shown and sorted.
		/// </summary>
		private string m卡片编号=string.Empty; 
		/// <summary>
		/// 卡片编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public string 卡片编号
		{
			get{return this.m卡片编号;}
		}
		#endregion

		#region 属性：卡片序号
		/// <summary>
		/// The sort column is a string, so the ordering is textual: "100" sorts before "99".
		/// </summary>
		private string m卡片序号=string.Empty; 
		/// <summary>
		/// 卡片序号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 卡片序号
		{
			get{return this.m卡片序号;}
		}
		#endregion

		#region 属性：副卡
		/// <summary>
		/// Defaults to false, so a row without this value shows as not a sub-card. The column is
		/// hidden for 5-*;V-*.
		/// </summary>
		private bool m副卡=false; 
		/// <summary>
		/// 副卡
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-*;V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public bool 副卡
		{
			get{return this.m副卡;}
		}
		#endregion

		#region 属性：客户名称
		/// <summary>
		/// Given a 250 width, far wider than the 120 used for customer names in the other views. It
		/// is hidden by the ZZZ_Secret_Customer purview.
		/// </summary>
		private string m客户名称=string.Empty; 
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=250)]
		public string 客户名称
		{
			get{return this.m客户名称;}
		}
		#endregion

		#region 属性：客户分组
		/// <summary>
		/// The colour conditions test this raw value, not its CustomerGroupSpec translation. For
		/// example, a row whose value is 'Indigo' gets an Indigo background. A value matching none
		/// of the nineteen names gets no background rule, and a new colour needs another attribute
		/// with matching Expression and ColorName.
		/// </summary>
		private string m客户分组=string.Empty; 
		/// <summary>
		/// 客户分组
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 客户分组
		{
			get{return this.m客户分组;}
		}
		#endregion

		#region 属性：持卡人员
		/// <summary>
		/// The holder and applicant name and phone columns are plain strings with no hide
		/// attribute.
		/// </summary>
		private string m持卡人员=string.Empty; 
		/// <summary>
		/// 持卡人员
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 持卡人员
		{
			get{return this.m持卡人员;}
		}
		#endregion

		#region 属性：办卡人姓名
		private string m办卡人姓名=string.Empty; 
		/// <summary>
		/// 办卡人姓名
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 办卡人姓名
		{
			get{return this.m办卡人姓名;}
		}
		#endregion

		#region 属性：办卡人电话
		private string m办卡人电话=string.Empty; 
		/// <summary>
		/// 办卡人电话
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 办卡人电话
		{
			get{return this.m办卡人电话;}
		}
		#endregion

		#region 属性：锁定
		/// <summary>
		/// The locked and lost flags both default to false when no value arrives.
		/// </summary>
		private bool m锁定=false; 
		/// <summary>
		/// 锁定
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public bool 锁定
		{
			get{return this.m锁定;}
		}
		#endregion

		#region 属性：挂失
		private bool m挂失=false; 
		/// <summary>
		/// 挂失
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public bool 挂失
		{
			get{return this.m挂失;}
		}
		#endregion

		#region 属性：失效日期
		/// <summary>
		/// The expiry date is a string, so a card without one shows an empty string rather than a
		/// date, and it sorts as text.
		/// </summary>
		private string m失效日期=string.Empty; 
		/// <summary>
		/// 失效日期
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public string 失效日期
		{
			get{return this.m失效日期;}
		}
		#endregion


		#endregion 属性结束

	}
}
