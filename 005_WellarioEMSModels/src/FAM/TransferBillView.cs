/*
 * Declares a read-only view model over FAM_TransferBillView with sixteen column properties in four
 * bands, each a getter over a private m-prefixed field that no member of the class reassigns.
 * Columns are named by text in the key, band and strong-font attributes, so a property rename must
 * be copied into each string. Unlike the loan and outgoing views, it sets no red-background rule.
 * Two decimal columns, 转账金额 and 手续费用, carry the Compute attribute.
 */
using System;

namespace Wellario.EMS.Models.FAM
{
    #region - [MD_ModelDefine_RuntimeView] -

    /// <summary>
    /// Bands 0 to 3 list all sixteen columns once each, and Sys4CorporateStatus is in none. Rows
    /// are keyed by 转账单号, and the OrderByString names Sys4CreateTime, which exists here only as the
    /// private field mSys4CreateTime. The strong-font expression matches rows whose 审核 is null or
    /// empty, such as one holding the initial "".
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// 转账记录
    /// </summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_TransferBillView", TableDescription = "转账记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "转账单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "转账单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "转账", BandColumns = new string[] { "转出科目", "转入科目", "转账金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "支付方式", "手续费用", "已收发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class TransferBillView : EMSModelView
    {

        /// <summary>
        /// 连锁门店
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // This column has the same Shop translate type and V-* hide list as 连锁门店 in the other
            // two bill views.
            get { return m连锁门店; }
        }
        /// <summary>
        /// 转账单号
        /// </summary>
        private string m转账单号 = string.Empty;
        /// <summary>
        /// 转账单号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 转账单号
        {
            // This column is named as KeyColumnName and forced to the client, so a rename must
            // also change the key attribute and band 0.
            get { return m转账单号; }
        }
        /// <summary>
        /// 业务日期
        /// </summary>
        private string m业务日期 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            // Held as text, so any sort or comparison on it works on the stored string.
            get { return m业务日期; }
        }
        /// <summary>
        /// 转出科目
        /// </summary>
        private string m转出科目 = string.Empty;
        /// <summary>
        /// 转出科目
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 转出科目
        {
            get { return m转出科目; }
        }
        /// <summary>
        /// 转入科目
        /// </summary>
        private string m转入科目 = string.Empty;
        /// <summary>
        /// 转入科目
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 转入科目
        {
            // 转出科目 and 转入科目 are display strings; the class also keeps mCreditAccountCode and
            // mDebitAccountCode, which no property exposes.
            get { return m转入科目; }
        }
        /// <summary>
        /// 转账金额
        /// </summary>
        private decimal m转账金额 = 0.00M;
        /// <summary>
        /// 转账金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 转账金额
        {
            // A decimal starting at 0.00M with the same Compute purview string as the loan and
            // outgoing amounts; no row-colour rule reads it.
            get { return m转账金额; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        private string m支付方式 = string.Empty;
        /// <summary>
        /// 支付方式
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 支付方式
        {
            // Only here is 支付方式 also centred with Align4Middle; its translate type matches the
            // other bill views.
            get { return m支付方式; }
        }
        /// <summary>
        /// 手续费用
        /// </summary>
        private decimal m手续费用 = 0.00M;
        /// <summary>
        /// 手续费用
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public decimal 手续费用
        {
            // This is the only amount column with a version hide list, and the second Compute
            // column of this view.
            get { return m手续费用; }
        }
        /// <summary>
        /// 已收发票
        /// </summary>
        private string m已收发票 = string.Empty;
        /// <summary>
        /// 已收发票
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle()]
        public string 已收发票
        {
            // A centred string; unlike the outgoing view, no separate bool field sits behind it.
            get { return m已收发票; }
        }
        /// <summary>
        /// 票据信息
        /// </summary>
        private string m票据信息 = string.Empty;
        /// <summary>
        /// 票据信息
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息
        {
            get { return m票据信息; }
        }
        /// <summary>
        /// 经手
        /// </summary>
        private string m经手 = string.Empty;
        /// <summary>
        /// 经手
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            // 经手 carries only a 65 width, the same as 审核, and neither column is translated.
            get { return m经手; }
        }
        /// <summary>
        /// 审核
        /// </summary>
        private string m审核 = string.Empty;
        /// <summary>
        /// 审核
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            // The strong-font expression reads this column, and it is forced to the client.
            get { return m审核; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        private string m审核时间 = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            // Held as text; mSys4CheckTime further down is a separate private string with no
            // property.
            get { return m审核时间; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        private long m打印次数 = 0;
        /// <summary>
        /// 打印次数
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            // This long starts at 0 and is the only column here with ColumnShowInDefault = false.
            get { return m打印次数; }
        }
        /// <summary>
        /// 出纳对账
        /// </summary>
        private string m出纳对账 = string.Empty;
        /// <summary>
        /// 出纳对账
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            // The same version list as 出纳对账 in the loan and outgoing views.
            get { return m出纳对账; }
        }
        /// <summary>
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            // One of four ColumnForceBringToClient columns, with 转账单号, 审核 and 审核时间.
            get { return m说明备注; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime mSys4CreateTime = new DateTime();

        /// <summary>
        /// 审核时间
        /// </summary>
        private string mSys4CheckTime = string.Empty;

        /// <summary>
        /// 开单人员
        /// </summary>
        private string mChargeUserCode = string.Empty;

        /// <summary>
        /// 审核人员
        /// </summary>
        private string mCheckUserCode = string.Empty;

        /// <summary>
        /// 最后更新人员
        /// </summary>
        private string mSys4LastUpdateUserCode = string.Empty;

        /// <summary>
        /// 是否已审核
        /// </summary>
        private bool mIsChecked = false;

        /// <summary>
        /// 贷方科目编号
        /// </summary>
        private string mCreditAccountCode = string.Empty;

        /// <summary>
        /// 借方科目编号
        /// </summary>
        private string mDebitAccountCode = string.Empty;

        /// <summary>
        /// 财务状态
        /// </summary>
        private int mSys4CorporateStatus = 0;

        /// <summary>
        /// 财务状态
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus
        {
            // As in the outgoing view, Sys4CorporateStatus has EMSModelViewColumn2Hidden without
            // EMSModelViewColumn and belongs to no band. The private fields above it have no
            // property.
            get { return mSys4CorporateStatus; }
        }

    }

    #endregion
}
