/*
 * Describes one row of the 供应商家月结统计 view, bound to FAM_SupplierAccountBalanceView, keyed and
 * ordered by 编号, with its fourteen columns spread over three bands. The first ten properties are
 * getter-only. The four in the 其他 band have setters, so code can assign them after a row is built.
 * Two format conditions read column values by name: a row gets the strong font when [未审结付单数量]>0
 * and a red back colour when [财务余额]>0.
 */
using System;
using Wellario.EMS.Models.BDC;
using Dalsalia.Data.Attributes;

/*
 * 本代码文件由代码生成器自动生成，生成时间：2026-05-05 15:52:41
 * 
*/

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 供应商家月结统计的视图模型
    /// </summary>
    [Serializable()]
    [EMSModelViewTable(KeyColumnName="编号", OrderByString="编号")]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "编号", "名称", "电话", "类型", "业务分组", "负责人员" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="结余", BandColumns=new string[] { "应付结余", "预付结余", "财务余额" })]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="其他", BandColumns=new string[] { "未审结付单数量", "未审核结付金额", "最后结付登记时间", "最后结付审核时间" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="[未审结付单数量]>0")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression="[财务余额]>0", ColorName="Red")]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableDescription="供应商家月结统计", TableName="FAM_SupplierAccountBalanceView")]
    public class SupplierAccountBalanceView : EMSModelView
    {
        #region 基础构造

        /// <summary>
        /// 供应商家月结统计的视图模型构造方法
        /// </summary>
        public SupplierAccountBalanceView()
        {
        }

        #endregion

        #region 模型属性定义

        // Translate names Wellario.EMS.Models.GSS.Shop by string; the version list holds the
        // single entry V-*.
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

        private string m编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 编号
        {
            get
            {
                return this.m编号;
            }
        }

        private string m名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }

        // Declared before 电话, but the 基础 band array lists 电话 first.
        private string m类型 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [ModelPropertyData]
        public string 类型
        {
            get
            {
                return this.m类型;
            }
        }

        // The only column hidden by purview, under the string ZZZ_Secret_CustomerPhone, rather
        // than by version.
        private string m电话 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }

        private string m负责人员 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 负责人员
        {
            get
            {
                return this.m负责人员;
            }
        }

        // Translate here names Wellario.EMS.Models.BDC.EnumItem instead of the shop type used by
        // 连锁门店.
        private string m业务分组 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        public string 业务分组
        {
            get
            {
                return this.m业务分组;
            }
        }

        private Decimal m应付结余 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyData]
        public Decimal 应付结余
        {
            get
            {
                return this.m应付结余;
            }
        }

        private Decimal m预付结余 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public Decimal 预付结余
        {
            get
            {
                return this.m预付结余;
            }
        }

        // Read by the expression [财务余额]>0 with ColorName Red: 0.01 matches, while 0.00 (the
        // default) and any negative value do not. Its version list has six entries, two fewer than
        // the list on 预付结余, which also has 5-3 and V-3.
        private Decimal m财务余额 = 0.00m;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public Decimal 财务余额
        {
            get
            {
                return this.m财务余额;
            }
        }

        // Read by the strong-font expression [未审结付单数量]>0, so 1 or more matches and the default 0
        // does not. It is the only column here marked ColumnForceBringToClient and the only
        // middle-aligned one, and Compute applies to this int as well as to the Decimal columns.
        private int m未审结付单数量 = 0;
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100, ColumnForceBringToClient=true)]
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle()]
        public int 未审结付单数量
        {
            get
            {
                return this.m未审结付单数量;
            }
            set
            {
                m未审结付单数量 = value;
            }
        }

        private Decimal m未审核结付金额 = 0.00m;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public Decimal 未审核结付金额
        {
            get
            {
                return this.m未审核结付金额;
            }
            set
            {
                m未审核结付金额 = value;
            }
        }

        // Initialised to DateTime.Now when the instance is created, so an instance whose field is
        // never assigned shows its own construction time rather than DateTime.MinValue.
        private DateTime m最后结付登记时间 = DateTime.Now;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public DateTime 最后结付登记时间
        {
            get
            {
                return this.m最后结付登记时间;
            }
            set
            {
                m最后结付登记时间 = value;
            }
        }

        // Same DateTime.Now default as 最后结付登记时间; each initializer reads the clock separately at
        // construction, so the two values may differ by a few ticks.
        private DateTime m最后结付审核时间 = DateTime.Now;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        [ModelPropertyData]
        public DateTime 最后结付审核时间
        {
            get
            {
                return this.m最后结付审核时间;
            }
            set
            {
                m最后结付审核时间 = value;
            }
        }

        #endregion
    }
}
