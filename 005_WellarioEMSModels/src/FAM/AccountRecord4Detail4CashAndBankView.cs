/*
 * Maps one row of the cash-and-bank journal view FAM_AccountRecord4Detail4CashAndBankView. The
 * class derives from EMSModelView rather than the WithId base. The class-level attributes group
 * its 17 visible columns into five ordered bands, and every visible property appears in exactly
 * one band. They also set a six-part sort order and three formatting rules keyed on 业务摘要, 借记收入 and
 * 贷记支出. Most properties have setters, but 已有票据, 票据信息, 借记科目, 贷记科目 and 出纳对账 are get-only.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// Bands reference properties by name string, so renaming a property means editing the matching
    /// BandColumns entry too.
    /// </summary>
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本", BandColumns = new string[] { "会计期间", "凭证编号", "业务日期", "业务单据" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "关键", BandColumns = new string[] { "业务摘要", "借记收入", "贷记支出", "科目余额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "票据", BandColumns = new string[] { "已有票据", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "科目", BandColumns = new string[] { "借记科目", "贷记科目", "余额方向" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "审核时间", "审核人员", "出纳对账", "说明备注" })]
    [EMSModelViewTable(KeyColumnName = "业务单据", OrderByString = "FAM_CredenceBill_ShopCode,FAM_CredenceBillDetail_AccountCode,会计期间,审核时间,凭证编号,FAM_CredenceBillDetail_InnerOrder")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = " [业务摘要] = '期初余额' OR [业务摘要] = '本期合计' ")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[贷记支出] > 0 AND [业务摘要] <> '本期合计'", ColorName = "Green")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[借记收入] > 0 AND [业务摘要] <> '本期合计'", ColorName = "Red")]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountRecord4Detail4CashAndBankView", TableDescription = "现金银行日记账")]
    [Serializable]
    public class AccountRecord4Detail4CashAndBankView : EMSModelView
    {
        #region Property

        // The period is held as a long with default 0, while 业务日期 and 审核时间 below are plain strings
        // rather than DateTime.
        private long m会计期间 = 0;
        private string m凭证编号 = string.Empty;
        private string m业务日期 = string.Empty;
        private string m业务单据 = string.Empty;
        private string m业务摘要 = string.Empty;
        private decimal m借记收入 = 0.00M;
        private decimal m贷记支出 = 0.00M;
        private decimal  m科目余额 = 0.00M;
        private string m已有票据 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m借记科目 = string.Empty;
        private string m贷记科目 = string.Empty;
        private string m余额方向 = string.Empty;
        private string m审核时间 = string.Empty;
        private string m审核人员 = string.Empty;
        private string m出纳对账 = string.Empty;
        private string m说明备注 = string.Empty;
        // This is the only hidden column. It is kept so the last OrderByString tie-breaker has a
        // value.
        private int mFAM_CredenceBillDetail_InnerOrder = 0;

        #endregion

        #region Constructor

        #endregion

        #region Reflaction
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Align4Middle]
        public long 会计期间
        {
            get { return m会计期间; }
            set { m会计期间 = value; }
        }
        // 凭证编号 is forced to the client and hidden for the listed version strings.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-1;5-3;5-5;5-7;V-1;V-3;V-5;V-7")]
        public string 凭证编号
        {
            get { return m凭证编号; }
            set { m凭证编号 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
            set { m业务日期 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 业务单据
        {
            get { return m业务单据; }
            set { m业务单据 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 业务摘要
        {
            get { return m业务摘要; }
            set { m业务摘要 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 借记收入
        {
            get { return m借记收入; }
            set { m借记收入 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 贷记支出
        {
            get { return m贷记支出; }
            set { m贷记支出 = value; }
        }
        // Unlike the balance views, the running balance has no compute attribute.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public decimal 科目余额
        {
            get { return m科目余额; }
            set { m科目余额 = value; }
        }
        // The two ticket columns are get-only and middle-aligned.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        public string 已有票据
        {
            get { return m已有票据; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        public string 票据信息
        {
            get { return m票据信息; }
        }
        // The debit and credit account columns are excluded from the default layout, with
        // ColumnShowInDefault = false.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 借记科目
        {
            get { return m借记科目; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 贷记科目
        {
            get { return m贷记科目; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 余额方向
        {
            get { return m余额方向; }
            set { m余额方向 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        {
            get { return m审核时间; }
            set { m审核时间 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员
        {
            get { return m审核人员; }
            set { m审核人员 = value; }
        }
        // Hidden for a different version list than 凭证编号, and get-only, unlike the neighbouring
        // audit columns.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get { return m出纳对账; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return m说明备注; }
            set { m说明备注 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public int FAM_CredenceBillDetail_InnerOrder
        {
            get { return mFAM_CredenceBillDetail_InnerOrder; }
            set { mFAM_CredenceBillDetail_InnerOrder = value; }
        }
        #endregion
    }
}
