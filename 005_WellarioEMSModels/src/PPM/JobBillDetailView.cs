/*
 * Describes one row of the PPM_JobBillDetailView table as getter-only properties, each backed by a
 * private field. Class and property attributes supply the table name, key column, ordering,
 * paging, column bands, widths, visibility rules and a row colour rule. No member assigns a field
 * after its initializer, and the constructor only chains to the base, so a freshly built instance
 * reports empty strings, zeros and false. The attribute rules refer to properties by string, which
 * the compiler never checks against the real property names, so a rename must be repeated in every
 * such string by hand.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// The five bands name all 35 properties, each exactly once, so a new property appears in no
    /// band until its name is added to one of these arrays. KeyColumnName and the first ordering
    /// column are both 工单编号, while the second ordering column, InnerOrder, is not a property of
    /// this class. The Red rule compares 数量小计 with zero: a row holding -2.000 matches, while the
    /// default 0.000 does not, because 0 &lt; 0 is false.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "PPM_JobBillDetailView", TableDescription = "工单生产明细记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "工单编号,InnerOrder", IsEnablePaging = true)]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "工单信息", BandColumns = new string[] { "连锁门店", "委托时间", "工单编号", "客户编号", "客户名称", "客户分组", "项目名称", "制作任务", "生产流程" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[] { "经营主项","经营子项编号", "经营子项", "单位", "标价", "实价", "折扣", "基础成本", "成品规格" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "制作数量", BandColumns = new string[] { "份数", "计量明细", "数量小计", "实售小计" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[] { "是否外协", "是否内协", "完成进度","是否打印"})]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记员工", "业绩人员", "结算方式", "制作文件", "附加A", "附加B", "附加C", "项目规格", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [数量小计] < 0 ", ColorName = "Red")]
    public class JobBillDetailView : EMSModelView
    {
        #region Member
        // Each field backs the property whose name is the field name without the m prefix. Because
        // the class is marked Serializable, runtime serialization copies these private fields
        // rather than the properties, so renaming a field changes the serialized form even if the
        // property keeps its name.
        private string m连锁门店 = string.Empty;
        private string m委托时间 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m生产流程 = string.Empty;
        private string m业绩人员 = string.Empty;
        private string m经营主项 = string.Empty;
        private string m经营子项编号 = string.Empty;
        private string m经营子项 = string.Empty;
        private string m单位 = string.Empty;
        private decimal m标价 = 0.000M;
        private decimal m实价 = 0.000M;
        private decimal m折扣 = 0.000M;
        private decimal m基础成本 = 0.000M;
        private string m成品规格 = string.Empty;
        private int m份数 = 0;
        private string m计量明细 = string.Empty;
        private decimal m数量小计 = 0.000M;
        // Starts with scale two, 0.00, whereas m数量小计 and the four price fields above start with
        // scale three, 0.000. All of them compare equal to zero, but on a default instance
        // ToString gives "0.00" here and "0.000" there.
        private decimal m实售小计 = 0.00M;
        private string m制作文件 = string.Empty;
        private string m附加A = string.Empty;
        private string m附加B = string.Empty;
        private string m附加C = string.Empty;
        private string m项目规格 = string.Empty;
        private string m说明备注 = string.Empty;
        private string m登记员工 = string.Empty;
        private string m结算方式 = string.Empty;
        // Plain int with no range applied anywhere in this class, so whatever the field holds,
        // including values below 0 or above 100, is returned unchanged.
        private int m完成进度 = 0;
        private bool m是否打印 = false;
        private bool m是否外协 = false;
        private bool m是否内协 = false;
        #endregion

        #region Constructor
        // Adds nothing to the base constructor, so every field keeps its initializer; the public
        // parameterless form also allows creation through reflection or a generic new()
        // constraint.
        public JobBillDetailView() : base()
        {
        }
        #endregion

        #region Property
        // Its version rule is the single string "V-*", unlike the semicolon-separated lists on
        // other columns. Its Translate attribute names the Shop type only as a string, so moving
        // or renaming that type is not caught by the compiler.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 生产流程
        {
            get { return this.m生产流程; }
        }
        // One of four columns here with ColumnShowInDefault set to false, together with 客户编号, 客户分组
        // and 基础成本; its six-entry version list is identical to the one on 附加C.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65,ColumnShowInDefault=false)]
        public string 业绩人员
        {
            get { return this.m业绩人员; }
        }
        // 委托时间 and 工单编号 are the only two columns with EMSModelViewColumn2Merge. 委托时间 is a string
        // rather than a DateTime, so it is returned exactly as stored, with no date parsing or
        // formatting in this class.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间
        {
            get { return this.m委托时间; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return this.m工单编号; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        public string 客户编号
        {
            get { return this.m客户编号; }
        }
        // Tagged with the ZZZ_Secret_Customer purview string, the same one that 工单客户 and 联系 carry
        // in the send-and-get view, so all three hang on one purview name.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return this.m客户名称; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 客户分组
        {
            get { return this.m客户分组; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get { return this.m制作任务; }
        }
        // Carries the nine-entry version list and the MuZi code PPM_JobBill_IsUseProjectName with
        // value "1", exactly as the 项目 column of the unsettled view does, so changing either
        // attribute here without the other leaves the two views keyed differently.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目名称
        {
            get { return this.m项目名称; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项
        {
            get { return this.m经营主项; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 经营子项编号
        {
            get { return this.m经营子项编号; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 经营子项
        {
            get { return this.m经营子项; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 单位
        {
            get { return this.m单位; }
        }
        // 标价, 实价, 折扣, 基础成本 and 实售小计 are the five columns tagged with ZZZ_Secret_Finance; 数量小计 is
        // not, even though it shares EMSModelViewColumn2Compute with 实售小计.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 标价
        {
            get { return this.m标价; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 实价
        {
            get { return this.m实价; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 折扣
        {
            get { return this.m折扣; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public decimal 基础成本
        {
            get { return this.m基础成本; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowFieldProductSize", MuZiValue = "1")]
        public string 成品规格
        {
            get { return this.m成品规格; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 份数
        {
            get { return this.m份数; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 计量明细
        {
            get { return this.m计量明细; }
        }
        // The only property the class-level Red rule reads; the class puts no sign limit on it, so
        // any negative value stored here is what that rule matches.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 数量小计
        {
            get { return this.m数量小计; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售小计
        {
            get { return this.m实售小计; }
        }
        // 制作文件, 附加A, 附加B, 附加C and 说明备注 are the five columns with EMSModelViewColumnName2Translate,
        // each pointing at its own PPM_JobBillDetail_DisplayName4 MuZi key, yet the band arrays
        // and rules still refer to them by property name.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowFiles", MuZiValue = "1")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType= ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4Files")]
        public string 制作文件
        {
            get { return this.m制作文件; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;5-3;V-3;3-5;5-5;V-5;3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagA")]
        public string 附加A
        {
            get { return this.m附加A; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;5-3;V-3;3-5;5-5;V-5;3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagB")]
        public string 附加B
        {
            get { return this.m附加B; }
        }
        // Shares the IsShowTags MuZi code with 附加A and 附加B, but its version list omits 3-3, 5-3
        // and V-3, which both of theirs include, so the three tag columns are not tied to
        // identical version lists.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagC")]
        public string 附加C
        {
            get { return this.m附加C; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowSpecs", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 项目规格
        {
            get { return this.m项目规格; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowRemark", MuZiValue = "1")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4Remark")]
        
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记员工
        {
            get { return this.m登记员工; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 结算方式
        {
            get { return this.m结算方式; }
        }
        // The only column with EMSModelViewColumn2Align4Middle. Like 是否打印 and 是否外协, it uses the
        // nine-entry version list, and each of the three has its own IsShow MuZi code.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowCompletePercent", MuZiValue = "1")]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 完成进度
        {
            get { return this.m完成进度; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowIsVisible4Print", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否打印
        {
            get { return this.m是否打印; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowOutSourcing", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否外协
        {
            get { return this.m是否外协; }
        }
        // Its version list has six entries, all starting with 5- or V-, whereas 是否外协, the other
        // sourcing flag in the 控制 band, uses the nine-entry list that also contains the 3-
        // entries.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowInnerSourcing", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否内协
        {
            get { return this.m是否内协; }
        }
        #endregion
    }
}
