/*
 * Maps a per-customer summary row of FAM_InvoiceBillToOpen4CustomerView, with the table attribute
 * setting IsExecuteBySP = true. Sixteen visible get-only columns fall into three bands: customer,
 * document and information. Four hidden counts exist only to feed a strong-font rule that bolds a
 * row when any of them is above zero. The key is 客户编号 and no sort columns are declared.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// OrderByString is empty here, unlike the balance views.
    /// </summary>
    [EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户分组", "销售负责", "项目负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "单据", BandColumns = new string[] { "结算单数", "结算金额", "销账单数", "销账金额", "预存单数", "预存金额", "单数小计", "金额小计" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "信息", BandColumns = new string[] { "开票档案", "要求专票" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[GatheringCount4NotChecked]>0 or [SettleGatheringCount4NotChecked]>0 or [PreGatheringCount4NotChecked]>0 or [RefundmentCount4NotChecked]>0")]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_InvoiceBillToOpen4CustomerView", TableDescription = "发票待开客户汇总表")]
    [Serializable]
    public class InvoiceBillToOpen4CustomerView : EMSModelView
    {
        #region Property

        private string m连锁门店 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m销售负责 = string.Empty;
        private string m项目负责 = string.Empty;
        // The count fields are int and the amount fields are decimal, all starting at 0. The int
        // literal 0 converts implicitly to decimal.
        private int m结算单数 = 0;
        private decimal m结算金额 = 0;
        private int m销账单数 = 0;
        private decimal m销账金额 = 0;
        private int m预存单数 = 0;
        private decimal m预存金额 = 0;
        // 单数小计 and 金额小计 are separate stored fields. This class never sums the other columns into
        // them.
        private int m单数小计 = 0;
        private decimal m金额小计 = 0;
        // 开票档案 is an int column, while 要求专票 is held as text.
        private int m开票档案 = 0;
        private string m要求专票 = string.Empty;

        /// <summary>
        /// 表格统计非已审核状态的【收款单】的数量
        /// </summary>
        private int mGatheringCount4NotChecked = 0;

        /// <summary>
        /// 表格统计非已审核状态的【结算收款单】的数量
        /// </summary>
        private int mSettleGatheringCount4NotChecked = 0;

        /// <summary>
        /// 表格统计非已审核状态的【预存收款单】的数量
        /// </summary>
        private int mPreGatheringCount4NotChecked = 0;

        /// <summary>
        /// 表格统计非已审核状态的【退款单】的数量
        /// </summary>
        private int mRefundmentCount4NotChecked = 0;

        #endregion

        #region Constructor
        #endregion

        #region Reflaction
        // The store column is hidden for V-* and translated against GSS.Shop, but unlike the
        // balance views it is not merged or forced to the client.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 客户编号
        {
            get { return m客户编号; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return m客户名称; }
        }
        // The customer group is forced to the client and translated against
        // Wellario.EMS.Models.CRM.CustomerGroupSpec.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 客户分组
        {
            get { return m客户分组; }
        }
        // 销售负责 and 项目负责 are hidden under different version lists, and the second list is shorter.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 销售负责
        {
            get { return m销售负责; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public string 项目负责
        {
            get { return m项目负责; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 结算单数
        {
            get { return m结算单数; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 结算金额
        {
            get { return m结算金额; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 销账单数
        {
            get { return m销账单数; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 销账金额
        {
            get { return m销账金额; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 预存单数
        {
            get { return m预存单数; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 预存金额
        {
            get { return m预存金额; }
        }
        // 单数小计 is the only int column with a compute attribute. The other count columns have none.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 单数小计
        {
            get { return m单数小计; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 金额小计
        {
            get { return m金额小计; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 开票档案
        {
            get { return m开票档案; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Align4Middle]
        public string 要求专票
        {
            get { return m要求专票; }
        }

        /// <summary>
        /// 表格统计非已审核状态的【收款单】的数量
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int GatheringCount4NotChecked
        {
            get { return mGatheringCount4NotChecked; }
        }

        /// <summary>
        /// 表格统计非已审核状态的【结算收款单】的数量
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int SettleGatheringCount4NotChecked
        {
            get { return mSettleGatheringCount4NotChecked; }
        }

        /// <summary>
        /// 表格统计非已审核状态的【预存收款单】的数量
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int PreGatheringCount4NotChecked
        {
            get { return mPreGatheringCount4NotChecked; }
        }

        /// <summary>
        /// 表格统计非已审核状态的【退款单】的数量
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int RefundmentCount4NotChecked
        {
            get { return mRefundmentCount4NotChecked; }
        }
        #endregion
    }
}
