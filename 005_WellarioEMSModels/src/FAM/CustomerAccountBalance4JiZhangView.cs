/*
 * Describes one row of the FAM_CustomerAccountBalance4JiZhangView table as a serializable view
 * model, keyed and ordered by 编号. Class-level band attributes group the 21 properties into five
 * display bands. Two format conditions bold rows whose 未审销账单数 is above zero and color rows with a
 * negative 记账结余 DarkGreen. Each property wraps a private field with a non-null default. Identity,
 * balance and unaudited write-off columns are getter-only, while from 最后销账登记 on all but 电话 have
 * setters.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// Every band and expression string names a property below, and each property appears in
	/// exactly one band. These are plain strings the compiler does not check, so renaming a
	/// property means editing them by hand.
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalance4JiZhangView", TableDescription = "客户结余（记账结余）")]
	[EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
	[EMSModelViewTableBand(BandName = "客户", BandColumns = new string[] { "连锁门店", "编号", "名称", "分组", "销售负责", "服务负责" }, BandDisplayOrder = 0)]
	[EMSModelViewTableBand(BandName = "结余", BandColumns = new string[] { "记账未销", "销账未审", "记账结余" }, BandDisplayOrder = 1)]
	[EMSModelViewTableBand(BandName = "销账", BandColumns = new string[] { "未审销账单数", "未审销账实结", "未审销账抹零", "未审销账金额", "最后销账登记", "最后销账审核" }, BandDisplayOrder = 2)]
	[EMSModelViewTableBand(BandName = "控制", BandColumns = new string[] { "开单锁定", "对账备注", "信誉额度", "月结日期" }, BandDisplayOrder = 3)]
	[EMSModelViewTableBand(BandName = "更多", BandColumns = new string[] { "电话", "价值" }, BandDisplayOrder = 4)]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "ISNULL([未审销账单数],0)>0")]
	[EMSModelViewTable4FormatCondition4ForeColor(Expression = "[记账结余]<0", ColorName = "DarkGreen")]
	public class CustomerAccountBalance4JiZhangView : EMSModelView, IViewRelatedToCustomerPrivatization
	{
		#region 属性
		string _连锁门店 = string.Empty;
		// The TypeString is text, so renaming or moving the Shop type needs this string updated
		// too.
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		[ModelPropertyData]
		public string 连锁门店
		{
			get { return this._连锁门店; }
		}

		// Key and sort column; with no setter, nothing in this class writes _编号 after its
		// initializer.
		string _编号 = string.Empty;
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyData]
		public string 编号
		{
			get { return this._编号; }
		}

		string _名称 = string.Empty;
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		[ModelPropertyData]
		public string 名称
		{
			get { return this._名称; }
		}

		string _分组 = string.Empty;
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
		[ModelPropertyData]
		public string 分组
		{
			get { return this._分组; }
		}

		string _销售负责 = string.Empty;
		// This list differs from the one on 服务负责 only by "3-5", which is present here and absent
		// there.
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 销售负责
		{
			get { return this._销售负责; }
		}

		string _服务负责 = string.Empty;
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 服务负责
		{
			get { return this._服务负责; }
		}

		// The 0.00m literal has a scale of two, so an unfilled amount formats as "0.00" rather
		// than "0".
		decimal _记账未销 = 0.00m;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public decimal 记账未销
		{
			get { return this._记账未销; }
		}

		decimal _销账未审 = 0.00m;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public decimal 销账未审
		{
			get { return this._销账未审; }
		}

		// The DarkGreen condition tests [记账结余]<0, so only a strictly negative balance is colored;
		// zero keeps the default color.
		decimal _记账结余 = 0.00m;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public decimal 记账结余
		{
			get { return this._记账结余; }
		}

		// Stored as a string yet compared as a number: ISNULL(...,0) makes a null count read as 0,
		// so that row stays plain, while a count of 2 passes > 0 and is bolded. It is also the
		// only column here with ColumnForceBringToClient = true.
		string _未审销账单数 = string.Empty;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnForceBringToClient = true)]
		[ModelPropertyData]
		public string 未审销账单数
		{
			get { return this._未审销账单数; }
		}

		// These three unaudited amounts are strings, so right alignment is set explicitly, whereas
		// the decimal columns above carry no alignment attribute.
		string _未审销账实结 = string.Empty;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Align4Right]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public string 未审销账实结
		{
			get { return this._未审销账实结; }
		}

		string _未审销账抹零 = string.Empty;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Align4Right]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public string 未审销账抹零
		{
			get { return this._未审销账抹零; }
		}

		string _未审销账金额 = string.Empty;
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Align4Right]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public string 未审销账金额
		{
			get { return this._未审销账金额; }
		}

		// From here down every property except 电话 has a setter, so these values can change after a
		// row is filled.
		string _最后销账登记 = string.Empty;
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public string 最后销账登记
		{
			get { return this._最后销账登记; }
			set { this._最后销账登记 = value; }
		}

		string _最后销账审核 = string.Empty;
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[ModelPropertyData]
		public string 最后销账审核
		{
			get { return this._最后销账审核; }
			set { this._最后销账审核 = value; }
		}

		bool _开单锁定 = false;
		// Its nine version strings, shared with 信誉额度, are the 销售负责 list plus "3-3", "5-3" and
		// "V-3".
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[ModelPropertyData]
		public bool 开单锁定
		{
			get { return this._开单锁定; }
			set { this._开单锁定 = value; }
		}

		string _对账备注 = string.Empty;
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
		[ModelPropertyData]
		public string 对账备注
		{
			get { return this._对账备注; }
			set { this._对账备注 = value; }
		}

		string _信誉额度 = string.Empty;
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 信誉额度
		{
			get { return this._信誉额度; }
			set { this._信誉额度 = value; }
		}

		string _月结日期 = string.Empty;
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 月结日期
		{
			get { return this._月结日期; }
			set { this._月结日期 = value; }
		}

		string _电话 = string.Empty;
		// Hidden by purview, not by version, and getter-only unlike its neighbors.
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 电话
		{
			get { return this._电话; }
		}

		string _价值 = string.Empty;
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		[ModelPropertyData]
		public string 价值
		{
			get { return this._价值; }
			set { this._价值 = value; }
		}


		#endregion
	}
}
