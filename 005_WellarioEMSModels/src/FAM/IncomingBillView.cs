/*
 * Describes one read-only grid row of the FAM_IncomingBillView income records, keyed on 收入单号 and
 * paged newest first by Sys4CreateTime. A class-level rule bolds rows whose 审核 is empty, and four
 * header bands group the columns. Unlike the two invoice views, it has no background colour rules.
 * Per-property attributes set width, translation, version hiding, default visibility and footer
 * computation. Each public property only returns its private field, which starts at string.Empty,
 * 0.00M or 0; band strings must match these property names.
 */
using Dalsalia.Data.Attributes;
using System;
using Dalsalia;
using Dalsalia.Data;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	///FAM_IncomingBillView 的数据表示
	///第各行”专门查看编辑“包含是否有专门视图的编辑，如果有专门支持视图需要设置该标志
	/// <summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName = "FAM_IncomingBillView", TableDescription = "收入记录", QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName = "收入单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
	//强调字体表达式
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	//合并列表头
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础",   BandColumns = new string[] {"连锁门店", "收入单号", "业务日期", "业务摘要"})]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "收入",   BandColumns = new string[] {"收入科目", "入帐科目", "收入金额", "支付方式", "手续费用"})]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多",   BandColumns = new string[] {"已开发票", "票据信息", "详细说明"})]
	[EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他",   BandColumns = new string[] {"经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注"})]
	public class IncomingBillView:EMSModelView
	{
		// Empty constructor; all state comes from the field initializers.
		public IncomingBillView()
		{
		}

		// Hidden for any version matching V-*; shop values are translated against the type named
		// Wellario.EMS.Models.GSS.Shop.
		private string m连锁门店 = string.Empty;
		/// <summary>
		///门店
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]//V版不需要
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店 { get { return m连锁门店; }}

		// Must keep the name given as KeyColumnName; it is forced to the client like 审核, 审核时间 and
		// 说明备注.
		private string m收入单号 = string.Empty;
		/// <summary>
		///收入单号
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
		public string 收入单号 { get { return m收入单号; }}

		private string m业务日期 = string.Empty;
		/// <summary>
		///业务日期
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 业务日期 { get { return m业务日期; }}

		private string m业务摘要 = string.Empty;
		/// <summary>
		///业务摘要
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 业务摘要 { get { return m业务摘要; }}

		private string m收入科目 = string.Empty;
		/// <summary>
		///收入科目
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 收入科目 { get { return m收入科目; }}

		// Spelled 入帐 here, and the 收入 band string uses the same spelling, so the two must change
		// together.
		private string m入帐科目 = string.Empty;
		/// <summary>
		///入帐科目
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
		public string 入帐科目 { get { return m入帐科目; }}

		// One of the two decimal columns; both are tied to ZZZ_Secret_GridFooter for footer
		// computation. No colour rule reads it.
		private decimal m收入金额 = 0.00M;
		/// <summary>
		///收入金额
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Compute(PurviewStrings= "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 收入金额 { get { return m收入金额; }}

		private string m支付方式 = string.Empty;
		/// <summary>
		///支付方式
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 支付方式 { get { return m支付方式; }}

		// Hidden for every version matching 3-*, 5-* or V-*, though it stays listed in the 收入 band
		// and keeps its footer computation attribute.
		private decimal m手续费用 = 0.00M;
		/// <summary>
		///手续费用
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Compute(PurviewStrings= "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
		public decimal 手续费用 { get { return m手续费用; }}

		// Held as a string and centred by EMSModelViewColumn2Align4Middle, the only centred column
		// in this view.
		private string m已开发票 = string.Empty;
		/// <summary>
		///已开发票
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 已开发票 { get { return m已开发票; }}

		private string m票据信息 = string.Empty;
		/// <summary>
		///票据信息
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 票据信息 { get { return m票据信息; }}

		private string m经手 = string.Empty;
		/// <summary>
		///经手
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 经手 { get { return m经手; }}

		// The strong-font expression tests this column with IsNullOrEmpty, so the string.Empty
		// default leaves a row bolded until a value arrives.
		private string m审核 = string.Empty;
		/// <summary>
		///审核
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
		public string 审核 { get { return m审核; }}

		private string m审核时间 = string.Empty;
		/// <summary>
		///审核时间
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
		public string 审核时间 { get { return m审核时间; }}

        // Held as a long that starts at 0, and not shown by default, though the 其他 band still
        // lists it.
        private long m打印次数 = 0;
        /// <summary>
        ///打印次数
        /// <summary>
        [ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault= false)]
		public long 打印次数 { get { return m打印次数; }}

		private string m说明备注 = string.Empty;
		/// <summary>
		///说明备注
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
		public string 说明备注 { get { return m说明备注; }}

		// Hidden by the same version list as in the invoice views; it sits in the 其他 band after
		// 打印次数.
		private string m出纳对账 = String.Empty;
		/// <summary>
		/// 出纳对账
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]   //仅V1包含出纳对账
		public string 出纳对账{ get { return m出纳对账; } }

		// Not shown by default; it is the last entry of the 更多 band.
		private string m详细说明 = string.Empty;
		/// <summary>
		///详细说明
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
		public string 详细说明 { get { return m详细说明; }}

		/// <summary>
		/// 记录登记时间
		/// <summary>
		private DateTime mSys4CreateTime = new DateTime();

		/// <summary>
		/// 记录审核时间
		/// <summary>
		private string mSys4CheckTime = string.Empty;

		/// <summary>
		/// 经手人
		/// <summary>
		private string mChargeUserCode = string.Empty;

		/// <summary>
		/// 审核人
		/// <summary>
		private string mCheckUserCode = string.Empty;

		/// <summary>
		/// 最后修改人
		/// <summary>
		private string mSys4LastUpdateUserCode = string.Empty;

		/// <summary>
		/// 是否已经审核
		/// <summary>
		private bool mIsChecked = false;

		/// <summary>
		/// 借方科目
		/// <summary>
		private string mDebitAccountCode = string.Empty;

		/// <summary>
		/// 贷方科目
		/// <summary>
		private string mCreditAccountCode = string.Empty;

		// Carries only EMSModelViewColumn2Hidden, with no EMSModelViewColumn attribute, and
		// appears in no band; it starts at 0.
		private int mSys4CorporateStatus = 0;
		/// <summary>
		/// 加盟类型
		/// -1：标识集团本部
		/// 0：标识个体门店
		/// 1：标识区域加盟
		/// 2：标识独立加盟
		/// 3：标识渠道加盟
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden]
		public int Sys4CorporateStatus { get { return mSys4CorporateStatus; }}
	}
}
