/*
 * Describes one read-only grid row of online-payment settlement records. The class attributes set
 * the column layout, the four bands, the sort order and a highlight rule. Callers only read the
 * private fields, except 支付方式, which also has a setter. The band lists, the key column and the
 * highlight expression name properties by their exact text, so renaming a property also means
 * updating those strings.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// [在线支付子单] 智多结算账务中心
    /// 说明：
    /// 1、智多结算账务中心
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4CW4OLZFView", TableDescription = "智多结算账务中心", QueryNoLock = true)]
    [EMSModelViewTable(OrderByString = "OLZFPaymentTime DESC", KeyColumnName = "单据编号")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "单据编号", "客户编号", "客户名称" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结算", BandColumns = new string[] { "结算方式", "结算金额", "入账科目", "支付方式", "支付时间", "出纳对账" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "云端单据", "支付单号", "云端账号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "审核时间", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[出纳对账] <> ''", ColorName = "LightGreen")]
    public class RoleCenter4CW4OLZFView : EMSModelView
    {
        // The settlement amount starts at zero and is the only numeric column here; its compute
        // attribute names a grid-footer purview string.
        private Decimal m结算金额;
        // Every text field starts as String.Empty, so a row whose fields were never filled reports
        // empty text rather than null.
        private String m连锁门店 = String.Empty;
        private String m单据编号 = String.Empty;
        private String m客户编号 = String.Empty;
        private String m客户名称 = String.Empty;
        private String m结算方式 = String.Empty;
        private String m入账科目 = String.Empty;
        private String m支付方式 = String.Empty;
        private String m支付时间 = String.Empty;
        // Empty by default, which keeps a new row out of the LightGreen highlight, because the
        // class rule colours a row only when [出纳对账] <> ''.
        private String m出纳对账 = String.Empty;
        // 云端单据, 支付单号 and 云端账号 together form the 更多 band; the last two are not shown by default.
        private String m云端单据 = String.Empty;
        private String m支付单号 = String.Empty;
        private String m云端账号 = String.Empty;
        private String m审核时间 = String.Empty;
        private String m说明备注 = String.Empty;

 
        public RoleCenter4CW4OLZFView()
        {
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](连锁门店-2.1.1) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (120))]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public String 连锁门店
        {
            // The attributes name Shop as the translate type and "V-*" as the version string for
            // hiding; the getter itself returns the stored text unchanged.
            get { return m连锁门店; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](单据编号-2.1.2) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (160), ColumnForceBringToClient = true)]
        public String 单据编号
        {
            // 单据编号 is the view's KeyColumnName and, like 客户编号, is flagged
            // ColumnForceBringToClient.
            get { return m单据编号; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](客户编号-2.1.3) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (70), ColumnForceBringToClient = true, ColumnShowInDefault = false)]
        public String 客户编号
        {
            // Forced to the client yet not shown by default, so it can be available without
            // occupying a visible column.
            get { return m客户编号; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](客户名称-2.1.4) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (200))]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 客户名称
        {
            // The customer name carries a hidden-for-purview attribute with the
            // ZZZ_Secret_Customer purview string.
            get { return m客户名称; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](结算方式-2.1.5) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (120))]
        [EMSModelViewColumn2Align4Middle]
        public String 结算方式
        {
            // The settlement method is middle-aligned, as is 支付时间.
            get { return m结算方式; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](结算金额-2.1.6) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (85))]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 结算金额
        {
            get { return m结算金额; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](入账科目-2.1.7) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (180))]
        public String 入账科目
        {
            get { return m入账科目; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](支付方式-2.1.8) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (80))]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 支付方式
        {
            get { return m支付方式; }
            // This is the only setter in the class; every other column can change only through its
            // private field.
            set { m支付方式 = value; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](支付时间-2.1.9) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (130))]
        [EMSModelViewColumn2Align4Middle]
        public String 支付时间
        {
            // The payment time is held as text, not DateTime, so any comparison made on this
            // property is a string comparison.
            get { return m支付时间; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](出纳对账-2.1.10) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (350))]
        public String 出纳对账
        {
            // 出纳对账 and 说明备注 share the widest width, 350, among these columns.
            get { return m出纳对账; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](云端单据-2.1.11) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (130))]
        public String 云端单据
        {
            get { return m云端单据; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](支付单号-2.1.12) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (140), ColumnShowInDefault = false)]
        public String 支付单号
        {
            get { return m支付单号; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](云端账号-2.1.13) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (140), ColumnShowInDefault = false)]
        public String 云端账号
        {
            get { return m云端账号; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](审核时间-2.1.14) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (130))]
        public String 审核时间
        {
            // The audit time is also held as text, like 支付时间.
            get { return m审核时间; }
        }

        /// <summary>
        /// [GSS_RoleCenter4CW4OLZFView](说明备注-2.1.15) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (350))]
        public String 说明备注
        {
            // 说明备注 ends the 其他 band, after 审核时间.
            get { return m说明备注; }
        }


    }

}
