/*
 * Declares the same 17 read-only columns, three bands and per-column attributes as
 * Alarms4GongDanShiShouWeiLingView; only TableName and TableDescription differ. The properties
 * only return private fields that no setter or constructor assigns, so all behaviour comes from
 * whatever reads the attribute metadata. The two classes share no base members or constants for
 * these columns, so any change made to one has to be copied to the other by hand.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// TableName is a separate string from the class name; the compiler links the two in neither
    /// direction.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4GongDanYouMoLingDeView", TableDescription = "工单有抹零的提醒表")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工单编号", "客户名称", "制作任务", "项目名称", "工单类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "金额", BandColumns = new string[] { "标售", "实售", "抹零", "实收", "已结", "未结" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手人员", "审核人员", "委托时间", "审核时间", "说明备注" })]
    [Serializable]
    public class Alarms4GongDanYouMoLingDeView : EMSModelView
    {
        // Only 连锁门店 has a Translate attribute here, naming Wellario.EMS.Models.GSS.Shop by an
        // unchecked type-name string; it is also hidden for version "V-*".
        private string m连锁门店 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // Strings default to string.Empty and decimals to decimal.Zero, and nothing in the class
        // reassigns them, so no column of this row yields null.
        private string m工单编号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return m工单编号; }
        }

        private string m客户名称 = string.Empty;
        // 客户名称 alone uses the ZZZ_Secret_Customer purview; the amount columns use
        // ZZZ_Secret_Finance instead.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return m客户名称; }
        }

        private string m制作任务 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get { return m制作任务; }
        }

        private string m项目名称 = string.Empty;
        // Two independent hiding rules apply: nine semicolon-separated version entries, and the
        // MuZi code PPM_JobBill_IsUseProjectName compared with "1".
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 项目名称
        {
            get { return m项目名称; }
        }

        private string m工单类型 = string.Empty;
        // This version list has three "*"-form entries, fewer than the nine listed on 项目名称.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return m工单类型; }
        }

        private decimal m标售 = decimal.Zero;
        // The six amount columns all carry the same Compute/ZZZ_Secret_GridFooter and
        // Hidden4Purview/ZZZ_Secret_Finance pair. Their widths add up to 85 × 5 + 60 for 抹零 = 485.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 标售
        {
            get { return m标售; }
        }

        private decimal m实售 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售
        {
            get { return m实售; }
        }

        private decimal m抹零 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 抹零
        {
            get { return m抹零; }
        }

        private decimal m实收 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收
        {
            get { return m实收; }
        }

        private decimal m已结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已结
        {
            get { return m已结; }
        }

        private decimal m未结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未结
        {
            get { return m未结; }
        }

        private string m经手人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        {
            get { return m经手人员; }
        }

        private string m审核人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员
        {
            get { return m审核人员; }
        }

        // Without an initializer, each DateTime field holds DateTime.MinValue when it is never
        // set.
        private DateTime m委托时间;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 委托时间
        {
            get { return m委托时间; }
        }

        private DateTime m审核时间;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 审核时间
        {
            get { return m审核时间; }
        }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

    }
}
