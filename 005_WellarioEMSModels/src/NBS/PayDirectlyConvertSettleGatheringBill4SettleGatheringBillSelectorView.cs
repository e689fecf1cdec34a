/*
 * Describes one read-only row of the view
 * NBS_PayDirectlyConvertSettleGatheringBill4SettleGatheringBillSelectorView, listing settlement
 * bills by 销账单号. The class attributes request no-lock queries, use 销账单号 as the key column, sort by
 * Sys4CreateTime descending, and page 30 rows at a time. The fields are exposed through
 * getter-only properties. The three amount columns are summed in the footer for one purview and
 * hidden for another.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// TableDescription reads 工单选择 here as well, while the key column is 销账单号. Sys4CreateTime in
    /// OrderByString is not mapped by this class.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_PayDirectlyConvertSettleGatheringBill4SettleGatheringBillSelectorView"
        , TableDescription = "工单选择"
        , QueryNoLock =true
    )]
    [EMSModelViewTable(KeyColumnName = "销账单号" 
        , OrderByString = "Sys4CreateTime DESC"
        , IsEnablePaging = true
        , PagingSize = 30
    )]
    public class PayDirectlyConvertSettleGatheringBill4SettleGatheringBillSelectorView : EMSModelView
    {
        /// <summary>
        /// Fields keep their initializers until values are supplied from the view.
        /// </summary>
        public PayDirectlyConvertSettleGatheringBill4SettleGatheringBillSelectorView() { }
        //===================================================================================================
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// Holds the key column declared in EMSModelViewTable.
        /// </summary>
        private string m销账单号 = string.Empty;
        /// <summary>
        /// The three amounts default to 0.00. The class does not relate 结算金额, 抹零金额 and 实结金额 to each
        /// other.
        /// </summary>
        private decimal m结算金额 = 0.00M;
        private decimal m抹零金额 = 0.00M;
        private decimal m实结金额 = 0.00M;
        /// <summary>
        /// The business date is kept as text, as in the other selector view.
        /// </summary>
        private string m业务日期 = string.Empty;
        private string m收款短链 = string.Empty;
        /// <summary>
        /// Backs the hidden ShopCode column as an int.
        /// </summary>
        private int mShopCode = 0;

        //===================================================================================================
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get => m连锁门店; }

        /// <summary>
        /// 销账单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 销账单号 { get => m销账单号; }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结算金额 { get => m结算金额; }

        /// <summary>
        /// 抹零金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 抹零金额 { get => m抹零金额; }

        /// <summary>
        /// 实结金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实结金额 { get => m实结金额; }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get => m业务日期; }

        /// <summary>
        /// 收款短链
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 收款短链 { get => m收款短链; }

        /// <summary>
        /// 连锁店代码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int ShopCode { get => mShopCode; }

    }
}
