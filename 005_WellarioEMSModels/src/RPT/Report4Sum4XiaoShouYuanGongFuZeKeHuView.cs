/*
 * Holds one row of the sales-staff customer summary as a serializable EMSModelView with four
 * columns, which the class attributes group by name into a 基础 band and a 汇总 band. Only 销售员工 has a
 * setter. The other three are read-only and keep their initial values, because the class never
 * writes their fields after initialization.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 销售员工负责客户汇总表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4XiaoShouYuanGongFuZeKeHuView", TableDescription = "销售员工负责客户汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "销售员工", "日期时间", "汇总依据" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[] { "客户数量" })]
    public class Report4Sum4XiaoShouYuanGongFuZeKeHuView : EMSModelView
    {
        public Report4Sum4XiaoShouYuanGongFuZeKeHuView()
            : base()
        {
        }

        private string m销售员工 = string.Empty;
        /// <summary>
        /// 【应该加载系统参数】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn( ColumnManulSetAutoWidth = 90 )]
        public string 销售员工
        {
            get { return m销售员工; }
            // Stores value without any check, so assigning null makes the getter return null
            // instead of the string.Empty the field starts with.
            set { m销售员工 = value; }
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

        private string m汇总依据 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        // An integer count that starts at zero. It is the only column in this row that carries
        // EMSModelViewColumn2Compute.
        private int m客户数量 = 0;
        /// <summary>
        /// 客户数量【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 客户数量
        {
            get { return m客户数量; }
        }
    }
}
