/*
 * Holds one row of a summary report on pick-up and delivery staff. The row has three text columns
 * (date, summary basis and vehicle) and five count-and-distance pairs: pick-up, delivery,
 * combined, other and total. Each value sits in a private field read by a get-only property.
 * Nothing in the class writes a field after its initializer. The class attributes name the table
 * RPT_Report4Sum4JiXiao4QuSongYuanGongView, set IsExecuteBySP to true and leave the key column and
 * ordering empty. They also group the property names into two bands, 基础 at order 0 and 汇总 at order
 * 1.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 取送员工绩效汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4QuSongYuanGongView", TableDescription = "取送员工绩效汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "日期时间", "汇总依据", "交通工具" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "取件次数", "取件距离", "送件次数", "送件距离", "取送次数", "取送距离", "其他次数", "其他距离", "合计次数", "合计距离" })]
    public class Report4Sum4JiXiao4QuSongYuanGongView : EMSModelView {
        // Does no work, so a new instance holds the empty strings and zeros set by the field
        // initializers.
        public Report4Sum4JiXiao4QuSongYuanGongView() {
        }

        ///<summary>
        /// 日期时间
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public String 日期时间 {
            // ColumnManulSetAutoWidth differs per column in this class: 90 here, 200 for 汇总依据, 100
            // for 交通工具 and 80 for every count and distance column.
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
        /// 交通工具
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 交通工具 {
            get { return this.m交通工具; }
        }

        ///<summary>
        /// 取件次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Int32 取件次数 {
            // Counts are Int32 and distances are Decimal throughout. Each 次数 property is followed
            // by its 距离 partner, and the 汇总 band lists them in that same order.
            get { return this.m取件次数; }
        }

        ///<summary>
        /// 取件距离
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 取件距离 {
            get { return this.m取件距离; }
        }

        ///<summary>
        /// 送件次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Int32 送件次数 {
            get { return this.m送件次数; }
        }

        ///<summary>
        /// 送件距离
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 送件距离 {
            get { return this.m送件距离; }
        }

        ///<summary>
        /// 取送次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Int32 取送次数 {
            get { return this.m取送次数; }
        }

        ///<summary>
        /// 取送距离
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 取送距离 {
            get { return this.m取送距离; }
        }

        ///<summary>
        /// 其他次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Int32 其他次数 {
            get { return this.m其他次数; }
        }

        ///<summary>
        /// 其他距离
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 其他距离 {
            get { return this.m其他距离; }
        }

        ///<summary>
        /// 合计次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 合计次数 {
            // Only 合计次数 and 合计距离 carry EMSModelViewColumn2Compute in this class, both with
            // PurviewStrings ZZZ_Secret_GridFooter. The eight per-kind columns above have no such
            // attribute.
            get { return this.m合计次数; }
        }

        ///<summary>
        /// 合计距离
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 合计距离 {
            get { return this.m合计距离; }
        }

        // Every string field starts as string.Empty and every numeric field at zero, so no getter
        // returns null on a new instance. The band entries in the class attributes are plain
        // string literals, so renaming a property here leaves them unchanged.
        private String m日期时间 = string.Empty;
        private String m汇总依据 = string.Empty;
        private String m交通工具 = string.Empty;
        private Int32 m取件次数 = 0;
        private Decimal m取件距离 = 0.00M;
        private Int32 m送件次数 = 0;
        private Decimal m送件距离 = 0.00M;
        private Int32 m取送次数 = 0;
        private Decimal m取送距离 = 0.00M;
        private Int32 m其他次数 = 0;
        private Decimal m其他距离 = 0.00M;
        private Int32 m合计次数 = 0;
        private Decimal m合计距离 = 0.00M;
    }
}
