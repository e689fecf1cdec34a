/*
 * Describes a paged, read-only view over
 * NBS_PayDirectlyConvertPreGatheringBill4PreGatheringBillSelectorView, with each column a getter
 * over a private field that has a default. No setters exist, so this class never changes a loaded
 * value. The view attribute names 预存单号 as the key column, sorts by Sys4CreateTime descending and
 * pages 30 rows at a time. The table attribute sets QueryNoLock.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// NBS--工单选择
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="NBS_PayDirectlyConvertPreGatheringBill4PreGatheringBillSelectorView",TableDescription="工单选择",QueryNoLock=true)]
    [EMSModelViewTable(KeyColumnName="预存单号",OrderByString="Sys4CreateTime DESC",IsEnablePaging=true,PagingSize=30)]
    public class PayDirectlyConvertPreGatheringBill4PreGatheringBillSelectorView : EMSModelView
    {
        /// <summary>
        /// This column is marked for translation with the Shop model type, is hidden under the
        /// version pattern V-*, and has a set width of 120.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        private string m连锁门店=String.Empty;
        /// <summary>
        /// This is the column that the class's KeyColumnName names, so renaming it means changing
        /// that attribute too.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 预存单号
        {
            get { return m预存单号; }
        }
        private string m预存单号=String.Empty;

        /// <summary>
        /// This column is hidden under two version patterns at once, 5-* and V-*, separated by a
        /// semicolon.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]    [EMSModelViewColumn2Hidden4Version(VersionString="5-*;V-*")]
        public string 交易方式
        {
            get { return m交易方式; }
        }
        private string m交易方式=String.Empty;
        /// <summary>
        /// All three amount columns carry the same pair of purview marks: ZZZ_Secret_GridFooter for
        /// the compute mark and ZZZ_Secret_Finance for the hide mark.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public decimal 预存金额
        {
            get { return m预存金额; }
        }
        /// <summary>
        /// 0.00M keeps two decimal places, so an unset amount formats as 0.00 rather than 0.
        /// </summary>
        private decimal m预存金额=0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public decimal 实收金额
        {
            get { return m实收金额; }
        }
        private decimal m实收金额=0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public decimal 赠送金额
        {
            get { return m赠送金额; }
        }
        private decimal m赠送金额=0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }
        private string m业务日期=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 收款短链
        {
            get { return m收款短链; }
        }
        private string m收款短链=String.Empty;
        /// <summary>
        /// ShopCode is marked hidden and stays 0 if it is never filled.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int ShopCode
        {
            get { return mShopCode; }
        }
        private int mShopCode=0;
        public PayDirectlyConvertPreGatheringBill4PreGatheringBillSelectorView()
        {
        }
    }
}
