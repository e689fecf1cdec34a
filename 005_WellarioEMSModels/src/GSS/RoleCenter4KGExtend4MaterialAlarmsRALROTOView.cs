/*
 * Describes one row of a stock-alarm view that holds a material's identity and units, together
 * with its current stock and its lower and upper limits. The table attribute keys and orders rows
 * by 编号. Two format conditions colour a row's background: Salmon when 库存 is at or above 最高, and
 * SkyBlue when it is at or below 最低. All properties are read-only, so values stay at their
 * initializers unless written from outside the class.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 示例移动库管业务中心（库存报警视图）。
	/// </summary>
	[EMSModelViewTable(OrderByString = "编号", KeyColumnName = "编号")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression = "[库存]>=[最高]", ColorName = "Salmon")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression = "[库存]<=[最低]", ColorName = "SkyBlue")]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4KGExtend4MaterialAlarmsRALROTOView", TableDescription = "示例移动库管业务中心（库存报警视图）", QueryNoLock = true)]
	[Serializable]
	public class RoleCenter4KGExtend4MaterialAlarmsRALROTOView: EMSModelView
	{
		/// <summary>
		/// This field has no initializer, so it starts at decimal's default of zero, the same as
		/// the other decimal fields here.
		/// </summary>
		private decimal m包装用料比;

		/// <summary> 
		/// 门店。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 门店
		{
			get
			{
			    // There is no setter, so the value stays String.Empty unless written from outside
			    // this class.
			    return m门店;
			}
		}

		private string m门店 = String.Empty;

		/// <summary> 
		/// 编号。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 编号
		{
			get
			{
			    return m编号;
			}
		}

		private string m编号 = String.Empty;

		/// <summary> 
		/// 名称。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 名称
		{
			get
			{
			    return m名称;
			}
		}

		private string m名称 = String.Empty;

		/// <summary> 
		/// 规格。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 规格
		{
			get
			{
			    return m规格;
			}
		}

		private string m规格 = String.Empty;

		/// <summary> 
		/// 品牌。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 品牌
		{
			get
			{
			    return m品牌;
			}
		}

		private string m品牌 = String.Empty;

		/// <summary> 
		/// 包装单位。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 包装单位
		{
			get
			{
			    return m包装单位;
			}
		}

		private string m包装单位 = String.Empty;

		/// <summary> 
		/// 用料单位。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 用料单位
		{
			get
			{
			    return m用料单位;
			}
		}

		private string m用料单位 = String.Empty;

		/// <summary> 
		/// 包装用料比。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public decimal 包装用料比
		{
			get
			{
			    return m包装用料比;
			}
		}

		/// <summary> 
		/// 单位。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 单位
		{
			get
			{
			    return m单位;
			}
		}

		private string m单位 = String.Empty;

		/// <summary> 
		/// 库存。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 库存
		{
			get
			{
			    // With 库存 12 and 最高 10 the Salmon condition holds; with 库存 3 and 最低 5 the SkyBlue
			    // condition holds.
			    return m库存;
			}
		}

		private decimal m库存 = (decimal)0.0000;

		/// <summary> 
		/// 最低。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 最低
		{
			get
			{
			    return m最低;
			}
		}

		/// <summary>
		/// The SkyBlue condition compares this value with 库存; at the default of zero, any stock of
		/// zero or less matches it.
		/// </summary>
		private decimal m最低 = (decimal)0.0000;

		/// <summary> 
		/// 最高。
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 最高
		{
			get
			{
			    return m最高;
			}
		}

		/// <summary>
		/// When 最低 equals 最高 and 库存 equals both, as with all three at 8, both background conditions
		/// hold at once.
		/// </summary>
		private decimal m最高 = (decimal)0.0000;
	}
}
