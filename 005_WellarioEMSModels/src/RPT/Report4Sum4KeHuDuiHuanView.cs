/*
 * Defines one row of a customer points-redemption summary: a date and grouping basis, then the
 * redemption order count, redeemed quantity, points redeemed and points per order. The class
 * attributes split these six columns into 基础 and 汇总 bands by property name. All four figures carry
 * the grid-footer compute attribute, and every property is get-only over a private field.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户积分兑换汇总表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4KeHuDuiHuanView", TableDescription="客户积分兑换汇总表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand( BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据" } )]
    [EMSModelViewTableBand( BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[] { "兑换单数", "兑换数量", "兑换积分", "单均兑换" } )]
    [Serializable()]
    public class Report4Sum4KeHuDuiHuanView : EMSModelView
    {
        #region Private Variables

        private string m日期时间 = string.Empty;
        private string m汇总依据 = string.Empty;
        // The two counts are int, while the two points fields below are Int64, which gives the
        // points values the full 64-bit signed range.
        private int m兑换单数 = 0;
        private int m兑换数量 = 0;
        private Int64 m兑换积分 = 0;
        // An Int64 holds whole points only, so a per-order figure must arrive already rounded or
        // truncated; for example, 250 points over 3 orders is stored as 83, not 83.33.
        private Int64 m单均兑换 = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 客户积分兑换汇总表
        /// </summary>
        public Report4Sum4KeHuDuiHuanView()		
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
        [EMSModelViewColumn(ColumnManulSetAutoWidth=300)]
        public string 汇总依据
        {
            // At 300 this is the widest column in the class, matching the same column in the
            // service-employee summary.
            get { return m汇总依据; }
        }

        /// <summary>
        /// 兑换单数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 兑换单数
        {
            get { return m兑换单数; }
        }

        /// <summary>
        /// 兑换数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 兑换数量
        {
            get { return m兑换数量; }
        }

        /// <summary>
        /// 兑换积分
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public Int64 兑换积分
        {
            // This column shares its 120 width and footer mark with 单均兑换, the other Int64 column.
            get { return m兑换积分; }
        }

        /// <summary>
        /// 单均兑换
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public Int64 单均兑换
        {
            get { return m单均兑换; }
        }

        #endregion
    }
}
