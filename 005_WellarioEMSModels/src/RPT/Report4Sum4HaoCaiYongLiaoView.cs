/*
 * Represents one row of the consumables usage summary report as a read-only model: getters return
 * private fields, and attributes bind the class to RPT_Report4Sum4HaoCaiYongLiaoView with
 * IsExecuteBySP=true and no key column or sort string. Unlike the other consumable summaries it
 * has three bands. 基础 holds the descriptive text, 用料汇总 holds the usage count, quantity, amount and
 * average, and a third band holds 浪费数量 and 浪费金额. Each band names its columns by property string,
 * so a rename has to touch both places.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 耗材用料汇总表
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4HaoCaiYongLiaoView", TableDescription = "耗材用料汇总表")]
	[EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)] 
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "日期时间", "汇总依据", "耗材编号", "耗材名称", "耗材规格", "耗材单位", "耗材分类" })] 
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="用料汇总", BandColumns=new string[] { "用料次数", "用料数量", "用料金额", "用料均价" })] 
	[EMSModelViewTableBand(BandDisplayOrder=2, BandName="浪费浪费", BandColumns=new string[] { "浪费数量", "浪费金额" })] 
	public class Report4Sum4HaoCaiYongLiaoView : EMSModelView
	{
		#region AttributeProperties字段属性集合
		/// <summary>
		/// 日期时间
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=90)] 
		public string 日期时间 { get { return m日期时间; } } 
		
		/// <summary>
		/// 汇总依据
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=90)] 
		public string 汇总依据 { get { return m汇总依据; } } 
		
		/// <summary>
		/// 耗材编号
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		public string 耗材编号 { get { return m耗材编号; } } 
		
		/// <summary>
		/// 耗材名称
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		public string 耗材名称 { get { return m耗材名称; } } 
		
		/// <summary>
		/// 耗材规格
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)] 
		public string 耗材规格 { get { return m耗材规格; } } 
		
		/// <summary>
		/// 耗材单位
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)] 
		public string 耗材单位 { get { return m耗材单位; } } 
		
		/// <summary>
		/// 耗材分类
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.BilayerSub")] 
		public string 耗材分类 { get { return m耗材分类; } } 
		
		/// <summary>
		/// 用料次数
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public int 用料次数 { get { return m用料次数; } } 
		
		/// <summary>
		/// 用料数量
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 用料数量 { get { return m用料数量; } } 
		
		/// <summary>
		/// 用料金额
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 用料金额 { get { return m用料金额; } } 
		
		/// <summary>
		/// 用料均价
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")] 
		public decimal 用料均价 { get { return m用料均价; } } 
		
		/// <summary>
		/// 浪费数量
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 浪费数量 { get { return m浪费数量; } } 
		
		/// <summary>
		/// 浪费金额
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 浪费金额 { get { return m浪费金额; } } 
		#endregion 

		#region Fields字段定义
		// All seven string fields start as string.Empty, so a row that is never filled shows empty
		// text in the 基础 band rather than null.
		private string m日期时间 = string.Empty;
		private string m汇总依据 = string.Empty;
		private string m耗材编号 = string.Empty;
		private string m耗材名称 = string.Empty;
		private string m耗材规格 = string.Empty;
		private string m耗材单位 = string.Empty;
		private string m耗材分类 = string.Empty;
		// m用料次数 is the only integer total; the remaining usage and waste figures are decimal with
		// an initial 0m.
		private int m用料次数 = 0;
		private decimal m用料数量 = 0m;
		private decimal m用料金额 = 0m;
		// m用料均价 is a stored value, not a quotient computed here, and its property is the one usage
		// total without the EMSModelViewColumn2Compute attribute.
		private decimal m用料均价 = 0m;
		// m浪费数量 backs a column with the compute attribute but without ZZZ_Secret_Finance, whereas
		// m浪费金额 carries both, matching how quantity and amount are tagged in the usage band.
		private decimal m浪费数量 = 0m;
		// m浪费金额 starts at 0m, and because decimal is a value type a row with no waste holds a zero
		// amount rather than null.
		private decimal m浪费金额 = 0m;
		#endregion 
	}//Return Class
}//Return Namespace
