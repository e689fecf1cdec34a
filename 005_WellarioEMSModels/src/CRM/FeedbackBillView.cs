/*
 * Describes one row of the CRM_FeedbackBillView table as getter-only properties over private
 * fields that start at String.Empty or 0. The class attributes make 反馈单号 the key, set
 * OrderByString to "Sys4CreateTime DESC", and split the sixteen Chinese-named columns into four
 * bands ordered 0 to 3, leaving the hidden Colour and Sys4CorporateStatus outside them. Two
 * expression strings name columns of this class: one tests whether 审核 is null or empty, the other
 * reads Colour.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// Each of the sixteen Chinese-named properties appears in exactly one BandColumns array,
    /// holding 3, 4, 4 and 5 names, so adding or renaming such a property means editing the
    /// matching array; the arrays are plain strings the compiler does not check.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
          TableName = "CRM_FeedbackBillView", TableDescription = "反馈记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName="反馈单号",OrderByString="Sys4CreateTime DESC",IsEnablePaging=true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder=0,BandName="基础",BandColumns=new string[]{"连锁门店","反馈单号","业务日期"})]
    [EMSModelViewTableBand(BandDisplayOrder=1,BandName="客户",BandColumns=new string[]{"客户编号","客户名称","客户电话","联络人员"})]
    [EMSModelViewTableBand(BandDisplayOrder=2,BandName="反馈",BandColumns=new string[]{"反馈类型","反馈主题","详细说明","处理结论"})]
    [EMSModelViewTableBand(BandDisplayOrder=3,BandName="其他",BandColumns=new string[]{"经手","审核","审核时间","打印次数","说明备注"})]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression="Colour",ColorName="#KnownColors#")]
    public class FeedbackBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Both date-like values, 业务日期 and 审核时间, are held as strings, so an unset value is
        // String.Empty rather than DateTime.MinValue; 打印次数 is a long starting at 0.
        private string m连锁门店 = String.Empty;
        private string m反馈单号 = String.Empty;
        private string m业务日期 = String.Empty;
        private string m客户编号 = String.Empty;
        private string m客户名称 = String.Empty;
        private string m客户电话 = String.Empty;
        private string m联络人员 = String.Empty;
        private string m反馈类型 = String.Empty;
        private string m反馈主题 = String.Empty;
        private string m详细说明 = String.Empty;
        private string m处理结论 = String.Empty;
        private string m经手 = String.Empty;
        private string m审核 = String.Empty;
        private string m审核时间 = String.Empty;
        private long m打印次数 = 0;
        private string m说明备注 = String.Empty;
        private string mColour = String.Empty;
        private string mCustomerCode = String.Empty;
        private string mLinkmanId = String.Empty;
        private string mDescription = String.Empty;
        private int mSys4CorporateStatus = 0;

        // Only chains to base(); the field initializers have already run by then, so each field
        // holds its initial value.
        public FeedbackBillView()
            : base()
        {
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 反馈单号
        {
            get { return m反馈单号; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }
        // Sets ColumnShowInDefault=false together with ColumnForceBringToClient=true; 审核, 审核时间 and
        // 说明备注 set only the second flag, while 客户电话 and 打印次数 set only the first.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient=true)]
        public string 客户编号
        {
            get { return m客户编号; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return this.m客户名称; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 客户电话
        {
            get { return this.m客户电话; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        {
            get { return this.m联络人员; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 反馈类型
        {
            get { return this.m反馈类型; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 反馈主题
        {
            get { return this.m反馈主题; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 详细说明
        {
            get { return this.m详细说明; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 处理结论
        {
            get { return this.m处理结论; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return this.m经手; }
        }
        // This property's name appears in the class-level expression "IsNullOrEmpty([审核])=True",
        // so renaming it means editing that string as well.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient=true)]
        public string 审核
        {
            get { return this.m审核; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return this.m审核时间; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45,ColumnShowInDefault=false)]
        public long 打印次数
        {
            get { return this.m打印次数; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        // Its name is the Expression of the class-level ForeColor condition, so the property and
        // that string have to change together; the column itself is marked hidden.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Colour
        {
            get { return mColour; }
        }
        // An int starting at 0 and marked hidden; apart from Colour it is the only column not
        // listed in any band.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus;}
        }
    }
}
