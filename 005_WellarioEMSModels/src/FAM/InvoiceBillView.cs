/*
 * Describes one read-only grid row of the FAM_InvoiceBillView invoice records, keyed on 发票单号 and
 * paged newest first by Sys4CreateTime. It uses the same row styling as the business-bill invoice
 * view: bold when 审核 is empty, red when 发票金额 is negative, orange when checked with a zero amount.
 * It adds customer, contact and owner columns, several of them hidden by purview strings or
 * version lists. Five header bands group the columns; each band entry and each bracketed
 * expression name is a property name here. Each public property only returns a private field that
 * starts at string.Empty, 0.00M or 0.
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
	///FAM_InvoiceBillView 的数据表示
	///第各行”专门查看编辑“包含是否有专门视图的编辑，如果有专门支持视图需要设置该标志
	/// <summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName = "FAM_InvoiceBillView", TableDescription = "发票记录", QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName = "发票单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
	//强调字体表达式
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	//颜色显示的表达式
	[EMSModelViewTable4FormatCondition4BackColor(Expression = " [发票金额] < 0 ", ColorName = "Red")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression = "(!IsNullOrEmpty([审核])=True) AND ([发票金额] == 0)", ColorName = "Orange")]
	//合并列表头
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础",   BandColumns = new string[] {"连锁门店", "发票单号", "业务日期"})]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "客户",   BandColumns = new string[] {"客户编号", "客户名称", "人员", "电话", "销售负责", "服务负责", "项目负责"})]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "发票",   BandColumns = new string[] {"发票状态", "发票种类", "特征标签", "发票号码", "客方抬头", "客方税号", "出票公司", "发票金额", "修正金额", "销项税率", "销项税额", "客方邮箱", "客方手机"})]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "业务",   BandColumns = new string[] {"业务单号", "入账科目", "支付方式", "出纳对账"})]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他",   BandColumns = new string[] {"经手", "审核", "审核时间", "打印次数", "详细说明", "说明备注"})]
	public class InvoiceBillView:EMSModelView
	{
		// Empty constructor; field initializers supply every starting value.
		public InvoiceBillView()
		{
		}

		// Hidden for any version matching V-*, and translated against the type named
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

		// KeyColumnName refers to this property by name, so a rename must be mirrored there and in
		// the 基础 band.
		private string m发票单号 = string.Empty;
		/// <summary>
		///发票单号
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
		public string 发票单号 { get { return m发票单号; }}

		private string m业务日期 = string.Empty;
		/// <summary>
		///业务日期
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 业务日期 { get { return m业务日期; }}

        // Declared with System.String, the same type as the string property it backs; it sits in
        // the 业务 band, not 基础.
        private String m业务单号 = String.Empty;
        /// <summary>
        /// 业务单号
        /// <summary>
        [ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 业务单号{ get { return m业务单号; } }

		// Not shown by default but flagged ColumnForceBringToClient; unlike 客户名称 and 人员, it has no
		// purview hide rule.
		private string m客户编号 = string.Empty;
		/// <summary>
		/// 客户编号
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient=true)]
		public string 客户编号 { get { return m客户编号; } }

		// Hidden under ZZZ_Secret_Customer, shared with 人员. 电话 uses ZZZ_Secret_CustomerPhone
		// instead, so the phone column can be hidden under a different purview from name and
		// contact.
		private string m客户名称 = string.Empty;
		/// <summary>
		/// 客户名称
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 客户名称 { get { return m客户名称; } }

		private string m人员 = string.Empty;
		/// <summary>
		/// 人员
		/// 联系人
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		public string 人员 { get { return m人员; } }

		private string m电话 = string.Empty;
		/// <summary>
		/// 联系电话
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
		public string 电话 { get { return m电话; } }

		// The three owner columns have nested version lists: 项目负责's list is inside 服务负责's, which
		// is inside this one. Any version that hides 项目负责 therefore hides all three, and 3-5 hides
		// only 销售负责.
		private string m销售负责 = string.Empty;
		/// <summary>
		/// 销售负责
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 销售负责 { get { return m销售负责; } }

		private string m服务负责 = string.Empty;
		/// <summary>
		/// 服务负责
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
		public string 服务负责 { get { return m服务负责; } }

		// Its list has the fewest entries of the three owners, so it is hidden in the fewest
		// versions.
		private string m项目负责 = string.Empty;
		/// <summary>
		/// 项目负责
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
		public string 项目负责 { get { return m项目负责; } }

		// Width 150 here, wider than the 80 used for the same column in the business-bill invoice
		// view.
		private string m发票号码 = string.Empty;
		/// <summary>
		///发票号码
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
		public string 发票号码 { get { return m发票号码; }}

		private string m客方抬头 = string.Empty;
		/// <summary>
		///客方抬头
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 客方抬头 { get { return m客方抬头; }}

		private string m客方税号 = string.Empty;
		/// <summary>
		///客方税号
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 客方税号 { get { return m客方税号; }}

		// Both background rules read this column. For example, -35.00 matches Red, and 0 with a
		// non-empty 审核 matches Orange. A 0 with an empty 审核 matches neither and is only bolded.
		// Its footer computation is tied to ZZZ_Secret_GridFooter, as for every decimal here.
		private decimal m发票金额 = 0.00M;
		/// <summary>
		///发票金额
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Compute(PurviewStrings= "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 发票金额 { get { return m发票金额; }}

		// Keeps the footer computation attribute even though it is not shown by default.
		private decimal m修正金额 = 0.00M;
		/// <summary>
		///修正金额
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Compute(PurviewStrings= "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault=false)]
		public decimal 修正金额 { get { return m修正金额; }}

		// Held as text and centred; only the decimal 销项税额 below carries footer computation.
		private string m销项税率 = string.Empty;
		/// <summary>
		///销项税率
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		[EMSModelViewColumn2Align4Middle]
		public string 销项税率 { get { return m销项税率; }}

		private decimal m销项税额 = 0.00M;
		/// <summary>
		///销项税额
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Compute(PurviewStrings= "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 销项税额 { get { return m销项税额; }}

		private string m发票状态 = string.Empty;
		/// <summary>
		///发票状态
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 发票状态 { get { return m发票状态; }}

		private string m发票种类 = string.Empty;
		/// <summary>
		///发票种类
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 发票种类 { get { return m发票种类; }}

		private string m特征标签 = string.Empty;
		/// <summary>
		///特征标签
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 特征标签 { get { return m特征标签; }}

		// Two separate hide rules apply: the version list, and the MuZi code
		// FAM_InvoiceBill_IsShowTicketCompany with value "1". Values are translated against the
		// EnumItem type.
		private string m出票公司 = string.Empty;
		/// <summary>
		/// 出票公司
		/// </summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode = "FAM_InvoiceBill_IsShowTicketCompany", MuZiValue = "1")]
		public string 出票公司 { get { return m出票公司; } }

		private string m入账科目 = string.Empty;
		/// <summary>
		///入账科目
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 入账科目 { get { return m入账科目; }}

		private string m支付方式 = string.Empty;
		/// <summary>
		///支付方式
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
		public string 支付方式 { get { return m支付方式; }}

		// Unlike 电话, neither customer contact column here carries a purview hide rule; 客方手机 is
		// only hidden by default.
		private string m客方邮箱 = string.Empty;
		/// <summary>
		///客方邮箱
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 客方邮箱 { get { return m客方邮箱; }}

		private string m客方手机 = string.Empty;
		/// <summary>
		///客方手机
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 95, ColumnShowInDefault = false)]
		public string 客方手机 { get { return m客方手机; }}

		private string m经手 = string.Empty;
		/// <summary>
		///经手
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 经手 { get { return m经手; }}

		// The strong-font and Orange expressions test this column with IsNullOrEmpty, so its
		// string.Empty default counts as unchecked: bolded, never Orange.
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

        // A long that starts at 0 and is not shown by default; it is listed in the 其他 band.
        private long m打印次数 = 0;
        /// <summary>
        ///打印次数
        /// <summary>
        [ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
		public long 打印次数 { get { return m打印次数; }}

		// Forced to the client while not shown by default, like 客户编号.
		private string m详细说明 = string.Empty;
		/// <summary>
		///详细说明
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true, ColumnShowInDefault = false)]
		public string 详细说明 { get { return m详细说明; }}

		// Its version list covers every 3-, 5- and V- entry that appears in the 出票公司 list, plus
		// 3-3.
		private string m出纳对账 = String.Empty;
		/// <summary>
		/// 出纳对账
		/// <summary>
        [ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]//仅V1包含出纳对账
		public string 出纳对账{ get { return m出纳对账; } }

		private string m说明备注 = string.Empty;
		/// <summary>
		///说明备注
		/// <summary>
		[ModelPropertyDataAttribute]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
		public string 说明备注 { get { return m说明备注; }}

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

		// Hidden and listed in no band; it starts at 0, the 个体门店 code in the list below, until the
		// field is filled.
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
		[EMSModelViewColumn]
		[EMSModelViewColumn2Hidden]
		public int Sys4CorporateStatus { get { return mSys4CorporateStatus; }}

	}
}
