/*
 * Describes one read-only row of a stock alarm listing: store, item code, name, spec, brand, unit,
 * and the current stock set against its minimum and maximum. Each property is get-only over a
 * private field that the class sets only in its initializer, so any non-default value has to reach
 * the fields without going through the properties. [Serializable] lets binary serialization carry
 * those private fields. The two class-level format expressions compare 库存 with 最高 and with 最低,
 * each paired with its own colour name.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 库管业务中心（库存报警视图）
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4KGExtend4MaterialAlarmsView", TableDescription = "库管业务中心（库存报警视图）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[库存]>=[最高]", ColorName = "Salmon")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[库存]<=[最低]", ColorName = "SkyBlue")]
	[Serializable]
	public class RoleCenter4KGExtend4MaterialAlarmsView:EMSModelView
	{
		/// <summary>
		/// Empty constructor, so every value is its field initializer until the fields are filled:
		/// an unfilled row reads as empty strings and zero quantities.
		/// </summary>
		public RoleCenter4KGExtend4MaterialAlarmsView()
		{			
		}

		#region Model Property Defination

        private string m门店 = string.Empty; // 门店
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 门店
		{
            get { return m门店; }			
		}
		
		private string m编号 = string.Empty; // 编号
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 编号
		{
			get{ return m编号; }			
		}
		
		private string m名称 = string.Empty; // 名称
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 名称
		{
			get{ return m名称; }			
		}
		
		private string m规格 = string.Empty; // 规格
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		public string 规格
		{
			get{ return m规格; }			
		}
		
		private string m品牌 = string.Empty; // 品牌
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 品牌
		{
			get{ return m品牌; }			
		}
		
		private string m单位 = string.Empty; // 单位
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
		public string 单位
		{
			get{ return m单位; }			
		}
		
		/// <summary>
		/// A decimal keeps its scale, so this default prints as 0.0000. With all three quantities
		/// at their defaults, both colour expressions hold at once, since 0 &gt;= 0 and 0 &lt;= 0.
		/// </summary>
		private decimal m库存 = 0.0000M; // 库存
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 库存
		{
			get{ return m库存; }			
		}
		
		private decimal m最低 = 0.0000M; // 最低
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 最低
		{
			get{ return m最低; }			
		}
		
		/// <summary>
		/// Example: 库存 120 with 最高 100 meets the first expression only, and 库存 5 with 最低 10 meets
		/// the second only. If 最低 equals 最高, a stock equal to both meets the two expressions
		/// together.
		/// </summary>
		private decimal m最高 = 0.0000M; // 最高
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
		public decimal 最高
		{
			get{ return m最高; }			
		}
		
		#endregion



	}
}
