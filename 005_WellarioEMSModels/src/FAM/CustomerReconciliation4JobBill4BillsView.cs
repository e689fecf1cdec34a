/*
 * Describes one row of a read-only grid view over job bills for customer reconciliation, deriving
 * from EMSModelView. The class attributes name the backing table, key it on 工作单号, sort by
 * JobBillStartTime and split the visible columns into five bands. They also add two row formats: a
 * red back colour when [实收金额] < 0 and a strong font when [JobBillIsChecked] = False. Those
 * expressions and the band lists refer to properties by name, so any rename must be mirrored in
 * the attribute strings. Every property is get-only, and none is assigned in the class after its
 * initializer.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.FAM;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;
using Dalsalia.Common;
using Dalsalia.Data;

namespace Wellario.EMS.Models.FAM 
{
  /// <summary>
	/// 客户对账之工作单视图
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models" 
 
		,TableName="FAM_CustomerReconciliation4JobBill4BillsView", TableDescription="客户对账之工作单视图")]
	[EMSModelViewTable(KeyColumnName="工作单号", OrderByString="JobBillStartTime")]
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "工作单号", "委托时间"})]
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="制作", BandColumns=new string[] { "联络人员", "联系电话", "项目名称", "委托任务"})]
	[EMSModelViewTableBand(BandDisplayOrder=2, BandName="金额", BandColumns=new string[] { "标售金额", "实售金额", "抹零金额", "实收金额"})]
	[EMSModelViewTableBand(BandDisplayOrder=3, BandName="结算", BandColumns=new string[] { "结算金额", "未结金额", "结算单据"})]
	[EMSModelViewTableBand(BandDisplayOrder=4, BandName="其他", BandColumns=new string[] { "客户名称", "工单类型", "工单标签", "工单接待", "工单业绩", "工单备注", "制作要求", "工单速算"})]
	[EMSModelViewTable4FormatCondition4BackColor(Expression=" [实收金额] < 0 ",ColorName="Red" )]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression="[JobBillIsChecked] = False")]
	public class CustomerReconciliation4JobBill4BillsView : EMSModelView
	{
		
		// Same translate and version rule as the shop column of the settlement-detail view, but
		// here without the merge marker.
		string m连锁门店 = string.Empty;
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 120)]
		public string 连锁门店 {
			get { return m连锁门店; }
		}

		// Named as KeyColumnName of the view and listed in the 基础 band.
		string m工作单号 = string.Empty;
		/// <summary>
		/// 工作单号
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 160)]
		public string 工作单号 {
			get { return m工作单号; }
		}

		// An unfilled row reports DateTime.MinValue, since DateTime cannot be null.
		DateTime m委托时间 = DateTime.MinValue;
		/// <summary>
		/// 委托时间
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 130)]
		public DateTime 委托时间 {
			get { return m委托时间; }
		}

		string m联络人员 = string.Empty;
		/// <summary>
		/// 联络人员
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
		public string 联络人员 {
			get { return m联络人员; }
		}

		// Listed in the 制作 band but not shown by default.
		string m联系电话 = string.Empty;
		/// <summary>
		/// 联系电话
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80, ColumnShowInDefault=false)]
		public string 联系电话 {
			get { return m联系电话; }
		}

		// Hidden when either rule matches: the version-string list, or MuZi code
		// PPM_JobBill_IsUseProjectName with value "1".
		string m项目名称 = string.Empty;
		/// <summary>
		/// 项目名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiValue="1", MuZiCode="PPM_JobBill_IsUseProjectName")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 150)]
		public string 项目名称 {
			get { return m项目名称; }
		}

		string m委托任务 = string.Empty;
		/// <summary>
		/// 委托任务
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 130)]
		public string 委托任务 {
			get { return m委托任务; }
		}

		// The seven money columns from here through 工单速算 carry the compute attribute with purview
		// ZZZ_Secret_GridFooter.
		decimal m标售金额 = 0.00M;
		/// <summary>
		/// 标售金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 85)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 标售金额 {
			get { return m标售金额; }
		}

		decimal m实售金额 = 0.00M;
		/// <summary>
		/// 实售金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 85)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 实售金额 {
			get { return m实售金额; }
		}

		decimal m抹零金额 = 0.00M;
		/// <summary>
		/// 抹零金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 60)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 抹零金额 {
			get { return m抹零金额; }
		}

		// Read by the back-colour condition. A value below zero, such as -5.00, paints the row
		// red; exactly 0.00 does not.
		decimal m实收金额 = 0.00M;
		/// <summary>
		/// 实收金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 85)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 实收金额 {
			get { return m实收金额; }
		}

		decimal m结算金额 = 0.00M;
		/// <summary>
		/// 结算金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 85)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 结算金额 {
			get { return m结算金额; }
		}

		// Sits in the 结算 band next to 结算金额. Both are two-place decimals that default to 0.00.
		decimal m未结金额 = 0.00M;
		/// <summary>
		/// 未结金额
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 85)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		public decimal 未结金额 {
			get { return m未结金额; }
		}

		// Integer with default 0, placed in the 结算 band with width 160.
		int m结算单据 = 0;
		/// <summary>
		/// 结算单据
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 160)]
		public int 结算单据 {
			get { return m结算单据; }
		}

		// Adds a hiding rule keyed on purview ZZZ_Secret_Customer, on top of
		// ColumnShowInDefault=false.
		string m客户名称 = string.Empty;
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 200, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		public string 客户名称 {
			get { return m客户名称; }
		}

		// Its version list uses wildcards (3-*;5-*;V-*), unlike the explicit lists on the columns
		// that follow.
		string m工单类型 = string.Empty;
		/// <summary>
		/// 工单类型
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
		public string 工单类型 {
			get { return m工单类型; }
		}

		string m工单标签 = string.Empty;
		/// <summary>
		/// 工单标签
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		public string 工单标签 {
			get { return m工单标签; }
		}

		string m工单接待 = string.Empty;
		/// <summary>
		/// 工单接待
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 65, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		public string 工单接待 {
			get { return m工单接待; }
		}

		// 工单业绩 and 工单速算 share a shorter version list than 工单标签 and 工单接待, with no "-3" entries.
		string m工单业绩 = string.Empty;
		/// <summary>
		/// 工单业绩
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 65, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		public string 工单业绩 {
			get { return m工单业绩; }
		}

		string m工单备注 = string.Empty;
		/// <summary>
		/// 工单备注
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 200, ColumnShowInDefault=false)]
		public string 工单备注 {
			get { return m工单备注; }
		}

		string m制作要求 = string.Empty;
		/// <summary>
		/// 制作要求
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 200, ColumnShowInDefault=false)]
		public string 制作要求 {
			get { return m制作要求; }
		}

		// Gated three ways: the footer-compute purview, a version list, and MuZi code
		// PPM_JobBill_IsQuicklyCompute with value "1".
		decimal m工单速算 = 0.00M;
		/// <summary>
		/// 工单速算
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth= 80, ColumnShowInDefault=false)]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiValue="1", MuZiCode="PPM_JobBill_IsQuicklyCompute")]
		public decimal 工单速算 {
			get { return m工单速算; }
		}

		// Referenced by the strong-font condition [JobBillIsChecked] = False, so it must stay as a
		// property even though it is hidden. It is a string with default "".
		string mJobBillIsChecked = string.Empty;
		/// <summary>
		/// JobBillIsChecked
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string JobBillIsChecked {
			get { return mJobBillIsChecked; }
		}
		// Hidden bool with default false. Neither format condition reads it.
		bool mJobBillIsNoOPEN =false;
		/// <summary>
		/// JobBillIsNoOPEN
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public bool JobBillIsNoOPEN {
			get { return mJobBillIsNoOPEN; }
		}
		// Business date kept as a string with default "", not a DateTime like 委托时间.
		string mJobBillBusiDate = string.Empty;
		/// <summary>
		/// 工作单_流水_业务日期
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string JobBillBusiDate {
			get { return mJobBillBusiDate; }
		}
		// Hidden user-name column that is not in any band; 工作单_审核代表 below follows the same
		// pattern.
		string mJobBillAcc4ChargeUserName = string.Empty;
		/// <summary>
		/// 工作单_经营代表
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string JobBillAcc4ChargeUserName {
			get { return mJobBillAcc4ChargeUserName; }
		}
		string mJobBillAcc4CheckUserName = string.Empty;
		/// <summary>
		/// 工作单_审核代表
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn2Hidden()]
		public string JobBillAcc4CheckUserName {
			get { return mJobBillAcc4CheckUserName; }
		}
	}
}
