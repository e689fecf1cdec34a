/*
 * Holds per-store counts of job bills by settlement state, as int fields that start at 0. Unlike
 * the sibling views, it has no paging settings and no column attributes. The key and the ordering
 * both use ShopCode.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 前台中心（工单结算状态）
    /// </summary>
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4JobBillGatheringStatusView", TableDescription = "前台中心（工单结算状态）", QueryNoLock = true)]
	[EMSModelViewTable(KeyColumnName = "ShopCode", OrderByString = "ShopCode")]
	[Serializable]
	public class RoleCenter4QTExtend4JobBillGatheringStatusView:EMSModelView
	{
		public RoleCenter4QTExtend4JobBillGatheringStatusView()
		{			
		}

		#region Model Property Defination
		
		/// <summary>
		/// ShopCode is an int here, while the other views carry the store as a string, so a fresh
		/// instance reads 0 in every field, store included.
		/// </summary>
		private int mShopCode = 0; // 门店
		[ModelPropertyData]
		public int ShopCode
		{
			get{ return mShopCode; }			
		}
		
		/// <summary>
		/// Nothing in this class ties Count4ALL to the other five counts, so as far as the class
		/// goes their sum need not equal it.
		/// </summary>
		private int mCount4ALL = 0; // 全部
		[ModelPropertyData]
		public int Count4ALL
		{
			get{ return mCount4ALL; }			
		}
		
		private int mCount4Zero = 0; // 待收0
		[ModelPropertyData]
		public int Count4Zero
		{
			get{ return mCount4Zero; }			
		}
		
		private int mCount4None = 0; // 待收全款
		[ModelPropertyData]
		public int Count4None
		{
			get{ return mCount4None; }			
		}
		
		private int mCount4Partly = 0; // 待收部分
		[ModelPropertyData]
		public int Count4Partly
		{
			get{ return mCount4Partly; }			
		}
		
		private int mCount4Complete = 0; // 已收全款
		[ModelPropertyData]
		public int Count4Complete
		{
			get{ return mCount4Complete; }			
		}
		
		private int mCount4Red = 0; // 已收超出
		[ModelPropertyData]
		public int Count4Red
		{
			get{ return mCount4Red; }			
		}
		
		#endregion



	}
}
