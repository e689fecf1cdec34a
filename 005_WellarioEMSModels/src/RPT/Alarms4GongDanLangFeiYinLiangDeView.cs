/*
 * Declares a read-only row model for one report table. Class attributes bind it to a table name
 * and a key column and split its 21 columns into four display bands. Each property returns its
 * private field with per-column display attributes, and nothing in the class assigns a field after
 * its initializer.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// Serializable makes runtime serialization capture private fields by name, so renaming a field
    /// changes the stored shape. The four bands, in BandDisplayOrder 0 to 3, list 6, 4, 6 and 5
    /// property names as plain strings and together name each of the 21 properties once. Renaming a
    /// property needs the same edit here, and for 工单编号 also in KeyColumnName.
    /// </summary>
    [Serializable]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Alarms4GongDanLangFeiYinLiangDeView",
        TableDescription = "工单浪费印量的提醒表")]
    [EMSModelViewTableBand(BandDisplayOrder = 0,
            BandName = "基础",
            BandColumns = new string[] { "连锁门店",
                "工单编号",
                "客户名称",
                "制作任务",
                "项目名称",
                "工单类型"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1,
            BandName = "提醒",
            BandColumns = new string[] { "浪费数量",
                "浪费金额",
                "浪费员工",
                "浪费原因"})]
    [EMSModelViewTableBand(BandDisplayOrder = 2,
            BandName = "金额",
            BandColumns = new string[] { "工单标售",
                "工单实售",
                "工单抹零",
                "工单实收",
                "工单已结",
                "工单未结" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3,
            BandName = "其他",
            BandColumns = new string[] { "工单经手",
                "工单审核人员",
                "工单委托",
                "工单审核时间",
                "工单备注"})]
    public class Alarms4GongDanLangFeiYinLiangDeView : EMSModelView
    {
        // String fields mostly start as string.Empty, decimals as 0 and DateTime fields as
        // DateTime.MinValue, so an unfilled row reads as empty text, zero and the minimum date.
        private string m连锁门店 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m工单类型 = string.Empty;
        // m浪费数量 is an int, so fractional quantities cannot be held, while m浪费金额 is a decimal.
        private int m浪费数量 = 0;
        private decimal m浪费金额 = default(decimal);
        // m浪费员工 and m浪费原因 have no initializer and start as null, unlike every other string field
        // here. Readers of their properties must handle null.
        private string m浪费员工;
        private string m浪费原因;
        private decimal m工单标售 = default(decimal);
        private decimal m工单实售 = default(decimal);
        private decimal m工单抹零 = default(decimal);
        private decimal m工单实收 = default(decimal);
        private decimal m工单已结 = default(decimal);
        private decimal m工单未结 = default(decimal);
        private string m工单经手 = string.Empty;
        private string m工单审核人员 = string.Empty;
        private DateTime m工单委托 = default(DateTime);
        private DateTime m工单审核时间 = default(DateTime);
        private string m工单备注 = string.Empty;

        // No property in this class carries EMSModelViewColumn2Merge. 连锁门店 alone names the
        // Wellario.EMS.Models.GSS.Shop type in a translate attribute.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return this.m工单编号; } }

        // 客户名称 uses the ZZZ_Secret_Customer purview key, separate from the finance key on the
        // amount columns.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return this.m客户名称; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务 { get { return this.m制作任务; } }

        // Two Hidden4 attributes apply to 项目名称: a semicolon-separated version list and the setting
        // code PPM_JobBill_IsUseProjectName with the value "1".
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 项目名称 { get { return this.m项目名称; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型 { get { return this.m工单类型; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 浪费数量 { get { return this.m浪费数量; } }

        // 浪费金额 and the six band-2 amounts share one attribute pair: Compute with
        // ZZZ_Secret_GridFooter and Hidden4Purview with ZZZ_Secret_Finance. Copy both onto any new
        // money column.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 浪费金额 { get { return this.m浪费金额; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 浪费员工 { get { return this.m浪费员工; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 浪费原因 { get { return this.m浪费原因; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单标售 { get { return this.m工单标售; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实售 { get { return this.m工单实售; } }

        // 工单抹零 is 60 wide where its band neighbours are 85.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 工单抹零 { get { return this.m工单抹零; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收 { get { return this.m工单实收; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单已结 { get { return this.m工单已结; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单未结 { get { return this.m工单未结; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单经手 { get { return this.m工单经手; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单审核人员 { get { return this.m工单审核人员; } }

        // A row never filled for 工单委托 or 工单审核时间 holds DateTime.MinValue, since both are
        // non-nullable DateTime.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 工单委托 { get { return this.m工单委托; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 工单审核时间 { get { return this.m工单审核时间; } }

        // 工单备注 is the final name in the 其他 band list.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单备注 { get { return this.m工单备注; } }
    }
}
