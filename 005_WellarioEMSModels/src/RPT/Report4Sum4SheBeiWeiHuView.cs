/*
 * Describes one row of the equipment maintenance summary report as a read-only model bound to
 * RPT_Report4Sum4SheBeiWeiHuView, with IsExecuteBySP=true and no key or sort setting. Its 基础 band
 * starts with a 连锁门店 column, and its 汇总 band holds the 维护 count and amount.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 设备维护汇总表
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4SheBeiWeiHuView", TableDescription = "设备维护汇总表")]
	[EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)] 
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "日期时间", "设备编号", "设备名称", "设备规格" })] 
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="汇总", BandColumns=new string[] { "维护次数", "维护金额" })] 
	public class Report4Sum4SheBeiWeiHuView : EMSModelView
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
		/// 日期时间
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=90)] 
		public string 日期时间 { get { return m日期时间; } } 
		
		/// <summary>
		/// 设备编号
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		public string 设备编号 { get { return m设备编号; } } 
		
		/// <summary>
		/// 设备名称
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=220)] 
		public string 设备名称 { get { return m设备名称; } } 
		
		/// <summary>
		/// 设备规格
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		public string 设备规格 { get { return m设备规格; } } 
		
		/// <summary>
		/// 维护次数
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public int 维护次数 { get { return m维护次数; } } 
		
		/// <summary>
		/// 维护金额
		/// </summary>
		[ModelPropertyDataAttribute] 
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)] 
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")] 
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")] 
		public decimal 维护金额 { get { return m维护金额; } } 
		#endregion 

		#region Fields字段定义
		// m连锁门店 backs the one column in this class that has a translate attribute, naming
		// Wellario.EMS.Models.GSS.Shop, and it also has a Hidden4Version attribute.
		private string m连锁门店 = string.Empty;
		private string m日期时间 = string.Empty;
		private string m设备编号 = string.Empty;
		private string m设备名称 = string.Empty;
		private string m设备规格 = string.Empty;
		// m维护次数 is an int count. It and the amount both carry the compute attribute, while only
		// the amount also has ZZZ_Secret_Finance.
		private int m维护次数 = 0;
		// The 0.00m initializer equals 0m in value but keeps a scale of two decimal places, so the
		// default prints as 0.00 through decimal.ToString rather than 0.
		private decimal m维护金额 = 0.00m;
		#endregion 
	}//Return Class
}//Return Namespace
