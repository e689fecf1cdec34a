/*
 * Describes one row of the 营业日报表（非现金相关） view as a serializable model, each column a private field
 * behind a getter-only property. The class attributes bind it to
 * FAM_OperationDailyReport4NoCashView, keyed by 单据编号 and ordered by 登记时间 with no direction given,
 * with paging on and PagingSize 50. Each of the seventeen properties appears in exactly one of
 * four bands, whose string arrays, like the two format expressions, name properties exactly.
 * Unlike the voucher views, it sets no QueryNoLock and types both time columns as DateTime.
 */
using System;
using Wellario.EMS.Models.BDC;
using Dalsalia.Data.Attributes;

/*
 * 本代码文件由代码生成器自动生成，生成时间：2026-05-05 15:56:12
 * 
*/

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 营业日报表（非现金相关）的视图模型
    /// </summary>
    [Serializable()]
    [EMSModelViewTable(KeyColumnName="单据编号", OrderByString="登记时间", IsEnablePaging=true, PagingSize=50)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "单据编号", "业务类型", "业务单据", "往来单位" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="金额", BandColumns=new string[] { "业务金额" })]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="相关", BandColumns=new string[] { "工单编号", "工单类型", "发票号码", "相关发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder=3, BandName="其他", BandColumns=new string[] { "业务日期", "经手人员", "审核人员", "登记时间", "审核时间", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression="[业务金额] < 0 ", ColorName="Red")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核人员])=True")]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableDescription="营业日报表（非现金相关）", TableName="FAM_OperationDailyReport4NoCashView")]
    public class OperationDailyReport4NoCashView : EMSModelView
    {
        #region 基础构造

        /// <summary>
        /// 营业日报表（非现金相关）的视图模型构造方法
        /// </summary>
        public OperationDailyReport4NoCashView()
        {
        }

        #endregion

        #region 模型属性定义

        // No initializer, so it starts as default(DateTime), which is DateTime.MinValue; it is
        // declared first yet listed in the last band.
        private DateTime m登记时间;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public DateTime 登记时间
        {
            get
            {
                return this.m登记时间;
            }
        }

        // Also DateTime.MinValue until written, unlike the string 审核时间 of the voucher views.
        private DateTime m审核时间;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public DateTime 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }

        // Translate names the type Wellario.EMS.Models.GSS.Shop by string, and the version list
        // holds one entry, V-*.
        private string m连锁门店 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // Key column, and the only one here marked ColumnForceBringToClient.
        private string m单据编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        public string 单据编号
        {
            get
            {
                return this.m单据编号;
            }
        }

        private string m业务类型 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=70)]
        public string 业务类型
        {
            get
            {
                return this.m业务类型;
            }
        }

        private string m业务单据 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public string 业务单据
        {
            get
            {
                return this.m业务单据;
            }
        }

        private string m往来单位 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 往来单位
        {
            get
            {
                return this.m往来单位;
            }
        }

        // Read by the back-colour expression [业务金额] < 0 with ColorName Red: -0.01 matches, while
        // 0.00, the default, does not. It is also the only Compute column, under the purview
        // string ZZZ_Secret_GridFooter.
        private Decimal m业务金额 = 0.00m;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public Decimal 业务金额
        {
            get
            {
                return this.m业务金额;
            }
        }

        private string m工单编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 工单编号
        {
            get
            {
                return this.m工单编号;
            }
        }

        // Hidden-for-version list of three entries, each ending in *: 3-*, 5-* and V-*.
        private string m工单类型 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        public string 工单类型
        {
            get
            {
                return this.m工单类型;
            }
        }

        // Eight version entries, none of which also appears in the six-entry list on 相关发票.
        private string m发票号码 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=140)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 发票号码
        {
            get
            {
                return this.m发票号码;
            }
        }

        private string m相关发票 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        [EMSModelViewColumn2Hidden4Version(VersionString="0-1;1-3;3-1;3-3;5-1;V-1")]
        public string 相关发票
        {
            get
            {
                return this.m相关发票;
            }
        }

        private string m票据信息 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
            }
        }

        // The only column here with EMSModelViewColumn2Merge; it is a string rather than a
        // DateTime and defaults to empty.
        private string m业务日期 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyData]
        [EMSModelViewColumn2Merge()]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        private string m经手人员 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 经手人员
        {
            get
            {
                return this.m经手人员;
            }
        }

        // Read by the strong-font expression IsNullOrEmpty([审核人员])=True, which a row with 审核人员
        // still string.Empty matches.
        private string m审核人员 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 审核人员
        {
            get
            {
                return this.m审核人员;
            }
        }

        // Unlike in the voucher views, 说明备注 here is not marked ColumnForceBringToClient.
        private string m说明备注 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        #endregion
    }
}
