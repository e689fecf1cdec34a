/*
 * Holds one row of a production-staff output summary: three text columns, then four totals. The
 * work-order count is Int32; 制作数量, 制作金额 and 制作积分 are Decimal. Each total is returned by a get-only
 * property over a private field that the class never reassigns. The attributes map the class to
 * RPT_Report4Sum4JiXiao4ShengChanYuanGong4ZhiZuoView with IsExecuteBySP true and no key or
 * ordering, and split the columns into bands 基础 and 汇总.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 生产员工制作绩效汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4ShengChanYuanGong4ZhiZuoView", TableDescription = "生产员工制作绩效汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "日期时间", "汇总依据", "经营项目" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "工单数量", "制作数量", "制作金额", "制作积分" })]
    public class Report4Sum4JiXiao4ShengChanYuanGong4ZhiZuoView : EMSModelView {
        // Empty, so the fields keep their initial empty strings and zeros.
        public Report4Sum4JiXiao4ShengChanYuanGong4ZhiZuoView() {
        }

        ///<summary>
        /// 日期时间
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 日期时间 {
            get { return this.m日期时间; }
        }

        ///<summary>
        /// 汇总依据
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 汇总依据 {
            get { return this.m汇总依据; }
        }

        ///<summary>
        /// 经营项目
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 经营项目 {
            get { return this.m经营项目; }
        }

        ///<summary>
        /// 工单数量
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 工单数量 {
            // All four 汇总 columns carry EMSModelViewColumn2Compute with ZZZ_Secret_GridFooter.
            // Every column in this class is 120 wide except 汇总依据 and 经营项目, which are 200.
            get { return this.m工单数量; }
        }

        ///<summary>
        /// 制作数量
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 制作数量 {
            get { return this.m制作数量; }
        }

        ///<summary>
        /// 制作金额
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 制作金额 {
            // 制作金额 is the only column here that also has EMSModelViewColumn2Hidden4Purview, keyed
            // by ZZZ_Secret_Finance. That key is separate from the footer purview string on the
            // next attribute.
            get { return this.m制作金额; }
        }

        ///<summary>
        /// 制作积分
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 制作积分 {
            get { return this.m制作积分; }
        }

        // The Decimal fields start at 0M. With no setters, a new instance reports zero for every
        // total.
        private String m日期时间 = string.Empty;
        private String m汇总依据 = string.Empty;
        private String m经营项目 = string.Empty;
        private Int32 m工单数量 = 0;
        private Decimal m制作数量 = 0M;
        private Decimal m制作金额 = 0M;
        private Decimal m制作积分 = 0M;
    }
}
