/*
 * Describes one row of the HRM_RewardBillView query as a read-only record. Each public property
 * returns a private field, and the class declares no setter or method that assigns those fields
 * after their initializers. The class attributes name the table, the key column 奖励单号, the
 * ordering, paging, four display bands and a format expression. Each property's attributes set its
 * column width and, on a few columns, translation, hiding or forced transfer. Every property
 * except Sys4CorporateStatus appears in exactly one band, and the band order does not follow
 * declaration order, since 办理人员 sits in the first band.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// The band lists, the key column and the format expression name properties inside strings, so
	/// renaming a property still compiles but leaves these strings pointing at a name that no
	/// longer exists. The ordering string names Sys4CreateTime and InnerOrder, which are not
	/// properties of this class. The format expression is true only for rows whose 审核 value is null
	/// or empty.
	/// </summary>
	[Serializable]
	[Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_RewardBillView", TableDescription = "奖励记录", QueryNoLock = true)]
	[EMSModelViewTable(KeyColumnName = "奖励单号", OrderByString = "Sys4CreateTime DESC,InnerOrder", IsEnablePaging = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店","奖励单号","业务日期","奖励主题","特征标签","办理人员" })]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new string[] { "奖励项目","奖励员工","奖励金额" })]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "客户", BandColumns = new string[] { "客户编号","客户名称","联络人员" })]
	[EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "经手","审核","审核时间","打印次数","说明备注" })]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	public class RewardBillView : EMSModelView , IViewRelatedToCustomerPrivatization
	{
		#region Model

		// Every string field starts as string.Empty rather than null, so an unfilled record
		// returns empty text from each string getter.
		private string m连锁门店=string.Empty;
		private string m奖励单号=string.Empty;
		// 业务日期 and 审核时间 are held as strings, not DateTime, so date arithmetic or chronological
		// comparison on them needs parsing first.
		private string m业务日期=string.Empty;
		private string m奖励主题=string.Empty;
		private string m特征标签=string.Empty;
		private string m奖励项目=string.Empty;
		private string m奖励员工=string.Empty;
		// Starting at 0.00M gives the decimal a scale of two, so an unfilled amount formats as
		// 0.00 rather than 0.
		private decimal m奖励金额=0.00M;
		private string m客户编号=string.Empty;
		private string m客户名称=string.Empty;
		private string m联络人员=string.Empty;
		private string m办理人员=string.Empty;
		private string m经手=string.Empty;
		private string m审核=string.Empty;
		private string m审核时间=string.Empty;
		private long m打印次数=0;
		private string m说明备注=string.Empty;
		private int mSys4CorporateStatus=0;
		/// <summary>
		/// 获取运作单位
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			get{return m连锁门店;}
		}
		/// <summary>
		/// 获取奖励单号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
		public string 奖励单号
		{
			get{return m奖励单号;}
		}
		/// <summary>
		/// 获取业务日期
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 业务日期
		{
			get{return m业务日期;}
		}
		/// <summary>
		/// 获取奖励主题
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
		public string 奖励主题
		{
			get{return m奖励主题;}
		}
		/// <summary>
		/// 获取特征标签
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 特征标签
		{
			get{return m特征标签;}
		}
		/// <summary>
		/// 获取奖励项目
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 奖励项目
		{
			get{return m奖励项目;}
		}
		/// <summary>
		/// 获取奖励员工
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 奖励员工
		{
			get{return m奖励员工;}
		}
		/// <summary>
		/// 获取奖励金额
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 奖励金额
		{
			get{return m奖励金额;}
		}
		/// <summary>
		/// 获取客户编号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
		public string 客户编号
		{
			// Only 客户编号 combines ColumnShowInDefault = false with ColumnForceBringToClient = true.
			// 奖励单号, 审核, 审核时间 and 说明备注 set only the force flag, and 打印次数 sets only
			// ColumnShowInDefault = false.
			get{return m客户编号;}
		}
		/// <summary>
		/// 获取客户名称
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 客户名称
		{
			// Only this column carries the Hidden4Purview attribute, keyed by the string
			// ZZZ_Secret_Customer. The customer number above it carries none.
			get{return m客户名称;}
		}
		/// <summary>
		/// 获取联络人员
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 联络人员
		{
			get{return m联络人员;}
		}
		/// <summary>
		/// 获取办理人员
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 办理人员
		{
			get{return m办理人员;}
		}
		/// <summary>
		/// 获取经手
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 经手
		{
			get{return m经手;}
		}
		/// <summary>
		/// 获取审核
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
		public string 审核
		{
			get{return m审核;}
		}
		/// <summary>
		/// 获取审核时间
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
		public string 审核时间
		{
			get{return m审核时间;}
		}
		/// <summary>
		/// 获取打印次数
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
		public long 打印次数
		{
			get{return m打印次数;}
		}
		/// <summary>
		/// 获取说明备注
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
		public string 说明备注
		{
			get{return m说明备注;}
		}
		/// <summary>
		/// 获取公司审核状态
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden]
		public int Sys4CorporateStatus
		{
			// Sys4CorporateStatus is marked hidden and belongs to no band. When the field is not
			// filled, the getter returns its initial 0.
			get{return mSys4CorporateStatus;}
		}
		#endregion 
	}
}
