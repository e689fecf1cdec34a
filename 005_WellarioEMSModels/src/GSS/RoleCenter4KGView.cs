/*
 * Defines a summary row keyed on 编号, with six descriptive string columns followed by numeric
 * columns. These are a count, quantity and amount triple for each of eleven activity kinds, a lone
 * 用料数量, and increase and decrease quantities for 组合 and 拆分. The class attributes order rows by 编号,
 * 名称, 规格, 品牌 and 单位 and name the same five as ManualSumComputeGroupByColumns, while every int and
 * decimal property carries EMSModelViewColumn2ManualSumCompute. So the five strings form the
 * grouping key and the numbers the summed values. Fourteen bands lay out all 44 columns, each in
 * exactly one band.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	///<summary>
	///库管业务中心（耗材活动汇总视图）
	///</summary>
	[Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4KGView", TableDescription = "库管业务中心（耗材活动汇总视图）", QueryNoLock = true), EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号,名称,规格,品牌,单位", ManualSumComputeGroupByColumns = new string[] { "编号","名称","规格","品牌","单位" }), EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "耗材", BandColumns = new string[]{"编号","名称","规格","品牌","单位","分类"}), EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "入库", BandColumns = new string[]{"入库次数","入库数量","入库金额","用料数量"}), EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "自动用料", BandColumns = new string[]{"自用次数","自用数量","自用金额"}), EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "自动废料", BandColumns = new string[]{"自废次数","自废数量","自废金额"}), EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "手动用料", BandColumns = new string[]{"手用次数","手用数量","手用金额"}), EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "手动废料", BandColumns = new string[]{"手废次数","手废数量","手废金额"}), EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "盘盈", BandColumns = new string[]{"盘盈次数","盘盈数量","盘盈金额"}), EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "盘亏", BandColumns = new string[]{"盘亏次数","盘亏数量","盘亏金额"}), EMSModelViewTableBand(BandDisplayOrder = 8, BandName = "移入", BandColumns = new string[]{"移入次数","移入数量","移入金额"}), EMSModelViewTableBand(BandDisplayOrder = 9, BandName = "移出", BandColumns = new string[]{"移出次数","移出数量","移出金额"}), EMSModelViewTableBand(BandDisplayOrder = 10, BandName = "出库", BandColumns = new string[]{"出库次数","出库数量","出库金额"}), EMSModelViewTableBand(BandDisplayOrder = 11, BandName = "退货", BandColumns = new string[]{"退货次数","退货数量","退货金额"}), EMSModelViewTableBand(BandDisplayOrder = 12, BandName = "组合", BandColumns = new string[]{"组合增加","组合减少"}), EMSModelViewTableBand(BandDisplayOrder = 13, BandName = "拆分", BandColumns = new string[]{"拆分增加","拆分减少"})]
	public class RoleCenter4KGView: EMSModelView
	{
		// Because the class is marked Serializable, field-based serializers write these private
		// fields rather than the properties, so renaming a field changes the serialized form.
		// String fields start as string.Empty, so their getters return null only if a field is
		// later set to null.
		private string m编号 = string.Empty;
		private string m名称 = string.Empty;
		private string m规格 = string.Empty;
		private string m品牌 = string.Empty;
		private string m单位 = string.Empty;
		private string m分类 = string.Empty;
		// Counts are int starting at 0, quantities start as 0.0000m and amounts as 0.00m. decimal
		// keeps that scale, so an untouched row formats 入库数量 as "0.0000" and 入库金额 as "0.00",
		// unlike the six-place amount in the detail view.
		private int m入库次数 = 0;
		private decimal m入库数量 = 0.0000m;
		private decimal m入库金额 = 0.00m;
		private decimal m用料数量 = 0.0000m;
		private int m自用次数 = 0;
		private decimal m自用数量 = 0.0000m;
		private decimal m自用金额 = 0.00m;
		private int m自废次数 = 0;
		private decimal m自废数量 = 0.0000m;
		private decimal m自废金额 = 0.00m;
		private int m手用次数 = 0;
		private decimal m手用数量 = 0.0000m;
		private decimal m手用金额 = 0.00m;
		private int m手废次数 = 0;
		private decimal m手废数量 = 0.0000m;
		private decimal m手废金额 = 0.00m;
		private int m盘盈次数 = 0;
		private decimal m盘盈数量 = 0.0000m;
		private decimal m盘盈金额 = 0.00m;
		private int m盘亏次数 = 0;
		private decimal m盘亏数量 = 0.0000m;
		private decimal m盘亏金额 = 0.00m;
		private int m移入次数 = 0;
		private decimal m移入数量 = 0.0000m;
		private decimal m移入金额 = 0.00m;
		private int m移出次数 = 0;
		private decimal m移出数量 = 0.0000m;
		private decimal m移出金额 = 0.00m;
		private int m出库次数 = 0;
		private decimal m出库数量 = 0.0000m;
		private decimal m出库金额 = 0.00m;
		private int m退货次数 = 0;
		private decimal m退货数量 = 0.0000m;
		private decimal m退货金额 = 0.00m;
		// The 组合 and 拆分 groups hold only increase and decrease quantities, with no count or amount
		// field, matching their two-column bands.
		private decimal m组合增加 = 0.0000m;
		private decimal m组合减少 = 0.0000m;
		private decimal m拆分增加 = 0.0000m;
		private decimal m拆分减少 = 0.0000m;

		// Empty; all starting values come from the field initializers.
		public RoleCenter4KGView()
		{
		}

		// KeyColumnName, OrderByString, ManualSumComputeGroupByColumns and every band array name
		// columns by these property names as plain strings. Renaming one of 编号, 名称, 规格, 品牌 or 单位
		// therefore needs edits in up to four attribute values that the compiler will not check.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyDataAttribute]public string 编号
		{
			get { return this.m编号; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyDataAttribute]public string 名称
		{
			get { return this.m名称; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyDataAttribute]public string 规格
		{
			get { return this.m规格; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[ModelPropertyDataAttribute]public string 品牌
		{
			get { return this.m品牌; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[ModelPropertyDataAttribute]public string 单位
		{
			get { return this.m单位; }
		}

		// 分类 is the one string column outside OrderByString and ManualSumComputeGroupByColumns,
		// and it has no sum attribute, so it is neither part of the grouping key nor summed. Its
		// EMSModelViewColumn2Translate names Wellario.EMS.Models.BDC.BilayerSub by a string, which
		// the compiler does not tie to that type.
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub"), EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[ModelPropertyDataAttribute]public string 分类
		{
			get { return this.m分类; }
		}

		// Every count column, like this one, is int and carries
		// EMSModelViewColumn2ManualSumCompute but no EMSModelViewColumn2Compute, so its values
		// never carry decimal places.
		[EMSModelViewColumn2ManualSumCompute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[ModelPropertyDataAttribute]public int 入库次数
		{
			get { return this.m入库次数; }
		}

		// Every quantity and amount in the eleven triples, and 用料数量, carries
		// EMSModelViewColumn2Compute with the same ZZZ_Secret_GridFooter string alongside
		// EMSModelViewColumn2ManualSumCompute. The 组合/拆分 quantities are the only decimals without
		// the former.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 入库数量
		{
			get { return this.m入库数量; }
		}

		// All eleven 金额 columns, and no quantity or count column, carry
		// EMSModelViewColumn2Hidden4Purview with ZZZ_Secret_FinanceCost4INM. A new amount column
		// matches its neighbours only if it carries the same attribute.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 入库金额
		{
			get { return this.m入库金额; }
		}

		// 用料数量 sits in the 入库 band but has no matching count or amount. Like the 入库 columns, it
		// carries no version attribute.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 用料数量
		{
			get { return this.m用料数量; }
		}

		// This version string is on all three columns of the 自用, 自废, 手用, 手废, 移入, 移出 and 退货 groups.
		// The 入库, 盘盈, 盘亏 and 出库 groups and 用料数量 carry none. Each copy is a separate literal, so
		// changing the list means editing all 21 copies.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 自用次数
		{
			get { return this.m自用次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 自用数量
		{
			get { return this.m自用数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 自用金额
		{
			get { return this.m自用金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 自废次数
		{
			get { return this.m自废次数; }
		}

		// The attributes here are listed in a different order than on 自用数量, but the set is the
		// same, and the listing order does not change which attributes are attached.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[ModelPropertyDataAttribute]public decimal 自废数量
		{
			get { return this.m自废数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 自废金额
		{
			get { return this.m自废金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 手用次数
		{
			get { return this.m手用次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 手用数量
		{
			get { return this.m手用数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 手用金额
		{
			get { return this.m手用金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 手废次数
		{
			get { return this.m手废次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 手废数量
		{
			get { return this.m手废数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 手废金额
		{
			get { return this.m手废金额; }
		}

		// The 盘盈 and 盘亏 groups match the versioned groups attribute for attribute except that they
		// carry no EMSModelViewColumn2Hidden4Version.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 盘盈次数
		{
			get { return this.m盘盈次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 盘盈数量
		{
			get { return this.m盘盈数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 盘盈金额
		{
			get { return this.m盘盈金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 盘亏次数
		{
			get { return this.m盘亏次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 盘亏数量
		{
			get { return this.m盘亏数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 盘亏金额
		{
			get { return this.m盘亏金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 移入次数
		{
			get { return this.m移入次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 移入数量
		{
			get { return this.m移入数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 移入金额
		{
			get { return this.m移入金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 移出次数
		{
			get { return this.m移出次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 移出数量
		{
			get { return this.m移出数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 移出金额
		{
			get { return this.m移出金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 出库次数
		{
			get { return this.m出库次数; }
		}

		// 出库数量 lists EMSModelViewColumn2ManualSumCompute before EMSModelViewColumn2Compute, the
		// reverse of 入库数量, with the same resulting set. The 出库 group, like 入库, has no version
		// attribute.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[ModelPropertyDataAttribute]public decimal 出库数量
		{
			get { return this.m出库数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 出库金额
		{
			get { return this.m出库金额; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public int 退货次数
		{
			get { return this.m退货次数; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute]
		[ModelPropertyDataAttribute]public decimal 退货数量
		{
			get { return this.m退货数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 退货金额
		{
			get { return this.m退货金额; }
		}

		// The four 组合/拆分 columns are the only properties with setters, so code outside the class
		// can overwrite them after construction. They carry a three-entry version string that is a
		// subset of the six-entry one above, and no EMSModelViewColumn2Compute.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		[ModelPropertyDataAttribute]public decimal 组合增加
		{
			get { return this.m组合增加; }
            // Stores the value as given with no check, so negatives are accepted and the value's
            // own scale replaces 0.0000: assigning 5m makes the getter return 5m, which formats as
            // "5".
            set { this.m组合增加 = value; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		[ModelPropertyDataAttribute]public decimal 组合减少
		{
			get { return this.m组合减少; }
            // Same unchecked assignment as 组合增加.
            set { this.m组合减少 = value; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		[ModelPropertyDataAttribute]public decimal 拆分增加
		{
			get { return this.m拆分增加; }
            // Same unchecked assignment; 拆分增加 and 拆分减少 are stored independently, with nothing here
            // keeping them related.
            set { this.m拆分增加 = value; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2ManualSumCompute, EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		[ModelPropertyDataAttribute]public decimal 拆分减少
		{
			get { return this.m拆分减少; }
            // Same unchecked assignment as the other three setters.
            set { this.m拆分减少 = value; }
		}
	}
}
