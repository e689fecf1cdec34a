/*
 * Holds one row of a device reading summary. The row has shop, date and three device identifiers
 * as text, a reading count, and five Decimal movement columns labelled A to E. Each value sits
 * behind a get-only property over a private field that only its initializer sets. The attributes
 * bind the class to RPT_Report4Sum4SheBeiDuShuView with IsExecuteBySP true and an empty key and
 * ordering. They split the eleven property names into a 基础 band of five and a 汇总 band of six.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 设备读数汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4SheBeiDuShuView", TableDescription = "设备读数汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "连锁门店", "日期时间", "设备编号", "设备名称", "设备规格" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "读数次数", "值A走数", "值B走数", "值C走数", "值D走数", "值E走数" })]
    public class Report4Sum4SheBeiDuShuView : EMSModelView {
        // Empty, so all fields keep their initial empty strings and zeros.
        public Report4Sum4SheBeiDuShuView() {
        }

        ///<summary>
        /// 连锁门店
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [Wellario.EMS.Models.EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店 {
            // As in the meter-reading summary, this column is translated against
            // Wellario.EMS.Models.GSS.Shop and hidden by version string "V-*".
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
        /// 读数次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 读数次数 {
            // 读数次数 and all five 值 columns carry the ZZZ_Secret_GridFooter compute attribute with
            // no ComputeSytle, unlike the AVG columns of the communication summary.
            get { return this.m读数次数; }
        }

        ///<summary>
        /// 值A走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 值A走数 {
            get { return this.m值A走数; }
        }

        ///<summary>
        /// 值B走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 值B走数 {
            // 值B走数 is 100 wide, while 值A走数, 值C走数, 值D走数 and 值E走数 are 120.
            get { return this.m值B走数; }
        }

        ///<summary>
        /// 值C走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 值C走数 {
            get { return this.m值C走数; }
        }

        ///<summary>
        /// 值D走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 值D走数 {
            get { return this.m值D走数; }
        }

        ///<summary>
        /// 值E走数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Decimal 值E走数 {
            get { return this.m值E走数; }
        }

        // Every field here is initialized, so no property returns null. The five Decimal fields
        // start at 0.00M and the count at zero.
        private String m连锁门店 = string.Empty;
        private String m日期时间 = string.Empty;
        private String m设备编号 = string.Empty;
        private String m设备名称 = string.Empty;
        private String m设备规格 = string.Empty;
        private Int32 m读数次数 = 0;
        private Decimal m值A走数 = 0.00M;
        private Decimal m值B走数 = 0.00M;
        private Decimal m值C走数 = 0.00M;
        private Decimal m值D走数 = 0.00M;
        private Decimal m值E走数 = 0.00M;
    }
}
