/*
 * Exposes one row of PPM_JobBillDetailUsedMaterialView as get-only properties backed by private
 * fields with fixed defaults. The class-level and property-level attributes carry its display
 * metadata: a key column and sort order, six named column bands, two colour conditions on 用料数量,
 * footer computations, merged columns, and hiding by permission, version list or setting code.
 * Nothing in the class assigns the fields after construction, so a populated row gets its values
 * written from outside. Every link between an attribute and a property is a string literal, so the
 * compiler does not check the names.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json.Linq;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 工单生产耗材用料记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailUsedMaterialView", TableDescription = "工单生产耗材用料记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "工单编号,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "工单信息", BandColumns = new string[] { "连锁门店", "委托时间", "工单编号", "客户名称", "制作任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[] { "经营主项", "经营子项编号", "经营子项", "单位", "制作数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "耗材信息", BandColumns = new string[] { "耗材编号", "耗材名称", "耗材规格", "用料单位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "用料信息", BandColumns = new string[] { "用料仓库", "用料数量", "浪费数量", "浪费原因", "用料员工", "用料金额", "浪费金额", "登记时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "控制", BandColumns = new string[] { "完成进度", "是否打印" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] { "登记员工", "说明备注", "是否外协", "是否内协" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[用料数量] = 0", ColorName = "LightGray")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [用料数量] < 0 ", ColorName = "Red")]
    public class JobBillDetailUsedMaterialView : EMSModelView
    {
        // Each of the 28 fields backs one property, and each property name appears in exactly one
        // BandColumns list of the class attributes. Bands 0 to 5 list 5, 5, 4, 8, 2 and 4 names.
        // Renaming a property therefore means editing its band string as well.
        private string m连锁门店 = string.Empty;
        // String fields start as string.Empty rather than null, so a fresh instance returns empty
        // text, not null, from every string getter.
        private string m委托时间 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m经营主项 = string.Empty;
        private string m经营子项编号 = string.Empty;
        private string m经营子项 = string.Empty;
        private string m单位 = string.Empty;
        // A decimal literal keeps its written scale, so each default formats with that many
        // places: 制作数量 (0.000M) prints "0.000", 用料数量 and 浪费数量 (0.0000M) print "0.0000", and the
        // two 金额 fields (0.000000M) print "0.000000". All of them still compare equal to 0.
        private Decimal m制作数量 = 0.000M;
        private string m耗材编号 = string.Empty;
        private string m耗材名称 = string.Empty;
        private string m耗材规格 = string.Empty;
        private string m用料单位 = string.Empty;
        private string m用料仓库 = string.Empty;
        private Decimal m用料数量 = 0.0000M;
        private Decimal m浪费数量 = 0.0000M;
        private string m浪费原因 = string.Empty;
        private string m用料员工 = string.Empty;
        private Decimal m用料金额 = 0.000000M;
        private Decimal m浪费金额 = 0.000000M;
        private string m登记时间 = string.Empty;
        // 完成进度 defaults to 0, and the three bool fields default to false. An unpopulated row
        // therefore reads false for 是否打印, 是否外协 and 是否内协.
        private int m完成进度 = 0;
        private bool m是否打印 = false;
        private string m登记员工 = string.Empty;
        private string m说明备注 = string.Empty;
        private bool m是否外协 = false;
        private bool m是否内协 = false;

        // Only chains to the base constructor. C# runs the field initializers above before this
        // base call, so every field already holds its default while EMSModelView's constructor
        // executes.
        public JobBillDetailUsedMaterialView() : base()
        {
        }

        /// <summary>
        /// 连锁门店
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // The translate attribute names GSS.Shop by its full name in a string. The compiler
            // does not check that string, so moving or renaming that type would not be caught
            // here. The version pattern V-* and width 120 are also set on this column.
            get
            {
                return this.m连锁门店;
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
            // 委托时间, 工单编号, 客户名称 and 制作任务 carry EMSModelViewColumn2Merge. 连锁门店 sits in the same band
            // but does not.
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
            // KeyColumnName names this property. OrderByString sorts first by it and then by
            // InnerOrder, a column with no property on this class, so rows sharing one 工单编号 are
            // ordered by InnerOrder.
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
            // This is the only property here hidden under the ZZZ_Secret_Customer permission
            // string. The two 金额 columns use ZZZ_Secret_Finance instead.
            get
            {
                return this.m客户名称;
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
        ///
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

        /// <summary>
        /// 子项编号
        ///
        /// </summary>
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
        /// 制作数量
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 制作数量
        {
            // This is one of the five decimal properties (制作数量, 用料数量, 浪费数量, 用料金额, 浪费金额), and each
            // of them carries EMSModelViewColumn2Compute with the same ZZZ_Secret_GridFooter
            // permission string.
            get
            {
                return this.m制作数量;
            }
        }

        /// <summary>
        /// 耗材编号
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 耗材编号
        {
            // This is the only property whose column attribute sets ColumnShowInDefault = false.
            // The band list still includes it under 耗材信息.
            get
            {
                return this.m耗材编号;
            }
        }

        /// <summary>
        /// 耗材名称
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 耗材名称
        {
            get
            {
                return this.m耗材名称;
            }
        }

        /// <summary>
        /// 耗材规格
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 耗材规格
        {
            get
            {
                return this.m耗材规格;
            }
        }

        /// <summary>
        /// 用料单位
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 用料单位
        {
            get
            {
                return this.m用料单位;
            }
        }

        /// <summary>
        /// 用料仓库
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 用料仓库
        {
            // The translate attribute names INM.MaterialStoreHouseSpec as a string. That type is
            // not referenced in code here, so renaming it would not break this file's build.
            get
            {
                return this.m用料仓库;
            }
        }

        /// <summary>
        /// 用料数量
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 用料数量
        {
            // Both class-level colour conditions test this value: [用料数量] = 0 pairs with LightGray,
            // and [用料数量] < 0 with Red. The two tests never hold together. A row with 0 matches
            // only the first, one with -1.5 matches only the second, and one with 2.0 matches
            // neither. Renaming the property leaves both expression strings pointing at a missing
            // column.
            get
            {
                return this.m用料数量;
            }
        }

        /// <summary>
        /// 浪费数量
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 浪费数量
        {
            get
            {
                return this.m浪费数量;
            }
        }

        /// <summary>
        /// 浪费原因
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 浪费原因
        {
            get
            {
                return this.m浪费原因;
            }
        }

        /// <summary>
        /// 用料员工
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 用料员工
        {
            get
            {
                return this.m用料员工;
            }
        }

        /// <summary>
        /// 用料金额
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 用料金额
        {
            // 用料金额 and 浪费金额 are the only properties here that carry both the footer computation
            // and the ZZZ_Secret_Finance hiding attribute. The two columns use identical
            // permission strings.
            get
            {
                return this.m用料金额;
            }
        }

        /// <summary>
        /// 浪费金额
        ///
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 浪费金额
        {
            get
            {
                return this.m浪费金额;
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
            // 完成进度 and 是否打印 carry the same version list, 3-5;3-7;5-5;5-7;V-5;V-7, and the same
            // width 60.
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
            // Every code in 是否内协's version list also appears in this one, which adds the three
            // codes starting with 3-. This column is also tied to the setting code
            // PPM_JobBillDetail_IsShowOutSourcing with value "1". 是否内协 uses
            // PPM_JobBillDetail_IsShowInnerSourcing with the same value.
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

    }
}
