/*
 * Describes one read-only row of unchecked outsourcing records for the front desk: store,
 * outsourcing number, date, vendor, phone, progress, related job, customer, task, cost, settlement
 * method and remark. Rows are keyed and ordered by 外协单号, with pages of 30. Properties are get-only
 * over private fields initialized to empty strings or zero, so any other value has to be written
 * into the fields directly.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 前台中心（未审外协记录）
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4UnCheckOutSourcingBillView", TableDescription = "前台中心（未审外协记录）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "外协单号", OrderByString = "外协单号", IsEnablePaging = true, PagingSize = 30)]
	[Serializable]
	public class RoleCenter4QTExtend4UnCheckOutSourcingBillView:EMSModelView
	{
		public RoleCenter4QTExtend4UnCheckOutSourcingBillView()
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
		
		private string m外协单号 = string.Empty; // 外协单号
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 外协单号
		{
            get { return m外协单号; }			
		}		
		
		/// <summary>
		/// 业务日期 is a string, with none of the SmallDate format attached to the DateTime date
		/// columns of the bill views. An unset date is the empty string.
		/// </summary>
		private string m业务日期 = string.Empty; // 业务日期
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 业务日期
		{
			get{ return m业务日期; }			
		}		
		
		private string m外协单位 = string.Empty; // 外协单位
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 外协单位
		{
			get{ return m外协单位; }			
		}
		
		/// <summary>
		/// Uses the ZZZ_Secret_CustomerPhone purview string, the same one as the phone column of
		/// the logistics view.
		/// </summary>
		private string m联系电话 = string.Empty; // 联系电话
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		public string 联系电话
		{
			get{ return m联系电话; }			
		}
		
		/// <summary>
		/// Progress is translated through BDC.EnumItem, the same type the logistics view names for
		/// direction and status.
		/// </summary>
		private string m制作进度 = string.Empty; // 制作进度
		[ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 制作进度
		{
			get{ return m制作进度; }			
		}
		
		private string m相关工单 = string.Empty; // 相关工单
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 相关工单
		{
			get{ return m相关工单; }			
		}
		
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
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 制作任务
		{
			get{ return m制作任务; }			
		}
		
		/// <summary>
		/// Cost defaults to 0.00M and, like the logistics fee, has no compute attribute.
		/// </summary>
		private decimal m制作费用 = 0.00M; // 制作费用
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 制作费用
		{
			get{ return m制作费用; }			
		}
		
		/// <summary>
		/// No colour rule references 结算方式 in this class, while in the settlement view a column of
		/// the same name drives two foreground colours.
		/// </summary>
		private string m结算方式 = string.Empty; // 结算方式
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public string 结算方式
		{
			get{ return m结算方式; }			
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
