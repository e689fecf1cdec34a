/*
 * Describes one row of a read-only grid view over settlement-bill detail lines for customer
 * reconciliation. Each property wraps a private field. The class attributes name the backing
 * table, use 结算单号 as the key, and sort by GatheringBillSys4CreateTime and then
 * JobBillDetailInnerOrder. They also group the visible columns into four bands that list property
 * names as plain strings, so renaming a property without editing the matching BandColumns entry
 * breaks that link. Every property outside the band lists carries EMSModelViewColumn2Hidden. Only
 * GatheringBillIsChecked and JobBillDetailInnerOrder have setters, and the class itself never
 * writes any other field after its initializer.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SSM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.FAM;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;
using Dalsalia.Common;
using Dalsalia.Data;

namespace Wellario.EMS.Models.FAM 
{
  /// <summary>
	/// 客户对账之结算单明细视图
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models" 
 
		,TableName="FAM_CustomerReconciliation4Gathering4DetailsView", TableDescription="客户对账之结算单明细视图")]
	[EMSModelViewTable(KeyColumnName="结算单号", OrderByString="GatheringBillSys4CreateTime,JobBillDetailInnerOrder")]
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] {"连锁门店", "结算单号", "结算日期", "结算经手", "结算方式"})]
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="工单", BandColumns=new string[] {"工作单号", "工单委托", "工单项目", "工单任务", "制作要求", "联络人员", "所属部门"})]
	[EMSModelViewTableBand(BandDisplayOrder=2, BandName="明细", BandColumns=new string[] {"明细_经营主项", "明细_经营子项", "明细_子项单位", "明细_定价量级", "明细_成品规格", "明细_标售单价", "明细_实售单价",
			"明细_折扣", "明细_份数", "明细_计量明细", "明细_数量", "明细_实售小计", "明细_制作人员", "明细_文件", "明细_附加A", "明细_附加B", "明细_附加C", "明细_备注"})]
	[EMSModelViewTableBand(BandDisplayOrder=3, BandName="其他", BandColumns=new string[] { "客户名称", "结算备注", "工单备注"})]
	public class CustomerReconciliation4Gathering4DetailsView
	{
		
		// String fields start as string.Empty rather than null, so a row whose field was never
		// filled yields "" and string methods can be called without a null check. The translate
		// attribute ties this column to the GSS Shop type. Like the other settlement-level
		// columns, it also carries the merge marker.
		string m连锁门店 = string.Empty;
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 120)]
		[EMSModelViewColumn2Merge()]
		public string 连锁门店 {
			get { return m连锁门店; }
		}

		// Named as KeyColumnName in the class attributes and listed in the 基础 band, so a rename
		// must be applied in both attribute strings as well.
		string m结算单号 = string.Empty;
		/// <summary>
		/// 结算单号
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 160)]
		public string 结算单号 {
			get { return m结算单号; }
		}

		// DateTime is a value type, so an unfilled row reports DateTime.MinValue rather than null.
		// The SmallDate format string is set only on this column.
		DateTime m结算日期 = DateTime.MinValue;
		/// <summary>
		/// 结算日期
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80, ColumnDataFormatString="SmallDate")]
		public DateTime 结算日期 {
			get { return m结算日期; }
		}

		string m结算经手 = string.Empty;
		/// <summary>
		/// 结算经手
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 结算经手 {
			get { return m结算经手; }
		}

		string m结算方式 = string.Empty;
		/// <summary>
		/// 结算方式
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 结算方式 {
			get { return m结算方式; }
		}

		string m工作单号 = string.Empty;
		/// <summary>
		/// 工作单号
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 185)]
		public string 工作单号 {
			get { return m工作单号; }
		}

		// The bands list this column as 工单委托 while its summary reads 委托日期. Band lookup goes by the
		// property name, so the summary text has no effect on placement.
		DateTime m工单委托 = DateTime.MinValue;
		/// <summary>
		/// 委托日期
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 130)]
		public DateTime 工单委托 {
			get { return m工单委托; }
		}

		// Carries two separate hiding rules. One is keyed on a version-string list. The other is
		// keyed on MuZi code PPM_JobBill_IsUseProjectName with value "1". The same version list is
		// reused on the 附加A, 附加B and 附加C columns.
		string m工单项目 = string.Empty;
		/// <summary>
		/// 项目名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiValue="1", MuZiCode="PPM_JobBill_IsUseProjectName")]
		public string 工单项目 {
			get { return m工单项目; }
		}

		string m工单任务 = string.Empty;
		/// <summary>
		/// 工单任务
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		public string 工单任务 {
			get { return m工单任务; }
		}

		// ColumnShowInDefault=false, as on 客户名称, 结算备注 and 工单备注. These columns appear in band lists
		// but are set not to show by default.
		string m制作要求 = string.Empty;
		/// <summary>
		/// 制作要求
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 200, ColumnShowInDefault=false)]
		public string 制作要求 {
			get { return m制作要求; }
		}

		string m联络人员 = string.Empty;
		/// <summary>
		/// 联络人员
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 联络人员 {
			get { return m联络人员; }
		}

		// Sits in the 工单 band but, unlike the other columns of that band, has no merge marker.
		string m所属部门 = string.Empty;
		/// <summary>
		/// 所属部门
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 所属部门 {
			get { return m所属部门; }
		}

		// Detail-line columns start here. None of them carry the merge marker, and their 明细_ names
		// must match the strings in the 明细 band exactly.
		string m明细_经营主项 = string.Empty;
		/// <summary>
		/// 明细_经营主项
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_经营主项 {
			get { return m明细_经营主项; }
		}

		string m明细_经营子项 = string.Empty;
		/// <summary>
		/// 明细_经营子项
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 120)]
		public string 明细_经营子项 {
			get { return m明细_经营子项; }
		}

		string m明细_子项单位 = string.Empty;
		/// <summary>
		/// 明细_子项单位
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public string 明细_子项单位 {
			get { return m明细_子项单位; }
		}

		string m明细_定价量级 = string.Empty;
		/// <summary>
		/// 明细_定价量级
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_定价量级 {
			get { return m明细_定价量级; }
		}

		string m明细_成品规格 = string.Empty;
		/// <summary>
		/// 明细_成品规格
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_成品规格 {
			get { return m明细_成品规格; }
		}

		// A decimal keeps the scale of its literal, so 0.000M defaults to three places and prints
		// "0.000", while the 0.00M amounts print "0.00". Changing the literal changes how an
		// unfilled value prints.
		decimal m明细_标售单价 = 0.000M;
		/// <summary>
		/// 明细_标售单价
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public decimal 明细_标售单价 {
			get { return m明细_标售单价; }
		}

		decimal m明细_实售单价 = 0.000M;
		/// <summary>
		/// 明细_实售单价
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public decimal 明细_实售单价 {
			get { return m明细_实售单价; }
		}

		// Two-place default like the money subtotals, not the three-place default of the unit
		// prices.
		decimal m明细_折扣 = 0.00M;
		/// <summary>
		/// 明细_折扣
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public decimal 明细_折扣 {
			get { return m明细_折扣; }
		}

		// Integer count with default 0. Unlike the decimal 明细_数量, it cannot hold fractional
		// values.
		int m明细_份数 = 0;
		/// <summary>
		/// 明细_份数
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public int 明细_份数 {
			get { return m明细_份数; }
		}

		string m明细_计量明细 = string.Empty;
		/// <summary>
		/// 明细_计量明细
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 120)]
		public string 明细_计量明细 {
			get { return m明细_计量明细; }
		}

		// Three-place decimal default, matching the unit prices rather than the two-place
		// subtotal.
		decimal m明细_数量 = 0.000M;
		/// <summary>
		/// 明细_数量
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		public decimal 明细_数量 {
			get { return m明细_数量; }
		}

		// The only detail column with the compute attribute. It uses the purview string
		// ZZZ_Secret_GridFooter, the same one used on the money columns of the job-bill view.
		decimal m明细_实售小计 = 0.00M;
		/// <summary>
		/// 明细_实售小计
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 明细_实售小计 {
			get { return m明细_实售小计; }
		}

		string m明细_制作人员 = string.Empty;
		/// <summary>
		/// 明细_制作人员
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 110)]
		public string 明细_制作人员 {
			get { return m明细_制作人员; }
		}

		string m明细_文件 = string.Empty;
		/// <summary>
		/// 明细_文件
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 120)]
		public string 明细_文件 {
			get { return m明细_文件; }
		}

		// 附加A, 附加B and 附加C each carry the same version list as 工单项目.
		string m明细_附加A = string.Empty;
		/// <summary>
		/// 明细_附加A
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_附加A {
			get { return m明细_附加A; }
		}

		string m明细_附加B = string.Empty;
		/// <summary>
		/// 明细_附加B
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_附加B {
			get { return m明细_附加B; }
		}

		string m明细_附加C = string.Empty;
		/// <summary>
		/// 明细_附加C
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 明细_附加C {
			get { return m明细_附加C; }
		}

		string m明细_备注 = string.Empty;
		/// <summary>
		/// 明细_备注
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 150)]
		public string 明细_备注 {
			get { return m明细_备注; }
		}

		// From here on, the hidden columns are absent from every band list.
		string m明细_经营项目 = string.Empty;
		/// <summary>
		/// 经营项目
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string 明细_经营项目 {
			get { return m明细_经营项目; }
		}

		decimal m明细_标售小计 = 0.00M;
		/// <summary>
		/// 明细_标售小计
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public decimal 明细_标售小计 {
			get { return m明细_标售小计; }
		}

		// The only field without an initializer, so an unfilled row returns null here rather than
		// an empty array. Callers must null-check before reading the bytes; the path string below
		// starts as "" instead.
		byte[] m明细_缩略图;
		/// <summary>
		/// 明细_缩略图
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public byte[] 明细_缩略图 {
			get { return m明细_缩略图; }
		}

		string m明细_缩略图_FilePath = string.Empty;
		/// <summary>
		/// 明细_缩略图_FilePath
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string 明细_缩略图_FilePath {
			get { return m明细_缩略图_FilePath; }
		}

		// Listed in the 其他 band and set not to show by default.
		string m客户名称 = string.Empty;
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 180, ColumnShowInDefault=false)]
		public string 客户名称 {
			get { return m客户名称; }
		}

		string m结算备注 = string.Empty;
		/// <summary>
		/// 备注
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 150, ColumnShowInDefault=false)]
		public string 结算备注 {
			get { return m结算备注; }
		}

		string m工单备注 = string.Empty;
		/// <summary>
		/// 备注
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 150, ColumnShowInDefault=false)]
		public string 工单备注 {
			get { return m工单备注; }
		}

		// 结算金额, 已清金额, 未清金额, 欠款账龄 and 已开发票 each carry both the merge marker and the hidden
		// attribute.
		decimal m结算金额 = 0.00M;
		/// <summary>
		/// 结算金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden()]
		public decimal 结算金额 {
			get { return m结算金额; }
		}

		decimal m已清金额 = 0.00M;
		/// <summary>
		/// 已清金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden()]
		public decimal 已清金额 {
			get { return m已清金额; }
		}

		decimal m未清金额 = 0.00M;
		/// <summary>
		/// 未清金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden()]
		public decimal 未清金额 {
			get { return m未清金额; }
		}

		// Integer with default 0, merged and hidden like the amounts above it.
		int m欠款账龄 = 0;
		/// <summary>
		/// 欠款账龄
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden()]
		public int 欠款账龄 {
			get { return m欠款账龄; }
		}

		string m已开发票 = string.Empty;
		/// <summary>
		/// 已开发票
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Merge()]
		[EMSModelViewColumn2Hidden()]
		public string 已开发票 {
			get { return m已开发票; }
		}
		
		// Hidden two-place amount. It is not in any band and has no merge marker.
		decimal m实售金额 = 0.00M;
		/// <summary>
		/// 实售金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public decimal 实售金额 {
			get { return m实售金额; }
		}

		// One of the two writable properties. The setter stores the value with no check, so
		// callers can flag a row after it is loaded.
		bool mGatheringBillIsChecked =false;
		/// <summary>
		/// 结算检查
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public bool GatheringBillIsChecked {
			get { return mGatheringBillIsChecked; }
			set { mGatheringBillIsChecked = value; }
		}
		// Writable. It is named second in OrderByString, after GatheringBillSys4CreateTime, so
		// changing it can move a row among rows that share the first sort value.
		int mJobBillDetailInnerOrder =0;
		/// <summary>
		/// 工作单_流水_室内序列
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public int JobBillDetailInnerOrder {
			get { return mJobBillDetailInnerOrder; }
			set { mJobBillDetailInnerOrder = value; }
		}
		// Read-only and hidden, with default false.
		bool mJobBillIsNoOPEN =false;
		/// <summary>
		/// 工作单_无有效业务
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public bool JobBillIsNoOPEN {
			get { return mJobBillIsNoOPEN; }
		}
	}
}
