/*
 * Holds one row of the 前台中心（工单记录） grid, keyed by 工单编号, paged, and sorted newest first by
 * JobBillCreatedDateTime. The class attributes split its 32 visible columns into seven ordered
 * bands and add four row-colour rules, two of which read hidden columns. Each property returns a
 * private field and carries attributes for width, translation, footer computation, and hiding by
 * purview, version string or setting code. Eleven properties are marked EMSModelViewColumn2Hidden.
 * Only 客户名称 and JobBillBYWDealBillCode accept writes, and the class adds no members of its own for
 * IViewRelatedToCustomerPrivatization.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PPM;
using System;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.GSS
{
    // The sort column JobBillCreatedDateTime is not a property of this class. Each of the 32
    // non-hidden properties is named in exactly one BandColumns array, as plain text, so adding,
    // renaming or removing a column means editing the matching band too. The colour rules are also
    // text over column names: Len([特征标签])>0 tests for a non-empty tag, the next two test the
    // hidden JobBillNBSOrderBillCode and JobBillBYWDealBillCode, and [实收] < 0 catches a negative
    // amount such as -15.00. A single row can satisfy several of these rules at once.
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTView", TableDescription = "前台中心（工单记录）")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "JobBillCreatedDateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工单编号", "客户分组", "客户名称", "参与A方", "项目类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "特征", BandColumns = new string[] { "项目名称", "制作任务", "制作要求", "取送要求", "工单类型", "特征标签" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "金额", BandColumns = new string[] { "实收", "已结", "未结", "速算" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "生产", BandColumns = new string[] { "生产流程", "当前处理", "交付时间", "距离交付", "货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "联络", BandColumns = new string[] { "联络人员", "联系电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "人员", BandColumns = new string[] { "经手人员", "接待人员", "业绩人员", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "其他", BandColumns = new string[] { "委托时间", "打印次数", "独立核算", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([特征标签])>0", ColorName = "LightGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillNBSOrderBillCode])>0", ColorName = "LightSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillBYWDealBillCode])>0", ColorName = "Orange")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "LightCoral")]
    public class RoleCenter4QTView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Strings start empty, amounts at 0.00M and counters at 0, so no field is null until
        // assigned. Within this class, only the setters of 客户名称 and JobBillBYWDealBillCode can
        // change a value.
        private string m连锁门店 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m取送要求 = string.Empty;
        private string m工单类型 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m制作要求 = string.Empty;
        private decimal m实收 = 0.00M;
        private decimal m已结 = 0.00M;
        private decimal m未结 = 0.00M;
        private decimal m速算 = 0.00M;
        private string m生产流程 = string.Empty;
        private string m当前处理 = string.Empty;
        // 交付时间 and 委托时间 are held as strings, so any comparison or ordering on them is by text, not
        // by date. 距离交付, by contrast, is a plain int.
        private string m交付时间 = string.Empty;
        private int m距离交付 = 0;
        private string m货位 = string.Empty;
        private string m联络人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m项目类型 = string.Empty;
        private string m参与A方 = string.Empty;
        private string m经手人员 = string.Empty;
        private string m接待人员 = string.Empty;
        private string m业绩人员 = string.Empty;
        private string m销售负责 = string.Empty;
        private string m服务负责 = string.Empty;
        private string m委托时间 = string.Empty;
        private long m打印次数 = 0;
        private string m独立核算 = string.Empty;
        private string m说明备注 = string.Empty;
        // The fields from here down back the hidden properties at the end of the class. Two of
        // them, JobBillNBSOrderBillCode and JobBillBYWDealBillCode, still feed the row colour
        // rules.
        private string mUser4CurDealCode = string.Empty;
        private string mCustomerCode = string.Empty;
        private string mJobBillProduceFlowSpecCode = string.Empty;
        private string mJobBillProduceFlowSpecColor = string.Empty;
        private string mJobBillNBSOrderBillCode = string.Empty;
        private string mJobBillBYWDealBillCode = string.Empty;
        private string mJobBillChargeUserCode = string.Empty;
        private string mCustomerChargeUserCode = string.Empty;
        private string mInnerSourcingBillCode = string.Empty;
        private int mShopCode = 0;
        private string mProduceFlowSpecCode = string.Empty;

        public RoleCenter4QTView() { }

        // As in the other role-centre view, this column is translated through the Shop type and
        // hidden for the version string V-*.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return m工单编号; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组 { get { return m客户分组; } }

        // 客户名称 is gated by the ZZZ_Secret_Customer purview and, unlike most columns here, has a
        // setter, so code outside the class can overwrite the value the grid shows.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } set { m客户名称 = value; } }

        // 参与A方 and 项目类型 share the same version string and the same setting code with value "1", so
        // they are gated together. Changing the gate on one without the other splits the pair.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "GSS_RoleCenterView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与A方 { get { return m参与A方; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "GSS_RoleCenterView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 项目类型 { get { return m项目类型; } }

        // 项目名称 shares its long version string with 特征标签 and 货位, and in addition depends on the
        // PPM_JobBill_IsUseProjectName setting.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 项目名称 { get { return m项目名称; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 制作任务 { get { return m制作任务; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送要求 { get { return m取送要求; } }

        // 工单类型 is hidden by the wildcard strings 3-*, 5-* and V-*, the broadest version gate in
        // this class.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型 { get { return m工单类型; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签 { get { return m特征标签; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 制作要求 { get { return m制作要求; } }

        // All four amount columns, 实收, 已结, 未结 and 速算, sit behind the ZZZ_Secret_Finance purview.
        // Each also carries a Compute attribute tied to ZZZ_Secret_GridFooter, so footer figures
        // depend on a second purview. Of the four, only 已结 is forced to the client.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收 { get { return m实收; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnForceBringToClient = true)]
        public decimal 已结 { get { return m已结; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未结 { get { return m未结; } }

        // 速算 has four gates at once: the finance purview, the footer purview, a version string and
        // the PPM_JobBill_IsQuicklyCompute setting. Whichever of them hides the column, the field
        // itself still holds its value, 0.00M by default.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsQuicklyCompute", MuZiValue = "1")]
        public decimal 速算 { get { return m速算; } }

        // 生产流程 is translated through the ProduceFlowSpec type and is the only column here aligned
        // to the middle.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 生产流程 { get { return m生产流程; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 当前处理 { get { return m当前处理; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 交付时间 { get { return m交付时间; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public int 距离交付 { get { return m距离交付; } }

        // 货位 is the only column here with ColumnShowInDefault = false, which applies on top of its
        // version gate and EnumItem translation.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 货位 { get { return m货位; } }

        // 联络人员 and 联系电话 are both forced to the client but hidden by different purviews,
        // ZZZ_Secret_Customer and ZZZ_Secret_CustomerPhone, so one can be visible while the other
        // is not.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 联络人员 { get { return m联络人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 联系电话 { get { return m联系电话; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员 { get { return m经手人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 接待人员 { get { return m接待人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 业绩人员 { get { return m业绩人员; } }

        // 销售负责 and 服务负责 each pair a version string with a setting code of their own. Their version
        // strings differ, so one column can be hidden where the other is shown.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "GSS_RoleCenter4QTView_IsShowCustomerXiaoShouChargeUserInfo", MuZiValue = "1")]
        public string 销售负责 { get { return m销售负责; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "GSS_RoleCenter4QTView_IsShowCustomerServiceUserInfo", MuZiValue = "1")]
        public string 服务负责 { get { return m服务负责; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 委托时间 { get { return m委托时间; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public long 打印次数 { get { return m打印次数; } }

        // Besides its version gate, 独立核算 also carries EMSModelViewColumn2Hidden4IAS, so it has two
        // separate conditions for hiding.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算 { get { return m独立核算; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注 { get { return m说明备注; } }

        // Every property from here to the end carries EMSModelViewColumn2Hidden and appears in no
        // band.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string User4CurDealCode { get { return mUser4CurDealCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CustomerCode { get { return mCustomerCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string JobBillProduceFlowSpecCode { get { return mJobBillProduceFlowSpecCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string JobBillProduceFlowSpecColor { get { return mJobBillProduceFlowSpecColor; } }

        // Although hidden, this column is read by Len([JobBillNBSOrderBillCode])>0, so renaming it
        // requires the same edit in the colour rule.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string JobBillNBSOrderBillCode { get { return mJobBillNBSOrderBillCode; } }

        // JobBillBYWDealBillCode is the only hidden property with a setter. Assigning a non-empty
        // value, for example a one-character code, makes Len([JobBillBYWDealBillCode])>0 true for
        // that row.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string JobBillBYWDealBillCode { get { return mJobBillBYWDealBillCode; } set { mJobBillBYWDealBillCode = value; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string JobBillChargeUserCode { get { return mJobBillChargeUserCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CustomerChargeUserCode { get { return mCustomerChargeUserCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string InnerSourcingBillCode { get { return mInnerSourcingBillCode; } }

        // ShopCode is an int that defaults to 0, kept separately from the string 连锁门店 column.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int ShopCode { get { return mShopCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string ProduceFlowSpecCode { get { return mProduceFlowSpecCode; } }
    }
}
