/*
 * Represents one of a supplier's recent common procurement items as a read-only record, keyed by
 * ProcItemSubCode. The table attribute sets IsExecuteBySP = true and AllColumnsSortable = false.
 * Unlike the other views here, it derives from no base class, and none of its fields has an
 * initializer. Every column is declared with width 80.
 */
using System;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using System.Xml.Serialization;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 供应商家最近常用采购项目视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SupplierUsualOutSourcingProcItemSubsView", TableDescription = "供应商家最近常用采购项目视图")]
    [EMSModelViewTable(KeyColumnName = "ProcItemSubCode", AllColumnsSortable = false, IsExecuteBySP = true)]
    public class SupplierUsualOutSourcingProcItemSubsView
    {
        /// <summary>
        /// ProcItemSubCode is the key column and is null until written, since it has no
        /// initializer.
        /// </summary>
        private string mProcItemSubCode; 
        /// <summary>
        /// 规范明细
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public string ProcItemSubCode
        { 
            get
            {
                return mProcItemSubCode;
            }
        } 

        /// <summary>
        /// The item name and sub-item name are separate strings, each null by default.
        /// </summary>
        private string mProcItemName; 
        /// <summary>
        /// 项目名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public string ProcItemName
        { 
            get
            {
                return mProcItemName;
            }
        } 

        private string mProcItemSubName; 
        /// <summary>
        /// 明细名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public string ProcItemSubName
        { 
            get
            {
                return mProcItemSubName;
            }
        } 

        /// <summary>
        /// The unit and number scope are plain strings and start as null.
        /// </summary>
        private string mProcItemSubUnit; 
        /// <summary>
        /// 明细单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public string ProcItemSubUnit
        { 
            get
            {
                return mProcItemSubUnit;
            }
        } 

        private string mProcItemSubNumberScope; 
        /// <summary>
        /// 明细范围
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public string ProcItemSubNumberScope
        { 
            get
            {
                return mProcItemSubNumberScope;
            }
        } 

        /// <summary>
        /// The last purchase price and average purchase price are independent decimals starting at
        /// 0, and nothing in the class derives one from the other.
        /// </summary>
        private decimal mPurchasePriceLast; 
        /// <summary>
        /// 最后采购
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public decimal PurchasePriceLast
        { 
            get
            {
                return mPurchasePriceLast;
            }
        } 

        private decimal mPurchasePriceAVG; 
        /// <summary>
        /// 平均采购
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public decimal PurchasePriceAVG
        { 
            get
            {
                return mPurchasePriceAVG;
            }
        } 

        /// <summary>
        /// The purchase count is an int starting at 0, read-only like every property here.
        /// </summary>
        private int mPurchaseTimes; 
        /// <summary>
        /// 采购次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)] 
        public int PurchaseTimes
        { 
            get
            {
                return mPurchaseTimes;
            }
        }


        /// <summary>
        /// The constructor is empty, and no field has an initializer. A new instance therefore has
        /// all five strings null, both decimals 0 and the count 0.
        /// </summary>
        public SupplierUsualOutSourcingProcItemSubsView()
        {

        }
    }
}
