/*
 * Describes one row of the PIM_ApproveView approval source as a read-only model. The class
 * attributes set the table name, the key column Id, a default order of 登记时间 descending with
 * paging, five named column groups and three background-colour rules on 审批状态. Each property
 * carries its own column attributes and returns a private field that starts as empty text or, for
 * 业务金额, zero. Nothing in the class assigns those fields after their initializers, and
 * CurApproveUserCode is the only property with a setter. The band lists, colour expressions and
 * sort text name properties only as strings, so the compiler does not catch a rename and those
 * strings must be edited along with it.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.PIM {
    /// <summary>
    /// 表：EMS.PIM_ApproveView 的数据模型
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_ApproveView", TableDescription = "审批记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "登记时间", "申请人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "事项", BandColumns = new string[] { "事项类型", "事项标题", "事项说明", "业务金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "审批", BandColumns = new string[] { "审批状态", "当前审批", "当前停留", "审批意见", "审批记录" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "业务", BandColumns = new string[] { "业务单据", "关联供应", "关联客户" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "抄送人员", "第一审批", "第二审批", "第三审批", "第四审批", "第五审批", "备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[审批状态] LIKE '%审批中%'", ColorName = "LightSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[审批状态] LIKE '%已通过%'", ColorName = "LightGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[审批状态] LIKE '%已驳回%' ", ColorName = "LightCoral")]
    [Serializable]
    public class ApproveView : EMSModelViewWithId {

        // Backing field for 连锁门店. Like every string field here it starts as string.Empty, so a row
        // that is never filled reads as empty text rather than null.
        private string m连锁门店 = string.Empty;

        // 登记时间 is held as a string rather than a DateTime, unlike the time fields of NoteView and
        // TextMessageView, and this class does no parsing of it.
        private string m登记时间 = string.Empty;
        private string m申请人员 = string.Empty;

        // 事项类型, 事项标题 and 事项说明 sit in the 事项 band, but 审批事项 appears in no band and its property is
        // marked hidden.
        private string m事项类型 = string.Empty;
        private string m事项标题 = string.Empty;
        private string m审批事项 = string.Empty;
        private string m事项说明 = string.Empty;

        // These five fields feed the 审批 band in the same order as its band list, and the class
        // colour rules test only 审批状态.
        private string m审批状态 = string.Empty;
        private string m当前审批 = string.Empty;
        private string m当前停留 = string.Empty;
        private string m审批意见 = string.Empty;
        private string m审批记录 = string.Empty;

        // The only numeric column. It starts at 0.00M, so an unfilled row shows a zero amount
        // rather than an empty cell.
        private decimal m业务金额 = 0.00M;
        private string m业务单据 = string.Empty;
        private string m关联客户 = string.Empty;
        private string m关联供应 = string.Empty;

        // Summary text for approval steps one to five and the copy list, all of which the band
        // list places in the 更多 group.
        private string m第一审批 = string.Empty;
        private string m第二审批 = string.Empty;
        private string m第三审批 = string.Empty;
        private string m第四审批 = string.Empty;
        private string m第五审批 = string.Empty;
        private string m抄送人员 = string.Empty;

        private string m备注 = string.Empty;

        // Per-step detail for steps one to five, with four fields per step (编号, 名称, 审批结果, 批复时间),
        // plus 申请人员名称. Every one of their properties is a hidden column, and 批复时间 is text, like
        // 登记时间.
        private string m申请人员名称 = string.Empty;
        private string m第一审批人编号 = string.Empty;
        private string m第一审批人名称 = string.Empty;
        private string m第一审批人审批结果 = string.Empty;
        private string m第一审批人批复时间 = "";
        private string m第二审批人编号 = string.Empty;
        private string m第二审批人名称 = string.Empty;
        private string m第二审批人审批结果 = string.Empty;
        private string m第二审批人批复时间 = "";
        private string m第三审批人编号 = string.Empty;
        private string m第三审批人名称 = string.Empty;
        private string m第三审批人审批结果 = string.Empty;
        private string m第三审批人批复时间 = "";
        private string m第四审批人编号 = string.Empty;
        private string m第四审批人名称 = string.Empty;
        private string m第四审批人审批结果 = string.Empty;
        private string m第四审批人批复时间 = "";
        private string m第五审批人编号 = string.Empty;
        private string m第五审批人名称 = string.Empty;
        private string m第五审批人审批结果 = string.Empty;
        private string m第五审批人批复时间 = "";

        // Hidden columns: CustomerCode can only be read, while mCurApproveUserCode can also be
        // written through its property.
        private string mCustomerCode = string.Empty;
        private string mCurApproveUserCode = string.Empty;


        #region 构造函数
        #region 普通构造函数
        // Does nothing beyond the field initializers, so a new instance reads as empty strings and
        // a zero 业务金额.
        public ApproveView() {
        }
        #endregion
        #endregion
        #region 数据字段
        #region 连锁门店（gss_Shop表的【客户编码】【客户名称】）
        // Carries a translate attribute naming the GSS Shop model and a version-hiding attribute
        // with pattern "V-*"; the getter returns the stored text as is.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public string 连锁门店 {
            get { return this.m连锁门店; }
        }
        #endregion

        #region 登记时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间 {
            get {  return this.m登记时间; }
        }
        #endregion
        #region 申请人员
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 申请人员 {
            get { return this.m申请人员; }
        }
        #endregion
        #region 事项类型
        // Returns the stored text untouched. Its translate attribute names the BDC EnumItem model
        // rather than Shop.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 事项类型 {
            get { return this.m事项类型; }
        }
        #endregion
        #region 事项标题
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 事项标题 {
            get { return this.m事项标题; }
        }
        #endregion
        #region （审批子表的）事项标题
        // Hidden and absent from all five band lists, unlike 事项标题, which sits in the 事项 band.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 审批事项 {
            get { return this.m审批事项; }
        }
        #endregion
        #region 事项说明
        // ColumnShowInDefault = false appears here, on 审批记录 and on the five step summaries; the
        // other visible columns leave it unset.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 事项说明 {
            get { return this.m事项说明; }
        }
        #endregion

        #region 业务金额
        // Being a decimal, the default reads 0.00 rather than empty. The compute attribute carries
        // the purview string ZZZ_Secret_GridFooter.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 业务金额 {
            get { return this.m业务金额; }
        }
        #endregion

        #region 审批状态
        // The three background rules match this text with LIKE. Text containing 审批中 gives
        // LightSkyBlue, 已通过 gives LightGreen and 已驳回 gives LightCoral, while any other text,
        // including the empty default, matches none of them.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Align4Middle]
        public string 审批状态 {
            get { return this.m审批状态; }
        }
        #endregion
        #region 当前审批
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 当前审批 {
            get { return this.m当前审批; }
        }
        #endregion
        #region 当前停留
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 当前停留 {
            get { return this.m当前停留; }
        }
        #endregion
        #region 审批意见
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public string 审批意见 {
            get { return this.m审批意见; }
        }
        #endregion
        #region 审批记录
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 审批记录 {
            get { return this.m审批记录; }
        }
        #endregion

        #region 业务单据
        // 业务单据, 关联供应 and 关联客户 make up the 业务 band, listed there in the same order as these
        // properties.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 业务单据 {
            get { return this.m业务单据; }
        }
        #endregion
        #region 关联供应商
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 关联供应 {
            get { return this.m关联供应; }
        }
        #endregion
        #region 关联客户
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 关联客户 {
            get { return this.m关联客户; }
        }
        #endregion
        #region 抄送人员
        // Shown by default, and the band list puts it first in the 更多 group, ahead of the five
        // step summaries and 备注.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 抄送人员 {
            get { return this.m抄送人员; }
        }
        #endregion

        #region 第一审批
        // 第一审批 through 第五审批 differ only in the field they return. Each is 180 wide and hidden by
        // default.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 第一审批 {
            get { return this.m第一审批; }
        }
        #endregion
        #region 第二审批
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 第二审批 {
            get { return this.m第二审批; }
        }
        #endregion
        #region 第三审批
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 第三审批 {
            get { return this.m第三审批; }
        }
        #endregion
        #region 第四审批
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 第四审批 {
            get { return this.m第四审批; }
        }
        #endregion
        #region 第五审批
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 第五审批 {
            get { return this.m第五审批; }
        }
        #endregion

        #region 备注
        // 备注 is the last entry in the 更多 band list.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 备注 {
            get { return this.m备注; }
        }
        #endregion

        #region CustomerCode
        // Appears in no band and is hidden. It has only a getter, unlike CurApproveUserCode.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CustomerCode {
            get { return this.mCustomerCode; }
        }
        #endregion
        #region 申请人员名称
        // A hidden column beside the visible 申请人员; it returns its own field and is not derived
        // from 申请人员.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 申请人员名称 {
            get { return this.m申请人员名称; }
        }
        #endregion
        #region 第一审批人编号
        // Each step has four hidden, read-only properties in the fixed order 编号, 名称, 审批结果, 批复时间,
        // each returning its own field.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第一审批人编号 {
            get { return this.m第一审批人编号; }
        }
        #endregion
        #region 第一审批人名称
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第一审批人名称 {
            get { return this.m第一审批人名称; }
        }
        #endregion
        #region 第一审批人审批结果
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第一审批人审批结果 {
            get { return this.m第一审批人审批结果; }
        }
        #endregion
        #region 第一审批人批复时间
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第一审批人批复时间 {
            get { return this.m第一审批人批复时间; }
        }
        #endregion
        #region 第二审批人编号
        // Step two repeats step one's four-property pattern over its own fields, and steps three
        // to five below follow the same pattern.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第二审批人编号 {
            get { return this.m第二审批人编号; }
        }
        #endregion
        #region 第二审批人名称
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第二审批人名称 {
            get { return this.m第二审批人名称; }
        }
        #endregion
        #region 第二审批人审批结果
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第二审批人审批结果 {
            get { return this.m第二审批人审批结果; }
        }
        #endregion
        #region 第二审批人批复时间
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第二审批人批复时间 {
            get { return this.m第二审批人批复时间; }
        }
        #endregion
        #region 第三审批人编号
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第三审批人编号 {
            get { return this.m第三审批人编号; }
        }
        #endregion
        #region 第三审批人名称
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第三审批人名称 {
            get { return this.m第三审批人名称; }
        }
        #endregion
        #region 第三审批人审批结果
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第三审批人审批结果 {
            get { return this.m第三审批人审批结果; }
        }
        #endregion
        #region 第三审批人批复时间
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第三审批人批复时间 {
            get { return this.m第三审批人批复时间; }
        }
        #endregion
        #region 第四审批人编号
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第四审批人编号 {
            get { return this.m第四审批人编号; }
        }
        #endregion
        #region 第四审批人名称
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第四审批人名称 {
            get { return this.m第四审批人名称; }
        }
        #endregion
        #region 第四审批人审批结果
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第四审批人审批结果 {
            get { return this.m第四审批人审批结果; }
        }
        #endregion
        #region 第四审批人批复时间
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第四审批人批复时间 {
            get { return this.m第四审批人批复时间; }
        }
        #endregion
        #region 第五审批人编号
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第五审批人编号 {
            get { return this.m第五审批人编号; }
        }
        #endregion
        #region 第五审批人名称
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第五审批人名称 {
            get { return this.m第五审批人名称; }
        }
        #endregion
        #region 第五审批人审批结果
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第五审批人审批结果 {
            get { return this.m第五审批人审批结果; }
        }
        #endregion
        #region 第五审批人批复时间
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 第五审批人批复时间 {
            get { return this.m第五审批人批复时间; }
        }
        #endregion

        #region CurApproveUserCode
        // The only writable property in the class. The setter stores the value as given, so a null
        // replaces the empty-string default.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CurApproveUserCode {
            get { return this.mCurApproveUserCode; }
            set { this.mCurApproveUserCode = value; }
        }
        #endregion
        #endregion
    }
}
