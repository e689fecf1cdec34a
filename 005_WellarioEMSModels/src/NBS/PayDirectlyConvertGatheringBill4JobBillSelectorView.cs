/*
 * Describes one read-only row of the view NBS_PayDirectlyConvertGatheringBill4JobBillSelectorView,
 * used to pick job bills (工单选择). The class attributes request no-lock queries, use 工作单号 as the key
 * column, sort by Sys4CreateTime descending, and page 30 rows at a time. Each property has only a
 * getter over a private field, so no code outside the class can assign values through the
 * properties. The three amount columns carry footer-compute and purview-hiding attributes, and 项目
 * can be hidden by version strings or by a setting flag.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// OrderByString names Sys4CreateTime, which is not one of the columns mapped by this class.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_PayDirectlyConvertGatheringBill4JobBillSelectorView", TableDescription = "工单选择"
        , QueryNoLock = true
    )]
    [EMSModelViewTable(KeyColumnName = "工作单号"
        , OrderByString = "Sys4CreateTime DESC"
        , IsEnablePaging = true
        , PagingSize = 30
    )]
    public class PayDirectlyConvertGatheringBill4JobBillSelectorView : EMSModelView
    {
        /// <summary>
        /// Every field keeps its initializer until values are supplied from the view.
        /// </summary>
        public PayDirectlyConvertGatheringBill4JobBillSelectorView() { }
        //===================================================================================================
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// Holds the key column named in EMSModelViewTable.
        /// </summary>
        private string m工作单号 = string.Empty;
        private string m项目 = string.Empty;
        private string m任务 = string.Empty;
        /// <summary>
        /// Amounts default to 0.00 so an unfilled row shows zero rather than nothing.
        /// </summary>
        private decimal m实收 = 0.00M;
        /// <summary>
        /// 已结 is the settled part of the amount, shown next to 实收 and 未结. The class does not
        /// compute any of the three from the others.
        /// </summary>
        private decimal m已结 = 0.00M;
        private decimal m未结 = 0.00M;
        /// <summary>
        /// The business date is held as text, not DateTime, so it is shown as stored.
        /// </summary>
        private string m业务日期 = string.Empty;
        /// <summary>
        /// Kept as text like the other display columns, with a default of empty.
        /// </summary>
        private string m收款短链 = string.Empty;
        /// <summary>
        /// Backs ShopCode, which is hidden from the grid; 连锁门店 is the visible, translated shop
        /// column.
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
        /// 工作单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工作单号 { get => m工作单号; }

        /// <summary>
        /// 项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目 { get => m项目; }

        /// <summary>
        /// 任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 任务 { get => m任务; }

        /// <summary>
        /// 实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public decimal 实收 { get => m实收; }

        /// <summary>
        /// 已结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 已结 { get => m已结; }

        /// <summary>
        /// 未结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public decimal 未结 { get => m未结; }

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
