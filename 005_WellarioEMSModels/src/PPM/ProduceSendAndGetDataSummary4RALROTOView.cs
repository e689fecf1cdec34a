/*
 * Describes one row of a read-only summary holding an order count, a distance total and an income
 * total. The row also carries the shop code, operator code and name, and a completion time. Fields
 * are private and exposed through get-only properties marked with ModelPropertyDataAttribute. No
 * property has an EMSModelViewColumn attribute and no band is declared, so this class sets no
 * widths, visibility or grouping.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// Rows sort by CompleteTime ascending, oldest first, since no DESC is given, and OperUserCode
    /// is named as the key. Unlike two other views here, no QueryNoLock is set.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceSendAndGetDataSummary4RALROTOView", TableDescription = "取送数据汇总-印特移动")]
    [EMSModelViewTable(KeyColumnName = "OperUserCode", OrderByString = "CompleteTime")]
    public class ProduceSendAndGetDataSummary4RALROTOView : EMSModelView
    {
        /// <summary>
        /// 单数
        /// </summary>
        private Int32 m单数 = 0;

        /// <summary>
        /// 取送里程
        /// </summary>
        private decimal m取送里程 = 0.00m;
        
        /// <summary>
        /// 工单实收
        /// </summary>
        private decimal m工单实收 = 0.00m;

                
        /// <summary>
        /// ShopCode
        /// </summary>
        private Int32 mShopCode = 0;
        /// <summary>
        /// OperUserCode
        /// </summary>
        private string mOperUserCode = string.Empty;
        /// <summary>
        /// Acc4OperUserName
        /// </summary>
        private string mAcc4OperUserName = string.Empty;
        /// <summary>
        /// CompleteTime
        /// </summary>
        private DateTime mCompleteTime;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProduceSendAndGetDataSummary4RALROTOView()
        {
        }
                
        /// <summary>
        /// 单数 is Int32, while both totals are decimal and start at 0.00m.
        /// </summary>
        [ModelPropertyDataAttribute]
        public Int32 单数
        {
            get
            {
                return this.m单数;
            }
        }
        [ModelPropertyDataAttribute]
        public decimal 取送里程
        {
            get
            {
                return this.m取送里程;
            }
        }
        [ModelPropertyDataAttribute]
        public decimal 工单实收
        {
            get
            {
                return this.m工单实收;
            }
        }
        [ModelPropertyDataAttribute]
        public Int32 ShopCode
        {
            get
            {
                return this.mShopCode;
            }
        }
        [ModelPropertyDataAttribute]
        public string OperUserCode
        {
            get
            {
                return this.mOperUserCode;
            }
        }
        [ModelPropertyDataAttribute]
        public string Acc4OperUserName
        {
            get
            {
                return this.mAcc4OperUserName;
            }
        }
        /// <summary>
        /// mCompleteTime has no initialiser, so until it is loaded it holds default(DateTime),
        /// which is DateTime.MinValue.
        /// </summary>
        [ModelPropertyDataAttribute]
        public DateTime CompleteTime
        {
            get
            {
                return this.mCompleteTime;
            }
        }
    }
}
