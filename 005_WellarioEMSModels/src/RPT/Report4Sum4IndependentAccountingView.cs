/*
 * Models one row of an independent-accounting summary: a store, an accounting unit name, and that
 * unit's income, expense and profit. The properties are getter-only views of private fields, and
 * the view attribute runs the report through a stored procedure, sorted by 独立核算名称 with no key
 * column.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;

namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 独立核算统计表
	/// </summary>
	[Serializable]
	[ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4IndependentAccountingView",
		TableDescription = "独立核算统计表")]
    [EMSModelViewTable(
		KeyColumnName = "",
        OrderByString = "独立核算名称",
        IsExecuteBySP = true
	)]
public class Report4Sum4IndependentAccountingView : EMSModelView
	{
		#region 私有字段
		/// <summary>
		/// The store column carries the merge, version-hiding (pattern "V-*"), Shop-type
		/// translation and width attributes; the other columns have only a width and, for money
		/// columns, the footer compute attribute.
		/// </summary>
		private string m连锁门店 = string.Empty;
		private string m独立核算名称 = string.Empty;
		private decimal m收入 = 0.00M;
		private decimal m支出 = 0.00M;
		/// <summary>
		/// Profit is its own field, not computed here as income minus expense.
		/// </summary>
		private decimal m利润 = 0.00M;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public Report4Sum4IndependentAccountingView() : base()
		{
		
		}
		#region 公开属性

		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			get { return m连锁门店; }
		}

		/// <summary>
		/// 独立核算名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 独立核算名称
		{
			get { return m独立核算名称; }
		}

		/// <summary>
		/// 收入
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 收入
		{
			get { return m收入; }
		}

			/// <summary>
        /// 支出
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 支出
        {
            get { return m支出; }
        }

			/// <summary>
        /// 利润
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 利润
        {
            get { return m利润; }
        }
		#endregion
	}
}
