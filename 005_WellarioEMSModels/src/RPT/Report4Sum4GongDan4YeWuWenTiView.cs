/*
 * Defines one row of a work-order business-problem summary table: three text columns identify a
 * group, and seven figures belong to it. The class attributes split these into a 基础 band and a 汇总
 * band, listed by property name. Every property is get-only over a private field, and every figure
 * column carries the grid-footer compute attribute. 损失金额, 公司承担, 员工承担 and 浪费耗材金额 also carry the
 * ZZZ_Secret_Finance hide attribute, while 客户承担, 问题次数 and 浪费耗材数量 do not.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 工单业务问题汇总表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4GongDan4YeWuWenTiView", TableDescription="工单业务问题汇总表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "日期时间", "汇总依据", "问题类型" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="汇总", BandColumns=new string[] { "问题次数", "损失金额", "公司承担", "员工承担", "客户承担", "浪费耗材数量", "浪费耗材金额" })]
    [Serializable()]
    public class Report4Sum4GongDan4YeWuWenTiView : EMSModelView
    {
        #region Private Variables

        // The grouping texts default to empty strings; the numeric fields below have no
        // initializer, so they start at the type default of 0.
        private string m日期时间 = string.Empty;
        private string m汇总依据 = string.Empty;
        private string m问题类型 = string.Empty;
        // The occurrence count is held as an int, while every amount below is a decimal, and so is
        // the waste quantity.
        private int m问题次数;
        private decimal m损失金额;
        private decimal m公司承担;
        private decimal m员工承担;
        private decimal m客户承担;
        // Although this is a quantity, it is a decimal like the money fields, so fractional
        // amounts such as 2.5 are kept exactly.
        private decimal m浪费耗材数量;
        private decimal m浪费耗材金额;

        #endregion

        #region 构造函数

        /// <summary>
        /// 工单业务问题汇总表
        /// </summary>
        public Report4Sum4GongDan4YeWuWenTiView()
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
        /// 问题类型
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
        public string 问题类型
        {
            get { return m问题类型; }
        }

        /// <summary>
        /// 问题次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 问题次数
        {
            get { return m问题次数; }
        }

        /// <summary>
        /// 损失金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 损失金额
        {
            // Besides the footer mark, this column carries the ZZZ_Secret_Finance hide attribute,
            // which it shares with 公司承担, 员工承担 and 浪费耗材金额.
            get { return m损失金额; }
        }

        /// <summary>
        /// 公司承担
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 公司承担
        {
            get { return m公司承担; }
        }

        /// <summary>
        /// 员工承担
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 员工承担
        {
            get { return m员工承担; }
        }

        /// <summary>
        /// 客户承担
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 客户承担
        {
            // Unlike 公司承担 and 员工承担 just above, this column has no finance hide attribute; its only
            // attributes are its width and the footer compute.
            get { return m客户承担; }
        }

        /// <summary>
        /// 浪费耗材数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 浪费耗材数量
        {
            // This column is not tied to ZZZ_Secret_Finance, whereas the matching 浪费耗材金额 column
            // below is.
            get { return m浪费耗材数量; }
        }

        /// <summary>
        /// 浪费耗材金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 浪费耗材金额
        {
            // This is the last name in the 汇总 band array; adding a column after it also means
            // adding its name to that array, because the bands refer to properties only by string.
            get { return m浪费耗材金额; }
        }

        #endregion
    }
}
