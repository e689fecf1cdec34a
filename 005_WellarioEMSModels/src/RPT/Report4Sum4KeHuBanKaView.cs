/*
 * Holds one row of a card summary. Its text columns are date, summary basis and card group. These
 * are followed by card count, top-up and spending counts, amounts and last values, and latest
 * balance. Every value is read through a get-only property backed by a private field that only its
 * initializer sets. The attributes point the class at RPT_Report4Sum4KeHuBanKaView with
 * IsExecuteBySP true and an empty key and ordering. They also place the columns in two bands whose
 * strings are spelled the same as the property names.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT {
    /// <summary>
    /// 客户办卡汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4KeHuBanKaView", TableDescription = "客户办卡汇总表")]
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "基础", BandDisplayOrder = 0, BandColumns = new string[] { "日期时间", "汇总依据", "卡片分组" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandName = "汇总", BandDisplayOrder = 1, BandColumns = new string[] { "卡片数量", "储值次数", "储值金额", "最后储值", "消费次数", "消费金额", "最后消费", "最新余额" })]
    public class Report4Sum4KeHuBanKaView : EMSModelView {
        // Empty, so every string starts as string.Empty and every count as zero.
        public Report4Sum4KeHuBanKaView() {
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
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 汇总依据 {
            get { return this.m汇总依据; }
        }

        ///<summary>
        /// 卡片分组
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 卡片分组 {
            get { return this.m卡片分组; }
        }

        ///<summary>
        /// 卡片数量
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public Int32 卡片数量 {
            // 卡片数量 is the only column here whose compute attribute uses ZZZ_Secret_GridFooter. The
            // amount and balance columns below pass ZZZ_Secret_Finance instead.
            get { return this.m卡片数量; }
        }

        ///<summary>
        /// 储值次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public Int32 储值次数 {
            // From here down, every column carries EMSModelViewColumn2Hidden4Version. The five
            // columns through 最后消费 share the string "5-*;V-*", while 最新余额 lists only "V-*", so a
            // change to one list does not carry over to the other.
            get { return this.m储值次数; }
        }

        ///<summary>
        /// 储值金额
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public String 储值金额 {
            // The amount, last-value and balance columns are typed String, not Decimal. They hold
            // text, unlike the Int32 count columns beside them.
            get { return this.m储值金额; }
        }

        ///<summary>
        /// 最后储值
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public String 最后储值 {
            get { return this.m最后储值; }
        }

        ///<summary>
        /// 消费次数
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public Int32 消费次数 {
            get { return this.m消费次数; }
        }

        ///<summary>
        /// 消费金额
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public String 消费金额 {
            get { return this.m消费金额; }
        }

        ///<summary>
        /// 最后消费
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public String 最后消费 {
            get { return this.m最后消费; }
        }

        ///<summary>
        /// 最新余额
        ///</summary>
        [ModelPropertyDataAttribute]
        [Wellario.EMS.Models.EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [Wellario.EMS.Models.EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_Finance")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public String 最新余额 {
            // Width 150 is shared by every string column in the 汇总 band and by 汇总依据 and 卡片分组. Only
            // 日期时间 (90) and the three Int32 counts (80) differ.
            get { return this.m最新余额; }
        }

        // All eight string fields start as string.Empty and the three Int32 counts start at zero,
        // so no property returns null on a new instance.
        private String m日期时间 = string.Empty;
        private String m汇总依据 = string.Empty;
        private String m卡片分组 = string.Empty;
        private Int32 m卡片数量 = 0;
        private Int32 m储值次数 = 0;
        private String m储值金额 = string.Empty;
        private String m最后储值 = string.Empty;
        private Int32 m消费次数 = 0;
        private String m消费金额 = string.Empty;
        private String m最后消费 = string.Empty;
        private String m最新余额 = string.Empty;
    }
}
