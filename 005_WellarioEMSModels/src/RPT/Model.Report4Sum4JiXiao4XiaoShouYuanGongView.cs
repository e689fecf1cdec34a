/*
 * Defines one row of a summary report on sales staff performance, built like the production staff
 * row: private fields with defaults, public properties with column attributes, and class
 * attributes naming the table, setting stored-procedure execution with an empty key and ordering,
 * and grouping columns into four bands by property-name strings. Three averaged columns set
 * ComputeSytle to AVG for the footer, unlike the rest. The fields behind 回款金额, 回款比例, 单均实收 and 实收折扣
 * have no initializer, so those decimals start at 0 and 回款比例 starts as null. Only 实售金额, 抹零金额 and
 * six cost columns accept assignment.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 销售员工绩效汇总表
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4XiaoShouYuanGongView", TableDescription = "销售员工绩效汇总表")]
	[EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据"})]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结算", BandColumns = new string[] { "工单数量", "标售金额", "实售金额", "抹零金额", "实收金额", "回款金额", "销售积分"})]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "统计", BandColumns = new string[] { "回款比例", "单均实收", "实收折扣", "单均毛利", "毛利金额"})]
	[EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "成本", BandColumns = new string[] { "明细基础", "明细耗材", "明细设备", "明细其他", "工单外协", "工单内协", "工单物流", "工单安装", "工单问题"})]
	public class Report4Sum4JiXiao4XiaoShouYuanGongView : EMSModelView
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
		/// 标售金额
		/// </summary>		
		private decimal m标售金额 = 0M;

		/// <summary>
		/// 实售金额
		/// </summary>		
		private decimal m实售金额 = 0M;

		/// <summary>
		/// 抹零金额
		/// </summary>		
		private decimal m抹零金额 = 0M;

		/// <summary>
		/// 实收金额
		/// </summary>		
		private decimal m实收金额 = 0M;

		/// <summary>
		/// 回款金额
		/// </summary>		
		private decimal m回款金额;

		/// <summary>
		/// 销售积分
		/// </summary>		
		private decimal m销售积分 = 0M;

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

		/// <summary>
		/// 回款比例
		/// </summary>		
		private string m回款比例;

		/// <summary>
		/// 单均实收
		/// </summary>		
		private decimal m单均实收;

		/// <summary>
		/// 实收折扣
		/// </summary>		
		private decimal m实收折扣;

		/// <summary>
		/// 单均毛利
		/// </summary>		
		private decimal m单均毛利 = 0M;

		/// <summary>
		/// 毛利金额
		/// </summary>		
		private decimal m毛利金额 = 0M;
		#endregion

		#region 属性定义

		/// <summary>
		/// 日期时间
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
		public string 日期时间
		{
			// Get-only with an empty-string default, so it never returns null unless the field
			// itself is set to null.
			get { return m日期时间; }
		}

		/// <summary>
		/// 汇总依据
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 汇总依据
		{
			// Width 200, the widest in this row.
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
			// The only int column; footer-computed without any hiding attribute.
			get { return m工单数量; }
		}

		/// <summary>
		/// 标售金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 标售金额
		{
			// Unlike 实售金额, 抹零金额 and 实收金额 after it, this amount has no purview hiding attribute.
			get { return m标售金额; }
		}

		/// <summary>
		/// 实售金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 实售金额
		{
			// Hidden under ZZZ_Secret_Finance and assignable, unlike the neighbouring 标售金额 and
			// 实收金额.
			get { return m实售金额; }
			set
			{
				// Stores the value unchanged, with no range check.
				m实售金额 = value;
			}
		}

		/// <summary>
		/// 抹零金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 抹零金额
		{
			// Same finance purview and setter as 实售金额.
			get { return m抹零金额; }
			set
			{
				// No sign check, so any decimal, negative included, is kept.
				m抹零金额 = value;
			}
		}

		/// <summary>
		/// 实收金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 实收金额
		{
			// Get-only, though it shares the finance purview with the two assignable columns
			// before it.
			get { return m实收金额; }
		}

		/// <summary>
		/// 回款金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 回款金额
		{
			// Its field has no initializer, so it reads 0 by default; the width of 100 is larger
			// than the other settlement columns.
			get { return m回款金额; }
		}

		/// <summary>
		/// 销售积分
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 销售积分
		{
			// Hidden only for the three version codes ending in -7, a shorter list than any cost
			// column uses.
			get { return m销售积分; }
		}

		/// <summary>
		/// 回款比例
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 回款比例
		{
			// A string, not a decimal, with no initializer, so it returns null until the field is
			// set; it has no footer computation and no hiding.
			get { return m回款比例; }
		}

		/// <summary>
		/// 单均实收
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 单均实收
		{
			// ComputeSytle AVG makes this one of three averaged footer columns; its field starts
			// at 0 without an initializer.
			get { return m单均实收; }
		}

		/// <summary>
		/// 实收折扣
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 实收折扣
		{
			// Also averaged, and its uninitialized field likewise starts at 0.
			get { return m实收折扣; }
		}

		/// <summary>
		/// 单均毛利
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 单均毛利
		{
			// Averaged like the two before it, and also hidden by the full nine-code version list.
			get { return m单均毛利; }
		}

		/// <summary>
		/// 毛利金额
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 毛利金额
		{
			// Uses the full version list like 单均毛利 but with no ComputeSytle, and unlike the
			// production row it has no cost purview hiding and no setter.
			get { return m毛利金额; }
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
			// First of the cost band; full version list plus ZZZ_Secret_FinanceCost.
			get { return m明细基础; }
			set
			{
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
			// Shorter version list without the -3 codes, shared with 明细设备 and 明细其他.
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
			// Assignment is unchecked, as in every setter here.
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
			// Same version list and purview as 明细耗材.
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
			// Full nine-code version list again.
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
			// Its version list leaves out every code starting with 3-, unlike every other cost
			// column.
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
			// Full version list, cost purview and setter, like 工单外协.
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
			// No width attribute and no setter, unlike the cost columns above it.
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
			// Same as 工单安装: get-only with no width attribute.
			get { return m工单问题; }
		}
		#endregion
	}
}
