/*
 * Declares a read-only view model over FAM_LoanBillView whose behaviour lives in attribute data
 * rather than code. Each column property is a getter over a private m-prefixed field, and no
 * member of the class writes those fields after their initializers. Any other value therefore has
 * to be written to the fields from outside the class's own code. The class attributes name columns
 * by text in the key, the four bands and the two row-format expressions, so renaming a property
 * means editing every string that names it.
 */
using System;

namespace Wellario.EMS.Models.FAM
{
    #region - [MD_ModelDefine_RuntimeView] -

    /// <summary>
    /// The four bands list all fifteen column properties once each, in display order 0 to 3, and
    /// Sys4CorporateStatus is in none. Rows are keyed by 借款单号. The OrderByString, Sys4CreateTime
    /// DESC, names a column that exists here only as the private field mSys4CreateTime.
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// 借款记录
    /// </summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_LoanBillView", TableDescription = "借款记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "借款单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "借款单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "员工", BandColumns = new string[] { "员工编号", "员工名称", "员工电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "借款", BandColumns = new string[] { "现金科目", "借款金额", "支付方式" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    /// 借款金额为负数的行显示为红色
    /// </summary>
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [借款金额] < 0 ", ColorName = "Red")]
    public class LoanBillView : EMSModelView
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
            // The field holds a string that the Translate attribute pairs with the type name
            // Wellario.EMS.Models.GSS.Shop; the same three attributes sit on 连锁门店 in the outgoing
            // and transfer views.
            get { return m连锁门店; }
        }
        /// <summary>
        /// 借款单号
        /// </summary>
        private string m借款单号 = string.Empty;
        /// <summary>
        /// 借款单号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 借款单号
        {
            // This column is named as KeyColumnName and forced to the client, so a rename must
            // also change the key attribute and band 0.
            get { return m借款单号; }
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
            // 业务日期 is a string, not a DateTime, so any sort or comparison on it works on the
            // stored text.
            get { return m业务日期; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        private string m员工编号 = string.Empty;
        /// <summary>
        /// 员工编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 员工编号
        {
            // 员工编号, 员工名称 and 员工电话 make up band 1 and carry only width settings, with no translate
            // or hide rules.
            get { return m员工编号; }
        }
        /// <summary>
        /// 员工名称
        /// </summary>
        private string m员工名称 = string.Empty;
        /// <summary>
        /// 员工名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 员工名称
        {
            get { return m员工名称; }
        }
        /// <summary>
        /// 员工电话
        /// </summary>
        private string m员工电话 = string.Empty;
        /// <summary>
        /// 员工电话
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 员工电话
        {
            get { return m员工电话; }
        }
        /// <summary>
        /// 现金科目
        /// </summary>
        private string m现金科目 = string.Empty;
        /// <summary>
        /// 现金科目
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 现金科目
        {
            get { return m现金科目; }
        }
        /// <summary>
        /// 借款金额
        /// </summary>
        private decimal m借款金额 = 0.00M;
        /// <summary>
        /// 借款金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 借款金额
        {
            // The red-background expression uses a strict < 0 on this decimal, so -50.00 colours
            // the row while the initial 0.00M does not.
            get { return m借款金额; }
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
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 支付方式
        {
            // The Translate attribute pairs this string with the type name
            // Wellario.EMS.Models.BDC.EnumItem, as it does for 支付方式 in the other bill views.
            get { return m支付方式; }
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
            // The strong-font expression IsNullOrEmpty([审核])=True reads this column, so a row
            // still holding the initial "" matches it.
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
            // 审核时间 is text; the check-related fields mCheckUserCode and mIsChecked further down
            // have no property here.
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
            // This long starts at 0 and is the only column in this view set with
            // ColumnShowInDefault = false.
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
            // The same version list is attached to 出纳对账 in the outgoing and transfer views.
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
            // This is one of four ColumnForceBringToClient columns here, with 借款单号, 审核 and 审核时间.
            get { return m说明备注; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime mSys4CreateTime = new DateTime();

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
        /// 财务状态
        /// </summary>
        private int mSys4CorporateStatus = 0;

        /// <summary>
        /// 财务状态
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus
        {
            // Sys4CorporateStatus carries both EMSModelViewColumn and EMSModelViewColumn2Hidden
            // and belongs to no band; the private fields above it, from mSys4CreateTime to
            // mCreditAccountCode, have no property at all.
            get { return mSys4CorporateStatus; }
        }

    }

    #endregion
}
