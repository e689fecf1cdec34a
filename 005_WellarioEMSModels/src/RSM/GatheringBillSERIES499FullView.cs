/*
 * Describes one row of the settlement-record view RSM_GatheringBillSERIES499FullView, which
 * combines a settlement bill with its customer, payment, write-off and work-order details for
 * display in an EMS grid. Class-level attributes set the table binding, key column, sort order,
 * paging, six column bands and conditional formatting. Each property carries its own width,
 * alignment, visibility and footer-compute attributes. Every value lives in a private backing
 * field that starts as an empty string, zero or false. Only 工单实收 has a setter, so no other member
 * of this class writes a field after construction.
 */
using System;
using System.Windows.Forms;


using Newtonsoft.Json;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    // Rows are keyed on 结算单号 and ordered by Sys4CreateTime descending, with paging on. Bands
    // appear in BandDisplayOrder 0 to 5, and each BandColumns entry is spelled exactly as a
    // property name. Formatting stacks per row. For example, a row with 结算金额 -120.00, 结算方式 '应收记账'
    // and an empty 审核 meets the strong-font condition, the Firebrick fore-colour condition on 结算方式
    // and the red back-colour condition. 云端交易 and 集市交易 share ForestGreen.
    [Serializable]
    
    
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_GatheringBillSERIES499FullView", TableDescription = "结算记录（全面）", QueryNoLock = true)]
    
    
    [Wellario.EMS.Models.EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "结算单号", "业务日期", "客户编号", "客户名称", "客户简称", "客户分组", "客方经手", "客户电话"})]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结算", BandColumns = new string[] { "结算方式", "结算金额", "回款金额" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "扩展", BandColumns = new string[] { "结算科目", "支付方式", "手续费用", "结余信息", "未销金额", "已销金额", "销账未审", "销账已审", "最后销账", "信誉账期", "支付时间" })] 
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "销售负责", "服务负责", "已开发票", "票据信息" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "工单", BandColumns = new string[] { "工单编号","工单项目","工单任务", "工单实收", "接待人员", "业绩人员", "委托时间", "工单审核", "工单经手" })]
    [Wellario.EMS.Models.EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "独立核算", "出纳对账", "说明备注" })]  
    
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '现金收款' ", ColorName = "Black")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '应收记账' ", ColorName = "Firebrick")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减预存' ", ColorName = "Blue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减储值' ", ColorName = "Purple")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '临时欠款' ", ColorName = "Salmon")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '优惠抵扣' ", ColorName = "CadetBlue")]
    
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '云端交易' ", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '集市交易' ", ColorName = "ForestGreen")]
    
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]
    public class GatheringBillSERIES499FullView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region 成员变量

        #region 数据库视图独有的
        // Backing fields for the view columns. Strings start as string.Empty and amounts as 0.00M,
        // so a freshly constructed row reads as empty text and zero money rather than null.
        private string m连锁门店 = string.Empty;        
        private string m结算单号 = string.Empty;
        // 业务日期 is stored as a string, as are 委托时间, 审核时间, 支付时间 and 最后销账, so this class applies no
        // date parsing or validation to any of them.
        private string m业务日期 = string.Empty;
        private string m工单编号 = string.Empty;
        
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户简称 = string.Empty;
        private string m客户电话 = string.Empty;
        private string m客户分组 = string.Empty;
        
        private string m销售负责 = string.Empty;
        private string m服务负责 = string.Empty;

        private string m工单项目 = string.Empty;
        private string m工单任务 = string.Empty;
        // 工单实收 is the only field that its property can also write; see the setter further down.
        private decimal m工单实收 = 0.00M;
        private string m客方经手 = string.Empty;
        
        // Money is held as decimal, so two-place amounts stay exact. 结算金额 may be negative, and the
        // class-level back-colour condition tests for exactly that.
        private decimal m结算金额 = 0.00M;
        private decimal m回款金额 = 0.00M;
        
        private string m结算方式 = string.Empty;
        private string m结算科目 = string.Empty;
        private string m支付方式 = string.Empty;
        private decimal m手续费用 = 0.00M;
        private string m结余信息 = string.Empty;
        
        // The four write-off amounts are stored independently. Nothing here derives one from
        // another or checks that they add up to 结算金额.
        private decimal m未销金额 = 0.00M;
        private decimal m已销金额 = 0.00M;
        private decimal m销账未审 = 0.00M;
        private decimal m销账已审 = 0.00M;
        
        private string m最后销账 = string.Empty;
        private string m信誉账期 = string.Empty;
        private string m支付时间 = string.Empty;
        private string m已开发票 = string.Empty;
        private string m票据信息 = string.Empty;
        
        private string m接待人员 = string.Empty;
        private string m委托时间 = string.Empty;
        private string m业绩人员 = string.Empty;
        // 工单审核 is the only bool column and defaults to false, so an unfilled row reads as not
        // audited.
        private bool m工单审核 = false;
        private string m工单经手 = string.Empty;
        
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private string m最后更新 = string.Empty;
        // 打印次数 is a long counter that starts at 0.
        private long m打印次数 = 0;
        private string m独立核算 = string.Empty;
                
        private string m出纳对账 = string.Empty;
        private string m说明备注 = string.Empty;
        
        // These fields have no access modifier, so C# makes them private like the others.
        // mSys4CorporateStatus, mExtStringC and mOLZFPaymentGate back the hidden properties at the
        // end of the class.
        string mChargeUserCode = string.Empty;
        string mSys4LastUpdateUserCode = string.Empty;
        int mSys4CorporateStatus = 0;
        string mExtStringC = string.Empty;
        string mOLZFPaymentGate = string.Empty;
        #endregion

        #endregion
        #region 构造函数
        // Delegates to the EMSModelView constructor and does no work of its own, so every field
        // keeps its initializer value until something else assigns it.
        public GatheringBillSERIES499FullView()
            : base()
        { }
        #endregion
        #region 属性

        #region 数据库视图独有的

        // Carries a translate attribute naming the Shop model type and a version-hidden attribute
        // with the string "V-*". The getter still returns the raw stored string and does no lookup
        // itself.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        // 结算单号 is the class's KeyColumnName. It is one of six columns flagged
        // ColumnForceBringToClient, along with 客户编号, 经手, 审核, 审核时间 and 说明备注. 审核 is also the column
        // the strong-font condition reads.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient=true)]
        public string 结算单号
        {
            get { return m结算单号; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }
        // 客户编号 is the only column here that pairs ColumnShowInDefault = false with
        // ColumnForceBringToClient = true.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false,ColumnForceBringToClient=true)]
        public string 客户编号
        {
            get { return m客户编号; }
        }
        // 客户名称 and 客户简称 both sit behind the ZZZ_Secret_Customer purview attribute. The getters
        // apply no check, so any hiding rests on the attribute alone.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return m客户名称; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100,ColumnShowInDefault=false)]
        public string 客户简称
        {
            get { return m客户简称; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 客户分组
        {
            get { return m客户分组; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手
        {
            get { return m客方经手; }
        }
        // 客户电话 stacks three conditions: not shown by default, hidden for the
        // ZZZ_Secret_CustomerPhone purview, and hidden by the MuZi code
        // CRM_Customer_IsUsePrivatization when its value is "0". Along with the class's
        // IViewRelatedToCustomerPrivatization interface, this ties the view to customer
        // privatization.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80,ColumnShowInDefault=false)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        public string 客户电话
        {
            get { return m客户电话; }
        }
        // Every fore-colour condition on the class compares 结算方式 with a literal string. A stored
        // value outside that list, or spelled differently, matches no colour rule.
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 结算方式
        {
            get { return m结算方式; }
        }
        // Each decimal column marked EMSModelViewColumn2Compute passes the purview string
        // ZZZ_Secret_GridFooter.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结算金额
        {
            get { return m结算金额; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 回款金额
        {
            get { return m回款金额; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 结算科目
        {
            get { return m结算科目; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 支付方式
        {
            get { return m支付方式; }
        }
        // 手续费用 combines a compute attribute with a version-hidden list, so one column carries both
        // footer and version rules.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-1;3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 手续费用
        {
            get { return m手续费用; }
        }
        // 结余信息 is right-aligned like the amounts, but it is text and carries no compute attribute.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Align4Right]
        public string 结余信息
        {
            get { return m结余信息; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未销金额
        {
            get { return m未销金额; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已销金额
        {
            get { return m已销金额; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 销账未审
        {
            get { return m销账未审; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 销账已审
        {
            get { return m销账已审; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 最后销账
        {
            get { return m最后销账; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 支付时间
        {
            get { return m支付时间; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 信誉账期
        {
            get { return m信誉账期; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责
        {
            get { return m销售负责; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务负责
        {
            get { return m服务负责; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public string 已开发票
        {
            get { return m已开发票; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息
        {
            get { return m票据信息; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return m工单编号; }
        }
        // 工单项目 carries two hiding attributes: a version list and the MuZi code
        // PPM_JobBill_IsUseProjectName with value "1".
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 工单项目
        {
            get { return m工单项目; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务
        {
            get { return m工单任务; }
        }
        // Any code holding an instance can overwrite this stored amount directly.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get { return m工单实收; }
            // The setter stores the value as given, with no rounding, sign or range check.
            set { m工单实收 = value; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 接待人员
        {
            get { return m接待人员; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员
        {
            get { return m业绩人员; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间
        {
            get { return m委托时间; }
        }
        // The work-order audit flag is a bool, while the bill-level 审核 is a string, so the two
        // audit columns hold different kinds of value.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核
        {
            get { return m工单审核; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单经手
        {
            get { return m工单经手; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65,ColumnForceBringToClient=true)]
        public string 经手
        {
            get { return m经手; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient=true)]
        public string 审核
        {
            get { return m审核; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth =130, ColumnForceBringToClient=true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }
        // 最后更新 is a property but is not listed in any band's BandColumns. The same is true of the
        // three hidden columns at the end of the class.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault=false)]
        public string 最后更新
        {
            get { return m最后更新; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return m打印次数; }
        }
        // 独立核算 carries EMSModelViewColumn2Hidden4IAS in addition to its version-hidden list.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算
        {
            get { return m独立核算; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get { return m出纳对账; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        
        // These three columns pair EMSModelViewColumn with EMSModelViewColumn2Hidden and appear in
        // no band. They are declared as view columns without being placed in the banded layout.
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string ExtStringC
        {
            get { return mExtStringC; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string OLZFPaymentGate
        {
            get { return mOLZFPaymentGate; }
        }

        #endregion

        #endregion
    }
}
