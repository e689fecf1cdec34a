/*
 * Declares a serializable row type for the FAM_CustomerReconciliation4Gathering4DetailsSummaryView
 * table. It is marked IsExecuteBySP, ordered by 明细_经营主项, and has sorting turned off for all
 * columns. It declares no bands or format rules. The six string columns carry
 * EMSModelViewColumn2Merge, and only the two subtotal columns carry footer computing. Every
 * property returns its private field, and GatheringBillIsChecked is the only one with a setter.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    
    
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="FAM_CustomerReconciliation4Gathering4DetailsSummaryView", TableDescription="客户对账之结算单明细汇总视图")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="明细_经营主项", AllColumnsSortable=false, IsExecuteBySP=true)]
    public class CustomerReconciliation4Gathering4DetailsSummaryView : EMSModelView
    {
        
        private string m汇总依据 = string.Empty;
        
        private string m明细_经营主项 = string.Empty;
        
        private string m明细_经营子项 = string.Empty;
        
        private string m明细_子项单位 = string.Empty;
        
        private string m明细_定价量级 = string.Empty;
        
        private string m明细_成品规格 = string.Empty;
        
        /// <summary>
        /// Unit prices and 明细_数量 start at 0.000m, subtotals at 0.00m. A C# decimal keeps its
        /// literal's scale, so the defaults format as "0.000" and "0.00".
        /// </summary>
        private decimal m明细_标售单价 = 0.000m;
        
        private decimal m明细_实售单价 = 0.000m;
        
        /// <summary>
        /// An int, so it holds whole counts only, while 明细_数量 is a decimal that can carry
        /// fractions.
        /// </summary>
        private int m明细_份数 = 0;
        
        private decimal m明细_数量 = 0.000m;
        
        private decimal m明细_实售小计 = 0.00m;
        
        private decimal m明细_标售小计 = 0.00m;
        
        private bool mGatheringBillIsChecked = false;
        
        private bool mJobBillIsNoOPEN = false;
        
        public CustomerReconciliation4Gathering4DetailsSummaryView()
        {
        }
        
        /// <summary>
        /// The merge attribute appears on each string column here and on no numeric one.
        /// </summary>
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [ModelPropertyDataAttribute()]
        public string 汇总依据
        {
            get
            {
                return this.m汇总依据;
            }
        }
        
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public string 明细_经营主项
        {
            get
            {
                return this.m明细_经营主项;
            }
        }
        
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [ModelPropertyDataAttribute()]
        public string 明细_经营子项
        {
            get
            {
                return this.m明细_经营子项;
            }
        }
        
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public string 明细_子项单位
        {
            get
            {
                return this.m明细_子项单位;
            }
        }
        
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public string 明细_定价量级
        {
            get
            {
                return this.m明细_定价量级;
            }
        }
        
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public string 明细_成品规格
        {
            get
            {
                return this.m明细_成品规格;
            }
        }
        
        /// <summary>
        /// Unit prices carry no compute attribute, so they get no footer figure, unlike the
        /// subtotals.
        /// </summary>
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public decimal 明细_标售单价
        {
            get
            {
                return this.m明细_标售单价;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public decimal 明细_实售单价
        {
            get
            {
                return this.m明细_实售单价;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [ModelPropertyDataAttribute()]
        public int 明细_份数
        {
            get
            {
                return this.m明细_份数;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [ModelPropertyDataAttribute()]
        public decimal 明细_数量
        {
            get
            {
                return this.m明细_数量;
            }
        }
        
        /// <summary>
        /// Both subtotals are footer-computed under ZZZ_Secret_GridFooter. Neither is derived here
        /// from price times quantity; each is returned as stored.
        /// </summary>
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public decimal 明细_实售小计
        {
            get
            {
                return this.m明细_实售小计;
            }
        }
        
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        [ModelPropertyDataAttribute()]
        public decimal 明细_标售小计
        {
            get
            {
                return this.m明细_标售小计;
            }
        }
        
        /// <summary>
        /// Hidden and writable as in the bills view, but this class declares no expression that
        /// reads it.
        /// </summary>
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
        
        /// <summary>
        /// Hidden and read-only; nothing in this class reads it.
        /// </summary>
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public bool JobBillIsNoOPEN
        {
            get
            {
                return this.mJobBillIsNoOPEN;
            }
        }
    }
}
