/*
 * Describes one row of a work-order production-time summary: a grouping date and basis, then the
 * order count, received amount and production time, then a late-delivery band of counts, durations
 * and a ratio. The attributes split the eleven columns into three bands by property name. The
 * first four properties are get-only, while 生产时长 and every property after it also have a setter.
 * The two per-order columns, 单均耗时 and 单均晚点, request AVG from the footer compute, and 晚点比例 and
 * 未约定单数 carry no compute attribute at all.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 工单制作耗时汇总表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4GongDan4ZhiZuoHaoShiView", TableDescription="工单制作耗时汇总表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand( BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据" } )]
    [EMSModelViewTableBand( BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[] { "工单数量", "实收金额", "生产时长", "单均耗时" } )]
    [EMSModelViewTableBand( BandDisplayOrder = 2, BandName = "晚点", BandColumns = new string[] { "晚点单数", "晚点时长", "单均晚点", "晚点比例", "未约定单数" } )]
    [Serializable()]
    public class Report4Sum4GongDan4ZhiZuoHaoShiView : EMSModelView
    {
        #region Private Variables

        private string m日期时间 = string.Empty;
        private string m汇总依据 = string.Empty;
        // The two order counts, 工单数量 and 晚点单数, are int, while the durations and per-order averages
        // use Int64.
        private int m工单数量 = 0;
        private decimal m实收金额 = 0;
        private Int64 m生产时长 = 0;
        private Int64 m单均耗时 = 0;
        private int m晚点单数 = 0;
        private Int64 m晚点时长 = 0;
        private Int64 m单均晚点 = 0;
        // The late ratio is kept as text rather than as a number, so it starts empty and is
        // returned exactly as stored.
        private string m晚点比例 = string.Empty;
        // This is a count, but it is typed Int64, unlike the int 晚点单数 three fields up.
        private Int64 m未约定单数 = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 工单制作耗时汇总表
        /// </summary>
        public Report4Sum4GongDan4ZhiZuoHaoShiView()		
            : base()
        {
        }

        #endregion

        #region Public Porperty

        /// <summary>
        /// 日期时间
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        /// <summary>
        /// 汇总依据
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        /// <summary>
        /// 工单数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 工单数量
        {
            get { return m工单数量; }
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 实收金额
        {
            // This is the only column in this class with the ZZZ_Secret_Finance hide attribute.
            get { return m实收金额; }
        }

        /// <summary>
        /// 生产时长
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public Int64 生产时长
        {
            get { return m生产时长; }
            // From here on the properties have setters that store the value with no check or
            // conversion; for example, assigning 3600 leaves m生产时长 at 3600.
            set { m生产时长 = value; }
        }

        /// <summary>
        /// 单均耗时
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter", ComputeSytle = "AVG")]
        public Int64 单均耗时
        {
            // Unlike the count and total columns, this one sets ComputeSytle to AVG. A per-order
            // figure is a ratio, so two rows of 10 and 20 average to 15, whereas adding them would
            // give 30, which matches no order.
            get { return m单均耗时; }
            set { m单均耗时 = value; }
        }

        /// <summary>
        /// 晚点单数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 晚点单数
        {
            get { return m晚点单数; }
            set { m晚点单数 = value; }
        }

        /// <summary>
        /// 晚点时长
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public Int64 晚点时长
        {
            get { return m晚点时长; }
            set { m晚点时长 = value; }
        }

        /// <summary>
        /// 单均晚点
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter", ComputeSytle = "AVG")]
        public Int64 单均晚点
        {
            // This column also uses AVG in the footer, for the same per-order reason as 单均耗时.
            get { return m单均晚点; }
            set { m单均晚点 = value; }
        }

        /// <summary>
        /// 晚点比例
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 晚点比例
        {
            // It carries no compute attribute, so unlike the other late-band columns before it, it
            // is not marked for footer computation.
            get { return m晚点比例; }
            set { m晚点比例 = value; }
        }

        /// <summary>
        /// 未约定单数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public Int64 未约定单数
        {
            get { return m未约定单数; }
            // This column also has no compute attribute; it is the last name in the 晚点 band array.
            set { m未约定单数 = value; }
        }
            
        #endregion
    }
}
