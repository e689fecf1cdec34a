/*
 * Exposes one row of the HRM_PunishBillView table as read-only columns in the same shape as
 * AttendenceBillView, adding a 客户 band for 客户编号, 客户名称 and 联络人员 and implementing
 * IViewRelatedToCustomerPrivatization. Each private field holds one column value behind a getter,
 * and no property here has a setter, so values keep their initializers unless something other than
 * these accessors writes them. The key 惩罚单号, the four band lists and the bold-font expression over
 * [审核] name properties by string, so a rename must be mirrored in those attributes.
 */
using System;

#region
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
#endregion

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// Model PunishBillView
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_PunishBillView", TableDescription = "惩罚记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "惩罚单号", OrderByString = "Sys4CreateTime DESC,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new[] { "连锁门店", "惩罚单号", "业务日期", "惩罚主题", "特征标签", "办理人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new[] { "惩罚项目", "惩罚员工", "惩罚金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "客户", BandColumns = new[] { "客户编号", "客户名称", "联络人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	public class PunishBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region cons
        public PunishBillView()
        {
        }
        #endregion cons
        #region Property Members

        private string m连锁门店 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        // Key column named by KeyColumnName, flagged ColumnForceBringToClient together with 客户编号,
        // 审核, 审核时间 and 说明备注.
        private string m惩罚单号 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 惩罚单号
        {
            get { return this.m惩罚单号; }
        }
        // Held as a string; its default is empty, not a date.
        private string m业务日期 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }
        private string m惩罚主题 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 惩罚主题
        {
            get { return this.m惩罚主题; }
        }
        private string m特征标签 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            get { return this.m特征标签; }
        }

        private string m惩罚项目 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 惩罚项目
        {
            get { return this.m惩罚项目; }
        }

        private string m惩罚员工 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 惩罚员工
        {
            get { return this.m惩罚员工; }
        }

        // Defaults to 0.00M, so an unfilled row carries a two-place decimal zero.
        private decimal m惩罚金额 = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 惩罚金额
        {
            get { return this.m惩罚金额; }
        }

        // The only column here with both ColumnForceBringToClient and ColumnShowInDefault = false
        // set.
        private string m客户编号 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 客户编号
        {
            get { return this.m客户编号; }
        }
        // The only column here with EMSModelViewColumn2Hidden4Purview; it is given a purview
        // string, where 连锁门店 is given a version string instead.
        private string m客户名称 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return this.m客户名称; }
        }
        private string m联络人员 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        {
            get { return this.m联络人员; }
        }

        // Read-only here, unlike the settable 办理人员 in AttendenceBillView.
        private string m办理人员 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 办理人员
        {
            get { return this.m办理人员; }
        }


        private string m经手 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return this.m经手; }
        }

        // Read by the class-level expression IsNullOrEmpty([审核])=True; the empty-string default
        // satisfies it.
        private string m审核 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return this.m审核; }
        }

        // Review time is a string as well, empty until filled.
        private string m审核时间 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]

        public string 审核时间
        {
            get { return this.m审核时间; }
        }

        // Starts at 0 and is flagged ColumnShowInDefault = false.
        private long m打印次数 = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return this.m打印次数; }
        }

        private string m说明备注 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        // Hidden and listed in none of the four bands, while each of the other seventeen
        // properties sits in exactly one band.
        private int mSys4CorporateStatus = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus { get => mSys4CorporateStatus;  }

        #endregion Property Members
    }//class
}
