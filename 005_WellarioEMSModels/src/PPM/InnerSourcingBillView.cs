/*
 * Holds one read-only row of the PPM_InnerSourcingBillView view for a paged grid. Each column is a
 * private field with an empty or zero start value, returned by a property of the same name. Six
 * properties have setters: 制作要求, 交货准时, 内协状态, 生产流程, 提交 and 提交失败原因. The rest are getter-only. The
 * class attributes key rows by 内协单号 and sort by Sys4CreateTime, newest first. They also put every
 * property except 供应商编号 into five bands and add two row formats: strong font while 审核 is empty,
 * and a red background while 制作费用 is below zero.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia;

namespace Wellario.EMS.Models.PPM
{
	/// <summary>
	/// PPM_InnerSourcingBillView 的可变状态 - 内协记录
	/// <br />EA模型数据类
	/// </summary>
	[System.Serializable()]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InnerSourcingBillView", TableDescription = "内协记录",QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName = "内协单号", OrderByString = "Sys4CreateTime DESC",IsEnablePaging=true)]
	[EMSModelViewTableBand(BandDisplayOrder=0,BandName="基础", BandColumns = new string[] { "连锁门店","委托门店","内协单号", "业务日期" })]
	[EMSModelViewTableBand(BandDisplayOrder=1,BandName="内协", BandColumns = new string[] { "内协单位", "提交", "内协状态", "生产流程", "提交失败原因", "联系电话", "制作费用", "结算方式", "要求交货时间", "制作要求", "交货准时" })]
	[EMSModelViewTableBand(BandDisplayOrder=2,BandName="工单", BandColumns = new string[] { "相关工单","客户编号", "工单客户", "工单任务", "工单实收", "工单已收", "工单审核", "生产工单" })]
	[EMSModelViewTableBand(BandDisplayOrder=3,BandName="票据", BandColumns = new string[] { "已收发票", "票据信息" })]
	[EMSModelViewTableBand(BandDisplayOrder=4,BandName="其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression = " [制作费用] < 0 ", ColorName = "Red")]
	public class InnerSourcingBillView : EMSModelView
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public InnerSourcingBillView()
		{
		}
		#region "成员变量"
		// Every field starts as an empty string, zero or false rather than null, so no string
		// property returns null on a freshly built instance.
		private string m连锁门店 = String.Empty;
		private string m内协单号 = String.Empty;
		private string m业务日期 = String.Empty;
		private string m内协单位 = String.Empty;
		private string m联系电话 = String.Empty;
		// The literal is parsed at every construction and yields zero, so a new row does not meet
		// the red-background rule [制作费用] < 0. The test is strict: a stored -12.50 turns the row
		// red, while 0.00 leaves it plain.
		private decimal m制作费用 = Convert.ToDecimal("0.00");
		private string m结算方式 = String.Empty;
		private string m要求交货时间 = String.Empty;
		private string m制作要求 = String.Empty;
		private string m交货准时 = String.Empty;
		private string m内协状态 = String.Empty;
		private string m生产流程 = String.Empty;
		// 提交 starts false and is one of the six fields a caller can change through its property.
		private bool m提交 = false;
		private string m提交失败原因 = String.Empty;
		private string m相关工单 = String.Empty;
		private string m客户编号 = String.Empty;
		private string m工单客户 = String.Empty;
		private string m工单任务 = String.Empty;
		private decimal m工单实收 = Convert.ToDecimal("0.00");
		private decimal m工单已收 = Convert.ToDecimal("0.00");
		private bool m工单审核 = false;
		private string m生产工单 = String.Empty;
		private string m已收发票 = String.Empty;
		private string m票据信息 = String.Empty;
		private string m经手 = String.Empty;
		// 審核 starts empty, which meets the class's IsNullOrEmpty([审核]) format condition, so a new
		// instance is drawn in strong font until a non-empty value is stored.
		private string m审核 = String.Empty;
		// 审核时间 is kept as text, unlike mSys4CreateTime, which is a DateTime.
		private string m审核时间 = String.Empty;
		private Int64 m打印次数 = Convert.ToInt64("0");
		private string m说明备注 = String.Empty;
		private string m供应商编号 = String.Empty;
		// Sys4CreateTime is the column named in the class's OrderByString, so rows are listed
		// newest first. The field starts at default(DateTime).
		private DateTime mSys4CreateTime = default(DateTime);
		private string mChargeUserCode = String.Empty;
		private string mSys4LastUpdateUserCode = String.Empty;
		private bool mIsChecked = false;
		private string mSpecifications = String.Empty;
		// m委托门店 is declared after the Sys4 fields, but the 基础 band array names it second, right
		// after 连锁门店.
		private string m委托门店 = String.Empty;
		#endregion

		#region "结构成员"

		#region "Model: PPM_InnerSourcingBillView 字段"
		/// <summary>
		/// 属性 - [连锁门店]关联映射数据表列名：连锁门店
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public String 连锁门店
		{
			// Getter-only, so this class offers no way to change the value once stored. 连锁门店 and
			// 委托门店 both carry a translate attribute naming Wellario.EMS.Models.GSS.Shop, yet the
			// getter returns the stored string unchanged.
			get
			{
				return m连锁门店;
			}
		}

		// Unlike 连锁门店, this property has no XML summary. Its version string is "5-*" instead of
		// "V-*", and it sets ColumnForceBringToClient.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="5-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120,ColumnForceBringToClient=true)]
		public String 委托门店
		{
			get
			{
				return m委托门店;
			}
		}
		/// <summary>
		/// 属性 - [内协单号]关联映射数据表列名：内协单号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160,ColumnForceBringToClient=true)]
		public String 内协单号
		{
			// 内协单号 is the class's KeyColumnName, and the band arrays repeat property names as
			// plain strings, so a rename must change those strings too to keep them matching.
			get
			{
				return m内协单号;
			}
		}
		/// <summary>
		/// 属性 - [业务日期]关联映射数据表列名：业务日期
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public String 业务日期
		{
			// 业务日期 is held as a string, so comparing two values compares text, not dates.
			get
			{
				return m业务日期;
			}
		}
		/// <summary>
		/// 属性 - [内协单位]关联映射数据表列名：内协单位
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public String 内协单位
		{
			get
			{
				return m内协单位;
			}
		}
		/// <summary>
		/// 属性 - [联系电话]关联映射数据表列名：联系电话
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public String 联系电话
		{
			// The getter returns the number as stored. The purview string ZZZ_Secret_CustomerPhone
			// appears only in the attribute, not in this code.
			get
			{
				return m联系电话;
			}
		}
		/// <summary>
		/// 属性 - [制作费用]关联映射数据表列名：制作费用
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_InnerSourcingBill_LookFinance")]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public decimal 制作费用
		{
			// 制作费用 carries two purview strings: PPM_InnerSourcingBill_LookFinance on the hidden
			// attribute and ZZZ_Secret_GridFooter on the compute attribute. It is also the value
			// the red-background rule tests.
			get
			{
				return m制作费用;
			}
		}
		/// <summary>
		/// 属性 - [结算方式]关联映射数据表列名：结算方式
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public String 结算方式
		{
			get
			{
				return m结算方式;
			}
		}
		/// <summary>
		/// 属性 - [要求交货时间]关联映射数据表列名：要求交货时间
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
		public String 要求交货时间
		{
			get
			{
				return m要求交货时间;
			}
		}
		/// <summary>
		/// 属性 - [制作要求]关联映射数据表列名：制作要求
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		public String 制作要求
		{
			get
			{
				return m制作要求;
			}
			// This setter writes the field directly with no check, so null or text of any length
			// is stored as given.
			set
			{
				m制作要求 = value;
			}
		}
		/// <summary>
		/// 属性 - [交货准时]关联映射数据表列名：交货准时
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public String 交货准时
		{
			get
			{
				return m交货准时;
			}
			set
			{
				m交货准时 = value;
			}
		}
		/// <summary>
		/// 属性 - [内协状态]关联映射数据表列名：内协状态
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
		public String 内协状态
		{
			get
			{
				return m内协状态;
			}
			// 内协状态 and 生产流程 are each writable on their own; nothing here ties one to the other.
			set
			{
				m内协状态 = value;
			}
		}
		/// <summary>
		/// 属性 - [生产流程]关联映射数据表列名：生产流程
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
		public String 生产流程
		{
			get
			{
				return m生产流程;
			}
			set
			{
				m生产流程 = value;
			}
		}
		/// <summary>
		/// 属性 - [提交]关联映射数据表列名：提交
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public Boolean 提交
		{
			get
			{
				return m提交;
			}
			// 提交 and 提交失败原因 both have setters, and setting one leaves the other as it was.
			set
			{
				m提交 = value;
			}
		}
		/// <summary>
		/// 属性 - [提交失败原因]关联映射数据表列名：提交失败原因
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
		public String 提交失败原因
		{
			get
			{
				return m提交失败原因;
			}
			set
			{
				m提交失败原因 = value;
			}
		}
		/// <summary>
		/// 属性 - [相关工单]关联映射数据表列名：相关工单
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
		public String 相关工单
		{
			get
			{
				return m相关工单;
			}
		}
		/// <summary>
		/// 属性 - [客户编号]关联映射数据表列名：客户编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120,ColumnShowInDefault=false)]
		public String 客户编号
		{
			get
			{
				return m客户编号;
			}
		}
		/// <summary>
		/// 属性 - [工单客户]关联映射数据表列名：工单客户
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public String 工单客户
		{
			get
			{
				return m工单客户;
			}
		}
		/// <summary>
		/// 属性 - [工单任务]关联映射数据表列名：工单任务
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public String 工单任务
		{
			get
			{
				return m工单任务;
			}
		}
		/// <summary>
		/// 属性 - [工单实收]关联映射数据表列名：工单实收
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public decimal 工单实收
		{
			// 工单实收 and 工单已收 are separate stored decimals; neither is derived from the other in
			// this class.
			get
			{
				return m工单实收;
			}
		}
		/// <summary>
		/// 属性 - [工单已收]关联映射数据表列名：工单已收
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public decimal 工单已收
		{
			get
			{
				return m工单已收;
			}
		}
		/// <summary>
		/// 属性 - [工单审核]关联映射数据表列名：工单审核
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public Boolean 工单审核
		{
			// false on a new instance; the getter only returns the stored flag.
			get
			{
				return m工单审核;
			}
		}
		/// <summary>
		/// 属性 - [生产工单]关联映射数据表列名：生产工单
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
		public String 生产工单
		{
			get
			{
				return m生产工单;
			}
		}
		/// <summary>
		/// 属性 - [已收发票]关联映射数据表列名：已收发票
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Align4Middle]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public String 已收发票
		{
			get
			{
				return m已收发票;
			}
		}
		/// <summary>
		/// 属性 - [票据信息]关联映射数据表列名：票据信息
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public String 票据信息
		{
			get
			{
				return m票据信息;
			}
		}
		/// <summary>
		/// 属性 - [经手]关联映射数据表列名：经手
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public String 经手
		{
			get
			{
				return m经手;
			}
		}
		/// <summary>
		/// 属性 - [审核]关联映射数据表列名：审核
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65,ColumnForceBringToClient=true)]
		public String 审核
		{
			get
			{
				return m审核;
			}
		}
		/// <summary>
		/// 属性 - [审核时间]关联映射数据表列名：审核时间
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130,ColumnForceBringToClient=true)]
		public String 审核时间
		{
			get
			{
				return m审核时间;
			}
		}
		/// <summary>
		/// 属性 - [打印次数]关联映射数据表列名：打印次数
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=45,ColumnShowInDefault=false)]
		public Int64 打印次数
		{
			get
			{
				// Print count is an Int64 parsed from "0" at construction. Like 客户编号, its column
				// sets ColumnShowInDefault to false.
				return m打印次数;
			}
		}

		/// <summary>
		/// 属性 - [说明备注]关联映射数据表列名：说明备注
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnForceBringToClient=true)]
		public String 说明备注
		{
			get
			{
				return m说明备注;
			}
		}
		/// <summary>
		/// 属性 - [供应商编号]关联映射数据表列名：供应商编号
		/// </summary>
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden]
		public String 供应商编号
		{
			get
			{
				// 供应商编号 is tagged hidden and named in no band, but its public getter still lets
				// code read it.
				return m供应商编号;
			}
		}
		#endregion
		#endregion
	}
}
