/*
 * Lightweight coded material record that can only be built from a data reader. It holds a name,
 * name FPI, catalog code, specification, display unit, package-to-use rate, brand, cost and market
 * prices, and stock as both a number and a string. Every member is a plain settable field with no
 * default, since there is no parameterless constructor.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.INM
{
    [Serializable]
    public class MaterialSimplified : Wellario.EMS.Models.GSS.InfoCoded
    {
        private String mName;
        public String Name
        {
            get { return mName; }
            set { mName = value; }
        }

        private String mNameFPI;
        public String NameFPI
        {
            get { return mNameFPI; }
            set { mNameFPI = value; }
        }

        private String mParentCatalogCode;
        public String ParentCatalogCode
        {
            get { return mParentCatalogCode; }
            set { mParentCatalogCode = value; }
        }

        private String mSpecification;
        /// <summary>
        /// 获取或设置物品的规格
        /// </summary>
        public String Specification
        {
            get { return mSpecification; }
            set { mSpecification = value; }
        }

        /// <summary>
        /// UnitConverted and StockNumberConverted are strings kept apart from the raw values.
        /// Nothing here keeps them in step with PackageToUseRate or StockNumber, so whoever sets
        /// one must set the other.
        /// </summary>
        private String mUnitConverted;
        /// <summary>
        /// 获取或设置物品的使用单位，用于界面显示（二库中已经转换为包装单位）
        /// </summary>
        public String UnitConverted
        {
            get { return mUnitConverted; }
            set { mUnitConverted = value; }
        }

        private Decimal mPackageToUseRate;
        /// <summary>
        /// 获取或设置物品的包装计二维转换系数
        /// 获取或设置物品进出到实时库存的二维转换系数
        /// </summary>
        public Decimal PackageToUseRate
        {
            get { return mPackageToUseRate; }
            set { mPackageToUseRate = value; }
        }

        private String mBrand;
        /// <summary>
        /// 获取或设置物品的品牌
        /// </summary>
        public String Brand
        {
            get { return mBrand; }
            set { mBrand = value; }
        }

        /// <summary>
        /// Cost and market prices are independent; neither is derived from the other.
        /// </summary>
        private Decimal mPrice4Cost;
        /// <summary>
        /// 物品的成本单价
        /// </summary>
        public Decimal Price4Cost
        {
            get { return mPrice4Cost; }
            set { mPrice4Cost = value; }
        }

        private Decimal mPrice4Market;
        /// <summary>
        /// 物品的市场单价
        /// </summary>
        public Decimal Price4Market
        {
            get { return mPrice4Market; }
            set { mPrice4Market = value; }
        }

        private Decimal mStockNumber;
        /// <summary>
        /// 获取当前物品的库存祼数（使用单位下）
        /// </summary>
        public Decimal StockNumber
        {
            get { return mStockNumber; }
            set { mStockNumber = value; }
        }

        private String mStockNumberConverted;
        /// <summary>
        /// 获取当前物品的库存祼数（使用单位下）
        /// </summary>
        public String StockNumberConverted
        {
            get { return mStockNumberConverted; }
            set { mStockNumberConverted = value; }
        }

        public MaterialSimplified(IDataReader reader)
            : base(reader)
        {
            // This is the second ValueToCache call for the same load; the first is made by the
            // InfoCoded reader constructor. This one runs after everything the base constructors
            // did.
            ValueToCache();
        }
    }

}
