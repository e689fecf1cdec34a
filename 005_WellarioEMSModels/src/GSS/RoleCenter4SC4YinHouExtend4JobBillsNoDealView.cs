/*
 * Models one row of GSS_RoleCenter4SC4YinHouExtend4JobBillsNoDealView as a read-only record for a
 * paged grid: keyed by 工单编号, 30 rows per page, ordered by JobBillCreatedDateTime descending. It
 * carries a subset of the classic view's job columns plus two hidden ones, DeliveryMinites and
 * ProduceFlowSpecCode. Every getter returns its backing field, and only 客户名称 also has a setter.
 * The class condition Len([特征标签])>0 gives LightGreen to rows with a non-empty tag.
 */
#pragma warning disable 1591

namespace Wellario.EMS.Models.GSS
{
	using System;
	using Dalsalia.Data;
	using Dalsalia.Data.Attributes;
	
	
	/// <summary>
	/// ModelView: RoleCenter4SC4YinHouExtend4JobBillsNoDealView:生产制作中心-无人处理
	/// 
	/// Table 生产制作中心-无人处理 (GSS_RoleCenter4SC4YinHouExtend4JobBillsNoDealView)
	/// </summary>
	[Serializable()]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="GSS_RoleCenter4SC4YinHouExtend4JobBillsNoDealView", TableDescription="生产制作中心-无人处理", QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName="工单编号", OrderByString="JobBillCreatedDateTime DESC", IsEnablePaging=true, PagingSize=30)]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="Len([特征标签])>0", ColorName="LightGreen")]
	public class RoleCenter4SC4YinHouExtend4JobBillsNoDealView : EMSModelView
	{
		
		
		private System.String m工单编号 = string.Empty;
		
		private System.String m生产流程 = string.Empty;
		
		private System.String m客户名称 = string.Empty;
		
		private System.String m制作任务 = string.Empty;
		
		private System.String m工单类型 = string.Empty;
		
		private System.String m特征标签 = string.Empty;
		
		private System.String m取送要求 = string.Empty;
		
		private System.String m交付时间 = string.Empty;
		
		private System.String m经手人员 = string.Empty;
		
		private System.String m说明备注 = string.Empty;
		
		/// <summary>
		/// Hidden integer that starts at 0, unlike the 交付时间 column, which is a string shown at
		/// width 130.
		/// </summary>
		private System.Int32 mDeliveryMinites = 0;
		
		private System.String mProduceFlowSpecCode = string.Empty;
		
		public RoleCenter4SC4YinHouExtend4JobBillsNoDealView()
		{
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
		public System.String 工单编号
		{
			get
			{
				return this.m工单编号;
			}
		}
		
		/// <summary>
		/// Names ProduceFlowSpec as its translate type and is middle-aligned, at width 100 here
		/// rather than the 80 used in the other two job views.
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.PPM.ProduceFlowSpec")]
		[EMSModelViewColumn2Align4Middle()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public System.String 生产流程
		{
			get
			{
				return this.m生产流程;
			}
		}
		
		/// <summary>
		/// The only settable column in this class. The setter does no check, so a stored null
		/// replaces the string.Empty default. The column stays under the ZZZ_Secret_Customer
		/// purview either way.
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		public System.String 客户名称
		{
			get
			{
				return this.m客户名称;
			}
			set
			{
				this.m客户名称 = value;
			}
		}
		
		/// <summary>
		/// 工单类型 and 特征标签 use the same VersionString values as these columns in the classic view, so
		/// version rules changed there may need the same change here.
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 工单类型
		{
			get
			{
				return this.m工单类型;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 特征标签
		{
			get
			{
				return this.m特征标签;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
		public System.String 制作任务
		{
			get
			{
				return this.m制作任务;
			}
		}
		
		/// <summary>
		/// Declared with ColumnShowInDefault=false, unlike every other shown column in this class.
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
		public System.String 取送要求
		{
			get
			{
				return this.m取送要求;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
		public System.String 交付时间
		{
			get
			{
				return this.m交付时间;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 经手人员
		{
			get
			{
				return this.m经手人员;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=250)]
		public System.String 说明备注
		{
			get
			{
				return this.m说明备注;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.Int32 DeliveryMinites
		{
			get
			{
				return this.mDeliveryMinites;
			}
		}
		
		/// <summary>
		/// Hidden column; it is the one member this class has that the YinQian received-jobs view
		/// does not.
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String ProduceFlowSpecCode
		{
			get
			{
				return this.mProduceFlowSpecCode;
			}
		}
	}
}
#pragma warning restore 1591
