/*
 * Describes one row of the job-bill grid. The ModelData attribute binds it to the PPM_JobBillView
 * table, queried without locks, and the view attribute keys it on 工作单号, pages it and orders it by
 * newest Sys4CreateTime. Each column is a private field with a string, decimal or long default,
 * exposed through a property marked ModelPropertyData. Class attributes group those columns into
 * seven bands and add four row formatting rules, while attributes on each property set width,
 * default visibility, translation and hiding by purview, version or MuZi setting. Only five
 * properties have setters, so most values are held solely in their backing fields.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;


namespace Wellario.EMS.Models.PPM
{
    // Each name in BandColumns and each bracketed name in a format expression must match a
    // property name below character for character, or it points at nothing. Bands are ordered by
    // BandDisplayOrder from 0 to 6. Every property in a band is also declared below, while the
    // hidden columns (Sys4CorporateStatus, ProduceFlowSpecCode and the two bill codes) appear in
    // no band.
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "PPM_JobBillView", TableDescription = "工单记录（基础）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工作单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {
        "连锁门店", "工作单号", "业务日期", "客户编号", "客户名称", "客户分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "制作", BandColumns = new string[] {
        "项目", "任务", "联络人员", "联系电话", "联系地址" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "金额", BandColumns = new string[] {
        "速算", "标售", "实售", "抹零", "实收", "已结", "未结", "结算方式", "回款" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "生产", BandColumns = new string[] {
        "生产流程", "当前处理", "工单类型", "特征标签", "货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] {
        "接待人员", "业绩人员", "保留文件", "取送要求", "要求开票", "已开发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "时间", BandColumns = new string[] {
        "委托时间", "交付时间", "生产完成", "生产耗时" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "其他", BandColumns = new string[] {
        "经手", "审核", "审核时间", "打印次数", "独立核算", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")] 
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillNBSOrderBillCode])>0", ColorName = "LightSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillBYWDealBillCode])>0", ColorName = "Orange")] 
    public class JobBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region ModelProperty


        // Fields start at String.Empty or zero, so each getter returns that default rather than
        // null until the field is filled, unless one of the setters stores null.
        private String m连锁门店 = String.Empty;

        // The version-hiding pattern "V-*" is taken as written. The value is shown through the
        // Shop type named in the translate attribute.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            get
            {
                return m连锁门店;
            }
        }


        private String m工作单号 = String.Empty;

        // This is the KeyColumnName on the class and the second entry of the first band, so
        // renaming it means updating both attribute strings as well.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public String 工作单号
        {
            get
            {
                return m工作单号;
            }
        }


        private String m业务日期 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 业务日期
        {
            get
            {
                return m业务日期;
            }
        }


        private String m客户编号 = String.Empty;

        // ColumnShowInDefault = false leaves this column out of the default layout, while
        // ColumnForceBringToClient is still set on it, as on 工作单号, 审核, 审核时间 and 说明备注.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public String 客户编号
        {
            get
            {
                return m客户编号;
            }
        }


        private String m客户名称 = String.Empty;

        // Hidden under the ZZZ_Secret_Customer purview, the same key used on 联络人员 further down.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 客户名称
        {
            get
            {
                return m客户名称;
            }
            // One of five properties with a setter. A value assigned here replaces the field and
            // is what the getter then returns.
            set
            {
                m客户名称 = value;
            }
        }


        private String m客户分组 = String.Empty;

        // Displayed through the CRM CustomerGroupSpec type named in the translate attribute.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public String 客户分组
        {
            get
            {
                return m客户分组;
            }
        }


        private String m项目 = String.Empty;

        // Two hiding rules apply: a semicolon-separated list of version strings and the MuZi code
        // PPM_JobBill_IsUseProjectName compared against the value "1". Both strings are passed to
        // the framework as written.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsUseProjectName",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 项目
        {
            get
            {
                return m项目;
            }
        }


        private String m任务 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 任务
        {
            get
            {
                return m任务;
            }
        }


        private String m联络人员 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 联络人员
        {
            get
            {
                return m联络人员;
            }
        }


        private String m联系电话 = String.Empty;

        // The phone and address columns each use their own purview key, ZZZ_Secret_CustomerPhone
        // and ZZZ_Secret_CustomerAddress, separate from ZZZ_Secret_Customer, so each can be hidden
        // on its own.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 联系电话
        {
            get
            {
                return m联系电话;
            }
        }

  
        private String m联系地址 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 联系地址
        {
            get
            {
                return m联系地址;
            }
            // Assigning here overwrites the stored 联系地址, and the getter returns the new value from
            // then on.
            set
            {
                m联系地址 = value;
            }
        }


        // The 0.00m literal carries a scale of two, and .NET decimal keeps that scale, so an
        // unfilled value formats as "0.00" rather than "0".
        private Decimal m速算 = 0.00m;

        // Eight decimal columns carry the same Compute attribute with ZZZ_Secret_GridFooter and
        // hiding under ZZZ_Secret_Finance: 速算, 标售, 实售, 抹零, 实收, 已结, 未结 and 回款. This one is further
        // hidden by a MuZi code and a version list, and it is off by default.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsQuicklyCompute",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")] 
        public Decimal 速算
        {
            get
            {
                return m速算;
            }
        }


        private Decimal m标售 = 0.00m;

        // Like 速算, this column is off in the default layout but is otherwise configured like the
        // other money columns.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public Decimal 标售
        {
            get
            {
                return m标售;
            }
        }


        private Decimal m实售 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 实售
        {
            get
            {
                return m实售;
            }
        }


        private Decimal m抹零 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Decimal 抹零
        {
            get
            {
                return m抹零;
            }
        }


        // The class-level rule " [实收] < 0 " paints the row Red. The comparison is strict, so a
        // value of 0.00 gets no color, while -0.01 does.
        private Decimal m实收 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 实收
        {
            get
            {
                return m实收;
            }
        }


        private Decimal m已结 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 已结
        {
            get
            {
                return m已结;
            }
        }


        private Decimal m未结 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 未结
        {
            get
            {
                return m未结;
            }
        }
        
        
        // Unlike its neighbours in the 金额 band, this column is a string, so it has no Compute
        // attribute, though it still hides under ZZZ_Secret_Finance.
        private String m结算方式 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 结算方式
        {
            get
            {
                return m结算方式;
            }
        }  
        
        // Listed last in the 金额 band. Its width is written as ColumnManulSetAutoWidth=85 without
        // spaces, which is the same setting as the other 85-wide columns.
        private Decimal m回款 = 0.00m;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public Decimal 回款
        {
            get
            {
                return m回款;
            }
        }


        private String m生产流程 = String.Empty;

        // Displayed through the PPM ProduceFlowSpec type and middle-aligned. The hidden
        // ProduceFlowSpecCode column below is a separate field, and nothing here links the two.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 生产流程
        {
            get
            {
                return m生产流程;
            }
        }
        
        private String m当前处理 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 当前处理
        {
            get
            {
                return m当前处理;
            }
        }
        
        private String m工单类型 = String.Empty;

        // Its version list "3-*;5-*;V-*" uses the same * form as 连锁门店. The framework reads the
        // patterns.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 工单类型
        {
            get
            {
                return m工单类型;
            }
        }

        private String m特征标签 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 特征标签
        {
            get
            {
                return m特征标签;
            }
        }
        
        private String m货位 = String.Empty;

        // Displayed through the BDC EnumItem type, and hidden by the same version list as 项目, 特征标签
        // and 接待人员.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 货位
        {
            get
            {
                return m货位;
            }
        }


        private String m接待人员 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 接待人员
        {
            get
            {
                return m接待人员;
            }
        }


        private String m业绩人员 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 业绩人员
        {
            get
            {
                return m业绩人员;
            }
        }

        // 保留文件, 要求开票, 已开发票 and 票据信息 are strings shown middle-aligned and off by default. This
        // class does not convert or parse them.
        private String m保留文件 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 保留文件
        {
            get
            {
                return m保留文件;
            }
        }

        private String m取送要求 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public String 取送要求
        {
            get
            {
                return m取送要求;
            }
        }


        private String m要求开票 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 要求开票
        {
            get
            {
                return m要求开票;
            }
        }

        private String m已开发票 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public String 已开发票
        {
            get
            {
                return m已开发票;
            }
        }


        private String m票据信息 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public String 票据信息
        {
            get
            {
                return m票据信息;
            }
        } 

        

        // The time columns are strings, not DateTime values, so sorting or comparing them in the
        // grid goes by text order and depends on how they are written when filled.
        private String m委托时间 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 委托时间
        {
            get
            {
                return m委托时间;
            }
        }


        private String m交付时间 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 交付时间
        {
            get
            {
                return m交付时间;
            }
        }       

        private String m生产完成 = String.Empty;

        // 生产完成 and 生产耗时 share the version list "3-7;5-5;5-7;V-5;V-7", so they hide together. Both
        // are settable.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
        public String 生产完成
        {
            get
            {
                return m生产完成;
            }
            set
            {
                m生产完成 = value;
            }
        }   
        
        // Held as a long defaulting to 0. The unit is not set anywhere in this class.
        private long m生产耗时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
        public long 生产耗时
        {
            get
            {
                return m生产耗时;
            }
            // Assigning here replaces the stored value directly, with no range check, so negative
            // numbers are kept as given.
            set
            {
                m生产耗时 = value;
            }
        }

        private String m经手 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 经手
        {
            get
            {
                return m经手;
            }
        }


        private String m审核 = String.Empty;

        // The class rule "IsNullOrEmpty([审核])=True" makes the row bold whenever this value is
        // empty. That includes the String.Empty default, so an unfilled row shows as bold.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public String 审核
        {
            get
            {
                return m审核;
            }
        }


        private String m审核时间 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public String 审核时间
        {
            get
            {
                return m审核时间;
            }
        }

        private String m最后更新 = String.Empty;

        // A long counter defaulting to 0, off in the default layout, and only readable through the
        // property.
        private long m打印次数 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get
            {
                return m打印次数;
            }
        }

        private String m独立核算 = String.Empty;

        // Besides the version list, EMSModelViewColumn2Hidden4IAS, which takes no arguments, also
        // hides this column.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 独立核算
        {
            get
            {
                return m独立核算;
            }
        }

        private String m说明备注 = String.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public String 说明备注
        {
            get
            {
                return m说明备注;
            }
        }
        
        // An int that is declared as a column but hidden, and it sits in no band. It is still part
        // of the model data mapped by ModelPropertyData.
        private int mSys4CorporateStatus = 0;

        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get
            {
                return mSys4CorporateStatus;
            }
        }


        // Declared as a hidden column, so it is carried with each row but never displayed.
        private String mProduceFlowSpecCode = String.Empty;
        /// <summary>
        /// 有且只有 复印工单视图 用到的
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String ProduceFlowSpecCode
        {
            get
            {
                return mProduceFlowSpecCode;
            }
        }


        private String m内协单号 = String.Empty;
        
        // The class rule "Len([JobBillNBSOrderBillCode])>0" colours the row LightSkyBlue. The
        // column has to stay declared for that expression to resolve, even though it is hidden.
        // With the String.Empty default, Len is 0 and no colour applies.
        private String mJobBillNBSOrderBillCode = String.Empty;
        /// <summary>
        /// NBS订单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String JobBillNBSOrderBillCode
        {
            get
            {
                return mJobBillNBSOrderBillCode;
            }
        }
        
        // The class rule "Len([JobBillBYWDealBillCode])>0" reads this column to paint the row
        // Orange. The rule depends on it, so it stays declared though hidden.
        private String mJobBillBYWDealBillCode = String.Empty;
        /// <summary>
        /// BYW订单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String JobBillBYWDealBillCode
        {
            get
            {
                return mJobBillBYWDealBillCode;
            }
            // The only settable one of the two bill-code columns. Assigning a non-empty code makes
            // the Orange rule match, and assigning String.Empty clears the match.
            set
            {
                mJobBillBYWDealBillCode = value;
            }
        }
        #endregion
    }
}
