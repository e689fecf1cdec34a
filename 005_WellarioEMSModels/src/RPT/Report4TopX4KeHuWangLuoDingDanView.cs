/*
 * Declares a read-only row model for a customer ranking report keyed by 客户编号, flagged to execute
 * by stored procedure and ordered by two keys: 网单实收 descending, then 网单数量 ascending. Each column
 * pairs a private field and initializer with a getter-only ModelPropertyData property plus
 * attributes for width, version or purview hiding, translation and compute. Three bands list all
 * fourteen properties by name, each exactly once, so renames must be carried into the band
 * strings.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
	/// <summary>二、顾客服务：客户网络订单排行表。网单数量/因为直客/网点寄件不下网单/为了综合考量寄件情况/</summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4TopX4KeHuWangLuoDingDanView", TableDescription = "客户网络订单排行表")]
	[EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "网单实收 DESC,网单数量 ASC", IsExecuteBySP = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {"连锁门店","客户编号","客户名称","客户类型","客户分组"})]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "排行", BandColumns = new string[] {"网单数量","网单实收"})]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] {"未下单天数","销售负责","服务负责","城市商圈","价值","电话"})]
	public class Report4TopX4KeHuWangLuoDingDanView : EMSModelView
	{
		// The constructor is empty, so a new instance reports String.Empty for text columns and
		// zero for 网单实收, 网单数量 and 未下单天数, all from the field initializers.
		public Report4TopX4KeHuWangLuoDingDanView()
		{
			
		}

		#region 成员/属性

		// It is hidden under version string V-*, unlike 客户类型 with 3-*;5-* and the three columns
		// sharing the longer list.
		private String m连锁门店 = String.Empty;
		/// <summary>连锁门店</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public String 连锁门店 { get { return this.m连锁门店; } }

		private String m客户编号 = String.Empty;
		/// <summary>客户编号</summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public String 客户编号 { get { return this.m客户编号; } }

		private String m客户名称 = String.Empty;
		/// <summary>客户名称</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 260)]
		public String 客户名称 { get { return this.m客户名称; } }

		private String m客户类型 = String.Empty;
		/// <summary>客户类型（枚举项）</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public String 客户类型 { get { return this.m客户类型; } }

		private String m客户分组 = String.Empty;
		/// <summary>客户分组</summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		public String 客户分组 { get { return this.m客户分组; } }

		// This is the first ordering key, descending. Read as an ORDER BY, a row at 800 precedes
		// one at 500, and 网单数量 only decides the order between rows whose 网单实收 is equal.
		private Decimal m网单实收 = 0M;
		/// <summary>网单实收</summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public Decimal 网单实收 { get { return this.m网单实收; } }

		// This is the second ordering key, ascending. For two rows both at 500.00 with counts 8
		// and 3, the row with 3 comes first. It is declared after 网单实收 but listed before it in the
		// 排行 band.
		private Int32 m网单数量 = 0;
		/// <summary>网单数量</summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public Int32 网单数量 { get { return this.m网单数量; } }

		private String m销售负责 = String.Empty;
		/// <summary>销售负责</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public String 销售负责 { get { return this.m销售负责; } }

		private String m服务负责 = String.Empty;
		/// <summary>服务负责</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public String 服务负责 { get { return this.m服务负责; } }

		// It is the only column here with ColumnShowInDefault = false, and it is listed first in
		// the 其他 band although declared later.
		private Int32 m未下单天数 = 0;
		/// <summary>未下单天数</summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public Int32 未下单天数 { get { return this.m未下单天数; } }

		private String m城市商圈 = String.Empty;
		/// <summary>城市商圈</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public String 城市商圈 { get { return this.m城市商圈; } }

		private String m价值 = String.Empty;
		/// <summary>价值（枚举项）</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public String 价值 { get { return this.m价值; } }

		// Its purview string is separate from the one on 客户名称, giving name and phone different
		// purview attributes.
		private String m电话 = String.Empty;
		/// <summary>电话</summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
		public String 电话 { get { return this.m电话; } }

		#endregion

		#region 编程扩展区
		#endregion 编程扩展区
	}
}
