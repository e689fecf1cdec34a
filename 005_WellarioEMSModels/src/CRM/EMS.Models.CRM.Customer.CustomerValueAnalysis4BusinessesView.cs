/*
 * Read-only row model for CRM_CustomerValueAnalysis4BusinessesView, giving quantity, sales, cost
 * and margin figures under two string grouping columns, 经营主项 and 经营子项. The class attributes give
 * an empty key column name and order rows by Acc4BusinessCode. Acc4BusinessCode is also declared
 * as a property marked EMSModelViewColumn2Hidden, so the ordering field travels with each row. The
 * class derives from EMSModelView rather than EMSModelViewWithId, and its attributes set no paging
 * options.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia;

namespace Wellario.EMS.Models.CRM
{

    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerValueAnalysis4BusinessesView", TableDescription = "客户价值分析项目汇总视图")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "Acc4BusinessCode")]
    public class CustomerValueAnalysis4BusinessesView : EMSModelView
    {
        private string m经营主项 = string.Empty;
        private string m经营子项 = string.Empty;
        /// <summary>
        /// m数量 starts at 0.000m, with three decimal places, while the money fields start at 0.00m.
        /// This only changes the default value, because 数量 uses the same N2 format string as the
        /// others. Standard .NET N2 formatting turns 0.000m into 0.00.
        /// </summary>
        private decimal m数量 = 0.000m;
        private decimal m实售 = 0.00m;
        private decimal m成本 = 0.00m;
        private decimal m毛利 = 0.00m;
        private string mAcc4BusinessCode = string.Empty;
        public CustomerValueAnalysis4BusinessesView()
        {
        }
        /// <summary>
        /// 经营主项 alone carries EMSModelViewColumn2Merge and EMSModelViewColumn2Align4Middle; 经营子项
        /// below carries neither.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn2Align4Middle]
        public string 经营主项
        {
            get
            {
                return this.m经营主项;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营子项
        {
            get
            {
                return this.m经营子项;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "N2")]
        public decimal 数量
        {
            get
            {
                return this.m数量;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "N2")]
        public decimal 实售
        {
            get
            {
                return this.m实售;
            }
        }
        /// <summary>
        /// 成本 and 毛利 carry the same EMSModelViewColumn2Hidden4Version list, so editing one list
        /// without the other would treat the two figures differently. 成本 is also the only numeric
        /// column here that sets no width.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "N2")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 成本
        {
            get
            {
                return this.m成本;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "N2")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 毛利
        {
            get
            {
                return this.m毛利;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Acc4BusinessCode
        {
            get
            {
                return this.mAcc4BusinessCode;
            }
        }
    }
}
