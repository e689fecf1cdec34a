/*
 * Describes one row of FAM_CustomerPayableSummary4LinQianView, a stored-procedure result keyed and
 * sorted on 编号. It has the same layout as CustomerPayableSummary4JiZhangView, except that the
 * balance band uses 临欠 columns and the control band holds only 开单锁定 and 对账备注. Its 19 properties
 * each appear in exactly one of five bands. Rows get strong font when 未审销账单数 is above zero and
 * dark green text when 临欠结余 is negative. Five properties have setters; the rest only read their
 * private fields.
 */
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    [System.Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerPayableSummary4LinQianView", TableDescription = "应收汇总（临欠）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "编号", "名称", "分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "期间结余", BandColumns = new string[] { "临欠未销", "销账未审", "临欠结余" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "期间销账", BandColumns = new string[] { "未审销账单数", "未审销账实结", "未审销账抹零", "未审销账金额", "最后销账登记", "最后销账审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[] { "开单锁定", "对账备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "电话", "价值" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "ISNULL([未审销账单数],0)>0")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[临欠结余]<0", ColorName = "DarkGreen")]
    public class CustomerPayableSummary4LinQianView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        private System.String m连锁门店 = string.Empty;
        private System.String m编号 = string.Empty;
        private System.String m名称 = string.Empty;
        private System.String m分组 = string.Empty;
        private System.String m销售负责 = string.Empty;
        private System.String m服务负责 = string.Empty;
        // 临欠未销, 销账未审 and 临欠结余 are the only decimal fields; every other amount-like value in this
        // row is a string.
        private System.Decimal m临欠未销 = 0.00M;
        private System.Decimal m销账未审 = 0.00M;
        private System.Decimal m临欠结余 = 0.00M;
        private System.String m未审销账单数 = string.Empty;
        private System.String m未审销账实结 = string.Empty;
        private System.String m未审销账抹零 = string.Empty;
        private System.String m未审销账金额 = string.Empty;
        private System.String m最后销账登记 = string.Empty;
        private System.String m最后销账审核 = string.Empty;
        private System.Boolean m开单锁定 = false;
        private System.String m对账备注 = string.Empty;
        private System.String m电话 = string.Empty;
        private System.String m价值 = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomerPayableSummary4LinQianView()
        {
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public System.String 连锁门店
        {
            get { return m连锁门店; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public System.String 编号
        {
            get { return m编号; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public System.String 名称
        {
            get { return m名称; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public System.String 分组
        {
            get { return m分组; }
        }

        // The version lists here match the other summary's. With "3-5", 销售负责 hides and 服务负责 stays
        // visible.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public System.String 销售负责
        {
            get { return m销售负责; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public System.String 服务负责
        {
            get { return m服务负责; }
        }

        // Together with the next two balances and the four 未审销账 columns, this column carries the
        // ZZZ_Secret_GridFooter compute attribute, seven columns in all.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public System.Decimal 临欠未销
        {
            get { return m临欠未销; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public System.Decimal 销账未审
        {
            get { return m销账未审; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public System.Decimal 临欠结余
        {
            get { return m临欠结余; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnForceBringToClient = true)]
        public System.String 未审销账单数
        {
            get { return m未审销账单数; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public System.String 未审销账实结
        {
            get { return m未审销账实结; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public System.String 未审销账抹零
        {
            get { return m未审销账抹零; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public System.String 未审销账金额
        {
            get { return m未审销账金额; }
        }

        // The two timestamps, 开单锁定, 对账备注 and 价值 are the five writable properties here.
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public System.String 最后销账登记
        {
            get { return m最后销账登记; }
            set { m最后销账登记 = value; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public System.String 最后销账审核
        {
            get { return m最后销账审核; }
            set { m最后销账审核 = value; }
        }

        // The nine-entry version list hides 开单锁定 for every 3-, 5- and V- variant of -3, -5 and -7.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public System.Boolean 开单锁定
        {
            get { return m开单锁定; }
            set { m开单锁定 = value; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public System.String 对账备注
        {
            get { return m对账备注; }
            set { m对账备注 = value; }
        }

        // 电话 is read-only and hidden under the ZZZ_Secret_CustomerPhone purview string.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public System.String 电话
        {
            get { return m电话; }
        }

        // 价值 is settable and translated through the EnumItem type.
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public System.String 价值
        {
            get { return m价值; }
            set { m价值 = value; }
        }

    }

}
