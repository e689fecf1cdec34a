/*
 * Describes one read-only row of unchecked logistics bills for the front desk: store, logistics
 * and waybill numbers, direction and status, fee, settlement method, related job, customer, task,
 * contact, carrier, phone, address, start and finish times, and remark. Rows are keyed and ordered
 * by 物流单号, with pages of 30. As in the sibling views, every property is get-only over a private
 * field, so values arrive by writing the fields.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 前台中心（未审物流单记录）
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4UnCheckLogisticsBillView", TableDescription = "前台中心（未审物流单记录）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "物流单号", OrderByString = "物流单号", IsEnablePaging = true, PagingSize = 30)]
	[Serializable]
	public class RoleCenter4QTExtend4UnCheckLogisticsBillView:EMSModelView
	{
		public RoleCenter4QTExtend4UnCheckLogisticsBillView()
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
		
		private string m物流单号 = string.Empty; // 物流单号
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 物流单号
		{
            get { return m物流单号; }			
		}
		
		private string m货运单号 = string.Empty; // 货运单号
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 货运单号
		{
			get{ return m货运单号; }			
		}
		
		/// <summary>
		/// Direction and status both carry a translate attribute naming the BDC.EnumItem model
		/// type, while the store column names Shop.
		/// </summary>
		private string m物流方向 = string.Empty; // 物流方向
		[ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 物流方向
		{
			get{ return m物流方向; }			
		}
		
		private string m物流状态 = string.Empty; // 物流状态
		[ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 物流状态
		{
			get{ return m物流状态; }			
		}
		
		/// <summary>
		/// The fee defaults to 0.00M. Unlike the amount columns of the bill and request views, it
		/// has no compute attribute.
		/// </summary>
		private decimal m物流费用 = 0.00M; // 物流费用
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 物流费用
		{
			get{ return m物流费用; }			
		}
		
		private string m结算方式 = string.Empty; // 结算方式
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 结算方式
		{
			get{ return m结算方式; }			
		}
		
		private string m相关工单 = string.Empty; // 相关工单
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 相关工单
		{
			get{ return m相关工单; }			
		}
		
		/// <summary>
		/// Customer name, phone and address each name a different purview string rather than
		/// sharing one: ZZZ_Secret_Customer, ZZZ_Secret_CustomerPhone and
		/// ZZZ_Secret_CustomerAddress.
		/// </summary>
		private string m客户名称 = string.Empty; // 客户名称
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 客户名称
		{
			get{ return m客户名称; }			
		}
		
		private string m制作任务 = string.Empty; // 制作任务
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 制作任务
		{
			get{ return m制作任务; }			
		}
		
		private string m联络人员 = string.Empty; // 联络人员
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 联络人员
		{
			get{ return m联络人员; }			
		}
		
		private string m物流公司 = string.Empty; // 物流公司
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 物流公司
		{
			get{ return m物流公司; }			
		}
		
		private string m联系电话 = string.Empty; // 联系电话
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 联系电话
		{
			get{ return m联系电话; }			
		}
		
		private string m联系地址 = string.Empty; // 联系地址
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
		public string 联系地址
		{
			get{ return m联系地址; }			
		}
		
		/// <summary>
		/// Defaults to new DateTime(), which is DateTime.MinValue (0001-01-01 00:00:00), not
		/// DateTime.Now as in the bill views. A row that is never filled therefore shows that
		/// minimum date.
		/// </summary>
		private DateTime m开始时间 = new DateTime(); // 开始时间
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
		public DateTime 开始时间
		{
			get{ return m开始时间; }			
		}
		
		/// <summary>
		/// The finish time is a string that defaults to empty, so it can hold no time at all. 开始时间,
		/// being a DateTime, always holds some date.
		/// </summary>
		private string m完成时间 = string.Empty; // 完成时间
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
		public string 完成时间
		{
			get{ return m完成时间; }			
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
