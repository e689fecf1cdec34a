/*
 * Exposes one row of PPM_JobBillDetailUserExecView as get-only properties backed by private fields
 * with fixed defaults. Attributes describe how the rows are keyed, sorted, grouped into five
 * bands, coloured, totalled and hidden. Nothing in the class assigns the fields after
 * construction, so a populated row gets its values written from outside. The hidden 审核 property
 * feeds the class-level bold-font condition, and 绩效数量 feeds the two colour conditions. Each of
 * these links is a string literal that must track the property names.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json.Linq;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 工单生产员工绩效记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailUserExecView", TableDescription = "工单生产员工绩效记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "工单编号,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "工单信息", BandColumns = new string[] { "连锁门店", "委托时间", "工单编号", "客户名称", "项目名称", "制作任务", "生产流程" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[] { "经营主项", "经营子项编号", "经营子项", "单位", "标价", "实价", "份数", "计量明细", "制作数量", "实售金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "绩效信息", BandColumns = new string[] { "绩效工序", "绩效员工", "绩效数量", "绩效金额", "生产积分", "登记时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[] { "完成进度", "是否打印" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记员工", "说明备注", "是否外协", "是否内协" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[绩效数量] = 0 ", ColorName = "LightGray", ColumnName = "绩效数量")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[绩效数量] < 0 ", ColorName = "Red", ColumnName = "绩效数量")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class JobBillDetailUserExecView : EMSModelView
    {
        // Of the 30 properties, 29 appear in exactly one BandColumns list, with 7, 10, 6, 2 and 4
        // names in bands 0 to 4. 审核 is in no band. String fields start as string.Empty, so a fresh
        // instance returns empty text rather than null.
        private string m连锁门店 = string.Empty;
        private string m委托时间 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        // Field order here differs from property order, and both differ from band order. Bands
        // list columns by name, so moving declarations does not change any band string.
        private string m经营子项编号 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m生产流程 = string.Empty;
        private string m经营主项 = string.Empty;
        private string m经营子项 = string.Empty;
        private string m单位 = string.Empty;
        // Decimal literals keep their written scale. 标价, 实价, 制作数量, 绩效数量 and 绩效金额 (0.000M) print
        // "0.000" until set, while 实售金额 and 生产积分 (0.00M) print "0.00". All of them still equal 0.
        private Decimal m标价 = 0.000M;
        private Decimal m实价 = 0.000M;
        // 份数 is an int, unlike the decimal 制作数量, so it can only hold whole numbers; a value such
        // as 2.5 cannot be stored here.
        private int m份数 = 0;
        private string m计量明细 = string.Empty;
        private Decimal m制作数量 = 0.000M;
        private Decimal m实售金额 = 0.00M;
        private string m绩效工序 = string.Empty;
        private string m绩效员工 = string.Empty;
        private Decimal m绩效数量 = 0.000M;
        private Decimal m绩效金额 = 0.000M;
        private Decimal m生产积分 = 0.00M;
        private string m登记时间 = string.Empty;
        private int m完成进度 = 0;
        private bool m是否打印 = false;
        private string m登记员工 = string.Empty;
        private string m说明备注 = string.Empty;
        private bool m是否外协 = false;
        private bool m是否内协 = false;
        // 审核 defaults to string.Empty, which satisfies IsNullOrEmpty. A fresh row therefore meets
        // the StrongFont condition until something writes a non-empty value into this field.
        private string m审核 = string.Empty;

        // Only chains to the base constructor. C# runs the field initializers above before that
        // base call, so every field holds its default while EMSModelView's constructor runs.
        public JobBillDetailUserExecView() : base()
        {
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // Declared right after 连锁门店, but the 工单信息 band lists it last, after 制作任务. The translate
        // attribute names PPM.ProduceFlowSpec only as a string, so the compiler does not check it
        // even though that type shares this namespace.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 生产流程
        {
            get
            {
                return this.m生产流程;
            }
        }

        /// <summary>
        /// 委托时间
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间
        {
            get
            {
                return this.m委托时间;
            }
        }

        /// <summary>
        /// 工单编号
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            // KeyColumnName names this property. OrderByString sorts by it and then by InnerOrder,
            // which has no property on this class, so rows with one 工单编号 follow InnerOrder.
            get
            {
                return this.m工单编号;
            }
        }

        /// <summary>
        /// 客户名称
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }

        /// <summary>
        /// 项目名称
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目名称
        {
            // The version list here matches 是否外协's nine codes. The setting code
            // PPM_JobBill_IsUseProjectName with value "1" is the only one in this class that does
            // not start with PPM_JobBillDetail_.
            get
            {
                return this.m项目名称;
            }
        }

        /// <summary>
        /// 制作任务
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get
            {
                return this.m制作任务;
            }
        }

        /// <summary>
        /// 经营主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项
        {
            get
            {
                return this.m经营主项;
            }
        }

        // Listed second in the 经营项目 band after 经营主项, with width 70. It has no merge, hiding or
        // translate attribute.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 经营子项编号
        {
            get
            {
                return this.m经营子项编号;
            }
        }

        /// <summary>
        /// 经营子项
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 经营子项
        {
            get
            {
                return this.m经营子项;
            }
        }

        /// <summary>
        /// 单位
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 单位
        {
            get
            {
                return this.m单位;
            }
        }

        /// <summary>
        /// 标价
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public Decimal 标价
        {
            // 标价, 实价 and 实售金额 are hidden under ZZZ_Secret_Finance but carry no footer computation.
            // The three footer-computed columns, 绩效数量, 绩效金额 and 生产积分, carry no Finance hiding.
            get
            {
                return this.m标价;
            }
        }

        /// <summary>
        /// 实价
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public Decimal 实价
        {
            get
            {
                return this.m实价;
            }
        }

        /// <summary>
        /// 份数
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 份数
        {
            get
            {
                return this.m份数;
            }
        }

        /// <summary>
        /// 计量明细
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 计量明细
        {
            get
            {
                return this.m计量明细;
            }
        }

        /// <summary>
        /// 制作数量
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Decimal 制作数量
        {
            // Here 制作数量 has neither a footer computation nor any hiding attribute, only width 60.
            get
            {
                return this.m制作数量;
            }
        }

        /// <summary>
        /// 实售金额
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 实售金额
        {
            get
            {
                return this.m实售金额;
            }
        }

        /// <summary>
        /// 绩效工序
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 绩效工序
        {
            get
            {
                return this.m绩效工序;
            }
        }

        /// <summary>
        /// 绩效员工
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 绩效员工
        {
            get
            {
                return this.m绩效员工;
            }
        }

        /// <summary>
        /// 绩效数量
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Decimal 绩效数量
        {
            // Both colour conditions name this column through ColumnName = "绩效数量" and test its
            // value: = 0 pairs with LightGray, < 0 with Red. The tests cannot both hold, so 0
            // matches only the first, -3 only the second, and 1.5 neither. Renaming this property
            // leaves three strings pointing at a missing column.
            get
            {
                return this.m绩效数量;
            }
        }

        /// <summary>
        /// 绩效金额
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 绩效金额
        {
            get
            {
                return this.m绩效金额;
            }
        }

        /// <summary>
        /// 生产积分
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Decimal 生产积分
        {
            // 生产积分 defaults to 0.00M, so its scale is two places, while the other two
            // footer-computed decimals default to three places.
            get
            {
                return this.m生产积分;
            }
        }

        /// <summary>
        /// 登记时间
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间
        {
            get
            {
                return this.m登记时间;
            }
        }

        /// <summary>
        /// 完成进度
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 完成进度
        {
            get
            {
                return this.m完成进度;
            }
        }

        /// <summary>
        /// 是否打印
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否打印
        {
            get
            {
                return this.m是否打印;
            }
        }

        /// <summary>
        /// 登记员工
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记员工
        {
            get
            {
                return this.m登记员工;
            }
        }

        /// <summary>
        /// 说明备注
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        /// <summary>
        /// 是否外协
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowOutSourcing", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否外协
        {
            // Every code in 是否内协's version list also appears here, plus the three 3- codes. This
            // column is tied to PPM_JobBillDetail_IsShowOutSourcing with value "1", and 是否内协 to
            // PPM_JobBillDetail_IsShowInnerSourcing.
            get
            {
                return this.m是否外协;
            }
        }

        /// <summary>
        /// 是否内协
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowInnerSourcing", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否内协
        {
            get
            {
                return this.m是否内协;
            }
        }

        // 审核 is in no band and carries EMSModelViewColumn2Hidden with no arguments. It is the only
        // property named in the StrongFont expression IsNullOrEmpty([审核])=True, so an empty 审核
        // such as the default "" makes the expression true, while "OK" makes it false. Renaming it
        // leaves that expression pointing at a missing column.
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }

    }
}
