/*
 * Describes rows of FAM_InvoiceBillRelatedDatasSettleGatheringBillView, queried with NOLOCK, keyed
 * on 单据编号 and ordered by it descending. It carries three decimals, 结算金额, 抹零金额 and 实结金额, each with
 * a footer Compute attribute. The class stores them as separate fields and derives none from the
 * others. Here 支付方式 has no translate attribute, unlike the sibling lists.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// 销账单单据列表
	/// </summary>
	[Serializable]
	[ModelDataAttribute("Wellario.EMS.Models", "FAM_InvoiceBillRelatedDatasSettleGatheringBillView", TableDescription = "销账单单据列表",  QueryNoLock = true)]
	[EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "单据编号 DESC")]
	[EMSModelViewTable4FormatCondition4BackColor(ColorName = "MidnightBlue")]	public class InvoiceBillRelatedDatasSettleGatheringBillView : EMSModelView
	{
		#region 初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public InvoiceBillRelatedDatasSettleGatheringBillView()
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
            // Translated against GSS.Shop and tagged with the V-* version hide attribute.
            get { return m连锁门店; }
        }		private string m连锁门店 = string.Empty; 

        /// <summary>
        /// 单据编号
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]		public string 单据编号{
            // Key and sort column, named as a string in the class attributes.
            get { return m单据编号; }
        }		private string m单据编号 = string.Empty; 

        /// <summary>
        /// 结算金额
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]		public decimal 结算金额{
            // Decimal starting at 0.00m; its Compute attribute names the ZZZ_Secret_GridFooter
            // purview.
            get { return m结算金额; }
        }		private decimal m结算金额 = 0.00m; 

        /// <summary>
        /// 抹零金额
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]		public decimal 抹零金额{
            // Stored as its own field; this class does not compute it from 结算金额 or 实结金额.
            get { return m抹零金额; }
        }		private decimal m抹零金额 = 0.00m; 

        /// <summary>
        /// 实结金额
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]		public decimal 实结金额{
            // Also read as loaded, with the same Compute purview as the other two amounts.
            get { return m实结金额; }
        }		private decimal m实结金额 = 0.00m; 

        /// <summary>
        /// 入账科目
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]		public string 入账科目{
            // Width 180 with no translate attribute.
            get { return m入账科目; }
        }		private string m入账科目 = string.Empty; 

        /// <summary>
        /// 支付方式
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]		public string 支付方式{
            // Only a width is declared, with no EnumItem translate attribute, unlike the 支付方式
            // columns in the other lists.
            get { return m支付方式; }
        }		private string m支付方式 = string.Empty; 

        /// <summary>
        /// 客户编号
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
		[EMSModelViewColumn2Hidden()]		public string 客户编号{
            // Marked hidden while still declaring width 100.
            get { return m客户编号; }
        }		private string m客户编号 = string.Empty; 

        /// <summary>
        /// 客户名称
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		[EMSModelViewColumn2Hidden()]		public string 客户名称{
            // Hidden unconditionally and also bound to the ZZZ_Secret_Customer purview.
            get { return m客户名称; }
        }		private string m客户名称 = string.Empty; 
		#endregion 　
	}
}
