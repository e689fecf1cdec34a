/*
 * Models one read-only row of the view table GSS_RoleCenter4SC4Mission4PrintMiddleView, described
 * as 印中生产计划, read with QueryNoLock set. The view-table attribute keys rows on JobBillDetailId,
 * enables paging and sorts by ProduceLineCode, then ProduceStationCode, then DeliveryTime. Every
 * public property has only a getter that returns its private field. The fields start at
 * string.Empty, 0 or 0.000M, so a new instance reads as an empty row rather than as nulls. The
 * band attributes group the visible columns by name into five display blocks, and two format
 * conditions colour a row when its 开始 or 完工 text is non-empty.
 */
namespace Wellario.EMS.Models.GSS
{
    #region 印中生产计划 RoleCenter4SC4Mission4PrintMiddleView
    /// <summary>
    /// 印中生产计划GSS_RoleCenter4SC4Mission4PrintMiddleView
    /// 
    /// 属性描述：连锁门店;工单编号;客户名称(冗余);客户分组(冗余);工单任务(冗余);文件(冗余);主项(冗余);子项(冗余);单位(冗余);份数(冗余);计量明细(冗余);数量(冗余);阶段<冗余>;站点<冗余>;处理<冗余>;开始<冗余>;完工<冗余>;货位;下单<冗余>;交付<冗余>;接待<冗余>;工单货位<冗余>;工单类型<冗余>;特征标签<冗余>;制作要求<冗余>;取送要求<冗余>;工单备注;明细备注;JobBillDetailId<主键、只读>;ProduceLineCode<只读>;ProduceStationCode<只读>;Color4ProduceStation<冗余、只读>;ChargeUserCode<只读>;ProduceMissionUser4CurDealCode<只读>;ProduceFlowSpecCode<只读>;ShopCode<只读>;JobBillCreatedDateTime<只读>;DeliveryTime<只读>;DeliveryTimeFirst<只读>;DeliveryTimeSecond<只读>
    /// (GUID)57c5f74b-fff1-4c6d-97fe-9a9b9ac8068c
    [System.SerializableAttribute()]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4SC4Mission4PrintMiddleView", TableDescription = "印中生产计划", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "JobBillDetailId",
                       OrderByString = "ProduceLineCode,ProduceStationCode,DeliveryTime",
                       IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {
            "连锁门店",
            "工单编号",
            "客户名称",
            "客户分组",
            "工单任务"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new string[] {
            "文件",
            "主项",
            "子项",
            "单位",
            "份数",
            "计量明细",
            "数量"})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "印中", BandColumns = new string[] {
            "站点",
            "处理",
            "开始",
            "完工",
            "货位"})]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] {
            "下单",
            "交付",
            "接待",
            "工单货位",
            "工单类型",
            "特征标签",
            "制作要求",
            "取送要求"})]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] {
            "工单备注",
            "明细备注"})]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([开始])>0", ColorName = "Bisque")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([完工])>0", ColorName = "YellowGreen")]
    public class RoleCenter4SC4Mission4PrintMiddleView : EMSModelView
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            // Like every getter in this class, it returns the backing field exactly as stored,
            // with no translation, formatting or null check. The Shop type named on the translate
            // attribute and the V-* version pattern are only metadata on the property and are not
            // applied inside the getter.
            get
            {
                // Yields string.Empty on a new instance because m连锁门店 is initialised that way. The
                // numeric ShopCode further down is a separate field and is not derived from this
                // text.
                return this.m连锁门店;
            }
        }

        /// <summary>
        /// 工单编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=140,ColumnForceBringToClient=true)]
        public string 工单编号
        {
            // 工单编号 and 客户名称 are the two columns here with ColumnForceBringToClient set to true.
            // The 基础 band lists both by these exact names, so renaming either property means
            // editing that band string as well.
            get
            {
                return this.m工单编号;
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130,ColumnForceBringToClient=true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        public string 客户名称
        {
            // The column is forced to the client and is also tagged with the purview string
            // ZZZ_Secret_Customer on its hidden-for-purview attribute. The getter itself performs
            // no purview check and returns the name to any caller.
            get
            {
                return this.m客户名称;
            }
        }

        /// <summary>
        /// 客户分组
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault=false)]
        public string 客户分组
        {
            // Returns the stored group text as is, because CustomerGroupSpec is only named on the
            // translate attribute. ColumnShowInDefault=false keeps this column out of the default
            // visible set, as it does for 工单任务, 单位 and most columns of the 工单 band.
            get
            {
                return this.m客户分组;
            }
        }

        /// <summary>
        /// 工单任务
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100,ColumnShowInDefault=false)]
        public string 工单任务
        {
            // 工单任务 closes the 基础 band, the first of five bands, which run from BandDisplayOrder 0
            // to 4.
            get
            {
                return this.m工单任务;
            }
        }

        /// <summary>
        /// 文件
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=140)]
        public string 文件
        {
            // 文件 opens the 明细 band at display order 1, and its width hint of 140 matches that of
            // 工单编号.
            get
            {
                return this.m文件;
            }
        }

        /// <summary>
        /// 主项
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 主项
        {
            get
            {
                return this.m主项;
            }
        }

        /// <summary>
        /// 子项
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 子项
        {
            // 子项 has the widest width hint in the 明细 band, 160, against 80 for 主项.
            get
            {
                return this.m子项;
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault=false)]
        public string 单位
        {
            // 单位 is the only 明细 column set not to show by default; the other six keep the default
            // visibility.
            get
            {
                return this.m单位;
            }
        }

        /// <summary>
        /// 份数
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=40)]
        public string 份数
        {
            get
            {
                // 份数 is stored as text rather than as a number, so it defaults to string.Empty and
                // cannot be summed directly. Code that needs arithmetic on it has to parse it and
                // handle the empty default.
                return this.m份数;
            }
        }

        /// <summary>
        /// 计量明细
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 计量明细
        {
            get
            {
                // 计量明细 is also plain text; among the 明细 columns only 数量 is numeric.
                return this.m计量明细;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public decimal 数量
        {
            // 数量 is the only decimal property and the only one that carries the compute attribute,
            // with the purview string ZZZ_Secret_GridFooter.
            get
            {
                // An unfilled row returns 0.000M. Decimal keeps the scale of its literal, so the
                // value equals zero but still formats with three decimal places, as 0.000.
                return this.m数量;
            }
        }

        /// <summary>
        /// 站点
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 站点
        {
            // 站点 is the visible station text, but the default sort uses the hidden
            // ProduceStationCode and not this text.
            get
            {
                return this.m站点;
            }
        }

        /// <summary>
        /// 处理
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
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
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=50)]
        [EMSModelViewColumn2Align4Middle()]
        public string 开始
        {
            // 开始 feeds the format condition Len([开始])>0 with the colour Bisque. The default
            // string.Empty has length 0, so a new row is not coloured, while any text at all, even
            // a single character giving length 1, satisfies the condition.
            get
            {
                return this.m开始;
            }
        }

        /// <summary>
        /// 完工
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=50)]
        [EMSModelViewColumn2Align4Middle()]
        public string 完工
        {
            // 完工 feeds Len([完工])>0 with the colour YellowGreen. A row whose 开始 and 完工 are both
            // non-empty matches both conditions, and which colour shows is decided by whatever
            // applies the attributes, not here.
            get
            {
                return this.m完工;
            }
        }

        /// <summary>
        /// 货位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 货位
        {
            // 货位 and 工单货位 share the EnumItem translate type and the identical version list
            // 3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7. Both lists need the same edit if the two
            // columns are to stay hidden under the same versions.
            get
            {
                return this.m货位;
            }
        }

        /// <summary>
        /// 下单
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=50,ColumnShowInDefault=false)]
        [EMSModelViewColumn2Align4Middle()]
        public string 下单
        {
            // 下单 and 交付 are both centre-aligned and 50 wide. 下单 is kept out of the default set,
            // while 交付 stays visible.
            get
            {
                return this.m下单;
            }
        }

        /// <summary>
        /// 交付
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=50)]
        [EMSModelViewColumn2Align4Middle()]
        public string 交付
        {
            get
            {
                // 交付 is the display text; the sort uses the hidden DeliveryTime string instead.
                return this.m交付;
            }
        }

        /// <summary>
        /// 接待
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 接待
        {
            get
            {
                // 接待 is one of only two 工单 band columns shown by default, the other being 交付.
                return this.m接待;
            }
        }

        /// <summary>
        /// 工单货位
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault=false)]
        public string 工单货位
        {
            get
            {
                return this.m工单货位;
            }
        }

        /// <summary>
        /// 工单类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault=false)]
        public string 工单类型
        {
            get
            {
                return this.m工单类型;
            }
        }

        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault=false)]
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
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnShowInDefault=false)]
        public string 制作要求
        {
            // 制作要求 has the largest width hint in the class, 200, above the 160 of the two 备注
            // columns. Like 取送要求, it is hidden by default.
            get
            {
                return this.m制作要求;
            }
        }

        /// <summary>
        /// 取送要求
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault=false)]
        public string 取送要求
        {
            get
            {
                return this.m取送要求;
            }
        }

        /// <summary>
        /// 工单备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160,ColumnShowInDefault=false)]
        public string 工单备注
        {
            // 工单备注 and 明细备注 form the 更多 band at display order 4. Both are 160 wide and hidden by
            // default.
            get
            {
                return this.m工单备注;
            }
        }

        /// <summary>
        /// 明细备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160,ColumnShowInDefault=false)]
        public string 明细备注
        {
            get
            {
                return this.m明细备注;
            }
        }

        /// <summary>
        /// JobBillDetailId
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string JobBillDetailId
        {
            // JobBillDetailId is the KeyColumnName of the view-table attribute, so it is the
            // column that identifies a row. It is hidden from display and, because it has no
            // setter, cannot be changed through this class.
            get
            {
                return this.mJobBillDetailId;
            }
        }

        /// <summary>
        /// ProduceLineCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ProduceLineCode
        {
            // ProduceLineCode is the first sort key in the OrderByString, so rows group by
            // production line before station and delivery time.
            get
            {
                return this.mProduceLineCode;
            }
        }

        /// <summary>
        /// ProduceStationCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ProduceStationCode
        {
            get
            {
                // This is the second sort key: within one ProduceLineCode, rows order by this code
                // and then by DeliveryTime.
                return this.mProduceStationCode;
            }
        }

        /// <summary>
        /// Color4ProduceStation
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public int Color4ProduceStation
        {
            // Color4ProduceStation is an int defaulting to 0, and with ShopCode it is one of only
            // two int properties here. Nothing in this class turns it into a colour.
            get
            {
                return this.mColor4ProduceStation;
            }
        }

        /// <summary>
        /// ChargeUserCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ChargeUserCode
        {
            get
            {
                return this.mChargeUserCode;
            }
        }

        /// <summary>
        /// ProduceMissionUser4CurDealCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ProduceMissionUser4CurDealCode
        {
            // ChargeUserCode and ProduceMissionUser4CurDealCode are hidden string codes that are
            // returned exactly as stored.
            get
            {
                return this.mProduceMissionUser4CurDealCode;
            }
        }

        /// <summary>
        /// ProduceFlowSpecCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ProduceFlowSpecCode
        {
            get
            {
                return this.mProduceFlowSpecCode;
            }
        }

        /// <summary>
        /// ShopCode
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public int ShopCode
        {
            // ShopCode is an int defaulting to 0, kept separate from the string 连锁门店 column above.
            get
            {
                return this.mShopCode;
            }
        }

        /// <summary>
        /// JobBillCreatedDateTime
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string JobBillCreatedDateTime
        {
            get
            {
                return this.mJobBillCreatedDateTime;
            }
        }

        /// <summary>
        /// DeliveryTime
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTime
        {
            // DeliveryTime is the last sort key. It is held as a string rather than a date type,
            // as are JobBillCreatedDateTime, DeliveryTimeFirst and DeliveryTimeSecond.
            get
            {
                return this.mDeliveryTime;
            }
        }

        /// <summary>
        /// DeliveryTimeFirst
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeFirst
        {
            get
            {
                return this.mDeliveryTimeFirst;
            }
        }

        /// <summary>
        /// DeliveryTimeSecond
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string DeliveryTimeSecond
        {
            get
            {
                return this.mDeliveryTimeSecond;
            }
        }

        #region private
        // The backing fields follow the order of the properties, and each getter above reads
        // exactly one of them. Their initial values are what a caller sees for any column left
        // unfilled.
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
        // 0.000M rather than 0 gives the same value but with a scale of three.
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
        private string mJobBillDetailId = string.Empty;
        private string mProduceLineCode = string.Empty;
        private string mProduceStationCode = string.Empty;
        // 0 is the default for both int fields, Color4ProduceStation here and ShopCode below.
        private int mColor4ProduceStation = 0;
        private string mChargeUserCode = string.Empty;
        private string mProduceMissionUser4CurDealCode = string.Empty;
        private string mProduceFlowSpecCode = string.Empty;
        private int mShopCode = 0;
        private string mJobBillCreatedDateTime = string.Empty;
        private string mDeliveryTime = string.Empty;
        private string mDeliveryTimeFirst = string.Empty;
        private string mDeliveryTimeSecond = string.Empty;
        #endregion
    }
    #endregion
}
