/*
 * Defines a row type for RPT_Alarms4GongDanYouWaiXieDanDeView with IsExecuteBySP set to true. It
 * has 20 read-only properties over private fields that nothing in the class assigns. Besides the
 * six base columns shared with the other 工单 views, a band of three 外协 columns is inserted at
 * display order 1. The amount and trailing columns get a 工单 prefix, and the later bands move to
 * orders 2 and 3. Only 工单编号 and 外协单号 set ColumnForceBringToClient.
 */
using System;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// TableName is a plain string that the compiler does not link to the class name.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4GongDanYouWaiXieDanDeView", TableDescription = "工单有外协单的提醒表")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工单编号", "客户名称", "制作任务", "项目名称", "工单类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "提醒", BandColumns = new string[] { "外协单号", "外协金额", "外协审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "金额", BandColumns = new string[] { "工单标售", "工单实售", "工单抹零", "工单实收", "工单已结", "工单未结" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "工单经手", "工单审核人员", "工单委托", "工单审核时间", "工单备注" })]
    [Serializable]
    public class Alarms4GongDanYouWaiXieDanDeView : EMSModelView
    {
        // 连锁门店 is the only Translate column, naming Wellario.EMS.Models.GSS.Shop as an unchecked
        // string.
        private string m连锁门店 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // ColumnForceBringToClient is set only on this column and on 外协单号; every other column in
        // the class leaves it unset.
        private string m工单编号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            get { return m工单编号; }
        }

        // 客户名称 is hidden by the ZZZ_Secret_Customer purview, separate from the Finance purview on
        // the amounts.
        private string m客户名称 = string.Empty;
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
        // This column has a nine-entry version list plus a MuZi rule on
        // PPM_JobBill_IsUseProjectName equal to "1".
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 项目名称
        {
            get { return m项目名称; }
        }

        private string m工单类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return m工单类型; }
        }

        private string m外协单号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 外协单号
        {
            get { return m外协单号; }
        }

        // 外协金额 has the same Compute and Finance hiding attributes as the 工单 amount columns, so it
        // follows the same footer and purview settings.
        private decimal m外协金额 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 外协金额
        {
            get { return m外协金额; }
        }

        // The only bool field defaults to false, so a row that never sets it reads as false rather
        // than unknown.
        private bool m外协审核 = false;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public bool 外协审核
        {
            get { return m外协审核; }
        }

        // The six 工单 amount columns use width 85 except for 60 on 工单抹零: 5 × 85 + 60 = 485.
        private decimal m工单标售 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单标售
        {
            get { return m工单标售; }
        }

        private decimal m工单实售 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实售
        {
            get { return m工单实售; }
        }

        private decimal m工单抹零 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 工单抹零
        {
            get { return m工单抹零; }
        }

        private decimal m工单实收 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get { return m工单实收; }
        }

        private decimal m工单已结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单已结
        {
            get { return m工单已结; }
        }

        private decimal m工单未结 = decimal.Zero;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单未结
        {
            get { return m工单未结; }
        }

        private string m工单经手 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单经手
        {
            get { return m工单经手; }
        }

        private string m工单审核人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单审核人员
        {
            get { return m工单审核人员; }
        }

        // Like 工单审核时间, this DateTime field has no initializer and holds DateTime.MinValue until it
        // is set.
        private DateTime m工单委托;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 工单委托
        {
            get { return m工单委托; }
        }

        private DateTime m工单审核时间;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 工单审核时间
        {
            get { return m工单审核时间; }
        }

        private string m工单备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单备注
        {
            get { return m工单备注; }
        }

    }
}
