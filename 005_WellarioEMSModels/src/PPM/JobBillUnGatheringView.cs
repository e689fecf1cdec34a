/*
 * Describes one row of PPM_JobBillUnGatheringView as getter-only properties over private fields,
 * with attributes giving the key column 工作单号, descending order on Sys4CreateTime, paging and an
 * Orange row rule. No member writes a field after its initializer, so a new instance holds false,
 * empty strings and zeros. Unlike the detail view, it declares no column bands and leaves
 * QueryNoLock unset.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// The Orange rule tests the length of OLZFScanShortUrlCode. The default empty string has
    /// length 0 and a one-character code has length 1, so neither matches &gt;1, while any code of
    /// two or more characters does. Sys4CreateTime is not a property of this class.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "PPM_JobBillUnGatheringView", TableDescription = "工单未结算视图")]
    [EMSModelViewTable(KeyColumnName = "工作单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([OLZFScanShortUrlCode])>1", ColorName = "Orange")]
    public class JobBillUnGatheringView : EMSModelView
    {
        #region Member
        private bool m选择 = false;
        private string m连锁门店 = string.Empty;
        private string m工作单号 = string.Empty;
        private decimal m实收 = 0.00M;
        private decimal m已结 = 0.00M;
        /// <summary>
        /// Starts as 0M with scale zero, so a default 未结 prints "0" while 实收 and 已结 print "0.00";
        /// the class keeps no arithmetic relation among the three amounts.
        /// </summary>
        private decimal m未结 = 0M;
        private string m业务日期 = string.Empty;
        private string m项目 = string.Empty;
        private string m任务 = string.Empty;

        private int mShopCode = 0;
        private string mCustomerCode = string.Empty;
        private string mOLZFScanShortUrlCode = string.Empty;
        #endregion

        #region Constructor
        public JobBillUnGatheringView() : base()
        {
        }
        #endregion

        #region Property
        //选择
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth =25)]
        public bool 选择
        {
            get { return this.m选择; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工作单号
        {
            get { return this.m工作单号; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收
        {
            get { return this.m实收; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已结
        {
            get { return this.m已结; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未结
        {
            get { return this.m未结; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 任务
        {
            get { return this.m任务; }
        }
        /// <summary>
        /// Uses the same nine-entry version list and the same PPM_JobBill_IsUseProjectName MuZi
        /// code as 项目名称 in the detail view.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        public string 项目
        {
            get { return this.m项目; }
        }
        /// <summary>
        /// ShopCode, CustomerCode and OLZFScanShortUrlCode are hidden but still carry
        /// ModelPropertyData. The class-level Orange expression names OLZFScanShortUrlCode, so
        /// renaming or removing it leaves that string pointing at no declared property.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public int ShopCode
        {
            get { return this.mShopCode; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string CustomerCode
        {
            get { return this.mCustomerCode; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string OLZFScanShortUrlCode
        {
            get { return this.mOLZFScanShortUrlCode; }
        }
        #endregion
    }
}
