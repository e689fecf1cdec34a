/*
 * Describes one row of the 供应商家应付分月统计 view, bound to
 * FAM_SupplierAccountBalanceByMonthly4PayableView, keyed and ordered by 编号, with no bands or
 * format conditions. 编号 and 月份 are read-only. 应付结余 and ShopCode have setters, so code can change
 * them after a row is built.
 */
using System;
using Wellario.EMS.Models.BDC;
using Dalsalia.Data.Attributes;

/*
 * 本代码文件由代码生成器自动生成，生成时间：2026-05-05 19:51:40
 * 
*/

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 供应商家应付分月统计的视图模型
    /// </summary>
    [Serializable()]
    [EMSModelViewTable(KeyColumnName="编号", OrderByString="编号")]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableDescription="供应商家应付分月统计", TableName="FAM_SupplierAccountBalanceByMonthly4PayableView")]
    public class SupplierAccountBalanceByMonthly4PayableView : EMSModelView
    {
        #region 基础构造

        /// <summary>
        /// 供应商家应付分月统计的视图模型构造方法
        /// </summary>
        public SupplierAccountBalanceByMonthly4PayableView()
        {
        }

        #endregion

        #region 模型属性定义

        private string m编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 编号
        {
            get
            {
                return this.m编号;
            }
        }

        private string m月份 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 月份
        {
            get
            {
                return this.m月份;
            }
        }

        /// <summary>
        /// Defaults to 0.00m and is the only Compute column, under ZZZ_Secret_GridFooter.
        /// </summary>
        private Decimal m应付结余 = 0.00m;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public Decimal 应付结余
        {
            get
            {
                return this.m应付结余;
            }
            set
            {
                m应付结余 = value;
            }
        }

        /// <summary>
        /// Marked both EMSModelViewColumn2Hidden and ColumnForceBringToClient, and the only
        /// property with an English name; defaults to string.Empty.
        /// </summary>
        private string mShopCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden()]
        [EMSModelViewColumn(ColumnForceBringToClient=true)]
        public string ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }

        #endregion
    }
}
