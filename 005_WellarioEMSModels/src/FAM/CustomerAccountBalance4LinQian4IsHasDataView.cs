/*
 * Describes a read-only row for the FAM_CustomerAccountBalance4LinQian4IsHasDataView view with two
 * string columns. Each column reads from a private field that starts as string.Empty, so an
 * unfilled row reads empty rather than null.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// 客户结余（临欠结余）简查版
	/// </summary>
	[Serializable]
	[ModelDataAttribute("Wellario.EMS.Models", "FAM_CustomerAccountBalance4LinQian4IsHasDataView", TableDescription = "客户结余（临欠结余）简查版")]
	public class CustomerAccountBalance4LinQian4IsHasDataView : EMSModelView
	{
		#region 初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public CustomerAccountBalance4LinQian4IsHasDataView()
		    : base()
		{
			
		}
		#endregion 

		#region 模型属性
        /// <summary>
        /// 连锁门店
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]		public string 连锁门店{
            // Getter only, and nothing in this class writes m连锁门店. It is translated against the
            // GSS.Shop type string and tagged with the V-* version hide attribute.
            get { return m连锁门店; }
        }		private string m连锁门店 = string.Empty; 

        /// <summary>
        /// 编号
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]		public string 编号{
            // Same pattern as 连锁门店, at width 80, with no translate or version attribute.
            get { return m编号; }
        }		private string m编号 = string.Empty; 
		#endregion 　
	}
}
