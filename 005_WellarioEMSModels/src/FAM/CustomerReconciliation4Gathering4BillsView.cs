/*
 * Declares a serializable row type for the FAM_CustomerReconciliation4Gathering4BillsView table.
 * Its attributes describe a grid of bills keyed by 结算单号, with four bands, colour and font rules,
 * and per-column width, visibility and footer settings. Each value sits in a private field with an
 * initializer, and each property returns that field; only 结算后续 and GatheringBillIsChecked have
 * setters. Five properties carry EMSModelViewColumn2Hidden and appear in no band.
 * GatheringBillIsChecked is still read by the strong-font expression, so its name must stay in
 * step with that string.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    
    
    // The four bands list 27 properties once each, all except the five hidden ones. The eight
    // fore-colour rules each compare 结算方式 with one exact text, so a value matching none of them
    // gets no colour from these rules; 云端交易 and 集市交易 share ForestGreen. In C# \' is a plain single
    // quote, giving expressions such as [结算方式] = '现金收款'. The back-colour rule marks rows whose
    // 结算金额 is below zero: -50.00 turns red, 0.00 does not.
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="FAM_CustomerReconciliation4Gathering4BillsView", TableDescription="客户对账之结算单视图")]
    [EMSModelViewTable(KeyColumnName="结算单号", OrderByString="GatheringBillSys4CreateTime")]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] {
            "连锁门店",
            "结算单号",
            "结算日期",
            "结算经手",
            "联系电话",
            "结算方式"})]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="工单", BandColumns=new string[] {
            "工作单号",
            "工单委托",
            "工单项目",
            "工单任务",
            "联络人员",
            "所属部门"})]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="金额", BandColumns=new string[] {
            "结算金额",
            "已清金额",
            "未清金额"})]
    [EMSModelViewTableBand(BandDisplayOrder=3, BandName="其他", BandColumns=new string[] {
            "客户名称",
            "结算备注",
            "结算后续",
            "欠款账龄",
            "已开发票",
            "工单类型",
            "工单标签",
            "工单接待",
            "工单业绩",
            "工单备注",
            "制作要求",
            "工单速算"})]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'现金收款\' ", ColorName="Black")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'应收记账\' ", ColorName="Firebrick")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'扣减预存\' ", ColorName="Blue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'扣减储值\' ", ColorName="Purple")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'临时欠款\' ", ColorName="Salmon")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'优惠抵扣\' ", ColorName="CadetBlue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'云端交易\' ", ColorName="ForestGreen")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName="结算方式", Expression=" [结算方式] = \'集市交易\' ", ColorName="ForestGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression=" [结算金额] < 0 ", ColorName="Red")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="[GatheringBillIsChecked] = False")]
    public class CustomerReconciliation4Gathering4BillsView : EMSModelView
    {
        
        // String fields start as string.Empty, so unfilled text columns read as empty rather than
        // null.
        private string m连锁门店 = string.Empty;
        
        private string m结算单号 = string.Empty;
        
        // 结算日期 and 工单委托 have no initializer, so an unfilled row holds default(DateTime), which is
        // DateTime.MinValue, not a null date.
        private System.DateTime m结算日期;
        
        private string m结算经手 = string.Empty;
        
        private string m联系电话 = string.Empty;
        
        private string m结算方式 = string.Empty;
        
        private string m工作单号 = string.Empty;
        
        private System.DateTime m工单委托;
        
        private string m工单项目 = string.Empty;
        
        private string m工单任务 = string.Empty;
        
        private string m联络人员 = string.Empty;
        
        private string m所属部门 = string.Empty;
        
        // The three amounts start at 0.00m. A row left unfilled is not negative and so is not
        // caught by the red back-colour rule.
        private decimal m结算金额 = 0.00m;
        
        private decimal m已清金额 = 0.00m;
        
        private decimal m未清金额 = 0.00m;
        
        private string m客户名称 = string.Empty;
        
        private string m结算备注 = string.Empty;
        
        private string m结算后续 = string.Empty;
        
        // An int starting at 0, the only integer column in this view.
        private int m欠款账龄 = 0;
        
        private string m已开发票 = string.Empty;
        
        private string m工单类型 = string.Empty;
        
        private string m工单标签 = string.Empty;
        
        private string m工单接待 = string.Empty;
        
        private string m工单业绩 = string.Empty;
        
        private string m工单备注 = string.Empty;
        
        private string m制作要求 = string.Empty;
        
        private decimal m工单速算 = 0.00m;
        
        // These five fields back the hidden properties; none is listed in a band.
        private bool mGatheringBillIsChecked = false;
        
        private bool mJobBillIsNoOPEN = false;
        
        private string mGatheringBillAcc4ChargeUserName = string.Empty;
        
        private string mGatheringBillBusiDate = string.Empty;
        
        private string mGatheringBillAcc4CheckUserName = string.Empty;
        
        public CustomerReconciliation4Gathering4BillsView()
        {
        }
        
        // Hidden by the version pattern V-* and translated through the type named in TypeString,
        // as in the balance view.
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [ModelPropertyDataAttribute()]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        // The key column, also forced to the client. KeyColumnName repeats its name as a string,
        // so a rename must be made in both places.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        [ModelPropertyDataAttribute()]
        public string 结算单号
        {
            get
            {
                return this.m结算单号;
            }
        }
        
        // Uses the SmallDate format string and a width of 80. 工单委托, the other DateTime, sets no
        // format string and is wider at 130.
        [EMSModelViewColumn(ColumnDataFormatString="SmallDate", ColumnManulSetAutoWidth=80)]
        [ModelPropertyDataAttribute()]
        public System.DateTime 结算日期
        {
            get
            {
                return this.m结算日期;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        [ModelPropertyDataAttribute()]
        public string 结算经手
        {
            get
            {
                return this.m结算经手;
            }
        }
        
        // Off by default, like most contact and job detail columns in the last band.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }
        
        // The only column the eight fore-colour rules test, so its exact stored text decides the
        // colour.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyDataAttribute()]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        [ModelPropertyDataAttribute()]
        public string 工作单号
        {
            get
            {
                return this.m工作单号;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public System.DateTime 工单委托
        {
            get
            {
                return this.m工单委托;
            }
        }
        
        // Hidden in two ways: by the version list, and by the MuZi code
        // PPM_JobBill_IsUseProjectName with value 1. 工单速算 uses the same pairing with a different
        // code and version list.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsUseProjectName", MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [ModelPropertyDataAttribute()]
        public string 工单项目
        {
            get
            {
                return this.m工单项目;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [ModelPropertyDataAttribute()]
        public string 工单任务
        {
            get
            {
                return this.m工单任务;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 联络人员
        {
            get
            {
                return this.m联络人员;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 所属部门
        {
            get
            {
                return this.m所属部门;
            }
        }
        
        // 结算金额, 已清金额 and 未清金额 are each footer-computed under ZZZ_Secret_GridFooter, and the last
        // two are also forced to the client. No code here derives 未清金额 from the other two; each is
        // returned as stored.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public decimal 结算金额
        {
            get
            {
                return this.m结算金额;
            }
        }
        
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85, ColumnForceBringToClient=true)]
        [ModelPropertyDataAttribute()]
        public decimal 已清金额
        {
            get
            {
                return this.m已清金额;
            }
        }
        
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85, ColumnForceBringToClient=true)]
        [ModelPropertyDataAttribute()]
        public decimal 未清金额
        {
            get
            {
                return this.m未清金额;
            }
        }
        
        // The only column in this view hidden by a purview string (ZZZ_Secret_Customer); it is
        // also off by default.
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 结算备注
        {
            get
            {
                return this.m结算备注;
            }
        }
        
        // The one writable visible column. Its setter stores any value, including null, without
        // checks.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 结算后续
        {
            get
            {
                return this.m结算后续;
            }
            set
            {
                this.m结算后续 = value;
            }
        }
        
        // Unlike the other compute columns, it sets ComputeSytle to AVG instead of leaving the
        // style unset.
        [EMSModelViewColumn2Compute(ComputeSytle="AVG", PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [ModelPropertyDataAttribute()]
        public int 欠款账龄
        {
            get
            {
                return this.m欠款账龄;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 已开发票
        {
            get
            {
                return this.m已开发票;
            }
        }
        
        // Hidden under the wildcard list 3-*;5-*;V-*, broader than the explicit lists on the
        // neighbouring job columns.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 工单类型
        {
            get
            {
                return this.m工单类型;
            }
        }
        
        // 工单标签 and 工单接待 share the nine-entry version list; 工单业绩 and 工单速算 share a shorter six-entry
        // one.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 工单标签
        {
            get
            {
                return this.m工单标签;
            }
        }
        
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 工单接待
        {
            get
            {
                return this.m工单接待;
            }
        }
        
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 工单业绩
        {
            get
            {
                return this.m工单业绩;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 工单备注
        {
            get
            {
                return this.m工单备注;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 制作要求
        {
            get
            {
                return this.m制作要求;
            }
        }
        
        // Footer-computed like the amounts, but off by default and hidden by both a version list
        // and the MuZi code PPM_JobBill_IsQuicklyCompute.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsQuicklyCompute", MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public decimal 工单速算
        {
            get
            {
                return this.m工单速算;
            }
        }
        
        // Hidden from the grid but read by the class-level expression [GatheringBillIsChecked] =
        // False, so rows with this flag false get strong font. The setter lets a caller change it,
        // and with it the emphasis.
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public bool GatheringBillIsChecked
        {
            get
            {
                return this.mGatheringBillIsChecked;
            }
            set
            {
                this.mGatheringBillIsChecked = value;
            }
        }
        
        // Hidden and read-only; no rule in this class reads it.
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public bool JobBillIsNoOPEN
        {
            get
            {
                return this.mJobBillIsNoOPEN;
            }
        }
        
        // GatheringBillAcc4ChargeUserName, GatheringBillBusiDate and
        // GatheringBillAcc4CheckUserName are hidden, read-only strings. GatheringBillBusiDate is
        // held as text, unlike the DateTime 结算日期.
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public string GatheringBillAcc4ChargeUserName
        {
            get
            {
                return this.mGatheringBillAcc4ChargeUserName;
            }
        }
        
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public string GatheringBillBusiDate
        {
            get
            {
                return this.mGatheringBillBusiDate;
            }
        }
        
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public string GatheringBillAcc4CheckUserName
        {
            get
            {
                return this.mGatheringBillAcc4CheckUserName;
            }
        }
    }
}
