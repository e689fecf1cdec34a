/*
 * Describes one row of the CRM_BonusPointsExchangeBillView table as a read-only record. Each
 * public property returns a private field, and nothing in the class writes those fields after
 * their initializers, so any values must be filled from outside the class. The class attributes
 * key rows by 兑换单号, sort by Sys4CreateTime descending, enable paging and set QueryNoLock. Three
 * bands group the grid columns, and rows whose 审核 is null or empty get a strong font. Column
 * attributes set widths, default visibility, translation through the GSS Shop model, and hiding by
 * purview or version string.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 兑换记录视图  对应数据表 CRM_BonusPointsExchangeBillView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_BonusPointsExchangeBillView", TableDescription = "兑换记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "兑换单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "兑换单号", "业务日期", "客户编号", "客户电话", "客户名称" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "兑换", BandColumns = new string[] { "积分类型", "兑前积分", "兑换积分", "兑后积分" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class BonusPointsExchangeBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Field initializers run before the base() call, so a new instance already holds its
        // defaults: empty strings, 0L for the point and print counts, false for mIsChecked, and
        // DateTime.MinValue for 业务日期, Sys4CreateTime and BusiDate. Several fields, such as
        // mCustomerCode, mLinkmanId and mCheckUserCode, have no public property here and cannot be
        // read through one. Of the exposed columns, 联系人员 is the only one in none of the three
        // bands. 客户编号, 客户电话 and 打印次数 start hidden through ColumnShowInDefault = false, and 积分类型 is
        // hidden for version strings 5-5, 5-7, V-5 and V-7.
        public BonusPointsExchangeBillView() : base() { }

        #region 模型属性

        /// <summary>
        /// 连锁门店
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 兑换单号
        /// </summary>
        private string m兑换单号 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        private DateTime m业务日期 = new DateTime();
        /// <summary>
        /// 客户编号
        /// </summary>
        private string m客户编号 = string.Empty;
        /// <summary>
        /// 客户电话
        /// </summary>
        private string m客户电话 = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        private string m客户名称 = string.Empty;
        /// <summary>
        /// 联系人员
        /// </summary>
        private string m联系人员 = string.Empty;
        /// <summary>
        /// 积分类型
        /// </summary>
        private string m积分类型 = string.Empty;
        /// <summary>
        /// 兑前积分
        /// </summary>
        private long m兑前积分 = 0L;
        /// <summary>
        /// 兑换积分
        /// </summary>
        private long m兑换积分 = 0L;
        /// <summary>
        /// 兑后积分
        /// </summary>
        private long m兑后积分 = 0L;
        /// <summary>
        /// 经手
        /// </summary>
        private string m经手 = string.Empty;
        /// <summary>
        /// 审核
        /// </summary>
        private string m审核 = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        private string m审核时间 = string.Empty;
        /// <summary>
        /// 打印次数
        /// </summary>
        private long m打印次数 = 0L;
        /// <summary>
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;
        /// <summary>
        /// 单据生成时间
        /// </summary>
        private DateTime mSys4CreateTime = new DateTime();
        /// <summary>
        /// 业务日期
        /// </summary>
        private DateTime mBusiDate = new DateTime();
        /// <summary>
        /// 经手人
        /// </summary>
        private string mChargeUserCode = string.Empty;
        /// <summary>
        /// 审核人
        /// </summary>
        private string mCheckUserCode = string.Empty;
        /// <summary>
        /// 最后更新人
        /// </summary>
        private string mSys4LastUpdateUserCode = string.Empty;
        /// <summary>
        /// 是否已审核
        /// </summary>
        private bool mIsChecked = false;
        /// <summary>
        /// 客户编码
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 联系人员编号
        /// </summary>
        private string mLinkmanId = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 兑换单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 兑换单号 { get { return m兑换单号; } }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "SmallDate", ColumnManulSetAutoWidth = 80)]
        public DateTime 业务日期 { get { return m业务日期; } }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 客户编号 { get { return m客户编号; } }

        /// <summary>
        /// 客户电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 客户电话 { get { return m客户电话; } }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        /// <summary>
        /// 联系人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联系人员 { get { return m联系人员; } }

        /// <summary>
        /// 积分类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 积分类型 { get { return m积分类型; } }

        /// <summary>
        /// 兑前积分
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 兑前积分 { get { return m兑前积分; } }

        /// <summary>
        /// 兑换积分
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 兑换积分 { get { return m兑换积分; } }

        /// <summary>
        /// 兑后积分
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 兑后积分 { get { return m兑后积分; } }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手 { get { return m经手; } }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }

        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数 { get { return m打印次数; } }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        #endregion
    }
}
