/*
 * Describes the rows of FAM_InvoiceBillRelatedBusiBill4CashView, keyed on 单据编号 and marked to run
 * through a stored procedure with NOLOCK querying. 选择 is the one writable column, so a grid can
 * tick rows while every other value stays as loaded. Two back-color rules read row data by column
 * name: a non-empty 相关票据 gives WhiteSmoke, and HasRelatedBefore compared with '1' gives LightBlue.
 * Renaming either property means changing the expression text as well.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// 发票关联业务单据（现金入账相关）
	/// </summary>
	[Serializable]
	[ModelDataAttribute("Wellario.EMS.Models", "FAM_InvoiceBillRelatedBusiBill4CashView", TableDescription = "发票关联业务单据（现金入账相关）",  QueryNoLock = true)]
	[EMSModelViewTable(KeyColumnName = "单据编号", IsExecuteBySP=true)]
	[EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([相关票据])>0", ColorName = "WhiteSmoke")]	[EMSModelViewTable4FormatCondition4BackColor(Expression = "[HasRelatedBefore]='1'", ColorName = "LightBlue")]	public class InvoiceBillRelatedBusiBill4CashView : EMSModelView
	{
		#region 初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public InvoiceBillRelatedBusiBill4CashView()
		    : base()
		{
			
		}
		#endregion 

		#region 模型属性
        /// <summary>
        /// 选择
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]		public bool 选择{
            // Defaults to false, so every row starts unticked.
            get { return m选择; }
            // The only setter in this view, so 选择 is the only column callers can change after the
            // row exists.
            set { m选择 = value; }
        }		private bool m选择 = false; 

        /// <summary>
        /// 连锁门店
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]		public string 连锁门店{
            // Translated against the GSS.Shop type string and tagged with the V-* version hide
            // attribute, at width 120.
            get { return m连锁门店; }
        }		private string m连锁门店 = string.Empty; 

        /// <summary>
        /// 单据编号
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]		public string 单据编号{
            // Must keep this exact name, because the class-level KeyColumnName names it as a
            // string.
            get { return m单据编号; }
        }		private string m单据编号 = string.Empty; 

        /// <summary>
        /// 单据名称
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]		public string 单据名称{
            get { return m单据名称; }
        }		private string m单据名称 = string.Empty; 

        /// <summary>
        /// 实结金额
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]		public decimal 实结金额{
            // Decimal starting at 0.00m; its Compute attribute names the ZZZ_Secret_GridFooter
            // purview.
            get { return m实结金额; }
        }		private decimal m实结金额 = 0.00m; 

        /// <summary>
        /// 入账科目
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]		public string 入账科目{
            get { return m入账科目; }
        }		private string m入账科目 = string.Empty; 

        /// <summary>
        /// 支付方式
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
		public string 支付方式{
            // Translated against the BDC.EnumItem type string, while 入账科目 above has no translate
            // attribute.
            get { return m支付方式; }
        }		private string m支付方式 = string.Empty; 

        /// <summary>
        /// 相关工单
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]		public string 相关工单{
            get { return m相关工单; }
        }		private string m相关工单 = string.Empty; 

        /// <summary>
        /// 客方经手
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]		public string 客方经手{
            get { return m客方经手; }
        }		private string m客方经手 = string.Empty; 

        /// <summary>
        /// 业务日期
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]		public string 业务日期{
            // Held as a string, not a DateTime, so any ordering or comparison on it is textual.
            get { return m业务日期; }
        }		private string m业务日期 = string.Empty; 

        /// <summary>
        /// 相关票据
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]		public string 相关票据{
            // Read by the WhiteSmoke rule: the empty default gives Len 0, so the color applies
            // only when some text is present.
            get { return m相关票据; }
        }		private string m相关票据 = string.Empty; 

        /// <summary>
        /// 说明备注
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]		public string 说明备注{
            get { return m说明备注; }
        }		private string m说明备注 = string.Empty; 

        /// <summary>
        /// HasRelatedBefore
        /// </summary>
		[ModelPropertyData()]
		[EMSModelViewColumn2Hidden()]		public bool HasRelatedBefore{
            // Hidden column that feeds the LightBlue rule, which tests [HasRelatedBefore]='1'. It
            // defaults to false.
            get { return mHasRelatedBefore; }
        }		private bool mHasRelatedBefore = false; 
		#endregion 　
	}
}
