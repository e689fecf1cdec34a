/*
 * Defines three read-only row models for a production task center, one each for post-press (印后)
 * tasks, all tasks, and a set of integer counts. Each class derives from EMSModelView and keeps
 * every column in a private field that starts as string.Empty, 0 or 0.000M. Each field is exposed
 * through a get-only property. Nothing in these classes assigns a field after construction, so any
 * value other than a default has to be written from outside the class. Class attributes give each
 * view's table name, key column, sort order, column bands and row colour rules. Property
 * attributes give column width, default visibility, alignment and translation type.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    #region RoleCenter4SC4Mission4PrintAfterView

    /// <summary>
    /// 生产任务中心 - 印后
    ///</summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = @"Wellario.EMS.Models", TableName = @"GSS_RoleCenter4SC4Mission4PrintAfterView", TableDescription = @"印后加工计划", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = @"JobBillDetailId", OrderByString = "ProduceLineCode,ProduceStationCode,DeliveryTime", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工单编号", "客户名称", "客户分组", "工单任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new string[] { "主项", "子项", "单位", "份数", "计量明细", "数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "印后", BandColumns = new string[] { "站点", "处理", "开始", "完工", "货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "下单", "交付", "接待", "工单货位", "工单类型", "特征标签", "制作要求", "取送要求" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "工单备注", "明细备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([开始])>0", ColorName = "Bisque")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([完工])>0", ColorName = "YellowGreen")]
    [Serializable]
    public class RoleCenter4SC4Mission4PrintAfterView : EMSModelView
    {
        #region 属性

        // Backing fields for the post-press view: field m<Name> backs property <Name>. Every
        // string starts as string.Empty, so a newly built instance returns empty strings rather
        // than null. Because the class is marked [Serializable], formatter-based serialization
        // carries these private fields rather than the properties, so renaming a field changes the
        // serialized shape.
        private string m连锁门店 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m工单任务 = string.Empty;
        private string m主项 = string.Empty;
        private string m子项 = string.Empty;
        private string m单位 = string.Empty;
        private string m份数 = string.Empty;
        private string m计量明细 = string.Empty;
        // A decimal keeps the scale of its literal, so this default of 0.000M formats as "0.000"
        // rather than "0". A value loaded later carries whatever scale it arrives with.
        private decimal m数量 = 0.000M;
        private string m站点 = string.Empty;
        private string m处理 = string.Empty;
        private string m开始 = string.Empty;
        private string m完工 = string.Empty;
        private string m货位 = string.Empty;
        private string m下单 = string.Empty;
        private string m交付 = string.Empty;
        private string m接待 = string.Empty;
        private string m工单货位 = string.Empty;
        private string m工单类型 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m制作要求 = string.Empty;
        private string m取送要求 = string.Empty;
        private string m工单备注 = string.Empty;
        private string m明细备注 = string.Empty;
        // Backs the column that the class attribute names as KeyColumnName. Until it is filled,
        // every instance holds the same empty key, so two unfilled rows cannot be told apart by
        // it.
        private string mJobBillDetailId = string.Empty;
        // As the OrderByString reads, line code and station code are the first two sort keys,
        // followed by DeliveryTime. Rows therefore group by line, then by station, then by
        // delivery time within a station.
        private string mProduceLineCode = string.Empty;
        private string mProduceStationCode = string.Empty;
        // An int rather than a colour name. The row rules above use named colours such as Bisque,
        // while this value starts at 0.
        private int mColor4ProduceStation = 0;
        private string mChargeUserCode = string.Empty;
        private string mProduceMissionUser4CurDealCode = string.Empty;
        private string mProduceFlowSpecCode = string.Empty;
        // An integer shop code kept alongside the string 连锁门店 column. Its default of 0 is a real
        // int value, not an absent one, so a caller cannot tell an unset shop from code 0 by this
        // field alone.
        private int mShopCode = 0;
        // Creation and delivery times are held as strings, not DateTime. Any comparison done on
        // these values in .NET is textual: "10:00" sorts before "9:30" because '1' precedes '9'.
        private string mJobBillCreatedDateTime = string.Empty;
        private string mDeliveryTime = string.Empty;
        private string mDeliveryTimeFirst = string.Empty;
        private string mDeliveryTimeSecond = string.Empty;

        #endregion 属性

        // Takes no arguments and does no work, so every field keeps its initializer value. The
        // class therefore stays creatable through a public parameterless constructor.
        public RoleCenter4SC4Mission4PrintAfterView()
        {
        }

        #region 新属性

        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Read-only, with no setter. The Translate attribute names the GSS Shop type, and
            // Hidden4Version carries the single string "V-*". The hidden int ShopCode further down
            // is a second store column in this class.
            get
            {
                return this.m连锁门店;
            }
        }

        /// <summary>
        /// 工单编号[P R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 140, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            // Both this column and 客户名称 set ColumnForceBringToClient. In the all-tasks view this
            // number is the second sort key; in this view it is not part of the ordering.
            get
            {
                return this.m工单编号;
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 客户名称
        {
            // The only property in this class with EMSModelViewColumn2Hidden4Purview, keyed on the
            // purview string "ZZZ_Secret_Customer". The all-tasks view pairs the same column with
            // the same string.
            get
            {
                return this.m客户名称;
            }
        }

        /// <summary>
        /// 客户分组
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 客户分组
        {
            // ColumnShowInDefault is false here, while the all-tasks view leaves that setting out
            // for the same column. The translation type named is the CRM CustomerGroupSpec.
            get
            {
                return this.m客户分组;
            }
        }

        /// <summary>
        /// 工单任务[4工单大标类属性上加工作任务]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        public string 工单任务
        {
            // Also set with ColumnShowInDefault = false in this view only. It sits last in the 基础
            // band.
            get
            {
                return this.m工单任务;
            }
        }

        /// <summary>
        /// 主项[PD JR]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 主项
        {
            // 主项 is given width 80 and its partner 子项 width 160. Both have no visibility flag, so
            // they behave alike in the two task views.
            get
            {
                return this.m主项;
            }
        }

        /// <summary>
        /// 子项[PR R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 子项
        {
            get
            {
                return this.m子项;
            }
        }

        /// <summary>
        /// 数量单位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 单位
        {
            // Hidden by default in both task views. It is the unit label that goes with the
            // decimal 数量 column.
            get
            {
                return this.m单位;
            }
        }

        /// <summary>
        /// 印刷明细的份数，JR
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 40)]
        public string 份数
        {
            // A copy count kept as a string, while 数量 is a decimal. Any arithmetic on it needs
            // parsing first, and int.Parse on the empty default throws FormatException, so an
            // unfilled row cannot be parsed that way.
            get
            {
                return this.m份数;
            }
        }

        /// <summary>
        /// 计量明细[R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 计量明细
        {
            // A free-text measurement breakdown with width 80, shown by default here but hidden by
            // default in the all-tasks view.
            get
            {
                return this.m计量明细;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 数量
        {
            // The only decimal column in the class and the only one with
            // EMSModelViewColumn2Compute, tied to the purview string "ZZZ_Secret_GridFooter".
            get
            {
                return this.m数量;
            }
        }

        /// <summary>
        /// 站点
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 站点
        {
            // 站点 and 处理 open the 印后 band. Their width settings match the all-tasks view.
            get
            {
                return this.m站点;
            }
        }

        /// <summary>
        /// 处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 处理
        {
            get
            {
                return this.m处理;
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 开始
        {
            // The first row colour rule tests Len([开始])>0 and names Bisque. With the empty
            // default, Len is 0 and the rule does not match; any non-empty text makes it true.
            get
            {
                return this.m开始;
            }
        }

        /// <summary>
        /// 完工
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 完工
        {
            // The second rule tests Len([完工])>0 and names YellowGreen. A row with only 开始 filled
            // matches just the Bisque rule, a row with both filled matches both, and a row with
            // neither matches none. Which colour shows when both hold is left to whatever reads
            // the attributes.
            get
            {
                return this.m完工;
            }
        }

        /// <summary>
        /// 货位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 货位
        {
            // Hidden4Version lists nine semicolon-separated version strings, the same list that
            // 工单货位 carries. BDC EnumItem is named as the translation type.
            get
            {
                return this.m货位;
            }
        }

        /// <summary>
        /// 下单
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50, ColumnShowInDefault = false)]
        public string 下单
        {
            // Middle-aligned like 交付, 开始 and 完工, and hidden by default in this view only.
            get
            {
                return this.m下单;
            }
        }

        /// <summary>
        /// 交付
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 交付
        {
            // The display form of the order's delivery time. The ordering of this view uses the
            // hidden DeliveryTime column, not this one.
            get
            {
                return this.m交付;
            }
        }

        /// <summary>
        /// 工单货位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单货位
        {
            // Carries the same nine-entry Hidden4Version list and EnumItem translation as 货位, so a
            // change to one list leaves the other unchanged unless both are edited.
            get
            {
                return this.m工单货位;
            }
        }

        /// <summary>
        /// 工单类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 工单类型
        {
            // 工单类型, 特征标签, 制作要求 and 取送要求 are all hidden by default here, which differs from the
            // all-tasks view where they have no visibility flag.
            get
            {
                return this.m工单类型;
            }
        }

        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 特征标签
        {
            get
            {
                return this.m特征标签;
            }
        }

        /// <summary>
        /// 制作要求
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 制作要求
        {
            // At width 200, the widest column in this class. It exists in this view but not in the
            // all-tasks view.
            get
            {
                return this.m制作要求;
            }
        }

        /// <summary>
        /// 取送要求
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 取送要求
        {
            get
            {
                return this.m取送要求;
            }
        }

        /// <summary>
        /// 下单备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnShowInDefault = false)]
        public string 工单备注
        {
            // Both remark columns are width 160 and hidden by default here. In the all-tasks view
            // they have the same width but no visibility flag.
            get
            {
                return this.m工单备注;
            }
        }

        /// <summary>
        /// 清单备注[P D]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnShowInDefault = false)]
        public string 明细备注
        {
            get
            {
                return this.m明细备注;
            }
        }

        /// <summary>
        /// 清单明细编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string JobBillDetailId
        {
            // Hidden, yet named as KeyColumnName by the class attribute, so this is the column
            // that identifies a row in this view.
            get
            {
                return this.mJobBillDetailId;
            }
        }

        /// <summary>
        /// 生产线代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceLineCode
        {
            // A hidden column that is the first sort key. Its default empty string would place
            // unfilled rows together at one end of the ordering.
            get
            {
                return this.mProduceLineCode;
            }
        }

        /// <summary>
        /// 生产站点代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceStationCode
        {
            // The second sort key, a hidden column placed after line code and before DeliveryTime.
            get
            {
                return this.mProduceStationCode;
            }
        }

        /// <summary>
        /// 站点颜色
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public int Color4ProduceStation
        {
            // A hidden integer that defaults to 0. This class does not define how the number maps
            // to a colour.
            get
            {
                return this.mColor4ProduceStation;
            }
        }

        /// <summary>
        /// 负责人
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ChargeUserCode
        {
            // ChargeUserCode, ProduceMissionUser4CurDealCode and ProduceFlowSpecCode are hidden
            // string codes. No band or ordering in this class refers to them.
            get
            {
                return this.mChargeUserCode;
            }
        }

        /// <summary>
        /// 生产任务负责人当前处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceMissionUser4CurDealCode
        {
            get
            {
                return this.mProduceMissionUser4CurDealCode;
            }
        }

        /// <summary>
        /// 制作流程
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceFlowSpecCode
        {
            get
            {
                return this.mProduceFlowSpecCode;
            }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public int ShopCode
        {
            // Shares its summary text with the visible 连锁门店 column, but holds an int and is
            // hidden.
            get
            {
                return this.mShopCode;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string JobBillCreatedDateTime
        {
            // A hidden text timestamp. Like the other time fields it is a string, so comparing it
            // in .NET is textual rather than chronological.
            get
            {
                return this.mJobBillCreatedDateTime;
            }
        }

        /// <summary>
        /// 交付时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTime
        {
            // The last of the three sort keys in this view, ordered ascending since the
            // OrderByString gives no direction for it.
            get
            {
                return this.mDeliveryTime;
            }
        }

        // Has no summary. It is a hidden string that, unlike DeliveryTime, appears in no band and
        // no ordering string of this class.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeFirst
        {
            get
            {
                return this.mDeliveryTimeFirst;
            }
        }

        // Hidden and undocumented like DeliveryTimeFirst, and likewise absent from every band and
        // the ordering string.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeSecond
        {
            get
            {
                return this.mDeliveryTimeSecond;
            }
        }

        #endregion
    }
    #endregion

    #region RoleCenter4SC4Mission4AllView

    /// <summary>
    /// 生产任务中心 - 全部
    ///</summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = @"Wellario.EMS.Models", TableName = @"GSS_RoleCenter4SC4Mission4AllView", TableDescription = @"生产任务中心", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = @"JobBillDetailId", OrderByString = "优先级别 DESC,工单编号,ProduceLineCode,ProduceStationCode", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工单编号", "客户名称", "客户分组", "工单任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new string[] { "文件", "主项", "子项", "单位", "份数", "计量明细", "数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "任务", BandColumns = new string[] { "阶段", "站点", "处理", "开始", "完工", "货位", "优先级别" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "下单", "交付", "工单流程", "工单处理", "工单货位", "工单类型", "特征标签", "取送要求" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "工单备注", "明细备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([开始])>0", ColorName = "Bisque")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([完工])>0", ColorName = "YellowGreen")]
    [Serializable]
    public class RoleCenter4SC4Mission4AllView : EMSModelView
    {
        #region 属性

        // Uses the same backing-field scheme as the post-press view, adding 文件, 阶段, 优先级别, 工单流程 and
        // 工单处理. It has no fields for 接待 or 制作要求.
        private string m连锁门店 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m工单任务 = string.Empty;
        private string m文件 = string.Empty;
        private string m主项 = string.Empty;
        private string m子项 = string.Empty;
        private string m单位 = string.Empty;
        private string m份数 = string.Empty;
        private string m计量明细 = string.Empty;
        private decimal m数量 = 0.000M;
        private string m阶段 = string.Empty;
        private string m站点 = string.Empty;
        private string m处理 = string.Empty;
        private string m开始 = string.Empty;
        private string m完工 = string.Empty;
        private string m货位 = string.Empty;
        // The leading sort key, ordered DESC. A row with 优先级别 3 lists before one with 1. Rows of
        // equal priority fall back to 工单编号, then line code, then station code. The default 0
        // places an unfilled row after any positive priority.
        private int m优先级别 = 0;
        private string m下单 = string.Empty;
        private string m交付 = string.Empty;
        private string m工单流程 = string.Empty;
        private string m工单处理 = string.Empty;
        private string m工单货位 = string.Empty;
        private string m工单类型 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m取送要求 = string.Empty;
        private string m工单备注 = string.Empty;
        private string m明细备注 = string.Empty;
        private string mJobBillDetailId = string.Empty;
        private string mProduceLineCode = string.Empty;
        private string mProduceStationCode = string.Empty;
        private int mColor4ProduceStation = 0;
        private string mChargeUserCode = string.Empty;
        private string mProduceMissionUser4CurDealCode = string.Empty;
        private string mProduceFlowSpecCode = string.Empty;
        private int mShopCode = 0;
        private string mJobBillCreatedDateTime = string.Empty;
        private string mDeliveryTime = string.Empty;
        private string mDeliveryTimeFirst = string.Empty;
        private string mDeliveryTimeSecond = string.Empty;

        #endregion 属性

        // Does nothing beyond leaving each field at its initializer, matching the post-press
        // view's constructor.
        public RoleCenter4SC4Mission4AllView()
        {
        }

        #region 新属性

        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Has the same three attributes as the post-press 连锁门店: the "V-*" version string, the
            // Shop translation type and width 120.
            get
            {
                return this.m连锁门店;
            }
        }

        /// <summary>
        /// 工单编号[P R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 140, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            // The second sort key in this view, after 优先级别 DESC. Two rows of equal priority are
            // ordered by this text.
            get
            {
                return this.m工单编号;
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }

        /// <summary>
        /// 客户分组
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 客户分组
        {
            // No ColumnShowInDefault here, whereas the post-press view sets it to false for this
            // column.
            get
            {
                return this.m客户分组;
            }
        }

        /// <summary>
        /// 工单任务[4工单大标类属性上加工作任务]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 工单任务
        {
            get
            {
                return this.m工单任务;
            }
        }

        /// <summary>
        /// 加工文件[PD]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 140, ColumnShowInDefault = false)]
        public string 文件
        {
            // Exists only in this view and is hidden by default. It is the first entry of this
            // view's 明细 band.
            get
            {
                return this.m文件;
            }
        }

        /// <summary>
        /// 主项[PD JR]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 主项
        {
            get
            {
                return this.m主项;
            }
        }

        /// <summary>
        /// 子项[PR R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 子项
        {
            get
            {
                return this.m子项;
            }
        }

        /// <summary>
        /// 数量单位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 单位
        {
            get
            {
                return this.m单位;
            }
        }

        /// <summary>
        /// 印刷明细的份数，JR
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 40)]
        public string 份数
        {
            get
            {
                return this.m份数;
            }
        }

        /// <summary>
        /// 计量明细[R]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 计量明细
        {
            // Hidden by default in this view, the reverse of the post-press view, where it has no
            // visibility flag.
            get
            {
                return this.m计量明细;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 数量
        {
            // Like the post-press 数量, this is the single decimal column and the single
            // EMSModelViewColumn2Compute column in its class, with the same purview string.
            get
            {
                return this.m数量;
            }
        }

        /// <summary>
        /// 阶段
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 阶段
        {
            // Exists only in this view and opens the 任务 band, ahead of 站点.
            get
            {
                return this.m阶段;
            }
        }

        /// <summary>
        /// 站点
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 站点
        {
            get
            {
                return this.m站点;
            }
        }

        /// <summary>
        /// 处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 处理
        {
            get
            {
                return this.m处理;
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 开始
        {
            // The same Len([开始])>0 Bisque rule applies here through this view's own class
            // attribute, so an empty 开始 leaves the row unmatched.
            get
            {
                return this.m开始;
            }
        }

        /// <summary>
        /// 完工
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 完工
        {
            // The YellowGreen rule keys on this column. A row whose 完工 holds any text matches it,
            // whether or not 开始 is filled.
            get
            {
                return this.m完工;
            }
        }

        /// <summary>
        /// 库位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 货位
        {
            // Carries the same nine version strings and EnumItem translation as the post-press 货位.
            get
            {
                return this.m货位;
            }
        }

        /// <summary>
        /// 优先级别
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public int 优先级别
        {
            // The only int column in this view that is visible, middle-aligned and placed in a
            // band, namely 任务.
            get
            {
                return this.m优先级别;
            }
        }

        /// <summary>
        /// 下单
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 下单
        {
            // Shown by default here, since there is no ColumnShowInDefault setting, unlike the
            // post-press view.
            get
            {
                return this.m下单;
            }
        }

        /// <summary>
        /// 交付
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 交付
        {
            get
            {
                return this.m交付;
            }
        }

        /// <summary>
        /// 工单流程
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单流程
        {
            // The translation type named is PPM ProduceFlowSpec. The hidden ProduceFlowSpecCode
            // column is a separate string field.
            get
            {
                return this.m工单流程;
            }
        }

        /// <summary>
        /// 工单处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单处理
        {
            // Exists only in this view. It has no translation or visibility attributes, just width
            // 80.
            get
            {
                return this.m工单处理;
            }
        }

        /// <summary>
        /// 库位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单货位
        {
            // Its Hidden4Version list and EnumItem translation match 货位 in this view.
            get
            {
                return this.m工单货位;
            }
        }

        /// <summary>
        /// 工单类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            // 工单类型, 特征标签 and 取送要求 have no visibility flag here, although each is hidden by default
            // in the post-press view.
            get
            {
                return this.m工单类型;
            }
        }

        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            get
            {
                return this.m特征标签;
            }
        }

        /// <summary>
        /// 取送要求
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送要求
        {
            get
            {
                return this.m取送要求;
            }
        }

        /// <summary>
        /// 下单备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单备注
        {
            // Same width of 160 as in the post-press view, but without ColumnShowInDefault =
            // false.
            get
            {
                return this.m工单备注;
            }
        }

        /// <summary>
        /// 清单备注[P D]
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 明细备注
        {
            get
            {
                return this.m明细备注;
            }
        }

        /// <summary>
        /// 清单明细编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string JobBillDetailId
        {
            // Named as KeyColumnName by this class's attribute, so it identifies rows here just as
            // in the post-press view.
            get
            {
                return this.mJobBillDetailId;
            }
        }

        /// <summary>
        /// 生产线代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceLineCode
        {
            // The third sort key here, after 优先级别 and 工单编号. In the post-press view it is the
            // first.
            get
            {
                return this.mProduceLineCode;
            }
        }

        /// <summary>
        /// 生产站点代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceStationCode
        {
            // The final sort key in this view. DeliveryTime is not part of this view's ordering.
            get
            {
                return this.mProduceStationCode;
            }
        }

        /// <summary>
        /// 站点颜色
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public int Color4ProduceStation
        {
            // A hidden int defaulting to 0, matching the post-press view's field.
            get
            {
                return this.mColor4ProduceStation;
            }
        }

        /// <summary>
        /// 负责人
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ChargeUserCode
        {
            get
            {
                return this.mChargeUserCode;
            }
        }

        /// <summary>
        /// 生产任务负责人当前处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceMissionUser4CurDealCode
        {
            get
            {
                return this.mProduceMissionUser4CurDealCode;
            }
        }

        /// <summary>
        /// 制作流程
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string ProduceFlowSpecCode
        {
            get
            {
                return this.mProduceFlowSpecCode;
            }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public int ShopCode
        {
            // A hidden int shop code kept next to the translated 连锁门店 text, as in the post-press
            // view.
            get
            {
                return this.mShopCode;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string JobBillCreatedDateTime
        {
            get
            {
                return this.mJobBillCreatedDateTime;
            }
        }

        /// <summary>
        /// 交付时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTime
        {
            // Hidden and not used in this view's ordering, unlike in the post-press view, where it
            // is the last sort key.
            get
            {
                return this.mDeliveryTime;
            }
        }

        // Undocumented and hidden. It is carried for parity with the post-press view's field of
        // the same name.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeFirst
        {
            get
            {
                return this.mDeliveryTimeFirst;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeSecond
        {
            get
            {
                return this.mDeliveryTimeSecond;
            }
        }

        #endregion
    }
    #endregion

    #region RoleCenter4SCExtend4JobBillInLeftConditionCountView

    /// <summary>
    /// 生产业务中心（左侧条件数量显示）
    ///</summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = @"Wellario.EMS.Models", TableName = @"GSS_RoleCenter4SCExtend4JobBillInLeftConditionCountView", TableDescription = @"生产业务中心（左侧条件数量显示）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = @"", OrderByString = "", IsExecuteBySP = true)]
    [Serializable]
    public class RoleCenter4SCExtend4JobBillInLeftConditionCountView : EMSModelView
    {
        #region 属性

        /// <summary>
        /// Every counter is an int starting at 0, so a default instance reports zero for every
        /// condition. The class attribute gives an empty key column and an empty ordering string,
        /// and sets IsExecuteBySP.
        /// </summary>
        private int mCount4ALL = 0;
        private int mCount4UserDeal = 0;
        private int mCount4NoDeal = 0;
        private int mCount4Tag = 0;
        private int mNumberOfAlarm0 = 0;
        private int mNumberOfAlarm2 = 0;
        private int mNumberOfAlarm4 = 0;
        private int mNumberOfToday = 0;
        private int mNumberOfTomrrow = 0;
        private int mCount4CurJobBill = 0;
        private int mCount4InnerBill = 0;
        private int mCount4NBS4OLDDBill = 0;
        private int mCount4NBS4BPDDBill = 0;
        private int mCount4BYW4ProductBill = 0;

        #endregion 属性

        /// <summary>
        /// Builds an all-zero counter set. Each value stays 0 until written from outside the class.
        /// </summary>
        public RoleCenter4SCExtend4JobBillInLeftConditionCountView()
        {
        }

        #region 新属性

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4ALL
        {
            // Unlike the task-view properties, none of these counters carries a column, width,
            // band or visibility attribute. Each has only ModelPropertyDataAttribute.
            get
            {
                return this.mCount4ALL;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4UserDeal
        {
            // A read-only int. Adding two counters in C# int arithmetic wraps silently past
            // 2,147,483,647 in an unchecked context.
            get
            {
                return this.mCount4UserDeal;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4NoDeal
        {
            get
            {
                return this.mCount4NoDeal;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4Tag
        {
            get
            {
                return this.mCount4Tag;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int NumberOfAlarm0
        {
            get
            {
                // NumberOfAlarm0, NumberOfAlarm2 and NumberOfAlarm4 are three separate int
                // counters with no other link to each other in this class.
                return this.mNumberOfAlarm0;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int NumberOfAlarm2
        {
            get
            {
                return this.mNumberOfAlarm2;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int NumberOfAlarm4
        {
            get
            {
                return this.mNumberOfAlarm4;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int NumberOfToday
        {
            get
            {
                // NumberOfToday and NumberOfTomrrow are separate counters. Their sum is not stored
                // anywhere in this class.
                return this.mNumberOfToday;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int NumberOfTomrrow
        {
            get
            {
                return this.mNumberOfTomrrow;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4CurJobBill
        {
            get
            {
                // Like every counter here, it defaults to 0 and has no setter.
                return this.mCount4CurJobBill;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4InnerBill
        {
            get
            {
                return this.mCount4InnerBill;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4NBS4OLDDBill
        {
            get
            {
                // Count4NBS4OLDDBill and Count4NBS4BPDDBill are distinct int fields. Their names
                // differ only in the middle segment.
                return this.mCount4NBS4OLDDBill;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4NBS4BPDDBill
        {
            get
            {
                return this.mCount4NBS4BPDDBill;
            }
        }

        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int Count4BYW4ProductBill
        {
            get
            {
                // The last of the fourteen counters, read-only and defaulting to 0 like the rest.
                return this.mCount4BYW4ProductBill;
            }
        }

        #endregion
    }
    #endregion
}
