/*
 * Models one row of a front-desk employee performance summary: a date and grouping basis, then
 * counts and amounts across four business bands. These cover work-order billing and settlement,
 * card issue with stored and prepaid value, write-off collections, and five kinds of other
 * registrations. All sixteen figure properties are get-only over private fields, and all carry the
 * grid-footer compute attribute. Every decimal column adds the ZZZ_Secret_Finance hide attribute.
 * Ten of the sixteen also carry a version-hide attribute holding a semicolon-separated list of
 * codes.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 前台员工绩效汇总表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4JiXiao4QianTaiYuanGongView", TableDescription="前台员工绩效汇总表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "日期时间", "汇总依据" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="工单结算", BandColumns=new string[] { "开单次数", "开单金额", "结算次数", "结算金额" })]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="预存储值", BandColumns=new string[] { "发卡张数", "储值次数", "储值金额", "预存次数", "预存金额" })]
    [EMSModelViewTableBand(BandDisplayOrder=3, BandName="销账回款", BandColumns=new string[] { "销账次数", "销账金额" })]
    [EMSModelViewTableBand(BandDisplayOrder=4, BandName="其他业务", BandColumns=new string[] { "取送登记", "支出登记", "物流登记", "外协登记", "兑换登记" })]
    [Serializable()]
    public class Report4Sum4JiXiao4QianTaiYuanGongView : EMSModelView
    {
        #region Private Variables

        // The two grouping texts start empty; the sixteen figure fields have no initializer, so
        // every count and amount starts at 0.
        private string m日期时间 = string.Empty;
        private string m汇总依据 = string.Empty;
        // Each business pairs an int count with a decimal amount, such as 开单次数 with 开单金额, and the
        // band arrays list each pair count first.
        private int m开单次数;
        private decimal m开单金额;
        private int m结算次数;
        private decimal m结算金额;
        private int m发卡张数;
        private int m储值次数;
        private decimal m储值金额;
        private int m预存次数;
        private decimal m预存金额;
        private int m销账次数;
        private decimal m销账金额;
        // The fields run 取送, 物流, 外协, 兑换, 支出, whereas the 其他业务 band array lists 取送登记, 支出登记, 物流登记,
        // 外协登记, 兑换登记. The two orders are independent, so any edit must update the array by name.
        private int m取送登记;
        private int m物流登记;
        private int m外协登记;
        private int m兑换登记;
        private int m支出登记;

        #endregion

        #region 构造函数

        /// <summary>
        /// 前台员工绩效汇总表
        /// </summary>
        public Report4Sum4JiXiao4QianTaiYuanGongView()
            : base()
        {
        }

        #endregion

        #region Public Porperty

        /// <summary>
        /// 日期时间
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        /// <summary>
        /// 汇总依据
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        /// <summary>
        /// 开单次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 开单次数
        {
            // The 工单结算 band columns carry no version-hide attribute, so none of the four is tied
            // to a version code.
            get { return m开单次数; }
        }

        /// <summary>
        /// 开单金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 开单金额
        {
            // This column has both the footer compute and the ZZZ_Secret_Finance hide attribute;
            // the same pair appears on every decimal column in this class.
            get { return m开单金额; }
        }

        /// <summary>
        /// 结算次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 结算次数
        {
            get { return m结算次数; }
        }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 结算金额
        {
            get { return m结算金额; }
        }

        /// <summary>
        /// 发卡张数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 发卡张数
        {
            // Its version list holds nine codes: each of the prefixes 3-, 5- and V- paired with
            // each of the suffixes -3, -5 and -7.
            get { return m发卡张数; }
        }

        /// <summary>
        /// 储值次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 储值次数
        {
            // This list drops the three 3- codes that 发卡张数 has and keeps six; 储值金额 uses the same
            // six.
            get { return m储值次数; }
        }

        /// <summary>
        /// 储值金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 储值金额
        {
            // This column is the one money field that combines the finance hide attribute with the
            // shorter six-code version list.
            get { return m储值金额; }
        }

        /// <summary>
        /// 预存次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 预存次数
        {
            get { return m预存次数; }
        }

        /// <summary>
        /// 预存金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 预存金额
        {
            // Besides its width, this column carries three attributes: the finance hide, the
            // footer compute, and the nine-code version list it shares with 预存次数.
            get { return m预存金额; }
        }

        /// <summary>
        /// 销账次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 销账次数
        {
            get { return m销账次数; }
        }

        /// <summary>
        /// 销账金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 销账金额
        {
            // Like the 工单结算 band, the 销账 columns have no version attribute, only the finance hide
            // on the amount.
            get { return m销账金额; }
        }

        /// <summary>
        /// 取送登记
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 取送登记
        {
            get { return m取送登记; }
        }

        /// <summary>
        /// 物流登记
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 物流登记
        {
            get { return m物流登记; }
        }

        /// <summary>
        /// 外协登记
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 外协登记
        {
            // This column uses the same nine-code list as 取送登记, 物流登记 and 支出登记.
            get { return m外协登记; }
        }

        /// <summary>
        /// 兑换登记
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public int 兑换登记
        {
            // This list leaves out the three codes ending in -3 (3-3, 5-3 and V-3) that the other
            // registration columns carry, which leaves six codes.
            get { return m兑换登记; }
        }

        /// <summary>
        /// 支出登记
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 支出登记
        {
            // This property is declared last, but the 其他业务 band array places it second, after
            // 取送登记.
            get { return m支出登记; }
        }

        #endregion
    }
}
