/*
 * Holds one row of a device meter-reading summary. The row has shop, date and four device and
 * counter identifiers as text. It then has a reading count, several Decimal quantities, a String
 * ratio and a Decimal amount. Values come through get-only properties over private fields that the
 * class never assigns beyond their initializers or language defaults. The attributes bind the
 * class to RPT_Report4Sum4SheBeiChaoBiaoView with IsExecuteBySP true and an empty key and
 * ordering. They list six 基础 and eight 汇总 columns by property name.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 设备抄表汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4SheBeiChaoBiaoView", TableDescription = "设备抄表汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "连锁门店", "日期时间", "设备编号", "设备名称", "设备规格", "计数项目" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "抄表次数", "生产印量", "生产浪费", "抄表浪费", "浪费比例", "减免印量", "抄表走数", "抄表金额" })]
    public class Report4Sum4SheBeiChaoBiaoView : EMSModelView {
        // Empty. Unlike the sibling rows, not every field here has an initializer, so what a new
        // instance returns rests on the language defaults described at the fields.
        public Report4Sum4SheBeiChaoBiaoView() {
        }

        ///<summary>
        /// 连锁门店
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [Wellario.EMS.Models.EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店 {
            // EMSModelViewColumn2Translate ties this string column to the type name
            // Wellario.EMS.Models.GSS.Shop, and the column is hidden by version string "V-*".
            // Those two attributes come before the width attribute here.
            get { return this.m连锁门店; }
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
        /// 设备编号
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 设备编号 {
            get { return this.m设备编号; }
        }

        ///<summary>
        /// 设备名称
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public String 设备名称 {
            get { return this.m设备名称; }
        }

        ///<summary>
        /// 设备规格
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 设备规格 {
            get { return this.m设备规格; }
        }

        ///<summary>
        /// 计数项目
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 计数项目 {
            get { return this.m计数项目; }
        }

        ///<summary>
        /// 抄表次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 抄表次数 {
            get { return this.m抄表次数; }
        }

        ///<summary>
        /// 生产印量
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 生产印量 {
            get { return this.m生产印量; }
        }

        ///<summary>
        /// 生产浪费
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 生产浪费 {
            get { return this.m生产浪费; }
        }

        ///<summary>
        /// 抄表浪费
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 抄表浪费 {
            get { return this.m抄表浪费; }
        }

        ///<summary>
        /// 浪费比例
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 浪费比例 {
            // 浪费比例 is a String with no compute attribute. It is the only 汇总 column without
            // EMSModelViewColumn2Compute, and its ratio is held as text rather than as a number.
            get { return this.m浪费比例; }
        }

        ///<summary>
        /// 减免印量
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 减免印量 {
            get { return this.m减免印量; }
        }

        ///<summary>
        /// 抄表走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 抄表走数 {
            get { return this.m抄表走数; }
        }

        ///<summary>
        /// 抄表金额
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 抄表金额 {
            // 抄表金额 pairs the footer compute with EMSModelViewColumn2Hidden4Purview keyed by
            // ZZZ_Secret_Finance, the same pairing the amount column of the production summary
            // uses.
            get { return this.m抄表金额; }
        }

        private String m连锁门店 = string.Empty;
        private String m日期时间 = string.Empty;
        private String m设备编号 = string.Empty;
        private String m设备名称 = string.Empty;
        private String m设备规格 = string.Empty;
        private String m计数项目 = string.Empty;
        // From the next field down, no field has an initializer. The Decimal fields still start at
        // 0, the language default, which matches the explicit zeros in the sibling rows.
        private Int32 m抄表次数 = 0;
        private Decimal m生产印量;
        private Decimal m生产浪费;
        private Decimal m抄表浪费;
        // m浪费比例 defaults to null, not string.Empty. A new instance therefore returns null from
        // 浪费比例, while every other string property returns an empty string.
        private String m浪费比例;
        private Decimal m减免印量;
        private Decimal m抄表走数;
        private Decimal m抄表金额;
    }
}
