/*
 * Describes one read-only row of the settlement view RSM_GatheringBillSERIES480View, with the same
 * key, ordering, paging, band layout and row formats as GatheringBillSERIES470View. Private fields
 * hold the column values, and get-only properties expose them with attributes for width,
 * visibility, translation, hiding rules and footer computation. This view has no ExtStringC or
 * OLZFPaymentGate columns, and its 交易流水号 column is 80 wide. Every field starts from its
 * initializer, and 工单实收 is the only property with a setter.
 */
using System;

using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// A row with an empty 审核 is drawn bold, and a row whose 结算金额 is below zero gets a red
    /// background; for example, -5.00 is red, while 0.00 is not. The bands list 31 columns and
    /// reuse the band name 云端交易 for the payment columns. 最后更新 and Sys4CorporateStatus fall outside
    /// all bands. Band entries and expressions name properties as plain text, so they must be
    /// edited alongside any property rename.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                , TableName = "RSM_GatheringBillSERIES480View"
                , TableDescription = "结算记录（集市交易）"
                , QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "结算单号" , OrderByString = "Sys4CreateTime DESC" , IsEnablePaging = true )]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "结算单号", "业务日期", "客户编号", "客户名称", "客户分组", "客方经手", "客户电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "云端交易", BandColumns = new string[] { "结算金额", "结算科目", "交易流水号", "支付时间"})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "销售负责", "服务负责", "已开发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "工单编号", "工单项目", "工单任务", "工单实收", "接待人员", "业绩人员", "委托时间", "工单审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "独立核算", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression =  " [结算金额] < 0 ", ColorName = "Red" )]
    public class GatheringBillSERIES480View : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region 构造方法
        // Empty body; every field keeps its initializer value until a row supplies data.
        public GatheringBillSERIES480View(){}
        #endregion

        #region 需要存储数据的字段

        #region (private) mSys4CorporateStatus:int
        // Read through Sys4CorporateStatus, which is tagged hidden and placed in no band.
        private int mSys4CorporateStatus = 0;
        #endregion
        #region (private) m连锁门店:string = String.Empty
        // Its property carries the version list "V-*" and translates through
        // Wellario.EMS.Models.GSS.Shop.
        private string m连锁门店 = String.Empty;
        #endregion
        #region (private) m结算单号:string = String.Empty
        // Key column of the view and forced to the client. The default empty string is what an
        // unfilled row reports.
        private string m结算单号 = String.Empty;
        #endregion
        #region (private) m业务日期:string = String.Empty
        // Kept as text; the view sorts by Sys4CreateTime, not by this value.
        private string m业务日期 = String.Empty;
        #endregion
        #region (private) m工单编号:string = String.Empty
        private string m工单编号 = String.Empty;
        #endregion
        #region (private) m客户编号:string = String.Empty
        // Forced to the client although hidden in the default layout.
        private string m客户编号 = String.Empty;
        #endregion
        #region (private) m客户名称:string = String.Empty
        // Hidden behind the purview ZZZ_Secret_Customer.
        private string m客户名称 = String.Empty;
        #endregion
        #region (private) m客户电话:string = String.Empty
        // Hidden by the purview ZZZ_Secret_CustomerPhone or by the setting
        // CRM_Customer_IsUsePrivatization at "0", and off by default; this is the column tied to
        // IViewRelatedToCustomerPrivatization.
        private string m客户电话 = String.Empty;
        #endregion
        #region (private) m客户分组:string = String.Empty
        // Translated through Wellario.EMS.Models.CRM.CustomerGroupSpec.
        private string m客户分组 = String.Empty;
        #endregion
        #region (private) m销售负责:string = String.Empty
        // Six-entry version list; 服务负责 below has five, missing "3-5".
        private string m销售负责 = String.Empty;
        #endregion
        #region (private) m服务负责:string = String.Empty
        private string m服务负责 = String.Empty;
        #endregion
        #region (private) m工单项目:string = String.Empty
        // Nine-entry version list plus the setting PPM_JobBill_IsUseProjectName with value "1".
        private string m工单项目 = String.Empty;
        #endregion
        #region (private) m工单任务:string = String.Empty
        private string m工单任务 = String.Empty;
        #endregion
        #region (private) m工单实收:decimal = 0.00m
        // Settable after loading, unlike every other column here. It is tagged for footer
        // computation under ZZZ_Secret_GridFooter.
        private decimal m工单实收 = 0.00m;
        #endregion
        #region (private) m客方经手:string = String.Empty
        private string m客方经手 = String.Empty;
        #endregion
        #region (private) m结算金额:decimal = 0.00m
        // Exact decimal amount; a negative value turns the row red.
        private decimal m结算金额 = 0.00m;
        #endregion
        #region (private) m结算科目:string = String.Empty
        private string m结算科目 = String.Empty;
        #endregion
        #region (private) m交易流水号:string = String.Empty
        // Its column is 80 wide in this view.
        private string m交易流水号 = String.Empty;
        #endregion
        #region (private) m支付时间:string = String.Empty
        // Payment time stored as text.
        private string m支付时间 = String.Empty;
        #endregion
        #region (private) m已开发票:string = String.Empty
        private string m已开发票 = String.Empty;
        #endregion
        #region (private) m票据信息:string = String.Empty
        private string m票据信息 = String.Empty;
        #endregion
        #region (private) m接待人员:string = String.Empty
        private string m接待人员 = String.Empty;
        #endregion
        #region (private) m委托时间:string = String.Empty
        private string m委托时间 = String.Empty;
        #endregion
        #region (private) m业绩人员:string = String.Empty
        private string m业绩人员 = String.Empty;
        #endregion
        #region (private) m工单审核:bool = false
        // Read-only bool column that starts false.
        private bool m工单审核 = false;
        #endregion
        #region (private) m经手:string = String.Empty
        private string m经手 = String.Empty;
        #endregion
        #region (private) m审核:string = String.Empty
        // Input to the strong-font condition, so an empty value means a bold row; forced to the
        // client.
        private string m审核 = String.Empty;
        #endregion
        #region (private) m审核时间:string = String.Empty
        private string m审核时间 = String.Empty;
        #endregion
        #region (private) m最后更新:string = String.Empty
        // Belongs to no band and is off in the default layout.
        private string m最后更新 = String.Empty;
        #endregion
        #region (private) m打印次数:long = 0
        // Long counter starting at 0 and hidden by default.
        private long m打印次数 = 0;
        #endregion
        #region (private) m独立核算:string = String.Empty
        // Tagged Hidden4IAS and with the six-entry version list.
        private string m独立核算 = String.Empty;
        #endregion
        #region (private) m出纳对账:string = String.Empty
        // Uses the same nine-entry version list as 工单项目.
        private string m出纳对账 = String.Empty;
        #endregion
        #region (private) m说明备注:string = String.Empty
        // Forced to the client and shown 200 wide.
        private string m说明备注 = String.Empty;
        #endregion
        #region (private) mChargeUserCode:string = String.Empty
        private string mChargeUserCode = String.Empty;
        #endregion
        #region (private) mSys4LastUpdateUserCode:string = String.Empty
        private string mSys4LastUpdateUserCode = String.Empty;
        #endregion
        #endregion

        #region 公共属性
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 结算单号
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160,ColumnForceBringToClient = true)]
        public string 结算单号 { get { return m结算单号; } }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 业务日期 { get { return m业务日期; } }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=70,ColumnShowInDefault = false,ColumnForceBringToClient = true)]
        public string 客户编号 { get { return m客户编号; } }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 客户名称 { get { return m客户名称; } }

        /// <summary>
        /// 客户电话
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault = false)]
        public string 客户电话 { get { return m客户电话; } }

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        public string 客户分组 { get { return m客户分组; } }

        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 销售负责 { get { return m销售负责; } }

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
        public string 服务负责 { get { return m服务负责; } }

        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 工单编号 { get { return m工单编号; } }

        /// <summary>
        /// 工单项目
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        public string 工单项目 { get { return m工单项目; } }

        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 工单任务 { get { return m工单任务; } }

        /// <summary>
        /// 工单实收
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单实收 { get { return m工单实收; } set { m工单实收  = value; } }

        /// <summary>
        /// 客方经手
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 客方经手 { get { return m客方经手; } }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 结算金额 { get { return m结算金额; } }

        /// <summary>
        /// 结算科目
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
        public string 结算科目 { get { return m结算科目; } }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 交易流水号 { get { return m交易流水号; } }

        /// <summary>
        /// 支付时间
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public string 支付时间 { get { return m支付时间; } }

        /// <summary>
        /// 已开发票
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		[EMSModelViewColumn2Align4Middle()]
        public string 已开发票 { get { return m已开发票; } }

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		[EMSModelViewColumn2Align4Middle()]
        public string 票据信息 { get { return m票据信息; } }

        /// <summary>
        /// 接待人员
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 接待人员 { get { return m接待人员; } }

        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public string 委托时间 { get { return m委托时间; } }

        /// <summary>
        /// 业绩人员
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员 { get { return m业绩人员; } }

        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public bool 工单审核 { get { return m工单审核; } }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65,ColumnForceBringToClient = true)]
        public string 经手 { get { return m经手; } }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65,ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=130,ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }

        /// <summary>
        /// 最后更新
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150,ColumnShowInDefault = false)]
        public string 最后更新 { get { return m最后更新; } }

        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault = false)]
        public long 打印次数 { get { return m打印次数; } }

        /// <summary>
        /// 独立核算
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		[EMSModelViewColumn2Hidden4IAS()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算 { get { return m独立核算; } }

        /// <summary>
        /// 出纳对账
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账 { get { return m出纳对账; } }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        /// <summary>
        /// 系统字段-单位状态
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn()]
		[EMSModelViewColumn2Hidden()]
        public int Sys4CorporateStatus { get { return mSys4CorporateStatus; } }

        #endregion
    }
}
