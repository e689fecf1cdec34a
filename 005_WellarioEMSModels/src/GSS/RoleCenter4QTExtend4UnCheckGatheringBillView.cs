/*
 * Describes one read-only row of unchecked settlement records for the front desk: store,
 * settlement number, date, customer, method, amount, job task and project, invoice flag and
 * remark. Rows are keyed and ordered by 结算单号, with pages of 30. Three format attributes carry
 * colours. Two foreground rules match exact 结算方式 strings with blue and purple, and a back-colour
 * rule tests an amount below zero.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 前台中心（未审结算记录）
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4UnCheckGatheringBillView", TableDescription = "前台中心（未审结算记录）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "结算单号", IsEnablePaging = true, PagingSize = 30)]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减预存' ", ColorName = "Blue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减储值' ", ColorName = "Purple")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [现收金额] < 0 ", ColorName = "Red")]
	[Serializable]
	public class RoleCenter4QTExtend4UnCheckGatheringBillView:EMSModelView
	{
		public RoleCenter4QTExtend4UnCheckGatheringBillView()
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
		
		private string m结算单号 = string.Empty; // 结算单号
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 结算单号
		{
            get { return m结算单号; }			
		}
		
		/// <summary>
		/// 业务日期 is a string here, not a DateTime. It is the only property in the class with a
		/// setter, so it is the one value that can be changed through its property after the row is
		/// built. An unset value is the empty string.
		/// </summary>
		private string m业务日期 = string.Empty; // 结算日期
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
		public string 业务日期
		{
			get{ return m业务日期; }			
            set { m业务日期 = value; }
		}		
		
		private string m客户名称 = string.Empty; // 客户名称
		/// <summary>
		/// Hidden under the purview string ZZZ_Secret_Customer, the same string the logistics and
		/// outsourcing views use for their customer-name column.
		/// </summary>
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		public string 客户名称
		{
			get{ return m客户名称; }			
		}
		
		/// <summary>
		/// The foreground expressions compare this column by exact text. A method string with any
		/// other spelling, or with extra spaces inside the quotes, matches neither expression.
		/// </summary>
		private string m结算方式 =  string.Empty; // 结算方式
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 结算方式
		{
			get{ return m结算方式; }			
		}
		
		private decimal m结算金额 = 0.00M; // 结算金额
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 结算金额
		{
			get{ return m结算金额; }			
		}
		
		private string m工单任务 = string.Empty; // 工单任务
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 工单任务
		{
			get{ return m工单任务; }			
		}
		
		/// <summary>
		/// Two hide rules apply here. One is a version list of nine codes. The other is the setting
		/// code PPM_JobBill_IsUseProjectName compared with the value 1.
		/// </summary>
		private string m工单项目 = string.Empty; // 工单项目
		[ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		public string 工单项目
		{
			get{ return m工单项目; }			
		}
		
		/// <summary>
		/// Invoice status is held as a string rather than a bool, so the class imposes no yes/no
		/// form on it, and its default is empty.
		/// </summary>
		private string m已开发票 = string.Empty; // 已开发票
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
		public string 已开发票
		{
			get{ return m已开发票; }			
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
