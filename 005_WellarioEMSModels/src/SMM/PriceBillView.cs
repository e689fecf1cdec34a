/*
 * Describes one read-only row of the price bill record view for mapping and grid display. The
 * class attributes name the SMM_PriceBillView table, make 报价单号 the key, sort newest first by
 * Sys4CreateTime with paging, and group the columns into six bands. Each private field backs one
 * property, and every property is getter-only except 客户名称. The band lists and the format
 * expressions refer to property names as plain strings, so renaming a property means updating
 * those strings by hand, since the compiler does not check them.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 当前对象是：PriceBillView 价单
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_PriceBillView",
        TableDescription = "报价记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "报价单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "报价单号", "业务日期"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "客户", BandColumns = new string[] { "客户编号", "客户名称", "联络人员", "联系电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "工单", BandColumns = new string[] { "工单编号", "工单实收" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "制作", BandColumns = new string[] { "类型", "标签", "项目", "任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "金额", BandColumns = new string[] {  "标售", "实售", "抹零", "实收" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class PriceBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Text fields start as string.Empty and numeric fields as zero, so a row whose fields are
        // never filled reads as blank or 0 rather than null.
        private string m连锁门店 = string.Empty;
        private string m业务日期 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m报价单号 = string.Empty;
        private string m项目 = string.Empty;
        private string m任务 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m联络人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m工单编号 = string.Empty;
        private decimal m工单实收 = 0.00m;
        private string m类型 = string.Empty;
        private string m标签 = string.Empty;
        private decimal m标售 = 0.00m;
        private decimal m实售 = 0.00m;
        private decimal m抹零 = 0.00m;
        private decimal m实收 = 0.00m;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;

        // Backs the Sys4CorporateStatus column, which is not listed in any band.
        private int mSys4CorporateStatus = 0;

        // Tagged to be hidden when the version matches V-*, and to have its value translated
        // through the Shop type rather than shown raw.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }



        // Key column named by KeyColumnName on the class; it is one of five columns flagged
        // ColumnForceBringToClient, with 客户编号, 审核, 审核时间 and 说明备注.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 报价单号
        {
            get { return m报价单号; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnForceBringToClient = true)]
        public string 客户编号
        {
            get { return m客户编号; }
        }

        // The only property in this view with a setter, so code holding a row can replace the
        // customer name; it shares the ZZZ_Secret_Customer purview tag with 联络人员.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return m客户名称; }
            set { m客户名称 = value; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        {
            get { return m联络人员; }
        }

        // Uses its own purview tag, ZZZ_Secret_CustomerPhone, so the phone can be hidden
        // separately from the name and contact person.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话
        {
            get { return m联系电话; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return m工单编号; }
        }
        // All five amount columns (工单实收, 标售, 实售, 抹零, 实收) carry the same pair of tags: a footer
        // computation under ZZZ_Secret_GridFooter and hiding under ZZZ_Secret_Finance; none of
        // them sets a ComputeSytle.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get { return m工单实收; }
        }

        // This version list is shorter than the ones on 标签 and 项目: it leaves out 3-3, 5-3 and V-3,
        // so on those versions 类型 is not tagged hidden while the other two are.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        {
            get { return m类型; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 标签
        {
            get { return m标签; }
        }

        // Besides the version list, 项目 also carries a hide tag tied to the
        // PPM_JobBill_IsUseProjectName setting with value "1".
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 项目
        {
            get { return m项目; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 任务
        {
            get { return m任务; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 标售
        {
            get { return m标售; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售
        {
            get { return m实售; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 抹零
        {
            get { return m抹零; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收
        {
            // The class rule " [实收] < 0 " paints a row red when this amount is negative, e.g.
            // -5.00 turns red but 0.00 does not.
            get { return m实收; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            // An empty or null value here triggers the class strong-font rule IsNullOrEmpty([审核]);
            // because the field defaults to string.Empty, a row whose value is never set also gets
            // the strong font.
            get { return m审核; }
        }

        // Kept as a string rather than a DateTime, so it sorts and displays as text.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        // The only column in this view with ColumnShowInDefault = false.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return m打印次数; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }


        // Hidden by a tag with no purview or version condition, unlike the conditional hides
        // above.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
        }
    }
}
