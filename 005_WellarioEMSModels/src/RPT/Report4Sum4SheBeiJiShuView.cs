/*
 * Holds one row of the device-counter summary as a serializable EMSModelView with thirteen
 * read-only columns. Six text columns identify the shop, date, device, device spec and counted
 * item; the rest are two integer counts and five decimals. Four bands, declared by listing
 * property names as strings, set the display grouping from BandDisplayOrder 0 to 3. No property
 * has a setter, and no code in the class assigns a field after its initializer, so a freshly
 * constructed row holds empty strings and zeros.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 设备计数汇总表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4SheBeiJiShuView", TableDescription = "设备计数汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "日期时间", "设备编号", "设备名称", "设备规格", "计数项目" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "计数", BandColumns = new string[] { "计数次数", "工单数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "平均", BandColumns = new string[] { "平均生产印量", "平均浪费印量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "汇总", BandColumns = new string[] { "抄表单价", "总计印量", "估算抄表" })]
    public class Report4Sum4SheBeiJiShuView : EMSModelView
    {
        public Report4Sum4SheBeiJiShuView()
            : base()
        {
        }

        // 连锁门店 combines three attributes: a version string of "V-*", a translate type string
        // naming Wellario.EMS.Models.GSS.Shop, and a width of 120. The value this class stores is
        // still a plain string.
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

        private string m日期时间 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        private string m设备编号 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 设备编号
        {
            get { return m设备编号; }
        }

        private string m设备名称 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public string 设备名称
        {
            get { return m设备名称; }
        }

        private string m设备规格 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 设备规格
        {
            get { return m设备规格; }
        }

        // 计数项目 closes the 基础 band array, which lists all six text columns in the same order they
        // are declared here.
        private string m计数项目 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 计数项目
        {
            get { return m计数项目; }
        }

        // 计数次数 and 工单数量 are whole-number counts that share the 计数 band. Every later numeric column
        // is decimal.
        private int m计数次数 = 0;
        /// <summary>
        /// 计数【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 计数次数
        {
            get { return m计数次数; }
        }

        private int m工单数量 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 工单数量
        {
            get { return m工单数量; }
        }

        // Has no initializer, so the language default applies: 0m with scale zero, whose
        // ToString() gives "0" rather than the "0.00" that fields written as 0.00m produce. The
        // same holds for 平均浪费印量, 抄表单价, 总计印量 and 估算抄表 below.
        private decimal m平均生产印量;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public decimal 平均生产印量
        {
            get { return m平均生产印量; }
        }

        private decimal m平均浪费印量;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public decimal 平均浪费印量
        {
            get { return m平均浪费印量; }
        }

        // 抄表单价 is a unit price, yet it carries the same compute attribute as the count and volume
        // columns, with no ComputeSytle of its own.
        private decimal m抄表单价;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public decimal 抄表单价
        {
            get { return m抄表单价; }
        }

        private decimal m总计印量;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public decimal 总计印量
        {
            get { return m总计印量; }
        }

        // 估算抄表 is the only column in this row with EMSModelViewColumn2Hidden4Purview, using
        // PurviewString "ZZZ_Secret_Finance". Otherwise it has the same width and compute
        // attributes as 总计印量.
        private decimal m估算抄表;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 估算抄表
        {
            get { return m估算抄表; }
        }
    }
}
