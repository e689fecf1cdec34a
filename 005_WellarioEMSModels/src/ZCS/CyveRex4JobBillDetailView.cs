/*
 * Read-only row shape for the ZCS_CyveRex4JobBillDetailView view, queried with NOLOCK, keyed on
 * JobBillDetailParentBillCode, ordered by that key and InnerOrder, and shown with paging. The band
 * attributes group the columns under three headers by the Chinese property names, so renaming a
 * property means changing its BandColumns entry too. A format rule paints a row red when 数量 is
 * below zero. Each property is get-only and returns its backing field.
 */
using System;
namespace Wellario.EMS.Models.ZCS
{
    using Dalsalia.Data.Attributes;
    using System;
    /// <summary>
    /// 生产制作业务记录（lorlero）
    /// </summary>
    [Serializable, ModelData(DatabaseAppName= "Wellario.EMS.Models",TableName= "ZCS_CyveRex4JobBillDetailView", TableDescription = "生产制作业务记录（lorlero）", QueryNoLock = true), EMSModelViewTable(KeyColumnName = "JobBillDetailParentBillCode", OrderByString = "JobBillDetailParentBillCode,InnerOrder", IsEnablePaging = true), EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "工单", BandColumns = new string[] { "连锁门店", "日期", "处室", "用户" }), EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[] { "作业类别", "规格", "幅面" }), EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "数量", BandColumns = new string[] { "份数", "文档页", "数量" }), EMSModelViewTable4FormatCondition4BackColor(Expression = " [数量] < 0 ", ColorName = "Red")]
    public class CyveRex4JobBillDetailView : EMSModelView
    {
        // Initializers make a fresh object read empty strings and zeros instead of null; no member
        // of this class assigns these fields again.
        private string m连锁门店 = string.Empty;
        private string m日期 = string.Empty;
        private string m作业类别 = string.Empty;
        private string m处室 = string.Empty;
        private string m用户 = string.Empty;
        private string m文档页 = string.Empty;
        private int m份数 = 0;
        // Decimal literal with three decimal places, so the zero carries scale 3 and prints as
        // 0.000.
        private decimal m数量 = 0.000M;
        private string m规格 = string.Empty;
        private string m幅面 = string.Empty;
        public CyveRex4JobBillDetailView()
        { }
        // Hidden for versions matching V-* and marked for translation through the
        // Wellario.EMS.Models.GSS.Shop type.
        [ModelPropertyData(), EMSModelViewColumn2Hidden4Version(VersionString = "V-*"), EMSModelViewColumn(ColumnManulSetAutoWidth = 120), EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        // EMSModelViewColumn2Merge is applied here and on 处室 and 用户 only.
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 130), EMSModelViewColumn2Merge()]
        public string 日期
        {
            get
            {
                return this.m日期;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 作业类别
        {
            get
            {
                return this.m作业类别;
            }
        }
        // Hidden depending on the ZZZ_Secret_Customer purview; at 200 it is the widest column in
        // this view.
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 200), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer"), EMSModelViewColumn2Merge()]
        public string 处室
        {
            get
            {
                return this.m处室;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 65), EMSModelViewColumn2Merge()]
        public string 用户
        {
            get
            {
                return this.m用户;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 文档页
        {
            get
            {
                return this.m文档页;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 份数
        {
            get
            {
                return this.m份数;
            }
        }
        // The only column with a compute attribute, tied to the ZZZ_Secret_GridFooter purview, and
        // the column tested by the red row rule.
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 数量
        {
            get
            {
                return this.m数量;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 规格
        {
            get
            {
                return this.m规格;
            }
        }
        [ModelPropertyData(), EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 幅面
        {
            get
            {
                return this.m幅面;
            }
        }
    }
}
