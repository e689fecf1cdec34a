/*
 * Models one row of a per-customer overdue-receivables report: identity columns, the booked
 * balance, overdue amounts split by age, pending write-off figures, credit controls and
 * responsible staff, laid out in six bands. Rows are keyed by 编号 and ordered by 记账结余, and a
 * formatting expression gives a strong font to rows whose pending write-off count is above zero.
 * All values sit in private fields behind getter-only properties with no calculation in the class,
 * so figures such as 全部超期 are taken as supplied rather than summed from the age buckets.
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
	/// 超期应收账款统计表
	/// </summary>
	[Serializable]
	[ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4KeHuOverTimeReceivableAmountView",
		TableDescription = "超期应收账款统计表")]
    [EMSModelViewTable(
		KeyColumnName = "编号",
        OrderByString = "记账结余",
        IsExecuteBySP = true
	)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[]
        {
        "连锁门店","编号", "名称","分组",
        })]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结余", BandColumns = new string[]
        {
        "记账结余",
        })]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "超期", BandColumns = new string[]
        {
            "全部超期","超期一月的","超期两月的","超期三月的","超期半年的","超期一年的",
        })]

	[EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "销账", BandColumns = new string[]
        {
            "未审销账单数","未审销账实结","未审销账抹零", "未审销账金额", "最后销账登记", "最后销账审核"
        })]

	[EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "控制", BandColumns = new string[]
        {
            "信誉账期","开单锁定","对账备注"
        })]
	[EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "更多", BandColumns = new string[]
        {
            "销售负责","服务负责"
        })]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression ="ISNULL([未审销账单数],0)>0")]
    public class Report4Sum4KeHuOverTimeReceivableAmountView : EMSModelView
	{
		#region 私有字段
		// String fields default to empty, money to 0.00M, the count to 0 and the lock flag to
		// false, so an unfilled instance shows blanks and zeros rather than nulls.
		private string m连锁门店 = string.Empty;
		private string m编号 = string.Empty;
		private string m名称 = string.Empty;
		private string m分组 = string.Empty;
		private decimal m记账结余 = 0.00M;
		// The five age buckets run from one month to one year overdue in increasing order,
		// matching their order in the 超期 band.
		private decimal m全部超期 = 0.00M;
		private decimal m超期一月的 = 0.00M;
		private decimal m超期两月的 = 0.00M;
		private decimal m超期三月的 = 0.00M;
		private decimal m超期半年的 = 0.00M;
		private decimal m超期一年的 = 0.00M;
		// This count drives the class-level condition ISNULL([未审销账单数],0)>0. A row with 3 pending
		// gives 3>0 and is emphasized, while a null count is replaced by 0, so 0>0 fails and the
		// row stays plain.
		private int m未审销账单数 = 0;
		private decimal m未审销账实结 = 0.00M;
		private decimal m未审销账抹零 = 0.00M;
		// The three pending write-off amounts (实结, 抹零, 金额) are kept as given; none is derived from
		// the others.
		private decimal m未审销账金额 = 0.00M;
		// The last write-off registration and review entries are stored as text, not DateTime, so
		// the class does no parsing of them.
		private string m最后销账登记 = string.Empty;
		private string m最后销账审核 = string.Empty;
		// The credit period is also text, while the billing lock is a bool that starts false.
		private string m信誉账期 = string.Empty;
		private bool m开单锁定 = false;
		private string m对账备注 = string.Empty;
		private string m销售负责 = string.Empty;
		private string m服务负责 = string.Empty;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public Report4Sum4KeHuOverTimeReceivableAmountView() : base()
		{
		
		}
		#region 公开属性

		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			// The store column is hidden by version pattern "V-*" and translated through the Shop
			// type name; unlike the independent accounting report, it has no merge attribute.
			get { return m连锁门店; }
		}

		/// <summary>
		/// 编号
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 编号
		{
			get { return m编号; }
		}

		/// <summary>
		/// 名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 名称
		{
			get { return m名称; }
		}

		/// <summary>
		/// 分组
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
		public string 分组
		{
			get { return m分组; }
		}

		 /// <summary>
        /// 结余
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 记账结余
        {
            // The balance is the sort column from the view attribute and carries the footer
            // compute attribute, like the other money columns.
            get { return m记账结余; }
        }

			/// <summary>
        /// 全部超期
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 全部超期
        {
            get { return m全部超期; }
        }

			/// <summary>
        /// 超期一月的
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 超期一月的
        {
            get { return m超期一月的; }
        }

			/// <summary>
        /// 超期两月的
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 超期两月的
        {
            get { return m超期两月的; }
        }
			/// <summary>
        /// 超期三月的
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 超期三月的
        {
            get { return m超期三月的; }
        }

			/// <summary>
        /// 超期半年的
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 超期半年的
        {
            get { return m超期半年的; }
        }

			/// <summary>
        /// 超期一年的
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 超期一年的
        {
            get { return m超期一年的; }
        }

			/// <summary>
        /// 未审销账单数
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public int 未审销账单数
        {
            // The count is an int and, like the amounts, carries the footer compute attribute.
            get { return m未审销账单数; }
        }

			/// <summary>
        /// 未审销账实结
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 未审销账实结
        {
            get { return m未审销账实结; }
        }

			/// <summary>
        /// 未审销账抹零
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 未审销账抹零
        {
            get { return m未审销账抹零; }
        }

			/// <summary>
        /// 未审销账金额
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public decimal 未审销账金额
        {
            get { return m未审销账金额; }
        }

			/// <summary>
        /// 最后销账登记
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 最后销账登记
        {
            get { return m最后销账登记; }
        }

			/// <summary>
        /// 最后销账审核
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public string 最后销账审核
        {
            get { return m最后销账审核; }
        }

		/// <summary>
		/// 信誉账期
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 信誉账期
		{
			// 信誉账期 and 开单锁定 are the only two columns centered through the middle-align attribute.
			get { return m信誉账期; }
		}

		/// <summary>
		/// 开单锁定
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public bool 开单锁定
		{
			get { return m开单锁定; }
		}

		/// <summary>
		/// 对账备注
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 对账备注
		{
			get { return m对账备注; }
		}

		/// <summary>
		/// 销售负责
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65,ColumnShowInDefault = false)]
		public string 销售负责
		{
			// The sales and service owner columns share one semicolon-separated version list for
			// hiding, and both are set not to show by default.
			get { return m销售负责; }
		}

		/// <summary>
		/// 服务负责
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65,ColumnShowInDefault = false)]
		public string 服务负责
		{
			get { return m服务负责; }
		}
		#endregion
	}
}
