/*
 * Models one row of the customer work-order average-price ranking, a read-only view bound to
 * RPT_Report4TopX4KeHuGongDanJunJiaView with IsExecuteBySP=true. It is the only one of these
 * report models with a key column, 客户编号, and a sort string, 实收均价 DESC. Rows therefore run from the
 * highest average down: a customer at 120 lists before one at 80. Columns fall into 基础, 排行 and 其他
 * bands by property name, and several customer fields carry purview or version attributes.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 客户工单均价排行表
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4TopX4KeHuGongDanJunJiaView", TableDescription = "客户工单均价排行表")]
	[EMSModelViewTable(KeyColumnName="客户编号", OrderByString="实收均价 DESC", IsExecuteBySP=true)] 
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "客户编号", "客户名称", "客户类型", "客户分组" })] 
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="排行", BandColumns=new string[] { "实收均价", "实收总价" })] 
	[EMSModelViewTableBand(BandDisplayOrder=2, BandName="其他", BandColumns=new string[] { "未下单天数", "销售负责", "服务负责", "城市商圈", "价值", "电话" })] 
	public class Report4TopX4KeHuGongDanJunJiaView : EMSModelView
	{
		#region AttributeProperties字段属性集合
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")] 
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		public string 连锁门店 { get { return m连锁门店; } } 
		
		/// <summary>
		/// 客户编号
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		public string 客户编号 { get { return m客户编号; } } 
		
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=260)] 
		public string 客户名称 { get { return m客户名称; } } 
		
		/// <summary>
		/// 客户类型
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		public string 客户类型 { get { return m客户类型; } } 
		
		/// <summary>
		/// 客户分组
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")] 
		public string 客户分组 { get { return m客户分组; } } 
		
		/// <summary>
		/// 实收均价
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 实收均价 { get { return m实收均价; } } 
		
		/// <summary>
		/// 实收总价
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 实收总价 { get { return m实收总价; } } 
		
		/// <summary>
		/// 销售负责
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		public string 销售负责 { get { return m销售负责; } } 
		
		/// <summary>
		/// 服务负责
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)] 
		public string 服务负责 { get { return m服务负责; } } 
		
		/// <summary>
		/// 未下单天数
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public int 未下单天数 { get { return m未下单天数; } } 
		
		/// <summary>
		/// 城市商圈
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		public string 城市商圈 { get { return m城市商圈; } } 
		
		/// <summary>
		/// 价值
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")] 
		public string 价值 { get { return m价值; } } 
		
		/// <summary>
		/// 电话
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=50)] 
		public string 电话 { get { return m电话; } } 
		#endregion 

		#region Fields字段定义
		private string m连锁门店 = string.Empty;
		// m客户编号 backs the column that the class attribute names as KeyColumnName, so a rename must
		// update that attribute string as well as the 基础 band list.
		private string m客户编号 = string.Empty;
		// m客户名称 and m电话 back columns with their own purview attributes, ZZZ_Secret_Customer and
		// ZZZ_Secret_CustomerPhone, rather than the finance attribute that other report columns
		// use.
		private string m客户名称 = string.Empty;
		private string m客户类型 = string.Empty;
		private string m客户分组 = string.Empty;
		// m实收均价 backs the sort column. It starts at 0m while m实收总价 starts at 0.00m: equal in
		// value, but with scale 0 versus 2, so their defaults format as 0 and 0.00.
		private decimal m实收均价 = 0m;
		private decimal m实收总价 = 0.00m;
		// m销售负责, m服务负责 and m城市商圈 share the same Hidden4Version string on their properties.
		private string m销售负责 = string.Empty;
		private string m服务负责 = string.Empty;
		// m未下单天数 is an int, and its column is set with ColumnShowInDefault=false and carries the
		// compute attribute.
		private int m未下单天数 = 0;
		private string m城市商圈 = string.Empty;
		// m价值 holds a raw string whose property has a translate attribute naming
		// Wellario.EMS.Models.BDC.EnumItem.
		private string m价值 = string.Empty;
		private string m电话 = string.Empty;
		#endregion 
	}//Return Class
}//Return Namespace
