/*
 * Holds one row of the customer work-order ranking as a serializable EMSModelView with the same
 * fourteen-column shape as the spending ranking. The difference is that the two 排行 columns are
 * 工单数量 and 工单实收, and OrderByString is "工单数量 DESC". KeyColumnName names 客户编号, so both attribute
 * strings depend on property names and must change along with any rename. The bands list their
 * columns by name, with 未下单天数 placed first in 其他 even though it is declared later. Every property
 * is getter-only, and nothing here assigns the fields after initialization.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户工单数量排行表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4TopX4KeHuGongDanShuLiangView", TableDescription = "客户工单数量排行表")]
    [EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "工单数量 DESC", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户类型", "客户分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "排行", BandColumns = new string[] { "工单数量", "工单实收" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "未下单天数", "销售负责", "服务负责", "城市商圈", "价值", "电话" })]
    public class Report4TopX4KeHuGongDanShuLiangView : EMSModelView
    {
        public Report4TopX4KeHuGongDanShuLiangView()
            : base()
        {
        }

        // Same attribute set as the 连锁门店 column of the other ranking row: version string "V-*",
        // the Shop translate type string, and width 120.
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        private string m客户编号 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户编号
        {
            get { return m客户编号; }
        }

        // Hidden behind PurviewString "ZZZ_Secret_Customer", just as 电话 is hidden behind
        // "ZZZ_Secret_CustomerPhone". Both are set through EMSModelViewColumn2Hidden4Purview.
        private string m客户名称 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260)]
        public string 客户名称
        {
            get { return m客户名称; }
        }

        private string m客户类型 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户类型
        {
            get { return m客户类型; }
        }

        private string m客户分组 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 客户分组
        {
            get { return m客户分组; }
        }

        // OrderByString sorts on this integer with DESC, so a customer with 42 orders would
        // precede one with 7. Equal counts get no tiebreaker from that string.
        private int m工单数量 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 工单数量
        {
            get { return m工单数量; }
        }

        // Initialized as 0.00m, which keeps two decimal places, so an unfilled value prints
        // "0.00". The spending ranking's 支出金额 starts at 0m and prints "0".
        private decimal m工单实收 = 0.00m;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单实收
        {
            get { return m工单实收; }
        }

        // 销售负责, 服务负责 and 城市商圈 share the same six-entry version string, so a change to it on one
        // column does not carry over to the other two.
        private string m销售负责 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责
        {
            get { return m销售负责; }
        }

        private string m服务负责 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务负责
        {
            get { return m服务负责; }
        }

        // ColumnShowInDefault is false here, the only such column in this row, and it carries the
        // compute attribute even though it counts days.
        private int m未下单天数 = 0;
        /// <summary>
        /// 未下单天数【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 未下单天数
        {
            get { return m未下单天数; }
        }

        private string m城市商圈 = string.Empty;
        /// <summary>
        /// 城市商圈外键【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 城市商圈
        {
            get { return m城市商圈; }
        }

        // Translated through the type string Wellario.EMS.Models.BDC.EnumItem, while the stored
        // value stays a plain string that starts empty.
        private string m价值 = string.Empty;
        /// <summary>
        /// 客户价值 - 外键
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 价值
        {
            get { return m价值; }
        }

        // Its width of 50 is the smallest in this row, and its purview string differs from the one
        // on 客户名称.
        private string m电话 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 电话
        {
            get { return m电话; }
        }
    }
}
