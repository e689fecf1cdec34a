/*
 * Describes one row of the RSM_PettyGatheringBillView petty-receipt view as a read-only record, in
 * the same pattern as GatheringBillView. The class attributes set the table, key column 零收单号, a
 * descending sort on Sys4CreateTime, paging, four bands that together list every named column, a
 * strong-font rule for rows whose 审核 is empty, and a red back-color rule for negative 零收金额. Each
 * get-only property returns a backing field and carries column attributes. No member here assigns
 * a field after its initializer, so every value other than the defaults has to come from outside
 * these members.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 零收记录
    /// </summary>
    [Serializable,
    ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName="RSM_PettyGatheringBillView", TableDescription="零收记录", QueryNoLock = true),
    EMSModelViewTable(KeyColumnName = "零收单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true),
    EMSModelViewTableBand(BandDisplayOrder = 0, BandName="基础", BandColumns = new string[4] { "连锁门店", "零收单号", "业务日期", "客户名称" }),
    EMSModelViewTableBand(BandDisplayOrder = 1, BandName="项目", BandColumns = new string[6] { "经营主项", "经营子项", "单位", "单价", "成本单价", "数量" }),
    EMSModelViewTableBand(BandDisplayOrder = 2, BandName="金额", BandColumns = new string[6] { "零收金额", "入账科目", "支付方式", "手续费用", "已开发票", "票据信息" }),
    EMSModelViewTableBand(BandDisplayOrder = 3, BandName="其他", BandColumns = new string[8] { "绩效员工", "单据结算时间", "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" }),
    EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True"),
    EMSModelViewTable4FormatCondition4BackColor(Expression = " [零收金额] < 0 ", ColorName = "Red")
    ]
    public class PettyGatheringBillView : EMSModelView
    {
        #region 字段
        // String fields start as String.Empty and flags as false, so a new row returns empty text
        // rather than null.
        private string m连锁门店 = String.Empty;
        private string m零收单号 = String.Empty;
        private string m业务日期 = String.Empty;
        private string m客户名称 = String.Empty;
        private string m经营主项 = String.Empty;
        private string m经营子项 = String.Empty;
        private string m单位 = String.Empty;
        // 单价 and 成本单价 start at 0.000m, a scale of three, so untouched they format as "0.000". 数量
        // and the money fields start at 0.00m and format as "0.00", and all of them equal 0m.
        private decimal m单价 = 0.000m;
        private decimal m成本单价 = 0.000m;
        private decimal m数量 = 0.00m;
        private decimal m零收金额 = 0.00m;
        private string m入账科目 = String.Empty;
        private string m支付方式 = String.Empty;
        private decimal m手续费用 = 0.00m;
        private string m已开发票 = String.Empty;
        private string m票据信息 = String.Empty;
        private string m绩效员工 = String.Empty;
        private string m单据结算时间 = String.Empty;
        private string m经手 = String.Empty;
        private string m审核 = String.Empty;
        private string m审核时间 = String.Empty;
        private long m打印次数 = 0;
        private string m出纳对账 = String.Empty;
        private string m说明备注 = String.Empty;
        // This field shares its name with the sort column in the class attributes but has no
        // property. Because DateTime is a value type it cannot be null, so it defaults to
        // DateTime.MinValue.
        private DateTime mSys4CreateTime = DateTime.MinValue;
        private string mChargeUserCode = String.Empty;
        private string mCheckUserCode = String.Empty;
        private string mSys4LastUpdateUserCode = String.Empty;
        private bool mIsChecked = false;
        private string mDebitAccountCode = String.Empty;
        private bool mIsInvoiced = false;
        private int mSys4CorporateStatus = 0;
        private string mOLZFPayDirectlyCode = String.Empty;
        private string mOLZFPaymentGate = String.Empty;
        #endregion

        public PettyGatheringBillView() { }

        #region 公共属性
        [ModelPropertyData,
        EMSModelViewColumn2Hidden4Version(VersionString = "V-*"),
        EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        // 零收单号 is the KeyColumnName of the class and is forced to the client, so a rename has to
        // be made in the attribute string too.
        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 零收单号 { get { return m零收单号; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }

        [ModelPropertyData,
        EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项 { get { return m经营主项; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 经营子项 { get { return m经营子项; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 单位 { get { return m单位; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 单价 { get { return m单价; } }

        // 成本单价 is hidden by both a version list and ZZZ_Secret_FinanceCost, and is the only column
        // in either view keyed to that purview string.
        [ModelPropertyData,
        EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost"),
        EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 成本单价 { get { return m成本单价; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 数量 { get { return m数量; } }

        // 零收金额 and 手续费用 are the two columns here with the footer compute attribute. The class
        // back-color rule matches 零收金额 when negative, such as -8.50, but not at 0.
        [ModelPropertyData,
        EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 零收金额 { get { return m零收金额; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 入账科目 { get { return m入账科目; } }

        // Translated through BDC.EnumItem, the same type used for 支付方式 in GatheringBillView. Here
        // it also carries the middle-align attribute.
        [ModelPropertyData,
        EMSModelViewColumn2Align4Middle,
        EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式 { get { return m支付方式; } }

        [ModelPropertyData,
        EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"),
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60),
        EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public decimal 手续费用 { get { return m手续费用; } }

        [ModelPropertyData,
        EMSModelViewColumn2Align4Middle,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已开发票 { get { return m已开发票; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息 { get { return m票据信息; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 绩效员工 { get { return m绩效员工; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 单据结算时间 { get { return m单据结算时间; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 经手 { get { return m经手; } }

        // 审核 is forced to the client and is the column the strong-font expression reads, so an
        // untouched row with its String.Empty default matches IsNullOrEmpty.
        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }

        // Width 45 here against 60 for the same column in GatheringBillView. Both are long and off
        // by default.
        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数 { get { return m打印次数; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 200),
        EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账 { get { return m出纳对账; } }

        [ModelPropertyData,
        EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        [ModelPropertyData,
        EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus { get { return mSys4CorporateStatus; } }

        // Both trailing OLZF properties are hidden. Unlike the settlement view, neither carries an
        // empty EMSModelViewColumn, and this view adds OLZFPayDirectlyCode alongside
        // OLZFPaymentGate.
        [ModelPropertyData,
        EMSModelViewColumn2Hidden]
        public string OLZFPayDirectlyCode { get { return mOLZFPayDirectlyCode; } }
        [ModelPropertyData,
        EMSModelViewColumn2Hidden]
        public string OLZFPaymentGate { get { return mOLZFPaymentGate; } }
        #endregion

    }
}
