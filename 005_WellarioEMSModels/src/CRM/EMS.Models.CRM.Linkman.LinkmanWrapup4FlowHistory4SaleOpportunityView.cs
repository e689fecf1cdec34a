/*
 * Row model for CRM_LinkmanWrapup4FlowHistory4SaleOpportunityView, keyed by the Code column
 * (marked hidden), ordered by Sys4CreateTime descending and paged 50 at a time. Three columns
 * carry purview strings: 机会客户 has ZZZ_Secret_Customer, 联系电话 has ZZZ_Secret_CustomerPhone, and 预计金额
 * has ZZZ_Secret_Finance, so which columns a user sees can depend on those strings. Four columns
 * name BDC.EnumItem as their translate type, and only 机会客户 can be set after construction.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4SaleOpportunityView", TableDescription = "联络人员机会记录")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class LinkmanWrapup4FlowHistory4SaleOpportunityView : EMSModelViewWithId
    {
        private string m机会客户 = string.Empty;
        private string m负责人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m机会状态 = string.Empty;
        private string m机会标题 = string.Empty;
        /// <summary>
        /// 预计金额 defaults to 0.00m and declares no ColumnDataFormatString, unlike the N2 columns in
        /// CustomerValueAnalysis4BusinessesView.
        /// </summary>
        private decimal m预计金额 = 0.00m;
        /// <summary>
        /// m预计签单 is a string, not a date, so it is returned exactly as supplied and this class does
        /// no parsing.
        /// </summary>
        private string m预计签单 = string.Empty;
        private string m当前阶段 = string.Empty;
        private string m阶段备注 = string.Empty;
        private string m竞争对手 = string.Empty;
        /// <summary>
        /// m竞争能力 is an int that defaults to 0, so an unset rating and a real rating of zero read
        /// the same.
        /// </summary>
        private int m竞争能力 = 0;
        private string m竞争说明 = string.Empty;
        private string m机会类型 = string.Empty;
        private string m机会来源 = string.Empty;
        private string m提供人员 = string.Empty;
        private string mCode = string.Empty;
        private string mCustomerCode = string.Empty;
        private string mLinkmanId = string.Empty;
        private DateTime mSys4CreateTime = new DateTime();
        public LinkmanWrapup4FlowHistory4SaleOpportunityView()
            : base()
        {
        }
        /// <summary>
        /// 机会客户 is the one settable column in this class and also the one tagged
        /// ZZZ_Secret_Customer. Its setter stores value unchanged, null included.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 机会客户
        {
            get
            {
                return this.m机会客户;
            }
            set
            {
                this.m机会客户 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员
        {
            get
            {
                return this.m负责人员;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 机会状态
        {
            get
            {
                return this.m机会状态;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 机会标题
        {
            get
            {
                return this.m机会标题;
            }
        }
        /// <summary>
        /// 预计金额 is the only column in this class tagged ZZZ_Secret_Finance.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 预计金额
        {
            get
            {
                return this.m预计金额;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 预计签单
        {
            get
            {
                return this.m预计签单;
            }
        }
        /// <summary>
        /// 当前阶段, 竞争对手, 机会类型 and 机会来源 all name BDC.EnumItem. The service view's 当前阶段 names
        /// BDC.BilayerSub instead, so the same column name is paired with different types in the
        /// two views.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 当前阶段
        {
            get
            {
                return this.m当前阶段;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 阶段备注
        {
            get
            {
                return this.m阶段备注;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 竞争对手
        {
            get
            {
                return this.m竞争对手;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 竞争能力
        {
            get
            {
                return this.m竞争能力;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争说明
        {
            get
            {
                return this.m竞争说明;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 机会类型
        {
            get
            {
                return this.m机会类型;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 机会来源
        {
            get
            {
                return this.m机会来源;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 提供人员
        {
            get
            {
                return this.m提供人员;
            }
        }
        /// <summary>
        /// The class attribute gives Code as its KeyColumnName string, so renaming this property
        /// means changing that string as well.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Code
        {
            get
            {
                return this.mCode;
            }
        }

    }
}
