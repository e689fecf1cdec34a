/*
 * Defines one row of a summary report on production staff duty performance, held as private fields
 * with preset defaults and exposed through public properties whose attributes shape the report
 * table. The class attributes name the table, set stored-procedure execution with an empty key
 * column and empty ordering, and group columns into three bands by listing property names as
 * strings, so renaming a property means changing its band string too. Column attributes set
 * widths, footer computation under one purview string, and hiding by purview string or by version
 * codes. Most properties are get-only; only 毛利金额 and six cost columns accept assignment.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 生产员工职责绩效汇总表
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4ShengChanYuanGong4ZhiZeView", TableDescription = "生产员工职责绩效汇总表")]
	[EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据"})]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "统计", BandColumns = new string[] { "工单数量", "工单实收", "经验数值", "绩效比例", "绩效金额", "毛利金额"})]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "成本", BandColumns = new string[] { "明细基础", "明细耗材", "明细设备", "明细其他", "工单外协", "工单内协", "工单物流", "工单安装", "工单问题"})]
	public class Report4Sum4JiXiao4ShengChanYuanGong4ZhiZeView : EMSModelView
	{
		#region 属性变量

		/// <summary>
		/// 日期时间
		/// </summary>		
		private string m日期时间 = string.Empty;

		/// <summary>
		/// 汇总依据
		/// </summary>		
		private string m汇总依据 = string.Empty;

		/// <summary>
		/// 工单数量
		/// </summary>		
		private int m工单数量 = 0;

		/// <summary>
		/// 工单实收
		/// </summary>		
		private decimal m工单实收 = 0M;

		/// <summary>
		/// 经验数值
		/// </summary>		
		private decimal m经验数值 = 0M;

		/// <summary>
		/// 绩效金额
		/// </summary>		
		private decimal m绩效金额 = 0M;

		/// <summary>
		/// 绩效比例
		/// </summary>		
		private decimal m绩效比例 = 0M;

		/// <summary>
		/// 毛利金额
		/// </summary>		
		private decimal m毛利金额 = 0.00M;

		/// <summary>
		/// 明细基础
		/// </summary>		
		private decimal m明细基础 = 0.00M;

		/// <summary>
		/// 明细耗材
		/// </summary>		
		private decimal m明细耗材 = 0.00M;

		/// <summary>
		/// 明细设备
		/// </summary>		
		private decimal m明细设备 = 0.00M;

		/// <summary>
		/// 明细其他
		/// </summary>		
		private decimal m明细其他 = 0.00M;

		/// <summary>
		/// 工单问题
		/// </summary>		
		private decimal m工单问题 = 0.00M;

		/// <summary>
		/// 工单内协
		/// </summary>		
		private decimal m工单内协 = 0.00M;

		/// <summary>
		/// 工单外协
		/// </summary>		
		private decimal m工单外协 = 0.00M;

		/// <summary>
		/// 工单物流
		/// </summary>		
		private decimal m工单物流 = 0.00M;

		/// <summary>
		/// 工单安装
		/// </summary>		
		private decimal m工单安装 = 0.00M;
		#endregion

		#region 属性定义

		/// <summary>
		/// 日期时间
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
		public string 日期时间
		{
			// There is no setter, so inside this class only the field m日期时间 can change this value,
			// which starts as an empty string, not null.
			get { return m日期时间; }
		}

		/// <summary>
		/// 汇总依据
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 汇总依据
		{
			// Also get-only, with an empty-string default; at 200 it has the widest preset width
			// in this row.
			get { return m汇总依据; }
		}

		/// <summary>
		/// 工单数量
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public int 工单数量
		{
			// The only int column here; it takes part in the footer computation like every numeric
			// column but has no hiding attribute.
			get { return m工单数量; }
		}

		/// <summary>
		/// 工单实收
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 工单实收
		{
			// Hidden under ZZZ_Secret_Finance, the same purview string as 绩效金额 and 绩效比例, while
			// 经验数值 beside it has no hiding attribute.
			get { return m工单实收; }
		}

		/// <summary>
		/// 经验数值
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 经验数值
		{
			// Footer-computed with no purview or version hiding, so it shows wherever the footer
			// purview allows.
			get { return m经验数值; }
		}

		/// <summary>
		/// 绩效金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 绩效金额
		{
			// Declared before 绩效比例 here, though the statistics band string lists 绩效比例 first.
			get { return m绩效金额; }
		}

		/// <summary>
		/// 绩效比例
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnDataFormatString = "P2")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 绩效比例
		{
			// The P2 format shows the decimal as a percentage with two decimals, so a stored
			// 0.1234 appears as 12.34%; a value meant to read 12.34% must be 0.1234, not 12.34.
			get { return m绩效比例; }
		}

		/// <summary>
		/// 毛利金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 毛利金额
		{
			// Unlike the statistics columns, this one is hidden both under ZZZ_Secret_FinanceCost
			// and by the full list of nine version codes.
			get { return m毛利金额; }
			set
			{
				// Stores the value as given with no rounding or range check, so negatives are
				// kept; the 0.00M default keeps scale 2 and prints as 0.00, where 0M would print
				// as 0.
				m毛利金额 = value;
			}
		}

		/// <summary>
		/// 明细基础
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 明细基础
		{
			// Carries the same nine version codes and cost purview as 毛利金额.
			get { return m明细基础; }
			set
			{
				// Plain assignment, no validation.
				m明细基础 = value;
			}
		}

		/// <summary>
		/// 明细耗材
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 明细耗材
		{
			// This version list lacks the three codes ending in -3 that 明细基础 carries; 明细设备 and
			// 明细其他 use the same shorter list.
			get { return m明细耗材; }
			set
			{
				m明细耗材 = value;
			}
		}

		/// <summary>
		/// 明细设备
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 明细设备
		{
			get { return m明细设备; }
			set
			{
				m明细设备 = value;
			}
		}

		/// <summary>
		/// 明细其他
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 明细其他
		{
			get { return m明细其他; }
			set
			{
				m明细其他 = value;
			}
		}

		/// <summary>
		/// 工单外协
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 工单外协
		{
			// Back to the full nine-code version list.
			get { return m工单外协; }
			set
			{
				m工单外协 = value;
			}
		}

		/// <summary>
		/// 工单内协
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 工单内协
		{
			// This version list leaves out every code starting with 3-, so it matches neither the
			// full list nor the shorter one on 明细耗材.
			get { return m工单内协; }
			set
			{
				m工单内协 = value;
			}
		}

		/// <summary>
		/// 工单物流
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public decimal 工单物流
		{
			get { return m工单物流; }
			set
			{
				m工单物流 = value;
			}
		}

		/// <summary>
		/// 工单安装
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		public decimal 工单安装
		{
			// No EMSModelViewColumn attribute, so unlike the other cost columns no width is set,
			// and there is no setter.
			get { return m工单安装; }
		}

		/// <summary>
		/// 工单问题
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
		public decimal 工单问题
		{
			// Same as 工单安装: no width attribute and get-only.
			get { return m工单问题; }
		}
		#endregion
	}
}
