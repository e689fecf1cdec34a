/*
 * Defines a read-only row model for CRM_CustomerPointChangeHistoryView. Each row records one
 * points change: its record number, action, document number and customer. It also holds the change
 * for each point kind, the matching value after the change, yearly detail strings and a time. The
 * class attributes enable paging, set QueryNoLock, name 客户编号 as the key and sort by 记录编号. Each
 * property is getter-only over a field no member here writes, so values come from outside. Column
 * attributes hide the custom kinds always and the stored-value kind for listed versions.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// 积分变动记录
	/// </summary>
	[Serializable]
	[ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models"
		,TableName="CRM_CustomerPointChangeHistoryView"
		,TableDescription="积分变动记录"
		,QueryNoLock=true
		)]
	[EMSModelViewTable(IsEnablePaging=true, KeyColumnName="客户编号", OrderByString="记录编号")]
	public class CustomerPointChangeHistoryView:EMSModelView
	{
		#region ============================== 属性

		#region 属性：记录编号
		/// <summary>
		/// The sort column is a string, so records order as text: "10" sorts before "9".
		/// </summary>
		private string m记录编号=string.Empty; 
		/// <summary>
		/// 记录编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public string 记录编号
		{
			get{return this.m记录编号;}
		}
		#endregion

		#region 属性：业务动作
		private string m业务动作=string.Empty; 
		/// <summary>
		/// 业务动作
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 业务动作
		{
			get{return this.m业务动作;}
		}
		#endregion

		#region 属性：单据编号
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

		#region 属性：客户编号
		/// <summary>
		/// Named as the key column in the class attribute, while the ordering uses 记录编号.
		/// </summary>
		private string m客户编号=string.Empty; 
		/// <summary>
		/// 客户编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 客户编号
		{
			get{return this.m客户编号;}
		}
		#endregion

		#region 属性：消费积分变动
		/// <summary>
		/// Each change and its after value are separate int fields. The class does no arithmetic
		/// between them, so their agreement depends on the supplied values.
		/// </summary>
		private int m消费积分变动=0; 
		/// <summary>
		/// 消费积分变动
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public int 消费积分变动
		{
			get{return this.m消费积分变动;}
		}
		#endregion

		#region 属性：储值积分变动
		/// <summary>
		/// Hidden for the version list 5-5;5-7;V-5;V-7. 储值积分变动后 carries the same list, and the two
		/// need to stay in step so a change is never shown without its after value.
		/// </summary>
		private int m储值积分变动=0; 
		/// <summary>
		/// 储值积分变动
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public int 储值积分变动
		{
			get{return this.m储值积分变动;}
		}
		#endregion

		#region 属性：自定义积分A变动
		/// <summary>
		/// The custom A, B and C columns are hidden unconditionally yet keep width attributes,
		/// which only matter if the hide attribute is removed.
		/// </summary>
		private int m自定义积分A变动=0; 
		/// <summary>
		/// 自定义积分A变动
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public int 自定义积分A变动
		{
			get{return this.m自定义积分A变动;}
		}
		#endregion

		#region 属性：自定义积分B变动
		private int m自定义积分B变动=0; 
		/// <summary>
		/// 自定义积分B变动
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public int 自定义积分B变动
		{
			get{return this.m自定义积分B变动;}
		}
		#endregion

		#region 属性：自定义积分C变动
		private int m自定义积分C变动=0; 
		/// <summary>
		/// 自定义积分C变动
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public int 自定义积分C变动
		{
			get{return this.m自定义积分C变动;}
		}
		#endregion

		#region 属性：年份积分变动详情
		/// <summary>
		/// Year-by-year detail is a single string, not structured data, width 200. The after-change
		/// details further down get 400.
		/// </summary>
		private string m年份积分变动详情=string.Empty; 
		/// <summary>
		/// 年份积分变动详情
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		public string 年份积分变动详情
		{
			get{return this.m年份积分变动详情;}
		}
		#endregion

		#region 属性：消费积分变动后
		private int m消费积分变动后=0; 
		/// <summary>
		/// 消费积分变动后
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public int 消费积分变动后
		{
			get{return this.m消费积分变动后;}
		}
		#endregion

		#region 属性：储值积分变动后
		private int m储值积分变动后=0; 
		/// <summary>
		/// 储值积分变动后
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public int 储值积分变动后
		{
			get{return this.m储值积分变动后;}
		}
		#endregion

		#region 属性：自定义积分A变动后
		/// <summary>
		/// The after values for the custom kinds use width 115, wider than the 100 given to their
		/// change columns.
		/// </summary>
		private int m自定义积分A变动后=0; 
		/// <summary>
		/// 自定义积分A变动后
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=115)]
		public int 自定义积分A变动后
		{
			get{return this.m自定义积分A变动后;}
		}
		#endregion

		#region 属性：自定义积分B变动后
		private int m自定义积分B变动后=0; 
		/// <summary>
		/// 自定义积分B变动后
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=115)]
		public int 自定义积分B变动后
		{
			get{return this.m自定义积分B变动后;}
		}
		#endregion

		#region 属性：自定义积分C变动后
		private int m自定义积分C变动后=0; 
		/// <summary>
		/// 自定义积分C变动后
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=115)]
		public int 自定义积分C变动后
		{
			get{return this.m自定义积分C变动后;}
		}
		#endregion

		#region 属性：变动后年份积分详情
		private string m变动后年份积分详情=string.Empty; 
		/// <summary>
		/// 变动后年份积分详情
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=400)]
		public string 变动后年份积分详情
		{
			get{return this.m变动后年份积分详情;}
		}
		#endregion

		#region 属性：发生时间
		/// <summary>
		/// The time is held as text, so it sorts and displays exactly as supplied.
		/// </summary>
		private string m发生时间=string.Empty; 
		/// <summary>
		/// 发生时间
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
		public string 发生时间
		{
			get{return this.m发生时间;}
		}
		#endregion

		#region 属性：Description
		/// <summary>
		/// Hidden unconditionally and given no width attribute.
		/// </summary>
		private string mDescription=string.Empty; 
		/// <summary>
		/// Description
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public string Description
		{
			get{return this.mDescription;}
		}
		#endregion

		#region 属性：ShopCode
		/// <summary>
		/// Unlike the string 连锁门店 in the card views, the shop here is an int that defaults to 0 and
		/// is always hidden.
		/// </summary>
		private int mShopCode=0; 
		/// <summary>
		/// ShopCode
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public int ShopCode
		{
			get{return this.mShopCode;}
		}
		#endregion

     
		#endregion 属性结束

	}
}
