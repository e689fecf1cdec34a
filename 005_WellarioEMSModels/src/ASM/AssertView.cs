/*
 * Represents one row of an equipment-record grid as a read-only model: 23 private fields hold the
 * values, and each is exposed through a getter-only property with the same name. Class-level
 * attributes bind the type to the ASM_AssertView table, with 设备编号 as both key and sort column.
 * They also enable paging, colour a row gray when the 每月折旧 expression matches, and split the
 * columns into four ordered bands. Property-level attributes set column widths, default
 * visibility, version-based hiding, translation types and computed footers. No member of the class
 * writes a field after construction.
 */
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// V-设备资料管理
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_AssertView", TableDescription = "设备资料管理", QueryNoLock = true)]
    [global::Wellario.EMS.Models.EMSModelViewTableAttribute(KeyColumnName = "设备编号", OrderByString = "设备编号", IsEnablePaging = true)]
    [global::Wellario.EMS.Models.EMSModelViewTable4FormatCondition4BackColorAttribute(Expression = "每月折旧 IS NULL", ColorName = "Gray")]
    [global::Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] {
            "连锁门店",
            "设备编号",
            "设备名称",
            "规格型号",
            "设备分类",
            "使用方向",
            "使用状态",
            "使用人员",
            "负责人员"})]
    [global::Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "售后服务", BandColumns = new string[] {
            "供应厂商",
            "购置方式",
            "服务机构",
            "联络电话",
            "联络人员"})]
    [global::Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "折旧信息", BandColumns = new string[] {
            "初始信息",
            "购置日期",
            "购置价格",
            "预计残值",
            "折旧月数",
            "剩余月数",
            "每月折旧"})]
    [global::Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "简介备注", BandColumns = new string[] {
            "简介说明",
            "说明备注"})]
    public class AssertView : EMSModelView
    { 
    
            // String fields start as string.Empty, so an unfilled property returns an empty string
            // rather than null. The BandColumns lists above decide which band a column appears in,
            // not the #region blocks. For example, 购置方式 sits in the 折旧信息 region but is listed in
            // the 售后服务 band. Each of the 23 properties appears in exactly one band list.
            private string m连锁门店 = string.Empty;
            private string m设备编号 = string.Empty;
            private string m设备名称 = string.Empty;
            private string m规格型号 = string.Empty;
            // The columns with a translate attribute are 连锁门店, 设备分类, 使用方向, 使用状态 and 购置方式. Their
            // attributes name GSS.Shop, BDC.BilayerSub and BDC.EnumItem, with EnumItem used for
            // the last three, and the stored strings are what those attributes receive.
            private string m设备分类 = string.Empty;
            private string m使用方向 = string.Empty;
            private string m使用状态 = string.Empty;
            private string m使用人员 = string.Empty;
            private string m负责人员 = string.Empty;
            private string m供应厂商 = string.Empty;
            private string m购置方式 = string.Empty;
            private string m服务机构 = string.Empty;
            private string m联络电话 = string.Empty;
            private string m联络人员 = string.Empty;
            // 初始信息, 购置方式 and 购置日期 carry the hide-by-version string "3-*;V-*", while 连锁门店 carries
            // only "V-*". No other column has version-based hiding.
            private string m初始信息 = string.Empty;
            // Starts at default(DateTime), which equals DateTime.MinValue, so an unset purchase
            // date shows up as that value. The 购置日期 column formats it with the SmallDate format
            // string.
            private global::System.DateTime m购置日期 = default(global::System.DateTime);
            // new decimal(0, 0, 0, false, 2) builds zero from a 96-bit integer of 0 with a
            // positive sign and scale 2. The value is therefore 0 but keeps two decimal places, so
            // ToString() gives "0.00" rather than "0". 预计残值 and 每月折旧 use the same initializer.
            // These three decimals are the only columns tagged with the compute attribute and the
            // ZZZ_Secret_GridFooter purview string.
            private decimal m购置价格 = new decimal(0, 0, 0, false, 2);
            private decimal m预计残值 = new decimal(0, 0, 0, false, 2);
            // Both month counts default to 0 and are held as given. The class neither derives one
            // from the other nor relates them to 每月折旧.
            private int m折旧月数 = 0;
            private int m剩余月数 = 0;
            // 每月折旧 is a stored value; nothing here computes it from 购置价格, 预计残值 or 折旧月数. The
            // back-colour expression and the band lists name columns by string, so renaming a
            // property means updating those attribute strings too.
            private decimal m每月折旧 = new decimal(0, 0, 0, false, 2);
            // 简介说明, 使用人员 and 负责人员 are the only columns marked ColumnShowInDefault=false. 说明备注
            // shares the 200 width but has no such flag.
            private string m简介说明 = string.Empty;
            private string m说明备注 = string.Empty;
            
            // The constructor does nothing, so all 23 values come from the field initializers
            // above. Because no property has a setter, changing a row's data requires writing the
            // private fields.
            public AssertView()
            {
            }

            #region 基本信息
            
            /// <summary>
            /// 连锁门店
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
            public string 连锁门店 { get { return this.m连锁门店; } }


            /// <summary>
            /// 编号
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 设备编号 { get { return this.m设备编号; } }


            /// <summary>
            /// 名称
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 设备名称 { get { return this.m设备名称; } }


            /// <summary>
            /// 规格
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 规格型号 { get { return this.m规格型号; } }


            /// <summary>
            /// 分类
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
            public string 设备分类 { get { return this.m设备分类; } }


            /// <summary>
            /// 使用方向
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 使用方向 { get { return this.m使用方向; } }


            /// <summary>
            /// 使用状态
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 使用状态 { get { return this.m使用状态; } }


            /// <summary>
            /// 使用人员
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
            public string 使用人员 { get { return this.m使用人员; } }


            /// <summary>
            /// 负责人员
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
            public string 负责人员 { get { return this.m负责人员; } }


            #endregion

            #region 售后服务

            /// <summary>
            /// 供应厂商
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
            public string 供应厂商 { get { return this.m供应厂商; } }


            /// <summary>
            /// 服务机构
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
            public string 服务机构 { get { return this.m服务机构; } }


            /// <summary>
            /// 联系电话
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
            public string 联络电话 { get { return this.m联络电话; } }


            /// <summary>
            /// 联系人
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 联络人员 { get { return this.m联络人员; } }


            #endregion

            #region 折旧信息

            /// <summary>
            /// 记录折旧法、价值总额和初期少额存项目
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;V-*")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
            public string 初始信息 { get { return this.m初始信息; } }


            /// <summary>
            /// 购置方式
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
            [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;V-*")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
            public string 购置方式 { get { return this.m购置方式; } }


            /// <summary>
            /// 购置日期
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;V-*")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnDataFormatString="SmallDate")]
            public global::System.DateTime 购置日期 { get { return this.m购置日期; } }


            /// <summary>
            /// 购置价格
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
            public decimal 购置价格 { get { return this.m购置价格; } }


            /// <summary>
            /// 预计残值
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
            public decimal 预计残值 { get { return this.m预计残值; } }


            /// <summary>
            /// 折旧月数
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
            public int 折旧月数 { get { return this.m折旧月数; } }


            /// <summary>
            /// 已剩余月数
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
            public int 剩余月数 { get { return this.m剩余月数; } }


            /// <summary>
            /// 每月折旧
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
            public decimal 每月折旧 { get { return this.m每月折旧; } }


            #endregion

            #region 简介备注

            /// <summary>
            /// 简介说明
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnShowInDefault=false)]
            public string 简介说明 { get { return this.m简介说明; } }


            /// <summary>
            /// 说明备注
            /// </summary>
            [ModelPropertyData()]
            [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
            public string 说明备注 { get { return this.m说明备注; } }


            #endregion
    }

}
