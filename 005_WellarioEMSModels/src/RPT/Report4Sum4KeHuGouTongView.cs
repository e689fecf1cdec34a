/*
 * Holds one row of a communication summary: a date and a summary basis as text, a contact count,
 * and three Decimal ratio columns. Get-only properties return private fields that only their
 * initializers set. The attributes bind the class to RPT_Report4Sum4KeHuGouTongView with
 * IsExecuteBySP true, no key or ordering, and two bands.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 客户沟通汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4KeHuGouTongView", TableDescription = "客户沟通汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "日期时间", "汇总依据" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "沟通次数", "有效沟通", "业务相关", "日程相关" })]
    public class Report4Sum4KeHuGouTongView : EMSModelView {
        // Empty, so every field keeps its initializer value.
        public Report4Sum4KeHuGouTongView() {
        }

        ///<summary>
        /// 日期时间
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public String 日期时间 {
            get { return this.m日期时间; }
        }

        ///<summary>
        /// 汇总依据
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public String 汇总依据 {
            get { return this.m汇总依据; }
        }

        ///<summary>
        /// 沟通次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 沟通次数 {
            // 沟通次数 sets no ComputeSytle, while the three ratio columns below ask for AVG. All four
            // share the ZZZ_Secret_GridFooter purview string.
            get { return this.m沟通次数; }
        }

        ///<summary>
        /// 有效沟通
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnDataFormatString = "P2")]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 有效沟通 {
            // Read as a standard .NET numeric format, P2 multiplies by 100 and keeps two decimals.
            // A stored 0.1234 displays as 12.34 % and a stored 1 as 100.00 %, with spacing
            // depending on culture.
            get { return this.m有效沟通; }
        }

        ///<summary>
        /// 业务相关
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnDataFormatString = "P2")]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 业务相关 {
            get { return this.m业务相关; }
        }

        ///<summary>
        /// 日程相关
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnDataFormatString = "P2")]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 日程相关 {
            get { return this.m日程相关; }
        }

        // The ratio fields start at 0.00M, which P2 shows as 0.00 %.
        private String m日期时间 = string.Empty;
        private String m汇总依据 = string.Empty;
        private Int32 m沟通次数 = 0;
        private Decimal m有效沟通 = 0.00M;
        private Decimal m业务相关 = 0.00M;
        private Decimal m日程相关 = 0.00M;
    }
}
