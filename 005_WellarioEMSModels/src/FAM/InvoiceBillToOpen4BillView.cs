/*
 * Describes rows of FAM_InvoiceBillToOpen4BillView, keyed and ordered by 单据编号, with paging
 * enabled. Three bands group the visible columns in display order 0, 1 and 2, naming the columns
 * as strings that must match the property names. A StrongFont rule applies to rows whose 审核时间 is
 * null or empty. Four getter-only code properties, ShopCode, CustomerCode, DebitAccountCode and
 * PaymentModeEnumItemCode, are hidden and belong to no band.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// 发票待开客户汇总表
	/// </summary>
	[Serializable]
	[ModelDataAttribute("Wellario.EMS.Models", "FAM_InvoiceBillToOpen4BillView", TableDescription = "发票待开客户汇总表")]
	[EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "单据编号", IsEnablePaging = true)]
	[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "单据", BandColumns = new string[] { "连锁门店", "单据编号", "单据名称", "入账日期" })]
[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "交易", BandColumns = new string[] { "入账科目", "实收金额" })]
[EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "出纳对账", "经手", "审核", "审核时间", "说明备注" })]	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核时间])=True")]	public class InvoiceBillToOpen4BillView : EMSModelView
	{
		#region 初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public InvoiceBillToOpen4BillView()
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
            // Listed first in band 0. It is translated against GSS.Shop and tagged with the V-*
            // version hide attribute.
            get { return m连锁门店; }
        }		private string m连锁门店 = string.Empty; 

        /// <summary>
        /// 单据编号
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]		public string 单据编号{
            // Key and order column. ColumnForceBringToClient is set here, as on 经手, 审核, 审核时间 and
            // 说明备注.
            get { return m单据编号; }
        }		private string m单据编号 = string.Empty; 

        /// <summary>
        /// 单据名称
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]		public string 单据名称{
            // In band 0, at width 100.
            get { return m单据名称; }
        }		private string m单据名称 = string.Empty; 

        /// <summary>
        /// 入账日期
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]		public string 入账日期{
            // Held as a string, so ordering or comparing it is textual. It sits in band 0.
            get { return m入账日期; }
        }		private string m入账日期 = string.Empty; 

        /// <summary>
        /// 入账科目
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 450)]		public string 入账科目{
            // Width 450, the widest column here, in band 1 with 实收金额.
            get { return m入账科目; }
        }		private string m入账科目 = string.Empty; 

        /// <summary>
        /// 实收金额
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]		[EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]		public decimal 实收金额{
            // Starts at 0m rather than 0.00m like the other views. Its Compute attribute names the
            // ZZZ_Secret_GridFooter purview.
            get { return m实收金额; }
        }		private decimal m实收金额 = 0m; 

        /// <summary>
        /// 出纳对账
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
		[EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]		public string 出纳对账{
            // Listed in band 2, but hidden for each version string in its list, from 3-3 through
            // V-7.
            get { return m出纳对账; }
        }		private string m出纳对账 = string.Empty; 

        /// <summary>
        /// 经手
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]		public string 经手{
            // Band 2 column forced to the client, at width 65.
            get { return m经手; }
        }		private string m经手 = string.Empty; 

        /// <summary>
        /// 审核
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn( ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]		public string 审核{
            // Band 2 column forced to the client, at width 65.
            get { return m审核; }
        }		private string m审核 = string.Empty; 

        /// <summary>
        /// 审核时间
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]		public string 审核时间{
            // Drives the StrongFont rule: while it stays at its string.Empty default,
            // IsNullOrEmpty is true and the row is drawn in the strong font.
            get { return m审核时间; }
        }		private string m审核时间 = string.Empty; 

        /// <summary>
        /// 说明备注
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]		public string 说明备注{
            // Last column of band 2, forced to the client.
            get { return m说明备注; }
        }		private string m说明备注 = string.Empty; 

        /// <summary>
        /// ShopCode
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn()]
		[EMSModelViewColumn2Hidden()]		public int ShopCode{
            // Integer that starts at 0 and is hidden. It appears in no band, so it stays out of
            // the grouped display.
            get { return mShopCode; }
        }		private int mShopCode = 0; 

        /// <summary>
        /// CustomerCode
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn()]
		[EMSModelViewColumn2Hidden()]		public string CustomerCode{
            // Hidden string code outside every band, defaulting to empty.
            get { return mCustomerCode; }
        }		private string mCustomerCode = string.Empty; 

        /// <summary>
        /// DebitAccountCode
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn()]
		[EMSModelViewColumn2Hidden()]		public string DebitAccountCode{
            // Hidden string code outside every band, defaulting to empty.
            get { return mDebitAccountCode; }
        }		private string mDebitAccountCode = string.Empty; 

        /// <summary>
        /// PaymentModeEnumItemCode
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn()]
		[EMSModelViewColumn2Hidden()]		public string PaymentModeEnumItemCode{
            // Hidden string code outside every band; unlike the other views, this one has no
            // EnumItem translate attribute on any column.
            get { return mPaymentModeEnumItemCode; }
        }		private string mPaymentModeEnumItemCode = string.Empty; 
		#endregion 　
	}
}
