/*
 * Models one row of GSS_RoleCenter4SC4ClassicViewExtend4UserWorkingView as a read-only record,
 * keyed by 编号 and paged 30 rows at a time. Each getter only returns its private field, and nothing
 * in the class writes a field after its initialiser, so values come from outside. Rows are sorted
 * by 推荐 descending, then by 编号: rows with (推荐, 编号) of (0,"C"), (2,"B"), (2,"A") come back as A, B,
 * C.
 */
#pragma warning disable 1591

namespace Wellario.EMS.Models.GSS
{
	using System;
	using Dalsalia.Data;
	using Dalsalia.Data.Attributes;
	
	
	/// <summary>
	/// ModelView: RoleCenter4SC4ClassicViewExtend4UserWorkingView:员工生产活动状态表
	/// 
	/// Table 员工生产活动状态表 (GSS_RoleCenter4SC4ClassicViewExtend4UserWorkingView)
	/// </summary>
	[Serializable()]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="GSS_RoleCenter4SC4ClassicViewExtend4UserWorkingView", TableDescription="员工生产活动状态表", QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName="编号", OrderByString="推荐 DESC,编号", IsEnablePaging=true, PagingSize=30)]
	public class RoleCenter4SC4ClassicViewExtend4UserWorkingView : EMSModelView
	{
		
		
		private System.String m编号 = string.Empty;
		
		private System.String m员工 = string.Empty;
		
		private System.Boolean m专职 = false;
		
		/// <summary>
		/// Hidden integer; the 角色 text column next to it is the one shown, at width 200.
		/// </summary>
		private System.Int32 m角色编号 = 0;
		
		private System.String m角色 = string.Empty;
		
		private System.Int32 m推荐 = 0;
		
		/// <summary>
		/// Starts at 0.00 (scale two) and is hidden under the ZZZ_Secret_Finance purview, the same
		/// purview used for the amount columns of the classic view.
		/// </summary>
		private System.Decimal m金额 = new System.Decimal(0, 0, 0, false, ((System.Byte)(2)));
		
		/// <summary>
		/// 单数 and 行数 are plain integers that start at 0, shown at widths 80 and 60.
		/// </summary>
		private System.Int32 m单数 = 0;
		
		private System.Int32 m行数 = 0;
		
		public RoleCenter4SC4ClassicViewExtend4UserWorkingView()
		{
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 编号
		{
			get
			{
				return this.m编号;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 员工
		{
			get
			{
				return this.m员工;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public System.Boolean 专职
		{
			get
			{
				return this.m专职;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.Int32 角色编号
		{
			get
			{
				return this.m角色编号;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		public System.String 角色
		{
			get
			{
				return this.m角色;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public System.Int32 推荐
		{
			get
			{
				return this.m推荐;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public System.Decimal 金额
		{
			get
			{
				return this.m金额;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.Int32 单数
		{
			get
			{
				return this.m单数;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public System.Int32 行数
		{
			get
			{
				return this.m行数;
			}
		}
	}
}
#pragma warning restore 1591
