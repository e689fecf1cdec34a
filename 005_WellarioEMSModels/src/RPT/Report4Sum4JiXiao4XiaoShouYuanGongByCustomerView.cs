/*
 * Row model for a sales-staff performance summary grouped by customer, derived from EMSModelView.
 * Class attributes name the backing table, mark the view as executed by stored procedure, and
 * group columns into four ordered bands whose strings match the property names below exactly, so a
 * renamed property must be renamed in its band too. Property attributes set column widths, footer
 * computation, and hiding by permission string or version string. No member computes anything:
 * each getter returns its field, and several columns declare only a getter.
 */
using System;

using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;

namespace Wellario.EMS.Models.RPT
{
    #region 销售员工绩效（按客户）汇总报表
    /// <summary>
    /// 销售员工绩效（按客户）汇总报表
    /// </summary>
    [Serializable]
    [ModelDataAttribute(TableDescription = "销售员工绩效（按客户）汇总表", DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4XiaoShouYuanGongByCustomerView")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结算", BandColumns = new string[] { "工单数量", "标售金额", "实售金额", "抹零金额", "实收金额", "回款金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "统计", BandColumns = new string[] { "回款比例", "单均实收", "实收折扣", "单均毛利", "毛利金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "成本", BandColumns = new string[] { "明细基础", "明细耗材", "明细设备", "明细其他", "工单外协", "工单内协", "工单物流", "工单安装", "工单问题" })]
    public class Report4Sum4JiXiao4XiaoShouYuanGongByCustomerView : EMSModelView
    {

        // Takes no arguments; every field keeps its declared initializer or the language default.
        public Report4Sum4JiXiao4XiaoShouYuanGongByCustomerView ()
        {
        }

        #region 实体属性

        // Both text fields start as String.Empty and the count and the first five amounts start at
        // 0, so an unfilled row reads as blanks and zeros rather than nulls.
        private String m日期时间  = String.Empty;
        private String m汇总依据  = String.Empty;
        private int m工单数量  = 0;
        private decimal m标售金额  = 0;
        private decimal m实售金额  = 0;
        private decimal m抹零金额  = 0;
        private decimal m实收金额  = 0;
        private decimal m回款金额  = 0;
        // No initializer: this string starts as null, unlike the two string fields above, while
        // the four decimals below start at the decimal default of 0.
        private String m回款比例;
        private decimal m单均实收;
        private decimal m实收折扣;
        private decimal m单均毛利;
        private decimal m毛利金额;
        // The cost fields start at 0.00M, which equals 0 but keeps two decimal places in its
        // scale, so ToString gives "0.00".
        private decimal m明细基础  = 0.00M;
        private decimal m明细耗材  = 0.00M;
        private decimal m明细设备  = 0.00M;
        private decimal m明细其他  = 0.00M;
        private decimal m工单问题  = 0.00M;
        private decimal m工单内协  = 0.00M;
        private decimal m工单外协  = 0.00M;
        private decimal m工单物流  = 0.00M;
        private decimal m工单安装  = 0.00M;
        // Getter only: 日期时间 and 汇总依据 make up the 基础 band and cannot be set through their
        // properties.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public String 日期时间 { 
            get{return m日期时间;
            } 
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 汇总依据 { 
            get{return m汇总依据;
            } 
        }
        // The count has a footer-compute attribute but no ZZZ_Secret_Finance hiding, unlike the
        // five amounts that follow.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 工单数量 { 
            get{return m工单数量;
            } 
        }
        // 标售金额, 实售金额, 抹零金额, 实收金额 and 回款金额 share one pattern: width 80, hidden by the
        // ZZZ_Secret_Finance permission string, and footer compute.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 标售金额 { 
            get{return m标售金额;
            } 
            set{m标售金额 = value;
            } 
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售金额 { 
            get{return m实售金额;
            } 
            set{m实售金额 = value;
            } 
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 抹零金额 { 
            get{return m抹零金额;
            } 
            set{m抹零金额 = value;
            } 
        }
        // Read-only, unlike its neighbours; no member of this class assigns m实收金额, so its getter
        // returns the initial 0.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收金额 { 
            get{return m实收金额;
            } 
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 回款金额 { 
            get{return m回款金额;
            } 
            set{m回款金额 = value;
            } 
        }
        // A string rather than a decimal, with no compute or hiding attributes; no member here
        // assigns m回款比例, so its getter returns null.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 回款比例 { 
            get{return m回款比例;
            } 
        }
        // 单均实收 and 实收折扣 carry only a width, with no footer compute and no permission or version
        // hiding, and both are settable.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 单均实收 { 
            get{return m单均实收;
            } 
            set{m单均实收 = value;
            } 
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 实收折扣 { 
            get{return m实收折扣;
            } 
            set{m实收折扣 = value;
            } 
        }
        // The only column with ComputeSytle set to AVG; the others leave it unset. It is hidden
        // for the full nine-entry version list and by ZZZ_Secret_FinanceCost, and has no setter.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 单均毛利 { 
            get{return m单均毛利;
            } 
        }
        // 毛利金额 uses the default compute style with the same version and ZZZ_Secret_FinanceCost
        // hiding as 单均毛利, and also has no setter.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 毛利金额 { 
            get{return m毛利金额;
            } 
        }



        // Every cost column uses ZZZ_Secret_FinanceCost hiding and footer compute, but the version
        // lists differ per column, so editing one list affects only that column.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 明细基础 {
            get { return m明细基础; }
            set { m明细基础 = value; }
        }
        // 明细耗材, 明细设备 and 明细其他 use a six-entry version list that lacks the 3-3, 5-3 and V-3 entries
        // present for 明细基础.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 明细耗材
        {
            get { return m明细耗材; }
            set { m明细耗材 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 明细设备
        {
            get { return m明细设备; }
            set { m明细设备 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 明细其他
        {
            get { return m明细其他; }
            set { m明细其他 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单外协
        {
            get { return m工单外协; }
            set { m工单外协 = value; }
        }
        // 工单内协 uses a list without any 3- entries, unlike 工单外协 and 工单物流, which use the full nine.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单内协
        {
            get { return m工单内协; }
            set { m工单内协 = value; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单物流
        {
            get { return m工单物流; }
            set { m工单物流 = value; }
        }
        // 工单安装 and 工单问题 have no EMSModelViewColumn attribute, so no manual width is set, and
        // neither has a setter.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单安装
        {
            get { return m工单安装; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单问题
        {
            get { return m工单问题; }
        }
        #endregion

    }//Report4Sum4JiXiao4XiaoShouYuanGongByCustomerView
    #endregion
}
