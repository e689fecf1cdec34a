/*
 * Describes one read-only row of a listing of unchecked bills for the stock-keeping centre: store,
 * bill name and number, business date, warehouse, amount, counterparty, handler, registration time
 * and person, and remark. The table attribute keys rows on 单据编号, orders them by 登记时间 and sets
 * pages of 30. Every property is get-only over a private field that the class assigns only through
 * initializers, so data reaches a row by writing the fields rather than the properties.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 库管业务中心（未审单据视图）
    /// </summary>
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4KGExtend4UnCheckBillsView", TableDescription = "库管业务中心（未审单据视图）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "登记时间", IsEnablePaging = true, PagingSize = 30)]
	[Serializable]
	public class RoleCenter4KGExtend4UnCheckBillsView:EMSModelView
	{
		public RoleCenter4KGExtend4UnCheckBillsView()
		{			
		}

		#region Model Property Defination
		
        private string m连锁门店 = string.Empty; // 连锁门店
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 连锁门店
		{
			get{ return m连锁门店; }			
		}

        private string m单据名称 = string.Empty; // 单据名称
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 单据名称
		{
			get{ return m单据名称; }			
		}
		
		private string m单据编号 = string.Empty; // 单据编号
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 单据编号
		{
            get { return m单据编号; }			
		}
		
		/// <summary>
		/// DateTime.Now is read each time an instance is built, so a row whose date was never
		/// filled holds its own creation time rather than an empty or minimum value.
		/// </summary>
		private DateTime m业务日期 = System.DateTime.Now; // 业务日期
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
		public DateTime 业务日期
		{
			get{ return m业务日期; }			
		}
		
		/// <summary>
		/// Carries a translate attribute naming the MaterialStoreHouseSpec model type. It is the
		/// only column here that isn't translated through Shop.
		/// </summary>
		private string m业务仓库 = string.Empty; // 业务仓库
		[ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 业务仓库
		{
			get{ return m业务仓库; }			
		}
		
		/// <summary>
		/// The only column in this class with a compute attribute, tied to the purview string
		/// ZZZ_Secret_GridFooter. The 0.00M default keeps two decimal places.
		/// </summary>
		private decimal m业务金额 = 0.00M; // 业务金额
		[ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 业务金额
		{
			get{ return m业务金额; }			
		}
		
		private string m业务商家 = string.Empty; // 业务商家
		[ModelPropertyData]

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 业务商家
		{
			get{ return m业务商家; }			
		}
		
		private string m经手人员 = string.Empty; // 经手人员
		[ModelPropertyData]

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 经手人员
		{
			get{ return m经手人员; }			
		}
		
		/// <summary>
		/// Same Now default as 业务日期. Initializers run in declaration order, so the two default
		/// timestamps of one instance can differ by a few ticks.
		/// </summary>
		private DateTime m登记时间 = System.DateTime.Now; // 登记时间
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
		public DateTime 登记时间
		{
			get{ return m登记时间; }			
		}
		
		private string m登记人员 = string.Empty; // 登记人员
		[ModelPropertyData]

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 登记人员
		{
			get{ return m登记人员; }			
		}
		
		private string m说明备注 = string.Empty; // 说明备注
		[ModelPropertyData]

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 说明备注
		{
			get{ return m说明备注; }			
		}
		
		#endregion



	}
}
