/*
 * Exposes one row of the HRM_AttendenceBillView table as read-only columns: each private field
 * holds one column value behind a getter, and the class attributes set the key, the order
 * Sys4CreateTime DESC then InnerOrder, paging, column widths and three display bands. The key name
 * 考勤单号, the band column lists and the bold-font expression over [审核] all refer to properties by
 * string, so a renamed property must be renamed in those strings as well. Only 办理人员 has a setter;
 * every other value keeps its field initializer unless something other than these accessors writes
 * it.
 */
using System;

#region
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
#endregion

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// Model AttendenceBillView
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_AttendenceBillView", TableDescription = "考勤记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "考勤单号", OrderByString = "Sys4CreateTime DESC,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new[] { "连锁门店", "考勤单号", "业务日期", "考勤主题", "特征标签", "办理人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "明细", BandColumns = new[] { "考勤项目", "考勤员工", "考勤金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
	[EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
	public class AttendenceBillView : EMSModelView
    {
        #region cons
        public AttendenceBillView()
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

        // Key column named by KeyColumnName, and the only column here with
        // EMSModelViewColumn2Merge; like 审核, 审核时间 and 说明备注 it is flagged ColumnForceBringToClient.
        private string m考勤单号 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
		[EMSModelViewColumn2Merge()]
        public string 考勤单号
        {
            get { return this.m考勤单号; }
        }
        // Business date is kept as a string, so its default is an empty string rather than a date,
        // and date arithmetic needs parsing by the caller.
        private string m业务日期 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }
        private string m考勤主题 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 考勤主题
        {
            get { return this.m考勤主题; }
        }
        private string m特征标签 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            get { return this.m特征标签; }
        }


        private string m考勤项目 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 考勤项目
        {
            get { return this.m考勤项目; }
        }

        private string m考勤员工 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 考勤员工
        {
            get { return this.m考勤员工; }
        }

        // Defaults to 0.00M; decimal keeps that two-place scale, so an unfilled amount formats as
        // 0.00 rather than 0.
        private decimal m考勤金额 = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 考勤金额
        {
            get { return this.m考勤金额; }
        }



        // The one property in this class with a setter, so 办理人员 is the only value outside code can
        // change through the model.
        private string m办理人员 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 办理人员
        {
            get { return this.m办理人员; }
            set { this.m办理人员 = value; }
        }


        private string m经手 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return this.m经手; }
        }

        // The class-level strong-font expression IsNullOrEmpty([审核])=True tests this column, and
        // its empty-string default satisfies that condition.
        private string m审核 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return this.m审核; }
        }

        private string m审核时间 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]

        public string 审核时间
        {
            get { return this.m审核时间; }
        }

        // Starts at 0, and ColumnShowInDefault = false makes it the only column here flagged not
        // to show by default.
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

        // Hidden and absent from every band list, whereas each of the other fourteen properties
        // appears in exactly one band.
        private int mSys4CorporateStatus = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus
        {
            get { return this.mSys4CorporateStatus; }
        }

        #endregion Property Members
    }//class
}
