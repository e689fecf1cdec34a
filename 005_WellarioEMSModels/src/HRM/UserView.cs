/*
 * Describes one employee row of the HRM_UserView query, keyed and ordered by 员工编号 with paging
 * enabled. Each property returns a private field, and 允许借款 is the only property with a setter, so
 * it is the only value that outside code can change through the public surface. The three bands
 * group 36 of the 37 properties. PasswordExt is declared after the Model region, is marked hidden
 * and is the one property left out of the bands. Unlike the other views in this document, its
 * ModelData attribute does not set QueryNoLock.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// The band lists, the key column and the order string name properties inside strings, so the
	/// compiler does not check them against renamed properties. The bands also reorder columns
	/// relative to declaration: 计件工序 and 手机号码 sit in 基础, while 参与生产 and 上级员工 sit in 控制.
	/// </summary>
	[Serializable]
	[Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserView", TableDescription = "员工资料管理")]
	[EMSModelViewTable(KeyColumnName = "员工编号", OrderByString = "员工编号", IsEnablePaging = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店","员工编号","员工姓名","员工角色","第二角色","第三角色","部门岗位","计件工序","手机号码","身份证号" })]
	[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "控制", BandColumns = new string[] { "在线","移动","锁定","离职","转正","指纹","上级员工","参与生产","参与人均","生产班组","允许借款","网络客服" })]
	[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "社保号码","性别","户籍","生日","年龄","入职","转正日期","工龄","学历","毕业院校","户籍地址","住所地址","住所电话","说明备注" })]
	public class UserView : EMSModelViewWithId 
	{
		#region Model

		private int mShopCode=0;
		private string mPasswordExt=string.Empty;
		private string m连锁门店=string.Empty;
		private string m员工编号=string.Empty;
		private string m员工姓名=string.Empty;
		private string m员工角色=string.Empty;
		private string m第二角色=string.Empty;
		private string m第三角色=string.Empty;
		private string m部门岗位=string.Empty;
		// The boolean fields start false, so unfilled flags such as 在线, 锁定, 离职, 转正, 指纹 and 网络客服
		// read as false.
		private bool m参与生产=false;
		private bool m参与人均=false;
		private string m生产班组=string.Empty;
		private bool m允许借款=false;
		private string m上级员工=string.Empty;
		private string m手机号码=string.Empty;
		private string m计件工序=string.Empty;
		private string m身份证号=string.Empty;
		private string m性别=string.Empty;
		private string m户籍=string.Empty;
		// Both DateTime fields start at default(DateTime), which is DateTime.MinValue (0001-01-01
		// 00:00) and not null, so an unfilled birthday or entry date reads as that minimum date.
		// 转正日期, by contrast, is a string that starts empty.
		private DateTime m生日=default(DateTime);
		// 年龄 and 工龄 are stored integers. Nothing in this class derives them from 生日 or 入职, so they
		// can disagree with those dates.
		private int m年龄=0;
		private DateTime m入职=default(DateTime);
		private int m工龄=0;
		private bool m在线=false;
		// 移动 is a string, although it sits in the 控制 band beside boolean flags.
		private string m移动=string.Empty;
		private bool m锁定=false;
		private bool m离职=false;
		private bool m转正=false;
		private bool m指纹=false;
		private string m学历=string.Empty;
		private string m毕业院校=string.Empty;
		private string m户籍地址=string.Empty;
		private string m社保号码=string.Empty;
		private string m说明备注=string.Empty;
		private string mParentQuarterCode=string.Empty;
		private string m转正日期=string.Empty;
		private string m住所地址=string.Empty;
		private string m住所电话=string.Empty;
		private bool m网络客服=false;
		/// <summary>
		/// 获取连锁企业
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			// Carries the same VersionString V-* that the reward view uses for its store column,
			// plus a Translate attribute naming the Shop model type.
			get{return m连锁门店;}
		}
		/// <summary>
		/// 获取工号编号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewBasicQueryAsTextEditBox(ControlDisplayOrder = 1)]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 员工编号
		{
			// Only 员工编号 and 员工姓名 carry the basic-query text box attribute, and their
			// ControlDisplayOrder values 1 and 2 fix the order between them.
			get{return m员工编号;}
		}
		/// <summary>
		/// 获取工号姓名
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewBasicQueryAsTextEditBox(ControlDisplayOrder = 2)]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 员工姓名
		{
			get{return m员工姓名;}
		}
		/// <summary>
		/// 获取员工角色
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "1-*;3-*;5-*;V-*")]
		public string 员工角色
		{
			// 员工角色's VersionString entries all end in *, while 第二角色 and 第三角色 list explicit pairs,
			// so each of the three role columns carries a different list.
			get{return m员工角色;}
		}
		/// <summary>
		/// 获取第二角色
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		public string 第二角色
		{
			// 第二角色 and 网络客服 share an identical VersionString, so editing one without the other
			// makes their lists diverge.
			get{return m第二角色;}
		}
		/// <summary>
		/// 获取第三角色
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public string 第三角色
		{
			// 第三角色, 参与生产, 参与人均 and 生产班组 share one identical VersionString. The four stay aligned
			// only if all four attributes are edited together.
			get{return m第三角色;}
		}
		/// <summary>
		/// 获取部门岗位
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
		public string 部门岗位
		{
			get{return m部门岗位;}
		}
		/// <summary>
		/// 获取参与生产
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public bool 参与生产
		{
			get{return m参与生产;}
		}
		/// <summary>
		/// 获取参与人均
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public bool 参与人均
		{
			get{return m参与人均;}
		}
		/// <summary>
		/// 获取所属班组
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 生产班组
		{
			get{return m生产班组;}
		}
		/// <summary>
		/// 获取允许借款
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
		public bool 允许借款
		{
			get{return m允许借款;}
			// This is the only setter in the class, so 允许借款 can be assigned after construction.
			// Its VersionString, 3-7;5-7;V-7, is the shortest list here.
			set{m允许借款=value;}
		}
		/// <summary>
		/// 获取上级员工
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 上级员工
		{
			// 上级员工 and 计件工序 share the list used by 第二角色 minus its 3-3 entry.
			get{return m上级员工;}
		}
		/// <summary>
		/// 获取手机号码
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 手机号码
		{
			get{return m手机号码;}
		}
		/// <summary>
		/// 获取计件工序
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 计件工序
		{
			get{return m计件工序;}
		}
		/// <summary>
		/// 获取身份证号
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
		public string 身份证号
		{
			// 身份证号 and the other columns flagged ColumnShowInDefault = false still belong to
			// bands, because the flag and the band lists are set independently.
			get{return m身份证号;}
		}
		/// <summary>
		/// 获取性别
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 性别
		{
			get{return m性别;}
		}
		/// <summary>
		/// 获取户籍
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
		public string 户籍
		{
			get{return m户籍;}
		}
		/// <summary>
		/// 获取生日
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public DateTime 生日
		{
			get{return m生日;}
		}
		/// <summary>
		/// 获取年龄
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public int 年龄
		{
			get{return m年龄;}
		}
		/// <summary>
		/// 获取入职
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public DateTime 入职
		{
			get{return m入职;}
		}
		/// <summary>
		/// 获取转正日期
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 转正日期
		{
			get{return m转正日期;}
		}
		/// <summary>
		/// 获取工龄
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public int 工龄
		{
			get{return m工龄;}
		}
		/// <summary>
		/// 获取在线
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public bool 在线
		{
			get{return m在线;}
		}
		/// <summary>
		/// 获取移动
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
		public string 移动
		{
			// 移动's VersionString equals 员工角色's list without its 1-* entry.
			get{return m移动;}
		}
		/// <summary>
		/// 获取锁定
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public bool 锁定
		{
			get{return m锁定;}
		}
		/// <summary>
		/// 获取离职
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public bool 离职
		{
			get{return m离职;}
		}
		/// <summary>
		/// 获取转正
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public bool 转正
		{
			get{return m转正;}
		}
		/// <summary>
		/// 获取指纹
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode = "ZSM_IsSystemEnable", MuZiValue = "1")]
		public bool 指纹
		{
			// 指纹 is the only column here whose hiding attribute is keyed by a MuZiCode
			// (ZSM_IsSystemEnable) and MuZiValue (1) instead of a version or purview string.
			get{return m指纹;}
		}
		/// <summary>
		/// 获取学历
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		public string 学历
		{
			get{return m学历;}
		}
		/// <summary>
		/// 获取毕业院校
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
		public string 毕业院校
		{
			get{return m毕业院校;}
		}
		/// <summary>
		/// 获取户籍地址
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
		public string 户籍地址
		{
			get{return m户籍地址;}
		}
		/// <summary>
		/// 获取社保号码
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 社保号码
		{
			get{return m社保号码;}
		}
		/// <summary>
		/// 获取住所地址
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
		public string 住所地址
		{
			get{return m住所地址;}
		}
		/// <summary>
		/// 获取住所电话
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
		public string 住所电话
		{
			get{return m住所电话;}
		}
		/// <summary>
		/// 获取说明备注
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
		public string 说明备注
		{
			get{return m说明备注;}
		}
		/// <summary>
		/// 获取网络客服
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		public bool 网络客服
		{
			get{return m网络客服;}
		}
		#endregion
		/// <summary>
		/// 获取扩展信息
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyData]
		[EMSModelViewColumn2Hidden]
		public string PasswordExt
		{
			// PasswordExt sits outside the Model region, carries the hidden attribute and appears
			// in no band, yet it still has ModelPropertyData like every other property.
			get{return mPasswordExt;}
		}
	}
}
